/*
 * Chases the player with a NavMeshAgent that only plans the path; each frame the agent's velocity
 * is fed into the owner's own delta movement. Each update checks, in priority order, pause, death,
 * attack range and being stuck, and switches to ReadyAttack, Diying, ReadyAttack or Return. If
 * none of these apply, it refreshes the move speed and the destination. Stuck detection samples
 * the position every three seconds.
 */
using UnityEngine;

public class MonsterState_Chase : MonsterState_Base {

	string _AnimationName;

	/// <summary>
	/// Stuck rule: if the monster moved less than CheckMoving units within CheckTime seconds, it
	/// counts as stuck.
	/// </summary>
	private const float CheckTime		= 3.0f;
	private const float CheckMoving		= 1.0f;
	private float fMoveTime				= 0.0f;
	private Vector3 vCheckPos			= Vector3.zero;

	public MonsterState_Chase(FSMSystem<Character> Machine) : base(Machine) 
	{
		ID = StateID.eStateID_Monster_Chase;
	}

	public override void OnEnter()
	{
		base.OnEnter();

		SetAnimationName();
		PlayAniamtion_CrossFade(_AnimationName, true, 0.2f);

		CheckMoveSpeedDown();

		_Owner.NavAgent.SetDestination(GetPlayer().GetCurrentPosition());
		// updatePosition is off, so the agent does not move the transform; AddDeltaMoveingBelocity
		// in OnUpdate does the moving.
		_Owner.NavAgent.updatePosition = false;
		_Owner.NavAgent.updateRotation = true;
		_Owner.NavAgent.velocity = Vector3.zero;

		InitCheckStuck();
	}

	public override void OnUpdate()
	{
		base.OnUpdate();

		if(IsPause())
		{
			SetNextState(StateID.eStateID_Monster_ReadyAttack);
		}
		else if(CheckDead())
		{
			SetNextState(StateID.eStateID_Monster_Diying);
		}
		else if (ThinkAttack())
		{
			SetNextState(StateID.eStateID_Monster_ReadyAttack);
		}
		else if(CheckStuck())
		{
			SetNextState(StateID.eStateID_Monster_Return);
		}
		else
		{
			CheckMoveSpeedDown();

			_Owner.NavAgent.SetDestination(GetPlayer().GetCurrentPosition());
			_Owner.AddDeltaMoveingBelocity(_Owner.NavAgent.velocity);
		}
	}

	public override void OnExit()
	{
		SetAnimSpeed(_AnimationName, 1.0f);
		_Owner.NavAgent.Stop();

		base.OnExit();
	}

	private void InitCheckStuck()
	{
		fMoveTime = 0.0f;
		vCheckPos = _Owner.transform.position;
	}

	/// <summary>
	/// fMoveTime accumulates until it passes 3 s. The position is then compared with the last
	/// sample and resampled whatever the result. For example, moving 0.4 units in 3.1 s returns
	/// true and sends the monster to Return.
	/// </summary>
	private bool CheckStuck()
	{
		fMoveTime += Time.deltaTime;
		if(fMoveTime > CheckTime)
		{
			float fDist = (vCheckPos - _Owner.transform.position).magnitude;

			InitCheckStuck();

			if(fDist < CheckMoving)
			{
				return true;
			}
		}

		return false;
	}

	private void SetAnimationName()
	{
		_AnimationName = _Owner.MonsterAniPrefix + "_walk";
	}

	private bool ThinkAttack()
	{
		float reservedActionAttackRange = _Owner.GetBrain().GetReservedActionAttackRange();
		if (Vector3.Distance(GetPlayer().GetCurrentPosition(), _Owner.GetCurrentPosition()) < reservedActionAttackRange)
		{
			return true;
		}

		return false;
	}

	/// <summary>
	/// With a move-down buff, the nav speed also includes MoveSpeedRatio; for example, default 4,
	/// ratio 0.5 and global adjust 1 give 2. Without the buff the ratio is left out of the speed.
	/// The walk animation speed uses MoveSpeedRatio in both branches.
	/// </summary>
	private void CheckMoveSpeedDown()
	{
		if (GetOwnerStatus().BuffMgr.HasBuff(BuffType.Chracter_MoveDown))
		{
			_Owner.NavAgent.speed = _Owner.GetDefaultMoveSpeed() * GetOwnerStatus().MoveSpeedRatio * _Machine.Owner.GlobalAnimSpeedAdjust;
			SetAnimSpeed(_AnimationName, GetOwnerStatus().MoveSpeedRatio);
		}
		else
		{
			_Owner.NavAgent.speed = _Owner.GetDefaultMoveSpeed() * _Machine.Owner.GlobalAnimSpeedAdjust;
			SetAnimSpeed(_AnimationName, GetOwnerStatus().MoveSpeedRatio);
		}
	}
}
