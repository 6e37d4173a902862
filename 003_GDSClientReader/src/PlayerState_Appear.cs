/*
 * Plays the entrance animation with rotation off and the skill-ready unbeatable flag held, then
 * moves to Stand once normalized time passes 0.9 or the clip stops. base.OnEnter runs first
 * because it releases that flag. OnExit releases the flag again.
 */
using UnityEngine;

public class PlayerState_Appear : PlayerState_Base
{
	private string _AnimationName = string.Empty;

	public PlayerState_Appear(FSMSystem<Character> Machine) : base(Machine)
	{
		ID = StateID.eStateID_Player_Appear;

		_AnimationName = GetBasicStateAnimationName(StateID.eStateID_Player_Appear);
	}

	public override void OnEnter()
	{
		base.OnEnter();

		_Owner.EnableRotate(false);

		PlayAniamtion_Play(_AnimationName, false, false, false);

		_Owner.SetUnbeatableForSkillReady();
	}
	
	public override void OnUpdate()
	{
		bool bEndExit = false;

		if (IsPlayingAnim())
		{
			float nAniTimeNormalized = GetAnimTime();

			if (nAniTimeNormalized > 0.9f)
			{
				bEndExit = true;
			}

			ProcessAnimEvent(nAniTimeNormalized, 1.0f);
		}
		else
		{
			bEndExit = true;
		}


		if (bEndExit)
		{
			SetNextState(StateID.eStateID_Player_Stand);
		}
	}

	public override void OnExit()
	{
		_Owner.ReleaseUnbeatableForSkillReady();

		base.OnExit();
	}
}
