/*
 * Holds an ID, a DropCountMax and five numbered item slots. Each slot has an item ID, a count
 * maximum and a rate, all integers. GetDebugString flattens them into one comma-separated line of
 * 17 values.
 */
using UnityEngine;


namespace GDS_ClientDefine{
	public class GDS_AddDrop {
		public int			ID			;
		public int			DropCountMax;

		public int			ItemID_1			;
		public int			ItemCountMax_1		;
		public int			ItemRate_1			;

		public int			ItemID_2			;
		public int			ItemCountMax_2		;
		public int			ItemRate_2			;

		public int			ItemID_3			;
		public int			ItemCountMax_3		;
		public int			ItemRate_3			;

		public int			ItemID_4			;
		public int			ItemCountMax_4		;
		public int			ItemRate_4			;
		
		public int			ItemID_5			;
		public int			ItemCountMax_5		;
		public int			ItemRate_5			;

		//-------------------------------------------------
		public string		GetDebugString(){
			// Slots print in order 1 to 5, each as ID, count maximum, rate. Every field is an int,
			// so no value can be null and none contains a comma. The 17 values always yield
			// exactly 16 separators.
			return	ID.ToString()+","+
					DropCountMax.ToString()+","+
					ItemID_1.ToString()+","+
					ItemCountMax_1.ToString()+","+
					ItemRate_1.ToString()+","+
					ItemID_2.ToString()+","+
					ItemCountMax_2.ToString()+","+
					ItemRate_2.ToString()+","+
					ItemID_3.ToString()+","+
					ItemCountMax_3.ToString()+","+
					ItemRate_3.ToString()+","+
					ItemID_4.ToString()+","+
					ItemCountMax_4.ToString()+","+
					ItemRate_4.ToString()+","+
					ItemID_5.ToString()+","+
					ItemCountMax_5.ToString()+","+
					ItemRate_5.ToString();
		}
		//-------------------------------------------------
	}
}
