using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Skill button slot that NetPlayerAI_SelectBehavior treats as the defensive skill.
/// </summary>
public enum NetPlayer_SkillType
{
	DEFENSE = 2,
}

//------------------------------------------------------------------------------------------------
// Tuning blocks of NetPlayerAIData, filled in the NetPlayerAIDatabase prefab.

[System.Serializable]
public class NetPlayerAI_Data_ChangeChar
{
	public float UnderHpRatio = 0.3f;	// 이 비율 이하면 교체
	public float ChangeCoolTime = 60f;	// 교체는 정책상 1분에 1회
}

[System.Serializable]
public class NetPlayerAI_Data_ChaseData
{
	public float MaxChaseTime = 5f;		// 이 시간 안에 못 붙으면 다시 판단
}

[System.Serializable]
public class NetPlayerAI_AtkRatioData
{
	public float SkillRatio = 0.3f;		// 공격 중 스킬을 쓸 확률
}

[System.Serializable]
public class NetPlayerAI_ReadFaceData
{
	public float MinTime = 1f;
	public float MaxTime = 2f;
}

[System.Serializable]
public class NetPlayerAI_EscapeData
{
	public float MinTime = 1f;
	public float MaxTime = 2f;
	public float Distance = 6f;			// 적에게서 이만큼 떨어지면 끝
}

/// <summary>
/// Relative weights of the behaviours SelectBehavior draws from.
/// </summary>
[System.Serializable]
public class NetPlayerAI_BehaviorRatioData
{
	public float SpaceOutRatio;
	public float DefenseRatio;
	public float EscapeRatio;
	public float ReadFaceRatio;
	public float AttackRatio;

	public NetPlayerAI_BehaviorRatioData()
	{
	}

	public NetPlayerAI_BehaviorRatioData(NetPlayerAI_BehaviorRatioData src)
	{
		if (src == null)
			return;

		SpaceOutRatio = src.SpaceOutRatio;
		DefenseRatio = src.DefenseRatio;
		EscapeRatio = src.EscapeRatio;
		ReadFaceRatio = src.ReadFaceRatio;
		AttackRatio = src.AttackRatio;
	}
}

[System.Serializable]
public class NetPlayerAI_CharBehaviorData
{
	public GDE_ClassType ClassType;
	public NetPlayerAI_BehaviorRatioData ratioDatas_High;	// 내 체력 비율이 상대보다 높을 때
	public NetPlayerAI_BehaviorRatioData ratioDatas_Low;
}

[System.Serializable]
public class NetPlayerAI_AtkCountOverBehaviorData
{
	public float AtkCountOver;							// 초당 피격 수가 이 이상이면
	public NetPlayerAI_BehaviorRatioData ratioDatas;
}

[System.Serializable]
public class NetPlayerAI_EnemyDownBehaviorData
{
	public float UnderHpRatio = 0.3f;
	public NetPlayerAI_BehaviorRatioData ratioDatas;
}

[System.Serializable]
public class NetPlayerAI_SelectBehaviorData
{
	public NetPlayerAI_CharBehaviorData[] charDatas;
	public NetPlayerAI_EnemyDownBehaviorData EnemyDownData;
	public NetPlayerAI_AtkCountOverBehaviorData[] atkCntOVerDatas;
}

//------------------------------------------------------------------------------------------------
// States

/// <summary>
/// Swaps in another character when the active one is low on HP, at most once per ChangeCoolTime,
/// then goes on to SelectBehavior.
/// </summary>
public class NetPlayerAI_CheckHpForChangeChar : Common_Base
{
	private NetPlayerAI_Data_ChangeChar _Data = null;
	private float _LastChangeTime = float.MinValue;

	public NetPlayerAI_CheckHpForChangeChar(FSMSystem<Character> Machine) : base(Machine)
	{
		ID = StateID.eStateID_NetPlayerAI_CheckForChangeChar;
	}

	public override void SetData()
	{
		NetPlayerAIData refData = GetAIData<NetPlayerAIData>();
		_Data = (refData != null) ? refData.data_CheckHpForChangeChar : null;
	}

	public override void OnUpdate()
	{
		base.OnUpdate();

		Player pc = GetActivePlayer();
		if (pc != null && _Data != null && pc.IsAlive()
			&& pc.GetHPRatio() <= _Data.UnderHpRatio
			&& Time.time - _LastChangeTime >= _Data.ChangeCoolTime)
		{
			PlayerUnit unit = CurAIFSM.GetPlayerUnit();
			GDE_ClassType next = unit.GetReplaceablePlayer_ForAutoPlay();
			if (next != GDE_ClassType.GDE_Class_None)
			{
				unit.SetActivePlayer(next);
				_LastChangeTime = Time.time;
				SetNextState(StateID.eStateID_NetPlayerAI_Ready);
				return;
			}
		}

		SetNextState(StateID.eStateID_NetPlayerAI_SelectBehavior);
	}
}

