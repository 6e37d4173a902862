/*
 * Base for player states. It casts the machine's owner to Player and gives subclasses helpers for
 * per-frame animation events, animation names by state, hit sounds, a cone hit test, a radius
 * search and a priority target pick. Entry releases the skill-ready unbeatable flag and exit
 * disables rotation, so subclasses set unbeatable after calling base.OnEnter. The hit test and the
 * target pick both clear and refill _TmpMonsterList, as does the radius search when handed it, so
 * each call overwrites what the previous one left.
 */
using UnityEngine;
using System.Collections.Generic;

public class PlayerState_Base : CharacterStateBase
{
	/// <summary>
	/// Null when the machine's owner is not a Player; in that case only an error is logged.
	/// </summary>
	protected Player _Owner;

	// 타겟리스트 쓰는 곳.. 콤보 히트.
	protected List<Beatable> _TmpMonsterList = new List<Beatable>();

	public PlayerState_Base(FSMSystem<Character> Machine)
		: base(Machine)
	{
		_Owner = _Machine.Owner as Player;
		if (!_Owner)
		{
			Debug.LogError("PlayerState_Base.PlayerState_Base ==> Could not found << Player >> component!!!");
		}
	}

	public override void OnEnter()
	{
		_Owner.ReleaseUnbeatableForSkillReady();
		base.OnEnter();
	}

	public override void OnExit()
	{
		_Owner.EnableRotate(false);

		base.OnExit();
	}

	// ChracterSerial로 캐릭터를 찾아준다..
	protected Character GetCharacterFromSerial(uint ChracterSerial)
	{
		return BeatableManager.GetInstance().FindBeatable(ChracterSerial) as Character;
	}


	protected bool CheckDead()
	{
		// 체크만 한다.. (대미지 조건... )
		if (false == _Owner.IsAlive())
		{
			return true;
		}
		return false;
	}

	protected PlayerStatus GetOwnerStatus()
	{
		// 각 상태들에서는.. 읽기용으로만 쓰도록!!!..
		return _Owner.GetPlayerStatus_UseOnlyPlayerState();
	}

	protected void ProcessPlayerEnableRotate(float nomalized_ani_time)
	{
		if (_StateAnimData.DisableRotate == true && nomalized_ani_time > _StateAnimData.DisableRotate_Start && nomalized_ani_time < _StateAnimData.DisableRotate_End)
		{
			_Owner.EnableRotate(false);
		}
		else
		{
			_Owner.EnableRotate(false);//회전을 금지하기로 했으므로 false로 고정합니다.
		}
	}

	// 각 상태 OnUpdate에서...
	protected void ProcessAnimEvent(float anitime, float MovingSpeedAdjustFactor = 1.0f)
	{
		// Each handler gets the same normalized time; only the moving step gets the speed factor.
		// Hit marks are handled first in each frame.
		ProcessHitMark(anitime);
		ProcessStateAnimSpeed(anitime);
		ProcessStateMoving(anitime, MovingSpeedAdjustFactor);
		ProcessPlayerEnableRotate(anitime);
		ProcessAnimEffectAndSound(anitime);
		ProcessAnimEffectObject(anitime);
	}

