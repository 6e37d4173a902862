/*
 * Drives a three-tab panel of a character class's active skills. SetCharType looks up the class's
 * three skill IDs and their unlock levels, fills the name labels, descriptions and icons, and then
 * opens tab 1. Each ChangeTabTo method hands the chosen skill to ActiveSkillInfo, switches the
 * highlighted button, and recomputes the "+" markers through SearchTotal and CheckAbleSkill. Skill
 * slots 2 and 3 show a locked description until the character reaches the skill's acquire level.
 * Refresh repaints everything from the stored IDs. SetCharType must run before the tab handlers or
 * Refresh, because they read the SkillID fields it fills.
 */
using UnityEngine;

public class UI_ActiveSkillTab : MonoBehaviour
{
    public GDE_ClassType ActiveCharType;

    public enum ePlayerHit
    {
        STRIKER_SECOND_SKILL_PARAM_1 = 12000, //GDS_PlayerActiveSkill Hit Parameter_1

        SHOOTER_SECOND_SKILL_PARAM_1 = 22000, //GDS_PlayerActiveSkill Hit Parameter_1

        SHOOTER_THIRD_SKILL_PARAM_1 = 23000, //GDS_PlayerActiveSkill Hit Parameter_1
        SHOOTER_THIRD_SKILL_PARAM_2 = 23001,
    };

    public GameObject BtnSkill_1;
    public GameObject BtnSkill_2;
    public GameObject BtnSkill_3;

    public GameObject BtnSkill_1_On;
    public GameObject BtnSkill_2_On;
    public GameObject BtnSkill_3_On;
    public UILabel[] NameSkill_1;
    public UILabel[] NameSkill_2;
    public UILabel[] NameSkill_3;

    public UILabel SkillDesc_1;
    public UILabel SkillDesc_2;
    public UILabel SkillDesc_3;

    public UISprite sprIcon_1;
    public UISprite sprIcon_2;
    public UISprite sprIcon_3;

    public GameObject sprPlus_1;
    public GameObject sprPlus_2;
    public GameObject sprPlus_3;

    public UI_ActiveSkillInfo ActiveSkillInfo;
    /// <summary>
    /// ID of the skill whose tab is open; starts at 0 and is compared against the SkillID fields so
    /// that reselecting the open tab skips the redraw.
    /// </summary>
    private int ActiveSkillID;

    private int SkillID_1;
    private int SkillID_2;
    private int SkillID_3;

    public UI_TabButtonS tabs;

    /// <summary>
    /// Index of the open tab (0 to 2). The initial -1 matches no case in ChangeTabColor, so the
    /// button alphas stay as they are until a tab is chosen.
    /// </summary>
    public int selectIdx = -1;
    public Color SkillNameActiveColor = Color.white;
    public Color SkillNameDeActiveColor = Color.gray;

    private int Skill2_ReqLv;
    private int Skill3_ReaLv;

    /// <summary>
    /// While true, TabSoundEvent stays silent so that the automatic opening of tab 1 by SetCharType
    /// makes no click sound.
    /// </summary>
    private bool FirstTab;

    void Start()
    {

    }

