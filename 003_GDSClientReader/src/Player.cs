using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A playable character (Striker, Shooter or Giantic) of a PlayerUnit. The three characters of a
/// unit share the unit's CharacterController: the active one is parented under the unit object
/// and moves it, so position and rotation go to the unit object. HP and stamina live in
/// PlayerStatus, skill slots and cooldowns in SkillManager_Player, combo input in
/// PlayerComboProcessor; the PlayerState_* states drive animation and actions.
/// </summary>
public class Player : Character
{
	/// <summary>
	/// Knock-back distance of a plain monster hit on the player.
	/// </summary>
	public const float NormalAttackPunch = 0.5f;

	/// <summary>
	/// Offset of the head (HP gauge, stun effect) above the feet.
	/// </summary>
	public Vector3 HP_Offset = new Vector3(0f, 2.2f, 0f);

	/// <summary>
	/// Projection shadow and character light objects of the prefab, shown only while active.
	/// </summary>
	public GameObject[] ProjectionShadowAndLights;

	/// <summary>
	/// Time scale while an execution finisher plays (times the current scale).
	/// </summary>
	public float FinishTimeScale = 0.5f;

	public PlayerDesc Description { get; private set; }
	public PlayerAdapter PlayerAdt { get; private set; }
	public PlayerComboProcessor ComboProcessor { get; private set; }
	public SkillManager_Player SkillManager { get; private set; }

	/// <summary>
	/// Set for duels: hits that would knock the character down only hurt it.
	/// </summary>
	public bool PreventKnowDown { get; set; }

	PlayerStatus Status = null;
	GDE_ClassType _ClassType = GDE_ClassType.GDE_Class_None;

	Vector3 _MovingDirection = Vector3.zero;
	bool _EnableRotate = false;
	bool _LockMove = false;
	bool _Disabled = false;
	bool _IsReadyState = true;
	float _StateRemainTime = 0f;
	Beatable _LastTargetForGunner = null;
	Queue<float> _HitTimes = new Queue<float>();

	// 3D UI (world-space gauges under the character)
	HPGauge[] _HPGauges = null;
	StaminaAndCriticalBar[] _StaminaBars = null;
	bool _Active3DUI = true;
	bool _HideHP = false;

	// Looping buff effects
	GameObject _ShieldEffect = null;
	GameObject _HealOfTimeEffect = null;
	GameObject _SteamPackEffect = null;

	bool _FinishCamera = false;
	float _SavedTimeScale = 1f;

	// BeatableManager keeps lists per type, so a type change re-registers under the new one.
	bool _Registered = false;
	bool _UseRegisteredType = false;
	BeatableType _RegisteredType = BeatableType.Beatable_None;

	#region Setup

	/// <summary>
	/// Builds status, skills, combos and states for the character described by desc. The unit's
	/// shared controller becomes this character's controller.
	/// </summary>
	public void InitializeModel(CharacterController controller, PlayerDesc desc, bool bNetPlayer)
	{
		Description = desc;
		_ClassType = (GDE_ClassType)desc.CharInfo.CharacterID;
		_CharController = controller;
		if (_CharController != null)
			_BoundingR = _CharController.radius;

		Status = new PlayerStatus(this, _ClassType, bNetPlayer);
		Status.MoveSpeedRatio = 1f;
		SkillManager = new SkillManager_Player(this);
		ComboProcessor = new PlayerComboProcessor(this);
		ComboProcessor.InitCombo();

		MakeFSM();
		CreateInBoneEffects();

		_HPGauges = GetComponentsInChildren<HPGauge>(true);
		_StaminaBars = GetComponentsInChildren<StaminaAndCriticalBar>(true);
	}

