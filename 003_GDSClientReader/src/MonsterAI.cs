/*
 * Runs one enemy character in a Unity scene, from setup through hits to death and reuse.
 * InitMonster builds the MonsterStatus, skill manager, navigation settings and state machine, and
 * OnSpawn (also reached through Revive) shows the HP bar and registers bosses. Hits arrive through
 * TakeDemageProcess, AffectSkill, KnockDownProcess, KnockJumpProcess, the crowd-control methods
 * and AddDotDemage. Each applies damage to the shared status, then picks the next state by queuing
 * SetNextStateParam_* values before calling SetNextState. Update keeps the HP bar in place and
 * reports a death once to the spawn trigger or spawner, the kill counters and the item drop;
 * LateUpdate applies knockback and movement.
 */
using UnityEngine;
using GDS_ClientDefine;

public  class MonsterAI : Character
{
	/// <summary>
	/// The chosen material is passed to the effect prefab manager to pick random struck effects for
	/// melee and gun hits. CheckHitSoundMaterial compares against it.
	/// </summary>
	public enum MonsterHitSoundMaterial
	{
		Flesh,
		Metal,
		Rock,
	}

	public bool SpanwAniMob;
	public string MonsterAniPrefix;
	public bool ForceHideHPBar;
    public int TestMonsterID;


	// 발사체(미사일)
	public GameObject MissilePrefab;
	public string MissileBoneName_1;
	public string MissileBoneName_2;

	public bool EnableSkillMoving;
	public MonsterHitSoundMaterial HitSoundMaterial;
	public bool PlayerAttackCheckForce2D;
	public bool NoKnockBack;
	public int RoomNo = -1;
	public float RunSpeed = 3.5f;
	public Vector3 hp_offset = new Vector3(0f, 2f, 0f);
	public float SkillMovingStartAniTime = 0.217f;
	public float SkillMovingEndAniTime = 0.377f;
	public float KnockbackAniDuration = 0.2f;
	public float KnockJumpHighestPosAniTime = 0.5f;
	public float KnockJumpYPosAdjustY = 1f;
	public bool CanChase = true;

	bool ShowDebugInfo;
	int _MonsterID;
	int _MonsterLv;
	bool _bBoss;
	/// <summary>
	/// Counts missile shots so FireMissile can alternate between the two named bones.
	/// </summary>
	int FireMissileBoneIndex;
	GameObject UI_hp;
	bool _IsFxTestMode;
	GameObject BlobShadow;
	MonsterBrain _Brain;
	GameObject_MonsterSpawnTrigger_AreaSphere _Trigger;
	/// <summary>
	/// Set once the death has been reported in DecMobCunt, so later Updates of a dead monster do
	/// not count it again.
	/// </summary>
	bool bDecMobCount;
	bool bHP_FirstUpdate = true;
	float _DefaultMoveSpeed = 3.5f;
	float _AttackAnimationLength = 0.5f;

	public MonsterBrain GetBrain()
	{
		return _Brain;
	}
	public bool		IsDecMobCount(){	return bDecMobCount;}
	public int		GetMonsterID(){	return _MonsterID;}
	public float	GetAttackAnimLength(){	return _AttackAnimationLength;}
	public float	GetDefaultMoveSpeed(){	return _DefaultMoveSpeed;}
	
	/// <summary>
	/// Reports two attack animations when a clip named prefix plus "_basic_attack_1_2" exists,
	/// otherwise one.
	/// </summary>
	public int		GetAttackAniCount(){
		if( animation.GetClip(MonsterAniPrefix + "_basic_attack_1_2") ){
			return 2;
		}
		return 1;
	}
	
	/// <summary>
	/// Freezes a living monster in the dummy state and makes it invincible. The four parameters are
	/// queued before SetNextState so the dummy state receives them. The current state ID is passed
	/// as the state to go back to.
	/// </summary>
	public void Pause()
	{
		if(Status.IsAlive)
		{
			SetInvincible(true);	// 맞지 않도록 무적상태로 만든다.

            StateMachine.SetNextStateParam_Bool(true);					// 멈추도록 루프를 돌게 만들기(마지막 Anim번호에서 멈춘다)
            StateMachine.SetNextStateParam_String(string.Empty);				// stand시 하지 않아야 함
            StateMachine.SetNextStateParam_Float((int)MonsterState_Dummy.DummyAction.DA_NONE);
            StateMachine.SetNextStateParam_Int((int)StateMachine.CurrentStateID);// Dummy를 끝내고 돌아갈 상태
            this.StateMachine.SetNextState(StateID.eStateID_Monster_Dummy);
		}
	}
	
	/// <summary>
	/// Undoes Pause only when the monster is alive and still invincible. It lifts invincibility and
	/// turns looping off on the current state if that state derives from MonsterState_Base.
	/// </summary>
	public void Play()
	{
		if(Status.IsAlive && IsInvincible())
		{
			SetInvincible(false);	// 다시 맞도록 풀어 준다
			
			MonsterState_Base baseState = this.StateMachine._CurrentState as MonsterState_Base;
			if (baseState != null)
				baseState.SetLoop(false);
		}
	}

	/// <summary>
	/// Plays the given animation through the dummy state and records the current state as the one
	/// to return to. Unlike Pause, it does not change invincibility.
	/// </summary>
	public void ActionDummy(string Anim, bool Loop)
	{
		this.StateMachine.SetNextStateParam_String(Anim);
		this.StateMachine.SetNextStateParam_Bool(Loop);
		this.StateMachine.SetNextStateParam_Int((int)this.StateMachine.CurrentStateID);
		this.StateMachine.SetNextState(StateID.eStateID_Monster_Dummy);
	}

	public void KillByStageResult()
	{
		Status.KillByStageResult();
	}

	public override Status_Base GetStatus(){ return Status; }
	public override SkillManager_Base	GetSkillManager(){ return SkillManager; }

	public SkillManager_Monster SkillManager { get; protected set; }
	public NavMeshAgent NavAgent { get; protected set; }
	public float TimeAfterSpawn { get; protected set; }
	public Vector3 SpawnPos { get; protected set; }

	Player GetPlayer()
	{
		return PlayerController.GetInstance().GetActivePlayer();
	}

