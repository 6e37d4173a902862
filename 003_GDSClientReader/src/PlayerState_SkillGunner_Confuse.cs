/*
 * Runs the confusion skill. The first hit confuses characters in range, and the last hit gives the
 * owner a heal-over-time buff, so a one-hit action does both. Each part reads its own hit entry, 0
 * for confusion and 1 for healing. The matching level-up processor may adjust the parameters
 * before they are used. The base per-target hook is never reached here, because OnHitMark is
 * replaced.
 */
using UnityEngine;

/// <summary>
/// 피아를 구분 못하는 스킬(gun3) 최종
/// </summary>
public class PlayerState_SkillGunner_Confuse : PlayerState_SkillBase
{
    public PlayerState_SkillGunner_Confuse(FSMSystem<Character> Machine)
        : base(Machine, ActionID.Gunner_Confuse)
    {
        ID = StateID.eStateID_Player_SkillGunner_Confuse;
    }

    protected override void OnHitMark(int CurHitNo, int TotalHitCount)
    {
		if (CurHitNo == 0) 
        {
            MakeMobsConfuse();
        }

        if (CurHitNo + 1 == TotalHitCount) 
        {
            HealToMe();
        }
    }

    protected void HealToMe()
    {
        GDE_SkillEffect skEffect = GDE_SkillEffect.GDE_SKT_None;
        float param1 = 0;
        float param2 = 0;
        float param3 = 0;

        // Entry 1 is used whichever hit triggers the heal. If that entry is missing, an error is
        // logged, but the buff is still created with zero parameters.
        SkillActionInfo.HitInfo hitinfo = GetSkillHitInfo(1);
        if (hitinfo != null)
        {
            skEffect = hitinfo.Effect;
            param1 = hitinfo.Param1;
            param2 = hitinfo.Param2;
            param3 = hitinfo.Param3;
        }
        else
        {
            Debug.LogError("PlayerState_SkillBase.OnHitMark() ==> Null Skill Hit Info..");
        }

        ActiveSkillEffectProcessor proc = GetActiveSkillEffectProcessor (GDE_SK_Active.GDE_SK_ACTIVE_Dug3_E2_Heal);
        if (proc != null)
        {
            proc.Process_OnHitTime_HitParam (skEffect, ref param1, ref param2, ref param3);
        }
        
        PlayerBuff_HealOfTime buff = PlayerBuff_HealOfTime.CreateBuff();
        if (buff != null)
        {
            // p1 becomes the lifetime, p2 is truncated to whole HP, and p3 is passed as the heal
            // update event time.
            buff.Lifetime = param1;
            buff.AddHP = (int)param2;
            buff.SetHealUpdateEventTime(param3);

            GetOwnerStatus().BuffMgr.Insert(buff);
        }
    }

    protected void MakeMobsConfuse()
    {
        _TmpMonsterList.Clear();

        GDE_SkillEffect skEffect = GDE_SkillEffect.GDE_SKT_None;
        float param1 = 0;
        float param2 = 0;
        float param3 = 0;

        SkillActionInfo.HitInfo hitinfo = GetSkillHitInfo(0);

        if (hitinfo != null)
        {
            skEffect = hitinfo.Effect;
            param1 = hitinfo.Param1;
            param2 = hitinfo.Param2;
            param3 = hitinfo.Param3;
        }
        else
        {
            Debug.LogError("PlayerState_SkillBase.OnHitMark() ==> Null Skill Hit Info..");
        }

        // Range and angle come from _StateAnimData, not from the hit entry.
        if (GetAllAroundCharacter_CheckHit(_StateAnimData.AttackRange, _StateAnimData.AttackAngle, ref _TmpMonsterList, false) > 0)
        {
            float dmg = GetOwnerStatus().CalDmg_Skill();

            // The processor is applied once, before the loop, so every target gets the same
            // adjusted parameters.
            ActiveSkillEffectProcessor proc = GetActiveSkillEffectProcessor(GDE_SK_Active.GDE_SK_ACTIVE_Dug3_E1_ConfuseTime);
            if (proc != null)
            {
                proc.Process_OnHitTime_HitParam(skEffect, ref param1, ref param2, ref param3);
            }

            // 캠쉐이크
            GoCamShake ();

            if (skEffect != GDE_SkillEffect.GDE_SKT_None)
            {
                int killcount = 0;

                for (int i = 0; i < _TmpMonsterList.Count; i++)
                {
                    float damage = dmg;
                    DemageWeightToPVP(_TmpMonsterList[i], ref damage );
                    // Each target gets its own PvP-weighted copy of dmg, with the critical weight
                    // fixed at 1 and the execution check off.
                    killcount += _TmpMonsterList[i].AffectSkill(skEffect, param1, param2, param3, damage, _Owner.GetCurrentPosition(), 1, 1, true, _Owner.IsFarAttacker(), _Owner.GetLv(), _Owner.GetBeatableType(), false);
                }
            }
            else
            {
                Debug.LogError("PlayerState_SkillBase.OnHitMark() ==> Check logic.. ");
            }
        }
    }
    
    protected override void OnSkillLevelUpEffectEvent_OnEnter()
    {
        
    }

    protected override void OnSkillLevelUpEffectEvent_OnExit()
    {
        
    }
}