	void MakeFSM()
	{
		StateMachine = new FSMSystem<Character>(this);

		StateMachine.AddState(new PlayerState_Appear(StateMachine));
		StateMachine.AddState(new PlayerState_Stand(StateMachine));
		StateMachine.AddState(new PlayerState_Run(StateMachine));
		StateMachine.AddState(new PlayerState_Rolling(StateMachine));
		StateMachine.AddState(new PlayerState_ComboReturnStand(StateMachine));
		StateMachine.AddState(new PlayerState_ChargeAttack(StateMachine));
		StateMachine.AddState(new PlayerState_Struck(StateMachine));
		StateMachine.AddState(new PlayerState_KnockDown(StateMachine));
		StateMachine.AddState(new PlayerState_Stun(StateMachine));
		StateMachine.AddState(new PlayerState_Freeze(StateMachine));
		StateMachine.AddState(new PlayerState_ElectronicShock(StateMachine));
		StateMachine.AddState(new PlayerState_Diying(StateMachine));
		StateMachine.AddState(new PlayerState_Died(StateMachine));
		StateMachine.AddState(new PlayerState_Change(StateMachine));
		StateMachine.AddState(new PlayerState_Cheer(StateMachine));
		StateMachine.AddState(new PlayerState_Leave(StateMachine));
		StateMachine.AddState(new PlayerState_Victory(StateMachine));
		StateMachine.AddState(new PlayerState_VictoryStand(StateMachine));
		StateMachine.AddState(new PlayerState_Defeat(StateMachine));

		switch (_ClassType)
		{
			case GDE_ClassType.GDE_Class_Striker:
				StateMachine.AddState(new PlayerStateCombo_Striker(StateMachine));
				StateMachine.AddState(new PlayerStateCombo_ForAI(StateMachine));
				StateMachine.AddState(new PlayerState_Execution_Striker(StateMachine));
				StateMachine.AddState(new PlayerState_Execution_Striker_Second(StateMachine));
				StateMachine.AddState(new PlayerState_SkillStriker_RushOfSword(StateMachine));
				StateMachine.AddState(new PlayerState_SkillStriker_RushOfSword_Second(StateMachine));
				StateMachine.AddState(new PlayerState_SkillStriker_LightOfSword(StateMachine));
				StateMachine.AddState(new PlayerState_SkillStriker_LightOfSword_Second(StateMachine));
				StateMachine.AddState(new PlayerState_SkillStriker_LightOfSword_Third(StateMachine));
				StateMachine.AddState(new PlayerState_SkillStriker_EnergyShield(StateMachine));
				break;
			case GDE_ClassType.GDE_Class_Shooter:
				StateMachine.AddState(new PlayerStateCombo_Gunner(StateMachine));
				StateMachine.AddState(new PlayerStateCombo_ForAI(StateMachine));
				StateMachine.AddState(new PlayerState_Execution_Gunner(StateMachine));
				StateMachine.AddState(new PlayerState_SkillGunner_BombSupport(StateMachine));
				StateMachine.AddState(new PlayerState_SkillGunner_Multishot(StateMachine));
				StateMachine.AddState(new PlayerState_SkillGunner_Confuse(StateMachine));
				break;
			case GDE_ClassType.GDE_Class_Giantic:
				StateMachine.AddState(new PlayerStateCombo_Heavy(StateMachine));
				StateMachine.AddState(new PlayerStateCombo_Heavy_ForAI(StateMachine));
				StateMachine.AddState(new PlayerState_Execution_Heavy(StateMachine));
				StateMachine.AddState(new PlayerState_SkillHeavy_CrazyWind(StateMachine));
				StateMachine.AddState(new PlayerState_SkillHeavy_StunCry(StateMachine));
				StateMachine.AddState(new PlayerState_SkillHeavy_SteamPack(StateMachine));
				break;
		}

		StateMachine.Initialize(StateID.eStateID_Player_Stand);
	}

	/// <summary>
	/// Called by PlayerAdapter after the type changed (net or ambush unit).
	/// </summary>
	public void PostSetBeatableType()
	{
		if (_Registered && _RegisteredType != GetBeatableType())
		{
			_UseRegisteredType = true;
			UnregistFromBeatableManager();
			_UseRegisteredType = false;
			RegistToBeatableManager();
		}
	}

	protected override void RegistToBeatableManager()
	{
		if (BeatableManager.IsValid())
		{
			base.RegistToBeatableManager();
			_RegisteredType = GetBeatableType();
			_Registered = true;
		}
	}

	protected override void UnregistFromBeatableManager()
	{
		if (_Registered && BeatableManager.IsValid())
			base.UnregistFromBeatableManager();
		_Registered = false;
	}

	#endregion

	#region Identity

	public override BeatableType GetBeatableType()
	{
		if (_UseRegisteredType)
			return _RegisteredType;
		return (PlayerAdt != null) ? PlayerAdt.GetBeatableType() : BeatableType.Beatable_Player;
	}

	public override BeatableType GetEnemyFlags()
	{
		return (PlayerAdt != null) ? PlayerAdt.GetEnemyFlags() : (BeatableType.Beatable_Monster | BeatableType.Beatable_NetPlayer | BeatableType.Beatable_EnvObjet);
	}

	/// <summary>
	/// The locally controlled character, as opposed to a net opponent or an ambush helper.
	/// </summary>
	public bool IsAvatar()
	{
		return GetBeatableType() == BeatableType.Beatable_Player;
	}

	public GDE_ClassType GetPlayerClassType()
	{
		return _ClassType;
	}

	/// <summary>
	/// Slot of this class in the unit's change cooldowns (class type minus one).
	/// </summary>
	public int GetCharacterIndex()
	{
		return (int)_ClassType - 1;
	}

	/// <summary>
	/// Prefix of the class's animation clips.
	/// </summary>
	public string AnimationPrefix
	{
		get
		{
			switch (_ClassType)
			{
				case GDE_ClassType.GDE_Class_Striker: return "str_";
				case GDE_ClassType.GDE_Class_Shooter: return "dug_";
				case GDE_ClassType.GDE_Class_Giantic: return "gig_";
			}
			return string.Empty;
		}
	}

	public GameObject GetUnitObj()
	{
		return (_CharController != null) ? _CharController.gameObject : gameObject;
	}

	public override bool IsFarAttacker()
	{
		return _ClassType == GDE_ClassType.GDE_Class_Shooter;
	}

	#endregion

	#region Status

