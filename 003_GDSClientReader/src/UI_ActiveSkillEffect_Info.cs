/*
 * Detail panel for the selected effect of an active skill. It shows the current and next level
 * values, the gem and gold upgrade prices coloured by whether the player can pay, and the upgrade
 * buttons. SetSkillEffectID stores the effect and calls RefreshData. An upgrade click hides both
 * buttons, then either sends a gold upgrade request, opens the gem popup on Window_SkillUp, or
 * shows a not-enough popup and brings the buttons back. After SetStateButton sets isCheck, Update
 * calls RefreshData on the first frame the tab state is Ready, and RefreshData clears isCheck, so
 * that refresh runs once.
 */
using UnityEngine;

public class UI_ActiveSkillEffect_Info : MonoBehaviour
{

    public UILabel Name;
    public UILabel Description;

    /// <summary>
    /// The effect shown; it changes only through SetSkillEffectID.
    /// </summary>
    GDE_SK_Active eSkillId;
    public UILabel CurLv, CurValue, CurInfo, CurLv_Max;
    public UILabel NextLv, NextValue, NextInfo, NextLv_Max;
    public UI_WindowSkillUp Window_SkillUp;
    public GameObject NeedUpGrade;
    public GameObject UpGrade_Gem;
    public UILabel UpGrade_GemValue;
    public GameObject UpGrade_Gold;
    public UILabel UpGrade_GoldValue;
    public GameObject MaxNotification;
    [SerializeField]
    UILabel Label_MaxNotification;

    /// <summary>
    /// Affordability of the next level's prices, computed in RefreshData and read by the click
    /// handlers. They keep their last values when RefreshData takes the max-level branch or finds
    /// no next-level entry.
    /// </summary>
    bool enoughGem = false;
    bool enoughGold = false;

    /// <summary>
    /// Set by SetStateButton and cleared at the end of every RefreshData. While it is set, upgrade
    /// clicks are ignored and Update polls for the tabs to become Ready.
    /// </summary>
    bool isCheck = false;

    void Update()
    {
        UpdateActiveButton();
    }

    public void SetSkillEffectID(GDE_SK_Active eSubSkill)
    {
        eSkillId = eSubSkill;

        RefreshData();
    }

    public void RefreshData()
    {
        NetworkData.CharacterActiveSkill skillinfo = PlayerData.gPlayerData.Skill_FindMyActive(eSkillId);
                
        // An unowned skill is shown as level 1 with both upgrade buttons hidden; gemLock is true
        // only when the skill is owned.
        int Level = 1;
        bool gemLock = false;
        if (null != skillinfo)
        {
            gemLock = true;
            Level = skillinfo.Level;
        }

        GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Active db_skill = GameDB.GetInstance().FindLevelUpSkillEffect_PlayerActive(eSkillId, Level);
        if (null != db_skill)
        {
            // Description gets the helper text called with false, while CurValue uses the call
            // without that argument.
            Description.text = string.Format(Localization.Get(db_skill.Description), UI_Helper.GetUIText_ActiveSkillValue_Description(eSkillId,db_skill.EffectValue, false));
            CurValue.text = UI_Helper.GetUIText_ActiveSkillValue_Description(eSkillId,db_skill.EffectValue);

            // Below 15 the panel shows current and next levels with prices; at 15 or above it
            // switches to the max-level layout.
            if (db_skill.SkillLv < 15)
            {
                MaxNotification.SetActive(false);

                CurLv.gameObject.SetActive(true);
                CurLv_Max.gameObject.SetActive(false);
                CurInfo.text = Localization.Get(db_skill.Title);
                CurLv.text = "Lv. " + db_skill.SkillLv.ToString();

                NeedUpGrade.SetActive(true);
                // Example: a stored level 7 loads the level 8 entry for the next column, the
                // prices and the required level.
                int NextLevel = db_skill.SkillLv + 1;

                GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Active db_skill_next = GameDB.GetInstance().FindLevelUpSkillEffect_PlayerActive(eSkillId, NextLevel);

                // If no next-level entry exists, the next column, prices and buttons keep whatever
                // state they had before.
                if (null != db_skill_next)
                {
                    // When the next level is 15, the next column shows the Max label instead of
                    // "Lv. 15".
                    bool nextLevelAvailable = db_skill_next.SkillLv < 15;

                    NextLv.text = "Lv. " + db_skill_next.SkillLv.ToString();
                    NextLv.gameObject.SetActive(nextLevelAvailable);
                    NextLv_Max.gameObject.SetActive(!nextLevelAvailable);
                    NextInfo.text = Localization.Get(db_skill_next.Title);
                    NextInfo.gameObject.SetActive(true);
                    NextValue.text = UI_Helper.GetUIText_ActiveSkillValue_Description(eSkillId,db_skill_next.EffectValue);
                    NextValue.gameObject.SetActive(true);

                    UpGrade_GemValue.gameObject.SetActive(true);
                    UpGrade_GoldValue.gameObject.SetActive(true);
                    UpGrade_GemValue.text = db_skill_next.ReqGem.ToString();
                    UpGrade_GoldValue.text = db_skill_next.ReqGold.ToString();

                    // These flags only colour the price labels here; the click handlers use them
                    // to choose between upgrading and a warning popup.
                    enoughGem = PlayerData.gPlayerData.IsPlayerEnoughCurrency(GDE_PriceType.GDE_PriceType_Gem, db_skill_next.ReqGem);
                    enoughGold = PlayerData.gPlayerData.IsPlayerEnoughCurrency(GDE_PriceType.GDE_PriceType_Gold, db_skill_next.ReqGold);

                    UpGrade_GemValue.color = enoughGem ? UI_Helper.WhiteColor : UI_Helper.RedColor;
                    UpGrade_GoldValue.color = enoughGold ? UI_Helper.WhiteColor : UI_Helper.RedColor;

                    // The skill's owner type, cast to int, identifies the character whose
                    // experience is checked.
                    NetworkData.CharacterInfo character =
                        PlayerData.gPlayerData.CharacterSlot_FindCharacter((int)GameDB.GetInstance().GetActiveSkillOwnerType(eSkillId));
                    if (character != null)
                    {                      
                        // Gold needs ownership and the character level to reach the next level's
                        // ReqLv; gem needs only ownership.
                        bool isEnableReqLv = GameDB.GetInstance().CalculatePlayerLevel(character.Exp) >= db_skill_next.ReqLv;

                        UpGrade_Gold.SetActive(isEnableReqLv && gemLock);
                        UpGrade_Gem.SetActive(gemLock);
                    }
                    else
                    {
                        // Without that character, neither upgrade button is offered.
                        UpGrade_Gem.SetActive(false);
                        UpGrade_Gold.SetActive(false);
                    }
                }
            }
            else
            {
                CurLv.gameObject.SetActive(false);
                CurLv_Max.gameObject.SetActive(true);

                NeedUpGrade.SetActive(false);

                NextLv.gameObject.SetActive(false);
                NextInfo.gameObject.SetActive(false);
                NextValue.gameObject.SetActive(false);
                NextLv_Max.gameObject.SetActive(false);
                UpGrade_Gem.SetActive(false);
                UpGrade_Gold.SetActive(false);
                UpGrade_GemValue.gameObject.SetActive(false);
                UpGrade_GoldValue.gameObject.SetActive(false);

                MaxNotification.SetActive(true);
                Label_MaxNotification.text = Localization.Get("DESC_ITEMEXP_MAX"); 

            }
        }

        // Clearing the flag stops UpdateActiveButton from refreshing again on later frames and
        // lets the upgrade handlers act.
        isCheck = false;
    }

