/// <summary>
/// Holds the player in the defeat pose: rotation and the character controller are turned off, and
/// the clip is started through PlayAnimation_PlayLastKey. OnUpdate runs animation events but
/// requests no state change.
/// </summary>
public class PlayerState_Defeat : PlayerState_Base
{
	private string _AnimationName = string.Empty;

	public PlayerState_Defeat(FSMSystem<Character> Machine) : base(Machine)
	{
		this.ID = StateID.eStateID_Player_Defeat;
		this._AnimationName = base.GetBasicStateAnimationName(this.ID);
	}

	public override void OnEnter()
	{
		base.OnEnter();
		this._Owner.EnableRotate(false);
		this.PlayAnimation_PlayLastKey(this._AnimationName);
		this._Owner.SetCharacterController(false);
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
		}
	}

	public override void OnExit()
	{
		base.OnExit();
	}
}