    /// <summary>
    /// If the class has no player record, the skill IDs and labels keep their previous values, but
    /// the skill 1 tab is still opened. Every label array is filled with the same localized name.
    /// </summary>
    public void SetCharType(GDE_ClassType Type)
    {
        ActiveCharType = Type;

        GDS_ClientDefine.GDS_Player Player = GameDB.GetInstance().FindPlayer(Type);
        if (Player != null)
        {
            GDS_ClientDefine.GDS_PlayerActiveSkill Skill1 = GameDB.GetInstance().FindPlayerActiveSkill(Player.ActiveSkill_1);
            for (int i = 0; i < NameSkill_1.Length; ++i)
            {
                NameSkill_1[i].text = Localization.Get(Skill1.Name);
            }

            GDS_ClientDefine.GDS_PlayerActiveSkill Skill2 = GameDB.GetInstance().FindPlayerActiveSkill(Player.ActiveSkill_2);
            for (int i = 0; i < NameSkill_2.Length; ++i)
            {
                NameSkill_2[i].text = Localization.Get(Skill2.Name);
            }

            GDS_ClientDefine.GDS_PlayerActiveSkill Skill3 = GameDB.GetInstance().FindPlayerActiveSkill(Player.ActiveSkill_3);
            for (int i = 0; i < NameSkill_3.Length; ++i)
            {
                NameSkill_3[i].text = Localization.Get(Skill3.Name);
            }

            SkillID_1 = Player.ActiveSkill_1;
            SkillID_2 = Player.ActiveSkill_2;
            SkillID_3 = Player.ActiveSkill_3;


            Skill2_ReqLv = GameDB.GetInstance().GetPlayerActiveSkillAcquireLevel(SkillID_2);
            Skill3_ReaLv = GameDB.GetInstance().GetPlayerActiveSkillAcquireLevel(SkillID_3);

            SetCharaterInfo(Type);
        }
        // Set just before ChangeTabToSkill1, which clears it once it passes its guards. If that
        // call returns early, the flag stays true and the next tab click is also silent.
        FirstTab = true;

        ChangeTabToSkill1();
    }

    /// <summary>
    /// The sound plays before the guards, so a click during a tab animation, or before player data
    /// exists, still makes a sound but changes nothing.
    /// </summary>
    public void ChangeTabToSkill1()
    {
        TabSoundEvent();

        if (PlayerData.gPlayerData == null)
            return;

        if (tabs.nowState == UI_TabButtonS.AnimationState.Run)
            return;

        // The redraw runs only when the tab changes. Because ActiveSkillID starts at 0, the first
        // call after SetCharType always redraws.
        if (ActiveSkillID != SkillID_1)
        {
            ActiveSkillID = SkillID_1;
            ActiveSkillInfo.SetData(ActiveSkillID);

            BtnSkill_1_On.SetActive(true);
            BtnSkill_2_On.SetActive(false);
            BtnSkill_3_On.SetActive(false);
            selectIdx = 0;
            SearchTotal();
            ChangeTabColor(selectIdx);
            CheckAbleSkill(ActiveSkillID);
        }

        // ChangeTabToSkill1 is the only place that clears FirstTab, so the second and third tab
        // handlers do not touch it.
        FirstTab = false;
    }

    /// <summary>
    /// Same flow as the skill 1 handler, except that ChangeTabColor runs before SearchTotal;
    /// neither call depends on the other.
    /// </summary>
    public void ChangeTabToSkill2()
    {
        TabSoundEvent();

        if (PlayerData.gPlayerData == null)
            return;

        if (tabs.nowState == UI_TabButtonS.AnimationState.Run)
            return;

        if (ActiveSkillID != SkillID_2)
        {
            ActiveSkillID = SkillID_2;
            ActiveSkillInfo.SetData(ActiveSkillID);

            BtnSkill_1_On.SetActive(false);
            BtnSkill_2_On.SetActive(true);
            BtnSkill_3_On.SetActive(false);
            selectIdx = 1;
            ChangeTabColor(selectIdx);
            SearchTotal();
            CheckAbleSkill(ActiveSkillID);
        }
    }

    public void ChangeTabToSkill3()
    {
        TabSoundEvent();

        if (PlayerData.gPlayerData == null)
            return;

        if (tabs.nowState == UI_TabButtonS.AnimationState.Run)
            return;

        if (ActiveSkillID != SkillID_3)
        {
            ActiveSkillID = SkillID_3;
            ActiveSkillInfo.SetData(ActiveSkillID);

            BtnSkill_1_On.SetActive(false);
            BtnSkill_2_On.SetActive(false);
            BtnSkill_3_On.SetActive(true);
            selectIdx = 2;
            ChangeTabColor(selectIdx);
            SearchTotal();
            CheckAbleSkill(ActiveSkillID);
        }
    }

    /// <summary>
    /// Reuses the stored ActiveCharType and skill IDs without looking the class up again, then
    /// repaints descriptions, "+" markers and tab alpha. The open tab and ActiveSkillID stay as
    /// they are.
    /// </summary>
    public void Refresh()
    {
        ActiveSkillInfo.Refresh();

        SetCharacterType(ActiveCharType);
        SearchTotal();

        ChangeTabColor(selectIdx);
    }

