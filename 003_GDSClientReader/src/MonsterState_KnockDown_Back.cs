/*
 * Knock-back state. It turns the monster to face the player and plays the knock clip once. Past
 * 75% of the clip it goes to KnockDown_Hold if a hold time was passed in NextStateParam_float2,
 * otherwise straight to KnockDown_Stand. Death at any point goes to Diying.
 */
using UnityEngine;

public class MonsterState_KnockDown_Back : MonsterState_Base
{
	string _AnimationName;
	
	private float _DurationTime		= 0;
	private float _HoldDuration		= 0;
	
	private Vector3 vStartPos		= Vector3.zero;

	public MonsterState_KnockDown_Back(FSMSystem<Character> Machine) : base(Machine) 
	{
		ID = StateID.eStateID_Monster_KnockDown_Back;
	}

	public override void OnEnter()
	{
		base.OnEnter();

		_DurationTime = 0.0f;
		SetAnimationName();
		PlayAniamtion_CrossFade(_AnimationName, false, 0.2f);
		
		_HoldDuration = _Machine.NextStateParam_float2;
		
		vStartPos = _Owner.GetCurrentPosition();

		FaceToPlayerImmediate();
	}

	public override void OnUpdate()
	{
		base.OnUpdate();

		if(CheckDead())
		{
			SetNextState(StateID.eStateID_Monster_Diying);
			return;
		}

		if(IsPlayingAnim())
		{
			float fAnimTime = GetAnimTime();
			ProcessAnimEvent(fAnimTime);

			if(fAnimTime > 0.75f)
			{
				if(_HoldDuration > 0.0f)
				{
					// The hold time is passed on again as the float parameter because Hold reads
					// NextStateParam_float.
					_Machine.SetNextStateParam_Float(_HoldDuration);
					SetNextState(StateID.eStateID_Monster_KnockDown_Hold);
				}
				else
				{
					SetNextState(StateID.eStateID_Monster_KnockDown_Stand);
				}
			}
		}
		else
		{
			SetNextState(StateID.eStateID_Monster_KnockDown_Stand);
		}
	}

	
	public override void OnExit()
	{
		base.OnExit();
	}
	
	private void SetAnimationName()
	{
		_AnimationName = _Owner.MonsterAniPrefix + "_knock";
	}
}
