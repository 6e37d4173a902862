/*
 * Drives the Easy, Normal and Hard mode buttons of a chapter. Each button has three state objects:
 * index 0 shows it selected, 1 available but unselected, and 2 unavailable. InitButtonData must be
 * called first; it restores the chapter's saved mode, stores which modes may be chosen, shows only
 * modes with a stage pack and lays out the visible buttons. Click handlers update the states, save
 * the choice to PlayerData and ask the world map window to refresh its chapter.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using NetworkData;

public class UI_ModeSelect : MonoBehaviour
{
    [SerializeField]
    GameObject[] easyButton; 
    [SerializeField]
    GameObject[] normalButton; 
    [SerializeField]
    GameObject[] hardButton;

    [SerializeField]
    GameObject objEasy;
    [SerializeField]
    GameObject objNormal;
    [SerializeField]
    GameObject objHard;

    
    // 단계 알 수 있게
    public GDE_StageMode nowState;

    bool isStart = false;
    
    bool _ableEasy = false;
    bool _ableNormal = false;
    bool _ableHard = false;

    bool _nowSelect;

    bool _bInitEasy = false;
    bool _bInitNormal = false;
    bool _bInitHard = false;

    int _chapterID;

    bool _onNormal = true;
    bool _onHard = true;

    AudioSource btnSound;

    [SerializeField]
    UI_Mode_Description modeDesc;

    /// <summary>
    /// Only resets nowState; the buttons are set up by InitButtonData.
    /// </summary>
    public void Initialize()
    {
        nowState = GDE_StageMode.GDE_StageMode_Easy;
    }

    public void InitButtonData(int chapterID,bool _easy, bool _normal, bool _hard, bool _initEasy, bool _initNormal, bool _initHard )
    {
        _chapterID = chapterID;

        // Restores the mode saved for this chapter as the current selection.
        GDE_StageMode stageMode = PlayerData.gPlayerData.GetSelectedStage(chapterID);
        PlayerData.gPlayerData.SelectedStageMode = stageMode;
        // Easy clear info decides the layout. With it, each mode shows selected or unselected
        // according to the saved mode. Without it, Easy is forced selected and Normal and Hard
        // show unavailable, whatever the flags say.
        NetworkData.StageClearInfo preInfo = PlayerData.gPlayerData.FindChapterClearInfoMode(_chapterID, GDE_StageMode.GDE_StageMode_Easy);

        if (preInfo != null)
        {
            easyButton[0].SetActive(stageMode == GDE_StageMode.GDE_StageMode_Easy); 
            easyButton[1].SetActive(!(stageMode == GDE_StageMode.GDE_StageMode_Easy));
            easyButton[2].SetActive(false);

            normalButton[0].SetActive(stageMode == GDE_StageMode.GDE_StageMode_Normal); 
            normalButton[1].SetActive(!(stageMode == GDE_StageMode.GDE_StageMode_Normal));
            normalButton[2].SetActive(false);

            hardButton[0].SetActive(stageMode == GDE_StageMode.GDE_StageMode_Hard);
            hardButton[1].SetActive(!(stageMode == GDE_StageMode.GDE_StageMode_Hard));
            hardButton[2].SetActive(false);
        }
        else
        {
            easyButton[0].SetActive(true);
            easyButton[1].SetActive(false);
            easyButton[2].SetActive(false);

            normalButton[0].SetActive(false);
            normalButton[1].SetActive(false);
            normalButton[2].SetActive(true);

            hardButton[0].SetActive(false);
            hardButton[1].SetActive(false);
            hardButton[2].SetActive(true);
        }

        // These flags gate OnClickNormal and OnClickHard and pick state 1 or 2 on clicks; Easy is
        // always selectable.
        _ableEasy = _easy;
        _ableNormal = _normal;
        _ableHard = _hard;

        _bInitEasy = _initEasy;
        _bInitNormal = _initNormal;
        _bInitHard = _initHard;

        var chapter_db = GameDB.GetInstance().FindChapter(_chapterID);

        // A mode's button is visible only if the chapter has a stage pack for it; an unknown
        // chapter shows Easy alone.
        if(chapter_db != null)
        {
            objEasy.SetActive( chapter_db.StagePack_ID_Easy > 0);
            objNormal.SetActive(chapter_db.StagePack_ID_Normal > 0);
            objHard.SetActive(chapter_db.StagePack_ID_Hard > 0);

        }
        else
        {
            objEasy.SetActive(true);
            objNormal.SetActive(false);
            objHard.SetActive(false);
        }

        // Must run after the visibility changes above, since it lays out only active buttons.
        SetModeButtonPosition();
        this.modeDesc.StopAnimation();
    }

    void RefreshChapter()
    {
        UI_Window_StageSelect window = (LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.WorldMap)) as UI_Window_StageSelect;
        
        // No refresh happens when the world map window is not a UI_Window_StageSelect.
        if (window != null)
            window.ChapterRefresh();
    }

    public void OnClickEasy()
    {
        BtnEffSound();

        // Available modes show state 1 and unavailable ones state 2.
        easyButton[0].SetActive(true); easyButton[1].SetActive(false); 
        normalButton[0].SetActive(false); normalButton[1].SetActive(_ableNormal); normalButton[2].SetActive(!_ableNormal);
        hardButton[0].SetActive(false); hardButton[1].SetActive(_ableHard); hardButton[2].SetActive(!_ableHard);

        // Saves the choice for this chapter and also sets the global current mode.
        PlayerData.gPlayerData.SetSelectedStage(_chapterID, GDE_StageMode.GDE_StageMode_Easy);
        PlayerData.gPlayerData.SelectedStageMode = GDE_StageMode.GDE_StageMode_Easy;

        RefreshChapter();
    }

    public void OnClickNormal()
    {
        BtnEffSound();
        // The sound plays before the check, so clicking an unavailable mode still sounds but
        // changes nothing.
        if (!_ableNormal)
            return;

        normalButton[0].SetActive(true); normalButton[1].SetActive(false);
        easyButton[0].SetActive(false); easyButton[1].SetActive(true); 
        hardButton[0].SetActive(false); hardButton[1].SetActive(_ableHard); hardButton[2].SetActive(!_ableHard);

        PlayerData.gPlayerData.SetSelectedStage(_chapterID, GDE_StageMode.GDE_StageMode_Normal);
        PlayerData.gPlayerData.SelectedStageMode = GDE_StageMode.GDE_StageMode_Normal;

        RefreshChapter();

        this.modeDesc.OnClickMode( GDE_StageMode.GDE_StageMode_Normal);
    }

    public void OnClickHard()
    {
        BtnEffSound();
        if (!_ableHard)
            return;

        hardButton[0].SetActive(true); hardButton[1].SetActive(false);
        easyButton[0].SetActive(false); easyButton[1].SetActive(true); 
        normalButton[0].SetActive(false); normalButton[1].SetActive(_ableNormal); normalButton[2].SetActive(!_ableNormal);

        PlayerData.gPlayerData.SetSelectedStage(_chapterID,GDE_StageMode.GDE_StageMode_Hard);
        PlayerData.gPlayerData.SelectedStageMode = GDE_StageMode.GDE_StageMode_Hard;

        RefreshChapter();

        this.modeDesc.OnClickMode( GDE_StageMode.GDE_StageMode_Hard);
    }

    // 버튼 포지셔닝
    void SetModeButtonPosition()
    {
        // Visible buttons are placed right to left, 95 units apart, in Hard, Normal, Easy order.
        // All three give x of 95, 0 and -95; Normal and Easy alone give 95 and 0; y is always 14.
        float gabX = 95f;

        List<Transform> sortButton = new List<Transform>();

        if(objHard.activeSelf)
            sortButton.Add(objHard.transform);
        if(objNormal.activeSelf)
            sortButton.Add(objNormal.transform);
        if(objEasy.activeSelf)
            sortButton.Add(objEasy.transform);

        float firstPosX = gabX;

        for (int i = 0; i < sortButton.Count; i++)
        {
            sortButton[i].transform.localPosition = new Vector3(firstPosX - (gabX * i), 14f, 0f);
        }
    }



    
    void BtnEffSound()
    {
        // Skipped when no audio manager instance exists.
        if (MonoSingleton<AudioClipManager>.instance != null)
        {
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Normal_clip);
        }
    }
}
