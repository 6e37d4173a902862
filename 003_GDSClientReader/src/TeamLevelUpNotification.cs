/*
 * Builds the team level-up popup from a fixed pool of serialized cells. Open hides every cell,
 * resets the used-cell counter and writes the new account level into the title. It then fills
 * cells in order: the first cell as it stands, one cell for a newly raisable passive skill, and
 * one cell per open-contents entry whose required team level equals the account level. All checks
 * share the counter, so they must run after Init and in this order. Open also makes two
 * achievement calls on a singleton, and Close destroys the whole object.
 */
using System;
using UnityEngine;
using NetworkData;

public class TeamLevelUpNotification : MonoBehaviour
{
    [SerializeField]
    UILabel label_TeamLv;
    [SerializeField]
    TeamLevelUp_Cell[] cells;
    /// <summary>
    /// Index of the next free cell. Each check that fills a cell advances it, and the later checks
    /// stop once it reaches cells.Length.
    /// </summary>
    int cnt_CellUse;

    bool _bStart = false;

    public Animation NotifyAnim;
    AudioSource lvUpSound;

    public void Open()
    {
        Init();
        CheckAccountLv();
        CheckMaxBattery();
        CheckNewCommonSkill();
        CheckOpenContents();

        // @desc: PGS / AGC
        MonoSingleton<ZENNOBEX_Mist>.instance.PGS_Achievement_TeamLv();
        MonoSingleton<ZENNOBEX_Mist>.instance.AGC_Achievement_TeamLv();
    }

    public void Close()
    {
        Destroy(gameObject);
    }

    void Init()
    {
        foreach (TeamLevelUp_Cell one in cells)
        {
            one.gameObject.SetActive(false);
        }
        cnt_CellUse = 0;
    }

    void CheckAccountLv()
    {
        label_TeamLv.text = Localization.Get("LEVEL_UP") + " " +  PlayerData.gPlayerData.PlayerInfo.AccountLv.ToString();
    }

    void CheckMaxBattery()
    {
        // Shows the first cell with whatever icon and text it already has. It relies on Init
        // having reset the counter to zero.
        cells[cnt_CellUse++].gameObject.SetActive(true);
    }

    void CheckNewCommonSkill()
    {
        if (cnt_CellUse < cells.Length && GameDB.GetInstance().IsExistIncreasePossiblePassiveSkill(PlayerData.gPlayerData.PlayerInfo.AccountLv))
        {
            cells[cnt_CellUse].gameObject.SetActive(true);
            cells[cnt_CellUse].Icon.spriteName = "Robby_Icon_4";
            // The skill cell uses a 38 by 38 icon, while content cells use 56 by 56.
            cells[cnt_CellUse].Icon.SetDimensions(38, 38);
            cells[cnt_CellUse].Text.text = Localization.Get("LEVELUP_SKILL_ENCHANT");
            ++cnt_CellUse;
        }
    }
    void CheckOpenContents()
    {
        foreach (var one in GameDB.GetInstance().DB_OpenContents.DataList)
        {
            // Example: with the skill cell also used, three entries whose ReqTeamLv equals the
            // account level take cells 2, 3 and 4 of a five-cell pool, and a fourth entry is cut
            // off by the break.
            if (cnt_CellUse < cells.Length && one.Value.ReqTeamLv == PlayerData.gPlayerData.PlayerInfo.AccountLv)
            {
                cells[cnt_CellUse].gameObject.SetActive(true);
                cells[cnt_CellUse].Icon.spriteName = GetOpenContentImageString(one.Value.Type);
                cells[cnt_CellUse].Text.text = GetOpenContentTextString(one.Value.Type);
                cells[cnt_CellUse].Icon.SetDimensions(56, 56);
                ++cnt_CellUse;
            }
            // Stops once every cell is used; the skill check before it is bounded the same way.
            if (cnt_CellUse >= cells.Length)
                break;
        }
    }

    /// <summary>
    /// Maps a content type to a sprite name, with all three challenge types sharing one icon. A
    /// type not listed still takes a cell, with an empty sprite name and empty text.
    /// </summary>
    string GetOpenContentImageString(GDE_OpenContents eContent)
    {
        switch (eContent)
        {
            case GDE_OpenContents.GDE_OpenContents_Challenge_Duel:
            case GDE_OpenContents.GDE_OpenContents_Challenge_TimeAttack:
            case GDE_OpenContents.GDE_OpenContents_Challenge_SoloRaid:
                return "Icon_PVP";
            case GDE_OpenContents.GDE_OpenContents_Special:
                return "Icon_Special";
            case GDE_OpenContents.GDE_OpenContents_Metaforce:
                return "Metaforce_Force_3";
            case GDE_OpenContents.GDE_OpenContents_TrainCenter:
                return "Robby_Icon_3";
            default:
                break;
        }
        return string.Empty;
    }
    string GetOpenContentTextString(GDE_OpenContents eContent)
    {
        switch (eContent)
        {
            case GDE_OpenContents.GDE_OpenContents_Challenge_Duel:
                return Localization.Get("LEVELUP_MAX_PVP");
            case GDE_OpenContents.GDE_OpenContents_Challenge_TimeAttack:
                return Localization.Get("LEVELUP_MAX_INFINITE");
            case GDE_OpenContents.GDE_OpenContents_Challenge_SoloRaid:
                return Localization.Get("LEVELUP_MAX_RAID");
            case GDE_OpenContents.GDE_OpenContents_Special:
               return  Localization.Get("LEVELUP_MAX_SPECIAL"); 
            case GDE_OpenContents.GDE_OpenContents_Metaforce:
                return Localization.Get("LEVELUP_MAX_METAFORCE"); 
            case GDE_OpenContents.GDE_OpenContents_TrainCenter:
                return Localization.Get("LEVELUP_MAX_TRAINCENTER"); 
            default:
                break;
        }
        return string.Empty;
    }

    /// <summary>
    /// Plays the level-up clip only when the audio manager singleton exists. Nothing in this class
    /// calls it.
    /// </summary>
    public void LevelUpSound()
    {
       if (MonoSingleton<AudioClipManager>.instance != null)
		{
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.TeamLvUp_clip);
		}
    }
}
