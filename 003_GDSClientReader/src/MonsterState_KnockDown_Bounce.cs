/*
 * Bounce state: it stops all animation on entry and moves to KnockDown_Stand after a fixed one
 * second, whatever the animation is doing.
 */
using UnityEngine;

public class MonsterState_KnockDown_Bounce : MonsterState_Base
{
	string _AnimationName;
	
	private float _HoldDuration		= 0;
	private float _ProcessTime		= 0;

	private bool _bSecondAni		= false;


	public MonsterState_KnockDown_Bounce(FSMSystem<Character> Machine) : base(Machine) 
	{
		ID = StateID.eStateID_Monster_KnockDown_Bounce;
	}

	public override void OnEnter()
	{
		base.OnEnter();

		SetAnimationName();
		// Stopping the animation leaves the monster still for the bounce; no clip is played in its
		// place.
		_Animation.Stop();

		_ProcessTime = 0.0f;
		_bSecondAni = false;
	}

	public override void OnUpdate()
	{
		base.OnUpdate();

		bool bChangeState = false;

		// The timer starts from zero on each entry; at 60 fps the switch comes on about the 61st
		// frame.
		_ProcessTime += Time.deltaTime;

		if (_ProcessTime > 1.0f)
		{
			bChangeState = true;
		}

		if (bChangeState)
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
		_AnimationName = _Owner.MonsterAniPrefix + "_knockhold";
	}
}
