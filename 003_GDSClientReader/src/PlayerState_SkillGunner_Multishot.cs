/*
 * Runs the multi-shot skill through the base OnHitMark. The Dug2_E1 processor adjusts each
 * target's hit parameters, and hit characters receive the final-damage-ratio debuff sized by the
 * Dug2_E2 processor.
 */
using UnityEngine;

// 멀티 샷
public class PlayerState_SkillGunner_Multishot : PlayerState_SkillBase
{
    public PlayerState_SkillGunner_Multishot(FSMSystem<Character> Machine)
        : base(Machine, ActionID.Gunner_MultiShot)
    {
        ID = StateID.eStateID_Player_SkillGunner_MultiShot;
        _UseFinalDamageRatioBuff = GDE_SK_Active.GDE_SK_ACTIVE_Dug2_E2_FinalDamage;
    }
    
    protected override void OnSkillLevelUpEffectEvent_OnEnter()
    {
        
    }

    protected override void OnSkillLevelUpEffectEvent_OnExit()
    {
        
    }
    protected override void OnSkillLevelUpEffectEvent_OnHitMark(bool bLastHit, ref float Damage, GDE_SkillEffect sktype, ref float p1, ref float p2, ref float p3)
    {
        // Called once per target, on parameters that the base state resets before every target.
        ActiveSkillEffectProcessor proc = GetActiveSkillEffectProcessor (GDE_SK_Active.GDE_SK_ACTIVE_Dug2_E1_KnockBackRange);
        if (proc != null)
        {
            proc.Process_OnHitTime_HitParam (sktype, ref p1, ref p2, ref p3);
        }
    }

}
