/*
 * Holds a monster's combat stats loaded from the game DB and applies incoming damage to its HP.
 * The constructor reads the monster ID from the owner, fills the stats through SetStatusFromGameDB
 * and sets up the hit-color state. TakeDamage then lowers HP and handles execution finishes,
 * death, HP absorption for the player and damage bubbles. ActiveSkill_Monster tracks one monster
 * skill's cooldown, which UpdateCoolTime counts down.
 */
using UnityEngine;

public class MonsterStatus : Status_Base
{
    public enum MobExecutionState
    {
        None,
        Start,
        Targeting,
        End
    }

    /// <summary>
    /// IsAlive and the damage ratio are set after the DB load, so they hold even when the monster
    /// is not found.
    /// </summary>
    public MonsterStatus(MonsterAI owner)
    {
        IsBossRaidMob = false;
        MonsterID = owner.GetMonsterID();
        _Owner = owner;
        _OwnerChar = _Owner;

        SetStatusFromGameDB();
        IsAlive = true;

        Invincible = false;
        MoveSpeedRatio = 1.0f;

        DefenceDown_FinalDmgRatio = 1.0f;

        ColorStatus = new MaterialColorStatus(owner);
    }


    public GDE_AttackType AttackType { get; protected set; }
    public float AS { get; protected set; }
    public float CriticalProb { get; protected set; }
    public float CriticalDmgMul { get; protected set; }
    public float DmgReductionRate { get; protected set; }
    public float SightRange { get; protected set; }
    public float MoveSpeed { get; protected set; }
    public int BrainID { get; protected set; }
    public bool IsBoss { get; protected set; }
    public int DropID { get; protected set; }
    public int Exp { get; protected set; }
    public int MobLv { get; protected set; }
    public int InterruptValue { get; protected set; }
    public int ExecutionValue { get; protected set; }
    public bool IsExecutionWait { get; set; }
    public float ExecutionWaitDuration { get; set; }

    public MobExecutionState nowState { get; set; }

    public float DefenceDown_FinalDmgRatio { get; protected set; }

    public GDE_MobGrade MobGrade;
    public override void Update()
    {
        ColorStatus.Update();

        base.Update();
    }

    public bool IsTargetable()
    {
        return IsAlive && !Invincible;
    }

    /// <summary>
    /// An execution is bFinish on a Normal-grade monster. It raises the damage to at least HP + 1,
    /// so the hit kills, and it bypasses the reduction. Otherwise DmgReductionRate is per mille and
    /// the result is split across AnimHitCount hits: 1000 damage, rate 200 and 4 hits give 800,
    /// then 200, then times DefenceDown_FinalDmgRatio. A non-positive result becomes 1. The method
    /// returns finalDamage even for an execution.
    /// </summary>
    public int TakeDamage(float Demage, int AnimHitCount,
                        BeatableType ATK_Type, bool bCritical = false,
                        bool bFinish = false)
    {
        bool flag = bFinish;
        bool bExecution = MobGrade == GDE_MobGrade.GDE_MobGrade_Normal ? bFinish : false;

        Demage = (bExecution && Demage < HP + 1) ? HP + 1 : Demage;

        if (IsAlive == false)
        {
            return 0;
        }

        // Any finishing hit clears the owner's execution-wait flag, whatever the monster's grade.
        if (flag && _Owner!= null && _Owner.IsExecutionWait())  //처형 색상 때려줌
        {
            _Owner.SetExecutionWait(false);
        }

        int finalDamage = (int)(Demage - 0.001f * Demage * DmgReductionRate);

        finalDamage = (int)(((float)finalDamage / (float)AnimHitCount) * DefenceDown_FinalDmgRatio);

        if (finalDamage <= 0)
        {
            finalDamage = 1;
        }

        HP -= bExecution ? Demage : (float)finalDamage;

        // Death ends any pending execution state, and a finishing hit that leaves HP ends it too.
        if (HP <= 0)
        {
            HP = 0;
            SetDeath();
            InitExucutionState();   // 몬스터가 죽을 때 처형상태 종료
        }
		else if(HP > 0 && bFinish)
		{	// 체력이 남고,  처형 피격일때
			InitExucutionState();
		}

		// The player heals only from finishing hits; for an execution the heal uses the raised
		// damage.
		Attacker_HPAbsorption( ATK_Type, bExecution ? (int)Demage : finalDamage, flag);

		_Owner.MakeDemageBubble(bExecution ? Demage : finalDamage, bCritical, bExecution);      // 데미지 버블 띄우는 곳 #Damage Bubble
		ColorStatus.SetOverColorWithHit();

        if (IsAlive == false)
        {
            ColorStatus.Reset();
        }

        // Post-damage effects run only while the monster is still alive and a buff manager exists.
        if (BuffMgr != null && (bool)_OwnerChar && finalDamage > 0 && IsAlive)			// 데미지 입는 상태이상이 추가적으로 생겨났을 수 있으니 최종 데미지가 0 이상일 때 처리
        {
            _OwnerChar.OnPostDamage(finalDamage);
        }

        // [보스레이드]
        if (IsBossRaidMob)
        {
            // The boss-raid total receives finalDamage, not the raised execution damage.
            GameController.GetInstance().AddBossRaidTotalDamage(finalDamage);
        }

        return finalDamage;
    }

