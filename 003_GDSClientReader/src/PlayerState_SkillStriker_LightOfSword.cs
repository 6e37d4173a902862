/*
 * Three chained player states play the three animations of one skill, and each earlier state hands
 * its target on to the next. The first and second states mark themselves as multi-animation skills
 * and name the state that follows. Before moving on, OnSetNextStateParam stores the faced
 * character's instance ID in the state machine. The second and third states override
 * FaceToAttackableTarget to read that ID back, search for a target with it, turn the owner toward
 * the target on the horizontal plane and remember it. Every hit mark in each state runs the
 * knockdown-duration processor over the hit parameters.
 */
using UnityEngine;


////////////////////////////////////////////////////////////////////////
//
//		Skill : LightOfSword (분광검)
//

public class PlayerState_SkillStriker_LightOfSword : PlayerState_SkillBase
{
	public PlayerState_SkillStriker_LightOfSword( FSMSystem<Character> Machine ) : base(Machine, ActionID.Striker_LightOfSword_1)
	{
		ID = StateID.eStateID_Player_SkillStriker_LightOfSword;
        // Marks this state as one part of a multi-animation skill whose next part is the second
        // state.
        _MultiAnimSkill = true;
		MultiAnimSkill_NextStateID = StateID.eStateID_Player_SkillStriker_LightOfSword_Second;

		// All three parts use the same final-damage buff ID, so the bonus covers the whole chain.
		_UseFinalDamageRatioBuff = GDE_SK_Active.GDE_SK_ACTIVE_Str2_E2_FinalDamage;
	}

    override protected void OnSetNextStateParam()
    {
        // Only a target that is a Character has an instance ID to pass; for any other target
        // nothing is stored here.
        if (_FaceTargt)
        {
            Character targetChar = _FaceTargt as Character;
            if (targetChar)
            {
                // The ID is cast to int because the machine carries a plain int; the second
                // state's FaceToAttackableTarget reads it back from NextStateParam_int.
                _Machine.SetNextStateParam_Int((int)targetChar.BeatableInstID);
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
        // 넉다운 시간 증가.
        ActiveSkillEffectProcessor proc = GetActiveSkillEffectProcessor(GDE_SK_Active.GDE_SK_ACTIVE_Str2_E1_KnockDownDuration);
        // This runs for every hit mark, not just the last, and only when that active effect has a
        // processor. p1 to p3 are changed in place for the caller.
        if (proc != null)
        {
            proc.Process_OnHitTime_HitParam(sktype, ref p1, ref p2, ref p3);
        }
    }
}

////////////////////////////////////////////////////////////////////////
//
//		Skill : LightOfSword - Second (분광검 2타)
//

public class PlayerState_SkillStriker_LightOfSword_Second : PlayerState_SkillBase
{
	public PlayerState_SkillStriker_LightOfSword_Second( FSMSystem<Character> Machine ) : base(Machine, ActionID.Striker_LightOfSword_2)
	{
		ID = StateID.eStateID_Player_SkillStriker_LightOfSword_Second;
        _MultiAnimSkill = true;
		MultiAnimSkill_NextStateID = StateID.eStateID_Player_SkillStriker_LightOfSword_Third;

		_UseFinalDamageRatioBuff = GDE_SK_Active.GDE_SK_ACTIVE_Str2_E2_FinalDamage;
	}

    override protected Beatable FaceToAttackableTarget()
    {
        // This is the instance ID stored by the first state's OnSetNextStateParam.
        int targetid = _Machine.NextStateParam_int;

        Beatable targ = null;

        float WeaponRange = _StateAnimData.CalMovingDistance;

        // The search range is the animation's attack range plus the distance the animation moves,
        // so 3 plus 2 gives 5. The 7f and the stored ID are passed through as given.
        targ = GetAttackableTarget_ForLightOfSword(_StateAnimData.AttackRange + WeaponRange, 7f, targetid);

        if (targ != null)
        {
            Vector3 dir = targ.GetBeatablePos() - _Owner.GetCurrentPosition();
            // Zeroing y keeps the rotation to a yaw, so the owner turns but does not tilt toward a
            // target above or below it.
            dir.y = 0;
            _Owner.SetRotation(Quaternion.LookRotation(dir.normalized));

            // The target is stored so this state's OnSetNextStateParam can pass the same character
            // on to the third state. When no target is found, _FaceTargt is not cleared here.
            _FaceTargt = targ;
        }            

        return targ;
    }

    override protected void OnSetNextStateParam()
    {
        if (_FaceTargt)
        {
            Character targetChar = _FaceTargt as Character;
            if (targetChar)
            {
                // Passes the target the second state faced on to the third state.
                _Machine.SetNextStateParam_Int((int)targetChar.BeatableInstID);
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
        // 넉다운 시간 증가.
        ActiveSkillEffectProcessor proc = GetActiveSkillEffectProcessor(GDE_SK_Active.GDE_SK_ACTIVE_Str2_E1_KnockDownDuration);
        if (proc != null)
        {
            proc.Process_OnHitTime_HitParam(sktype, ref p1, ref p2, ref p3);
        }
    }
}

////////////////////////////////////////////////////////////////////////
//
//		Skill : LightOfSword - Third (분광검 3타)
//

public class PlayerState_SkillStriker_LightOfSword_Third : PlayerState_SkillBase
{
	public PlayerState_SkillStriker_LightOfSword_Third( FSMSystem<Character> Machine ) : base(Machine, ActionID.Striker_LightOfSword_3)
	{
		ID = StateID.eStateID_Player_SkillStriker_LightOfSword_Third;

		_UseFinalDamageRatioBuff = GDE_SK_Active.GDE_SK_ACTIVE_Str2_E2_FinalDamage;
	}

    override protected Beatable FaceToAttackableTarget()
    {
        // Reads the ID the second state stored, so all three parts can stay on the same character.
        int targetid = _Machine.NextStateParam_int;

        Beatable targ = null;

        float WeaponRange = _StateAnimData.CalMovingDistance;

        // Uses the same range and search as the second state. This state has no
        // OnSetNextStateParam because no further part follows.
        targ = GetAttackableTarget_ForLightOfSword(_StateAnimData.AttackRange + WeaponRange, 7f, targetid);

        if (targ != null)
        {
            Vector3 dir = targ.GetBeatablePos() - _Owner.GetCurrentPosition();
            dir.y = 0;
            _Owner.SetRotation(Quaternion.LookRotation(dir.normalized));

            _FaceTargt = targ;
        }

        return targ;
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
        // 넉다운 시간 증가.
        ActiveSkillEffectProcessor proc = GetActiveSkillEffectProcessor(GDE_SK_Active.GDE_SK_ACTIVE_Str2_E1_KnockDownDuration);
        if (proc != null)
        {
            proc.Process_OnHitTime_HitParam(sktype, ref p1, ref p2, ref p3);
        }
    }
}
