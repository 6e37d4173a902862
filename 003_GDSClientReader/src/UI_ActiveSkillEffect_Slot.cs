/*
 * One selectable slot for an active-skill effect. It shows the icon, a "level / 15" text or a max
 * label, and a not-acquired cover. It also shows a plus marker when the owning character reaches
 * the next level's required level, and the required-level text when it does not.
 * PlayActiveAnimation plays the level-up clip and sets the shared tabs to Run. Update then watches
 * the clip; when it stops, it hides the clip, sets the tabs back to Ready and has the lobby UI
 * manager refresh every open window. While the tabs are in Run, the selection handlers in
 * UI_ActiveSkillInfo ignore clicks.
 */
using UnityEngine;

public class UI_ActiveSkillEffect_Slot : MonoBehaviour
{
    GDE_SK_Active SkillID;
    public GameObject NotAcquired;
    public GameObject Selected;
    public UISprite Icon;
    public UILabel Lv, Lv_MAX,RequireLv;
    public GameObject spritePlus;

    /// <summary>
    /// True from PlayActiveAnimation until UpdateAnimation sees the clip stop.
    /// </summary>
    bool isCheck = false;

    [SerializeField]
    private Animation skillAnim;

    [SerializeField]
    UI_TabButtonS tabs;

    /// <summary>
    /// Whether the player owns the effect; when it does not, the level text shows 0.
    /// </summary>
    bool ActivationCheck = true;

    AudioSource effSound;

    void Start()
    {       
    }

    void Update()
    {
        UpdateAnimation();
    }

    public void SetSkillID(GDE_SK_Active eSubSkill)
    {
        SkillID = eSubSkill;

        RefreshData();
    }

    public void RefreshData()
    {
        NetworkData.CharacterActiveSkill skillinfo = PlayerData.gPlayerData.Skill_FindMyActive(SkillID);
        // An unowned effect still loads the level 1 entry, so its icon comes from level 1 and its
        // requirement from the level 2 entry.
        int Level = 1;

        if (null == skillinfo)
        {
            NotAcquired.SetActive(true);
            ActivationCheck = false;
        }
        else
        {
            NotAcquired.SetActive(false);
            Level = skillinfo.Level;
            ActivationCheck = true;
        }

        GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Active db_skill = GameDB.GetInstance().FindLevelUpSkillEffect_PlayerActive(SkillID, Level);
        if (null != db_skill)
        {
            Icon.spriteName = db_skill.Icon;
            if (db_skill.SkillLv < 15)
            {
                int NextLevel = db_skill.SkillLv + 1;
                GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Active db_skill_next = GameDB.GetInstance().FindLevelUpSkillEffect_PlayerActive(SkillID, NextLevel);

                if(null != db_skill_next)
                {
                    NetworkData.CharacterInfo character =
                            PlayerData.gPlayerData.CharacterSlot_FindCharacter((int)GameDB.GetInstance().GetActiveSkillOwnerType(SkillID));
                        // If the character is not found, the plus marker and the required-level
                        // label keep their previous state.
                        if (character != null) {
                            bool isEnableReqLv = GameDB.GetInstance().CalculatePlayerLevel( character.Exp ) >= db_skill_next.ReqLv;
                            spritePlus.SetActive( isEnableReqLv );

                            if( !isEnableReqLv ) {
                                RequireLv.gameObject.SetActive( true ) ;
                                // The localized REQUIRE_LEVEL text is a format string that
                                // receives ReqLv as {0}.
                                RequireLv.text = string.Format( Localization.Get( "REQUIRE_LEVEL" ) , db_skill_next.ReqLv ) ;
						    }
                            else {
                                RequireLv.gameObject.SetActive( false );
                            }
						    
                        }

                }
                Lv.gameObject.SetActive(true);
                Lv_MAX.gameObject.SetActive(false);


                // Example: an unowned effect reads "0 / 15" even though the level 1 entry was
                // loaded; an owned level 6 effect reads "6 / 15".
                if (!ActivationCheck)
                {
                    int temp_lv = 0;
                    Lv.text = string.Format("{0} / {1}", temp_lv, 15);
                }
                else
                {
                    Lv.text = string.Format("{0} / {1}", db_skill.SkillLv, 15);
                }
                
            }
            else
            {
                // At the top level, the plus marker and the required-level text are both hidden
                // along with the level text.
                Lv.gameObject.SetActive(false);
                Lv_MAX.gameObject.SetActive(true);
                spritePlus.SetActive(false);
                RequireLv.gameObject.SetActive( false );
			}
        }
    }

    public void SetSelect(bool bSelect)
    {
        Selected.SetActive(bSelect);        
    }

    public bool IsSelected()
    {
        // Reads the active flag that SetSelect sets on the Selected object.
        return Selected.active;
    }

    public void PlayActiveAnimation()
    {
        skillAnim.gameObject.SetActive(true);
        // The clip plays once, so isPlaying turns false at its end and UpdateAnimation can finish
        // the sequence.
        skillAnim["LevelUP_Skill_Passive"].wrapMode = WrapMode.Once;        
        skillAnim.Play("LevelUP_Skill_Passive");

        EffectSound();

        isCheck = true;
        // Run makes the effect selection handlers and the info panel's pending refresh wait.
        tabs.nowState = UI_TabButtonS.AnimationState.Run;
    }

    /// <summary>
    /// Rewinds the clip and frees the tabs without the window refresh that UpdateAnimation
    /// performs.
    /// </summary>
    public void StopActiveAnimation()
    {
        skillAnim.gameObject.SetActive(false);
        skillAnim["LevelUP_Skill_Passive"].time = 0;        
        tabs.nowState = UI_TabButtonS.AnimationState.Ready;
    }

    public void UpdateAnimation()
    {
        if (isCheck.Equals(true))
        {
            if (skillAnim.isPlaying.Equals(false))
            {
                skillAnim.gameObject.SetActive(false);
                isCheck = false;

                tabs.nowState = UI_TabButtonS.AnimationState.Ready;
                // Once the clip ends, every open lobby window is refreshed.
                LobbyManager.GetInstance().GetLobbyUIMgr().RefreshAllOpenWindow();
            }
        }
    }

    void EffectSound()
    {
        if (null != MonoSingleton<AudioClipManager>.instance)
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Item_clip);
    }
}