/// <summary>
/// Runs at the nearest enemy until it is in reach (then Combat), or gives up after MaxChaseTime.
/// </summary>
public class NetPlayerAI_Chase : Common_MovingBase
{
	private Beatable _Target = null;
	private float _Timer = 0f;
	private float _MaxTime = 5f;

	public NetPlayerAI_Chase(FSMSystem<Character> Machine) : base(Machine)
	{
		ID = StateID.eStateID_NetPlayerAI_Chase;
	}

	public override void SetData()
	{
		NetPlayerAIData refData = GetAIData<NetPlayerAIData>();
		_MaxTime = (refData != null && refData.data_Chase != null) ? refData.data_Chase.MaxChaseTime : 5f;
	}

	public override void OnEnter()
	{
		base.OnEnter();
		_Timer = 0f;
		_Target = GetNearestEnemy();
	}

	public override void OnExit()
	{
		_Target = null;
		base.OnExit();
	}

	public override void OnUpdate()
	{
		base.OnUpdate();

		if (_Target == null || !_Target.IsTargetable() || GetActivePlayer() == null)
		{
			SetNextState(StateID.eStateID_NetPlayerAI_Ready);
			return;
		}

		_Timer += Time.deltaTime;
		if (_Timer > _MaxTime)
		{
			SetNextState(StateID.eStateID_NetPlayerAI_Ready);
			return;
		}

		Vector3 vTargetPos = _Target.GetBeatablePos();
		if (GetDistance(vTargetPos) > GetAttackRange() + _Target.GetBoundingRadius())
		{
			if (_Target.GetBoundsSize() != Vector3.zero)
				vTargetPos.y -= _Target.GetBoundsSize().y * 0.5f;

			UpdateNav(vTargetPos);
			GoMoving(GetNextPosition());
		}
		else
		{
			SetLookAt(_Target.GetCurrentPosition());
			SetNextState(StateID.eStateID_NetPlayerAI_Combat);
		}
	}
}

/// <summary>
/// One attack: a random ready offensive skill with probability SkillRatio, otherwise a combo the
/// stamina allows; then waits until the player is idle again and goes back to Ready.
/// </summary>
public class NetPlayerAI_Combat : Common_AttackBase
{
	private float _SkillRatio = 0.3f;
	private bool _Ordered = false;
	private List<string> _tmp_ComboList = new List<string>();

	public NetPlayerAI_Combat(FSMSystem<Character> Machine) : base(Machine)
	{
		ID = StateID.eStateID_NetPlayerAI_Combat;
	}

	public override void SetData()
	{
		NetPlayerAIData refData = GetAIData<NetPlayerAIData>();
		_SkillRatio = (refData != null && refData.data_Atk != null) ? refData.data_Atk.SkillRatio : 0.3f;
	}

	public override void OnEnter()
	{
		base.OnEnter();
		_Ordered = false;
	}

	public override void OnUpdate()
	{
		base.OnUpdate();

		Player pc = GetActivePlayer();
		if (pc == null || !pc.IsAlive())
		{
			SetNextState(StateID.eStateID_NetPlayerAI_Ready);
			return;
		}

		if (_Ordered == false)
		{
			if (IsIdle() == false)
				return;

			Beatable target = GetNearestEnemy();
			if (target != null)
				SetLookAt(target.GetCurrentPosition());

			int skill = (Random.Range(0f, 1f) < _SkillRatio) ? SelRandSkill(false) : -1;
			if (skill >= 0)
				pc.SkillManager.UseSkill(skill);
			else
				pc.ComboProcessor.AddComboAttackForAI(SelectCombo(pc));

			_Ordered = true;
			return;
		}

		// Back to Ready once the ordered attack has played out.
		if (IsIdle())
			SetNextState(StateID.eStateID_NetPlayerAI_Ready);
	}

	/// <summary>
	/// Same pick as the auto combat: one of the longer sequences if its stamina (cost plus level
	/// minus one) is there, else the basic "xxx".
	/// </summary>
	private string SelectCombo(Player pc)
	{
		_tmp_ComboList.Clear();
		pc.ComboProcessor.GetAllComboSequence(ref _tmp_ComboList);
		if (_tmp_ComboList.Count > 3)
		{
			string combo = _tmp_ComboList[Random.Range(0, _tmp_ComboList.Count - 2) + 2];
			ComboDefineManager.ComboInfo info = pc.ComboProcessor.GetComboInfo(combo);
			if (info != null && info.Skill != null && info.Skill.Stamina + pc.GetLv() - 1 <= pc.GetCurrentStamina())
				return combo;
		}
		return "xxx";
	}
}

/// <summary>
/// Uses the defensive skill slot and waits for it to finish.
/// </summary>
public class NetPlayerAI_Defense : Common_Base
{
	private bool _Ordered = false;

