/*
 * Lengthens knock-back distance at hit time by adding the level row's EffectValue to p2, but only
 * when the hit's effect type is plain damage. Any other type logs an error and changes nothing.
 * Without a loaded level row, it does nothing.
 */
using UnityEngine;

public class ActiveSkillEffectProcessor_KnockDownRange : ActiveSkillEffectProcessor
{
    public ActiveSkillEffectProcessor_KnockDownRange(GDE_SK_Active skilleffectid)
    : base(skilleffectid)
    {
        
    }

    public override void Process_OnHitTime_HitParam(GDE_SkillEffect skEffect, ref float p1, ref float p2, ref float p3)
    {
        if (_DB_Skill != null)
        {
            if (skEffect == GDE_SkillEffect.GDE_SKT_Damage)
            {
                p2 = p2 + _DB_Skill.EffectValue;
                DebugLog(string.Format(">>>>>>[Process_OnHitTime_HitParam] ActiveSkillEffectProcessor_KnockDownRange :  EffectVal={0}", _DB_Skill.EffectValue));
            }
            else
            {
                Debug.LogError("ActiveSkillEffectProcessor_KnockDownRange.Process_OnHitTime_HitParam() ==> Not KnockDown skill");
            }
        }
    }
}