	protected string GetBasicStateAnimationName(StateID state)
	{
		// Builds the clip name from the owner's animation prefix plus a fixed suffix. The Shooter
		// class under a HealOfTime buff gets alternate stand and run clips, Freeze reuses the
		// stand clip, and unlisted states return null.
		string prefix = _Owner.AnimationPrefix;
		switch (state)
		{
		case StateID.eStateID_Player_Stand:
			string animation_name = prefix + "basic";
			if (_Owner.GetPlayerClassType() == GDE_ClassType.GDE_Class_Shooter && _Owner.Buff_HasBuff(BuffType.HealOfTime))
			{
				animation_name = prefix + "dug_hidestand";
			}
			return animation_name;
		case StateID.eStateID_Player_Run:
			string run_animation_name = prefix + "run";
			if (_Owner.GetPlayerClassType() == GDE_ClassType.GDE_Class_Shooter && _Owner.Buff_HasBuff(BuffType.HealOfTime))
			{
				run_animation_name = prefix + "dug_hiderun";
			}
			return run_animation_name;
		case StateID.eStateID_Player_Dying:
			return prefix + "die";
		case StateID.eStateID_Player_Struck:
			return prefix + "struck";
		case StateID.eStateID_Player_Stun:
			return prefix + "stun";
		case StateID.eStateID_Player_KnockDown:
			return prefix + "knockdown";
		case StateID.eStateID_Player_ElectronicShock:
			return prefix + "elec_shock";
		case StateID.eStateID_Player_Freeze:
			return prefix + "basic";
		case StateID.eStateID_Player_Victory:
			return prefix + "victory";
		case StateID.eStateID_Player_Victory_Stand:
			return prefix + "victory_stand";
		case StateID.eStateID_Player_Change:
			return prefix + "pc_change";
		case StateID.eStateID_Player_Rolling:
			return prefix + "roll";
		case StateID.eStateID_Player_Defeat:
			return prefix + "defeat";
		case StateID.eStateID_Player_Appear:
			return prefix + "irruption";
		}
		return null;
	}

	protected void CreateHitSound(int nFreshHitCount, int nMetalHitCount, int nRockHitCount, int nSkillID = 0)
	{
		// Plays at most one clip for each material that had any hits, chosen by the owner's class.
		if (nFreshHitCount > 0)
		{
			AudioClip clip = GameController.GetInstance().GetGameEffectPrefabMgr().GetMonsterHitSound(this.GetOwnerStatus().ClassType, MonsterAI.MonsterHitSoundMaterial.Flesh);
			if (clip)
			{
				_Owner.CreateAnimSound(clip, 1.0f, 1.0f);
			}
		}
		if (nMetalHitCount > 0)
		{
			AudioClip clip = GameController.GetInstance().GetGameEffectPrefabMgr().GetMonsterHitSound(this.GetOwnerStatus().ClassType, MonsterAI.MonsterHitSoundMaterial.Metal);
			if (clip)
			{
				_Owner.CreateAnimSound(clip, 1.0f, 1.0f);
			}
		}
		if (nRockHitCount > 0)
		{
			AudioClip clip = GameController.GetInstance().GetGameEffectPrefabMgr().GetMonsterHitSound(this.GetOwnerStatus().ClassType, MonsterAI.MonsterHitSoundMaterial.Rock);
			if (clip)
			{
				_Owner.CreateAnimSound(clip, 1.0f, 1.0f);
			}
		}
	}