	public NetPlayerAI_Defense(FSMSystem<Character> Machine) : base(Machine)
	{
		ID = StateID.eStateID_NetPlayerAI_Defense;
	}

	public override void OnEnter()
	{
		base.OnEnter();
		_Ordered = false;
	}

	public override void OnUpdate()
	{
		base.OnUpdate();

		Player pc = GetActivePlayer();
		if (pc == null || !pc.IsAlive())
		{
			SetNextState(StateID.eStateID_NetPlayerAI_Ready);
			return;
		}

		if (_Ordered == false)
		{
			if (IsIdle() == false)
				return;

			Beatable target = GetNearestEnemy();
			if (target != null)
				SetLookAt(target.GetCurrentPosition());

			pc.SkillManager.UseSkill((int)NetPlayer_SkillType.DEFENSE);
			_Ordered = true;
			return;
		}

		if (IsIdle())
			SetNextState(StateID.eStateID_NetPlayerAI_Ready);
	}
}

/// <summary>
/// Backs away from the nearest enemy (rolling first when it can) until Distance is reached or the
/// drawn time runs out.
/// </summary>
public class NetPlayerAI_Escape : Common_MovingBase
{
	private float _Timer = 0f;
	private float _Distance = 6f;

	public NetPlayerAI_Escape(FSMSystem<Character> Machine) : base(Machine)
	{
		ID = StateID.eStateID_NetPlayerAI_Escape;
	}

	public override void SetData()
	{
		NetPlayerAIData refData = GetAIData<NetPlayerAIData>();
		NetPlayerAI_EscapeData data = (refData != null) ? refData.EscapeData : null;
		if (data != null)
		{
			_Timer = Random.Range(data.MinTime, data.MaxTime);
			_Distance = data.Distance;
		}
		else
		{
			_Timer = 1f;
			_Distance = 6f;
		}
	}

	public override void OnEnter()
	{
		base.OnEnter();

		Player pc = GetActivePlayer();
		Beatable enemy = GetNearestEnemy();
		if (pc != null && enemy != null && pc.SkillManager.CheckRollingAvailable())
		{
			Vector3 away = pc.GetCurrentPosition() - enemy.GetCurrentPosition();
			away.y = 0f;
			if (away.sqrMagnitude > 0.0001f)
				pc.DoRolling(Quaternion.LookRotation(away));
		}
	}

	public override void OnUpdate()
	{
		base.OnUpdate();

		Beatable enemy = GetNearestEnemy();
		_Timer -= Time.deltaTime;
		if (enemy == null || _Timer <= 0f || GetDistance(enemy.GetCurrentPosition()) >= _Distance)
		{
			SetNextState(StateID.eStateID_NetPlayerAI_Ready);
			return;
		}

		if (IsIdle() == false)
			return;

		Vector3 away = GetCurrentPosition() - enemy.GetCurrentPosition();
		away.y = 0f;
		if (away.sqrMagnitude < 0.0001f)
			away = -GetActivePlayer().GetForwardDir();

		Vector3 vGoal = GetCurrentPosition() + away.normalized * _Distance;
		UpdateNav(vGoal);
		GoMoving(GetNextPosition());
	}
}

/// <summary>
/// Stands facing the nearest enemy for a drawn time; an enemy that comes into reach is answered
/// with Combat.
/// </summary>
public class NetPlayerAI_ReadFace : Common_AttackBase
{
	private float _Timer = 0f;

	public NetPlayerAI_ReadFace(FSMSystem<Character> Machine) : base(Machine)
	{
		ID = StateID.eStateID_NetPlayerAI_ReadFace;
	}

	public override void SetData()
	{
		NetPlayerAIData refData = GetAIData<NetPlayerAIData>();
		NetPlayerAI_ReadFaceData data = (refData != null) ? refData.ReadFaceData : null;
		_Timer = (data != null) ? Random.Range(data.MinTime, data.MaxTime) : 1f;
	}

	public override void OnUpdate()
	{
		base.OnUpdate();

		Beatable enemy = GetNearestEnemy();
		_Timer -= Time.deltaTime;
		if (enemy == null || _Timer <= 0f)
		{
			SetNextState(StateID.eStateID_NetPlayerAI_Ready);
			return;
		}

		if (IsIdle())
			SetLookAt(enemy.GetCurrentPosition());

		Player pc = GetActivePlayer();
		Vector3 vEnemy = enemy.GetCurrentPosition();
		Vector3 vMine = GetCurrentPosition();
		vEnemy.y = vMine.y;
		if (pc != null && Vector3.Distance(vEnemy, vMine) <= pc.GetBoundingRadius() + enemy.GetBoundingRadius() + 1.5f)
		{
			SetNextState(StateID.eStateID_NetPlayerAI_Combat);
		}
	}
}
