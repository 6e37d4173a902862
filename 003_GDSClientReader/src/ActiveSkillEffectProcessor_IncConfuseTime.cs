/*
 * Lengthens a confuse hit by adding the skill-level EffectValue to the third hit parameter. A hit
 * of any other effect type only logs an error and stays unchanged, and nothing happens when no
 * skill record is loaded.
 */
using UnityEngine;

public class ActiveSkillEffectProcessor_IncConfuseTime : ActiveSkillEffectProcessor
{
	public ActiveSkillEffectProcessor_IncConfuseTime(GDE_SK_Active skilleffectid) : base(skilleffectid) {}

	public override void Process_OnHitTime_HitParam (GDE_SkillEffect skEffect, ref float p1, ref float p2, ref float p3)
	{
		if (_DB_Skill != null)
		{
			if (skEffect == GDE_SkillEffect.GDE_SKT_Confuse)
			{
				p3 = p3 + _DB_Skill.EffectValue;
				DebugLog (">>>>>>[Process_OnHitTime_HitParam] ActiveSkillEffectProcessor_IncConfuseTime :  EffectVal=" + _DB_Skill.EffectValue.ToString ());
			}
			else
			{
				Debug.LogError ("ActiveSkillEffectProcessor_IncConfuseTime.Process_OnHitTime_HitParam() ==> Not GDE_SKT_Confuse skill");	
			}
		}
	}
}
