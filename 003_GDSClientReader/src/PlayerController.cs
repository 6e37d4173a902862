/*
 * Keeps the session's player input and up to three player units behind a static instance that
 * InitPlayer sets, and forwards most character queries to the unit in the Avatar slot. Each frame,
 * Update first turns held X and Y buttons into combo events, then ticks every unit's cooldowns and
 * ready states. The X and Y press handlers record a start time from the real-time clock, and the
 * release handlers and UpdateComboBtnState measure hold time against ComboChargeThreshold. A hold
 * of at least 0.3 seconds counts as a charge on Y and as a hold state on X.
 */
using UnityEngine;

public class PlayerController
{
    /// <summary>
    /// Hold time in real-time seconds that separates a tap from a charge; for example, a Y released
    /// after 0.2 s sends a normal Y, and one released after 0.5 s sends the charge-done event.
    /// </summary>
    public const float ComboChargeThreshold = 0.3f;

    //싱글톤
    public static PlayerController gInstance = null;
    public static PlayerController GetInstance()
    {
        return gInstance;
    }

    public static bool IsValid()
    {
        return ( null == gInstance ) ? false : true;
    }
    //-------------------------------
    PlayerUnit AvatarPlayer = null;
    /// <summary>
    /// Indexed by the integer value of PlayerUnitID; ids at or beyond index 2 fall outside and are
    /// ignored by the getters and setters below.
    /// </summary>
    PlayerUnit[] PlayerUnits = new PlayerUnit[3];

    /// <summary>
    /// Every call makes this controller the static instance and calls
    /// SkillActionInfoMgr.CreateInstance again; the unit in the slot is created only if the slot is
    /// empty, but it is initialised again each time.
    /// </summary>
    public PlayerUnit InitPlayer(PlayerUnitID unitID = PlayerUnitID.Avatar, BeatableType type = BeatableType.Beatable_Player)
    {
        gInstance = this;

        SkillActionInfoMgr.CreateInstance();

        PlayerUnit playerUnit = GetPlayerUnit(unitID);
        if (null == playerUnit)
        {
            playerUnit = new PlayerUnit();
            SetPlayerUnit(unitID, playerUnit);
        }

        if (null != playerUnit)
        {
            // Ambush units go through InitAmbush, which leaves them with no active character until
            // one is chosen later; every other type gets a default active character.
            if(type == BeatableType.Beatable_AmbushPlayer)
            {
                playerUnit.InitAmbush(type, unitID);
            }
            else
            {
                playerUnit.Init(type, unitID);
            }
        }

        return playerUnit;
    }

    /// <summary>
    /// Returns the first unit, in slot order, whose active character is no longer alive, or null
    /// when none is dead.
    /// </summary>
    public PlayerUnit IsDie()
    {
        for (PlayerUnitID unitID = PlayerUnitID.Avatar; (int)unitID < PlayerUnits.Length; unitID++) 
        {
            PlayerUnit playerUnit = GetPlayerUnit(unitID);
            if (null != playerUnit && playerUnit.IsDie())
            {
                return playerUnit;
            }
        }
     
        return null;
    }

    public void ResetPlayer()
    {
		AvatarPlayer.Reset();
    }

    public void DestroyPlayer()
    {
        // Destroys every slot before the static instance is cleared, so IsValid reports false once
        // this returns.
        for (PlayerUnitID unitID = PlayerUnitID.Avatar; (int)unitID < PlayerUnits.Length; unitID++) 
        {
            DestroyPlayerUnit(unitID);
        }

        AvatarPlayer = null;
        //수명이 있다면 null처리
        gInstance = null;
    }

    public void DestroyPlayerUnit(PlayerUnitID unitID = PlayerUnitID.Avatar)
    {
        int iUnit = (int)unitID;
        // Out-of-range ids and empty slots are ignored, so repeated calls do nothing.
        if (PlayerUnits.Length > iUnit && null != PlayerUnits[iUnit])
        {
            PlayerUnits[iUnit].Destroy();
            PlayerUnits[iUnit] = null;
        }
    }