	/// <summary>
	/// Applies one ordinary hit: damage first, then an optional short push, then a state change. A
	/// dead monster goes to the knockdown-die state. A living one may start an execution or be
	/// interrupted into Struck.
	/// </summary>
	public override void TakeDemageProcess(float Demage, float back_dist,float fCriticalDmgMultiply, int AttackerAnimHitCount, bool bSkill,Vector3 vAttackPos,bool IsFarAttack, int ATK_Lv, float DmgMultiply, BeatableType ATK_Type, bool bFinish = false)
	{
		// The multiplier that is finally used is 1 for a finishing hit and otherwise the passed
		// value. The hit counts as critical only when that multiplier is above 1; for example, 1.5
		// on a normal hit gives 1.5 times the damage and a critical flag.
		float fCriticalMul	= 1.0f < fCriticalDmgMultiply ? fCriticalDmgMultiply : 1.0f;
        fCriticalMul        = bFinish ? 1f : fCriticalDmgMultiply;
		bool  bCritical		= 1.0f < fCriticalMul;
		int  b_damaged = Status.TakeDamage(Demage* DmgMultiply * fCriticalMul, AttackerAnimHitCount, ATK_Type, bCritical, bFinish);
		
		// Push direction runs from the active player toward the monster, flattened onto the ground
		// plane.
		Vector3 KnockBackDirection = GetCurrentPosition() - GetPlayer().GetCurrentPosition();
		KnockBackDirection.y=0;
		
		// Checked once so the same result decides both the push and the switch to Struck.
		bool bInterrupt = CheckInterrupt();
		if( 0 < back_dist )
		{
			bool bSkipPunch = false;
			// For a Shooter-class player, a plain attack that did not interrupt gives no push. A
			// skill or an interrupting hit still pushes.
			if(GetPlayer().GetPlayerClassType() == GDE_ClassType.GDE_Class_Shooter && false == bInterrupt && false == bSkill)
			{
				bSkipPunch = true;
			}
			if(false == bSkipPunch)
			{
				AddPunch(back_dist, 0.08f, KnockBackDirection.normalized);
			}
		}
		
		// Status has already taken the damage, so this sees the result of this hit.
		if (false == IsAlive())
		{
			this.StateMachine.SetNextStateParam_Float(back_dist);
			this.StateMachine.SetNextState(StateID.eStateID_Monster_KnockDown_Die);
		}
		else
		{
            // While an execution is pending, further hits deal damage but change no state.
            if (false == IsExecutionWait())
            {
                // Only player attacks can start an execution. It marks the status as waiting and
                // enters knockdown-back with the fixed parameters 5 and 3, skipping the interrupt
                // check.
                if (ATK_Type == BeatableType.Beatable_Player && CheckExcution())
                {
                    SetExecutionWait(true);
                    SetExcutionState(MonsterStatus.MobExecutionState.Start);
					AddPunch(back_dist, KnockbackAniDuration, KnockBackDirection);
					this.StateMachine.SetNextStateParam_Float(5f);
					this.StateMachine.SetNextStateParam_Float2(3f);
					this.StateMachine.SetNextState(StateID.eStateID_Monster_KnockDown_Back);
					return;
                }
			
				if( bInterrupt ) 
				{
					this.StateMachine.SetNextState(StateID.eStateID_Monster_Struck);
				}
            }
		}
	}
	
	/// <summary>
	/// Passes a skill or effect hit to the skill manager and returns its result, or 0 when the
	/// monster is already dead.
	/// </summary>
	public override int AffectSkill(GDE_SkillEffect type,float param_1,float param_2,float param_3,float Demage, Vector3 vAttackerPos,float fCriticalDmgMultiply, int AttackerAnimHitCount, bool bSkill,bool IsFarAttack,int ATK_Lv,BeatableType ATK_Type, bool bFinish = false)
	{
		int b_damaged = 0;
		if(Status.IsAlive)
		{
			// For skill hits the hit count is forced to 1 and the finishing flag is passed on.
			// Plain hits keep the attacker's hit count and use the manager's default finishing
			// value.
			if(bSkill)
			{
				//Judge Hit
				b_damaged = SkillManager.AddAffectSkill(type,param_1,param_2,param_3,Demage, vAttackerPos, fCriticalDmgMultiply, 1, bSkill, IsFarAttack, ATK_Lv, ATK_Type, bFinish);
			}
			else
			{
				//Judge Hit
				b_damaged = SkillManager.AddAffectSkill(type,param_1,param_2,param_3,Demage, vAttackerPos, fCriticalDmgMultiply, AttackerAnimHitCount, bSkill, IsFarAttack, ATK_Lv, ATK_Type);
			}
		}
		
		return b_damaged;
	}
		
	/// <summary>
	/// Existing damage over time and player debuffs are cleared first, so only the newest effect is
	/// active. Shock and freeze become states, slow and attack-down become buffs, and any other
	/// type is queued as a DotCommand.
	/// </summary>
	public override void AddDotDemage(GDE_DOT_Type type,float DemageMultiply, float Damage, float Duration, int AttakerLv, BeatableType ATK_Type)
	{
		//Adjust DotDamage	
		Destory_DotClear();	// 무조건 하나씩만 적용 되도록 
		Destory_PlayerDebuffClear();	// Player 쪽 Debuff Clear.

		if(type == GDE_DOT_Type.GDE_DOT_ElectronicShock)
		{
			ElectronicShock(DemageMultiply, Duration, Damage, AttakerLv, ATK_Type);
		}
		else if(type == GDE_DOT_Type.GDE_DOT_Frozon)
		{
			Freeze(DemageMultiply, Duration, Damage, AttakerLv, ATK_Type);
		}
		else if(type == GDE_DOT_Type.GDE_DOT_MoveDown)
		{
			CharacterBuff_MoveDown buff_MoveDown = CharacterBuff_MoveDown.CreateBuff();	// 캐릭터 이속 하락 Buff 생성
			if(buff_MoveDown != null)
			{
				buff_MoveDown.Lifetime = Duration;	// 이속 하락 지속 시간
				// The multiplier is read in thousandths, so 300 gives a slow ratio of 0.3. The
				// attack-down buff below scales its multiplier the same way.
				buff_MoveDown.MoveDownRatio = DemageMultiply * 0.001f;
				if(GetStatus() != null)
				{
					GetStatus().BuffMgr.Insert(buff_MoveDown);
				}
			}
		}
		else if(type == GDE_DOT_Type.GDE_DOT_APDown)
		{
			ChracterBuff_APRatio buff_AP = ChracterBuff_APRatio.CreateBuff();
			if(buff_AP != null)
			{
				buff_AP.Lifetime = Duration;
				buff_AP.fAPMul = DemageMultiply * 0.001f;
				if(GetStatus() != null)
				{
					GetStatus().BuffMgr.Insert(buff_AP);
				}
			}
		}
		else
		{
			DotCommand dot = new  DotCommand();
			dot.Type = type;
			dot.Duration = Duration;
			dot.Damage = Damage * DemageMultiply;
			// One tick per whole second of duration, truncated: a duration of 5.7 gives 5 hits.
			dot._HitCount = (int) Duration;
			dot._ProcessingTime = 0.0f;
			dot.AttackerLv = AttakerLv;
			dot.DamageMul = DemageMultiply;	// 평타대미지 곱해줄 배율(- 공식에서 이용됨)
			_DotCommand.Add(dot);
		}
		
		GameObject effect = null;
		
		// Only fire and poison get a visual effect here. Frozen and shock show theirs through
		// their states.
		switch(type)
		{
		case GDE_DOT_Type.GDE_DOT_Fire:
			effect = CreateEffect(GameController.GetInstance().GetGameEffectPrefabMgr().Effect_StrangeState_Monster_Fire,Vector3.zero,true);
			break;
		case GDE_DOT_Type.GDE_DOT_Frozon:
			break;
		case GDE_DOT_Type.GDE_DOT_ElectronicShock:
			break;
		case GDE_DOT_Type.GDE_DOT_Poison:
			effect = CreateEffect(GameController.GetInstance().GetGameEffectPrefabMgr().Effect_StrangeState_Monster_Poizon,Vector3.zero,true);
			break;
		}
		
		if( null != effect )
		{
			AddDotDamageEffect(type,effect);
		}
	}
	
