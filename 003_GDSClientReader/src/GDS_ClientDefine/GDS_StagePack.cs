/*
 * Stores a pack ID and ten numbered stage slots, all integers. GetDebugString prints the ID, then
 * Stage_1 through Stage_10, eleven values in all.
 */
using UnityEngine;


namespace GDS_ClientDefine{
	public class  GDS_StagePack {
		public int			ID			;
		/// <summary>
		/// Slots are separate fields rather than an array, so any code reading them must name each
		/// of Stage_1 to Stage_10 in turn.
		/// </summary>
		public int			Stage_1			;
		public int			Stage_2			;
		public int			Stage_3			;
		public int			Stage_4			;
		public int			Stage_5			;
		public int			Stage_6			;
		public int			Stage_7			;
		public int			Stage_8			;
		public int			Stage_9			;
		public int			Stage_10			;

		//-------------------------------------------------
		public string		GetDebugString(){
			return	ID.ToString()+","+
					Stage_1.ToString()+","+
					Stage_2.ToString()+","+
					Stage_3.ToString()+","+
					Stage_4.ToString()+","+
					Stage_5.ToString()+","+
					Stage_6.ToString()+","+
					Stage_7.ToString()+","+
					Stage_8.ToString()+","+
					Stage_9.ToString()+","+
					Stage_10.ToString();
		}
		//-------------------------------------------------
	}
}