    public PlayerUnit GetPlayerUnit(PlayerUnitID unitID = PlayerUnitID.Avatar)
    {
        int iUnit = (int)unitID;
        if (PlayerUnits.Length <= iUnit)
        {
            return null;
        }
        return PlayerUnits[iUnit];
    }

    /// <summary>
    /// Matches by the type given at Init, so when several units share a type the lowest slot wins.
    /// </summary>
    public PlayerUnit GetPlayerUnit(BeatableType type)
    {
        for (int i = 0; i < PlayerUnits.Length; i++)
        {
            if (null == PlayerUnits[i])
            {
                continue;
            }
            if (PlayerUnits[i]._PlayerType == type)
            {
                return PlayerUnits[i]; 
            }
        }
        return null;
    } 

    void SetPlayerUnit(PlayerUnitID unitID, PlayerUnit unit)
    {
        int iUnit = (int)unitID;
        if (PlayerUnits.Length > iUnit)
        {
            PlayerUnits[iUnit] = unit;
            
            // The Avatar slot is also cached, and all the forwarding methods below read from that
            // cache.
            if (PlayerUnitID.Avatar == unitID)
            {
                AvatarPlayer = unit;
            }
        }
    }

    //어그로 몬스터를 위해 현 액티브 플레이어 공유한다.
    public Player GetActivePlayer()
    {
        // These forwarders call straight into the Avatar unit and expect InitPlayer to have filled
        // that slot first.
        return AvatarPlayer.GetActivePlayer();
    }

    public int GetActivePlayerSlotNo()
    {
        return AvatarPlayer.GetActivePlayerSlotNo();
    }

    public Player GetPlayer(GDE_ClassType classtype)
    {
        return AvatarPlayer.GetPlayer(classtype);
    }

    public Player GetPlayer( int iSlot )
    {
        return AvatarPlayer.GetPlayer(iSlot);
    }

    public int GetPlayerCount()
    {
        return AvatarPlayer.GetPlayerCount();
    }

    public void SetActivePlayer(GDE_ClassType class_type)
    {
        AvatarPlayer.SetActivePlayer(class_type);
    }

    public GDE_ClassType GetActivePlayerClassType()
    {
        return AvatarPlayer.GetActivePlayerClass();
    }
    public float GetPlayerReadyCoolTimeMax()
    {
        return AvatarPlayer.PlayerReadyCoolTimeMax();
    }
    public float GetCoolTime(GDE_ClassType classtype)
    {
        return AvatarPlayer.GetCoolTime(classtype);
    }

    public void RoundMove(Vector3 vPos, Quaternion qRot)
    {
        Player pc = GetActivePlayer();
        if (null != pc)
        {
            pc.SetPosition(vPos);
            pc.SetRotation(qRot);
        }
    }

    public void Update()
    {
        // Button state is updated before the units, so a charge detected this frame reaches the
        // active character before its unit is ticked.
        UpdateComboBtnState();
        
        UpdateUnits();
    }

    void UpdateUnits()
    {
        for (var i = 0; i < PlayerUnits.Length; i++)
        {
            if (null != PlayerUnits[i])
            {
                PlayerUnits[i].Update();
            }
        }
    }

    /// <summary>
    /// Releasing a held Y here still fires its normal or charge attack unless auto combat is on.
    /// </summary>
    public void ClearInputState()
    {
        // X release always runs, even with no press pending, which also clears the gunner's last
        // target; Y is released only when a press time is recorded.
        OnComboBtnReleased_X();
        if (ComboBtnPressTime_Y > 0.0f)
        {
            OnComboBtnReleased_Y();
        }
    }

    //공격 버튼을 홀드해서 다시 시작하는 것을 막기 위한 플래그-다음 콤보가 시작할 때까지 유효
    public bool IsHoldAttackState()
    {
        return this.ComboBtnPressed_X;
    }