	public override Status_Base GetStatus() { return Status; }
	public override SkillManager_Base GetSkillManager() { return SkillManager; }

	public PlayerStatus GetPlayerStatus_UseOnlyPlayerState()
	{
		return Status;
	}

	public override bool IsAlive()
	{
		return Status != null && Status.IsAlive;
	}

	public override bool IsTargetable()
	{
		if (gameObject == null || !gameObject.activeInHierarchy || !IsAlive())
			return false;
		return !Status.UnbeatableForSkillReady;
	}

	public override int GetLv()
	{
		return (Status != null) ? Status.Lv : base.GetLv();
	}

	public override float GetDP()
	{
		return (Status != null) ? Status.DP : 0f;
	}

	public override float GetMoveSpeed()
	{
		return (Status != null) ? Status.RunSpeed * Status.MoveSpeedRatio : 0f;
	}

	public int GetExp() { return Status.Exp; }
	public float GetCurrentHP() { return Status.HP; }
	public float GetMaxHP() { return Status.HP_Max; }
	public float GetCurrentStamina() { return Status.CurrentStamina; }
	public float GetMaxStamina() { return Status.Stamina_Max; }
	public float GetInterruptRate() { return Status.InterruptRate; }
	public float GetExcutionRate() { return Status.ExcutionRate; }

	public float GetHPRatio()
	{
		return (Status != null && Status.HP_Max > 0f) ? Status.HP / Status.HP_Max : 0f;
	}

	public float GetStaminaRatio()
	{
		return (Status != null && Status.Stamina_Max > 0f) ? Status.CurrentStamina / Status.Stamina_Max : 0f;
	}

	public void DecreaseStamina(int amount)
	{
		Status.DecreaseStamina(amount);
	}

	/// <summary>
	/// Starts the 5 s low-stamina mark.
	/// </summary>
	public void StartStaminaCooling()
	{
		SkillManager.StartStaminaCooling();
	}

	public void ApplyIncExcutionRate(float IncExecutionRate)
	{
		Status.ApplyIncExcutionRate(IncExecutionRate);
	}

	public void UnapplyIncExcutionRate()
	{
		Status.UnapplyIncExcutionRate();
	}

	public float GetNormalAttackDamage()
	{
		return Status.CalDmg_Combo();
	}

	/// <summary>
	/// Life steal of a finishing hit: HP_Absorption per mille of the damage dealt.
	/// </summary>
	public void HpAbsorption(int iDamage)
	{
		if (!IsAlive() || iDamage <= 0 || Status.HP_Absorption <= 0f)
			return;

		Status.ApplyBuff_HealOfTime(iDamage * Mathf.Min(Status.HP_Absorption, 1000f) * 0.001f);
	}

	/// <summary>
	/// Recomputes the stats from the description and refills HP and stamina.
	/// </summary>
	public void ResetStatus()
	{
		Status.ResetStatus();
	}

	/// <summary>
	/// Back to a fresh character after a retry or a revival: full stats, no DOT or buff, no
	/// cooldown, standing. A revived character gets the revival invincibility.
	/// </summary>
	public void Reset()
	{
		if (Status == null)
			return;

		bool bRevive = !IsAlive();

		Destory_DotClear();
		Status.BuffMgr.ClearAll();
		ResetStatus();
		SkillManager.ForceCoolZero();
		ComboProcessor.ClearCompositeComboString();

		Stop();
		_MovingDirection = Vector3.zero;
		_LastTargetForGunner = null;
		_StateRemainTime = 0f;
		_HitTimes.Clear();
		SetCharacterController(true);
		StateMachine.SetNextState(StateID.eStateID_Player_Stand, null);

		if (bRevive && gameObject.activeInHierarchy)
		{
			SkillManager.StartUnbeatableTime();
			if (GameController.IsValid() && GameController.GetInstance().GetGameEffectPrefabMgr() != null)
			{
				GameObject eff = CreateEffect(GameController.GetInstance().GetGameEffectPrefabMgr().Effect_PlayerRevive, Vector3.zero, false, string.Empty);
				if (eff)
					Object.Destroy(eff, 2f);
			}
		}
	}

	/// <summary>
	/// Bench (ready) state of the characters that are not active.
	/// </summary>
	public void SetReadyState(bool bReady)
	{
		_IsReadyState = bReady;
	}

	public void Update_ReadyState()
	{
		if (_IsReadyState && Status != null)
			Status.Update_ReadyState();
	}

	public void SetUnbeatableForSkillReady()
	{
		Status.SetUnbeatableForSkillReady();
	}

	public void ReleaseUnbeatableForSkillReady()
	{
		Status.ReleaseUnbeatableForSkillReady();
	}

	/// <summary>
	/// Remaining time of a timed state (freeze, shock), for the condition icons.
	/// </summary>
	public void StateRemainTime(float fRemain)
	{
		_StateRemainTime = Mathf.Max(0f, fRemain);
	}

	public float GetStateRemainTime()
	{
		return _StateRemainTime;
	}

