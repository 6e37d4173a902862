/*
 * Get-up state: it plays knockstand once and returns to ReadyAttack when the clip passes 85% or
 * stops; death at any point sends it to Diying instead.
 */
using UnityEngine;

public class MonsterState_KnockDown_Stand : MonsterState_Base
{
	string _AnimationName;

	public MonsterState_KnockDown_Stand(FSMSystem<Character> Machine) : base(Machine) 
	{
		ID = StateID.eStateID_Monster_KnockDown_Stand;
	}
	
	public override void OnEnter()
	{
		base.OnEnter();

		SetAnimationName();		
		PlayAniamtion_CrossFade(_AnimationName, false, 0.2f);
	}

	public override void OnUpdate()
	{
		base.OnUpdate();

		bool bChangeState = false;

		// Death is checked first, so a monster killed while rising never reaches ReadyAttack.
		if(CheckDead())
		{
			SetNextState(StateID.eStateID_Monster_Diying);
		}
		else
		{
			if(IsPlayingAnim())
			{
				float fAnimTime = GetAnimTime();

				if(fAnimTime > 0.85)
				{
					bChangeState = true;
				}
			}
			else
			{
				bChangeState = true;
			}
		}
		
		if (bChangeState)
		{
			SetNextState(StateID.eStateID_Monster_ReadyAttack);
		}
	}

	
	public override void OnExit()
	{
		base.OnExit();
	}
	
	private void SetAnimationName()
	{
		_AnimationName = _Owner.MonsterAniPrefix + "_knockstand";
	}
}
