/// <summary>
/// Final victory pose: rotation and the character controller are turned off on entry, and updates
/// do nothing, so the state never leaves on its own. Exit turns the character controller back on.
/// </summary>
public class PlayerState_VictoryStand : PlayerState_Base
{
    private string _AnimationName = string.Empty;

    public PlayerState_VictoryStand(FSMSystem<Character> Machine)
        : base(Machine)
    {
        ID = StateID.eStateID_Player_Victory_Stand;
        _AnimationName = GetBasicStateAnimationName(ID);
    }

    public override void OnEnter()
    {
        base.OnEnter();
        _Owner.EnableRotate(false);

        PlayAniamtion_CrossFade(_AnimationName, true, 0.2f);
        _Owner.SetCharacterController(false);
    }

    public override void OnUpdate()
    {
    }

    public override void OnExit()
    {
        _Owner.SetCharacterController(true);
        base.OnExit();
    }
}
