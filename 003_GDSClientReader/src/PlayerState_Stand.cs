/// <summary>
/// Idle state: loops the stand clip and each frame goes to Dying if the owner is dead, or to Run on
/// movement input.
/// </summary>
public class PlayerState_Stand : PlayerState_Base
{
	private string _AnimationName = string.Empty;

	public PlayerState_Stand(FSMSystem<Character> Machine) : base(Machine)
	{
		this.ID = StateID.eStateID_Player_Stand;
		this._AnimationName = base.GetBasicStateAnimationName(this.ID);
	}

	public override void OnEnter()
	{
		this.PlayAniamtion_CrossFade(this._AnimationName, true, 0.1f, false, false);
		base.OnEnter();
	}

	public override void OnUpdate()
	{
		this.CheckAndApplayGunnerConfuse();
		if (this.CheckDead())
		{
			this.SetNextState(StateID.eStateID_Player_Dying);
		}
		else if (this._Owner.GetMovingDirection().magnitude > 0f)
		{
			this.SetNextState(StateID.eStateID_Player_Run);
		}
	}

	/// <summary>
	/// For Shooter owners, the idle clip follows the HealOfTime buff and cross-fades only when the
	/// name changes. This runs before the death check, so the swap happens even on the frame a
	/// transition is requested.
	/// </summary>
	private void CheckAndApplayGunnerConfuse()
	{
		if (this.GetOwnerStatus().ClassType == GDE_ClassType.GDE_Class_Shooter)
		{
			if (this.GetOwnerStatus().BuffMgr.HasBuff(BuffType.HealOfTime))
			{
				if (this._AnimationName != "dug_hidestand")
				{
					this._AnimationName = "dug_hidestand";
					this.PlayAniamtion_CrossFade(this._AnimationName, true, 0.2f, false, false);
				}
			}
			else if (this._AnimationName != "dug_basic")
			{
				this._AnimationName = "dug_basic";
				this.PlayAniamtion_CrossFade(this._AnimationName, true, 0.2f, false, false);
			}
		}
	}
}
