/*
 * Shows the upgrade confirmation for one active or passive skill and sends the upgrade request
 * when confirmed. SetActiveSkillUp or SetPassiveSkillUp records which kind it is, the skill as an
 * int and the asset type, then fills the name label from the level table; Refresh rebuilds the
 * popup from those fields. OnOk sends the request for the owned skill. OnCancel and CloseCallBack
 * reset the skill info button of the matching panel in the parent UI_WindowSkillUp.
 */
using UnityEngine;

public class UI_WindowSkillUp_PopUp : MonoBehaviour
{
    public UILabel Label_Title;
    public UILabel Label_ContentName;
    public UILabel Label_Lv;

    /// <summary>
    /// Holds either a GDE_SK_Active or a GDE_SK_Passive value, read back according to bActiveSkill.
    /// </summary>
    int _SkillID;
    bool bActiveSkill = false;

    [SerializeField] private UI_WindowSkillUp	skillup;

    Mist.Common.GameAssetType _AssetType = default(Mist.Common.GameAssetType);

    void Start()
    {
        Label_Title.text = string.Format("{0} {1}", Localization.Get("SKILL"), Localization.Get("UPGRADE"));
    }

    public void SetActiveSkillUp(GDE_SK_Active eActiveSkillID, Mist.Common.GameAssetType gameAssetType)
    {
        bActiveSkill = true;

        _SkillID = (int)eActiveSkillID;

        _AssetType = gameAssetType;

        var playerActive = PlayerData.gPlayerData.Skill_FindMyActive(eActiveSkillID);

        int current_level = 1;

        if (playerActive != null)
        {
            // Levels of 0 or below count as 1, and the table row is read at the current level; for
            // example, level 3 reads row 3.
            current_level = playerActive.Level > 0 ? playerActive.Level : 1;
        }

        int next_level = current_level + 1;
        //next skill info
        GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Active next_skill = GameDB.GetInstance().FindLevelUpSkillEffect_PlayerActive(eActiveSkillID, current_level);

        if (next_skill != null)
        {
            Label_ContentName.text = Localization.Get(next_skill.Title);
        }
    }

    public void SetPassiveSkillUp(GDE_SK_Passive ePassiveSkillID, Mist.Common.GameAssetType gameAssetType)
    {
        bActiveSkill = false;

        _SkillID = (int)ePassiveSkillID;

        _AssetType = gameAssetType;

        var passiveSkill = PlayerData.gPlayerData.Skill_FindMyPassive(ePassiveSkillID);

        int current_level = 1;
        // -1 marks an unowned skill, while 0 means the skill is owned at level 0.
        int real_Level = -1;
        if (passiveSkill != null)
        {
            current_level = passiveSkill.Level > 0 ? passiveSkill.Level : 1;
            real_Level = passiveSkill.Level;
        }

        int next_level = current_level + 1;

        GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Passive next_skill = GameDB.GetInstance().FindLevelUpSkillEffect_UserPassive(ePassiveSkillID, current_level);

        if (next_skill != null)
        {
			
            string info = string.Empty;
            // The name shows for an owned level-0 skill or for any level below 30, including an
            // unowned skill counted as level 1; from level 30 on, the label is set to empty.
            if (real_Level == 0)
            {
                int next_lv = real_Level + 1;
                
				info = Localization.Get(next_skill.Title);
            }
            else if (current_level < 30)
            {
                int next_lv = current_level + 1;
                
				info = Localization.Get(next_skill.Title);
            }
            Label_ContentName.text = info;
        }
    }

    public void OnCancel()
    {
        BtnSoundEvent(AudioClipManager.eEffectAudioClip.Normal_clip);
        // The button reset picks the active effect panel or the passive info panel from
        // bActiveSkill.
        if (bActiveSkill == true)
            skillup.ActiveSkillEffectInfo.SetStateButton();
        else
            skillup.PassiveSkillInfo.PassiveSkill_Info.SetStateButton();
        this.gameObject.SetActive(false);
        skillup.ClearPopup();
    }

    public void OnOk()
    {
        BtnSoundEvent(AudioClipManager.eEffectAudioClip.Normal_clip);
        if (bActiveSkill == true)
            UpGradeActiveSkill();
        else
            UpGradePassiveSkill();
        this.gameObject.SetActive(false);

        skillup.AddCallBack(null);
        skillup.ClearPopup();
    }

    public void Refresh()
    {
        if (bActiveSkill == true)
            SetActiveSkillUp((GDE_SK_Active)_SkillID, _AssetType);
        else
            SetPassiveSkillUp((GDE_SK_Passive)_SkillID, _AssetType);
    }

    void UpGradePassiveSkill()
    {
        // The request goes out only if the player owns the skill, using its Serial and the stored
        // asset type.
        var passiveSkill = PlayerData.gPlayerData.Skill_FindMyPassive((GDE_SK_Passive)_SkillID);
        if (passiveSkill != null)
            LobbyManager.GetInstance().GetProtocolHandler().Send_SkillUp_Passive(passiveSkill.Serial, _AssetType);
    }

    void UpGradeActiveSkill()
    {
        var activeSkill = PlayerData.gPlayerData.Skill_FindMyActive((GDE_SK_Active)_SkillID);
        if (activeSkill != null)
            LobbyManager.GetInstance().GetProtocolHandler().Send_SkillUp_Active(activeSkill.Serial, _AssetType);
    }


    void BtnSoundEvent(AudioClipManager.eEffectAudioClip _clip)
    {
        if (MonoSingleton<AudioClipManager>.instance != null)
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
    }

    
	
	/// <summary>
	/// Does the same button reset as OnCancel, without the sound or hiding; UI_WindowSkillUp
	/// registers it when opening the popup.
	/// </summary>
	public void CloseCallBack()
	{
		if(bActiveSkill == true)
            skillup.ActiveSkillEffectInfo.SetStateButton();
        else
            skillup.PassiveSkillInfo.PassiveSkill_Info.SetStateButton();
	}
}