	public override void Buff_Insert(Buff buff)
	{
		Status.BuffMgr.Insert(buff);
	}

	public override bool Buff_HasBuff(BuffType type)
	{
		return Status.BuffMgr.HasBuff(type);
	}
	
	/// <summary>
	/// An object inactive in the hierarchy is never targetable. Otherwise the status decides, and a
	/// missing status gives false.
	/// </summary>
	public override bool IsTargetable()
	{
		if(null != gameObject && ! gameObject.activeInHierarchy  )
		{
			return false;	// Disable  상태면 타겟 되지 않는다.
		}
		else if(Status != null)
		{
            return Status.IsTargetable();   // 무적이 아닐 때만 타겟팅 지정
		}
		return false;	// Status조차 비정상적인 상태면 당연히 타겟팅 되지 않지. 
	}
	
	public override int GetLv()
	{
		return Status.MobLv;
	}
	
	public override GameObject GetStruckEffectPrefab()
	{
		return GameController.GetInstance().GetGameEffectPrefabMgr().GetRandomStruckEffect(HitSoundMaterial);
	}
	
	public override GameObject GetStruckEffectPrefab_ByGun()
	{
		return GameController.GetInstance().GetGameEffectPrefabMgr().GetRandomGunStruckEffect(HitSoundMaterial);
	}

	public override bool CheckHitSoundMaterial(MonsterHitSoundMaterial mtlType)
	{
		return (mtlType == HitSoundMaterial);
	}
	
	public override bool IsFarAttacker()
	{
		return 	(Status.AttackType == GDE_AttackType.GDE_FarAttack )? true : false ;
	}
	
	public override void ElectronicShock(float DemageMultiply,float duration, float Demage,int ATK_Lv, BeatableType ATK_Type)
	{
		if(Status.IsAlive)
		{
			// Duration is raised to at least one second, so 0.4 becomes 1.
			if(duration < 1f)
			{
				duration = 1f;
			}
			
			this.StateMachine.SetNextStateParam_Float(Demage * DemageMultiply);
			this.StateMachine.SetNextStateParam_Float2(duration);
			this.StateMachine.SetNextState(StateID.eStateID_Monster_ElectronicShock);
		}
	}
	
	/// <summary>
	/// Damage is applied as a single hit before the state is chosen. A kill from the freeze damage
	/// goes straight to the dying state instead of Frozen.
	/// </summary>
	public override void Freeze(float DemageMultiply,float duration, float Demage,int ATK_Lv,BeatableType ATK_Type)
	{
		int ret = Status.TakeDamage(Demage * DemageMultiply, 1, ATK_Type);

		if(Status.IsAlive)
		{
			this.StateMachine.SetNextStateParam_Float(duration);
			this.StateMachine.SetNextState(StateID.eStateID_Monster_Frozen);
		}
		else
		{
			this.StateMachine.SetNextState(StateID.eStateID_Monster_Diying);
		}
	}
	
	
	protected override void   OnDotProcess_Fire(float demage,int hitcount,int ATK_Lv,float DmgMul, BeatableType ATK_Type)
	{
		int ret = Status.TakeDamage(demage, hitcount, ATK_Type);
	}
	
	protected override void   OnDotProcess_Poison(float demage,int hitcount,int ATK_Lv,float DmgMul, BeatableType ATK_Type)
	{
		int ret = Status.TakeDamage(demage, hitcount, ATK_Type);
	}
	
	/// <summary>
	/// Monsters flagged NoKnockBack ignore every push requested through this class.
	/// </summary>
	protected virtual void AddPunch( float dist, float time, Vector3 vDir)
	{
		// 넉백이 없는 몬스터는 넉백을 시켜주지 않는다.
		if(NoKnockBack == true)
		{
			return;
		}
		
		base.AddPunch( dist, time, vDir);
	}
	
	public void Drop()
	{
		if(GameController.IsValid())
		{
			GameController.GetInstance().FieldDrop(GetCurrentPosition(),Status.IsBoss);
		}
	}

	//----------------------------------
	void Init_UI_hp()
	{
		if(ForceHideHPBar)
			return;

		// Each call instantiates a new copy of the bar prefab from Resources and replaces the
		// reference held in UI_hp.
		UI_hp = Instantiate(Resources.Load<GameObject>("Program/Mob HP")) as GameObject;
	}