	/// <summary>
	/// Bits of StateUnusualCondition for the current state and DOTs.
	/// </summary>
	public uint GetUnusalConditionValue()
	{
		uint value = 0;
		if (StateMachine != null)
		{
			switch (StateMachine.CurrentStateID)
			{
				case StateID.eStateID_Player_KnockDown: value |= (uint)StateUnusualCondition.E_KNOCK_DOWN; break;
				case StateID.eStateID_Player_Stun: value |= (uint)StateUnusualCondition.E_STUN; break;
				case StateID.eStateID_Player_ElectronicShock: value |= (uint)StateUnusualCondition.E_ELECTRONIC_SHOCK; break;
				case StateID.eStateID_Player_Freeze: value |= (uint)StateUnusualCondition.E_FROZEN; break;
			}
		}
		if (IsDotDamage(GDE_DOT_Type.GDE_DOT_Fire))
			value |= (uint)StateUnusualCondition.E_FIRE;
		if (IsDotDamage(GDE_DOT_Type.GDE_DOT_Poison))
			value |= (uint)StateUnusualCondition.E_POISON;
		return value;
	}

	/// <summary>
	/// Hits taken during the last second.
	/// </summary>
	public int HitCountPerSec
	{
		get
		{
			while (_HitTimes.Count > 0 && Time.time - _HitTimes.Peek() > 1f)
				_HitTimes.Dequeue();
			return _HitTimes.Count;
		}
	}

	#endregion

	#region Control

	/// <summary>
	/// Locks out movement, turning and new actions (pauses, duel countdown, results).
	/// </summary>
	public void LockMove(bool bLock)
	{
		_LockMove = bLock;
		if (bLock)
			_MovingDirection = Vector3.zero;
	}

	public bool IsLock()
	{
		return _LockMove || _Disabled;
	}

	/// <summary>
	/// Held (disabled) by a cutscene or a clear until OnEnable.
	/// </summary>
	public void OnDisable()
	{
		_Disabled = true;
		_MovingDirection = Vector3.zero;
		if (StateMachine != null)
			Stop();
		SetActive3DUI(false);
	}

	public void OnEnable()
	{
		_Disabled = false;
		SetActive3DUI(true);
	}

	/// <summary>
	/// Input may turn the character only while enabled (the Run state enables it).
	/// </summary>
	public void EnableRotate(bool bEnable)
	{
		_EnableRotate = bEnable;
	}

	/// <summary>
	/// Turns the character unless locked; bForce turns it even while rotation is disabled.
	/// </summary>
	public void SetPlayerRotation(Quaternion qRot, bool bForce)
	{
		if (IsLock())
			return;
		if (_EnableRotate || bForce)
			SetRotation(qRot);
	}

	/// <summary>
	/// Movement input, flattened and normalized; the Run state moves along it at the run speed and
	/// clears it every frame.
	/// </summary>
	public void SetMovingDirection(Vector3 vDir)
	{
		vDir.y = 0f;
		_MovingDirection = (IsLock() || vDir.sqrMagnitude < 0.000001f) ? Vector3.zero : vDir.normalized;
	}

	public Vector3 GetMovingDirection()
	{
		return _MovingDirection;
	}

	public override void SetPosition(Vector3 vPos)
	{
		if (_CharController != null)
			_CharController.transform.position = vPos;
		base.SetPosition(vPos);
	}

	public override void SetRotation(Quaternion qRot)
	{
		if (_CharController != null)
			_CharController.transform.rotation = qRot;
		base.SetRotation(qRot);
	}

	public override void LookAt(Vector3 vPos)
	{
		Vector3 dir = vPos - GetCurrentPosition();
		if (dir.sqrMagnitude > 0.000001f)
			SetRotation(Quaternion.LookRotation(dir));
	}

	public void SetCharacterController(bool bEnable)
	{
		SetActive_CharCtrl(bEnable);
	}

	/// <summary>
	/// Puts the character at the entrance of the room the stage just entered.
	/// </summary>
	public void StartRoundMove()
	{
		Stop();
		_MovingDirection = Vector3.zero;

		if (!GameController.IsValid() || GameController.GetInstance().gameStageMgr == null)
			return;

		RoomInfo room = GameController.GetInstance().gameStageMgr.GetCurrentRoomInfo();
		RoomEnterance enterance = (room != null) ? room.GetEnterance() : null;
		if (enterance != null)
		{
			SetPosition(enterance.transform.position);
			SetRotation(enterance.transform.rotation);
		}
	}

	public void SetLastTargetForGunner(Beatable target)
	{
		_LastTargetForGunner = target;
	}

	public Beatable GetLastTargetForGunner()
	{
		return _LastTargetForGunner;
	}

