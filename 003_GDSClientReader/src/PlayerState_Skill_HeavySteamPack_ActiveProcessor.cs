/*
 * Two level-up processors for the steam pack effect. One lengthens the first hit parameter by
 * EffectValue, and the other replaces the second with EffectValue read as thousandths. For other
 * effect types, both only log an error, and neither does anything without a skill record.
 */
using UnityEngine;

/// <summary>
/// 헤비2)
/// </summary>
// 증기팩 시간 
public class ActiveSkillEffectProcessor_IncSteamPackTime : ActiveSkillEffectProcessor
{
	public ActiveSkillEffectProcessor_IncSteamPackTime(GDE_SK_Active skilleffectid) : base(skilleffectid) {}
	
	// state에서 사용하면 됨.
	public override void Process_OnHitTime_HitParam (GDE_SkillEffect skEffect, ref float p1, ref float p2, ref float p3)
	{
		if (_DB_Skill != null)
		{
			if (skEffect == GDE_SkillEffect.GDE_SKT_SteamPack)
			{
				// Example: p1 10 and EffectValue 5 give 15.
				p1 = p1 + _DB_Skill.EffectValue;
				DebugLog (">>>>>>[Process_OnHitTime_HitParam] ActiveSkillEffectProcessor_IncSteamPackTime :  EffectVal=" + _DB_Skill.EffectValue.ToString ());
			}
			else
			{
				Debug.LogError ("ActiveSkillEffectProcessor_IncSteamPackTime.Process_OnHitTime_HitParam() ==> Not GDE_SKT_SteamPack skill");	
			}
		}
	}
}

// 증기팩 공격력
public class ActiveSkillEffectProcessor_IncSteamAttackPower : ActiveSkillEffectProcessor
{
	public ActiveSkillEffectProcessor_IncSteamAttackPower(GDE_SK_Active skilleffectid) : base(skilleffectid) {}
	
	// state에서 사용하면 됨.
	public override void Process_OnHitTime_HitParam (GDE_SkillEffect skEffect, ref float p1, ref float p2, ref float p3)
	{
		if (_DB_Skill != null)
		{
			if (skEffect == GDE_SkillEffect.GDE_SKT_SteamPack)
			{
				// Overwrites whatever p2 held; for example, EffectValue 1500 gives 1.5.
				p2 = (_DB_Skill.EffectValue * 0.001f);
				DebugLog (">>>>>>[Process_OnHitTime_HitParam] ActiveSkillEffectProcessor_IncSteamAttackPower :  EffectVal=" + _DB_Skill.EffectValue.ToString ());
			}
			else
			{
				Debug.LogError ("ActiveSkillEffectProcessor_IncSteamAttackPower.Process_OnHitTime_HitParam() ==> Not GDE_SKT_SteamPack skill");	
			}
		}
	}
}
