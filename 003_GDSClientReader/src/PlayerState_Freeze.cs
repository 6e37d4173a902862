/*
 * Freezes the player for the time given in the machine's float parameter. The freeze clip loops at
 * near-zero speed so the pose holds, the frozen effect is attached and rotation is locked. The
 * remaining time is reported each frame, and the state returns to Stand once it drops below zero.
 * On exit the frozen effect is destroyed at once, and a hit effect is spawned and removed after
 * 1.5 seconds.
 */
using System;
using UnityEngine;

public class PlayerState_Freeze : PlayerState_Base
{
	private float _Duration;

	private bool bUseStandAnim;

	private GameObject _Effect;

	private string _AnimationName = string.Empty;

	public PlayerState_Freeze(FSMSystem<Character> Machine) : base(Machine)
	{
		this.ID = StateID.eStateID_Player_Freeze;
	}

	public override void OnEnter()
	{
		base.OnEnter();
		this.bUseStandAnim = false;
		this._Duration = this._Machine.NextStateParam_float;
		this._AnimationName = base.GetBasicStateAnimationName(StateID.eStateID_Player_Freeze);
		this.PlayAniamtion_CrossFade(this._AnimationName, true, 0.2f, false, false);
		this.SetAnimSpeed(this._AnimationName, 0.001f);
		this.OnEffect();
		this._Owner.EnableRotate(false);
	}

	public void OnEffect()
	{
		this._Effect = this._Owner.CreateEffect(GameController.GetInstance().GetGameEffectPrefabMgr().Effect_StrangeState_PC_Frozen, Vector3.zero, true, string.Empty);
	}

	public void OffEffect()
	{
		UnityEngine.Object.DestroyImmediate(this._Effect);
	}

	public void OnAfterEffect()
	{
		GameObject gameObject = this._Owner.CreateEffect(GameController.GetInstance().GetGameEffectPrefabMgr().Effect_StrangeState_PC_Frozen_Hit, Vector3.zero, false, string.Empty);
		UnityEngine.Object.Destroy(gameObject, 1.5f);
	}

	public override void OnExit()
	{
		this.OffEffect();
		this.OnAfterEffect();
		base.OnExit();
	}

	public override void OnUpdate()
	{
		bool flag = false;
		this._Duration -= Time.deltaTime;
		this._Owner.StateRemainTime(this._Duration);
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