	/// <summary>
	/// Called every Update. It keeps the bar above the monster, shows the HP fraction, follows the
	/// global hide setting and destroys the bar at death. Once it is destroyed, Unity's null check
	/// makes later calls return at the first line.
	/// </summary>
	void UpdateHPBar()
	{
		if(null == UI_hp) return ;

		if(UI_hp)
		{
			if(UI_hp.gameObject.active)
			{
				// Multiplying by the matrix treats the offset as a direction: it is rotated and
				// scaled but not moved. At scale 1.5 with no rotation, (0,2,0) becomes (0,3,0)
				// above the pivot.
				Vector3 offset = transform.localToWorldMatrix*(hp_offset);
				HPGauge gauge = UI_hp.GetComponent<HPGauge>();
				if(gauge)
					gauge.SetHPData(transform.position + offset, (Status.HP / Status.HP_Max));
			}
            // Runs after the data update, so a bar hidden by the manager's setting stays hidden
            // until that setting changes.
            UI_hp.gameObject.SetActive(!MonsterManager.IsMonsterHpHide());
		}
	
		if( Status.IsAlive == false)
		{
			DestroyImmediate(UI_hp);
		}
	}
	
	public void SetHideHP(bool bInvisible)
	{
		if( null != UI_hp)
		{
			UI_hp.SetActive(!bInvisible);
		}
	}
	
	protected GameObject gPrefab_Damage;
	protected GameObject gPrefab_Damage_Critical;
    protected GameObject gPrefab_Damage_Finish;
	/// <summary>
	/// Spawns a floating damage number from the "TextBubble" pool and returns it to the pool after
	/// 1.5 seconds. Zero or negative damage shows nothing. Critical takes precedence over finish,
	/// and each prefab is loaded from Resources once and then cached.
	/// </summary>
	public void MakeDemageBubble(float demage, bool bCritical,bool bFinish)
	{
		if(demage <= 0.0f) return;
		float Height = GetCharacterHeight();
		if(bCritical)
		{
			if(!gPrefab_Damage_Critical)
				gPrefab_Damage_Critical = Resources.Load<GameObject>("Program/Monster Demage Critical");
			PathologicalGames.SpawnPool pool = PathologicalGames.PoolManager.Pools["TextBubble"];
			GameObject damage_bubble	  = pool.Spawn(gPrefab_Damage_Critical).gameObject;
			if(damage_bubble)
			{
				DemageBubble	bubble			= damage_bubble.GetComponent<DemageBubble>();
				bubble.Initialize(demage, transform, Height,GetBoundingRadius());
				pool.Despawn(damage_bubble.transform, 1.5f);
			}
		}
	    else if(bFinish)
	    {
            if (!gPrefab_Damage_Finish)
                gPrefab_Damage_Finish = Resources.Load<GameObject>("Program/Finish Demage");
            PathologicalGames.SpawnPool pool = PathologicalGames.PoolManager.Pools["TextBubble"];
            GameObject damage_bubble = pool.Spawn(gPrefab_Damage_Finish).gameObject;
            if (damage_bubble)
            {
                DemageBubble bubble = damage_bubble.GetComponent<DemageBubble>();
                bubble.Initialize(demage, transform, Height, GetBoundingRadius());
                pool.Despawn(damage_bubble.transform, 1.5f);
            }
	    }
		else
		{
			if(!gPrefab_Damage)
				gPrefab_Damage  = Resources.Load<GameObject>("Program/Monster Demage");
			PathologicalGames.SpawnPool pool = PathologicalGames.PoolManager.Pools["TextBubble"];
			GameObject damage_bubble   = pool.Spawn(gPrefab_Damage).gameObject;
			if(damage_bubble)
			{
				DemageBubble  bubble	   = damage_bubble.GetComponent<DemageBubble>();
				bubble.Initialize(demage, transform, Height,GetBoundingRadius());
				pool.Despawn(damage_bubble.transform, 1.5f);
			}
		}
	}

    GameObject DefenceDown_FinalDmg;
    
    /// <summary>
    /// The defence-down buff shows as a forced overlay color while active; when it ends, the color
    /// status is reset.
    /// </summary>
    public void OnBuffEvent_DefenceDownFinalDmgRatio(bool bActive)
    {
        if (bActive)
        {
            CreateDefenceDownEffect();
        }
        else
        {
            DestroyDefenceDownEffect();
        }
    }

    void CreateDefenceDownEffect()
    {
        if (Status.ColorStatus != null && GameController.IsValid())
        {
            MaterialColorSettings materialSettings = GameController.GetInstance().gameMaterialColorSettings;
            if (null != materialSettings )
              Status.ColorStatus.SetOverColorToForce(materialSettings.KnockEffect, 1000.0f);
        }
    }

    void DestroyDefenceDownEffect()
    {
        if (Status.ColorStatus != null)
        {
            Status.ColorStatus.Reset();
        }
    }
	
	#region FSM
	
	/// <summary>
	/// Registers every monster state and then chooses the start state. Spawn-animation monsters
	/// begin in the Begin state, chasers stand, and non-chasers wait ready to attack. The brain is
	/// created last, after the state machine exists.
	/// </summary>
	protected void MakeFSM()
	{
		StateMachine = new FSMSystem<Character>(this);

		StateMachine.AddState(new MonsterState_Spawn(StateMachine));
		StateMachine.AddState(new MonsterState_Stand(StateMachine));
		StateMachine.AddState(new MonsterState_Chase(StateMachine));
		StateMachine.AddState(new MonsterState_Return(StateMachine));
		StateMachine.AddState(new MonsterState_ReadyAttack(StateMachine));
		StateMachine.AddState(new MonsterState_NormalAttack(StateMachine));
		StateMachine.AddState(new MonsterState_Struck(StateMachine));
		StateMachine.AddState(new MonsterState_Diying(StateMachine));
		StateMachine.AddState(new MonsterState_Died(StateMachine));
		StateMachine.AddState(new MonsterState_KnockDown_Back(StateMachine));
		StateMachine.AddState(new MonsterState_KnockDown_Hold(StateMachine));
		StateMachine.AddState(new MonsterState_KnockDown_Stand(StateMachine));
		StateMachine.AddState(new MonsterState_KnockDown_Die(StateMachine));
		StateMachine.AddState(new MonsterState_Knock_Up(StateMachine));
		StateMachine.AddState(new MonsterState_Stun(StateMachine));
		StateMachine.AddState(new MonsterState_Tie(StateMachine));
		StateMachine.AddState(new MonsterState_Confuse(StateMachine));
		StateMachine.AddState(new MonsterState_Skill(StateMachine));
		StateMachine.AddState(new MonsterState_SpecialSkill(StateMachine));
		StateMachine.AddState(new MonsterState_ElectronicShock(StateMachine));
		StateMachine.AddState(new MonsterState_Frozen(StateMachine));
		StateMachine.AddState(new MonsterState_Dummy(StateMachine));

		if(!SpanwAniMob)
		{
			if (CanChase)
			{
				StateMachine.Initialize(StateID.eStateID_Monster_Stand);
			}
			else
			{
				StateMachine.Initialize(StateID.eStateID_Monster_ReadyAttack);
			}
		}
		else
		{
			StateMachine.Initialize(StateID.eStateID_Monster_Begin);
		}

		_Brain = new MonsterBrain(this);
	}
	
