/*
 * Stores a low tier (drop ID, gold price, time) and a high tier (drop ID, gem price, time), plus a
 * team level range. GetDebugString joins the nine integers with commas in declaration order.
 */
using UnityEngine;


namespace GDS_ClientDefine{
	public class GDS_TimeContainer {
		public int			ID			;
		public int			LowDropID			;
		public int			LowGoldPrice			;
		public int			LowTime			;
		public int			HighDropID			;
		public int			HighGemPrice			;
		public int			HighTime			;
		public int			MinTeamLv			;
		public int			MaxTeamLv			;

		//-------------------------------------------------
		public string		GetDebugString(){
			return	ID.ToString()+","+
					LowDropID.ToString()+","+
					LowGoldPrice.ToString()+","+
					LowTime.ToString()+","+
					HighDropID.ToString()+","+
					HighGemPrice.ToString()+","+
					HighTime.ToString()+","+
					MinTeamLv.ToString()+","+
					MaxTeamLv.ToString();
		}
		//-------------------------------------------------
	}
}
