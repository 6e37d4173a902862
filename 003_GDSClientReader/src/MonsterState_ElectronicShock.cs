/*
 * Electric shock status. It plays an elec_shock clip, or the stun clip if the model has none,
 * attaches a shock effect, and deals a damage tick once per second until the duration from the
 * machine parameters runs out. It then goes to ReadyAttack, or to Diying on death. The effect is
 * destroyed immediately on exit.
 */
using UnityEngine;

public class MonsterState_ElectronicShock : MonsterState_Base
{
	private float _Duration		= -1.0f;
	private float _Demage		= -1.0f;
	private float _DotTime		= -1.0f;

	GameObject _Effect			= null;

	private string _AnimationName = string.Empty;
    private int _HitCount = 1;

	public MonsterState_ElectronicShock(FSMSystem<Character> Machine) : base(Machine) 
	{
		ID = StateID.eStateID_Monster_ElectronicShock;
	}
	
	public override void OnEnter()
	{
		base.OnEnter();
		
		// Damage per tick comes from NextStateParam_float and the duration from
		// NextStateParam_float2. _HitCount is the duration truncated to int (3.7 gives 3) and is
		// passed to every TakeDamage call.
		_Demage = _Machine.NextStateParam_float;
		_Duration = _Machine.NextStateParam_float2;
        _HitCount = (int)_Duration;
		// Zero makes the first tick land on the first update.
		_DotTime = 0.0f;

		SetAnimationName();
		PlayAniamtion_CrossFade(_AnimationName, true, 0.2f);
		OnEffect();
	}

	public void OnEffect()
	{
		_Effect = _Owner.CreateEffect(GameController.GetInstance().GetGameEffectPrefabMgr().Effect_StrangeState_Monster_ElectronicShock, Vector3.zero, true);
	}

	public void OffEffect()
	{
		Object.DestroyImmediate(_Effect);
	}
	
	public override void OnExit()
	{
		OffEffect();

		base.OnExit();
	}
	
	public override void OnUpdate()
	{
		base.OnUpdate();

		bool bChangeState = false;

		_Duration -= Time.deltaTime;

		// The tick runs before the death check, so a lethal tick moves the monster to Diying on
		// the same frame.
		ProcessDot();

		if(CheckDead())
		{
			SetNextState(StateID.eStateID_Monster_Diying);
			return;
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

	/// <summary>
	/// Example: a duration of 3.5 gives ticks at about 0, 1, 2 and 3 seconds, four in all, before
	/// the duration drops below zero.
	/// </summary>
	protected void ProcessDot()
	{
		_DotTime -= Time.deltaTime;

		if(_DotTime <= 0.0f)
		{
			GetOwnerStatus().TakeDamage(_Demage, _HitCount, BeatableType.Beatable_None, false);
			_DotTime = 1.0f;
		}
	}

	private void SetAnimationName()
	{
		_AnimationName = _Owner.MonsterAniPrefix + "_elec_shock";
		if(!_Animation.GetClip(_AnimationName))
		{
			_AnimationName = _Owner.MonsterAniPrefix + "_stun";
		}
	}
}