	/// <summary>
	/// The counter is increased before the bone is picked, so the first shot uses bone 2, the
	/// second bone 1, and so on. If the bone is not found, no missile is fired.
	/// </summary>
	public void FireMissile(float Dmg)
	{
		++FireMissileBoneIndex;
		// 몬스터의 뼈대 Transform을 얻어 온다.
		Transform MissileFireBonePoint = SearchHierarchyForBone(transform, MissileBoneName_1);
		if(FireMissileBoneIndex % 2 == 1)
		{
			MissileFireBonePoint = SearchHierarchyForBone(transform, MissileBoneName_2);
		}
		
		if(MissileFireBonePoint)
		{
			Vector3 FirePos = MissileFireBonePoint.position;

			GameObject missile_obj = Instantiate(MissilePrefab, MissileFireBonePoint.position , transform.rotation) as GameObject;
			Missile missile = missile_obj.GetComponent<Missile>() ;
			if(null != missile)
			{
				missile.SetDemage( Dmg );
			}
		}
	}

	/// <summary>
	/// Resolves the effect for hit nNumber of a monster skill and applies it to the target as a
	/// skill hit from a monster, with a critical multiplier of 1. It adds separate damage over time
	/// on the last hit.
	/// </summary>
	public static void AffectSkill(Beatable Affectee, GDS_MonsterSkill SkillInfo, Vector3 vOwnerPos, float demage, int nHitCount, int nTotalHitCount, bool IsFarAttack, int MobLv)
	{
		GDE_SkillEffect SkillEffect = GDE_SkillEffect.GDE_SKT_None;
		float HitParam_1 = 0f;
		float HitParam_2 = 0f;
		float HitParam_3 = 0f;
		if(GetAffectParam(SkillInfo, nHitCount, ref SkillEffect, ref HitParam_1, ref HitParam_2, ref HitParam_3))
		{
			AffectParamFilter(SkillInfo, ref HitParam_1, ref HitParam_2, ref HitParam_3);
			Affectee.AffectSkill(SkillEffect, HitParam_1, HitParam_2, HitParam_3, demage, vOwnerPos, 1f, nTotalHitCount, true, IsFarAttack, MobLv, BeatableType.Beatable_Monster, false);
			// When the first hit's type is the Dot effect, AffectParamFilter has already put the
			// DOT fields into the hit parameters. Otherwise the skill's DOT is applied here, once,
			// on the final hit.
			if(IsEndHit(nHitCount, nTotalHitCount) && IsDotHit(SkillInfo))
			{
				AffectDotDamage(Affectee, SkillInfo, demage, MobLv);
			}
		}
	}

	/// <summary>
	/// Hit indices start at 0: with 3 total hits, index 2 is the end. With 0 or 1 total hits, index
	/// 0 already counts as the end.
	/// </summary>
	public static bool IsEndHit(int nHitCount, int nTotalHitCount)
	{
		return nHitCount >= nTotalHitCount - 1;
	}

	static bool IsDotHit(GDS_MonsterSkill SkillInfo)
	{
		return !(GDE_SkillEffect.GDE_SKT_Dot == SkillInfo.Hit_1_SkillType);
	}

	static void AffectDotDamage(Beatable Affectee, GDS_MonsterSkill SkillInfo, float demage, int AttakcerLv)
	{
		if(SkillInfo.DOT_Type != GDE_DOT_Type.GDE_DOT_None && SkillInfo.DOT_Duration > 0f && SkillInfo.DOT_DamageMul > 0f)
		{
			Affectee.AddDotDemage(SkillInfo.DOT_Type, SkillInfo.DOT_DamageMul, demage, SkillInfo.DOT_Duration, AttakcerLv, BeatableType.Beatable_Monster);
		}
	}

	/// <summary>
	/// Copies the effect type and three parameters of hit slot 0, 1 or 2. A count of 3 or more is
	/// logged as an error and returns false. A negative count matches no case and returns true,
	/// leaving the caller's initial values in place.
	/// </summary>
	static bool GetAffectParam(GDS_MonsterSkill SkillInfo, int nHitCount, ref GDE_SkillEffect SKillEffect, ref float HitParam_1, ref float HitParam_2, ref float HitParam_3)
	{
		if(nHitCount < 3)
		{
			switch(nHitCount)
			{
			case 0:
				SKillEffect = SkillInfo.Hit_1_SkillType;
				HitParam_1 = SkillInfo.Hit_1_Param_1;
				HitParam_2 = SkillInfo.Hit_1_Param_2;
				HitParam_3 = SkillInfo.Hit_1_Param_3;
				break;
			case 1:
				SKillEffect = SkillInfo.Hit_2_SkillType;
				HitParam_1 = SkillInfo.Hit_2_Param_1;
				HitParam_2 = SkillInfo.Hit_2_Param_2;
				HitParam_3 = SkillInfo.Hit_2_Param_3;
				break;
			case 2:
				SKillEffect = SkillInfo.Hit_3_SkillType;
				HitParam_1 = SkillInfo.Hit_3_Param_1;
				HitParam_2 = SkillInfo.Hit_3_Param_2;
				HitParam_3 = SkillInfo.Hit_3_Param_3;
				break;
			}
			return true;
		}
		Debug.LogError("HitCount is invalid.(SkillID : " + SkillInfo.ID + " HitCount : " + nHitCount + " SkillName : " + SkillInfo.Name + " )");
		return false;
	}