    /// <summary>
    /// Kills the monster without damage effects: no bubble, no absorption and no execution cleanup.
    /// </summary>
    public void KillByStageResult()
    {
        HP = 0;
        SetDeath();
        ColorStatus.Reset();
    }

	/// <summary>
	/// Restores full HP and clears every buff through BuffMgr.
	/// </summary>
	public void Revive()
	{
		HP = HP_Max;
		IsAlive = true;
		// 몬스터 상태이상을 갖고 있던게 있다면 제거해 준다.
		BuffMgr.ClearAll();
	}


    /// <summary>
    /// The status row is found through the monster's StatusID. The AP range is MobDPS widened by
    /// MobDmgRNG per mille in each direction: DPS 100 with RNG 200 gives 80 to 120. If the monster
    /// ID is not in the DB, the method logs an error, returns false and leaves the stats at their
    /// defaults.
    /// </summary>
    protected bool SetStatusFromGameDB()
    {
        GDS_ClientDefine.GDS_Monster Gds_Monster = GameDB.GetInstance().FindMonster(MonsterID);

        if (Gds_Monster != null)
        {
            GDS_ClientDefine.GDS_MonsterStatus Data = GameDB.GetInstance().FindMonsterStatus(Gds_Monster.StatusID);

            HP_Max = HP = Data.Base_MHP;

            AP_Min = Data.MobDPS * ((1000.0f - Data.MobDmgRNG) / 1000.0f);
            AP_Max = Data.MobDPS * ((1000.0f + Data.MobDmgRNG) / 1000.0f);

            DP = 0;

            DmgReductionRate = Data.MobDamageReduction;

            AS = Data.MobAttackSPD;
            CriticalProb = GameDB.Convert_DB_Probability(Data.Base_Critical);
            CriticalDmgMul = Data.Base_CriticalDamage;

            InterruptValue = Data.Interrupt_Rate;
            ExecutionValue = Data.Execution_Rate;

            SightRange = Gds_Monster.SightRange;

            AttackType = Gds_Monster.AttackType;
            MobGrade = Gds_Monster.Grade;
            IsBoss = Gds_Monster.Grade == GDE_MobGrade.GDE_MobGrade_Boss ? true : false;
            BrainID = Gds_Monster.BrainID;
            DropID = Gds_Monster.DropID;

            MobLv = Gds_Monster.Lv;
            Exp = Gds_Monster.Exp;
            MoveSpeed = Data.MobMoveSPD;

            CheckValidValue();

            IsBossRaidMob = (MonsterID == 99009) ? true : false;

            return true;
        }

        Debug.LogError("SetStatusFromGameDB() ==> Could not find a monster from db");
        return false;
    }

    public override void ApplyBuff_FinalDamageRatio(float fValue)
    {
        DefenceDown_FinalDmgRatio = fValue;
    }

