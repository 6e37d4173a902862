/*
 * Runs one player skill as a state. The constructor loads the action data for its ActionID and
 * builds up to three level-up effect processors. OnEnter plays the animation and turns toward a
 * target, OnUpdate leaves once the animation passes 90 percent or stops, and OnHitMark applies the
 * current hit entry to every character caught in that hit's range and angle. Subclasses plug in
 * through the OnSkillLevelUpEffectEvent hooks, where the processors they look up can change damage
 * and hit parameters before AffectSkill receives them. The inherited _TmpMonsterList is scratch
 * space shared by OnHitMark, AddExecutionWaitTimeToAllMob and subclass searches, so each clears it
 * before filling it.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Player의 스킬 액션 
/// </summary>
public class PlayerState_SkillBase : PlayerState_Base
{
	// 시작하려는 스킬 ID
	protected int		_SkillID;	
    /// <summary>
    /// Key that SetSkillAction uses to find the SkillActionInfo, which supplies _SkillID, the
    /// animation name and the hit list.
    /// </summary>
    protected ActionID _ActID;
    
    // 스킬 액션 정보
    protected SkillActionInfo _SkillActionInfo;

    // 스킬 실행 애니메이션 이름
    protected string _AnimationName = string.Empty;

    

    // 평타 후속 스테이트(멀티 애니문 스킬인경우 )
    protected	StateID		MultiAnimSkill_NextStateID;
	
	// 타격 대상 직접 찾는다, 처형 타겟 스킬인경우 세팅
	protected   bool  		_FindExecutionTarget;		
	// 타격시 주변에서 처형 서칭은 다시한다.
	protected	bool		_HitTimeExecutionTargetCheck;
	
	// 처형 증가량 아이템 사용여부
	protected	bool		_ApplyIncExcutionRate;
	
	// 타격 대상 Face To
	protected   Beatable 	_FaceTargt;

    // 공격시 타겟을 바라볼지여부
	protected 	bool 		_UpdateFaceTarget;
    /// <summary>
    /// When true, OnUpdate calls OnSetNextStateParam and then moves to MultiAnimSkill_NextStateID
    /// instead of returning to standing.
    /// </summary>
    protected 	bool 		_MultiAnimSkill;				// 평타와 연계 되는 스킬
    /// <summary>
    /// When true, OnHitMark wraps each hit's target loop in the
    /// OnSkillLevelUpEffectEvent_OnHitMark_Begin and _End hooks.
    /// </summary>
    protected   bool        _UsetHitBegin_ForLevelupEffect;
	
	/// <summary>
	/// GDE_SK_ACTIVE_None turns the final-damage-ratio debuff off. Any other value names the
	/// processor whose EffectValue sets the debuff strength in AddTargetFinalDamageRatioBuff.
	/// </summary>
	protected GDE_SK_Active _UseFinalDamageRatioBuff;
	// 이 스킬에 연결되어 있는 액티브 항목들 ..
	protected List<GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Active> _ActiveSkillLevelEffect = new List<GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Active> ();
	/// <summary>
	/// Filled only by SetActiveSkillLevelUpEffectProcessor and searched only by
	/// GetActiveSkillEffectProcessor.
	/// </summary>
	protected List<ActiveSkillEffectProcessor> _ActiveSkillProcessors = new List<ActiveSkillEffectProcessor>();

    public PlayerState_SkillBase(FSMSystem<Character> Machine, ActionID actID)
        : base(Machine)
    {
        // _ActID must be set before SetSkillAction, and SetSkillAction must run before the
        // processors are built, because it is what fills _SkillID.
        _ActID = actID;
        SetSkillAction();
        SetActiveSkillLevelUpEffectProcessor(_SkillID);
    }

    public override void OnEnter()
    {
        // Starts the skill animation with a 0.2 cross-fade time.
        PlayAniamtion_CrossFade(_AnimationName, false, 0.2f);
        
        // A found target has already been faced and stored in _FaceTargt, so the rush heads for
        // that same object.
        Beatable tryAttackTarget = FaceToAttackableTarget();
        if(tryAttackTarget)
        {
            SetRushMovingData(tryAttackTarget.gameObject);
        }
        
        _Owner.ComboProcessor.ClearCompositeComboString();
        
        // The level-up enter hook runs before base.OnEnter, and the owner becomes unbeatable only
        // after both have run.
        OnSkillLevelUpEffectEvent_OnEnter();
        
        base.OnEnter();
        
        _Owner.SetUnbeatableForSkillReady();
    }

    public override void OnUpdate()
    {
        bool bMoveNext = false;

        // Death takes priority. After switching to the dying state, bMoveNext stays false, so no
        // second transition is requested this frame.
        if (CheckDead())
        {
            SetNextState(StateID.eStateID_Player_Dying);
        }
        else if (IsPlayingAnim())
        {
            // With _UpdateFaceTarget set, the owner turns toward _FaceTargt every frame, and
            // zeroing y keeps the turn horizontal.
            if(_UpdateFaceTarget && _FaceTargt)
            {
                Vector3 lookVector = _FaceTargt.gameObject.transform.position - _Owner.GetCurrentPosition();
                lookVector.y = 0;
                _Owner.SetRotation(Quaternion.LookRotation(lookVector.normalized));
            }

            float aniratio = GetAnimTime();

            // The state leaves at 90 percent of the animation rather than at its end, and an
            // animation that has stopped playing also counts as finished.
            if (aniratio > 0.9f)
            {
                bMoveNext = true;
            }

            // The subclass per-frame hook sees each ratio before the shared animation events are
            // processed.
            OnUpdateAnimEvent(aniratio);
            ProcessAnimEvent(aniratio);
        }
        else
        {
            bMoveNext = true;
        }

        if (bMoveNext)
        {
            if(_MultiAnimSkill)
            {
				// Subclasses prepare whatever the follow-up state needs here, before the switch
				// happens.
				OnSetNextStateParam();
                SetNextState(MultiAnimSkill_NextStateID);
            }
            else
            {
                SetNextState(StateID.eStateID_Player_Stand);
            }
        }
    }

    public override void OnExit()
    {
        // Unbeatable status is released before anything else. _FaceTargt is cleared so that the
        // next entry has to pick a target afresh.
        _Owner.ReleaseUnbeatableForSkillReady();
        
        _FaceTargt = null;
        OnSkillLevelUpEffectEvent_OnExit();
        base.OnExit();

    }
    
    /// <summary>
    /// The base version returns eStateID_NULL, which FaceToAttackableTarget passes as the state
    /// filter of its target search.
    /// </summary>
    protected virtual StateID GetSkillTargetStateID()
    {
        return StateID.eStateID_NULL;
    }

    protected virtual void CreateSkillStruckEffect(Character mobAI)
    {
        // A struck effect is created only when the hit character supplies a prefab, and it is
        // placed using the owner's position.
        GameObject prefab = mobAI.GetStruckEffectPrefab();
        if (prefab)
        {
            // 몬스터에 이펙트 생성 
            mobAI.CreateStruckEffect_Prefab(_Owner.GetCurrentPosition(), prefab);
        }
    }

 
    protected virtual void CreateSkillHitSound(int hitcount_fresh, int hitcount_metal, int hitcount_rock)
    {
        CreateHitSound(hitcount_fresh, hitcount_metal, hitcount_rock);
    }

    protected void SetActiveSkillLevelUpEffectProcessor(int SkillID)
    {
        // Clearing first means a rebuild never keeps processors from an earlier skill.
        _ActiveSkillProcessors.Clear();
        // The three level-effect slots are read in order, skipping a None slot and any type the
        // factory returns null for, so the list holds zero to three processors. With no skill
        // record the list stays empty and every lookup returns null.
        GDS_ClientDefine.GDS_PlayerActiveSkill db_skill = GameDB.GetInstance().FindPlayerActiveSkill(SkillID);
        if (db_skill != null)
        {
            if (db_skill.SkillLevelEffect_1 != GDE_SK_Active.GDE_SK_ACTIVE_None)
            {
                ActiveSkillEffectProcessor proc = ActiveSkillEffectProcessor_Factory.CreateProcessor(db_skill.SkillLevelEffect_1);
                if (proc != null)
                {
                    proc.SetDBSkill(db_skill.SkillLevelEffect_1, _Owner);
                    _ActiveSkillProcessors.Add(proc);
                }
            }
            if (db_skill.SkillLevelEffect_2 != GDE_SK_Active.GDE_SK_ACTIVE_None)
            {
                ActiveSkillEffectProcessor proc = ActiveSkillEffectProcessor_Factory.CreateProcessor(db_skill.SkillLevelEffect_2);
                if (proc != null)
                {
                    proc.SetDBSkill(db_skill.SkillLevelEffect_2, _Owner);
                    _ActiveSkillProcessors.Add(proc);
                }
            }
            if (db_skill.SkillLevelEffect_3 != GDE_SK_Active.GDE_SK_ACTIVE_None)
            {
                ActiveSkillEffectProcessor proc = ActiveSkillEffectProcessor_Factory.CreateProcessor(db_skill.SkillLevelEffect_3);
                if (proc != null)
                {
                    proc.SetDBSkill(db_skill.SkillLevelEffect_3, _Owner);
                    _ActiveSkillProcessors.Add(proc);
                }
            }
        }
    }

    protected ActiveSkillEffectProcessor GetActiveSkillEffectProcessor(GDE_SK_Active active)
    {
        // A linear search returns the first processor with a matching effect ID, or null, so
        // callers must check the result.
        for (int i = 0; i < _ActiveSkillProcessors.Count; i++)
        {
            if (_ActiveSkillProcessors [i].GetActiveEffectID() == active)
                return _ActiveSkillProcessors [i];
        }
        return null;
    }

    protected virtual void OnSkillLevelUpEffectEvent_OnEnter()
    {
        // The base enter, exit and per-target hooks only log an error, so subclasses override the
        // ones their path reaches. The Begin and End hooks default to doing nothing.
        Debug.LogError("OnSkillLevelUpEffectEvent_OnEnter() BaseCall..");
    }

    protected virtual void OnSkillLevelUpEffectEvent_OnExit()
    {
        Debug.LogError("OnSkillLevelUpEffectEvent_OnExit() BaseCall..");
    }
    
    // Skill TYpe = None; Damage;
    protected virtual void OnSkillLevelUpEffectEvent_OnHitMark(bool bLastHit, ref float Damage, GDE_SkillEffect sktype, ref float p1, ref float p2, ref float p3)
    {
        Debug.LogError("OnSkillLevelUpEffectEvent_OnHitMark() BaseCall..");
    }
    // Begin
    protected virtual void OnSkillLevelUpEffectEvent_OnHitMark_Begin(int CurHitCount, int TotalHitCount)
    {
    }
    // End
    protected virtual void OnSkillLevelUpEffectEvent_OnHitMark_End()
    {
    }

    protected bool IsValidActionInfo()
    {
        // A skill needs at least one hit entry, and OnHitMark refuses to run without one.
        if (_SkillActionInfo != null && _SkillActionInfo.HitInfos.Count > 0)
        {
            return true;
        }
        return false;
    }

    protected virtual void SetSkillAction()
    {
        // When no action exists for _ActID, _SkillActionInfo, _SkillID and _AnimationName keep
        // their defaults.
        SkillActionInfo actInfo = SkillActionInfoMgr.GetInstance().FindSkillAction(_ActID);
        if (actInfo != null)
        {
            _SkillActionInfo = actInfo;
            _SkillID = actInfo.SkillID;

            _AnimationName = actInfo.Aniname;
        }
    }

    protected SkillActionInfo.HitInfo GetSkillHitInfo(int CurHitNo)
    {
        if (_SkillActionInfo == null)
        {
            return null;
        }
        else if (CurHitNo >= 0 && CurHitNo < _SkillActionInfo.HitInfos.Count)
        {
            // CurHitNo is zero-based: with 3 entries, 0 to 2 return an entry and 3 returns null.
            return _SkillActionInfo.HitInfos[CurHitNo];
        }
        return null;
    }

    // 스킬 타격시 실행
    protected override void OnHitMark(int CurHitNo, int TotalHitCount)
    {
        if (IsValidActionInfo() == false)
        {
            Debug.LogError("PlayerState_SkillBase.OnHitMark() ==> Invalid Skill Action Info");
            return;
        }

        _TmpMonsterList.Clear();
        
        GDE_SkillEffect skEffect = GDE_SkillEffect.GDE_SKT_None;
        float param1 = 0;
        float param2 = 0;
        float param3 = 0;
        
        SkillActionInfo.HitInfo hitinfo = GetSkillHitInfo(CurHitNo);
        
        if(hitinfo != null)
        {
            skEffect = hitinfo.Effect;
            param1 = hitinfo.Param1;
            param2 = hitinfo.Param2;
            param3 = hitinfo.Param3;
        }
        else
        {
            Debug.LogError("PlayerState_SkillBase.OnHitMark() ==> Null Skill Hit Info..");
            return;
        }

        // Nothing happens unless at least one character lies in the hit entry's own AttackRange
        // and AttackAngle. Skill damage and the camera shake are computed once per hit, not once
        // per target.
        if (GetAllAroundCharacter_CheckHit(hitinfo.AttackRange, hitinfo.AttackAngle, ref _TmpMonsterList, false) > 0)
        {
            float Damage = GetOwnerStatus().CalDmg_Skill();
            
            GoCamShake ();

            if (skEffect != GDE_SkillEffect.GDE_SKT_None)
            {
                if(_UsetHitBegin_ForLevelupEffect)
                {
                    OnSkillLevelUpEffectEvent_OnHitMark_Begin(CurHitNo, TotalHitCount);
                }

                int enemyflesh = 0;
                int enemymetal = 0;
                int enemyrock = 0;
                int killcount = 0;
                int killcount_execution = 0;
                
                bool bBossEpic = false;
                // These copies are needed because DemageWeightToPVP and the level-up hook change
                // Damage and the params by ref. Restoring them at the top of each pass keeps one
                // target's changes from carrying into the next target.
                float baseDamage = Damage;
                float baseParam1 = param1;
                float baseParam2 = param2;
                float baseParam3 = param3;
                
                for (int i = 0; i < _TmpMonsterList.Count; i++)
                {
					Character _char = _TmpMonsterList[i] as Character;
					Damage = baseDamage;
					param1 = baseParam1;
					param2 = baseParam2;
					param3 = baseParam3;
                    // 분기
                    DemageWeightToPVP(_TmpMonsterList[i], ref Damage );
					// bLastHit is true when CurHitNo + 1 equals TotalHitCount, for example index 2
					// of 3 hits.
					OnSkillLevelUpEffectEvent_OnHitMark(CurHitNo+1==TotalHitCount, ref Damage, skEffect, ref param1, ref param2, ref param3);
					// 주사위 굴린다
					bool bCrtPass = CombatFomular.CheckCriticalAttack((int)GetOwnerStatus ().CriticalRate);
					// The critical is rolled separately for each target, and a failed roll gives a
					// weight of 1.
					float crtwt = bCrtPass ? CombatFomular.Cal_CriticalDamageWeight((int)GetOwnerStatus ().CriticalDmg) : 1.0f;
                    // Each AffectSkill return is added to killcount, which is reported later as
                    // the execution count.
                    killcount += _TmpMonsterList[i].AffectSkill(skEffect, param1, param2, param3,  Damage, _Owner.GetCurrentPosition(), crtwt, 1, true, _Owner.IsFarAttacker(), _Owner.GetLv(), _Owner.GetBeatableType(), _HitTimeExecutionTargetCheck);
                    
                    if (_char != null)
                    {
						// Only targets that cast to Character receive the debuff, struck effect
						// and material count.
						if(_UseFinalDamageRatioBuff != GDE_SK_Active.GDE_SK_ACTIVE_None)
						{
							AddTargetFinalDamageRatioBuff(_char);
						}

	                    CreateSkillStruckEffect(_char);

	                    // Each Character is counted under the first material that matches, checked
	                    // in the order flesh, metal, rock. A character matching none adds nothing.
	                    if (_TmpMonsterList[i].CheckHitSoundMaterial(MonsterAI.MonsterHitSoundMaterial.Flesh))
	                    {
	                        enemyflesh++;
	                    }
	                    else if (_TmpMonsterList[i].CheckHitSoundMaterial(MonsterAI.MonsterHitSoundMaterial.Metal))
	                    {
	                        enemymetal++;
	                    }
	                    else if (_TmpMonsterList[i].CheckHitSoundMaterial(MonsterAI.MonsterHitSoundMaterial.Rock))
	                    {
	                        enemyrock++;
	                    }
	                }

                    // A single boss monster among the targets marks the whole hit as a boss hit in
                    // the execution result.
                    if (_TmpMonsterList[i].GetBeatableType() == BeatableType.Beatable_Monster )
                    {
                        MonsterAI target = _TmpMonsterList[i] as MonsterAI;
                        if(target && target.GetMonsterStatus_UseOnlyMonsterState().IsBoss)
                        {
                            bBossEpic = true;
                        }
                    }
                }

                if (_TmpMonsterList.Count > 0)
                {
                    // The material counts produce one sound call per hit, not one per target.
                    CreateSkillHitSound(enemyflesh, enemymetal, enemyrock);
                }

                // Execution results are reported only by states that set
                // _HitTimeExecutionTargetCheck, using the summed kill count.
                if(_HitTimeExecutionTargetCheck)
                {
                    killcount_execution = killcount;
                    GameController.GetInstance().gameStageMgr.CombatMgr.AddNewCombatResult_Excution(killcount_execution, bBossEpic);
                }

                if(_UsetHitBegin_ForLevelupEffect)
                {
                    OnSkillLevelUpEffectEvent_OnHitMark_End();
                }
            }
            else
            {
                Debug.LogError("PlayerState_SkillBase.OnHitMark() ==> Check logic.. ");
            }
        }
    }
    
    protected virtual Beatable FaceToAttackableTarget()
    {
        Beatable faceTarget = null;
        // The rush distance widens the normal search, so a target within reach of the rush can be
        // picked.
        float rushingDistance = _StateAnimData.CalMovingDistance;
        
        if (_FindExecutionTarget)
        {
            // The execution search passes AttackRange + 30 for both arguments; for example,
            // AttackRange 10 gives 40 and 40.
            faceTarget = GetAttackableTarget_ForExecution(_StateAnimData.AttackRange + 30f, _StateAnimData.AttackRange + 30f);
        }
        else
        {
            StateID target_state = GetSkillTargetStateID();
            // The normal search passes AttackRange plus the rush distance, then 12, filtered by
            // GetSkillTargetStateID.
            faceTarget = GetAttackableTarget_TargetStateCheck(_StateAnimData.AttackRange + rushingDistance, 12f, target_state);
        }

        if (faceTarget != null)
        {
            Vector3 curPos = _Owner.GetCurrentPosition();
            Vector3 lookVector = faceTarget.gameObject.transform.position - curPos;
            // Zeroing y keeps the rotation on the horizontal plane.
            lookVector.y = 0;
            
            _Owner.SetRotation(Quaternion.LookRotation(lookVector.normalized));
            _FaceTargt = faceTarget;
        }

        return faceTarget;
    }
    
    protected virtual void OnUpdateAnimEvent(float aniratio)
	{
		return;
	}
    protected virtual void OnSetNextStateParam()
	{
		return;
	}

    protected void AddExecutionWaitTimeToAllMob(float fAddTime)
    {
        // This clears the shared _TmpMonsterList, so it must not be called while another method is
        // iterating that list.
        _TmpMonsterList.Clear();
        if(_Owner.GetTargetsGathering(ref _TmpMonsterList))
        {
            for(int i = 0 ; i < _TmpMonsterList.Count ; ++i)
            {
                MonsterAI monster = _TmpMonsterList[i] as MonsterAI;
                // Extra time goes only to monsters that are targetable and already waiting for
                // execution.
                if(monster && monster.IsTargetable() && monster.IsExecutionWait())
                {
                    monster.AddExcutionWaitTime(fAddTime);
                }
            }
        }
    }
    
    protected void AddTargetFinalDamageRatioBuff(Character target)
    {
        if (_UseFinalDamageRatioBuff == GDE_SK_Active.GDE_SK_ACTIVE_None)
        {
            return;
        }
        
        if (target && target.IsTargetable())
        {
            // An existing debuff is neither refreshed nor stacked; the target keeps the one it
            // already has.
            if (target.Buff_HasBuff(BuffType.Monster_FinalDamageRatio))
            {
                return;
            }

            ActiveSkillEffectProcessor proc = GetActiveSkillEffectProcessor(_UseFinalDamageRatioBuff);
            if (proc != null && proc._DB_Skill != null)
            {
                MonsterBuff_DefenceDown_FinalDamageRatio buff = MonsterBuff_DefenceDown_FinalDamageRatio.CreateBuff();
                if (buff != null)
                {
                    buff.Lifetime = 5;
                    // The lifetime is fixed at 5, and EffectValue is read as thousandths; for
                    // example, 150 gives 0.15.
                    buff.DefenceDown_FinalDamageRatio = proc._DB_Skill.EffectValue / 1000.0f;

                    target.Buff_Insert(buff);
                }
            }
        }
    }
    
    protected void DemageWeightToPVP(Beatable target, ref float fDemage)
    {
        // Players and net players count as PvP targets and get a higher minimum damage.
        bool hack_tester = target.GetBeatableType() == BeatableType.Beatable_NetPlayer || target.GetBeatableType() == BeatableType.Beatable_Player ? true : false; // PvP인가 ?
        // Damage is reduced by the target's DP and truncated to a whole number. The floor is 30
        // percent of the raw damage for PvP or 5 percent otherwise, plus 1, also truncated.
        // Example: raw 100 and DP 80 give 20. The PvE floor of 6 leaves 20, while the PvP floor of
        // 31 raises it to 31. With DP 98, PvE gives 2, which is raised to 6.
        float damage = (int)(fDemage - target.GetDP());
        int sufferPer = hack_tester ? (int)(fDemage * 0.3f) + 1 : (int)(fDemage * 0.05f) + 1 ;

        if (damage < sufferPer)
        {
            damage = sufferPer;
            // A floor of zero or less becomes 1. For example, raw -30 against a non-player gives a
            // floor of (int)(-1.5) + 1 = 0, so the result is 1.
            if (damage <= 0)
            {
                damage = 1;
            }
        }

        fDemage = damage;
    }
}