	/// <summary>
	/// For skills whose first hit is the Dot effect, the three parameters become the DOT type (cast
	/// to float), damage multiplier and duration, whatever the hit slot held.
	/// </summary>
	static void AffectParamFilter(GDS_MonsterSkill SkillInfo, ref float HitParam_1, ref float HitParam_2, ref float HitParam_3)
	{
		if(SkillInfo.Hit_1_SkillType == GDE_SkillEffect.GDE_SKT_Dot)
		{
			HitParam_1 = (int)SkillInfo.DOT_Type;
			HitParam_2 = SkillInfo.DOT_DamageMul;
			HitParam_3 = SkillInfo.DOT_Duration;
		}
	}
	
	protected MonsterStatus	Status	{ get; set; }

	public override bool IsAlive()
	{
		return Status.IsAlive;
	}
	
	public int GetBrainID()
	{
		return Status.BrainID;
	}
	
	public float GetHPRatio()
	{
		return Status.HP / Status.HP_Max;
	}
	public GDE_MobGrade GetMobGrade()
	{
		return Status.MobGrade;
	}
    public void SetMonsterID(int monID) { _MonsterID = monID; }

	protected override  void Awake()
	{
		base.Awake();
	}

	protected override  void Start()
	{
		base.Start();

		TestEditor();
	}

	void TestEditor()
	{
	}
	
	void MakeStatus()
	{
		Status = new MonsterStatus(this);
	}
	
	/// <summary>
	/// An object named "FxAnimObject" enters effect-test mode. It is reset to the origin and gets
	/// no status, skill manager or state machine, and Update and LateUpdate skip their work.
	/// </summary>
	public void InitMonster()
	{
		gameObject.layer = LayerMask.NameToLayer("Monster");
		
		if(gameObject.name == "FxAnimObject")
		{
			_IsFxTestMode = true;
			transform.position	 = Vector3.zero;
			transform.rotation = Quaternion.identity;
		}
		else
		{
			MakeStatus();
			SkillManager	= new SkillManager_Monster(this,_MonsterID);

			NavAgent = GetComponent<NavMeshAgent>();
			// With both flags off, the agent no longer moves or turns the transform itself.
			// Position changes are left to this character's movement code.
			NavAgent.updatePosition = false;
			NavAgent.updateRotation = false;
			
			MakeFSM();
			
			_CharController			= GetComponent<CharacterController>();
			CreateInBoneEffects();

			// The agent's configured speed becomes the default, replacing the 3.5 field value.
			_DefaultMoveSpeed = NavAgent.speed;
            GlobalAnimSpeedAdjust = 1;
			
	        // Bounding radius uses only the x scale: a controller radius of 0.5 on an object
	        // scaled 2 gives 1.
	        _BoundingR = _CharController.radius * transform.localScale.x;
			
			animation.cullingType = AnimationCullingType.BasedOnRenderers;

			// The first basic attack clip sets the attack length when it exists. Otherwise the 0.5
			// second default stays.
			if(animation.GetClip(MonsterAniPrefix + "_basic_attack_1_1"))
			{
				_AttackAnimationLength = animation.GetClip(MonsterAniPrefix + "_basic_attack_1_1").length;
			}
		}
	}
	
	/// <summary>
	/// Called for a fresh spawn and again from Revive. It records the spawn position, creates and
	/// shows a new HP bar, and replays the Begin state for spawn-animation monsters.
	/// </summary>
	public void OnSpawn()
	{
		SpawnPos = transform.position;

		Init_UI_hp();
		if(UI_hp)
		{
			UI_hp.SetActive(true);
		}

		if(SpanwAniMob)
		{
			this.StateMachine.SetNextState(StateID.eStateID_Monster_Begin);
		}

        // InitMonster chose renderer-based culling; from spawn on, the animation runs even when
        // the monster is off screen.
        if (animation) animation.cullingType = AnimationCullingType.AlwaysAnimate;

		GDS_Monster monster = GameDB.GetInstance().FindMonster(_MonsterID);
		// Bosses are found through the game database entry for the monster ID. They register with
		// the game controller here and are unregistered with the true flag in OnDestroy.
		if(monster != null && monster.Grade == GDE_MobGrade.GDE_MobGrade_Boss)
		{
			_bBoss = true;
			GameController.GetInstance().SetStageBoss(this, false);
		}
	}

#region Unity events
	/// <summary>
	/// Pushes are cleared and the HP bar removed before the base class tears down the rest.
	/// </summary>
	protected override  void OnDestroy()
	{
		ClearPunchAndImpulse();
		
		if(null != UI_hp)	DestroyImmediate( UI_hp );

		if(_bBoss)
		{
			if(GameController.IsValid())
			{
				GameController.GetInstance().SetStageBoss(this ,true);
			}
		}
		base.OnDestroy();
	}

	protected override  void Update () 
	{
		base.Update();

		// Keeps counting even in effect-test mode. OnSpawn does not reset it.
		TimeAfterSpawn += Time.deltaTime;
		if(_IsFxTestMode) return ;	// FX TestMode에서는 update할 필요가 없다.

		UpdateHPBar();

		if (!IsAlive())
		{
			DecMobCunt();
		}
	}

	/// <summary>
	/// Reports a death to the counters once. In a tutorial whose current step is not done, a
	/// trigger-spawned monster returns without setting the flag, so the report is tried again on
	/// the next Update.
	/// </summary>
	void DecMobCunt()
	{
		if (bDecMobCount)
			return;
		
		if (null != _Trigger)
		{
			TutorialController_InGame tutoInGame = GameController.GetInstance() as TutorialController_InGame;
			if (null != tutoInGame && tutoInGame.isDoneCrrStep() == false)
				return;
			// The trigger reference is cleared after reporting, so HasTrigger is false from then
			// on.
			_Trigger.DecAliveMobCount(Status.IsBoss);
			_Trigger = null;
			bDecMobCount = true;
		}
		else
		{
			GameController.GetInstance().gameStageMgr.GetMobSpawner().DecAliveMobCount(Status.IsBoss);
			bDecMobCount = true;
		}
		// Round result, kill counts and the item drop happen only after one of the two counters
		// has been decreased.
		if (bDecMobCount)
		{
			GameController.GetInstance().gameStageMgr.roundResultChecker.DiedMonster(this);				

			GameController.GetInstance().IncMonsterKillCount( _MonsterID );
			GameController.GetInstance().IncMonsterkillCountForItem();
			// 죽기 전의 위치에 아이템을 땅에 떨어트린다.
			Drop();
		}
	}

