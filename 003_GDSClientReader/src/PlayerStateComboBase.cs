/*
 * Runs one step of a player combo as a state of the character state machine. On entry it reads the
 * step index passed by the previous state, looks up that step's animation and skill, faces the
 * best target and plays the clip. Each update drives animation events and speeds the clip up once
 * further input has been queued. At a cancel point it chains to the next step with index plus one,
 * or falls back to a return or stand state. Hit marks apply the step's skill effect, damage and
 * damage over time. The ComboProcessor holds the growing combo string, and comparing it with the
 * copy taken at entry is how a queued step is detected.
 */
using UnityEngine;

public class PlayerStateComboBase : PlayerState_Base
{
	protected string _AnimationName = string.Empty;
	/// <summary>
	/// Copy of the composite combo string taken at entry and emptied on exit; HasNextCombo and
	/// every last-key check read it.
	/// </summary>
	protected string _StateStart_ComboString = string.Empty;
	protected ComboDefineManager.ComboInfo _ComboInfo = null;
	protected bool bHitOk = false;
	protected bool bLowStamina = false;

	/// <summary>
	/// Step number read from the machine's int parameter at entry; the next step is entered with
	/// this value plus one.
	/// </summary>
	protected int _ComboIndex = 0;
	protected bool bAniSpeedAdjust = false;
	/// <summary>
	/// Lets BangComboGuidance fire at most once per entry; reset in OnEnter.
	/// </summary>
	private bool _BangComboGuidance = false;
	/// <summary>
	/// Set by the AI subclasses; sends chaining to the ComboForAI state and adds the nearby-enemy
	/// check.
	/// </summary>
	protected bool _IsAICombo = false;
	
	public PlayerStateComboBase(FSMSystem<Character> Machine) : base(Machine)
	{
	}

	public override void OnEnter()
	{
		_BangComboGuidance = false;
		bAniSpeedAdjust = false;

		// Must run before the animation plays, because it sets _AnimationName, _ComboInfo and the
		// stamina flag used later.
		SetComboAttackInfo();
		_Owner.ComboProcessor.BeginComboState();
		bHitOk = false;

		PlayAniamtion_Play(_AnimationName, false, false, false);

		// Turns the owner toward the chosen target; rush movement is set up only when a target was
		// found.
		Beatable target = FaceToAttackableTarget();
		if (target)
		{
			SetRushMovingData(target.gameObject, false);
		}

		PlayComboVoice();

		// Runs after the combo setup; the base entry releases the skill-ready unbeatable flag.
		base.OnEnter();
	}

	public override void OnUpdate()
	{
		bool bEndExit = false;

		if (CheckDead())
		{
			SetNextState(StateID.eStateID_Player_Dying);
		}
		else if (IsPlayingAnim())
		{
			float nAniTimeNormalized = GetAnimTime();

			// 콤보 콤보 캔슬이 설정될 경우에는 동작 모션 속도를 빠르게 한다.
			if (HasNextCombo() && false == bAniSpeedAdjust)
			{

				// Speed is adjusted once per entry. If the last key is not 'y', the factor is the
				// clip's remaining time divided by 0.155: a 2 s clip at time 0.5 leaves 1 s,
				// giving about 6.45. An empty string or a final 'y' gets a fixed 1.5.
				if (_StateStart_ComboString.Length > 0 && _StateStart_ComboString[_StateStart_ComboString.Length - 1] != 'y')
				{
					float dur = GetCurAnimTotalTime();
					float adjust_spd = ((dur * (1.0f - nAniTimeNormalized)) / 0.155f);
					SetAnimSpeed(_AnimationName, adjust_spd);
					bAniSpeedAdjust = true;
				}
				else
				{
					SetAnimSpeed(_AnimationName, 1.5f);
					bAniSpeedAdjust = true;
				}
			}

			// The step ends past this normalized time: 0.85 with a queued step, otherwise 0.95
			// when an "_R" return clip exists and 0.8 when it does not.
			float cancelnomalized_time = 0.85f;
			if (HasNextCombo() == false)
			{
				cancelnomalized_time = 0.95f;
				if(_Animation.GetClip(_AnimationName+"_R") == null)
					cancelnomalized_time = 0.8f;
			}

			if (nAniTimeNormalized > cancelnomalized_time)
			{
				bEndExit = true;
			}

			float adjustSpd = GetCurAnimSpeed();

			// The current clip speed is passed on as the moving-speed factor.
			ProcessAnimEvent(nAniTimeNormalized, adjustSpd);
		}
		else
		{
			bEndExit = true;
		}


		if (bEndExit)
		{
			// A queued step is taken only without low stamina. The player path always chains to
			// Combat_Begin. The AI path chains to ComboForAI only when an enemy is near, and
			// otherwise falls through to the stand logic.
			if (HasNextCombo() && false == bLowStamina)
			{
				if (true == _IsAICombo)
				{
					if (false == CheckIgnoreNextComboForAI())
					{
						_Machine.SetNextStateParam_Int(_ComboIndex + 1);
						SetNextState(StateID.eStateID_Player_ComboForAI);
						return;
					}
				}
				else
				{
					_Machine.SetNextStateParam_Int(_ComboIndex + 1);
					SetNextState(StateID.eStateID_Player_Combat_Begin);
					return;
				}
			}

			// Ending the chain empties the shared combo string. With an "_R" clip, the return
			// state gets this animation name as its string parameter.
			_Owner.ComboProcessor.ClearCompositeComboString();
			if (_Animation.GetClip(_AnimationName + "_R") != null)
			{
				_Machine.SetNextStateParam_String(_AnimationName);
				SetNextState(StateID.eStateID_Player_ComboReturnStand);
			}
			else
			{
				SetNextState(StateID.eStateID_Player_Stand);
			}
		}
	}
	
