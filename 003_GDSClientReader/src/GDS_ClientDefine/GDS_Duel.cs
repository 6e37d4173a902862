/*
 * Stores one duel settings row: a DuelType plus five integer settings for time, win and loss
 * points, and successive count and gem. GetDebugString joins all seven values with commas in
 * declaration order.
 */
using UnityEngine;


namespace GDS_ClientDefine{
	public class GDS_Duel {
		public int			ID			;
		public GDE_DuelType	DuelType	;

		public int			BattleMaxTime				;
		public int			PointsWin				;
		public int			PointsLose				;
		public int			SuccessiveCount				;
		public int			SuccessiveGem				;

		//-------------------------------------------------
		public string		GetDebugString(){
			return	ID.ToString()+","+
					DuelType.ToString()+","+
					BattleMaxTime.ToString()+","+
					PointsWin.ToString()+","+
					PointsLose.ToString()+","+
					SuccessiveCount.ToString()+","+
					SuccessiveGem.ToString();
		}
		//-------------------------------------------------
	}
}
