/*
 * Scripted hold state. It plays an animation supplied through the machine parameters and, once
 * that animation stops and no wait is active, switches to a state chosen by the caller and runs an
 * optional follow-up action.
 */
using UnityEngine;

public class MonsterState_Dummy : MonsterState_Base
{
	public enum DummyAction
	{
		DA_NONE				= 0x00,
		DA_OFF_INVINCIBLE	= 0x01,
	}

	string _AnimationName;
	StateID _CurState;
	bool _Loop;

	DummyAction _Action		= DummyAction.DA_NONE;

	public MonsterState_Dummy(FSMSystem<Character> Machine) : base(Machine) 
	{
		ID = StateID.eStateID_Monster_Dummy;
	}

	public override void OnEnter()
	{
		base.OnEnter();

		// Four parameters are consumed: the animation name (string), looping (bool), the state to
		// return to (int) and the action (float cast to the enum), so 1.0 selects
		// DA_OFF_INVINCIBLE.
		_AnimationName	= _Machine.NextStateParam_string;
		_Loop			= _Machine.NextStateParam_bool;
		_CurState		= (StateID)_Machine.NextStateParam_int;
		_Action			= (DummyAction)_Machine.NextStateParam_float;

		// An empty name falls back to the monster's basic animation.
		if(_AnimationName.Length <= 0)
		{
			_AnimationName = _Owner.MonsterAniPrefix + "_basic";
		}

		PlayAniamtion_CrossFade(_AnimationName, _Loop, 0.2f);
	}

	public override void OnUpdate()
	{
		base.OnUpdate();

		// While waiting, neither the animation end nor the action is checked.
		if(IsWait())
			return;

		if(false == IsPlayingAnim())
		{
			SetNextState(_CurState);
			RunAction();
		}
	}
	
	public override void OnExit()
	{
		base.OnExit();
	}

	private void RunAction()
	{
		// Shows the HP bar again, removes invincibility, and clears the action so it cannot
		// repeat.
		if(_Action == DummyAction.DA_OFF_INVINCIBLE)
		{
			_Owner.SetHideHP(false);
			_Owner.SetInvincible(false);

			_Action = DummyAction.DA_NONE;
		}
	}
}