    float ComboBtnPressTime_X = 0.0f;
    public void OnComboBtnPressed_X()
    {
        if (MonoSingleton<AutoCombatManager>.instance.IsAutoCombat())
        {
            return;
        }

        // A nonzero press time marks X as held; UpdateComboBtnState sets the hold flag once 0.3 s
        // pass, and the release clears both.
        this.ComboBtnPressTime_X = Time.realtimeSinceStartup;

        if (null != GetActivePlayer())
        {
            GetActivePlayer().ComboProcessor.OnPressedComboBtn(ComboDefineManager.ComboKeyType.X);
        }
    }

    public void OnComboBtnReleased_X()
    {
        // Only a hold of at least the threshold clears the composite combo string and forces the
        // attack-ready state; a short tap skips both.
        if (ComboBtnPressed_X)
        {
            if (null != GetActivePlayer())
            {
                GetActivePlayer().ComboProcessor.ClearCompositeComboString();                

                GetActivePlayer().ForceAttackReady();
            }
        }
        if (null != GetActivePlayer())
        {
            GetActivePlayer().SetLastTargetForGunner(null);
        }
        ComboBtnPressTime_X = 0.0f;
        ComboBtnPressed_X = false;
    }

    float ComboBtnPressTime_Y = 0.0f;

    
    public void OnComboBtnPressed_Y()
    {
        // Unlike X, the press time is recorded even during auto combat, so UpdateComboBtnState can
        // still send a charge event while auto combat is on.
        this.ComboBtnPressTime_Y = Time.realtimeSinceStartup;
    }

    public void OnComboBtnReleased_Y()
    {
        if (MonoSingleton<AutoCombatManager>.instance.IsAutoCombat())
        {
            return;
        }

        // Example: pressed at 10.0 and released at 10.2 gives 0.2, a normal Y press; released at
        // 10.5 gives 0.5, which calls OnChargeDone.
        float holdTime = Time.realtimeSinceStartup - ComboBtnPressTime_Y;

        if (holdTime < ComboChargeThreshold)  //일반 공격
        {
            if (null != GetActivePlayer())
            {
                GetActivePlayer().ComboProcessor.OnPressedComboBtn(ComboDefineManager.ComboKeyType.Y);
            }
        }
        else
        {
            //차지 공격
            if (null != GetActivePlayer())
            {
                GetActivePlayer().ComboProcessor.OnChargeDone(ComboDefineManager.ComboKeyType.YCharge);
            }
        }

        ComboBtnPressTime_Y = 0.0f;
        SentChargeBtn_Y = false;
    }

    /// <summary>
    /// Marks that the YCharge press has already gone out for the current hold, so it is sent at
    /// most once per press.
    /// </summary>
    bool SentChargeBtn_Y = false;
    bool ComboBtnPressed_X = false;

    //charge 이후 x 안 누르고도 와일드카드로 넘어가는 버그 수정
    public void UpdateComboBtnState()
    {
        // y
        if (ComboBtnPressTime_Y > 0.0f)
        {
            if (!SentChargeBtn_Y)
            {
                // Example: pressed at 10.0 and checked at 10.35 gives 0.35, so YCharge is sent
                // once; the flag is set only when an active character received it.
                float holdTime = Time.realtimeSinceStartup - ComboBtnPressTime_Y;
                if (holdTime >= ComboChargeThreshold)
                {
                    if (null != GetActivePlayer())
                    {
                        GetActivePlayer().ComboProcessor.OnPressedComboBtn(ComboDefineManager.ComboKeyType.YCharge);
                        SentChargeBtn_Y = true;
                    }
                }
            }
        }

        // x
        if (ComboBtnPressTime_X > 0.0f)
        {
            if (!ComboBtnPressed_X)
            {
                float holdTime = Time.realtimeSinceStartup - ComboBtnPressTime_X;
                if (holdTime >= ComboChargeThreshold)
                {
                    // After this flag is set, IsHoldAttackState reports true, and the next X
                    // release forces the attack-ready state.
                    ComboBtnPressed_X = true;
                }
            }
        }
    }
}
