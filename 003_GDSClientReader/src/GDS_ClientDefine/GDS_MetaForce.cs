/*
 * Links a MetaForceSkillType and an OptionType to a default value, a formula parameter and an item
 * ID. GetDebugString joins the six values with commas in declaration order.
 */
using UnityEngine;


namespace GDS_ClientDefine{
	public class GDS_MetaForce {
		public int			ID			;
		public GDE_MetaForceSkill	MetaForceSkillType	;
		public GDE_MetaForceOption	OptionType	;
		public int			DefaultValue	;
		public int FormulaParam;
		public int			MetaForceItemID	;

		//-------------------------------------------------
		public string		 GetDebugString(){
			return	ID.ToString()+","+
					MetaForceSkillType.ToString()+","+
					OptionType.ToString()+","+
					DefaultValue.ToString()+","+
					FormulaParam.ToString()+","+
					MetaForceItemID.ToString();
		}
		//-------------------------------------------------
	}
}
