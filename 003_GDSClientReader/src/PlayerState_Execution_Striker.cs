/// <summary>
/// First part of the Striker execution, marked as a multi-animation skill that continues into the
/// Execution2 state. Before that switch, OnSetNextStateParam passes the face target's
/// BeatableInstID to the machine as the next-state integer, so the second state can strike the same
/// target. This state starts the finish camera for the avatar but does not end it; the second state
/// ends it on exit.
/// </summary>
public class PlayerState_Execution_Striker : PlayerState_SkillBase
{
    public PlayerState_Execution_Striker(FSMSystem<Character> Machine)
        : base(Machine, ActionID.StrikerExecution)
    {
        ID = StateID.eStateID_Player_Execution;
        _FindExecutionTarget = true;
        _MultiAnimSkill = true;
        MultiAnimSkill_NextStateID = StateID.eStateID_Player_Execution2;
    }
    protected override void OnSetNextStateParam()
    {
        if (_FaceTargt)
        {
            Character ch = _FaceTargt as Character;
            if (ch)
            {
                _Machine.SetNextStateParam_Int((int)ch.BeatableInstID);
            }
        }
    }

    public override void OnEnter()
    {
        if (_Owner.IsAvatar())
        {
            _Owner.PlayFinishCameraSequence();
        }

        base.OnEnter();
    }

    protected override void OnSkillLevelUpEffectEvent_OnEnter()
    {
    }

    protected override void OnSkillLevelUpEffectEvent_OnExit()
    {
    }

    protected override void OnSkillLevelUpEffectEvent_OnHitMark(bool bLastHit, ref float Damage, GDE_SkillEffect sktype, ref float p1, ref float p2, ref float p3)
    {
    }
}
