/// <summary>
/// Plays the dying clip once with rotation and the character controller off, calls the owner's
/// DestroyClear and, if a GameController exists, counts a Death action. The state moves to Died
/// when the clip passes 90% or stops.
/// </summary>
public class PlayerState_Diying : PlayerState_Base
{
	private string _AnimationName = string.Empty;

	public PlayerState_Diying(FSMSystem<Character> Machine) : base(Machine)
	{
		this.ID = StateID.eStateID_Player_Dying;
		this._AnimationName = base.GetBasicStateAnimationName(this.ID);
	}

	public override void OnEnter()
	{
		base.OnEnter();
		this._Owner.EnableRotate(false);
		this.PlayAniamtion_CrossFade(this._AnimationName, false, 0.2f, false, false);
		this._Owner.SetCharacterController(false);
		this._Owner.DestroyClear();
		if (GameController.IsValid())
		{
			GameController.GetInstance().IncPlayerActionCount(EPlayerActionType.Death);
		}
	}

	public override void OnUpdate()
	{
		bool flag = false;
		if (this.IsPlayingAnim())
		{
			float animTime = this.GetAnimTime();
			if (animTime > 0.9f)
			{
				flag = true;
			}
			this.ProcessAnimEvent(animTime, 1f);
		}
		else
		{
			flag = true;
		}
		if (flag)
		{
			this.SetNextState(StateID.eStateID_Player_Died);
		}
	}

	public override void OnExit()
	{
		base.OnExit();
	}
}
