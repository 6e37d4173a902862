/*
 * Drives the three effect slots of one active skill and the shared info panel. SetData loads the
 * skill from the database, gives each slot its effect ID and stores the three IDs in SkillEffect.
 * It then selects the first effect without a click sound. Each select handler marks one slot as
 * selected and points the info panel at that effect, but does nothing while the tabs are in Run.
 * Refresh reapplies the stored IDs to the slots and the info panel, so SetData must run first.
 */
using UnityEngine;

public class UI_ActiveSkillInfo : MonoBehaviour {

    public UI_ActiveSkillEffect_Slot SubSkill_1;
    public UI_ActiveSkillEffect_Slot SubSkill_2;
    public UI_ActiveSkillEffect_Slot SubSkill_3;
    public UI_ActiveSkillEffect_Slot[] SubSkill;

    /// <summary>
    /// Currently selected effect; the select handlers compare against it, so choosing the
    /// already-selected effect does not refresh the panel.
    /// </summary>
    GDE_SK_Active ActiveSkillEffect;

    /// <summary>
    /// Filled by SetData; Refresh and the select handlers index it, so they need SetData first.
    /// </summary>
    GDE_SK_Active[] SkillEffect;
    public UI_ActiveSkillEffect_Info ActiveSkill_Info;

    public void SetData( int SkillID )
    {
        GDS_ClientDefine.GDS_PlayerActiveSkill db_skill = GameDB.GetInstance().FindPlayerActiveSkill(SkillID);

        // Stays "0" when the effect is not owned or its level has no database entry.
        string Value_1 = "0";
        NetworkData.CharacterActiveSkill skillEffect_1 = PlayerData.gPlayerData.Skill_FindMyActive(db_skill.SkillLevelEffect_1);
        if( null != skillEffect_1 )
        {
            // TypeID from the owned-skill data is cast to the effect enum for the lookup.
            GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Active db_skill_effect_1= 
                GameDB.GetInstance().FindLevelUpSkillEffect_PlayerActive( (GDE_SK_Active)(skillEffect_1.TypeID), skillEffect_1.Level );
            if(db_skill_effect_1 != null) {
                Value_1 = UI_Helper.GetUIText_ActiveSkillValue_Description( (GDE_SK_Active)(skillEffect_1.TypeID),db_skill_effect_1.EffectValue);
            }
        }

        string Value_2 = "0";
        NetworkData.CharacterActiveSkill skillEffect_2 = PlayerData.gPlayerData.Skill_FindMyActive(db_skill.SkillLevelEffect_2);
        if (null != skillEffect_2)
        {
            GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Active db_skill_effect_2 =
                GameDB.GetInstance().FindLevelUpSkillEffect_PlayerActive((GDE_SK_Active)(skillEffect_2.TypeID), skillEffect_2.Level);
            if (db_skill_effect_2 != null)
            {
                Value_2 = UI_Helper.GetUIText_ActiveSkillValue_Description((GDE_SK_Active)(skillEffect_2.TypeID), db_skill_effect_2.EffectValue);
            }
        }

        SubSkill_1.SetSkillID(db_skill.SkillLevelEffect_1);

        SubSkill_2.SetSkillID(db_skill.SkillLevelEffect_2);

        SubSkill_3.SetSkillID(db_skill.SkillLevelEffect_3);
      
        SkillEffect = new GDE_SK_Active[3];

        SkillEffect[0] = db_skill.SkillLevelEffect_1;
        SkillEffect[1] = db_skill.SkillLevelEffect_2;
        SkillEffect[2] = db_skill.SkillLevelEffect_3;

        // Silences BtnSound for this automatic selection; SelectActiveSkill_Effect1 clears it
        // afterwards.
        FirstClick = true;
        // If the first effect was already selected, nothing changes here and the info panel keeps
        // its previous content.
        SelectActiveSkill_Effect1();
    }

    public void Refresh()
    {
        SubSkill_1.SetSkillID(SkillEffect[0]);
        SubSkill_2.SetSkillID(SkillEffect[1]);
        SubSkill_3.SetSkillID(SkillEffect[2]);

        RefreshSkillEffectInfo();
    }

    void RefreshSkillEffectInfo()
    {
        ActiveSkill_Info.SetSkillEffectID(ActiveSkillEffect);
    }

     public UI_TabButtonS tabs;
     bool FirstClick;

    public void SelectActiveSkill_Effect1()
    {
        BtnSound();

        // The sound plays before this check, so clicks during the animation still make a sound.
        if (tabs.nowState == UI_TabButtonS.AnimationState.Run)
            return;
        
        if ( ActiveSkillEffect != SkillEffect[0] )
        {
            ActiveSkillEffect = SkillEffect[0];
            SubSkill_1.SetSelect(true);
            SubSkill_2.SetSelect(false);
            SubSkill_3.SetSelect(false);
            RefreshSkillEffectInfo();
        }

        // Only this handler clears the flag, because SetData always selects through it.
        FirstClick = false;
    }

    public void SelectActiveSkill_Effect2()
    {
        BtnSound();

        if (tabs.nowState == UI_TabButtonS.AnimationState.Run)
            return;

        if (ActiveSkillEffect != SkillEffect[1])
        {
            ActiveSkillEffect = SkillEffect[1];
            SubSkill_1.SetSelect(false);
            SubSkill_2.SetSelect(true);
            SubSkill_3.SetSelect(false);
            RefreshSkillEffectInfo();
        }
    }

    public void SelectActiveSkill_Effect3()
    {
        BtnSound();

        if (tabs.nowState == UI_TabButtonS.AnimationState.Run)
            return;

        if (ActiveSkillEffect != SkillEffect[2])
        {
            ActiveSkillEffect = SkillEffect[2];
            SubSkill_1.SetSelect(false);
            SubSkill_2.SetSelect(false);
            SubSkill_3.SetSelect(true);
            RefreshSkillEffectInfo();
        }
    }


    void BtnSound()
    {
        if (null != MonoSingleton<AudioClipManager>.instance)
        {
            // The FirstClick check sits inside the instance check; without an audio manager
            // nothing plays in either case.
            if (FirstClick)
                return;

            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Normal_clip);
        }
    }
}