	/// <summary>
	/// Knocked out, frozen, shocked, stunned, dying, in a scripted state, benched or locked.
	/// </summary>
	public bool IsUnableSkillCondition()
	{
		if (!IsAlive() || IsLock() || _IsReadyState || StateMachine == null)
			return true;

		switch (StateMachine.CurrentStateID)
		{
			case StateID.eStateID_Player_KnockDown:
			case StateID.eStateID_Player_Stun:
			case StateID.eStateID_Player_Freeze:
			case StateID.eStateID_Player_ElectronicShock:
			case StateID.eStateID_Player_Dying:
			case StateID.eStateID_Player_Died:
			case StateID.eStateID_Player_Appear:
			case StateID.eStateID_Player_Change:
			case StateID.eStateID_Player_Cheer:
			case StateID.eStateID_Player_Leave:
			case StateID.eStateID_Player_Victory:
			case StateID.eStateID_Player_Victory_Stand:
			case StateID.eStateID_Player_Defeat:
				return true;
		}
		return false;
	}

	public bool CanUseSkill(int Skill_Btn_Index)
	{
		return SkillManager.CanUseSkill(Skill_Btn_Index);
	}

	public void UseSkill(int Skill_Btn_Index)
	{
		SkillManager.UseSkill(Skill_Btn_Index);
	}

	/// <summary>
	/// Called by the skill slot once the cooldown allowed it: enters the skill's state.
	/// </summary>
	public void FireSkill(int Skill_ID)
	{
		StateID next = SkillActionInfoMgr.GetActionStateID_FromSkillID(Skill_ID);
		if (next == StateID.eStateID_NULL)
			return;

		ComboProcessor.ClearCompositeComboString();
		StateMachine.SetNextState(next, null);
	}

	/// <summary>
	/// Dodge roll out of idle, running or a combo, when the roll cooldown allows; costs stamina.
	/// </summary>
	public void DoRolling()
	{
		if (!CanRolling())
			return;

		SkillManager.UseRolling();
		ComboProcessor.ClearCompositeComboString();
		StateMachine.SetNextState(StateID.eStateID_Player_Rolling, null);
	}

	public void DoRolling(Quaternion qRot)
	{
		if (!CanRolling())
			return;

		SetRotation(qRot);
		DoRolling();
	}

	bool CanRolling()
	{
		if (StateMachine == null || IsLock() || !SkillManager.CheckRollingAvailable())
			return false;
		if (StateMachine.GetNextState() == StateID.eStateID_Player_Rolling)
			return false;

		switch (StateMachine.CurrentStateID)
		{
			case StateID.eStateID_Player_Stand:
			case StateID.eStateID_Player_Run:
			case StateID.eStateID_Player_ComboReturnStand:
			case StateID.eStateID_Player_Combat_Begin:
			case StateID.eStateID_Player_ComboForAI:
			case StateID.eStateID_Player_ChargeAttack:
				return true;
		}
		return false;
	}

	/// <summary>
	/// Starts the finisher on the monster waiting for execution.
	/// </summary>
	public bool DoExecution()
	{
		if (StateMachine == null || IsUnableSkillCondition() || !SkillManager.CanExecution())
			return false;

		ComboProcessor.ClearCompositeComboString();
		StateMachine.SetNextState(StateID.eStateID_Player_Execution, null);
		return true;
	}

	/// <summary>
	/// After a held attack is released: drops the charge and leaves the combo return so the next
	/// press starts a new combo at once.
	/// </summary>
	public void ForceAttackReady()
	{
		ComboProcessor.ClearChargeState();
		if (StateMachine.CurrentStateID == StateID.eStateID_Player_ComboReturnStand && !StateMachine.HasNextState())
			StateMachine.SetNextState(StateID.eStateID_Player_Stand, null);
	}

	/// <summary>
	/// Character change: swap effects, then the change state (which knocks nearby enemies back).
	/// </summary>
	public void PlayChangeAnimation()
	{
		GameEffectPrefabManager mgr = GameController.IsValid() ? GameController.GetInstance().GetGameEffectPrefabMgr() : null;
		if (mgr != null)
		{
			if (mgr.EffectMistChange)
			{
				GameObject eff = Instantiate(mgr.EffectMistChange, GetCurrentPosition(), Quaternion.identity) as GameObject;
				if (eff)
					Object.Destroy(eff, 2f);
			}
			if (mgr.EffectPLayerChange_AttachPlayer)
			{
				GameObject eff = CreateEffect(mgr.EffectPLayerChange_AttachPlayer, Vector3.zero, true, string.Empty);
				if (eff)
					Object.Destroy(eff, 2f);
			}
		}

		StateMachine.SetNextState(StateID.eStateID_Player_Change, null);
	}

	#endregion

	#region Damage

	bool IsInvincible()
	{
		return SkillManager.IsUnbeatableTime() || Status.UnbeatableForSkillReady;
	}

