/*
 * Performs a roll: the clip plays at double speed with rotation locked, and the combo guidance
 * sprite is set to Clear. The RunPlayer collision entries for the monster and player channels are
 * pushed on enter and popped on exit. Past 95% of the clip, the roll ends in Run if there is
 * movement input and in Stand if not; Stand also follows if the clip is not playing.
 */
using UnityEngine;

public class PlayerState_Rolling : PlayerState_Base
{
	private string _AnimationName = string.Empty;

	public PlayerState_Rolling(FSMSystem<Character> Machine) : base(Machine)
	{
		this.ID = StateID.eStateID_Player_Rolling;
		this._AnimationName = base.GetBasicStateAnimationName(this.ID);
	}

	public override void OnEnter()
	{
		base.OnEnter();
		this._Owner.EnableRotate(false);
		this.PlayAniamtion_CrossFade(this._AnimationName, false, 0.2f, false, false);
		this.SetAnimSpeed(this._AnimationName, 2f);
		MonoSingleton<CollisionManager>.instance.Push(CollisionID.RunPlayer, CollisionChannel.PC_VS_Monster, false);
		MonoSingleton<CollisionManager>.instance.Push(CollisionID.RunPlayer, CollisionChannel.PC_VS_PC, false);
		GameController.GetInstance().gameStageMgr.CombatMgr.ChangeComboGuidanceState(UI_ComboGuidanceSprite.SpriteState.Clear);
	}

	public override void OnExit()
	{
		MonoSingleton<CollisionManager>.instance.Pop(CollisionID.RunPlayer, CollisionChannel.PC_VS_Monster);
		MonoSingleton<CollisionManager>.instance.Pop(CollisionID.RunPlayer, CollisionChannel.PC_VS_PC);
		base.OnExit();
	}

	public override void OnUpdate()
	{
		if (this.IsPlayingAnim())
		{
			float animTime = this.GetAnimTime();
			this.ProcessAnimEvent(animTime, 1f);
			if (animTime > 0.95f)
			{
				if (this._Owner.GetMovingDirection().magnitude > 0f)
				{
					this.SetNextState(StateID.eStateID_Player_Run);
				}
				else
				{
					this.SetNextState(StateID.eStateID_Player_Stand);
				}
			}
		}
		else
		{
			this.SetNextState(StateID.eStateID_Player_Stand);
		}
	}
}
