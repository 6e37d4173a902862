/*
 * Keeps an ID, a MaxDamage and a DropID, all integers, which GetDebugString joins with commas.
 */
using UnityEngine;


namespace GDS_ClientDefine{
	public class GDS_SoloRaid {
		public int			ID			;
		public int			MaxDamage	;	// 최대 데미지
		public int			DropID		;   // 드랍 ID

		//-------------------------------------------------
		public string		GetDebugString(){
			return	ID.ToString()+","+
					MaxDamage.ToString()+","+
					DropID.ToString();
		}
		//-------------------------------------------------
	}
}
