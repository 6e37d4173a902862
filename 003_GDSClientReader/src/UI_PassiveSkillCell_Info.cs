/*
 * Shows the current and next level of one passive skill, its gem and gold upgrade costs, and the
 * buttons that start an upgrade. SetPassiveSkillID stores the skill and calls RefreshData, which
 * reads the player's level for it and fills either the upgrade view or the maxed view. RefreshData
 * also records whether each currency is enough, and the click handlers read those flags.
 * SetStateButton requests a repaint, which Update carries out once the window's character tab
 * animation stops. The gold upgrade is sent directly, while the gem upgrade goes through a popup
 * on Window_SkillUp.
 */
using UnityEngine;

public class UI_PassiveSkillCell_Info : MonoBehaviour
{
    public UI_WindowSkillUp Window_SkillUp;

    GDE_SK_Passive _SkillID;
    public UILabel Name;
    public UILabel Description;

    public UILabel CurLv;
    public UILabel CurValue;
    public UILabel CurInfo;
    public UILabel CurLv_Max;

    public UILabel NextLv;
    public UILabel NextValue;
    public UILabel NextInfo;
    public UILabel NextLv_Max;

    public UILabel RequireLv;

    public GameObject NeedUpGrade;

    public GameObject UpGrade_Gem;
    public UILabel UpGrade_GemValue;

    public GameObject UpGrade_Gold;
    public UILabel UpGrade_GoldValue;

    public GameObject MaxNotification;

    /// <summary>
    /// Set by RefreshData from the next level's costs and read by the click handlers; both are
    /// false until the first refresh.
    /// </summary>
    bool enoughGem;
    bool enoughGold;
    /// <summary>
    /// Cleared at the start of every RefreshData, so each SetStateButton call leads to exactly one
    /// repaint.
    /// </summary>
    bool isCheck = false;


    void Start()
    {
    }

    void Update()
    {
        UpdatePassiveButton();
    }

    public void SetPassiveSkillID(GDE_SK_Passive eSubSkill)
    {
        _SkillID = eSubSkill;
        RefreshData();
    }