	/// <summary>
	/// A hit: critical multiplier, then the defence and near/far endurance reductions (per mille),
	/// then PlayerStatus splits it over the attacker's hit count. Knock-back always; idle and
	/// running characters flinch.
	/// </summary>
	public override void TakeDemageProcess(float Demage, float back_dist, float fCriticalDmgMultiply, int AttackerAnimHitCount, bool bSkill, Vector3 vAttackPos, bool IsFarAttack, int ATK_Lv, float DmgMultiply, BeatableType ATK_Type, bool bFinish = false)
	{
		if (!IsAlive() || IsInvincible())
			return;

		float fDamage = Demage * Mathf.Max(1f, fCriticalDmgMultiply);
		fDamage *= 1f - Mathf.Clamp(Status.DmgReductionRate, 0f, 1000f) * 0.001f;
		fDamage *= 1f - Mathf.Clamp(IsFarAttack ? Status.EndureFar : Status.EndureNear, 0f, 1000f) * 0.001f;

		Status.TakeDamage(fDamage, Mathf.Max(1, AttackerAnimHitCount), ATK_Lv, DmgMultiply, ATK_Type);
		OnHit();

		if (back_dist > 0f)
		{
			Vector3 dir = GetCurrentPosition() - vAttackPos;
			dir.y = 0f;
			AddPunch(back_dist, 0.08f, (dir.sqrMagnitude > 0.000001f) ? dir.normalized : -GetForwardDir());
		}

		if (!IsAlive())
		{
			SetDying();
			return;
		}

		switch (StateMachine.CurrentStateID)
		{
			case StateID.eStateID_Player_Stand:
			case StateID.eStateID_Player_Run:
			case StateID.eStateID_Player_ComboReturnStand:
				if (!StateMachine.HasNextState())
					StateMachine.SetNextState(StateID.eStateID_Player_Struck, null);
				break;
		}
	}

	public override int AffectSkill(GDE_SkillEffect type, float param_1, float param_2, float param_3, float Demage, Vector3 vAttackerPos, float fCriticalDmgMultiply, int AttackerAnimHitCount, bool bSkill, bool IsFarAttack, int ATK_Lv, BeatableType ATK_Type, bool bFinish = false)
	{
		if (!IsAlive() || IsInvincible())
			return 0;

		return SkillManager.AddAffectSkill(type, param_1, param_2, param_3, Demage, vAttackerPos, fCriticalDmgMultiply, AttackerAnimHitCount, bSkill, IsFarAttack, ATK_Lv, ATK_Type, bFinish);
	}

	public void KnockDown_Player(float DemageMultiply, float Demage, int AttackerAnimHitCount, int ATK_Lv, BeatableType ATK_Type)
	{
		if (!IsAlive())
			return;

		Status.TakeDamage(Demage, Mathf.Max(1, AttackerAnimHitCount), ATK_Lv, DemageMultiply, ATK_Type);
		OnHit();

		if (!IsAlive())
			SetDying();
		else if (!PreventKnowDown)
			StateMachine.SetNextState(StateID.eStateID_Player_KnockDown, null);
	}

	/// <summary>
	/// Like the monsters' stun, the damage arguments are not applied.
	/// </summary>
	public void Stun_Player(float DemageMultiply, float duration, float Demage, int ATK_Lv, BeatableType ATK_Type)
	{
		if (!IsAlive())
			return;

		StateMachine.SetNextStateParam_Float(duration);
		StateMachine.SetNextState(StateID.eStateID_Player_Stun, null);
	}

	public override void ElectronicShock(float DemageMultiply, float duration, float Demage, int ATK_Lv, BeatableType ATK_Type)
	{
		if (!IsAlive())
			return;

		StateMachine.SetNextStateParam_Float(Demage);
		StateMachine.SetNextStateParam_Float2(Mathf.Max(1f, duration));
		StateMachine.SetNextStateParam_Float3(DemageMultiply);
		StateMachine.SetNextStateParam_Int(ATK_Lv);
		StateMachine.SetNextStateParam_Int2((int)ATK_Type);
		StateMachine.SetNextState(StateID.eStateID_Player_ElectronicShock, null);
	}

	public override void Freeze(float DemageMultiply, float duration, float Demage, int ATK_Lv, BeatableType ATK_Type)
	{
		if (!IsAlive())
			return;

		Status.TakeDamage(Demage, 1, ATK_Lv, DemageMultiply, ATK_Type);
		if (IsAlive())
		{
			StateMachine.SetNextStateParam_Float(duration);
			StateMachine.SetNextState(StateID.eStateID_Player_Freeze, null);
		}
		else
		{
			SetDying();
		}
	}

