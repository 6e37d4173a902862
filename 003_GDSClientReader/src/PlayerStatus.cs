/*
 * Holds a player's combat numbers and moves them as the game runs. Building or resetting the
 * status copies values from a PlayerStatCalculator, refills HP and stamina, and records the
 * execution rate so temporary raises can be undone. Each Update regenerates HP and stamina once a
 * full second has built up, gated by the active player class. Damage taken is split per animation
 * hit, cut by the absorb rate and scaled by a multiplier. Buffs overwrite single stats, and the
 * matching unapply calls put them back.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

//-------------------------------------------------------
public class PlayerStatus : Status_Base
{
    public PlayerStatus(Player owner, GDE_ClassType ctype, bool IsNetPlayer)
	{
		_Owner = owner;
		_OwnerChar = _Owner;
		ClassType = ctype;

        // Net players get a calculator built with false as its second argument; local players use
        // the one-argument constructor.
        if (IsNetPlayer)
            _StatCalculator = new PlayerStatCalculator(owner.Description, false);
        else if (!IsNetPlayer)
            _StatCalculator = new PlayerStatCalculator(owner.Description);

        // InitStatus reads _StatCalculator, so it can only run after the calculator is created.
        InitStatus();
		// The status starts with no shield, so TakeDamage applies damage in full until
		// ApplyBuff_Shield sets a rate.
		DamageAbsorbRate = 0.0f;	
	}

	//
	// Api
    //
    public GDE_ClassType ClassType { get; protected set; }

    // 경험치
    public int Exp { get; protected set; }

    // 레벨
    public int Lv { get; protected set; }

    // HP
    public float RegenHP { get; protected set; }   // 초당

    // SP
    public float CurrentStamina { get; protected set; }
	public float Stamina_Max { get; protected set; }
    public float Stamina_RegenSP { get; protected set; }	// 초당 

    // 크리티컬
    public float CriticalDmg { get; protected set; }   // 크리티컬 데미지
    public float CriticalRate { get; protected set; }  // 크리티컬 확률

    // 이속
    public float RunSpeed { get; protected set; }      // 이속

    // 데미지감소율
    public float DmgReductionRate { get; protected set; }   // 데미지감소율

    // Interrupt 발동확률
    public float InterruptRate { get; protected set; }

    // 처형 확률
    public float ExcutionRate { get; protected set; }

    // 데미치 흡수율
    public float DamageAbsorbRate { get; protected set; }

    // 스킬 데미지 증가율
    public float IncSkillDamageRate { get; protected set; }

    // 콤보 데미지 증가율
    public float IncComboDamageRate { get; protected set; }

    // 내성
    public float EndureFire { get; protected set; }         // 화염내성
    public float EndurePosion { get; protected set; }       // 중독내성
    public float EndureFrozen { get; protected set; }        // 냉기내성
    public float EndureElectroicShock { get; protected set; }  // 감전내성
    public float EndureFar { get; protected set; }          // 원거리내성
    public float EndureNear { get; protected set; }          // 근거리내성
    
    // 피의 흡수력
    public float HP_Absorption { get; protected set; }       // 피의 흡수력 (타격시 회복)

    // 스킬 구르기 타겟팅된 적
    public bool UnbeatableForSkillReady { get; protected set; }

	// Function
	public override void Update()
	{
		base.Update();

		if (!PlayerController.IsValid() || _Owner == null)
			return;

        // 네트웍으로 생성된 아바타가 아니면서
        if (_Owner.GetBeatableType() == BeatableType.Beatable_Player && PlayerController.GetInstance().GetActivePlayerClassType() != _Owner.GetPlayerClassType())
            return;

		UpdateHP();
		UpdateStamina();
	}
    
    public int TakeDamage( float Demage, int AnimHitCount, int ATK_Lv, float DmgMultiply, BeatableType ATK_Type )
    {
        if (IsAlive == false) 
            return 0;

        // Damage is split evenly over the animation's hits and cut by the absorb rate, then
        // truncated to an int before the multiplier. For example, 300 over 3 hits with rate 0.3
        // gives 70, and a multiplier of 1.5 gives 105.
        float fDamageValue = (int)(Demage / AnimHitCount * (1f - DamageAbsorbRate));
        fDamageValue *= DmgMultiply;

        // HP loses the truncated amount. The damage bubble gets the untruncated product, and the
        // caller gets the truncated int.
        HP -= (int)fDamageValue;

        if (HP <= 0)
        { 
            // HP is clamped to zero before SetDeath runs, so it never shows a negative value.
            HP = 0f;
            SetDeath();
        }

        _Owner.MakeDemageBubble( fDamageValue );

        return (int)fDamageValue;
    }

    protected override void SetDeath()
    {
        base.SetDeath();
    }

    public void DecreaseStamina( int amount )
    { 
        // Zero or negative amounts are ignored, so this never raises stamina; the result is
        // clamped at zero.
        if( amount > 0 )
        {
            CurrentStamina -= (float)amount;
            if (CurrentStamina < 0f)
            { CurrentStamina = 0f; }
        }
    }
	//
	// Functions(ReadyState_Battle)
    //
    // 준비상태를 갱신한다.
    public void Update_ReadyState()
    {
    }

    // 스킬 구르기, 타겟팅된 대상인가?
    public void SetUnbeatableForSkillReady()
    {
        UnbeatableForSkillReady = true;
    }

    public void ReleaseUnbeatableForSkillReady()
    {
        UnbeatableForSkillReady = false;
    }

    // 콤보 데미지 계산
    public float CalDmg_Combo()
    {
        float nDmg = UnityEngine.Random.Range(AP_Min, AP_Max);
        // The rate is in thousandths, so IncComboDamageRate 250 multiplies a random roll between
        // AP_Min and AP_Max by 1.25.
        return nDmg * (1f + IncComboDamageRate * 0.001f);
    }

    // 스킬 데미지 계산
    public float CalDmg_Skill()
    {   
        float nDmg = UnityEngine.Random.Range(AP_Min, AP_Max);
        // Uses the same thousandths scale as CalDmg_Combo, but with the skill rate.
        return nDmg * (1f + IncSkillDamageRate * 0.001f);
    }

    // 처형 발동 확률 증가
    public void ApplyIncExcutionRate(float IncExecutionRate)
    {
        // The rate is replaced rather than added to. UnapplyIncExcutionRate returns it to the
        // value recorded by the last InitStatus.
        ExcutionRate = IncExecutionRate;
    }
    public void UnapplyIncExcutionRate()
    {
        ExcutionRate = ExutionRate_OriginValue;
    }


    // 버프
    public override void ApplyBuff_Shield(float DmgAbsorbRate)
    { 
        // TakeDamage multiplies each hit's share by one minus this rate, so a rate of 0.3 keeps 70
        // percent of the damage.
        DamageAbsorbRate = DmgAbsorbRate;
    }

    public override void UnApplyBuff_Shield()
    {
        DamageAbsorbRate = 0f;
    }

    public override void ApplyBuff_HealOfTime(float fAdd)
    {
        // Heals by fAdd but never above HP_Max.
        if (HP + fAdd < HP_Max)
            HP += fAdd;
        else
            HP = HP_Max;
    }

    public override void ApplyBuff_SteamPack(float ChangedAP_Max, float ChangedAP_Min)
    {
        // Overwrites the range that CalDmg_Combo and CalDmg_Skill roll within.
        AP_Max = ChangedAP_Max;
        AP_Min = ChangedAP_Min;
    }

    // 초기 기본 스테이터스
    public	bool	InitStatus()
    {
        // Every calculated stat is copied first, so HP_Max and Stamina_Max are current when HP and
        // stamina are refilled from them.
        ApplyCalculatedStats();

        HP = HP_Max;
        CurrentStamina = Stamina_Max;

        // Captures the unbuffed execution rate that UnapplyIncExcutionRate restores; this must
        // come after ApplyCalculatedStats.
        ExutionRate_OriginValue = ExcutionRate;

		IsAlive = true;

		return false;
    }

    // reset 플레이어 스탯
    public void ResetStatus()
    {
        // The calculator is refreshed from the owner's description first, so the bonus below is 20
        // percent of the refreshed HP_Max; for example, 1000 adds 200.
        if (_StatCalculator != null)
            _StatCalculator.Refresh(_Owner.Description);

        // DLC 체력 가산!
        if (PlayerData.gPlayerData.Activete_IncHP)
        {
            float AddHp = _StatCalculator.HP_Max * 0.2f;

            RecalMainAbility(AddHp, 0.0f, 0.0f);
        }

        // This runs last so the stats copied out include the bonus handed to the calculator, and
        // HP is refilled to the new maximum.
        InitStatus();
    }

    public void RecalMainAbility(float base_hp, float base_ap, float base_dp)
    {
        if (_StatCalculator != null)
        {
            _StatCalculator.AddMainAvil(base_hp, base_ap, base_dp);
        }
    }

    // 유효성체크
    protected bool	CheckValidValue()
    {
        // Requires a positive HP_Max, AP_Min and Stamina_Max, and an AP_Max strictly greater than
        // AP_Min.
        if (HP_Max > 0 && AP_Min > 0 && AP_Max > AP_Min && Stamina_Max > 0)
        {            
            return true;
        }

        Debug.LogError(string.Format("PlayerStatus.CheckValidValue()", ""));

        return false;
    }

    private void ApplyCalculatedStats()
    {
        Exp = _StatCalculator.Exp;
        Lv = _StatCalculator.Lv;

        HP_Max = _StatCalculator.HP_Max;
        AP_Min = _StatCalculator.AP_Min;
        AP_Max = _StatCalculator.AP_Max;
        DP = _StatCalculator.DP;
        RegenHP = _StatCalculator.HP_Regen;

        Stamina_Max = _StatCalculator.Stamina_Max;
        Stamina_RegenSP = _StatCalculator.Stamina_RegenSP;

        CriticalDmg = _StatCalculator.CriticalDmg;
        CriticalRate = _StatCalculator.CriticalRate;

        RunSpeed = _StatCalculator.MoveSpeed;
        // Derived from DP truncated to an int and from the level, so it must follow the DP and Lv
        // assignments above.
        DmgReductionRate = CombatFomular.Cal_DamageReduction((int)DP, Lv);

        InterruptRate = _StatCalculator.InterruptRate;
        ExcutionRate = _StatCalculator.ExcutionRate;

        IncComboDamageRate = _StatCalculator.ComboDmgRate;
        IncSkillDamageRate = _StatCalculator.SkillDmgRate;


        // 내성
        EndureFire = _StatCalculator.Endure_Fire;
        EndurePosion = _StatCalculator.Endure_Poison;
        EndureFrozen = _StatCalculator.Endure_Freeze;
        EndureElectroicShock = _StatCalculator.Endure_Elec;
        EndureFar = _StatCalculator.Endure_FarAtk;
        EndureNear = _StatCalculator.Endure_NeerAtk;

        // 피의 흡수력
        HP_Absorption = _StatCalculator.HP_Absorption;
    }
    
    // HP回復
    private void	UpdateHP()
    {
        if (HP >= HP_Max) return;

        // Time builds up only while HP is below maximum; at full HP the early return leaves
        // HP_Time unchanged.
        HP_Time += Time.deltaTime;

        if (HP_Time >= 1f)
        {
            // Heals for all the time gathered, not a flat second. RegenHP 5 with 1.02 seconds
            // gathered adds 5.1.
            HP += RegenHP * HP_Time;

            if (HP > HP_Max) HP = HP_Max;

            HP_Time = 0.0f;
        }
    }

    // SP回復
    private void	UpdateStamina()
    {
        if (CurrentStamina >= Stamina_Max) return;

        Stamina_Time += Time.deltaTime;
        if (Stamina_Time >= 1f)            
        {
            // Uses the same one-second stepping as UpdateHP, so a regen of 10 over 1.05 seconds
            // adds 10.5 stamina before clamping.
            float fIncrease = Stamina_RegenSP * Stamina_Time;
            CurrentStamina += fIncrease;

            if (CurrentStamina > Stamina_Max) CurrentStamina = Stamina_Max;
            
            Stamina_Time = 0.0f;
        }
    }

    public void Death()
    {
        base.SetDeath();
    }
    //
    // Attribute
    //
    Player _Owner = null;

    /// <summary>
    /// Seconds gathered since the last HP and stamina regeneration steps.
    /// </summary>
    float HP_Time = 0.0f;
    float Stamina_Time = 0.0f;
    /// <summary>
    /// Execution rate as set by InitStatus, kept apart from ExcutionRate so that temporary raises
    /// can be undone.
    /// </summary>
    float ExutionRate_OriginValue;
    
    PlayerStatCalculator _StatCalculator = null;

    Dictionary<int, float> _DmgReductions = new Dictionary<int, float>();	//데미지감소율,

}
