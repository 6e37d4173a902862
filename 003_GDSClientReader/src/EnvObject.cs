/*
 * Scene object that takes damage and, when its stats give it attack power and range, attacks the
 * player. Start creates the effect processor, builds the state machine starting in Stand, and
 * applies the intact look; each Update advances the machine. Damage only lowers Status HP and may
 * switch to Struck. Every state except Destroy checks CheckDead on its own update and switches to
 * Destroy, which shows the fragments and later removes the object. SetEnvObjectID has to run
 * first, because a fresh status has HP 0 and counts as dead.
 */
using UnityEngine;

public class EnvObject : Beatable
{
    public string AnimPrefix;
    public bool DisableHideFragment;

    /// <summary>
    /// Holds HP, attack and drop values loaded by SetEnvObjectID; the states read them through the
    /// getters below.
    /// </summary>
    protected EnvObjectStatus Status = new EnvObjectStatus();
    /// <summary>
    /// Records which look ShowFragment last applied, so a repeated call with the same value does
    /// nothing.
    /// </summary>
    protected bool bShowFragment = false;

    protected override void Start() 
    {
        base.Start();
        
        InitEffectSoundProcessor();
        MakeFSM();
        // bFirst is needed here because bShowFragment already starts false, so a plain
        // ShowFragment(false) would return without enabling the intact children.
        ShowFragment(false, true);
    }

    protected virtual void Update() 
    {
        Update_FSM();
    }
    
    public int EnvObjID
    {
        get;
        protected set;
    }

    public virtual void SetEnvObjectID(int id)
    {
        EnvObjID = id;
        // If the database has no entry for the ID, the status keeps its earlier values.
        Status.SetupFromDB(EnvObjID);
    }

    public override BeatableType GetBeatableType() {
        return BeatableType.Beatable_EnvObjet;
    }
    public override BeatableType GetEnemyFlags() {
        return BeatableType.Beatable_Player | BeatableType.Beatable_NetPlayer;
    }

    public bool CheckDead()
    {
        return !Status.IsAlive();
    }

    public void KillByStageResult()
    {
        // Only zeroes HP; the current state sees this on its next update and switches to Destroy.
        Status.HP = 0;
    }

    public bool IsAttackableUnit()
    {
        // Both AP and AttackRange must be positive before the Stand state will consider attacking.
        return (Status.AP > 0 && 0 < Status.AttackRange);
    }
    
    public float GetAP()
    {
        return Status.AP;
    }
    
    public float GetAttackRange()
    {
        return Status.AttackRange;
    }
    
    public float GetAttackSpeed()
    {
        return Status.AttackSpeed;
    }

    /// <summary>
    /// Normalized animation time, from 0 to 1, at which the attack state applies its hit; 0.4 fires
    /// on the first frame at or past 40% of the clip.
    /// </summary>
    public float HitMark;

    public void RemoveMe()
    {
        DestroyImmediate(gameObject);
    }

    /// <summary>
    /// Children whose lower-cased name starts with "break" are the fragments: showing turns their
    /// renderers on and deactivates every other child, and hiding does the reverse.
    /// </summary>
    public void ShowFragment(bool bShow, bool bFirst = false)
    {
        if(DisableHideFragment) {
            return;
        }
            
        if(bShowFragment == bShow && !bFirst) {
            return;
        }

        if(bShow == true)
        {
            for(int i = 0; i < transform.childCount; ++i) 
            {
                string szName = transform.GetChild(i).name.ToLower();
                if(szName.StartsWith("break"))
                    transform.GetChild(i).renderer.enabled = true;
                else
                    transform.GetChild(i).gameObject.SetActive(false);
            }
            bShowFragment = true;
        }
        else if(bShow == false)
        {
            for(int i = 0; i < transform.childCount; ++i) 
            {
                string szName = transform.GetChild(i).name.ToLower();
                if(szName.StartsWith("break"))
                    transform.GetChild(i).renderer.enabled = false;
                else
                    transform.GetChild(i).gameObject.SetActive(true);
            }
            bShowFragment = false;
        }
    }
    
