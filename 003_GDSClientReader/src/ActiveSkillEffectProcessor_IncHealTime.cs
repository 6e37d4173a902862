/*
 * Raises the second hit parameter of a heal-over-time hit by the skill-level EffectValue, read as
 * thousandths of its current value. Any other effect type only logs an error, and nothing happens
 * without a skill record.
 */
using UnityEngine;

public class ActiveSkillEffectProcessor_IncHealTime : ActiveSkillEffectProcessor
{
	public ActiveSkillEffectProcessor_IncHealTime(GDE_SK_Active skilleffectid) : base(skilleffectid) {}

	// state에서 사용하면 됨.
	public override void Process_OnHitTime_HitParam (GDE_SkillEffect skEffect, ref float p1, ref float p2, ref float p3)
	{
		if (_DB_Skill != null)
		{
			if (skEffect == GDE_SkillEffect.GDE_SKT_HealOfTime)
			{
				// Example: EffectValue 200 and p2 100 give 100 + 0.2 * 100 = 120.
				p2 = p2 + (_DB_Skill.EffectValue * 0.001f) * p2;
				DebugLog (">>>>>>[Process_OnHitTime_HitParam] ActiveSkillEffectProcessor_IncHealTime :  EffectVal=" + _DB_Skill.EffectValue.ToString ());
			}
			else
			{
				Debug.LogError ("ActiveSkillEffectProcessor_IncHealTime.Process_OnHitTime_HitParam() ==> Not GDE_SKT_HealOfTime skill");	
			}
		}
	}
}
