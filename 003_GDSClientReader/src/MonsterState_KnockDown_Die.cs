/*
 * Death while knocked down. It plays knockdie, or the normal die clip if the model has none,
 * removes effects attached to bones, and hands off to Died once the clip passes 90% or stops.
 */
using UnityEngine;

public class MonsterState_KnockDown_Die : MonsterState_Base
{
	string _AnimationName;
	
	private float _DurationTime		= 0;
	
	private Vector3 vStartPos		= Vector3.zero;
	
	public MonsterState_KnockDown_Die(FSMSystem<Character> Machine) : base(Machine) 
	{
		ID = StateID.eStateID_Monster_KnockDown_Die;
	}
	
	public override void OnEnter()
	{
		base.OnEnter();
		
		_DurationTime = 0.0f;
		SetAnimationName();
		PlayAniamtion_CrossFade(_AnimationName, false, 0.2f);
		
		vStartPos = _Owner.GetCurrentPosition();

		_Owner.DestroyInBoneEffects();
	}
	
	public override void OnUpdate()
	{
		base.OnUpdate();

		bool bChangeState = false;

		if(IsPlayingAnim())
		{
			float fAnimTime = GetAnimTime();
			ProcessAnimEvent(fAnimTime);

			if(fAnimTime > 0.9f)
			{
				bChangeState = true;
			}
		}
		else
		{
			bChangeState = true;
		}

		if (bChangeState)
		{
			SetNextState(StateID.eStateID_Monster_Died);
		}
	}
	
	public override void OnExit()
	{
		base.OnExit();
	}

	private void SetAnimationName()
	{
		_AnimationName = _Owner.MonsterAniPrefix + "_knockdie";

		// GetClip gives null for a missing clip, and the Unity object test then chooses the die
		// fallback.
		AnimationClip Clip = _Animation.GetClip(_AnimationName);
		if(!Clip)
		{
			_AnimationName = _Owner.MonsterAniPrefix + "_die";
		}
	}
}