    void SetCharacterType(GDE_ClassType ActiveCharType)
    {
        SetCharaterInfo(ActiveCharType);
    }

    /// <summary>
    /// Each SetSkillDesc method builds the unlocked description through UI_Helper and sets the
    /// matching slot's icon from the skill record.
    /// </summary>
    private void SetSkillDesc_1(int skillId)
    {
        var skillData_1 = GameDB.GetInstance().FindPlayerActiveSkill(skillId);
        SkillDesc_1.text = UI_Helper.MakeActiveSkillMainDescription(skillData_1);
        sprIcon_1.spriteName = skillData_1.Icon;
    }

    private void SetSkillDesc_2(int skillId)
    {
        var skillData_2 = GameDB.GetInstance().FindPlayerActiveSkill(skillId);
        SkillDesc_2.text = UI_Helper.MakeActiveSkillMainDescription(skillData_2);
        sprIcon_2.spriteName = skillData_2.Icon;
    }

    private void SetSkillDesc_3(int skillId)
    {
        var skillData_3 = GameDB.GetInstance().FindPlayerActiveSkill(skillId);
        SkillDesc_3.text = UI_Helper.MakeActiveSkillMainDescription(skillData_3);
        sprIcon_3.spriteName = skillData_3.Icon;
    }

    /// <summary>
    /// Returns true when at least one of the skill's three level effects can be raised to its next
    /// level now. The checks never reset the answer to false, so a single passing effect is enough.
    /// </summary>
    bool CheckAbleSkill(int skillId)
    {
        var skillData = GameDB.GetInstance().FindPlayerActiveSkill(skillId);

        // An effect the player does not own yet counts as level 0 for the lookups below.
        var stSkillTree_Active1 = PlayerData.gPlayerData.Skill_FindMyActive(skillData.SkillLevelEffect_1);
        var stSkillTree_Active2 = PlayerData.gPlayerData.Skill_FindMyActive(skillData.SkillLevelEffect_2);
        var stSkillTree_Active3 = PlayerData.gPlayerData.Skill_FindMyActive(skillData.SkillLevelEffect_3);
        int Active_SkillLv_1 = 0;
        int Active_SkillLv_2 = 0;
        int Active_SkillLv_3 = 0;

        if (stSkillTree_Active1 != null)
            Active_SkillLv_1 = stSkillTree_Active1.Level;
        if (stSkillTree_Active2 != null)
            Active_SkillLv_2 = stSkillTree_Active2.Level;
        if (stSkillTree_Active3 != null)
            Active_SkillLv_3 = stSkillTree_Active3.Level;

        // Finds each effect's row for its current level; a null row makes that effect's check skip
        // entirely.
        var pActiveSkill_LvUp_1 = GameDB.GetInstance().FindLevelUpSkillEffect_PlayerActive(skillData.SkillLevelEffect_1, Active_SkillLv_1);
        var pActiveSkill_LvUp_2 = GameDB.GetInstance().FindLevelUpSkillEffect_PlayerActive(skillData.SkillLevelEffect_2, Active_SkillLv_2);
        var pActiveSkill_LvUp_3 = GameDB.GetInstance().FindLevelUpSkillEffect_PlayerActive(skillData.SkillLevelEffect_3, Active_SkillLv_3);

        // Starts false, so a skill with no checkable effect gets no "+" marker.
        bool bAnswer = false;

        // Level 15 is the cap here. For example, a row at SkillLv 3 looks up level 4, while a row
        // at 15 is not checked at all.
        if ((pActiveSkill_LvUp_1 != null) && (pActiveSkill_LvUp_1.SkillLv < 15))
        {
            int NextLv_1 = pActiveSkill_LvUp_1.SkillLv + 1;

            var NextSkill__1 = GameDB.GetInstance().FindLevelUpSkillEffect_PlayerActive(skillData.SkillLevelEffect_1, NextLv_1);

            if (NextSkill__1 != null)
            {
                // Uses the character that owns the effect, which GetActiveSkillOwnerType gives and
                // which may differ from the class on display. Its level comes from its own Exp.
                var Owner_1 = PlayerData.gPlayerData.CharacterSlot_FindCharacter((int)GameDB.GetInstance().GetActiveSkillOwnerType(skillData.SkillLevelEffect_1));

                if (Owner_1 != null)
                {
                    // Example: if the owner's Exp gives level 12 and the next row needs ReqLv 10,
                    // the check passes and the answer becomes true.
                    bool CheckOwnerLv_1 = GameDB.GetInstance().CalculatePlayerLevel(Owner_1.Exp) >= NextSkill__1.ReqLv;
                    if (CheckOwnerLv_1)
                    {
                        bAnswer = CheckOwnerLv_1;
                    }
                }
            }
        }

        if ((pActiveSkill_LvUp_2 != null) && (pActiveSkill_LvUp_2.SkillLv < 15))
        {
            int NextLv_2 = pActiveSkill_LvUp_2.SkillLv + 1;

            var NextSkill_2 = GameDB.GetInstance().FindLevelUpSkillEffect_PlayerActive(skillData.SkillLevelEffect_2, NextLv_2);

            if (NextSkill_2 != null)
            {
                var Owner_2 = PlayerData.gPlayerData.CharacterSlot_FindCharacter((int)GameDB.GetInstance().GetActiveSkillOwnerType(skillData.SkillLevelEffect_2));

                if (Owner_2 != null)
                {
                    bool CheckOwnerLv_2 = GameDB.GetInstance().CalculatePlayerLevel(Owner_2.Exp) >= NextSkill_2.ReqLv;
                    if (CheckOwnerLv_2)
                    {
                        bAnswer = CheckOwnerLv_2;
                    }
                }
            }
        }

        if ((pActiveSkill_LvUp_3 != null) && (pActiveSkill_LvUp_3.SkillLv < 15))
        {
            int NextLv_3 = pActiveSkill_LvUp_3.SkillLv + 1;

            var NextSkill_3 = GameDB.GetInstance().FindLevelUpSkillEffect_PlayerActive(skillData.SkillLevelEffect_3, NextLv_3);

            if (NextSkill_3 != null)
            {
                var Owner_3 = PlayerData.gPlayerData.CharacterSlot_FindCharacter((int)GameDB.GetInstance().GetActiveSkillOwnerType(skillData.SkillLevelEffect_3));

                if (Owner_3 != null)
                {
                    bool CheckOwnerLv_3 = GameDB.GetInstance().CalculatePlayerLevel(Owner_3.Exp) >= NextSkill_3.ReqLv;
                    if (CheckOwnerLv_3)
                    {
                        bAnswer = CheckOwnerLv_3;
                    }
                }
            }
        }

        // False when every effect is capped, has no next row, has no owner in the character slots,
        // or its owner's level is too low.
        return bAnswer;
    }

