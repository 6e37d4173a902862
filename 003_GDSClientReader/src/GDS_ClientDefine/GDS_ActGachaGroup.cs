/*
 * Holds four integer fields and joins them with commas in declaration order in GetDebugString: ID,
 * GroupID, LootID, Act.
 */
using UnityEngine;


namespace GDS_ClientDefine{
	public class GDS_ActGachaGroup {
		public int			ID			;
		public int			GroupID		;
		public int			LootID		;
		public int			Act			;

		//-------------------------------------------------
		public string		GetDebugString(){
			return	ID.ToString()+","+
					GroupID.ToString()+","+
					LootID.ToString()+","+
					Act.ToString();
		}
		//-------------------------------------------------
	}
}
