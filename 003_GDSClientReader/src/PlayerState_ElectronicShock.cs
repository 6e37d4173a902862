/*
 * Applies an electric shock as damage over time. On enter it reads damage, duration, multiplier,
 * attacker level and attacker type from the machine's parameters, loops the shock clip, attaches
 * the shock effect and locks rotation. Each frame it reports the remaining time to the owner and
 * deals damage once per second, starting on the first frame. It ends in Dying if the owner dies or
 * in Stand once the time runs out, and OnExit destroys the effect.
 */
using System;
using UnityEngine;

public class PlayerState_ElectronicShock : PlayerState_Base
{
	private float _Duration;

	private float _Demage;

	private float _DotTime;

	private GameObject _Effect;

	private string _AnimationName = string.Empty;

	private int _HitCount = 1;

	private int _AttackerLv = 1;

	private float _DemageMul = 1f;

	private BeatableType _AttackerType = BeatableType.Beatable_Monster;

	public PlayerState_ElectronicShock(FSMSystem<Character> Machine) : base(Machine)
	{
		this.ID = StateID.eStateID_Player_ElectronicShock;
		this._AnimationName = base.GetBasicStateAnimationName(this.ID);
	}

	public override void OnEnter()
	{
		base.OnEnter();
		this._Demage = this._Machine.NextStateParam_float;
		this._Duration = this._Machine.NextStateParam_float2;
		this._DemageMul = this._Machine.NextStateParam_float3;
		this._AttackerLv = this._Machine.NextStateParam_int;
		this._AttackerType = (BeatableType)this._Machine.NextStateParam_int2;
		// The hit count is the duration truncated, so 2.7 seconds gives 2.
		this._HitCount = (int)this._Duration;
		this._DotTime = 0f;
		this.PlayAniamtion_CrossFade(this._AnimationName, true, 0.2f, false, false);
		this.OnEffect();
		this._Owner.EnableRotate(false);
	}

	public void OnEffect()
	{
		this._Effect = this._Owner.CreateEffect(GameController.GetInstance().GetGameEffectPrefabMgr().Effect_StrangeState_PC_ElectronicShock, Vector3.zero, true, string.Empty);
	}

	public void OffEffect()
	{
		UnityEngine.Object.DestroyImmediate(this._Effect);
	}

	public override void OnExit()
	{
		this.OffEffect();
		base.OnExit();
	}

	public override void OnUpdate()
	{
		bool flag = false;
		this._Duration -= Time.deltaTime;
		this._Owner.StateRemainTime(this._Duration);
		// Damage is dealt before the death check, so a tick that kills the owner leads to Dying on
		// the same frame.
		this.ProcessDot();
		if (this.CheckDead())
		{
			this.SetNextState(StateID.eStateID_Player_Dying);
		}
		else
		{
			if (this._Duration < 0f)
			{
				flag = true;
			}
			if (flag)
			{
				this.SetNextState(StateID.eStateID_Player_Stand);
			}
		}
	}

	protected void ProcessDot()
	{
		this._DotTime -= Time.deltaTime;
		if (this._DotTime <= 0f)
		{
			this.GetOwnerStatus().TakeDamage(this._Demage, this._HitCount, this._AttackerLv, this._DemageMul, this._AttackerType);
			this._DotTime = 1f;
		}
	}
}