	public override void OnExit()
	{
		// Closes the combo state in the processor and drops per-step data, so the next entry sees
		// no stale string or info.
		_Owner.ComboProcessor.EndComboState();
		_Owner.ComboProcessor.ClearChargeState();

		_StateStart_ComboString = string.Empty;

		_ComboInfo = null;
		
		_Owner.ComboProcessor.ClearChargeState();

		base.OnExit();
	}

	private void SetComboAttackInfo()
	{
		// Set by the state that entered this one, for example 2 after chaining from step 1.
		_ComboIndex = _Machine.NextStateParam_int;

		bLowStamina = false;
		_Owner.ComboProcessor.SetCurrComboIdx(_ComboIndex);
		_ComboInfo = _Owner.ComboProcessor.GetReadyProcessComboInfo(_ComboIndex);
		_StateStart_ComboString = _Owner.ComboProcessor.GetReadyProcessComboString(_ComboIndex);

		if (_ComboInfo != null)
		{
			_AnimationName = _ComboInfo.Animation;

			// Needed stamina is the skill's stamina plus level minus one, or zero when the skill
			// costs none: stamina 10 at level 5 gives 14. Low stamina still plays the step but
			// blocks chaining and reduces its hits to plain damage.
			int NeedStamina = _ComboInfo.Skill.Stamina > 0 ? _ComboInfo.Skill.Stamina + _Owner.GetLv() - 1 : 0;
			if (_Owner.ComboProcessor.CheckLowStamina(NeedStamina) == true)
			{
				bLowStamina = true;
			}

		}
		else
		{
			// With no combo info for this index, the machine's last change log is written and the
			// animation name stays as it was.
			Debug.LogError(_Machine.DebugLastChangeLog);
		}
	}
	