	/// <summary>
	/// One effect at a time: freeze and shock become states, move-down and AP-down become buffs
	/// (table values per mille), fire and poison tick once a second.
	/// </summary>
	public override void AddDotDemage(GDE_DOT_Type type, float DemageMultiply, float Damage, float Duration, int AttakerLv, BeatableType ATK_Type)
	{
		if (!IsAlive())
			return;

		Destory_DotClear();

		GameEffectPrefabManager mgr = GameController.IsValid() ? GameController.GetInstance().GetGameEffectPrefabMgr() : null;
		GameObject effect_prefab = null;

		switch (type)
		{
			case GDE_DOT_Type.GDE_DOT_ElectronicShock:
				ElectronicShock(DemageMultiply, Duration, Damage, AttakerLv, ATK_Type);
				return;
			case GDE_DOT_Type.GDE_DOT_Frozon:
				Freeze(DemageMultiply, Duration, Damage, AttakerLv, ATK_Type);
				return;
			case GDE_DOT_Type.GDE_DOT_MoveDown:
			{
				CharacterBuff_MoveDown buff = CharacterBuff_MoveDown.CreateBuff();
				if (buff != null)
				{
					buff.Lifetime = Duration;
					buff.MoveDownRatio = DemageMultiply * 0.001f;
					Status.BuffMgr.Insert(buff);
				}
				return;
			}
			case GDE_DOT_Type.GDE_DOT_APDown:
			{
				ChracterBuff_APRatio buff = ChracterBuff_APRatio.CreateBuff();
				if (buff != null)
				{
					buff.Lifetime = Duration;
					buff.fAPMul = DemageMultiply * 0.001f;
					Status.BuffMgr.Insert(buff);
				}
				return;
			}
			case GDE_DOT_Type.GDE_DOT_Fire:
				effect_prefab = (mgr != null) ? mgr.Effect_StrangeState_PC_Fire : null;
				break;
			case GDE_DOT_Type.GDE_DOT_Poison:
				effect_prefab = (mgr != null) ? mgr.Effect_StrangeState_PC_Poizon : null;
				break;
		}

		DotCommand dot = new DotCommand();
		dot.Type = type;
		dot.Duration = Duration;
		dot.Damage = Damage * DemageMultiply;
		dot._HitCount = Mathf.Max(1, (int)Duration);
		dot._ProcessingTime = 0f;
		dot.AttackerLv = AttakerLv;
		dot.AttackerType = ATK_Type;
		dot.DamageMul = DemageMultiply;
		_DotCommand.Add(dot);

		if (effect_prefab != null)
			AddDotDamageEffect(type, CreateEffect(effect_prefab, Vector3.zero, true, string.Empty));
	}

	protected override void OnDotProcess_Fire(float demage, int hitcount, int ATK_Lv, float DmgMul, BeatableType ATK_Type)
	{
		OnDotTick(demage, hitcount, ATK_Lv, ATK_Type);
	}

	protected override void OnDotProcess_Poison(float demage, int hitcount, int ATK_Lv, float DmgMul, BeatableType ATK_Type)
	{
		OnDotTick(demage, hitcount, ATK_Lv, ATK_Type);
	}

	void OnDotTick(float demage, int hitcount, int ATK_Lv, BeatableType ATK_Type)
	{
		if (!IsAlive())
			return;

		// The command's damage already holds its multiplier.
		Status.TakeDamage(demage, Mathf.Max(1, hitcount), ATK_Lv, 1f, ATK_Type);
		if (!IsAlive())
			SetDying();
	}

	public override void Buff_Insert(Buff buff)
	{
		Status.BuffMgr.Insert(buff);
	}

	public override bool Buff_HasBuff(BuffType type)
	{
		return Status != null && Status.BuffMgr.HasBuff(type);
	}

	void OnHit()
	{
		_HitTimes.Enqueue(Time.time);
		if (IsAvatar() && GameController.IsValid())
			GameController.GetInstance().IncPlayerActionCount(EPlayerActionType.Hit);
	}

	void SetDying()
	{
		StateID cur = StateMachine.CurrentStateID;
		if (cur != StateID.eStateID_Player_Dying && cur != StateID.eStateID_Player_Died)
			StateMachine.SetNextState(StateID.eStateID_Player_Dying, null);
	}

	/// <summary>
	/// Damage number over the character, from the shared TextBubble pool.
	/// </summary>
	public void MakeDemageBubble(float demage)
	{
		if (demage <= 0f || !PathologicalGames.PoolManager.Pools.ContainsKey("TextBubble"))
			return;

		GameObject prefab = Resources.Load<GameObject>("Program/Monster Demage");
		if (!prefab)
			return;

		PathologicalGames.SpawnPool pool = PathologicalGames.PoolManager.Pools["TextBubble"];
		GameObject damage_bubble = pool.Spawn(prefab).gameObject;
		if (damage_bubble)
		{
			DemageBubble bubble = damage_bubble.GetComponent<DemageBubble>();
			if (bubble)
				bubble.Initialize(demage, transform, GetCharacterHeight(), GetBoundingRadius());
			pool.Despawn(damage_bubble.transform, 1.5f);
		}
	}

	#endregion

	#region Effects and 3D UI

	public void OnBuffEvent_Shield(bool bActive)
	{
		ToggleLoopEffect(ref _ShieldEffect, bActive, (mgr) => mgr.Effect_Skill_Loop_Shield);
	}

	public void OnBuffEvent_HealOfTime(bool bActive)
	{
		ToggleLoopEffect(ref _HealOfTimeEffect, bActive, (mgr) => mgr.Effect_Skill_Loop_HealOfTime);
	}

	public void OnBuffEvent_SteamPack(bool bActive)
	{
		ToggleLoopEffect(ref _SteamPackEffect, bActive, (mgr) => mgr.Effect_Skill_Loop_SteamPack);
	}

