/*
 * Plays the die animation once, turns off the character controller, clears the owner, and hands
 * off to Died when the clip passes 90% or stops playing.
 */
using UnityEngine;

public class MonsterState_Diying : MonsterState_Base
{
	string _AnimationName;

	public MonsterState_Diying(FSMSystem<Character> Machine) : base(Machine) 
	{
		ID = StateID.eStateID_Monster_Diying;
	}

	public override void OnEnter()
	{
		base.OnEnter();
		
		SetAnimationName();
		PlayAniamtion_CrossFade(_AnimationName, false, 0.2f);

		_Owner.SetActive_CharCtrl(false);

		_Owner.DestroyClear();
	}
	
	public override void OnUpdate()
	{
		base.OnUpdate();

		bool bChangeState = false;

		if(IsPlayingAnim())
		{
			float fAnimTime = GetAnimTime();

			// Switching at 0.9 lets Died start before the clip ends; anim events for this frame
			// are still processed.
			if(fAnimTime > 0.9f)
			{
				bChangeState = true;
			}
			
			ProcessAnimEvent(fAnimTime);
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
		_AnimationName = _Owner.MonsterAniPrefix + "_die";
	}
}