	/// <summary>
	/// True once input has been appended since entry, for example start string "xx" and composite
	/// "xxy".
	/// </summary>
	public bool HasNextCombo()
	{
		if (_Owner.ComboProcessor.GetCompositeComboString().Length > _StateStart_ComboString.Length)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Switches combo guidance to Bang once per entry, when the last key is X and the string is
	/// exactly "xxx", or when the last key is Y or YCharge.
	/// </summary>
	private void BangComboGuidance()
	{
		if (true == _BangComboGuidance)
		{
			return;
		}
		_BangComboGuidance = true;

		char lastkey_char = _StateStart_ComboString[_StateStart_ComboString.Length - 1];

		ComboDefineManager.ComboKeyType keytype = ComboDefineManager.GetComboKeyTypeFromChar(lastkey_char);

		bool bOnOff = false;

		if (keytype == ComboDefineManager.ComboKeyType.X)
		{
			if (_StateStart_ComboString == "xxx")
			{
				bOnOff = true;
			}
		}

		if (keytype == ComboDefineManager.ComboKeyType.Y || keytype == ComboDefineManager.ComboKeyType.YCharge)
		{
			bOnOff = true;
		}

		if (bOnOff)
		{
			GameController.GetInstance().gameStageMgr.CombatMgr.ChangeComboGuidanceState(UI_ComboGuidanceSprite.SpriteState.Bang);
		}
	}

	/// <summary>
	/// Only Y or YCharge last keys play a voice. The clip depends on the owner's class and on
	/// whether the string is not a final combo, and it plays as a capped 2D effect.
	/// </summary>
	private void PlayComboVoice()
	{
		if (null == _StateStart_ComboString || _StateStart_ComboString.Length == 0)
		{
			return;
		}

		char lastkey_char = _StateStart_ComboString[_StateStart_ComboString.Length - 1];

		ComboDefineManager.ComboKeyType keytype = ComboDefineManager.GetComboKeyTypeFromChar(lastkey_char);

		if( keytype == ComboDefineManager.ComboKeyType.Y || keytype == ComboDefineManager.ComboKeyType.YCharge)
		{
			bool is_final_combo = _Owner.ComboProcessor.IsFinalCombo(_StateStart_ComboString);

			AudioClip clip = GameController.GetInstance().GetGameEffectPrefabMgr().GetComboGuidanceBangSound(this.GetOwnerStatus().ClassType, (false == is_final_combo));

			if (clip)
			{
				AudioSource newvoice = SoundManager.PlayCappedSFX(clip, clip.name);
				if (newvoice)
				{
					SoundManagerTools.make2D(ref newvoice);
				}
			}
		}


	}

	protected virtual Beatable FaceToAttackableTarget()
	{
		Beatable target = null;

		float weaponweight = GetComboSkillMovingRange() * 0.7f;
		target = GetAttackableTarget(_StateAnimData.AttackRange + weaponweight, 12.0f);

		if (target != null)
		{
			// 타겟을 바라보는 각도 정리
			Vector3 face = target.gameObject.transform.position - _Owner.GetCurrentPosition();
			// Zeroing y keeps the facing rotation level when the target is higher or lower.
			face.y = 0.0f;

			_Owner.SetRotation(Quaternion.LookRotation(face.normalized));
		}
		return target;

	}


	/// <summary>
	/// Overridable reach term: FaceToAttackableTarget adds 70% of this value to the state's attack
	/// range.
	/// </summary>
	protected virtual float GetComboSkillMovingRange()
	{
		float movingrage = _StateAnimData.CalMovingDistance;

		return movingrage;
	}
	
	/// <summary>
	/// CurHitNo counts from zero, so the last hit satisfies CurHitNo + 1 == TotalHitCount, for
	/// example hit 2 of 3.
	/// </summary>
	protected override void OnHitMark(int CurHitNo, int TotalHitCount)
	{
		if (_ComboInfo == null || _ComboInfo.Skill == null)
		{
			return;
		}

		GDS_ClientDefine.GDS_PlayerHit hitinfo = _ComboInfo.HitInfo.GetHitInfo(CurHitNo);
		if ( null == hitinfo)
		{
			Debug.LogError("PlayerStateComboBase.OnHitMark() ==> Could not found hit info");
			return;
		}

		GDE_SkillEffect skill_effect_type =	hitinfo.SkillType;
		float effect_param1 = hitinfo.SkillParam_1;
		float effect_param2 = hitinfo.SkillParam_2;
		float effect_param3 = hitinfo.SkillParam_3;
		
		// 다음 콤보가 있는경우 스킬 타입 바뀌는 경우때문에..
		if (HasNextCombo())
		{
			// Subclasses may replace the effect and its parameters while a step is queued; the
			// base hook leaves them unchanged.
			HasNextCombo_ChangeHitInfo(ref skill_effect_type,
				ref effect_param1,
				ref effect_param2,
				ref effect_param3);
		}

		bool useraycast_remove = false;
		// The Shooter class also drops targets whose line to the owner is blocked by another
		// monster.
		if (GetOwnerStatus().ClassType == GDE_ClassType.GDE_Class_Shooter)
			useraycast_remove = true;

		// This list is shared with the searches in PlayerState_Base, so nothing else may refill it
		// while the loop runs.
		_TmpMonsterList.Clear();
		int nTargetCount = GetAllAroundCharacter_CheckHit(hitinfo.AttackRange, hitinfo.AttackAngle, ref _TmpMonsterList, useraycast_remove);
		if (nTargetCount > 0)
		{
			if(_ComboInfo.Skill != null)
			{
				GoCamShake();

				int nDamageTotal = 0;
				int nFreshHitCount = 0;
				int nMetalHitCount = 0;
				int nRockHitCount = 0;
				for (int i = 0; i < _TmpMonsterList.Count; ++i)
				{
					// Damage and the critical roll are drawn per target, so each target can crit
					// independently.
					float damage = GetOwnerStatus().CalDmg_Combo();

					//치명타
					bool bCriticalAttack = CombatFomular.CheckCriticalAttack((int)GetOwnerStatus().CriticalRate);
					float CriticalWeight = (bCriticalAttack == true) ? CombatFomular.Cal_CriticalDamageWeight((int)GetOwnerStatus().CriticalDmg) : 1.0f;


					// Both branches first apply the defense adjustment. With low stamina, the
					// skill effect becomes plain damage with parameter 1.0.
					if (false == bLowStamina)
					{
						// PVP 대미지 보정
						DemageWeightToPVP(_TmpMonsterList[i], ref damage);
						nDamageTotal += _TmpMonsterList[i].AffectSkill(skill_effect_type,
							effect_param1,
							effect_param2,
							effect_param3,
							damage,
							_Owner.GetCurrentPosition(),
							CriticalWeight,
							TotalHitCount,
							false,
							_Owner.IsFarAttacker(),
							_Owner.GetLv(),
							_Owner.GetBeatableType());
					}
					else
					{
						// PVP 대미지 보정
						DemageWeightToPVP(_TmpMonsterList[i], ref damage);
						nDamageTotal += _TmpMonsterList[i].AffectSkill(GDE_SkillEffect.GDE_SKT_Damage,
							1.0f,
							0.0f,
							0.0f,
							damage,
							_Owner.GetCurrentPosition(),
							CriticalWeight,
							TotalHitCount,
							false,
							_Owner.IsFarAttacker(),
							_Owner.GetLv(),
							_Owner.GetBeatableType());
					}

					if (false == bLowStamina)
					{
						if (_ComboInfo.Skill.DOT_Type != GDE_DOT_Type.GDE_DOT_None)
						{
							// Damage over time is added only on the last hit, and never under low
							// stamina.
							if( CurHitNo+1 == TotalHitCount )
							{
								//마지막 타격일 경우만 도트 옵션 적용
								_TmpMonsterList[i].AddDotDemage(_ComboInfo.Skill.DOT_Type, _ComboInfo.Skill.DOT_DamageMul, damage, _ComboInfo.Skill.DOT_Duration_1,
									_Owner.GetLv(), _Owner.GetBeatableType());
							}
						}
					}

					// Hit Effect Create (Target)
					Character target_character = _TmpMonsterList[i] as Character;
					if (target_character)
					{
						CreateTargetHitEffect(target_character, bCriticalAttack);
						if (target_character.CheckHitSoundMaterial(MonsterAI.MonsterHitSoundMaterial.Flesh))
						{
							nFreshHitCount += 1;
						}
						else if (target_character.CheckHitSoundMaterial(MonsterAI.MonsterHitSoundMaterial.Metal))
						{
							nMetalHitCount += 1;
						}
						else if (target_character.CheckHitSoundMaterial(MonsterAI.MonsterHitSoundMaterial.Rock))
						{
							nRockHitCount += 1;
						}
					}
					bHitOk = true;
				}

				if ( _TmpMonsterList.Count > 0 )
				{

					// Plays one sound per surface material hit, however many targets of that
					// material were hit.
					CreateHitSound(nFreshHitCount, nMetalHitCount, nRockHitCount, 0);
				}
					

				// Combo 성공 처리..
				if (bHitOk == true)
				{
					// 아바타만..
					if (_Owner.IsAvatar() == true && _StateStart_ComboString.Length > 0)
					{
						//현재 콤보에서 다음 콤보로 가지 못하는  마지막 콤보에서 처리..
						// 그리고 마지막 히트때만...
						if ( (false == HasNextCombo()) && (CurHitNo+1 == TotalHitCount))
						{
							char lastkey_char = _StateStart_ComboString[_StateStart_ComboString.Length - 1];
							ComboDefineManager.ComboKeyType keytype = ComboDefineManager.GetComboKeyTypeFromChar(lastkey_char);

							// Counts as a success only for the avatar, on the last hit, with no
							// queued step. An X ending must be exactly "xxx", a Y ending needs
							// more than one key, and YCharge never counts.
							bool bCheckOnlyActionCombo = false;

							if (keytype == ComboDefineManager.ComboKeyType.X)
							{
								if (_StateStart_ComboString == "xxx")
								{
									bCheckOnlyActionCombo = true;
								}
							}

							// YCharge는 안된다!!
							if (keytype == ComboDefineManager.ComboKeyType.Y)
							{
								bCheckOnlyActionCombo = true;

								if (_StateStart_ComboString.Length == 1)
								{
									bCheckOnlyActionCombo = false;
								}
							}


							if (bCheckOnlyActionCombo == true)
							{
								int nGoldReward = 0;
								// Records a success with zero gold reward and adds a combo point
								// for the skill's ID to the ambush button.
								GameController.GetInstance().gameStageMgr.CombatMgr.AddNewCombatResult_ComboSuccess(nGoldReward);

								CombatUI combatUI = CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI();
								combatUI.btn_Ambush.AddComboPoint(_ComboInfo.Skill.ID);
							}
						}
					}
				}

			}
			else
			{
				Debug.LogError("Combo Skill None.. Check..");
			}
		}

		// 콤보- 콤보 끝난 시점 처리.. (그 직전 콤보(마지막히트)에서 준비 알림.)...
		if ((CurHitNo+1 == TotalHitCount) && (false == HasNextCombo()))
		{
			// Runs on the last hit with no queued step, even when no target was hit.
			BangComboGuidance();
		}
	}


	private void CreateTargetHitEffect(Character tc, bool bCritical)
	{
		// Hit Effect Create (Target)
		if (tc)
		{
			GameObject hit_eft_prefab = tc.GetStruckEffectPrefab();
			// For the Shooter class the gun struck effect replaces the normal one, except for the
			// combo strings "y" and "xxy".
			if(GetOwnerStatus().ClassType == GDE_ClassType.GDE_Class_Shooter &&
				_StateStart_ComboString != "y" &&//Y는 난사없으므로 제외..
				_StateStart_ComboString != "xxy") //올인도 난사가 없으므로 제외..
				hit_eft_prefab = tc.GetStruckEffectPrefab_ByGun();

			if (hit_eft_prefab)
			{
				//공격자 위치를 기준으로 이펙트 생성..
				tc.CreateStruckEffect_Prefab(_Owner.GetCurrentPosition(), hit_eft_prefab);
			}

			if(bCritical)
			{
				//치명타 이펙트..
				tc.CreateStruckEffect(_Owner.GetCurrentPosition(), "State/FX_critical");
			}
		}
	}

	/// <summary>
	/// Returns true, which stops chaining, when no targetable character's edge is within 13 units
	/// of the owner.
	/// </summary>
	private bool CheckIgnoreNextComboForAI()
	{
		if (GetAllAroundCharacter(13.0f, ref _TmpMonsterList) > 0)
		{
			// 주면에 몹이 있으면...진행..			
			return false;
		}
		// 몹이 없으면.. 스탠드..
		return true;
	}
	
	protected virtual void HasNextCombo_ChangeHitInfo(ref GDE_SkillEffect effec_type, ref float p1, ref float p2, ref float p3)
	{

	}

	/// <summary>
	/// Subtracts the target's defense and truncates, then enforces a floor: 30% of damage plus one
	/// for players and net players, 5% plus one otherwise. For example, 100 damage against 40
	/// defense gives 60. Against 90 defense, the gap of 10 rises to 31 for a player and stays 10
	/// for others, whose floor is 6.
	/// </summary>
	private void DemageWeightToPVP(Beatable target, ref float fDemage)
	{
		bool bNeedDemegeWeight = false;

		if (target.GetBeatableType() == BeatableType.Beatable_NetPlayer || target.GetBeatableType() == BeatableType.Beatable_Player)
		{
			bNeedDemegeWeight = true;
		}

		float DemegeGabWeight = (int)(fDemage - target.GetDP());

		int MinimumDemege = (bNeedDemegeWeight == true) ? (int)(fDemage * 0.3f) + 1 : (int)(fDemage * 0.05f) + 1;

		if (DemegeGabWeight < MinimumDemege)
		{
			DemegeGabWeight = MinimumDemege;
			// A floor of zero or less, as with negative damage, becomes 1.
			if (DemegeGabWeight <= 0.0f)
			{
				DemegeGabWeight = 1.0f;
			}
		}

		fDemage = DemegeGabWeight;
	}	
}
