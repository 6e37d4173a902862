/*
 * Stores an ID, a reward Type, a Code and a Count, which GetDebugString joins with commas in that
 * order.
 */
using UnityEngine;


namespace GDS_ClientDefine{
	public class GDS_RewardCode {
		public int			ID		;
		public GDE_RewardType	Type	;
		public int			Code	;
		public int			Count	;

		//-------------------------------------------------
		public string		GetDebugString(){
			return	ID.ToString()+","+
					Type.ToString()+","+
					Code.ToString()+","+
					Count.ToString();
		}
		//-------------------------------------------------
	}
}
