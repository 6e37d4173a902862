/*
 * Stores one sub-effect row: an ID, a GDE_SkillSubEffect pattern and three Single values for two
 * parameters and a time. GetDebugString joins the five values with commas.
 */
using System;
using UnityEngine;


namespace GDS_ClientDefine{
	public class  GDS_SkillSubEffect {
		public int			ID			;
		public GDE_SkillSubEffect	SubEffect_Pattern	;
		public Single			SubEffect_Param1			;
		public Single			SubEffect_Param2			;
		public Single			SubEffect_Time			;

		//-------------------------------------------------
		public string		GetDebugString(){
			return	ID.ToString()+","+
					SubEffect_Pattern.ToString()+","+
					SubEffect_Param1.ToString()+","+
					SubEffect_Param2.ToString()+","+
					SubEffect_Time.ToString();
		}
		//-------------------------------------------------
	}
}
