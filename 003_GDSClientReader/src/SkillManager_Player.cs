/*
 * Tracks cooldowns for a player's three active skills and for the rolling, stamina-effect and
 * post-revival invincibility timers, and routes incoming skill effects to the owning Player.
 * ActiveSkill_Player loads one skill's data and acquisition state, and reduces its cooldown by any
 * level-up cooldown effect; ActiveIcon_Player is a bare countdown timer. SkillManager_Player owns
 * one of each, ticks them all by Time.deltaTime in Update, and gates skill use and rolling on the
 * owner being alive, not disabled and off cooldown. A timer counts as cooling while its remaining
 * time is above zero.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One active skill slot: its remaining cooldown counts down on each Update and is reset to the
/// full cooldown each time the skill fires.
/// </summary>
public class ActiveSkill_Player
{
    private int Skill_ID;
    private float _CoolTime;
    private float _CoolRemainTime;
    private string skill_icon;
    public bool Acquired { get; private set; }
    public int ReqLv { get; private set; }
    public GDS_ClientDefine.GDS_PlayerActiveSkill skill_info = null;

    public ActiveSkill_Player(int Skill_ID, Player Owner)
    {
        this.Skill_ID = Skill_ID;
        InitSkill(Owner);
    }

    public int GetSkillID()
    {
        return Skill_ID;
    }

    public string GetSkillIcon()
    {
        return skill_icon;
    }

    public float GetCoolTime()
    {
        return _CoolTime;
    }

    public float GetRemainCoolTime()
    {
        return _CoolRemainTime;
    }

    public bool IsCooling()
    {
        return _CoolRemainTime > 0f ? true : false;
    }

    public void ForceCoolZero()
    {
        _CoolRemainTime = 0f;
    }

    /// <summary>
    /// Defensive means the first hit applies stun, shield or confuse; with no skill data the result
    /// is false. GetRandActiveSkillIndex uses this to split the pool.
    /// </summary>
    public bool IsDefensiveSkill()
    {
        if (skill_info != null)
        {
            if (GDE_SkillEffect.GDE_SKT_Stun == skill_info.Hit_1_SkillType ||
                GDE_SkillEffect.GDE_SKT_Shield == skill_info.Hit_1_SkillType ||
                GDE_SkillEffect.GDE_SKT_Confuse == skill_info.Hit_1_SkillType)
            { return true; }
        }
        return false;
    }

    public void UpdateCoolTime()
    {
        // Clamped at 0 so an overshooting frame never leaves a negative remainder; IsCooling and
        // FireSkill both compare against 0.
        if (0f < _CoolRemainTime)
        {
            _CoolRemainTime -= Time.deltaTime;

            if (0f >= _CoolRemainTime)
            {
                _CoolRemainTime = 0f;
            }
        }
    }

    public void FireSkill(Player player)
    {
        // Unacquired skills never fire or start cooling, even if a caller skipped CanUseSkill.
        if (!Acquired) 
        { return;  }

        if ( _CoolRemainTime <= 0f)
        {
            player.FireSkill(Skill_ID);

            // The cooldown restarts only after a fire, from the full reduced cooldown.
            _CoolRemainTime = _CoolTime;
        }
    }

    void InitSkill(Player Owner)
    {
        // Acquisition and required level are read only here, so later changes are not seen until a
        // new instance is built.
        Acquired = PlayerData.gPlayerData.CheckAcquiredSkill(Owner.Description, Skill_ID);
        ReqLv = GameDB.GetInstance().GetPlayerActiveSkillAcquireLevel(Skill_ID);
        skill_info = GameDB.GetInstance().FindPlayerActiveSkill(Skill_ID);

        if (skill_info == null)
        {
            Debug.LogError(string.Format("ActiveSkill_Player.InitSkill() ==> Could not find Active Skill.. id = {0} ", Skill_ID));
            // A missing skill starts cooling for 1000 seconds and keeps a null icon.
            _CoolRemainTime = _CoolTime = 1000f;
            return;
        }

        // Example: a base CoolTime of 10 with a level-up effect value of 2 gives 8; an effect of
        // 10 or more falls below 0.1 and is raised to 0.1 with an error log.
        float fSubValue = GetLevelUpSkillEffect_ActiveCoolTimeValue(skill_info, Owner);
        _CoolTime = skill_info.CoolTime - fSubValue;

        if ( _CoolTime < 0.1)
        {
            _CoolTime = 0.1f;
            Debug.LogError(string.Format("ActiveSkill_Player.InitSkill() ==> CoolTime Could not zero skillid = {0} ", Skill_ID));
        }

        // Skills that load successfully start ready to fire.
        _CoolRemainTime = 0f;

        skill_icon = skill_info.Icon;
    }
    float GetLevelUpSkillEffect_ActiveCoolTimeValue(GDS_ClientDefine.GDS_PlayerActiveSkill skill, Player Owner)
    {
        // Only skills whose third level effect is one of these cooldown kinds get a reduction,
        // taken from the owner's level of that effect (at least 1) and the matching GameDB row;
        // any other effect, a missing entry or level 0 yields 0.
        switch (skill.SkillLevelEffect_3)
        {
            case GDE_SK_Active.GDE_SK_ACTIVE_Str1_E3_CoolTime:
            case GDE_SK_Active.GDE_SK_ACTIVE_Str2_E3_CoolTime:
            case GDE_SK_Active.GDE_SK_ACTIVE_Str3_E3_CoolTime:
            case GDE_SK_Active.GDE_SK_ACTIVE_Dug1_E3_CoolTime:
            case GDE_SK_Active.GDE_SK_ACTIVE_Dug2_E3_CoolTime:
            case GDE_SK_Active.GDE_SK_ACTIVE_Dug3_E3_CoolTime:
            case GDE_SK_Active.GDE_SK_ACTIVE_Gig1_E3_CoolTime:
            case GDE_SK_Active.GDE_SK_ACTIVE_Gig2_E3_CoolTime:
            case GDE_SK_Active.GDE_SK_ACTIVE_Gig3_E3_CoolTime:
                {
                    NetworkData.CharacterActiveSkill ActiveSkill = PlayerData.gPlayerData.Skill_FindCharacterActive(Owner.Description, skill.SkillLevelEffect_3);

                    if (ActiveSkill != null && 1 <= ActiveSkill.Level)
                    {
                        GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Active PlayerAcitveEffect = GameDB.GetInstance().FindLevelUpSkillEffect_PlayerActive(skill.SkillLevelEffect_3, ActiveSkill.Level);

                        if (PlayerAcitveEffect != null)
                        {
                            return PlayerAcitveEffect.EffectValue;
                        }
                    }
                }
                break;
        }
        return 0f;
    }
}

/// <summary>
/// Plain countdown timer with no skill data, used for the rolling, stamina-effect and invincibility
/// durations.
/// </summary>
public class ActiveIcon_Player
{
    float _CoolRemainTime = 0f;
    float _CoolTime = 1f;

    public ActiveIcon_Player(float fCoolTime)
    {
        _CoolTime = fCoolTime;
    }

    public float GetCoolTime()
    {
        return _CoolTime;
    }

    public float GetRemainCoolTime()
    {
        return _CoolRemainTime;
    }

    public bool IsCooling()
    {
        return _CoolRemainTime > 0f ? true : false;
    }

    public void ForceCoolZero()
    {
        _CoolRemainTime = 0f;
    }

    public void UpdateCoolTime()
    {
        if (0f < _CoolRemainTime)
        {
            _CoolRemainTime -= Time.deltaTime;

            if (0f >= _CoolRemainTime)
            {
                _CoolRemainTime = 0f;
            }
        }
    }

    public void StartCooling()
    {
        // A running countdown is not restarted, so calling again mid-cooldown does not extend it.
        if (_CoolRemainTime <= 0f)
        {
            _CoolRemainTime = _CoolTime;
        }
    }
}

public class SkillManager_Player : SkillManager_Base
{
    private Player _Owner = null;
    private List<ActiveSkill_Player> ActiveSkillList = new List<ActiveSkill_Player>();
    /// <summary>
    /// Durations are read from GameDB when the manager is constructed; the stamina effect uses a
    /// fixed 5 seconds.
    /// </summary>
    private ActiveIcon_Player RollingSkill = new ActiveIcon_Player(GameDB.GetInstance().RollingCoolTime);
    private ActiveIcon_Player StaminaEffect = new ActiveIcon_Player(5f);
    private ActiveIcon_Player UnbeatableEffect = new ActiveIcon_Player(GameDB.GetInstance().RivivalInvincibleTime);

    public SkillManager_Player(Player Owner) 
    {
        _Owner = Owner;

        GDS_ClientDefine.GDS_Player CharData = GameDB.GetInstance().FindPlayer(_Owner.GetPlayerClassType());

        // Slots are indexed 0 to 2 by button index; when player data is missing the list stays
        // empty and every index check below fails.
        if (CharData != null)
        {
            ActiveSkillList.Add(new ActiveSkill_Player(CharData.ActiveSkill_1, _Owner));
            ActiveSkillList.Add(new ActiveSkill_Player(CharData.ActiveSkill_2, _Owner));
            ActiveSkillList.Add(new ActiveSkill_Player(CharData.ActiveSkill_3, _Owner));
        }
        else
        {
            Debug.LogError("SkillManager_Player.SkillManager_Player() ==> Not found player db");
        }
    }

    public override void Update()
    {
        for (int i = 0; i < ActiveSkillList.Count; i++)
        {
            ActiveSkillList[i].UpdateCoolTime();
        }

        RollingSkill.UpdateCoolTime();
        StaminaEffect.UpdateCoolTime();
        UnbeatableEffect.UpdateCoolTime();

        // This class's timers are ticked before the base class update.
        base.Update();
    }

    public void UseSkill(int Skill_Btn_Index)
    {
        // FireSkill repeats the acquired and cooldown checks; CanUseSkill adds the alive,
        // condition and index checks.
        if (CanUseSkill(Skill_Btn_Index))
        {
            ActiveSkillList[Skill_Btn_Index].FireSkill(_Owner);
        }
    }

    public bool CanUseSkill(int Skill_Btn_Index)
    {
        if (!_Owner.IsAlive())
        { 
            return false; 
        }

        if (_Owner.IsUnableSkillCondition())
        { 
            return false; 
        }

        // The range check comes after the owner checks, so a bad index is only logged while the
        // owner is able to act.
        if (0 > Skill_Btn_Index || Skill_Btn_Index >= ActiveSkillList.Count)
        {
            Debug.LogError("SkillManager_Player.FireSkill() ==> Index error !!");
            return false;
        }

        if ( false == ActiveSkillList[Skill_Btn_Index].Acquired)
        { return false; }

        if (ActiveSkillList[Skill_Btn_Index].IsCooling())
        { 
            return false; 
        }

        return true;
    }

    public float GetSkillCoolTime(int index)
    {
        if (0 <= index && index < ActiveSkillList.Count)
        {
            return ActiveSkillList[index].GetCoolTime();
        }

        // Out-of-range indexes report 100 instead of throwing.
        return 100f;
    }

    public float GetSkillRemainCoolTime(int index)
    {
        if (0 <= index && index < ActiveSkillList.Count)
        {
            return ActiveSkillList[index].GetRemainCoolTime();
        }

        return 100f;
    }

    public string GetActiveSkillIconName(int index)
    {
        if (0 <= index && index < ActiveSkillList.Count)
        {
            return ActiveSkillList[index].GetSkillIcon();
        }

        return string.Empty;
    }

    public int GetFirstActiveSkill()
    {
        if (0 < ActiveSkillList.Count)
        {
            return ActiveSkillList[0].GetSkillID();
        }

        return -1;
    }

    /// <summary>
    /// Chooses uniformly among acquired, ready skills whose defensive flag equals the argument,
    /// returning the slot index or -1. Example: if slots 0 and 2 qualify, index_list begins 0, 2
    /// and RandomRange(0, 2) picks position 0 or 1.
    /// </summary>
    public int GetRandActiveSkillIndex(bool defensive)
    {
        int ValidSkillCount = 0;
        int[] index_list = new int[ActiveSkillList.Count];

        for (int i = 0; i < ActiveSkillList.Count; i++)
        {
            ActiveSkill_Player skill = ActiveSkillList[i];

            if (true == skill.Acquired)
            {
                if (false == skill.IsCooling())
                {
                    if (defensive == skill.IsDefensiveSkill())
                    {
                        index_list[ValidSkillCount++] = i;
                    }
                }
            }
        }

        if (0 < ValidSkillCount)
        {
            return index_list[Random.RandomRange(0, ValidSkillCount)];
        }

        return -1;
    }

    /// <summary>
    /// Returns true as soon as any slot is not cooling, unacquired ones included, and false when
    /// every slot is cooling or the list is empty.
    /// </summary>
    public bool HasUsedSkill()
    {
        for (int i = 0; i < ActiveSkillList.Count; i++)
        {
            if (false == ActiveSkillList[i].IsCooling())
            {
                return true;
            }
        }
        return false;
    }

    public bool CheckAcquired(int index)
    {
        if ( 0<= index && index < ActiveSkillList.Count)
        {
            return ActiveSkillList[index].Acquired;
        }

        return false;
    }

    public int GetReqLv(int index)
    {
        if (0 <= index && index < ActiveSkillList.Count)
        {
            return ActiveSkillList[index].ReqLv;
        }

        return 0;
    }

    /// <summary>
    /// Clears every timer, including the invincibility window, which ends at once.
    /// </summary>
    public void ForceCoolZero()
    {
        for (int i = 0; i < ActiveSkillList.Count; i++)
        {
            ActiveSkillList[i].ForceCoolZero();
        }

        RollingSkill.ForceCoolZero();
        StaminaEffect.ForceCoolZero();
        UnbeatableEffect.ForceCoolZero();
    }

    /// <summary>
    /// Returns false while the owner is in, or is about to enter, either execution state; the next
    /// state is checked first.
    /// </summary>
    public bool CanExecution()
    {
        switch (_Owner.StateMachine.GetNextState())
        {
            case StateID.eStateID_Player_Execution:
            case StateID.eStateID_Player_Execution2:
                return false;
        }

        switch (_Owner.StateMachine.CurrentStateID)
        {
            case StateID.eStateID_Player_Execution:
            case StateID.eStateID_Player_Execution2:
                return false;
        }

        return true;
    }

    public bool CheckRollingAvailable()
    {
        if (!_Owner.IsAlive())
        { 
            return false;  
        }

        if (_Owner.IsUnableSkillCondition())
        { 
            return false; 
        }

        if (true==IsRollingSkillCooling())
        {
            return false;
        }

        return true;
    }

    public bool IsRollingSkillCooling()
    {
        return RollingSkill.IsCooling();
    }

    /// <summary>
    /// Does not call CheckRollingAvailable itself; RollingUseStamina is deducted on every call,
    /// even when the cooldown was already running.
    /// </summary>
    public void UseRolling()
    {
        RollingSkill.StartCooling();
        _Owner.DecreaseStamina(GameDB.GetInstance().RollingUseStamina);
    }

    public float GetRollingRemainCoolTime()
    {
        return RollingSkill.GetRemainCoolTime();
    }

    public bool IsStaminaEffectCooling()
    {
        return StaminaEffect.IsCooling();
    }

    public float GetStaminaEffectRemainCoolTime()
    {
        return StaminaEffect.GetRemainCoolTime();
    }

    public void StartStaminaCooling()
    {
        StaminaEffect.StartCooling();
    }

    public void StartUnbeatableTime()
    {
        UnbeatableEffect.StartCooling();
    }

    public bool IsUnbeatableTime()
    {
        return UnbeatableEffect.IsCooling();
    }

    protected override void ProcessAffectSkill_Demage(float param_1, float param_2, float param_3, float Demage, Vector3 vAttackerPos, float fCriticalDmgMultiply, int AttackerAnimHitCount, bool bSkill, bool IsFarAttack, int ATK_Lv, BeatableType ATK_Type, bool bFinish = false)
    {
        // TakeDemageProcess receives param_2 second and param_1 near the end of its argument list,
        // so the order differs from this signature.
        _Owner.TakeDemageProcess(Demage, param_2, fCriticalDmgMultiply, AttackerAnimHitCount, bSkill, vAttackerPos, IsFarAttack, ATK_Lv, param_1, ATK_Type);
    }

    protected override int ProcessAffectSkill_KnockDown(float param_1, float param_2, float param_3, float Demage, Vector3 vAttackerPos, float fCriticalDmgMultiply, int AttackerAnimHitCount, bool bSkill, int ATK_Lv, BeatableType ATK_Type, bool bFinish = false)
    {
        _Owner.KnockDown_Player(param_1, Demage, AttackerAnimHitCount, ATK_Lv, ATK_Type);
        // Each of these handlers returns 1 after passing the effect to the owner.
        return 1;
    }

    protected override int ProcessAffectSkill_ElectronicShock(float param_1, float param_2, float param_3, float Demage, Vector3 vAttackerPos, float fCriticalDmgMultiply, int AttackerAnimHitCount, bool bSkill, int ATK_Lv, BeatableType ATK_Type)
    {
        _Owner.ElectronicShock(param_1, param_2, Demage, ATK_Lv, ATK_Type);
        return 1;
    }

    protected override int ProcessAffectSkill_Freeze(float param_1, float param_2, float param_3, float Demage, Vector3 vAttackerPos, float fCriticalDmgMultiply, int AttackerAnimHitCount, bool bSkill, int ATK_Lv, BeatableType ATK_Type)
    {
        _Owner.Freeze(param_1, param_2, Demage, ATK_Lv, ATK_Type);
        return 1;
    }

    protected override void ProcessAffectSkill_Stun(AffectedSkill skill)
    {
        // The stun is given Param_1 and Param_3; Param_2 is not passed.
        _Owner.Stun_Player(skill.Param_1,  skill.Param_3,  skill.Demage, skill.ATK_Lv, skill.ATK_Type);
    }

    protected override void ProcessAffectSkill_Confuse(AffectedSkill skill)
    {
        // Confuse calls Stun_Player with exactly the same arguments as Stun.
        _Owner.Stun_Player(skill.Param_1, skill.Param_3, skill.Demage, skill.ATK_Lv, skill.ATK_Type);
    }
}
