/*
 * Turns combo button presses, from the player or from AI, into a growing string of x, y, X, Y
 * characters and checks each step against the definitions its ComboDefineManager loads. A press in
 * a stand, run or return-to-stand state starts a new string and asks the state machine for a
 * combat or charge-attack state. A press during combat begin extends the string if the definitions
 * and stamina allow, and the input flags for the next x and y are recomputed after each accepted
 * key. Charge state and charge time are kept for other code to read. InitCombo must run before any
 * press, and Update must run each frame for held attacks to repeat; EquipDefinitionLoader
 * separately reads one XML asset per ID and returns its BodyPart resource name.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using System.IO;
using System.Xml;

//------------------------------------------------------------------------------
public class PlayerComboProcessor
{
    /// <summary>
    /// Each processor loads and owns its own definitions; InitCombo fills them from the class's
    /// combo file.
    /// </summary>
    ComboDefineManager ComboDefineMgr_ = new ComboDefineManager();

    /// <summary>
    /// Holds the keys accepted so far in the current chain; ClearCompositeComboString empties it,
    /// and it is also emptied at the start of every new chain.
    /// </summary>
    string CompositeComboString_ = string.Empty;
    ComboDefineManager.ComboInfo LastCompositeCombo_;
    /// <summary>
    /// Index of the last combo step already handled, where -1 means none. IsEnoughSteminaNextCombo
    /// starts its cost sum after this step, so raising the index stops charging for steps already
    /// played.
    /// </summary>
    int CurrComboIdx_ = -1;

    //------------------------------------------------
    // 차져공격(y 키)중인경우 
    int ChargeState_ = 0;      //  0 = None, 1 = ChargeCount, 2 = ChargeDone
    /// <summary>
    /// Seconds added up by AddChargeTime; GetChargeDemageMultiply maps the total to a damage
    /// factor, and only ClearChargeTime resets it.
    /// </summary>
    float ChargeTime_ = 0;  // 차지 공격 땠을때 시간에 따른 배율 

    /// <summary>
    /// The factor used when the charge time is above 0 and under 1 second.
    /// </summary>
    private float small_y_demage_mul = 0.2f; // 3초 미만, 초과 -> 최소 데미지 배율

    //------------------------------------------------
    private Player Owner_ = null;

    public PlayerComboProcessor(Player player)
    {
        Owner_ = player;
    }
    //-----------------------
    public void InitCombo()
    {
        // For a class with no combo file, the empty name is passed on unchanged.
        string comboinfo_filename = GetComboInfoFilename();

        ComboDefineMgr_.InitCombos(comboinfo_filename, Owner_.Description);
    }

    //------------------------------------------------
    private bool bEnableInputComboX_ = true;
    /// <summary>
    /// Both flags matter only during the combat-begin state, where EnableComboInput returns them;
    /// they are reset to true whenever the string is cleared.
    /// </summary>
    private bool bEnableInputComboY_ = true;

    //---------------------------------------------
    // 돌진공격 입력 간격
    private float fHoldAttackTime = 0f;
    /// <summary>
    /// Must be called every frame, because the hold-attack countdown subtracts Time.deltaTime.
    /// </summary>
    public void Update()
    {
        ProcessHoldAttack();
    }

    //------------------------------------------------
    public void BeginComboState()
    {
    }

    public void EndComboState()
    {
    }

    public void ClearCompositeComboString()
    {
        // Resets the whole chain; ChargeState_ and ChargeTime_ are left as they are and have their
        // own clear methods.
        LastCompositeCombo_ = null;
        CompositeComboString_ = string.Empty;
        CurrComboIdx_ = -1;
        bEnableInputComboX_ = true;
        bEnableInputComboY_ = true;

        // Only the avatar drives the combo guidance UI.
        if (Owner_.IsAvatar())
            GameController.GetInstance().gameStageMgr.CombatMgr.ChangeComboGuidanceState(UI_ComboGuidanceSprite.SpriteState.Clear);
    }

    //-------------------------------------------------
    // 문자로 표현된 콤보스트링에 콤보키(x.y)를 추가한다.
    public void AddNewComboCompositeString(ComboDefineManager.ComboKeyType key_type)
    {
        // None is appended as 'x' because of the character fallback.
        CompositeComboString_ += ComboDefineManager.GetComboCharFromKeyType(key_type);

        if (Owner_.IsAvatar())
            GameController.GetInstance().gameStageMgr.CombatMgr.
                AddNewComboCompositeString_ComboGuidance(key_type);
    }

    #region 콤보 버튼

    public bool OnPressedComboBtn(ComboDefineManager.ComboKeyType key_type)
    {
        // Returns true whenever the key matched a combo step, including cases where stamina was
        // short and the string did not grow; ProcessHoldAttack treats that as a success.
        if (!Owner_.IsAlive() || Owner_.IsLock())
            return false;

        // First-key path: any leftover string is cleared so the lookup checks the key alone, e.g.
        // a Y press looks up "Y".
        if (IsFirstComboInputState())
        {
            if (key_type != ComboDefineManager.ComboKeyType.None)
            {
                if (CompositeComboString_.Length > 0)
                {
                    ClearCompositeComboString();
                }

                LastCompositeCombo_ = ComboDefineMgr_.IsCombo(CompositeComboString_, key_type);

                if (null != LastCompositeCombo_)
                {
                    if (ComboDefineManager.IsChargeKey(key_type))
                    {
                        // Charge state is set before the stamina check, so it becomes 1 even when
                        // stamina turns the press down.
                        ChargeState_ = 1;
                    }

                    // When stamina is short, the string stays empty and AddFirstComboAttack below
                    // returns without changing state.
                    if (IsEnoughSteminaNextCombo(key_type))
                    {
                        AddNewComboCompositeString(key_type);

                        // The next x is allowed only if stamina covers it and some registered
                        // sequence continues the current string with 'x'; y works the same way
                        // below.
                        bEnableInputComboX_ = IsEnoughSteminaNextCombo(ComboDefineManager.ComboKeyType.X) && HasNextCombo(ComboDefineManager.ComboKeyType.X);
                        bEnableInputComboY_ = IsEnoughSteminaNextCombo(ComboDefineManager.ComboKeyType.Y) && HasNextCombo(ComboDefineManager.ComboKeyType.Y);
                    }

                    AddFirstComboAttack();
                    return true;
                }
            }
        }
        else if (Owner_.StateMachine.CurrentStateID == StateID.eStateID_Player_Combat_Begin)
        {
            // Follow-up path, taken only while the state machine is in combat begin: the key
            // extends the current string, so "xx" plus Y is looked up as "xxy".
            if (key_type != ComboDefineManager.ComboKeyType.None)
            {
                LastCompositeCombo_ = ComboDefineMgr_.IsCombo(CompositeComboString_, key_type);

                if (null != LastCompositeCombo_)
                {
                    if (ComboDefineManager.IsChargeKey(key_type))
                    {
                        ChargeState_ = 1;
                    }

                    if (IsEnoughSteminaNextCombo(key_type))
                    {
                        AddNewComboCompositeString(key_type);

                        bEnableInputComboX_ = IsEnoughSteminaNextCombo(ComboDefineManager.ComboKeyType.X) && HasNextCombo(ComboDefineManager.ComboKeyType.X);
                        bEnableInputComboY_ = IsEnoughSteminaNextCombo(ComboDefineManager.ComboKeyType.Y) && HasNextCombo(ComboDefineManager.ComboKeyType.Y);
                    }
                    else
                    {
                        // With short stamina the string stays unchanged and stamina cooling
                        // starts, yet the press still counts as matched.
                        Owner_.StartStaminaCooling();
                    }

                    return true;
                }
            }
        }
        return false;
    }

    //----------------------------
    public void OnChargeDone(ComboDefineManager.ComboKeyType keyType)
    {
        // 2 marks charging as complete, the value SkillType.ChrageFull names.
        ChargeState_ = 2;

        Debug.Log(">>>>>>>>>>>>>>>>>>> Charge Done");
    }

    public int GetChargeState()
    {
        return ChargeState_;
    }

    public void ClearChargeState()
    {
        ChargeState_ = 0;
    }

    #endregion
    #region 콤보 정보

    //------------------------------------------------
    public string GetCompositeComboString()
    {
        return CompositeComboString_;
    }

    public void SetCurrComboIdx(int idx)
    {
        CurrComboIdx_ = idx;
    }

    //--------------------------------------------
    public ComboDefineManager.ComboInfo GetReadyProcessComboInfo(int Idx)
    {
        // Returns the combo for the first Idx + 1 keys; with "xxy", Idx 1 looks up "xx". An
        // out-of-range index logs an error and returns null.
        if (Idx >= 0 && Idx < CompositeComboString_.Length)
        {
            string comboStr = CompositeComboString_.Substring(0, Idx + 1);
            ComboDefineManager.ComboInfo info = ComboDefineMgr_.FindCombo(comboStr);

            return info;
        }
        else
        {
            Debug.LogError("ComboIndex " + Idx);
        }

        return null;
    }

    public ComboDefineManager.ComboInfo GetComboInfo(string strCombo)
    {
        ComboDefineManager.ComboInfo info = ComboDefineMgr_.FindCombo(strCombo);

        return info;
    }

    //---------------------------------------------------------
    public string GetReadyProcessComboString(int Idx)
    {
        // Uses the same prefix rule as GetReadyProcessComboInfo but returns the string, and gives
        // an empty string for a bad index.
        if (Idx >= 0 && Idx < CompositeComboString_.Length)
        {
            string comboStr = CompositeComboString_.Substring(0, Idx + 1);
            return comboStr;
        }
        else
        {
            Debug.LogError("ComboIndex " + Idx);
        }

        return string.Empty;
    }

    //--------------------------------------------------------
    public bool IsFinalCombo(string ComboStr)
    {
        return ComboDefineMgr_.IsFinalCombo(ComboStr);
    }

    public bool CanNexComboKey(string ComboStr, ComboDefineManager.ComboKeyType key)
    {
        return ComboDefineMgr_.CanNextComboKey(ComboStr, key);
    }

    //--------------------------------------------------------
    // 이 캐릭터가 가능한 모든 조합정보를 넘겨주기 위하여.
    public void GetAllComboSequence(ref List<string> outComboSeqs)
    {
        ComboDefineMgr_.GetAllComboSequence(ref outComboSeqs);
    }

    public List<ComboDefineManager.DefineSkillCombo> GetDisplayComboList()
    {
        // Returns the manager's list itself, so changes the caller makes show up here too.
        return ComboDefineMgr_.ComboDisplayList;
    }

    #endregion
    #region 차지시간
    //------------------------------------------------
    public void AddChargeTime(float fElaspedTime)
    {
        ChargeTime_ += fElaspedTime;
    }

    public void ClearChargeTime()
    {
        ChargeTime_ = 0;
    }

    public float GetChargeTime()
    {
        return ChargeTime_;
    }

    public float GetChargeMaxTime()
    {
        // Three seconds, the point at which GetChargeDemageMultiply reaches its top factor.
        return (1 * 3f);
    }

    public float GetChargeDemageMultiply()
    {
        // Charge time is banded by whole seconds: 0.5 gives 0.2, 1.5 gives 1, 2.0 gives 2, and 3
        // or more gives 3. Exactly 0 or a negative time gives 0.
        if (ChargeTime_ > 0 && ChargeTime_ < 1)
            return small_y_demage_mul;
        else if (ChargeTime_ >= 1 && ChargeTime_ < 2)
            return 1;
        else if (ChargeTime_ >= 2 && ChargeTime_ < 3)
            return 2;
        else if (ChargeTime_ >= 3)
            return 3;
        return 0;
    }
    #endregion
    #region 입력 상태

    //------------------------------------------------
    // 기본 콤보공격이 가능한시간
    // 버튼(key)입력 가능 여부
    public bool EnableComboInput(ComboDefineManager.ComboKeyType KeyType)
    {
        // In a first-input state every key is allowed, charge keys included.
        if (IsFirstComboInputState())
        {
            return true;
        }
        else if (Owner_.StateMachine.CurrentStateID == StateID.eStateID_Player_Combat_Begin)
        {
            // During combat begin only X and Y are gated by the flags; charge keys and None fall
            // through to false.
            switch (KeyType)
            {
                case ComboDefineManager.ComboKeyType.X:
                    return bEnableInputComboX_;

                case ComboDefineManager.ComboKeyType.Y:
                    return bEnableInputComboY_;
            }
        }

        return false;
    }

    public bool IsFirstComboInputState()
    {
        // These are the three states from which a new chain may start; OnPressedComboBtn,
        // EnableComboInput and the AI methods all branch on this check.
        if (Owner_.StateMachine.CurrentStateID == StateID.eStateID_Player_Stand ||
            Owner_.StateMachine.CurrentStateID == StateID.eStateID_Player_Run ||
            Owner_.StateMachine.CurrentStateID == StateID.eStateID_Player_ComboReturnStand)
        {
            return true;
        }

        return false;
    }

    public bool IsCanRollingState()
    {
        if (Owner_.StateMachine.CurrentStateID == StateID.eStateID_Player_Run)
        {
            return true;
        }

        return false;
    }


    //------------------------------------------------
    // 다음 콤보가 있는지 체크한다
    private bool HasNextCombo(ComboDefineManager.ComboKeyType keyType)
    {
        // Without a matched last step there is no chain to continue, so the answer is false.
        if (null != LastCompositeCombo_)
        {
            return ComboDefineMgr_.CanNextComboKey(CompositeComboString_, keyType);
        }

        return false;
    }
    #endregion
    #region 스테미너
    public bool IsEnoughSteminaNextCombo(ComboDefineManager.ComboKeyType Key)
    {
        // A status that is not a PlayerStatus counts as not enough stamina.
        PlayerStatus pStatus = Owner_.GetStatus() as PlayerStatus;
        if (null == pStatus)
        {
            return false;
        }

        // The candidate string is the current keys plus the new one, e.g. "x" plus Y gives "xy".
        string strCurrCombo = string.Format("{0}{1}", CompositeComboString_, ComboDefineManager.GetComboCharFromKeyType(Key));

        float ReqStamina = 0;
        // Sums the cost of each prefix after step CurrComboIdx_, up to the full candidate. With
        // CurrComboIdx_ 0 and candidate "xy", only "xy" is charged; with CurrComboIdx_ -1 and
        // candidate "xyx", "x", "xy" and "xyx" are all charged. Prefixes with no ComboInfo cost
        // nothing.
        for (int i = CurrComboIdx_ + 2; i <= strCurrCombo.Length; ++i)
        {
            string strResult = strCurrCombo.Substring(0, i);
            ComboDefineManager.ComboInfo resultInfo = GetComboInfo(strResult);
            if (null != resultInfo)
            {
                // A step with positive base stamina costs the base plus level minus one, so base
                // 10 at level 5 costs 14; a base of zero or less costs nothing. Every stored
                // ComboInfo has a Skill, so it is not null here.
                ReqStamina += (resultInfo.Skill.Stamina > 0) ? ((float)resultInfo.Skill.Stamina + ((float)Owner_.GetLv() - 1)) : 0;
            }
        }

        // Only compares; no stamina is taken here.
        return (ReqStamina <= pStatus.CurrentStamina);
    }
    #endregion
    #region Update
    //---------------------------------------------------
    private void AddFirstComboAttack()
    {
        // An empty string means stamina refused the press, so the state does not change.
        if (0 == CompositeComboString_.Length)
            return;

        // Only a lone charged Y goes to the charge attack, and every other first key starts combat
        // begin. The int parameter is set before each state request.
        if (CompositeComboString_ == "Y")
        {
            Owner_.StateMachine.SetNextStateParam_Int(0);
            Owner_.StateMachine.SetNextState(StateID.eStateID_Player_ChargeAttack);
        }
        else
        {
            Owner_.StateMachine.SetNextStateParam_Int(0);
            Owner_.StateMachine.SetNextState(StateID.eStateID_Player_Combat_Begin);
        }
    }

    //-------------------------------------------
    private string GetComboInfoFilename()
    {
        // Giantic maps to ComboHeavySword, and any other class gets an empty name.
        if (Owner_.GetPlayerClassType() == GDE_ClassType.GDE_Class_Striker)
            return "ComboStriker";
        else if (Owner_.GetPlayerClassType() == GDE_ClassType.GDE_Class_Shooter)
            return "ComboShooter";
        else if (Owner_.GetPlayerClassType() == GDE_ClassType.GDE_Class_Giantic)
            return "ComboHeavySword";

        return string.Empty;
    }

    //--------------------------------------------------
    // 추가 돌진공격
    private void ProcessHoldAttack()
    {
        // While the controller reports hold-attack, an X press is tried whenever the countdown
        // reaches zero. After a success it waits 0.16 seconds; after a failure the timer stays at
        // or below zero, so it tries again next frame.
        if (PlayerController.GetInstance() != null && PlayerController.GetInstance().IsHoldAttackState())
        {
            fHoldAttackTime -= Time.deltaTime;
            if (fHoldAttackTime <= 0f)
            {
                bool IsSuccess = OnPressedComboBtn(ComboDefineManager.ComboKeyType.X);
                if (IsSuccess)
                    fHoldAttackTime = 0.16f;
            }
        }
    }

    //------------------------------------------------
    // 스태미너 체크
    public bool CheckLowStamina(int Stamina)
    {
        // Returns true only when the avatar lacked stamina, after the message, cooling and sound.
        // With enough stamina it takes the amount and returns false. A non-avatar without enough
        // stamina, or an amount of zero or less, also returns false with nothing taken.
        if (Stamina > 0)
        {
            bool Success = false;
            if (Owner_.GetCurrentStamina() - Stamina >= 0)
            {
                Owner_.DecreaseStamina(Stamina);
                Success = true;
            }

            if (!Success)
            {
                if (Owner_.IsAvatar())
                {
                    GameController.GetInstance().gameStageMgr.CombatMgr.GetCombatUIMgr().AddMessage_NotEnoughStamina();
                    Owner_.StartStaminaCooling();

                    AudioClip clip = GameController.GetInstance().GetGameEffectPrefabMgr().LowStamina;
                    if (clip)
                    {
                        // The clip is played through PlayCappedSFX with its name, and when a
                        // source comes back it is made 2D.
                        AudioSource src = SoundManager.PlayCappedSFX(clip, clip.name);
                        if (src)
                        {
                            SoundManagerTools.make2D(ref src);
                        }
                    }

                    return true;
                }
            }
        }

        return false;
    }
    #endregion
    #region AI

    /// AI 전투 ///////////////////////////////////////////////////////////
    // AI가 호출
    public bool AddComboAttackForAI(string comboseq)
    {
        // Plays a whole registered sequence at once: only its first key is looked up, and the rest
        // are appended with no per-step lookup or stamina check. For "xxy" it looks up "x",
        // requests the AI combo state, then builds "xxy".
        if (!Owner_.IsAlive() || Owner_.IsLock())
            return false;

        // The full sequence must match exactly; a prefix is refused.
        if (!ComboDefineMgr_.IsComboSequence(comboseq))
            return false;

        if (IsFirstComboInputState())
        {
            if (CompositeComboString_.Length > 0)
            {
                ClearCompositeComboString();
            }

            ComboDefineManager.ComboKeyType key_type = ComboDefineManager.GetComboKeyTypeFromChar(comboseq[0]);
            LastCompositeCombo_ = ComboDefineMgr_.IsCombo(CompositeComboString_, key_type);
            if (null != LastCompositeCombo_)
            {
                AddNewComboCompositeString(key_type);

                // A charge first key sets charging and goes to the charge attack state instead of
                // the AI combo state.
                if (ComboDefineManager.IsChargeKey(key_type))
                {
                    ChargeState_ = 1;
                    Owner_.StateMachine.SetNextStateParam_Int(0);
                    Owner_.StateMachine.SetNextState(StateID.eStateID_Player_ChargeAttack);
                }
                else
                {
                    Owner_.StateMachine.SetNextStateParam_Int(0);
                    Owner_.StateMachine.SetNextState(StateID.eStateID_Player_ComboForAI);
                }

                for (int i = 1; i < comboseq.Length; ++i)
                {
                    AddNewComboCompositeString(ComboDefineManager.GetComboKeyTypeFromChar(comboseq[i]));
                }
                return true;
            }
        }

        return false;
    }
    //AI용 콤보버튼
    public bool OnPressedComboBtn_ForAI(ComboDefineManager.ComboKeyType key_type)
    {
        // The AI version of a single press runs no stamina checks and sets no input flags. A first
        // key starts the chain and requests the charge attack or AI combo state, and while in the
        // AI combo state later keys extend the string if the lookup succeeds.
        if (!Owner_.IsAlive() || Owner_.IsLock())
            return false;

        if (IsFirstComboInputState())
        {
            if (key_type != ComboDefineManager.ComboKeyType.None)
            {
                if (CompositeComboString_.Length > 0)
                {
                    ClearCompositeComboString();
                }

                LastCompositeCombo_ = ComboDefineMgr_.IsCombo(CompositeComboString_, key_type);

                if (null != LastCompositeCombo_)
                {
                    AddNewComboCompositeString(key_type);

                    if (ComboDefineManager.IsChargeKey(key_type))
                    {
                        ChargeState_ = 1;
                        Owner_.StateMachine.SetNextStateParam_Int(0);
                        Owner_.StateMachine.SetNextState(StateID.eStateID_Player_ChargeAttack);
                    }
                    else
                    {
                        Owner_.StateMachine.SetNextStateParam_Int(0);
                        Owner_.StateMachine.SetNextState(StateID.eStateID_Player_ComboForAI);
                    }

                    return true;
                }
            }
        }
        else
        {
            if (Owner_.StateMachine.CurrentStateID == StateID.eStateID_Player_ComboForAI)
            {
                if (key_type != ComboDefineManager.ComboKeyType.None)
                {
                    LastCompositeCombo_ = ComboDefineMgr_.IsCombo(CompositeComboString_, key_type);

                    if (null != LastCompositeCombo_)
                    {
                        AddNewComboCompositeString(key_type);
                        return true;
                    }
                }
            }
        }
        return false;
    }
    #endregion
};

//-------------------------------------------------------------
public class EquipDefinitionLoader
{
    /// <summary>
    /// Reads Mist2/EquipInfo/MistEquipInfo_ plus MistID from Resources, e.g. MistID 7 gives
    /// "Mist2/EquipInfo/MistEquipInfo_7", and returns the Res attribute of a BodyPart child of the
    /// MistEquipInfo root.
    /// </summary>
    static public bool LoadEquipInfo(int MistID, ref string ResourceName_BodyPart)
    {
        string equipinfo_path = "Mist2/EquipInfo/";
        string filename = "MistEquipInfo" + "_" + MistID;

        // Cleared first, so every failure leaves the caller with an empty name.
        ResourceName_BodyPart = string.Empty;

        TextAsset textAsset = Resources.Load(equipinfo_path + filename) as TextAsset;
        if (!textAsset)
        {
            Debug.LogError("MistEquipDefinitionLoader.LoadEquipInfo() ==> Could not load resouce " + equipinfo_path + filename);
            return false;
        }

        MemoryStream stream = new MemoryStream(textAsset.bytes);
        XmlReader reader = XmlReader.Create(stream);

        // create document instance using XML reader
        XmlDocument myXmlDocument = new XmlDocument();
        try
        {
            myXmlDocument.Load(reader);
        }
        catch (Exception e)
        {
            Debug.LogError("MistEquipDefinitionLoader.LoadEquipInfo() ==> Exception , path = " + textAsset.name + " :\n" + e);
            return false;
        }

        XmlElement root = myXmlDocument.DocumentElement;
        if (root.Name != "MistEquipInfo")
            return false;

        // Only direct children of the root are checked, and when there are several BodyPart
        // elements the last one wins.
        for (int i = 0; i < root.ChildNodes.Count; ++i)
        {
            if (root.ChildNodes[i].Name == "BodyPart")
            {
                ResourceName_BodyPart = root.ChildNodes[i].Attributes["Res"].Value;
            }
        }

        // A missing BodyPart or an empty Res value counts as failure.
        if (string.IsNullOrEmpty(ResourceName_BodyPart))
            return false;

        return true;
    }
};
