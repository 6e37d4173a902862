/*
 * Runs the charge skill through the base OnHitMark with the Begin and End hooks turned on. The
 * Gig1_E2 processor receives the owner before and after each hit's target loop, and the Gig1_E1
 * processor adjusts the damage of every target in between.
 */
using UnityEngine;

/// <summary>
/// 광폭한 돌진 sk_heavy01
/// </summary>
public class PlayerState_SkillHeavy_CrazyWind : PlayerState_SkillBase
{
    public PlayerState_SkillHeavy_CrazyWind(FSMSystem<Character> Machine)
        : base(Machine, ActionID.Heavy_CrasyWind)
    {
        ID = StateID.eStateID_Player_SkillHeavy_CrasyWind;
		// Without this flag, the base OnHitMark skips the Begin and End hooks, and the Gig1_E2
		// processor would never run.
		_UsetHitBegin_ForLevelupEffect = true;
    }
    
    protected override void OnSkillLevelUpEffectEvent_OnEnter()
    {
        
    }

    protected override void OnSkillLevelUpEffectEvent_OnExit()
    {
        
    }
	protected override void OnSkillLevelUpEffectEvent_OnHitMark(bool bLastHit, ref float Damage, GDE_SkillEffect sktype, ref float p1, ref float p2, ref float p3)
	{
		ActiveSkillEffectProcessor proc = GetActiveSkillEffectProcessor (GDE_SK_Active.GDE_SK_ACTIVE_Gig1_E1_Damage);
		if (proc != null)
		{
			// Damage here has already been PvP-weighted and is reset by the base state for each
			// target.
			proc.Process_OnHitTime_Damage (ref Damage);
		}
	}

	protected override void OnSkillLevelUpEffectEvent_OnHitMark_Begin(int CurHitCount, int TotalHitCount)
	{
		ActiveSkillEffectProcessor proc = GetActiveSkillEffectProcessor (GDE_SK_Active.GDE_SK_ACTIVE_Gig1_E2_Excution);
		if (proc != null)
		{
			proc.Process_OnEnterTime (_Owner);
		}
	}
	protected override void OnSkillLevelUpEffectEvent_OnHitMark_End()
	{
		ActiveSkillEffectProcessor proc = GetActiveSkillEffectProcessor (GDE_SK_Active.GDE_SK_ACTIVE_Gig1_E2_Excution);
		if (proc != null)
		{
			proc.Process_OnExitTime (_Owner);
		}
	}
}