    /// <summary>
    /// Shows each slot's "+" marker exactly when CheckAbleSkill finds an effect of that skill ready
    /// to level up.
    /// </summary>
    void SearchTotal()
    {
        sprPlus_1.SetActive(CheckAbleSkill(SkillID_1));
        sprPlus_2.SetActive(CheckAbleSkill(SkillID_2));
        sprPlus_3.SetActive(CheckAbleSkill(SkillID_3));
    }

    /// <summary>
    /// The open tab's button is drawn fully opaque and the other two at 0.3 alpha; an index outside
    /// 0 to 2 changes nothing.
    /// </summary>
    void ChangeTabColor(int idx)
    {
        switch(idx)
        {
            case 0:
                BtnSkill_1.GetComponent<UIWidget>().alpha = 1.0f;
                BtnSkill_2.GetComponent<UIWidget>().alpha = 0.3f;
                BtnSkill_3.GetComponent<UIWidget>().alpha = 0.3f;
                break;
            case 1:
                BtnSkill_1.GetComponent<UIWidget>().alpha = 0.3f;
                BtnSkill_2.GetComponent<UIWidget>().alpha = 1.0f;
                BtnSkill_3.GetComponent<UIWidget>().alpha = 0.3f;
                break;
            case 2:
                BtnSkill_1.GetComponent<UIWidget>().alpha = 0.3f;
                BtnSkill_2.GetComponent<UIWidget>().alpha = 0.3f;
                BtnSkill_3.GetComponent<UIWidget>().alpha = 1.0f;
                break;
        }
    }