    void UpdateActiveButton()
    {
        if (isCheck.Equals(false))
            return;

        // Window_SkillUp.char_tabs is polled every frame, and the refresh waits until its state is
        // Ready.
        if (Window_SkillUp.char_tabs.nowState == UI_TabButtonS.AnimationState.Ready)
        {
            RefreshData();
        }
    }

    public void OnUpGradeByGold()
    {
        // Ignored while a refresh is pending.
        if (isCheck.Equals(true))
            return;

        // Both buttons are hidden before acting; they come back only on the not-enough path or
        // when RefreshData runs again.
        UpGrade_Gold.SetActive(false);
        UpGrade_Gem.SetActive(false);

        if (enoughGold)
        {
            NetworkData.CharacterActiveSkill skillinfo = PlayerData.gPlayerData.Skill_FindMyActive(eSkillId);
            if (null != skillinfo)
            {
                // A gold upgrade is sent directly with the owned skill's serial; if the skill is
                // not found, nothing is sent and the buttons stay hidden.
                LobbyManager.GetInstance().GetProtocolHandler().Send_SkillUp_Active(skillinfo.Serial, Mist.Common.GameAssetType.GAT_GOLD);
                BtnEffSound(AudioClipManager.eEffectAudioClip.Normal_clip);
            }
        }
        else
        {
            BtnEffSound(AudioClipManager.eEffectAudioClip.Warning_clip);
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughGold, 0);
            UpGrade_Gold.SetActive(true);
            UpGrade_Gem.SetActive(true);
        }
    }

    public void OnUpGradeByGem()
    {
        if (isCheck.Equals(true))
            return;

        UpGrade_Gold.SetActive(false);
        UpGrade_Gem.SetActive(false);

        if (enoughGem)
        {
            BtnEffSound(AudioClipManager.eEffectAudioClip.Normal_clip);
            // A gem upgrade is not sent from here but passed to the skill-up window's popup
            // together with the effect and asset type.
            Window_SkillUp.On_ActiveSkillUpGrade_Popup(eSkillId, Mist.Common.GameAssetType.GAT_TEARGEM);
        }
        else
        {
            BtnEffSound(AudioClipManager.eEffectAudioClip.Warning_clip);
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughTear, 0);
            UpGrade_Gem.SetActive(true);
            UpGrade_Gold.SetActive(true);
        }
    }

    /// <summary>
    /// Arms the refresh that UpdateActiveButton runs once the tabs are Ready.
    /// </summary>
    public void SetStateButton()
    {
        isCheck = true;
    }

    void BtnEffSound(AudioClipManager.eEffectAudioClip _clip)
    {
        // No sound plays when no audio manager instance exists.
        if (null != MonoSingleton<AudioClipManager>.instance)
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
    }
}
