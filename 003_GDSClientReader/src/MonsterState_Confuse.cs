/*
 * Confuses the monster: it loops the stun animation and attaches a confuse effect just above the
 * owner's hp_offset for a time passed in the machine's float parameter. It moves to Diying on
 * death, or to ReadyAttack when the time runs out, and destroys the effect on exit.
 */
using UnityEngine;

public class MonsterState_Confuse : MonsterState_Base
{
	string _AnimationName;
	private float _StunTime		= -1.0f;

	GameObject _Effect			= null;

	public MonsterState_Confuse(FSMSystem<Character> Machine) : base(Machine) 
	{
		ID = StateID.eStateID_Monster_Confuse;
	}
	
	public override void OnEnter()
	{
		base.OnEnter();
		
		// The duration must be set in NextStateParam_float by whoever requests this state; it
		// counts down each frame.
		_StunTime = _Machine.NextStateParam_float;

		SetAnimationName();
		PlayAniamtion_CrossFade(_AnimationName, true, 0.2f);

		GameObject prefab = GameController.GetInstance().GetGameEffectPrefabMgr().MonsterConfuse;

		// A missing prefab only logs an error, and the state still runs without an effect.
		if(prefab)
		{
			_Effect = _Owner.CreateEffect(prefab, _Owner.hp_offset + Vector3.up * 0.1f, true);
		}
		else
		{
			Debug.LogError("MonsterState_Stun ==> Could not found prefab .. Check GameEffectPrefabManager ..");
		}
	}
	
	public override void OnUpdate()
	{
		base.OnUpdate();
		
		_StunTime -= Time.deltaTime;
		
		if(CheckDead())
		{
			SetNextState(StateID.eStateID_Monster_Diying);
		}
		else if(_StunTime < 0)
		{
			SetNextState(StateID.eStateID_Monster_ReadyAttack);

		}
	}
	
	public override void OnExit()
	{
		Object.Destroy(_Effect);

		base.OnExit();
	}
	
	private void SetAnimationName()
	{
		_AnimationName = _Owner.MonsterAniPrefix + "_stun";
	}
}
