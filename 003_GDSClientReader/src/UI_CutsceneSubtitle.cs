/*
 * Drives a stage's scripted cutscene, which is a chain of cinematic sequences (Type 0) and
 * subtitle dialogues (Type 1) read from the game database. SetStageCutsceneData loads the stage's
 * entries and creates each cinematic sequence object once. CheckTrigger picks the entries that
 * match a trigger type and parameter, sorts them by Order into listPlayCutscene and starts
 * playback. Playback walks that list with the shared cursor _iOrder: SetUICutsceneInfo fetches an
 * entry and advances the cursor, SetData plays the entry, and each sequence or dialogue passes
 * SetUICutsceneInfo back as its completion callback. When the cursor runs past the end or the skip
 * button fires, CheckAndCloseCine tears the view down once, guarded by bClose, and End reports the
 * finished trigger to GameController.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// 컷신 트리거 정보를 활용하여 컷신 자막 및 컷신 이미지 뷰를 제어하는 클래스
/// </summary>
public class UI_CutsceneSubtitle : MonoBehaviour
{
    /// <summary>
    /// 컷신 타입
    /// </summary>
    public enum ECUTSCENE_TRIGGER_TYPE
    {
        /// <summary>
        /// CheckTrigger compares each member's ordinal (START 0, END 1, EVENT 2) with an entry's
        /// Pattern, so reordering these members changes which entries match.
        /// </summary>
        ECTT_START,
        ECTT_END,
        ECTT_EVENT,

        ECTT_NONE,
    }

    /// <summary>
    /// SetData uses this wait when an entry's NextWait_Time is zero or negative.
    /// </summary>
    const float DEFAULT_NEXT_WAITING_TIME = 3.0f;

    /// <summary>
    /// FindStageCutsceneList fills this flag, and while it is false CheckTrigger rejects ECTT_EVENT
    /// before scanning any entries.
    /// </summary>
    bool _bHasEventTrigger = false;

    /// <summary>
    /// Cutscene 활성화 여부
    /// </summary>
    public bool isShowCutScene { get; private set; }

    /// <summary>
    /// 컷신 작동 타입
    /// </summary>
    public ECUTSCENE_TRIGGER_TYPE triggerType = ECUTSCENE_TRIGGER_TYPE.ECTT_NONE;

    /// <summary>
    /// Holds the sorted entries of the running trigger. It is null when nothing is playing, because
    /// ClearPlayCutsceneData nulls it at every start and close.
    /// </summary>
    List<GDS_ClientDefine.GDS_CutScene> listPlayCutscene = null;
    /// <summary>
    /// Holds every entry for the current stage. SetStageCutsceneData refills it, and each
    /// CheckTrigger call filters it.
    /// </summary>
    List<GDS_ClientDefine.GDS_CutScene> listStageCutscene = new List<GDS_ClientDefine.GDS_CutScene>();
    /// <summary>
    /// Cursor into listPlayCutscene. After SetUICutsceneInfo runs, it points at the entry after the
    /// one being shown, and SetData uses that entry as its look-ahead.
    /// </summary>
    int _iOrder;

    /// <summary>
    /// Set when a close begins so that CheckAndCloseCine and CloseCine tear down only once per
    /// trigger; CheckTrigger clears it again.
    /// </summary>
    public bool bClose;
    /// <summary>
    /// Stored with triggerType so that End can report which trigger finished. End resets the type
    /// but leaves this value as it is.
    /// </summary>
    public int triggerParam;



    void Awake()
    {
        isShowCutScene = false;
    }

    /// <summary>
    /// Must run before CheckTrigger, which returns false while the stage list is empty. Only Type 0
    /// entries create objects. An entry whose AnimationName already names a registered
    /// SequenceInfo, or is known to ContainCineSequence, is skipped, so calling this again for the
    /// same stage creates no duplicates.
    /// </summary>
    public void SetStageCutsceneData()
    {
        int ID = GameController.GetInstance().gameStageMgr.CurStageID;
        // The last argument tells the lookup whether the player has cleared this stage in Easy
        // mode.
        GameDB.GetInstance().FindStageCutsceneList(ref listStageCutscene, ID, ref _bHasEventTrigger, PlayerData.gPlayerData.IsClearStage(ID, GDE_StageMode.GDE_StageMode_Easy));

        // 이미 생성했던 시퀀스는 캐시해두고 한번만 생성!!
        Dictionary<string, bool> dic = new Dictionary<string, bool>();

        foreach (var data in listStageCutscene)
        {
            // Cinematic Sequence인 경우만 찾아서 생성~
            if (data.Type != 0)
            {
                continue;
            }

            // 이미 등록된 시퀀스인지 확인
            bool bExist = false;
            foreach (SequenceInfo info in SequenceCutsceneManager.Instance.seqList)
            {
                if (info == null)
                {
                    continue;
                }

                if (info.gameObject.name == data.AnimationName)
                {
                    bExist = true;
                }
            }

            if (bExist)
            {
                continue;
            }

            if (SequenceCutsceneManager.Instance.ContainCineSequence(data.AnimationName))
            {
                continue;
            }

            // PatternID_1 is integer-divided by 100 for the first argument, so 1203 becomes 12. A
            // null prefab skips the entry without any message.
            GameObject cutscene = MonoSingleton<DataLoadManager>.instance.LoadCutScene(data.PatternID_1 / 100, data.AnimationName);

            if (cutscene == null)
            {
                continue;
            }

            GameObject getCutscene = Instantiate(cutscene) as GameObject;

            // The object stays inactive until it is played. It is renamed to AnimationName because
            // the duplicate check above matches GameObject names, and Instantiate would otherwise
            // add "(Clone)" to the name.
            getCutscene.SetActive(false);
            getCutscene.name = data.AnimationName;

            SequenceCutsceneManager.Instance.AddCineSequence(getCutscene.GetComponent<SequenceInfo>());
        }

    }

    /// <summary>
    /// Returns true only when at least one entry matches and playback has started. Every path that
    /// returns false leaves the current state unchanged.
    /// </summary>
    public bool CheckTrigger(ECUTSCENE_TRIGGER_TYPE eType, int iParam)
    {
        if (GameController.isGoToLobby)
            return false;

        if (listStageCutscene == null || listStageCutscene.Count <= 0)
            return false;

        switch (eType)
        {
            case ECUTSCENE_TRIGGER_TYPE.ECTT_EVENT:
                if (_bHasEventTrigger == false)
                {
                    return false;
                }
                break;

        }


        List<GDS_ClientDefine.GDS_CutScene> tempList = new List<GDS_ClientDefine.GDS_CutScene>();

        int parserTrigger = (int)eType;

        // An entry matches when its Pattern equals the trigger's ordinal and its MainClass fits
        // the character in slot 0. Event entries must also have PatternID_2 equal to iParam; for
        // START and END triggers, iParam is not compared.
        for (int i = 0; i < listStageCutscene.Count; i++)
        {
            if (listStageCutscene[i].Pattern != parserTrigger)
            {
                continue;
            }

            switch (eType)
            {
                case ECUTSCENE_TRIGGER_TYPE.ECTT_EVENT:
                    if (listStageCutscene[i].PatternID_2 != iParam)
                    {
                        continue;
                    }
                    break;

            }


            if (CheckCutsceneClassType(listStageCutscene[i].MainClass) == false)
            {
                continue;
            }

            tempList.Add(listStageCutscene[i]);
        }

        // 일치하는 컷신트리거가 없다면~
        if (tempList.Count <= 0)
        {
            return false;
        }

        // Sorts in ascending Order. List.Sort is not stable, so entries with the same Order have
        // no fixed order relative to each other.
        tempList.Sort((GDS_ClientDefine.GDS_CutScene x, GDS_ClientDefine.GDS_CutScene y) =>
        {
            if (x.Order > y.Order)
                return 1;

            if (x.Order < y.Order)
                return -1;

            return 0;
        });

        // 초기화
        ClearPlayCutsceneData();

        // 리스트 복사~~
        listPlayCutscene = tempList;

        // 자막창 가장 Top_Depth에 생성하자~
        UI_DialogueBox.GetInstance().SetDepth(250);

        // These are stored before playback starts because End can run synchronously inside
        // SetUICutsceneInfo below, when every entry fails to play.
        this.triggerType = eType;
        this.triggerParam = iParam;

        {
            StageManager StageMgr = GameController.GetInstance().gameStageMgr;

            // The hide flag is cleared first, so the check below always passes and the skip button
            // always triggers the same once-only CheckAndCloseCine teardown.
            CombatManager.GetInstance().GetCombatUIMgr().GetCutSceneUI().IsHideSkipButton = false;
            if (!CombatManager.GetInstance().GetCombatUIMgr().GetCutSceneUI().IsHideSkipButton)
                CombatManager.GetInstance().GetCombatUIMgr().GetCutSceneUI().SetSkipCallBack(CheckAndCloseCine);

            isShowCutScene = true;

            bClose = false;

            // Plays entry 0. This leaves _iOrder at 1, unless failed entries have already moved it
            // further.
            SetUICutsceneInfo();





            Debug.Log(string.Format("Exist!! Type : {0} / TrgNum : {1}", eType, iParam));

            // Looks at the entry after the one just started. If it is a subtitle, the combat UI,
            // close button, player 3D UI and monster UI are hidden. If the chain has already
            // closed, the list is null and nothing is hidden.
            GDS_ClientDefine.GDS_CutScene NextCutsceneData = GetCurrentCutsceneData(_iOrder);

            if (NextCutsceneData != null && NextCutsceneData.Type == 1)
            {
                CombatManager.GetInstance().ActiveCombatUIRoot(false);
                CombatManager.GetInstance().ShowCloseButton(false);

                PlayerController.GetInstance().GetActivePlayer().SetActive3DUI(false);

                MonsterManager.HideUIAllMonsters(true);
            }

        }

        return true;
    }

    // 해당 컷신 캐릭터 타입과 매칭되는지 체크~
    bool CheckCutsceneClassType(GDE_ClassType eType)
    {
        // None matches any character. Any other value must equal, as an integer, the CharacterID
        // of the character in slot 0.
        if (eType == GDE_ClassType.GDE_ClassType_None)
        {
            return true;
        }

        if ((int)eType == PlayerData.gPlayerData.CharacterSlot_FindCharacter_BySlot(0).CharacterID)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Post-increments the cursor, so each call plays one entry and moves on. Sequences, dialogues
    /// and the cinematic UI all receive this method as their callback, and that is how the chain
    /// advances. A null entry, past the end or in a cleared list, closes the cutscene.
    /// </summary>
    public void SetUICutsceneInfo()
    {
        GDS_ClientDefine.GDS_CutScene kData = GetCurrentCutsceneData(_iOrder++);

        if (kData != null)
        {
            SetData(kData);
        }
        else
        {
            CheckAndCloseCine();
        }
    }


    /// <summary>
    /// Exactly one of three paths reaches End: the sequence manager's StopCallBack when a sequence
    /// is still playing, the ActiveCutSceneMode callback when the combat UI is in cinematic view
    /// mode, or a direct call after CallBack_UnActiveCutSceneMode otherwise.
    /// </summary>
    public void CheckAndCloseCine()
    {
        if (bClose == true)
            return;

        bClose = true;

        ClearPlayCutsceneData();

        UI_DialogueBox.GetInstance().SetActiveMainWidget(false);

        if(SequenceCutsceneManager.Instance != null && SequenceCutsceneManager.Instance.IsPlaying == true)
        {
            SequenceCutsceneManager.Instance.StopCallBack = End;

            SequenceCutsceneManager.Instance.AutoInActiveCineView = true;

            SequenceCutsceneManager.Instance.Stop();
        }
        else if(CombatManager.GetInstance().GetCombatUIMgr().IsCinematicViewMode())
        {
            CombatManager.GetInstance().ActiveCutSceneMode(false, true, End);
        }
        else
        {
            CombatManager.GetInstance().CallBack_UnActiveCutSceneMode();
            End();

        }

    }



    /// <summary>
    /// 컷신 종료.
    /// </summary>
    public void CloseCine()
    {
        // Shares the bClose guard with CheckAndCloseCine but skips the UI teardown. It is the
        // finish callback for a final cinematic sequence.
        if (bClose == true)
            return;

        bClose = true;
        ClearPlayCutsceneData();
        End();
    }

    public void End()
    {
        isShowCutScene = false;
        
        // The notification reads triggerType before it is reset to ECTT_NONE, so these two lines
        // must stay in this order.
        GameController.GetInstance().EndSubtitleCutscene(triggerType, triggerParam);
        triggerType = ECUTSCENE_TRIGGER_TYPE.ECTT_NONE;
    }


    /// <summary>
    /// The cursor already points past pData, so this call returns the entry that follows pData, or
    /// null when pData is the last entry.
    /// </summary>
    void SetData(GDS_ClientDefine.GDS_CutScene pData)
    {
        // 다음 컷신 정보를 가져오고
        GDS_ClientDefine.GDS_CutScene NextCutsceneData = GetCurrentCutsceneData(_iOrder);

        // SetActiveFastBtn also resets Time.timeScale to 1, so every entry starts at normal speed.
        CombatManager.GetInstance().GetCombatUIMgr().GetCutSceneUI().SetActiveFastBtn(false);
        // 현재 타입을 가져와서
        switch (pData.Type)
        {
            case 0:		// 시네마틱
                if (SequenceCutsceneManager.Instance == null)
                {
                    SetUICutsceneInfo();
                    break;
                }

                if (NextCutsceneData == null)
                {
                    // A final sequence finishes through CloseCine. If Play fails,
                    // SetUICutsceneInfo finds no entry and closes the cutscene instead.
                    bool bSucceedPlay = SequenceCutsceneManager.Instance.Play(pData.AnimationName, CloseCine, true, false);

                    if (bSucceedPlay == false)
                    {
                        SetUICutsceneInfo();
                    }
                }
                else
                {
                    switch (NextCutsceneData.Type)
                    {
                        case 0:
                            // For two sequences in a row, the next one starts from the finish
                            // callback, or right away if this one cannot play.
                            if (!SequenceCutsceneManager.Instance.Play(pData.AnimationName, SetUICutsceneInfo, false, false))
                            {
                                SetUICutsceneInfo();
                            }
                            break;

                        case 1:
                            // A non-repeating sequence starts without a callback, and the
                            // following subtitle is shown over it right away. A repeating sequence
                            // advances only through its callback, UnActiveCutsceneWindow_forWait.
                            if (pData.Repeat == false)
                            {
                                SequenceCutsceneManager.Instance.Play(pData.AnimationName, null, false, true);
                                SetUICutsceneInfo();
                            }
                            else
                            {
                                SequenceCutsceneManager.Instance.Play(pData.AnimationName , UnActiveCutsceneWindow_forWait, false, false);
                            }
                                
                            break;
                    }
                }

                break;

            // The wait falls back to 3 seconds when NextWait_Time is 0 or less. One flag is
            // UserInput <= 0. The next flag is true when this is the last entry, when the next
            // entry is a cinematic, or when it is a subtitle with StartWait_Time above 0.
            case 1:		// 자막
                // 문자열 변경 : Localization.Get(index string)
                UI_DialogueBox.GetInstance().ShowDialogue(string.Format("{0}", pData.CharacterImage),
                                                          Localization.Get(pData.TextName_ID),
                                                          Localization.Get(pData.TextDesc_ID),
                                                          pData.TextDesc_ID,
                                                          pData.StartWait_Time,
                                                          pData.NextWait_Time > 0 ? pData.NextWait_Time : DEFAULT_NEXT_WAITING_TIME,
                                                          pData.UserInput <= 0,
                                                          NextCutsceneData == null || ((NextCutsceneData.Type == 1 && NextCutsceneData.StartWait_Time > 0) || NextCutsceneData.Type == 0),
                                                          SetUICutsceneInfo);
                break;
        }
    }

    #region PLAY_CONTROLLER
    /// <summary>
    /// Called before a new trigger starts and at every close. Afterwards GetCurrentCutsceneData
    /// returns null until a new list is assigned.
    /// </summary>
    void ClearPlayCutsceneData()
    {
        if (listPlayCutscene != null)
        {
            listPlayCutscene.Clear();
            listPlayCutscene = null;
        }

        _iOrder = 0;
    }

    /// <summary>
    /// Returns null for a null or empty list and for any index outside 0 to Count-1. Callers treat
    /// null as the end of the chain.
    /// </summary>
    GDS_ClientDefine.GDS_CutScene GetCurrentCutsceneData(int iOrder)
    {
        if (listPlayCutscene == null || listPlayCutscene.Count <= 0)
            return null;

        if (iOrder < 0 || iOrder >= listPlayCutscene.Count)
            return null;

        return listPlayCutscene[iOrder];
    }

    /// <summary>
    /// Completion callback for a repeating sequence that is followed by a subtitle. It stops the
    /// sequence, turns off its audio listener and fades the screen in over one second. It then
    /// closes the cinematic UI, which calls SetUICutsceneInfo to show the subtitle.
    /// </summary>
    void UnActiveCutsceneWindow_forWait()
    {
        SequenceCutsceneManager.Instance.Stop();
        SequenceCutsceneManager.Instance.SetActive_CutsceneAudioListener(false);
        GameController.GetInstance().gameStageMgr.CombatMgr.GetCombatUIMgr().GetCutSceneUI().ScreenFade(ScreenFadeMode.FADE_IN, 1.0f);
        GameController.GetInstance().gameStageMgr.CombatMgr.GetCombatUIMgr().SetCinematicUI(false, false, 1.0f, SetUICutsceneInfo);
    }

    #endregion
}
