/// <summary>
/// Heavy execution skill state that searches for an execution target, checks it again at hit time,
/// and wraps the base skill flow with the finish camera sequence on entry and exit when the owner
/// is the avatar. Its level-up effect hooks are empty, so those events change nothing here.
/// </summary>
public class PlayerState_Execution_Heavy : PlayerState_SkillBase
{
    public PlayerState_Execution_Heavy(FSMSystem<Character> Machine)
        : base(Machine, ActionID.HeavyExecution)
    {
        ID = StateID.eStateID_Player_Execution;
        _FindExecutionTarget = true;
        _HitTimeExecutionTargetCheck = true;
    }

    public override void OnEnter()
    {
        if (_Owner.IsAvatar())
        {
            _Owner.PlayFinishCameraSequence();
        }

        base.OnEnter();
    }
    public override void OnExit()
    {
        if (_Owner.IsAvatar())
        {
            _Owner.EndFinishCameraSequence();
        }
        base.OnExit();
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