    public int GetFieldDropID()
    {
        return Status.DropID;
    }
    
    public GameObject EffectObject_prefab;

    #region beatable
    public override void TakeDemageProcess(float Demage, float back_dist, float fCriticalDmgMultiply, int AttackerAnimHitCount, bool bSkill, Vector3 vAttackPos, bool IsFarAttack, int ATK_Lv, float DmgMultiply, BeatableType ATK_Type, bool bFinish = false)
    {
        // Critical multipliers at or below 1 count as 1, so 0.5 deals normal damage while 1.5
        // raises it.
        float fAppliedCriticalDamage = fCriticalDmgMultiply > 1.0f ? fCriticalDmgMultiply : 1.0f;
		// Damage is split across the attacker's hit count: 100 damage with multiplier 1, critical
		// 1.5 and 2 hits removes 75 per call.
		Status.TakeDamage(Demage * DmgMultiply * fAppliedCriticalDamage / AttackerAnimHitCount);
        // Only a surviving object enters Struck; a killed one is left for its state's dead check,
        // which moves it to Destroy.
        if(Status.IsAlive())
        {
            StateMachine.SetNextState(StateID.eStateID_EnvObject_Struck);
        }
    }
    
    public override int AffectSkill(GDE_SkillEffect type, float param_1, float param_2, float param_3, float Demage, Vector3 vAttackerPos, float fCriticalDmgMultiply, int AttackerAnimHitCount, bool bSkill, bool IsFarAttack, int ATK_Lv, BeatableType ATK_Type, bool bFinish = false)
    {
 		// Skill damage uses the critical multiplier as given, with no clamp to 1 and no damage
 		// multiplier.
 		Status.TakeDamage(Demage * fCriticalDmgMultiply / AttackerAnimHitCount);
        return 0;
    }
    
    public override void AddDotDemage(GDE_DOT_Type type, float DemageMultiply, float Damage, float Duration, int AttakerLv, BeatableType ATK_Type)
    {
    }
    
    public override void Buff_Insert(Buff buff)
    {
    }
    
    public override bool Buff_HasBuff(BuffType type)
    {
        return false;
    }
    
    public override bool IsTargetable()
    {
        if(Status != null)
            return Status.IsAlive();
        
        return false;
    }
    
    public override float GetPriorityAdjustValue()
    {
        if(IsAttackableUnit())
            return 1.0f;
        
        return 0.001f;
    }
    
    public override bool IsFarAttacker()
    {
        return true;
    }

    public override int GetLv()
    {
        return 1;
    }
 
    #endregion
    
    #region effect and sound
    
    public AnimationEffectSoundProcessor EffectSoundProcessor { get; protected set; }
    
    protected void InitEffectSoundProcessor()
    {
        EffectSoundProcessor = new AnimationEffectSoundProcessor(this.gameObject);
        EffectSoundProcessor.CreateInBoneEffects();
        // This is the inverse of the object's x scale; a localScale.x of 2 gives 0.5.
        float scale = 1f / this.transform.localScale.x;
        EffectSoundProcessor.ScaleInBoneEffects(scale);
    }
    
    #endregion
    
    #region statemachine
    
    public FSMSystem<EnvObject> StateMachine { get; protected set; }

    protected virtual void MakeFSM()
    {
        StateMachine = new FSMSystem<EnvObject>(this);
        StateMachine.AddState(new EnvObjectState_Stand(StateMachine));
        StateMachine.AddState(new EnvObjectState_Struck(StateMachine));
        StateMachine.AddState(new EnvObjectState_Destroy(StateMachine));
        StateMachine.AddState(new EnvObjectState_Attack(StateMachine));
        StateMachine.AddState(new EnvObjectState_WaitAttack(StateMachine));

        // All five states are registered before the machine starts in Stand, because the states
        // switch to each other by ID.
        StateMachine.Initialize(StateID.eStateID_EnvObject_Stand);
    }

    protected void Update_FSM()
    {
        if(StateMachine != null)
        {
            StateMachine.Update();
        }
    }
    #endregion
   
}
