/*
 * Stores one gacha loot row: IDs, a GachaType, an item ID with minimum and maximum counts, and
 * ItemProb. GetDebugString joins the seven values with commas; GachaType prints as its enum member
 * name.
 */
using UnityEngine;


namespace GDS_ClientDefine{
	public class GDS_GachaLoot {
		public int			ID			;
		public int			GachaLootID	;
		public GDE_GachaType	GachaType	;
		public int			ItemID		;
		public int			ItemCountMin		;
		public int			ItemCountMax		;
		public int			ItemProb	;

		//-------------------------------------------------
		public string		GetDebugString(){
			return	ID.ToString()+","+
					GachaLootID.ToString()+","+
					GachaType.ToString()+","+
					ItemID.ToString()+","+
					ItemCountMin.ToString()+","+
					ItemCountMax.ToString()+","+
					ItemProb.ToString();
		}
		//-------------------------------------------------
	}
}
