/*
 * Runs the steam pack skill, which damages no one and gives the owner an attack buff on the last
 * hit. That hit's entry supplies the duration and the multiplier. The Gig3_E1 and Gig3_E2
 * processors, when present, adjust these in that order before the buff is built.
 */
using UnityEngine;

/// <summary>
/// 증기팩 sk_heavy02
/// </summary>
public class PlayerState_SkillHeavy_SteamPack : PlayerState_SkillBase
{
    public PlayerState_SkillHeavy_SteamPack(FSMSystem<Character> Machine)
        : base(Machine, ActionID.Heavy_IncreaseAttack)
    {
        ID = StateID.eStateID_Player_SkillHeavy_IncreaseAttack;
    }

    // 스킬 타격시 실행
    protected override void OnHitMark(int CurHitNo, int TotalHitCount)
    {
		// 마지막 타격에서 버프 사용정보를 올린다
		if (CurHitNo + 1 == TotalHitCount) 
		{
			GDE_SkillEffect skEffect = GDE_SkillEffect.GDE_SKT_None;
			float param1 = 0;
			float param2 = 0;
			float param3 = 0;

			// CurHitNo is zero-based, so this is the last entry; for example, index 2 of 3 hits.
			SkillActionInfo.HitInfo hitinfo = GetSkillHitInfo(CurHitNo);
			
			if(hitinfo != null)
			{
				skEffect = hitinfo.Effect;
				param1 = hitinfo.Param1;
				param2 = hitinfo.Param2;
				param3 = hitinfo.Param3;
			}
			else
			{
				// A missing entry leaves the effect as None and the params at zero, and the buff
				// is still inserted.
				Debug.LogError("PlayerState_SkillBase.OnHitMark() ==> Null Skill Hit Info..");
			}

			ActiveSkillEffectProcessor proc_IncSteamPackTime = GetActiveSkillEffectProcessor (GDE_SK_Active.GDE_SK_ACTIVE_Gig3_E1_AttackTime);
			if (proc_IncSteamPackTime != null)
			{
				proc_IncSteamPackTime.Process_OnHitTime_HitParam (skEffect, ref param1, ref param2, ref param3);
			}
			ActiveSkillEffectProcessor proc_IncSteamPackValue = GetActiveSkillEffectProcessor (GDE_SK_Active.GDE_SK_ACTIVE_Gig3_E2_AttackPower);
			if (proc_IncSteamPackValue != null)
			{
				// The power processor runs after the time processor, so it sees p1 already
				// adjusted.
				proc_IncSteamPackValue.Process_OnHitTime_HitParam (skEffect, ref param1, ref param2, ref param3);
			}

			PlayerBuff_SteamPack buff = PlayerBuff_SteamPack.CreateBuff();

			if(buff != null)
			{
				// p1 becomes the buff lifetime and p2 the base attack multiplier.
				buff.Lifetime = param1;
				buff.MulBaseAP = param2;
				GetOwnerStatus().BuffMgr.Insert(buff);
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
