/// <summary>
/// Plays a combo's return clip, named from the string parameter set by the previous state plus _R,
/// and leaves as soon as the player moves or the clip ends.
/// </summary>
public class PlayerState_ComboReturnStand : PlayerState_Base
{
	private string _AnimationName = string.Empty;

	public PlayerState_ComboReturnStand(FSMSystem<Character> Machine) : base(Machine)
	{
		this.ID = StateID.eStateID_Player_ComboReturnStand;
	}

	public override void OnEnter()
	{
		this._AnimationName = this._Machine.NextStateParam_string + "_R";
		this.PlayAniamtion_CrossFade(this._AnimationName, false, 0.2f, false, false);
		base.OnEnter();
	}

	public override void OnUpdate()
	{
		if (this.IsPlayingAnim())
		{
			float animTime = this.GetAnimTime();
			this.ProcessAnimEvent(animTime, 1f);
			// Movement input after the first 10% of the clip cuts to Run. Without input, Stand
			// follows past 95%, or at once if the clip is not playing.
			if (this._Owner.GetMovingDirection().magnitude > 0f && animTime > 0.1f)
			{
				this.SetNextState(StateID.eStateID_Player_Run);
			}
			else if (animTime > 0.95f)
			{
				this.SetNextState(StateID.eStateID_Player_Stand);
			}
		}
		else if (this._Owner.GetMovingDirection().magnitude > 0f)
		{
			this.SetNextState(StateID.eStateID_Player_Run);
		}
		else
		{
			this.SetNextState(StateID.eStateID_Player_Stand);
		}
	}
}
