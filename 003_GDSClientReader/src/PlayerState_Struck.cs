/// <summary>
/// Plays the hit reaction once, running animation events each frame, then goes to Stand when the
/// clip passes 90% or stops, or to Dying if the owner dies first.
/// </summary>
public class PlayerState_Struck : PlayerState_Base
{
	private string _AnimationName = string.Empty;

	public PlayerState_Struck(FSMSystem<Character> Machine) : base(Machine)
	{
		this.ID = StateID.eStateID_Player_Struck;
		this._AnimationName = base.GetBasicStateAnimationName(this.ID);
	}

	public override void OnEnter()
	{
		this.PlayAniamtion_CrossFade(this._AnimationName, false, 0.1f, false, false);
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
