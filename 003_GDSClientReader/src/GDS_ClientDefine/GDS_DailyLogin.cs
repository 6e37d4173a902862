/*
 * Stores one daily login reward row: an ID, two enums, a SubType, a count and an icon name.
 * GetDebugString joins the six values with commas.
 */
using UnityEngine;


namespace GDS_ClientDefine{
	public class GDS_DailyLogin {
		public int			ID			;
		public GDE_DailyLogin	TableType	;
		public GDE_RewardType	RewardType	;
		public int			SubType		;
		public int			Count		;
		public string		Icon		;

		//-------------------------------------------------
		public string		GetDebugString(){
			// Icon is a string, so a null Icon throws NullReferenceException on ToString.
			return	ID.ToString()+","+
					TableType.ToString()+","+
					RewardType.ToString()+","+
					SubType.ToString()+","+
					Count.ToString()+","+
					Icon.ToString();
		}
		//-------------------------------------------------
	}
}
