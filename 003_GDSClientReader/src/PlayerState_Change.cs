/*
 * Plays the character-change animation with rotation off and the skill-ready unbeatable flag set,
 * and runs the change camera sequence for the avatar; OnExit undoes both. The state moves to Stand
 * after normalized time 0.9 or when the clip stops. Every hit mark knocks down all targets within
 * 15 units in a full 360 degrees, with zero damage and effect parameters 0, 2 and 3.
 */
using UnityEngine;

public class PlayerState_Change : PlayerState_Base
{
	private string _AnimationName = string.Empty;

	public PlayerState_Change(FSMSystem<Character> Machine)
		: base(Machine)
	{
		ID = StateID.eStateID_Player_Change;

		_AnimationName = GetBasicStateAnimationName(ID);
	}

	public override void OnEnter()
	{
		// base.OnEnter releases the unbeatable flag, so it is called before the flag is set again.
		base.OnEnter();

		_Owner.EnableRotate(false);
		PlayAniamtion_Play(_AnimationName, false, false, false);

		_Owner.SetUnbeatableForSkillReady();

		if (_Owner.IsAvatar())
		{
			_Owner.PlayCharChangeCameraSequence();
		}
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

		if (_Owner.IsAvatar())
		{
			_Owner.EndCharChangeCameraSequence();
		}

		base.OnExit();
	}

	protected override void OnHitMark(int CurHitNo, int TotalHitCount)
	{
		this.MakeMobsKnockback();
	}

	protected void MakeMobsKnockback()
	{
		_TmpMonsterList.Clear();

		GDE_SkillEffect skill_effect_type = GDE_SkillEffect.GDE_SKT_KnockDown;
		float effect_p1 = 0.0f;
		float effect_p2 = 2.0f;
		float effect_p3 = 3.0f;

		if (GetAllAroundCharacter_CheckHit(15.0f, 360.0f, ref _TmpMonsterList) > 0)
		{
			GoCamShake();
			if (skill_effect_type != GDE_SkillEffect.GDE_SKT_None)
			{
				int nDamageTotal = 0;
				for (int i = 0; i < _TmpMonsterList.Count; ++i)
				{
					nDamageTotal += _TmpMonsterList[i].AffectSkill(skill_effect_type, effect_p1, effect_p2, effect_p3, 0, _Owner.GetCurrentPosition(), 1.0f, 1, true, false, _Owner.GetLv(), _Owner.GetBeatableType());
				}
			}
			else
			{
				Debug.LogError("PlayerState_SkillBase.OnHitMark() ==> Check logic.. ");
			}
		}
	}
}
