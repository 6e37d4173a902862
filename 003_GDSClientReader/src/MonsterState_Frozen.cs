/*
 * Freezes the monster by holding its basic animation at speed 0.001 and attaching a frozen effect.
 * After the duration from NextStateParam_float it goes to ReadyAttack, or to Diying on death. On
 * exit the frozen effect is removed and a separate Frozen_Hit effect is spawned, which destroys
 * itself after 1.5 seconds.
 */
using UnityEngine;

public class MonsterState_Frozen : MonsterState_Base
{
	private float _Duration		= -1.0f;

	GameObject _Effect			= null;


	private string _AnimationName = string.Empty;

	public MonsterState_Frozen(FSMSystem<Character> Machine) : base(Machine) 
	{
		ID = StateID.eStateID_Monster_Frozen;
	}
	
	public override void OnEnter()
	{
		base.OnEnter();
		
		_Duration = _Machine.NextStateParam_float;

		SetAnimationName();
		PlayAniamtion_CrossFade(_AnimationName, true, 0.2f);
		// At 0.001 speed the pose barely moves; for example, a 1 s clip would need 1000 s to
		// finish.
		SetAnimSpeed(_AnimationName, 0.001f);

		OnEffect();
	}

	public void OnEffect()
	{
		_Effect = _Owner.CreateEffect(GameController.GetInstance().GetGameEffectPrefabMgr().Effect_StrangeState_Monster_Frozen, Vector3.zero, true);
	}

	public void OffEffect()
	{
		Object.DestroyImmediate(_Effect);
	}

	public void OnAfterEffect()
	{
		GameObject afterEffect = _Owner.CreateEffect(GameController.GetInstance().GetGameEffectPrefabMgr().Effect_StrangeState_Monster_Frozen_Hit, Vector3.zero, false);
		// The after effect is not kept in a field, so this timed Destroy is its only cleanup.
		Object.Destroy(afterEffect, 1.5f);
	}
	
	public override void OnExit()
	{
		// The frozen effect is removed first, then the hit effect plays in its place.
		OffEffect();
		OnAfterEffect();
		

		base.OnExit();
	}
	
	public override void OnUpdate()
	{
		base.OnUpdate();

		bool bChangeState = false;
		
		_Duration -= Time.deltaTime;

		
		if(CheckDead())
		{
			SetNextState(StateID.eStateID_Monster_Diying);
		}
		else if(_Duration < 0)
		{
			bChangeState = true;
		}
		
		if(bChangeState)
		{
            SetNextState(StateID.eStateID_Monster_ReadyAttack);
		}
	}

	private void SetAnimationName()
	{
		_AnimationName = _Owner.MonsterAniPrefix + "_basic";
	}
}