	void	LateUpdate()
	{
		if(_IsFxTestMode) return ;	// FX TestMode에서는 update할 필요가 없다.
		
		// Pushes, impulses and queued movement are applied only while the character controller
		// exists and is enabled.
		if(_CharController != null && _CharController.enabled)
		{
			ProcessPunch();
			ProcessImpulse();
			
			ProcessAllDeltaMoving();
		}
	}
	
	/// <summary>
	/// Queues the animation and skill ID, then enters Skill for 0 or SpecialSkill for 1. Any other
	/// value queues the parameters but does not change state.
	/// </summary>
	public void FireSkill(int Skill_id,string skill_anim,int SpecialSkill)
	{
		this.StateMachine.SetNextStateParam_String(skill_anim);
		this.StateMachine.SetNextStateParam_Int(Skill_id);
		if(SpecialSkill == 0)
		{
			this.StateMachine.SetNextState(StateID.eStateID_Monster_Skill);
		}
		else if(SpecialSkill == 1)
		{
			this.StateMachine.SetNextState(StateID.eStateID_Monster_SpecialSkill);
		}
	}
	
	/// <summary>
	/// Bosses, elites and monsters flagged NoKnockBack follow the boss rule: the knockdown and
	/// knock-jump methods deal damage but skip ordinary knockback.
	/// </summary>
	protected bool	CheckBossRule(bool bSkill)
	{
		if(Status.IsBoss || Status.MobGrade == GDE_MobGrade.GDE_MobGrade_Elite || NoKnockBack)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Lets the buff manager react to damage taken, passing the active player, but only while that
	/// player is alive.
	/// </summary>
	public override void OnPostDamage( float fDamage)
	{
		Character character = GetPlayer();
		if(character.IsAlive() && Status.BuffMgr != null )
		{
			Status.BuffMgr.OnDamage( character, fDamage);
		}
	}

	
	/// <summary>
	/// Applies a knockdown hit and returns 1 when the hit leads to a state change or a bounce step,
	/// 0 otherwise. The crit multiplier is 1 for finishing hits; otherwise the passed value is used
	/// as given.
	/// </summary>
	public int	KnockDownProcess(float		DemageMultiply, 
								 float		back_dist, 
								 float		duration,
								 float		Demage, 
								 int		AttackerAnimHitCount,
								 BeatableType ATK_Type,
								 bool		bSkill,	
								 float		fCriticalDmgMultiply, 
								 bool		bFinish = false
								)
	{

		Vector3 KnockBackDirection = GetCurrentPosition() - GetPlayer().GetCurrentPosition();
		KnockBackDirection.y = 0;

        float fCriticalMul      = bFinish ? 1f : fCriticalDmgMultiply;
		bool  bCritical			= 1.0f < fCriticalMul;
		Status.TakeDamage(Demage * DemageMultiply * fCriticalMul, AttackerAnimHitCount, ATK_Type, bCritical, bFinish);

		// className이 Boss나 Elite는 진행한다 . Boss , Elite는 넉백이 걸리지 않는다.
		if(CheckBossRule(bSkill) == true)
		{
			
			// Under the boss rule, the only reaction is an execution start, and it returns 1 only
			// in that case.
			if (!IsAlive())
				return 0;

			// 보스and엘리트의 Excute Condition
			if(ATK_Type == BeatableType.Beatable_Player && IsExecutionWait() == false && CheckExcution())
			{
				AddPunch(back_dist, KnockbackAniDuration, KnockBackDirection);
				SetExecutionWait(true);
				this.StateMachine.SetNextStateParam_Float(5f);
				this.StateMachine.SetNextStateParam_Float2(3f);
				this.StateMachine.SetNextState(StateID.eStateID_Monster_KnockDown_Back);
				return 1;
			}
			return 0;
		}
		
		// Ordinary monsters are always pushed, even when this hit killed them or an execution is
		// pending.
		AddPunch(back_dist, KnockbackAniDuration, KnockBackDirection);
		if (!IsAlive())
		{
			this.StateMachine.SetNextStateParam_Float(back_dist);
			this.StateMachine.SetNextState(StateID.eStateID_Monster_KnockDown_Die);
		}
		else if (IsExecutionWait())
		{
			if(this.StateMachine.CurrentStateID == StateID.eStateID_Monster_KnockDown_Hold)
			{
				AddHoldBounceAni();
			}

		}
		else
		{
			// Excute Condition
			if(ATK_Type == BeatableType.Beatable_Player && CheckExcution())
			{
				// An execution start replaces the attack's distance and duration with 5 and 3.
				SetExecutionWait(true);
				StateMachine.SetNextStateParam_Float(5.0f);
				StateMachine.SetNextStateParam_Float2(3.0f);
				this.StateMachine.SetNextState(StateID.eStateID_Monster_KnockDown_Back);
			}
			else
			{
				this.StateMachine.SetNextStateParam_Float(back_dist);
				this.StateMachine.SetNextStateParam_Float2(duration);
				this.StateMachine.SetNextState(StateID.eStateID_Monster_KnockDown_Back);
			}
		}
		return 1;
	}
	
	/// <summary>
	/// Applies damage and, for monsters outside the boss rule, starts a knock-up with the given
	/// duration and height, or a knockdown death with a push distance of 5. It returns 1 only for
	/// monsters outside the boss rule.
	/// </summary>
	public int KnockJumpProcess(float		DemageMultiply,
	                             float		duration,
	                             float		jump_height,
	                             float		Demage,
	                             int		AttackerAnimHitCount,
	                             BeatableType ATK_Type, 
	                             bool		bSkill,
                                    float fCriticalDmgMultiply,
                                    bool bFinish = false)
	{
		bool ReturnValue = false;
		Vector3 KnockBackDirection = GetCurrentPosition() - GetPlayer().GetCurrentPosition();
		KnockBackDirection.y = 0;

        float fCriticalMul      = bFinish ? 1f : fCriticalDmgMultiply;
		bool  bCritical			= 1.0f < fCriticalMul;
		// Unlike the other hit paths, the finishing flag is not passed to TakeDamage here.
		Status.TakeDamage(Demage * DemageMultiply *fCriticalMul, AttackerAnimHitCount, ATK_Type, bCritical);

		if(CheckBossRule(bSkill) == true)
		{
		}
		else
		{
			if (IsAlive())
			{
				this.StateMachine.SetNextStateParam_Float(duration);
				this.StateMachine.SetNextStateParam_Float2(jump_height);
				this.StateMachine.SetNextState(StateID.eStateID_Monster_KnockJump_Up);
			}
			else
			{
				AddPunch(5, KnockbackAniDuration, KnockBackDirection);
				this.StateMachine.SetNextState(StateID.eStateID_Monster_KnockDown_Die);
			}
			ReturnValue = true;
		}
		return (ReturnValue)? 1:0;

	}
	
	/// <summary>
	/// Stun, Tie and Confuse share one pattern: queue the duration, give a short 0.08 second push
	/// away from the player, then enter the matching state. None of them applies damage here.
	/// </summary>
	public void Stun(float DemageMultiply,
					 float backdist,
					 float duration,
					 float Demage)
	{
		this.StateMachine.SetNextStateParam_Float(duration);
		
		Vector3 KnockBackDirection = GetCurrentPosition() - GetPlayer().GetCurrentPosition();
		KnockBackDirection.y=0;
		
		AddPunch(backdist, 0.08f, KnockBackDirection);
		
		this.StateMachine.SetNextState(StateID.eStateID_Monster_Stun);
	}
	
	public void Tie(float DemageMultiply,
					 float backdist,
					 float duration,
					 float Demage)
	{
		this.StateMachine.SetNextStateParam_Float(duration);
        
		Vector3 KnockBackDirection = GetCurrentPosition() - GetPlayer().GetCurrentPosition();
		KnockBackDirection.y=0;
		
		AddPunch(backdist, 0.08f, KnockBackDirection);
		
		this.StateMachine.SetNextState(StateID.eStateID_Monster_Tie);
	}
	
	public void Confuse(float DemageMultiply,
					 float backdist,
					 float duration,
					 float Demage)
	{
		this.StateMachine.SetNextStateParam_Float(duration);
		
		Vector3 KnockBackDirection = GetCurrentPosition() - GetPlayer().GetCurrentPosition();
		KnockBackDirection.y=0;
		
		AddPunch(backdist, 0.08f, KnockBackDirection);
		
		this.StateMachine.SetNextState(StateID.eStateID_Monster_Confuse);
	}
		
	/// <summary>
	/// Extends the hold only while an execution is pending and the monster is in the knockdown-hold
	/// state. In any other case the call does nothing.
	/// </summary>
	public void AddExcutionWaitTime(float fAddTime)
	{
		if(IsExecutionWait() == true)
		{
			if(this.StateMachine.CurrentStateID == StateID.eStateID_Monster_KnockDown_Hold)
			{
				MonsterState_KnockDown_Hold pKnockDown_Hold = this.StateMachine._CurrentState as MonsterState_KnockDown_Hold;
				if(pKnockDown_Hold != null)
				{
					pKnockDown_Hold.AddHoldDurationForExecution(fAddTime);
				}
			}
		}
	}

	public void AddHoldBounceAni()
	{
		if(this.StateMachine.CurrentStateID == StateID.eStateID_Monster_KnockDown_Hold)
		{
			MonsterState_KnockDown_Hold pKnockDown_Hold = this.StateMachine._CurrentState as MonsterState_KnockDown_Hold;
			if(pKnockDown_Hold != null)
			{
				pKnockDown_Hold.AddHoldBounceAni();
			}
		}
	}

#endregion
	
#endregion

	/// <summary>
	/// Compares the active player's interrupt rate (truncated to an int) with the monster's
	/// interrupt value through CombatFomular. Without an active player there is never an interrupt.
	/// </summary>
	public bool CheckInterrupt()
	{
		Player player = PlayerController.GetInstance().GetActivePlayer();
		if(player)
		{
			int nInterruptRate = (int)player.GetInterruptRate();
			return CombatFomular.CheckInterrupt(nInterruptRate, Status.InterruptValue);
		}
		return false;
	}

	public bool CheckExcution()
	{
		Player player = PlayerController.GetInstance().GetActivePlayer();
		// An execution can begin only while the game's execution-wait mob count is zero and an
		// active player exists.
		if(player && GameController.GetInstance().gameStatDataManager.ExecutionWaitMobCount == 0)
		{
			return CombatFomular.CheckExecution((int)player.GetExcutionRate(), Status.ExecutionValue);
		}
		return false;
	}
	
	public override bool IsExecutionWait()
	{
		return Status.IsExecutionWait;
	}
	
	public void SetExecutionWait(bool bWait)
	{
		Status.IsExecutionWait = bWait;
	}
	
	public void SetExcutionState(MonsterStatus.MobExecutionState state)
	{
		Status.nowState = state;
	}
	
	public MonsterStatus.MobExecutionState GetExcutionState()
	{
		return Status.nowState;
	}
    
	public bool IsInvincible()
	{
		if (Status != null && Status.Invincible == true)
			return true;
		return false;
	}
	
	public void SetInvincible(bool Invincible)
	{
		if (Status != null)
			Status.Invincible = Invincible;
	}

	public MonsterStatus GetMonsterStatus_UseOnlyMonsterState()
	{
		return Status;
	}

	public override BeatableType GetBeatableType()
	{
		return BeatableType.Beatable_Monster;
	}

	public override BeatableType GetEnemyFlags()
	{
		return BeatableType.Beatable_Player | BeatableType.Beatable_NetPlayer;
	}

	public GameObject_MonsterSpawnTrigger_AreaSphere GetTrigger()
	{
		return _Trigger;
	}
	
	public void SetTrigger(GameObject_MonsterSpawnTrigger_AreaSphere trigger)
	{
		_Trigger = trigger;
	}

	public bool HasTrigger()
	{
		return (null != _Trigger) ;
	}
	
	/// <summary>
	/// A monster without a spawn trigger is destroyed with its HP bar. One with a trigger is
	/// revived in place and reused.
	/// </summary>
	public void RemoveMe()
	{
		if (null == _Trigger)	// 트리거가 없으면
		{
			ClearPunchAndImpulse();

			if(null != UI_hp)
			{
				DestroyImmediate(UI_hp);
			}
			
			DestroyImmediate(gameObject);
		}
		else					// 트리거가 있으면
			Revive();	// 풀링해서 리사이클
	}
	
	/// <summary>
	/// Resets the status through its own Revive, then runs the spawn steps again, including
	/// creating a new HP bar.
	/// </summary>
	public void Revive()
	{
		Status.Revive();
		OnSpawn();
	}
}
