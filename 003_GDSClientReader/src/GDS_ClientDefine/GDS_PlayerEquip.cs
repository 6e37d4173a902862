/*
 * Holds one player-equip row (an ID, a class type, a time value and eight equipment-slot integers)
 * and renders it as one comma-separated line.
 */
using GDS_ClientDefine;

namespace GDS_ClientDefine
{
	public class GDS_PlayerEquip
	{
		public int ID;
		public GDE_ClassType ClassType;
		public int GetTime;
		public int EquipWeapon;
		public int EquipArmor;
		public int EquipGlove;
		public int EquipShoes;
		public int EquipHelmet;
		public int EquipNecklace;
		public int EquipWrist;
		public int EquipRing;
	
		public GDS_PlayerEquip()
		{
		}
	
		/// <summary>
		/// Emits all eleven fields in declaration order with no header; ClassType prints its enum
		/// member name, or its number if no member matches.
		/// </summary>
		public string	GetDebugString()
		{
			return ID.ToString() + "," + 
				    ClassType.ToString() + "," + 
				    GetTime.ToString() + "," + 
				    EquipWeapon.ToString() + "," + 
				    EquipArmor.ToString() + "," + 
				    EquipGlove.ToString() + "," + 
				    EquipShoes.ToString() + "," + 
				    EquipHelmet.ToString() + "," + 
				    EquipNecklace.ToString() + "," + 
				    EquipWrist.ToString() + "," + 
				    EquipRing.ToString() 
				    ;
	
		}
	}
}