    public override void UnApplyBuff_FinalDamageRatio()
    {
        DefenceDown_FinalDmgRatio = 1.0f;
    }

    GDS_ClientDefine.GDS_MonsterStatus GetMobStatus()
    {
        GDS_ClientDefine.GDS_Monster Gds_Monster = GameDB.GetInstance().FindMonster(MonsterID);

        if (Gds_Monster != null)
        {            
            GDS_ClientDefine.GDS_MonsterStatus Data = GameDB.GetInstance().FindMonsterStatus(Gds_Monster.StatusID);

            return Data;
        }

        return null;
    }

    /// <summary>
    /// Logs an error unless HP, AP_Min, AS and MoveSpeed are positive, AP_Min is at most AP_Max and
    /// SightRange exceeds 2.
    /// </summary>
    protected bool CheckValidValue()
    {
		if (HP > 0 && 0 < AP_Min && AP_Min <= AP_Max && 0 < AS && 2.0f < SightRange && 0 < MoveSpeed)
        {
            return true;
        }

        Debug.LogError(string.Format("CheckValidValue() ==> Check Monster DB Script , monsterID = {0}", MonsterID));
        return false;
    }

    // No Copy =====
    int MonsterID;
    bool IsBossRaidMob;
    private MonsterAI _Owner;
    public bool Invincible;
    public MaterialColorStatus ColorStatus;

    /// <summary>
    /// Heals the active player by the damage dealt, but only for finishing hits from a player
    /// attacker.
    /// </summary>
    void Attacker_HPAbsorption(BeatableType ATK_Type, int iDamage, bool bFinish)
	{
		if (ATK_Type != BeatableType.Beatable_Player)
			return;

		if (!bFinish)
			return;

		if(PlayerController.IsValid())
		{
			Player activePlayer = PlayerController.GetInstance().GetActivePlayer();
			if(activePlayer != null)
			{
				activePlayer.HpAbsorption(iDamage);
			}
		}
	}

    /// <summary>
    /// Resets the owner's execution state and lowers the game's count of monsters waiting for
    /// execution, never below 0. Nothing happens when the state is already None.
    /// </summary>
    void InitExucutionState()
    {
        if (_Owner != null && _Owner.GetExcutionState() != MobExecutionState.None)
        {
            _Owner.SetExcutionState(MobExecutionState.None);
            if (GameController.GetInstance().gameStatDataManager.ExecutionWaitMobCount > 0)
            {
                GameController.GetInstance().gameStatDataManager.ExecutionWaitMobCount--;
            }
        }
    }

};


/// <summary>
/// Cooldown tracker for one monster skill; the skill is usable when IsCooling returns false.
/// </summary>
public class ActiveSkill_Monster
{
    public ActiveSkill_Monster(int Skill_ID)
    {
        this.Skill_ID = Skill_ID;

        InitSkill();
    }

    public bool IsCooling()
    {
        if (_CoolRemainTime > 0.0f)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Counts down by frame time and clamps at 0, so it must be called every frame.
    /// </summary>
    public void UpdateCoolTime()
    {
        if (_CoolRemainTime > 0.0f)
        {
            _CoolRemainTime -= Time.deltaTime;

            if (_CoolRemainTime <= 0)
            {
                _CoolRemainTime = 0.0f;
            }
        }
    }

    /// <summary>
    /// A skill missing from the DB gets a 1000-second cooldown and stays unusable for that long; a
    /// skill that is found starts ready.
    /// </summary>
    void InitSkill()
    {
        GDS_ClientDefine.GDS_MonsterSkill Gds_Skill = GameDB.GetInstance().FindMonsterSkill(Skill_ID);

        if (Gds_Skill == null)
        {
            Debug.LogError(string.Format("ActiveSkill_Monster.InitSkill() ==> Could not find Monster Skill.. id = {0} ", Skill_ID));
            _CoolRemainTime = _CoolTime = 1000.0f;
            return;
        }

        _CoolRemainTime = 0.0f;
    }

    int Skill_ID;
    float _CoolTime;
    float _CoolRemainTime;
};