	/// <summary>
	/// Keeps targets within reach and inside the attack cone and removes null or untargetable
	/// entries. It iterates from the end so RemoveAt does not shift entries still to be visited.
	/// </summary>
	protected int GetAllAroundCharacter_CheckHit(float attack_range, float attack_angle, ref List<Beatable> ListTargets, bool bUseRaycastRemove =false)
	{
		ListTargets.Clear();

		if (_Owner.GetTargetsGathering(ref ListTargets) == false)
		{
			return 0;
		}

		Vector3 CurPos = _Owner.GetCurrentPosition();
		Vector3 ForwardDir = _Owner.GetForwardDir();
		float OwnerRadius = _Owner.GetBoundingRadius();

		for (int Nth = ListTargets.Count - 1; Nth >= 0; Nth--)
		{
			Beatable t = ListTargets[Nth];
			if (t && t.IsTargetable())
			{
				float TargetRadius = t.GetBoundingRadius();

				Vector3 ArrowToTarget = t.GetBeatablePos() - CurPos;
				ArrowToTarget.y = 0.0f;

				// Targets overlapping the owner, within their radius plus 0.1, are kept without
				// the cone test. This also keeps the square root below from getting a non-positive
				// argument.
				if (ArrowToTarget.magnitude <= TargetRadius + 0.1f )
				{
					//타겟에 너무 붙어 있으면.. 바로 포함.
					continue;
				}

                // Reach is measured edge to edge: attack_range plus both bounding radii.
                if (ArrowToTarget.magnitude < attack_range + OwnerRadius + TargetRadius) // attack_range is radius..원이니까 몬스터 플레이어크기도 합쳐준다... // OwnerRadius + TargetRadius 바꾸지 말기.
				{
					Vector3 Line_MyForward = ForwardDir.normalized;
					Vector3 Line_MyToTarget = ArrowToTarget;

					Line_MyForward.y = 0.0f;
					Line_MyToTarget.y = 0.0f;

					//타겟 경계원에 대한 접선 각도를 공격 각도에 더해서 검사...
					float TargetBoundingRange = t.GetBoundingRadius();
					// Half-angle of the target's circle as seen from the owner, from radius over
					// tangent length. Radius 1 at distance 2 gives atan(1/√3) = 30°, so with
					// attack_angle 90 a target up to 75° off forward is kept.
					float Length_IsBoundingRange2X_DividedBy_Distance = TargetBoundingRange / Mathf.Sqrt(ArrowToTarget.sqrMagnitude - (TargetBoundingRange * TargetBoundingRange) );

					float TealaAngleToLook = Mathf.Atan(Length_IsBoundingRange2X_DividedBy_Distance) * Mathf.Rad2Deg;

					float fLetfAndRightAngle = Vector3.Angle(Line_MyForward.normalized, Line_MyToTarget.normalized);
					if ( Mathf.Abs(fLetfAndRightAngle) <= (attack_angle * 0.5f + TealaAngleToLook) )
					{						
						continue;
					}
				}
			}
			ListTargets.RemoveAt(Nth);
		}

		if(bUseRaycastRemove)
		{		
			// Each ray starts one unit above a target and runs toward the owner; hitting a
			// Monster-layer collider on the way removes that target.
			Vector3 StartPos = _Owner.GetCurrentPosition() + Vector3.up;

			RaycastHit HitInfoInstance;

			int MonsterLayer = LayerMask.NameToLayer("Monster");
			for (int Nth = ListTargets.Count - 1; Nth >  0 ; Nth--)
			{
				Vector3 EndPos = ListTargets[Nth].GetBeatablePos() + Vector3.up;
				Vector3 OwnerDir = (StartPos - EndPos).normalized;
				
				if ( Physics.Raycast(EndPos, OwnerDir, out HitInfoInstance, Vector3.Distance(StartPos, EndPos)) )
				{
					if (HitInfoInstance.collider.gameObject.layer == MonsterLayer)
					{						
						ListTargets.RemoveAt(Nth);

					}
				}
			}
		}
		return ListTargets.Count;
	}

	/// <summary>
	/// Keeps targetable entries whose edge is within SearchRange, measured as distance minus target
	/// radius: distance 14 with radius 2 passes at range 13.
	/// </summary>
	protected int GetAllAroundCharacter(float SearchRange, ref List<Beatable> ListTargets)
	{
		ListTargets.Clear();

		if (_Owner.GetTargetsGathering(ref ListTargets) == false)
		{
			return 0;
		}

		Vector3 CurPos = _Owner.GetCurrentPosition();

		for (int Nth = ListTargets.Count - 1; Nth >= 0; Nth--)
		{
			Beatable t = ListTargets[Nth];
			if (t && t.IsTargetable())
			{
				float TargetRadius = t.GetBoundingRadius();

				Vector3 ArrowToTarget = t.GetBeatablePos() - CurPos;
				ArrowToTarget.y = 0.0f;

				if (ArrowToTarget.magnitude - TargetRadius <= SearchRange) // SearchRange is radius..
				{
					// 거리가 검색범위 안이면 리턴		
					continue;	
				}
			}
			ListTargets.RemoveAt(Nth);
		}
		return ListTargets.Count;
	}

