/*
 * Extends knockdown duration at hit time by adding the level row's EffectValue to p3, for
 * knockdown hits only, so 1.5 plus 0.5 gives 2.0. Any other effect type logs an error and leaves
 * the parameters untouched.
 */
using UnityEngine;

public class ActiveSkillEffectProcessor_KnockDownDuration : ActiveSkillEffectProcessor
{
    public ActiveSkillEffectProcessor_KnockDownDuration(GDE_SK_Active skilleffectid)
    : base(skilleffectid)
    {
        
    }

    public override void Process_OnHitTime_HitParam(GDE_SkillEffect skEffect, ref float p1, ref float p2, ref float p3)
    {
        // Without a loaded row, nothing changes and nothing is logged.
        if (_DB_Skill != null)
        {
            if (skEffect == GDE_SkillEffect.GDE_SKT_KnockDown)
            {
                p3 = p3 + _DB_Skill.EffectValue;
                DebugLog(string.Format(">>>>>>[Process_OnHitTime_HitParam] ActiveSkillEffectProcessor_KnockDownDuration :  EffectVal={0}", _DB_Skill.EffectValue));
            }
            else
            {
                Debug.LogError("ActiveSkillEffectProcessor_KnockDownDuration.Process_OnHitTime_HitParam() ==> Not KnockDown skill");
            }
        }
    }
}
