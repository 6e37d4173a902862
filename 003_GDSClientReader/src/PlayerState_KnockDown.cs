/// <summary>
/// Plays the knock-down clip once with rotation locked. It goes to Dying if the owner dies,
/// otherwise to Stand when the clip passes 90% or stops.
/// </summary>
public class PlayerState_KnockDown : PlayerState_Base
{
	private string _AnimationName = string.Empty;

	public PlayerState_KnockDown(FSMSystem<Character> Machine) : base(Machine)
	{
		this.ID = StateID.eStateID_Player_KnockDown;
		this._AnimationName = base.GetBasicStateAnimationName(this.ID);
	}

	public override void OnEnter()
	{
		float animationLength = this.GetAnimationLength(this._AnimationName);
		this.PlayAniamtion_CrossFade(this._AnimationName, false, 0.1f, false, false);
		// The speed is half the clip length, so a clip of length L lasts L divided by L/2, about
		// two seconds, whatever its length. For example, a 3-second clip plays at 1.5x.
		float newSpeed = animationLength / 2f;
		this.SetAnimSpeed(this._AnimationName, newSpeed);
		this._Owner.EnableRotate(false);
		base.OnEnter();
	}

	public override void OnUpdate()
	{
		if (this.CheckDead())
		{
			this.SetNextState(StateID.eStateID_Player_Dying);
		}
		else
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
	}
}