    /// <summary>
    /// Returns a localized locked-skill text for three fixed skill IDs and an empty string for any
    /// other ID. DeactivateSkillDesCription_3 follows the same pattern for the third slot.
    /// </summary>
    private string DeactivateSkillDesCription_2(int skillID)
    {
        var tmpSkill = GameDB.GetInstance().FindPlayerActiveSkill(skillID);

        //스트라이커 잠긴 스킬
        if (tmpSkill.ID == 102)
        {
            var result = Localization.Get("DESC_SKILLEMPTY_LIGHT_OF_SWORD");
            return result;
        }

        //Shooter 잠긴스킬
        if (tmpSkill.ID == 202)
        {
            return Localization.Get("DESC_SKILLEMPTY_MULTISHOT");
        }

        //Angel 잠긴 스킬스
        if (tmpSkill.ID == 302)
        {
            return Localization.Get("DESC_SKILLEMPTY_STUNCRY");
        }

        return string.Empty;
    }

    private string DeactivateSkillDesCription_3(int skillID)
    {
        var tmpSkill = GameDB.GetInstance().FindPlayerActiveSkill(skillID);

        if (tmpSkill.ID == 103)
        {
            return Localization.Get("DESC_SKILLEMPTY_SHIELD");
        }

        if (tmpSkill.ID == 203)
        {
            return Localization.Get("DESC_SKILLEMPTY_CONFUSE");
        }

        if (tmpSkill.ID == 303)
        {
            return Localization.Get("DESC_SKILLEMPTY_ATKUPCRY");
        }
        return string.Empty;
    }

    /// <summary>
    /// The locked view still shows the skill's normal icon; only the description text is replaced.
    /// </summary>
    private void SetDecativationSkill_2(int skillID)
    {
        var skillData_2 = GameDB.GetInstance().FindPlayerActiveSkill(skillID);
        SkillDesc_2.text = DeactivateSkillDesCription_2(skillID);
        sprIcon_2.spriteName = skillData_2.Icon;
    }

    private void SetDeactivationSkill_3(int skillID)
    {
        var skillData_3 = GameDB.GetInstance().FindPlayerActiveSkill(skillID);
        SkillDesc_3.text = DeactivateSkillDesCription_3(skillID);
        sprIcon_3.spriteName = skillData_3.Icon;
    }

    /// <summary>
    /// Fills all three description slots. Slot 1 is always shown unlocked, while slots 2 and 3
    /// depend on the character's level compared with the acquire levels read in SetCharType.
    /// </summary>
    void SetCharaterInfo(GDE_ClassType ActiveCharType)
    {
        var stMyPlayer = PlayerData.gPlayerData.CharacterSlot_FindCharacter((int)ActiveCharType);
        // The level is computed from the Exp of the character on display.
        int myPlayerLevel = GameDB.GetInstance().CalculatePlayerLevel(stMyPlayer.Exp);

        SetSkillDesc_1(SkillID_1);

        // Example: at level 5 with Skill2_ReqLv at 10, slot 2 gets the locked text; from level 10
        // on it shows the full description.
        if (myPlayerLevel < Skill2_ReqLv)
        {
            SetDecativationSkill_2(SkillID_2);
        }
        else
        {
            SetSkillDesc_2(SkillID_2);
        }

        if (myPlayerLevel < Skill3_ReaLv)
        {
            SetDeactivationSkill_3(SkillID_3);
        }
        else
        {
            SetSkillDesc_3(SkillID_3);
        }
    }

    /// <summary>
    /// Plays the tab click effect only when an AudioClipManager instance exists and FirstTab is
    /// false.
    /// </summary>
    void TabSoundEvent()
    {
        if (MonoSingleton<AudioClipManager>.instance != null)
        {
            if (FirstTab == true)
            {
                return;
            }
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Tab_clip);
        }
    }
}
