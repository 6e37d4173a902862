/*
 * Pairs an integer ID with a Name; GetDebugString prints them as ID,Name and throws if Name is
 * null.
 */
using UnityEngine;


namespace GDS_ClientDefine{
	public class GDS_Name_DuelDummy {
		public int			ID			;
		public string		Name		;

		//-------------------------------------------------
		public string		GetDebugString(){
			return	ID.ToString()+","+
			Name.ToString();
		}
		//-------------------------------------------------
	}
}