	void ToggleLoopEffect(ref GameObject slot, bool bActive, System.Func<GameEffectPrefabManager, GameObject> prefab)
	{
		if (slot != null)
		{
			Object.Destroy(slot);
			slot = null;
		}

		if (bActive && GameController.IsValid())
		{
			GameEffectPrefabManager mgr = GameController.GetInstance().GetGameEffectPrefabMgr();
			if (mgr != null && prefab(mgr) != null)
				slot = CreateEffect(prefab(mgr), Vector3.zero, true, string.Empty);
		}
	}

	public void SetActiveProjectionShadowAndLight(bool bActive)
	{
		if (ProjectionShadowAndLights == null)
			return;

		for (int i = 0; i < ProjectionShadowAndLights.Length; ++i)
		{
			if (ProjectionShadowAndLights[i] != null)
				ProjectionShadowAndLights[i].SetActive(bActive);
		}
	}

	/// <summary>
	/// Shows or hides the world-space gauges under the character (HP gauge, stamina bar).
	/// </summary>
	public void SetActive3DUI(bool bActive)
	{
		_Active3DUI = bActive;
		Update3DUI();
	}

	public void SetHideHP(bool bHide)
	{
		_HideHP = bHide;
		Update3DUI();
	}

	void Update3DUI()
	{
		if (_HPGauges != null)
		{
			for (int i = 0; i < _HPGauges.Length; ++i)
			{
				if (_HPGauges[i] == null)
					continue;

				_HPGauges[i].SetHPData(GetCurrentPosition() + HP_Offset, GetHPRatio());
				_HPGauges[i].gameObject.SetActive(_Active3DUI && !_HideHP && IsAlive());
			}
		}
		if (_StaminaBars != null)
		{
			for (int i = 0; i < _StaminaBars.Length; ++i)
			{
				if (_StaminaBars[i] != null)
					_StaminaBars[i].gameObject.SetActive(_Active3DUI && IsAlive());
			}
		}
	}

	#endregion

	#region Camera sequences

	TargetCamera GetTargetCamera()
	{
		if (!GameController.IsValid() || GameController.GetInstance().gameStageMgr == null)
			return null;

		RoomCamera roomCam = GameController.GetInstance().gameStageMgr.mainCamera;
		return (roomCam != null) ? roomCam.targetCamera : null;
	}

	/// <summary>
	/// Slows the game while the execution finisher plays; EndFinishCameraSequence restores it.
	/// </summary>
	public void PlayFinishCameraSequence()
	{
		if (_FinishCamera)
			return;

		_SavedTimeScale = Time.timeScale;
		Time.timeScale = _SavedTimeScale * FinishTimeScale;
		_FinishCamera = true;
	}

	public void EndFinishCameraSequence()
	{
		if (!_FinishCamera)
			return;

		Time.timeScale = _SavedTimeScale;
		_FinishCamera = false;
	}

	/// <summary>
	/// Snaps the follow camera to the character that just came in, and again when its change
	/// animation ends.
	/// </summary>
	public void PlayCharChangeCameraSequence()
	{
		TargetCamera cam = GetTargetCamera();
		if (cam != null)
			cam.RefreshPosition_Force();
	}

	public void EndCharChangeCameraSequence()
	{
		TargetCamera cam = GetTargetCamera();
		if (cam != null)
			cam.RefreshPosition_Force();
	}

	/// <summary>
	/// Plays the character's victory camera clip when it carries one (the clip's event starts the
	/// pose through PlayerAnimPlayForVictoryCam); otherwise the pose at once with a slow-motion
	/// orbit of the follow camera.
	/// </summary>
	public void PlayVictoryCameraSequence()
	{
		PlayerAnimPlayForVictoryCam[] seqs = GetComponentsInChildren<PlayerAnimPlayForVictoryCam>(true);
		if (seqs.Length > 0 && seqs[0].animation != null)
		{
			seqs[0].AnimOwner = this;
			seqs[0].gameObject.SetActive(true);
			seqs[0].animation.Play();
			return;
		}

		StateMachine.SetNextState(StateID.eStateID_Player_Victory, null);

		TargetCamera cam = GetTargetCamera();
		if (cam != null && cam.Cam != null)
		{
			ClearCamera orbit = cam.Cam.gameObject.AddComponent<ClearCamera>();
			orbit.SetParam(this, cam.Cam, GetCharacterHeight() * 0.7f, GetForwardDir());
		}
	}

	public void PlayDefeatCameraSequence()
	{
		StateMachine.SetNextState(StateID.eStateID_Player_Defeat, null);
	}

	#endregion

	#region Unity

	protected override void Awake()
	{
		PlayerAdt = new PlayerAdapter(this);
		_IsPlayer = true;
		base.Awake();
	}

	protected override void Update()
	{
		base.Update();
		if (StateMachine == null)
			return;

		if (IsAvatar())
			ComboProcessor.Update();

		Update3DUI();
	}

	protected override void LateUpdate()
	{
		base.LateUpdate();

		if (_CharController != null && _CharController.enabled)
		{
			ProcessPunch();
			ProcessImpulse();
			ProcessAllDeltaMoving();
		}
	}

	protected override void OnDestroy()
	{
		EndFinishCameraSequence();
		ClearPunchAndImpulse();
		base.OnDestroy();
	}

	#endregion
}
