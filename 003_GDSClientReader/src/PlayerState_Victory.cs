/// <summary>
/// Victory state that turns off rotation and the character controller, cross-fades into the victory
/// animation, and forwards animation events on each update. It moves on to the victory stand state
/// once animation time passes 0.9, or at once if the animation is no longer playing, so an
/// animation that stops early cannot leave it stuck.
/// </summary>
public class PlayerState_Victory : PlayerState_Base
{
    private string _AnimationName = string.Empty;

    public PlayerState_Victory(FSMSystem<Character> Machine)
        : base(Machine)
    {
        ID = StateID.eStateID_Player_Victory;
        _AnimationName = GetBasicStateAnimationName(ID);
    }

    public override void OnEnter()
    {
        base.OnEnter();
        _Owner.EnableRotate(false);

        PlayAniamtion_CrossFade(_AnimationName, false, 0.2f);

        _Owner.SetCharacterController(false);
    }

    public override void OnUpdate()
    {
        bool bFinishState = false;

        if (IsPlayingAnim())
        {
            float CurAniTime = GetAnimTime();

            if (CurAniTime > 0.9f)
                bFinishState = true;

            ProcessAnimEvent(CurAniTime, 1f);
        }
        else
        {
            bFinishState = true;
        }

        if (bFinishState == true)
        {
            SetNextState(StateID.eStateID_Player_Victory_Stand);
        }
    }

    public override void OnExit()
    {
        base.OnExit();
    }
}
