/// <summary>
/// Plays the clip of the Change state with rotation locked and returns to Stand when the clip stops
/// or GetAnimTime gives a value under 0.03.
/// </summary>
public class PlayerState_Leave : PlayerState_Base
{
	private string _AnimationName = string.Empty;

	public PlayerState_Leave(FSMSystem<Character> Machine) : base(Machine)
	{
		this.ID = StateID.eStateID_Player_Leave;
		this._AnimationName = base.GetBasicStateAnimationName(StateID.eStateID_Player_Change);
	}

	public override void OnEnter()
	{
		base.OnEnter();
		this._Owner.EnableRotate(false);
		// Unlike the other player states here, this cross-fade passes true as its last argument.
		this.PlayAniamtion_CrossFade(this._AnimationName, false, 0.2f, false, true);
	}

	public override void OnUpdate()
	{
		bool flag = false;
		if (this.IsPlayingAnim())
		{
			float animTime = this.GetAnimTime();
			if (animTime < 0.03f)
			{
				flag = true;
			}
		}
		else
		{
			flag = true;
		}
		if (flag)
		{
			this.SetNextState(StateID.eStateID_Player_Stand);
		}
	}

	public override void OnExit()
	{
		base.OnExit();
	}
}
