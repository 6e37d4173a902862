/// <summary>
/// Plays the victory clip once with rotation locked, runs its animation events each frame, and goes
/// to Stand once the clip passes 90% or stops playing.
/// </summary>
public class PlayerState_Cheer : PlayerState_Base
{
	private string _AnimationName = string.Empty;

	public PlayerState_Cheer(FSMSystem<Character> Machine) : base(Machine)
	{
		this.ID = StateID.eStateID_Player_Cheer;
		// The clip is looked up under the Victory state ID, not the Cheer ID.
		this._AnimationName = base.GetBasicStateAnimationName(StateID.eStateID_Player_Victory);
	}

	public override void OnEnter()
	{
		base.OnEnter();
		this._Owner.EnableRotate(false);
		this.PlayAniamtion_Play(this._AnimationName, false, false, false);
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
			this.SetNextState(StateID.eStateID_Player_Stand);
		}
	}

	public override void OnExit()
	{
		base.OnExit();
	}
}
