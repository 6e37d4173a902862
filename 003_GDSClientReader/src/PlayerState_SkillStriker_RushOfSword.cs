/*
 * Two player states make up a two-part sword rush in which the first part switches into the second
 * near the end of its animation. The first state's OnUpdate checks for death, runs animation
 * events and picks the next state. Both states pass each hit's damage through the damage-increase
 * processor by reference. Only the second state applies the execution-rate processor: it runs on
 * entering and is undone on exit, so the change lasts for the second part only.
 */
using UnityEngine;


////////////////////////////////////////////////////////////////////////
//
//		Skill : Rush Of Sword
//

public class PlayerState_SkillStriker_RushOfSword : PlayerState_SkillBase
{
	public PlayerState_SkillStriker_RushOfSword( FSMSystem<Character> Machine ) : base(Machine, ActionID.Striker_RushOfSword_1)
	{
		ID = StateID.eStateID_Player_SkillStriker_RushOfSword;
	}

	override public void OnUpdate()
	{
		bool bComplete = false;
		bool bCont = false;

		if (CheckDead())
		{
			// Death is checked before the animation, so a dead owner goes to Dying even in the
			// middle of the rush.
			SetNextState(StateID.eStateID_Player_Dying);
		}
		else if (IsPlayingAnim())
		{
			float curtime = GetAnimTime();
			// Once animation time passes 0.9, the state moves on to the second part. That frame's
			// animation events are still processed below.
			if (curtime > 0.9f)
			{
				bComplete = true;
				bCont = true;
			}

			ProcessAnimEvent(curtime, 1);
		}
		else
		{
			// If the animation stops without passing 0.9, the rush ends in Stand instead of the
			// second part.
			bComplete = true;
		}
		
		if (bComplete)
		{
			if (bCont)
			{
				SetNextState(StateID.eStateID_Player_SkillStriker_RushOfSword_Second);
			}
			else
			{
				SetNextState(StateID.eStateID_Player_Stand);
			}
		}
	}

	override protected void OnSkillLevelUpEffectEvent_OnEnter()
	{
	}

	override protected void OnSkillLevelUpEffectEvent_OnExit()
	{
	}

	// 타격시, 스킬 레밸업 수행
	override protected void OnSkillLevelUpEffectEvent_OnHitMark(bool bLastHit, ref float Damage, GDE_SkillEffect sktype, ref float p1, ref float p2, ref float p3)
	{
		// 공격력 증가
		ActiveSkillEffectProcessor proc = GetActiveSkillEffectProcessor(GDE_SK_Active.GDE_SK_ACTIVE_Str1_E1_Damage);
		if (proc != null)
		{
			// Damage is passed by reference, so the processor's change reaches the hit being
			// resolved.
			proc.Process_OnHitTime_Damage( ref Damage );
		}

		// 처형발동 확률 : 타점 적중시에 적용되기 때문에, 타격시, 스킬 레밸업 수행 함수에서는 작동 하지 않아요..
	}
}

////////////////////////////////////////////////////////////////////////
//
//		Skill : Rush Of Sword Second
//

public class PlayerState_SkillStriker_RushOfSword_Second : PlayerState_SkillBase
{
	public PlayerState_SkillStriker_RushOfSword_Second( FSMSystem<Character> Machine ) : base(Machine, ActionID.Striker_RushOfSword_2)
	{
		ID = StateID.eStateID_Player_SkillStriker_RushOfSword_Second;
	}

	override protected void OnSkillLevelUpEffectEvent_OnEnter()
	{
		// 처형발동확률 증가
		ActiveSkillEffectProcessor proc = GetActiveSkillEffectProcessor(GDE_SK_Active.GDE_SK_ACTIVE_Str1_E2_Excution);
		if (proc != null)
		{
			// Paired with Process_OnExitTime in OnSkillLevelUpEffectEvent_OnExit, so the rate
			// change is undone when this state is left.
			proc.Process_OnEnterTime( _Owner );
		}
	}

	override protected void OnSkillLevelUpEffectEvent_OnExit()
	{
		// 처형발동확률 원복
		ActiveSkillEffectProcessor proc = GetActiveSkillEffectProcessor(GDE_SK_Active.GDE_SK_ACTIVE_Str1_E2_Excution);
		if (proc != null)
		{
			proc.Process_OnExitTime( _Owner );
		}
	}

	// 타격시, 스킬 레밸업 수행
	override protected void OnSkillLevelUpEffectEvent_OnHitMark(bool bLastHit, ref float Damage, GDE_SkillEffect sktype, ref float p1, ref float p2, ref float p3)
	{
		// 공격력 증가
		ActiveSkillEffectProcessor proc = GetActiveSkillEffectProcessor(GDE_SK_Active.GDE_SK_ACTIVE_Str1_E1_Damage);
		if (proc != null)
		{
			proc.Process_OnHitTime_Damage( ref Damage );
		}
	}
}
