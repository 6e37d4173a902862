/*
 * Extends stun at hit time by adding the level row's EffectValue to p3, for stun hits only, so 2
 * plus 1 gives 3. A hit of another effect type logs an error and leaves p1 to p3 untouched. With
 * no loaded row, nothing changes.
 */
using UnityEngine;

public class ActiveSkillEffectProcessor_StunDuration : ActiveSkillEffectProcessor
{
    public ActiveSkillEffectProcessor_StunDuration(GDE_SK_Active skilleffectid)
    : base(skilleffectid)
    {
        
    }

    public override void Process_OnHitTime_HitParam(GDE_SkillEffect skEffect, ref float p1, ref float p2, ref float p3)
    {
        if (_DB_Skill != null)
        {
            if (skEffect == GDE_SkillEffect.GDE_SKT_Stun)
            {
                p3 = p3 + _DB_Skill.EffectValue;
                DebugLog(string.Format(">>>>>>[Process_OnHitTime_HitParam] ActiveSkillEffectProcessor_StunDuration :  EffectVal={0}", _DB_Skill.EffectValue));
            }
            else
            {
                Debug.LogError("ActiveSkillEffectProcessor_StunDuration.Process_OnHitTime_HitParam() ==> Not Stun skill");
            }
        }
    }
}