	protected Beatable GetAttackableTarget(float attackRange, float search_range)
	{
		// The Shooter class keeps its last target while it stays targetable. In the ComboForAI
		// state an environment-object target is replaced, and a new pick is stored back as the
		// last target, even when null.
		if(GetOwnerStatus().ClassType == GDE_ClassType.GDE_Class_Shooter)
		{
			//샷건은 조준유지
			Beatable lastTarget = _Owner.GetLastTargetForGunner();
			
			if(lastTarget && lastTarget.IsTargetable())
			{
				//난사일 경우의 처리..
				if( (_Owner.StateMachine.CurrentStateID == StateID.eStateID_Player_ComboForAI) && (lastTarget.GetBeatableType() == BeatableType.Beatable_EnvObjet))//오브젝트는 지양..
				{
					//새로 찾기
					lastTarget = GetAttackableTarget_ByPriority(search_range, 990.0f);
					_Owner.SetLastTargetForGunner(lastTarget);
					return lastTarget;
				}
				return lastTarget; 
			}
			//새로 찾기
			lastTarget = GetAttackableTarget_ByPriority(search_range, 990.0f);
			_Owner.SetLastTargetForGunner(lastTarget);
			return lastTarget;
		}
		// Other classes pick afresh on every call. The weight argument is 700 here and 990 for the
		// Shooter.
		return GetAttackableTarget_ByPriority(search_range, 700.0f);
	}

	/// <summary>
	/// These variants pass a required target state, an execution check, or a serial to ignore
	/// through to the priority calculation.
	/// </summary>
	protected Beatable GetAttackableTarget_TargetStateCheck(float attackRange, float search_range, StateID targetState)
	{
		return GetAttackableTarget_ByPriority(search_range, 700.0f, targetState);
	}

    protected Beatable GetAttackableTarget_ForExecution(float attackRange, float search_range)
    {
        return GetAttackableTarget_ByPriority(search_range, 700.0f, StateID.eStateID_NULL, true);
    }

    protected Beatable GetAttackableTarget_ForLightOfSword(float attackRange, float search_range, int ignoreserial)
    {
        return GetAttackableTarget_ByPriority(search_range, 700.0f, StateID.eStateID_NULL, false, ignoreserial);
    }

	/// <summary>
	/// The highest strictly positive priority wins and ties keep the earlier entry. Null is
	/// returned when no target scores above zero.
	/// </summary>
	private Beatable GetAttackableTarget_ByPriority(float CheckRange, float WeightRange_1000, StateID targetState =0 , bool bCheckExecution = false, int ignoreserial= -1)
	{
		float maxPriority = 0.0f;
		Beatable curTarget = null;

		_TmpMonsterList.Clear();

		if (_Owner.GetTargetsGathering(ref _TmpMonsterList) == false)
		{
			return null;
		}

		for (int Nth = 0; Nth < _TmpMonsterList.Count; Nth++)
		{
			Beatable t = _TmpMonsterList[Nth];

			if (t && t.IsTargetable())
			{
				float fPriority = CalcualteTargetPriority(t, CheckRange, WeightRange_1000, targetState, bCheckExecution, ignoreserial);
				if (fPriority > maxPriority)
				{
					maxPriority = fPriority;
					curTarget = t;
				}
			}
		}
		return curTarget;
	}

	private float CalcualteTargetPriority(Beatable target, float CheckMaxRange, float WeightRange_1000, StateID targetState, bool bCheckExecution, int ignoreserial)
	{
        return PlayerTargetPriorityCalculator.CalcualteTargetPriority(_Owner, target, CheckMaxRange, WeightRange_1000, targetState, bCheckExecution, ignoreserial);
	}
}