    public void RefreshData()
    {
        isCheck = false;

        var player_skill = PlayerData.gPlayerData.Skill_FindMyPassive(_SkillID);
        int cur_lv = 0;
        int min_lv = 1;

        if (player_skill != null)
            cur_lv = player_skill.Level;

        // An unowned skill (level 0) reads the level 1 row to get its title and description text.
        var skill_data = GameDB.GetInstance().FindLevelUpSkillEffect_UserPassive(_SkillID, (cur_lv >= min_lv) ? cur_lv : min_lv);
        if (skill_data != null)
        {
            Name.text = Localization.Get(skill_data.Title);
            // At level 0 the description uses the per-type zero text, and the current value and
            // info labels hold a single space.
            Description.text = (cur_lv == 0) ? GetPassiveZeroDesc(_SkillID) : string.Format(Localization.Get(skill_data.Description), UI_Helper.GetUIText_PassiveSkillValue(_SkillID, skill_data.EffectValue));
            CurValue.text = (cur_lv == 0) ? " " : "+" + UI_Helper.GetUIText_PassiveSkillValue(_SkillID, skill_data.EffectValue);
            CurInfo.text = (cur_lv == 0) ? " " : Localization.Get(skill_data.Title);

            // Any row below level 30 gets the upgrade view; a row at 30 gets the maxed view in the
            // else branch.
            if (skill_data.SkillLv < 30)
            {
                MaxNotification.SetActive(false);
                CurLv.gameObject.SetActive(true);
                CurLv_Max.gameObject.SetActive(false);

                CurLv.text = "Lv " + cur_lv.ToString();
                NeedUpGrade.SetActive(true);

                // 다음 스킬 레벨업
                int next_lv = cur_lv + 1;
                GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Passive next_skill = GameDB.GetInstance().FindLevelUpSkillEffect_UserPassive(_SkillID, next_lv);

                // If no next-level row exists, the next-level labels and buttons keep whatever
                // they showed before.
                if (next_skill != null)
                {
                    // When the next level is 30, the max label replaces the plain level label.
                    bool checkMaxEnable = next_skill.SkillLv < 30;

                    NextLv.text = "Lv " + next_skill.SkillLv.ToString();
                    NextLv.gameObject.SetActive(checkMaxEnable);
                    NextLv_Max.gameObject.SetActive(!checkMaxEnable);

                    NextInfo.text = Localization.Get(GetSkillDescLocal(next_skill.EffectID));
                    NextInfo.gameObject.SetActive(true);

                    NextValue.text = "+" + UI_Helper.GetUIText_PassiveSkillValue(_SkillID, next_skill.EffectValue);
                    NextValue.gameObject.SetActive(true);

                    RequireLv.text = string.Format(Localization.Get("REQUIRE_TEAM_LEVEL"), next_skill.ReqLv);
                    // The team-level requirement is shown only while the account level is below
                    // the requirement.
                    RequireLv.gameObject.SetActive((PlayerData.gPlayerData.PlayerInfo.AccountLv < next_skill.ReqLv));

                    UpGrade_GemValue.gameObject.SetActive(true);
                    UpGrade_GoldValue.gameObject.SetActive(true);
                    UpGrade_GemValue.text = next_skill.ReqGem.ToString();
                    UpGrade_GoldValue.text = next_skill.ReqGold.ToString();

                    // These flags are kept for the click handlers; here they only color the cost
                    // labels, white when affordable and red when not.
                    enoughGem = PlayerData.gPlayerData.IsPlayerEnoughCurrency(GDE_PriceType.GDE_PriceType_Gem, next_skill.ReqGem);
                    enoughGold = PlayerData.gPlayerData.IsPlayerEnoughCurrency(GDE_PriceType.GDE_PriceType_Gold, next_skill.ReqGold);

                    UpGrade_GemValue.color = (enoughGem == true) ? UI_Helper.WhiteColor : UI_Helper.RedColor;
                    UpGrade_GoldValue.color = (enoughGold == true) ? UI_Helper.WhiteColor : UI_Helper.RedColor;

                    bool checkTeamLv = (PlayerData.gPlayerData.PlayerInfo.AccountLv >= next_skill.ReqLv);
                    // The gold button appears only once the account level meets the requirement,
                    // but the gem button is shown regardless.
                    UpGrade_Gold.SetActive(checkTeamLv);
                    UpGrade_Gem.SetActive(true);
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

                RequireLv.gameObject.SetActive(false);
                
                UpGrade_Gem.SetActive(false);
                UpGrade_Gold.SetActive(false);
                UpGrade_GemValue.gameObject.SetActive(false);
                UpGrade_GoldValue.gameObject.SetActive(false);

                MaxNotification.SetActive(true);
                MaxNotification.GetComponentInChildren<UILabel>().text = Localization.Get("DESC_ITEMEXP_MAX");
            }
        }
    }

    /// <summary>
    /// Maps an effect type to a localization key and returns an empty string for any type not
    /// listed.
    /// </summary>
    string GetSkillDescLocal(GDE_SK_Passive skill)
    {
        string temp = string.Empty;

        switch (skill)
        {
            case GDE_SK_Passive.GDE_SK_Passive_IncreaseAttack:              temp = "SKILL_INC_AP";                  break;
            case GDE_SK_Passive.GDE_SK_Passive_IncreaseDefence:             temp = "SKILL_INC_DP";                  break;
            case GDE_SK_Passive.GDE_SK_Passive_IncreaseMaxHP:               temp = "SKILL_INC_HP";                  break;
            case GDE_SK_Passive.GDE_SK_Passive_IncreaseStamina:             temp = "SKILL_INC_STAMINA";             break;
            case GDE_SK_Passive.GDE_SK_Passive_IncreaseCritical:            temp = "SKILL_INC_CRITICAL_PROB";       break;
            case GDE_SK_Passive.GDE_SK_Passive_IncreaseCriticalDamage:      temp = "SKILL_INC_CRITICAL_DMG";        break;
        }

        return temp;
    }

    /// <summary>
    /// Returns the localized level-0 description for the six listed types and falls back to a
    /// generic key for any other type.
    /// </summary>
    string GetPassiveZeroDesc(GDE_SK_Passive skill)
    {
        string tempString = string.Empty;

        switch (skill)
        {
            case GDE_SK_Passive.GDE_SK_Passive_IncreaseAttack:              tempString = "DESC_INC_AP_0";               break;
            case GDE_SK_Passive.GDE_SK_Passive_IncreaseDefence:             tempString = "DESC_INC_DP_0";               break;
            case GDE_SK_Passive.GDE_SK_Passive_IncreaseMaxHP:               tempString = "DESC_INC_HP_0";               break;
            case GDE_SK_Passive.GDE_SK_Passive_IncreaseStamina:             tempString = "DESC_INC_STAMINA_0";          break;
            case GDE_SK_Passive.GDE_SK_Passive_IncreaseCritical:            tempString = "DESC_INC_CRITICAL_PROB_0";    break;
            case GDE_SK_Passive.GDE_SK_Passive_IncreaseCriticalDamage:      tempString = "DESC_INC_CRITICAL_DMG_0";     break;
            default:
                tempString = "DESC_SKILLEMPTY";
                break;
        }

        return Localization.Get(tempString);
    }

    /// <summary>
    /// Polled each frame. It does nothing until SetStateButton has run, and it waits while the tab
    /// animation is running.
    /// </summary>
    void UpdatePassiveButton()
    {
        if (isCheck == false)
            return;

        if (Window_SkillUp.char_tabs.nowState == UI_TabButtonS.AnimationState.Run)
            return;

        RefreshData();
    }

    public void OnUpGradeByGold()
    {
        // Both buttons are hidden at once. On the tab-animation return they stay hidden until the
        // next RefreshData; only the insufficient-currency branch shows them again.
        UpGrade_Gold.SetActive(false);
        UpGrade_Gem.SetActive(false);

        if (Window_SkillUp.char_tabs.nowState == UI_TabButtonS.AnimationState.Run)
            return;

        // Affordability comes from the last RefreshData, not from the current balance.
        if (enoughGold == true)
        {
            var player_skill = PlayerData.gPlayerData.Skill_FindMyPassive(_SkillID);
            if (player_skill != null)
            {
                // Nothing is sent if the skill is not owned yet, because the request needs its
                // serial.
                LobbyManager.GetInstance().GetProtocolHandler().Send_SkillUp_Passive(player_skill.Serial, (Mist.Common.GameAssetType)GDE_PriceType.GDE_PriceType_Gold);
                BtnSound(AudioClipManager.eEffectAudioClip.Normal_clip);
            }
        }
        else
        {
            BtnSound(AudioClipManager.eEffectAudioClip.Warning_clip);
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughGold, 0);
            UpGrade_Gold.SetActive(true);       //골드 사용 버튼 켜기
            UpGrade_Gem.SetActive(true);        //보석 사용 버튼 켜기
        }
    }

    public void OnUpGradeByGem()
    {
        UpGrade_Gem.SetActive(false);
        UpGrade_Gold.SetActive(false);

        if (Window_SkillUp.char_tabs.nowState == UI_TabButtonS.AnimationState.Run)
            return;

        // When the player has enough gems, the gem path only opens the confirmation popup with the
        // skill and asset type; sending the request is left to Window_SkillUp.
        if (enoughGem == true)
        {
            BtnSound(AudioClipManager.eEffectAudioClip.Normal_clip);
            Window_SkillUp.On_PassiveSkillUpGrade_Popup(_SkillID, (Mist.Common.GameAssetType)GDE_PriceType.GDE_PriceType_Gem);
        }
        else
        {
            BtnSound(AudioClipManager.eEffectAudioClip.Warning_clip);
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughTear, 0);
            UpGrade_Gem.SetActive(true);        //보석 사용 버튼 켜기
            UpGrade_Gold.SetActive(true);       //골드 사용 버튼 켜기
        }
    }

    public void SetStateButton()
    {
        isCheck = true;
    }

    void BtnSound(AudioClipManager.eEffectAudioClip _clip)
    {
        if (MonoSingleton<AudioClipManager>.instance != null)
        {
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
        }
    }
}
