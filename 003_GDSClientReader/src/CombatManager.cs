/*
 * Sets up the combat joystick and combat UI on Awake, then serves as the entry point other game
 * code reaches through the static accessor. Most public methods forward straight to the
 * CombatUIManager loaded during Initialize. Start-of-combat paths show the UI root, then clear or
 * apply start buffs depending on the dungeon type. Cutscene mode saves the current BGM clip,
 * pauses the game and hides HUD, camera and SFX through a callback handed to the UI's cinematic
 * transition; leaving the mode reverses this and resumes play. Showing or hiding the UI root also
 * toggles the joystick, and hiding also clears player input.
 */
using UnityEngine;

public class CombatManager : MonoBehaviour
{
    /// <summary>
    /// Set in Awake to the most recently woken instance; stays null until a CombatManager has run
    /// Awake.
    /// </summary>
    private static CombatManager gInstance = null;
    /// <summary>
    /// Logs an error but still returns null when no instance exists, so callers that may run before
    /// Awake should check IsValid first.
    /// </summary>
    public static CombatManager GetInstance()
    {
        if (gInstance == null)
        {
            Debug.LogError("CombatManager is null");
        }
        return gInstance;
    }

    public static bool IsValid()
    {
        return (gInstance != null);
    }
    public CombatUIManager GetCombatUIMgr()
    {
        return _goCombatUI;
    }
    /// <summary>
    /// Filled lazily by EnableJoystic from the instantiated joystick prefab's children, then reused
    /// on later calls.
    /// </summary>
    public EasyJoystick Joystic { get; private set; }

    // Unity Function

    void Awake()
    {
        // Singleton assign 
        gInstance = this;

        // Runs in Awake, so the joystick and combat UI already exist by the time Start runs on
        // objects loaded with the scene.
        Initialize();
    }

    private void Initialize()
    {
        // Cheat state is reset each time a combat manager initializes.
        MonoSingleton<CheatManager>.instance.Reset();

        // Loads the joystick prefab from Resources and instantiates a fresh copy on every
        // Initialize.
        _goJoystic = Instantiate(Resources.Load<GameObject>("Program/gameJoystick")) as GameObject;

        // Parenting to this manager means the joystick is destroyed along with the combat object.
        _goJoystic.transform.parent = transform;

        // Combat UI
        _goCombatUI = MonoSingleton<UI_Manager>.instance.LoadCombatUI();
        // A null result only skips UI initialization here, and the forwarding methods below use
        // _goCombatUI directly, so they expect this load to have succeeded.
        if (_goCombatUI != null)
            _goCombatUI.Initialize();
    }

    // 게임 시작날때, 시작 버프 적용하는거 여기 넣으면 됌.
    public void CombatStart()
    {
        ActiveCombatUIRoot(true);
  
        _goCombatUI.CombatStart();

        // Duel stages switch the auto-skill start buff off instead of applying start buffs; every
        // other dungeon type goes through CheckStartBuff.
        switch (GameController.GetInstance().gameStageMgr.StageInfo.DungeonType)
        {
            case GDE_DungeonType.GDE_DungeonType_Duel:
                {
                    // Combat Start Buff
                    //No Buff Message 
                    PlayerData.gPlayerData.StartBuff_AutoSkill = false;
                }
                break;

            default:
                {
                    CheckStartBuff();
                }
                break;
        }
    }
    // 시작버프는 여러군데에서 사용하기 때문에 분리
    public void CombatStartDungeon(GDE_DungeonType type)
    {
        // Only time-attack dungeons are handled; any other type leaves both the UI and the buffs
        // untouched.
        switch (type)
        {
            case GDE_DungeonType.GDE_DungeonType_TimeAttack:
                {
                    ActiveCombatUIRoot(true);

                    _goCombatUI.CombatStart();

                    CheckStartBuff();
                }
                break;
        }
    }
    /// <summary>
    /// Auto combat starts if the auto-skill buff is set or Activate_AutoCombat is nonzero, unless
    /// auto combat is already running. The HP buff then boosts each class of the avatar unit.
    /// </summary>
    public void CheckStartBuff() 
    {
        //자동전투 버프
        if (PlayerData.gPlayerData.StartBuff_AutoSkill || PlayerData.gPlayerData.Activate_AutoCombat != 0)
        {
            //Start Auto Combat
            if (!MonoSingleton<AutoCombatManager>.instance.IsAutoCombat())
                MonoSingleton<UI_Manager>.instance.LoadCombatUI().StartAutoCombat(PlayerData.gPlayerData.Activate_AutoCombat);
        }

        //생명력 버프
        if (PlayerData.gPlayerData.StartBuff_IncHitPoint)
        {
            // 플레이어 클래스 영웅 체력 증가

            for (GDE_ClassType k = GDE_ClassType.GDE_Class_Striker; k < GDE_ClassType.GDE_Class_END; k++)
            {
                // Covers every class from Striker up to, but not including, END; a class with no
                // player, or whose status is not a PlayerStatus, is skipped.
                Player tPlayer = PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Avatar).GetPlayer(k);
                if (null != tPlayer)
                {
                    PlayerStatus tpStatus = tPlayer.GetStatus() as PlayerStatus;
                    if (tpStatus != null)
                    {
                        //KeepIHitDown -> 20% hp boost
                        float tAttrPoint = tpStatus.HP_Max * 0.2f;
                        // The bonus is 20% of the current max HP. For example, 500 max HP passes
                        // 100 as the first argument, and InitStatus then runs on the recalculated
                        // status.
                        tpStatus.RecalMainAbility(tAttrPoint, 0.0f, 0.0f);
                        tpStatus.InitStatus();
                    }
                }
            }
        }
    }

    // 구역이동시 Room 숫자를 단계별로 보여주기.
    public void EnterRoom(GDE_DungeonType type)
    {
        _goCombatUI.EnterRoom(type);
    }

    // ComboGuidance Sprite Animation 관리
    public void AddNewComboCompositeString_ComboGuidance(ComboDefineManager.ComboKeyType key_type)
    {
        _goCombatUI.AddNewComboCompositeString_ComboGuidance(key_type);
    }

    // ComboState에 따른 Sprite Animation 상태 변경
    public void ChangeComboGuidanceState(UI_ComboGuidanceSprite.SpriteState state)
    {
        _goCombatUI.ChangeComboGuidanceState(state);
    }

    // 전투결과 Combo
    public void AddNewCombatResult_ComboSuccess(int nKnockBackCount)
    {
        _goCombatUI.AddNewCombatResult_ComboSuccess(nKnockBackCount);
    }

    // 전투결과 Excution
    public void AddNewCombatResult_Excution(int nExcutionCount, bool bBoss)
    {
        _goCombatUI.AddNewCombatResult_Excution(nExcutionCount, bBoss);
    }

    //전투결과 AirStrike
    public void AddNewCombatResult_AirStrike(int nExcutionCount)
    {
        _goCombatUI.AddNewCombatResult_AirStrike(nExcutionCount);
    }

    /// <summary>
    /// The joystick is disabled even when no reconnect window is set.
    /// </summary>
    public void OpenReconnect()
    {
        EnableJoystic(false);

        if (null != _Reconnect)
        {
            _Reconnect.OpenWindow();
        }
    }

    /// <summary>
    /// Mirrors OpenReconnect: the joystick is re-enabled unconditionally, then the window is closed
    /// if present.
    /// </summary>
    public void CloseReconnect()
    {
        EnableJoystic(true);

        if (null != _Reconnect)
        {
            _Reconnect.CloseWindow();
        }
    }

    /// <summary>
    /// Unlike OpenReconnect, the joystick stays enabled when no error window is set.
    /// </summary>
    public void OpenServerResponseError()
    {
        if (null != _ServerResponse_Error)
        {
            EnableJoystic(false);

            _ServerResponse_Error.OpenWindow();
        }
    }

    /// <summary>
    /// Does nothing when the joystick object is missing or has no EasyJoystick child. Otherwise it
    /// caches the component, sets its enable flag and calls On_Manual with a zero vector.
    /// </summary>
    public void EnableJoystic(bool bEnable)
    {
        if (_goJoystic)
        {
            // 언제인가부터 조이스틱 클릭된 객체가 EasyJoystic으로 잡히질 않는다.
            if (Joystic == null)
            {
                Joystic = _goJoystic.GetComponentInChildren<EasyJoystick>();
                if (Joystic == null)
                {
                    return;
                }
            }

            Joystic.enable = bEnable;
            // On_Manual receives Vector3.zero after every toggle, whether enabling or disabling.
            Joystic.On_Manual(Vector3.zero);
        }
    }

    public void OpenCutscene(bool bOpen)
    {
        _goCombatUI.OpenCutscene(bOpen);
    }

    /// <summary>
    /// Entering saves the BGM clip, stops playback if it is playing and pauses the game before the
    /// transition. The matching CallBack_ handler is chained onto any caller callback, so the HUD
    /// work runs when SetCinematicUI invokes it.
    /// </summary>
    public void ActiveCutSceneMode(bool Active, bool ScreenFade, EventDelegate.Callback callBack)
    {
        if (Active)
        {
            Previous_clip = MonoSingleton<BGM_SoundManager>.instance.Clip;

            if (MonoSingleton<BGM_SoundManager>.instance.IsPlaying)
                MonoSingleton<BGM_SoundManager>.instance.Stop();

            GameController.GetInstance().GamePause();

            if (callBack == null)
                callBack = new EventDelegate.Callback(CallBack_ActiveCutSceneMode);
            else
                callBack += CallBack_ActiveCutSceneMode;
        }
        else
        {
            if(callBack == null)
                callBack = new EventDelegate.Callback(CallBack_UnActiveCutSceneMode);
            else
                callBack += CallBack_UnActiveCutSceneMode;
        }
       _goCombatUI.SetCinematicUI(Active, ScreenFade, 1.0f, callBack);
    }

    GameObject _BackgroundUI = null;
    GameObject _BackgroundUI_Texture = null;

    /// <summary>
    /// BGM clip captured on entering cutscene mode, so it can be replayed on exit.
    /// </summary>
    private AudioClip Previous_clip = null;

    /// <summary>
    /// Hides the combat UI root, close button, the active player's 3D UI and all monster UI, then
    /// disables the main camera, its AudioListener and SFX.
    /// </summary>
    public void CallBack_ActiveCutSceneMode()
    {
        ActiveCombatUIRoot(false);
        ShowCloseButton(false);

        PlayerController.GetInstance().GetActivePlayer().SetActive3DUI(false);

        MonsterManager.HideUIAllMonsters(true);

        GameController.GetInstance().gameStageMgr.mainCamera.targetCamera.Cam.enabled = false;
        GameController.GetInstance().gameStageMgr.mainCamera.targetCamera.Cam.GetComponent<AudioListener>().enabled = false;
        
        SoundManager.MuteSFX(true);
    }

    public void CallBack_UnActiveCutSceneMode()
    {
        // HUD and BGM are restored only while the stage is still running. Resuming play, the
        // camera and SFX below are restored in every case.
        if (GameController.GetInstance().gameStageMgr.CurStageState == StageManager.StageState.StageRunning)
        {
            ActiveCombatUIRoot(true);
            ShowCloseButton(true);

            PlayerController.GetInstance().GetActivePlayer().SetActive3DUI(true);

            MonsterManager.HideUIAllMonsters(false);

            // When BGM is disabled in local settings, the saved clip is dropped instead of
            // replayed.
            if (MonoSingleton<LocalDataManager>.instance.BGM_Enable_Get())
            {
                if (Previous_clip != null)
                {
                    Debug.Log(string.Format("CombatManager->CallBack_UnActiveCutSceneMode() : PlayBGM // ClipName is \"{0}\"", Previous_clip.name));
                    MonoSingleton<BGM_SoundManager>.instance.PlaySound_AfterCutScene(Previous_clip);
                }
            }
            else
            {
                Previous_clip = null;
            }
        }

        GameController.GetInstance().GamePlay();

        GameController.GetInstance().gameStageMgr.mainCamera.targetCamera.Cam.enabled = true;
        GameController.GetInstance().gameStageMgr.mainCamera.targetCamera.Cam.GetComponent<AudioListener>().enabled = true;

        // SFX are unmuted only if the local setting allows them, so a player's mute choice
        // survives the cutscene.
        if (MonoSingleton<LocalDataManager>.instance.SFX_Enable_Get())
            SoundManager.MuteSFX(false);

        // Any combo guide window left open is closed when the cutscene ends.
        if (GetCombatUIMgr().GetCombatUI().ComboList.ComboGuidWindow.activeSelf == true)
            GetCombatUIMgr().GetCombatUI().ComboList.ComboGuidWindow.SetActive(false);
    }
   
    /// <summary>
    /// Hiding the root here also disables the joystick and clears input before the result screen is
    /// set.
    /// </summary>
    public void SetStageResult(bool bStageClear)
    {
        ActiveCombatUIRoot(false);

        _goCombatUI.SetStageResult(bStageClear);
    }

    public void ReChoice_Gotcha()
    {
        _goCombatUI.ReChoice_Gotcha();
    }

    // Stage Result Button Click Event

    public void ShowPickUpItem()
    {
        _goCombatUI.ShowPickUpItem();
    }
    public void ShowStageReward()
    {
        _goCombatUI.ShowStageReward();
    }
    public void ShowStageSpecialReward()
    {
        _goCombatUI.ShowStageSpecialReward();
    }
    public void ShowPvPReward(bool bSuccess)
    {
        _goCombatUI.ShowPvPReward(bSuccess);
    }

    public void ShowIFCReward()
    {
        _goCombatUI.ShowIFCReward();
    }

    public void ShowRaidReward()
    {
        _goCombatUI.ShowRaidReward();
    }

    // 회복키트사용후 Active state로 변환
    public void CombatRecovery()
    {
        // Showing the root re-enables the joystick before the UI runs its own recovery step.
        ActiveCombatUIRoot(true);

        _goCombatUI.CombatRecovery();

    }

    // Combat 내부에서 다이아몬드 구매창 띄우기
    public void CombatBuyGem()
    {
        _goCombatUI.CombatBuyGem();
    }

    // UI 닫을때는 스킬 쿨 도는거 멈추도록.
    public void ShowCloseDialog(bool bShow)
    {
        _goCombatUI.ShowCloseDialog(bShow);
    }

    public bool IsShowCloseDialog()
    {
        return _goCombatUI.IsShowCloseDialog();
    }

    public void ShowCloseButton(bool bShow)
    {
        _goCombatUI.ShowCloseButton(bShow);
    }

    // UI 컨트롤시 ActiveCombatUIRoot을 호출 할 필요는 없음.
    // CombatUI중 하위 UI가 많을 때 Root를 껏다켰다 하는 용도.
    public void ActiveCombatUIRoot(bool bActive = false)
    {
        // Called with no argument, this hides the root. The joystick follows bActive even if the
        // UI manager is missing, and hiding also clears input.
        if (_goCombatUI)
        {
            _goCombatUI.ActiveCombatUIRoot(bActive);
        }

        EnableJoystic(bActive);

        if(bActive == false)
        {
            CleatInputState();
        }
    }

    // WaveKill같은 임시테스트에서.
    public void ActiveCombatUIRootWithoutJoyStick(bool bActive)
    {
        // Same as ActiveCombatUIRoot but leaves the joystick's enabled state unchanged.
        if (_goCombatUI)
        {
            _goCombatUI.ActiveCombatUIRoot(bActive);
        }

        if (bActive == false)
        {
            CleatInputState();
        }
    }

    /// <summary>
    /// Forwards only when a GameController exists, so hiding the UI does not require a controller.
    /// </summary>
    private void CleatInputState()
    {
        //playering 조작 플레이어에게 끄라고.
        if (GameController.IsValid())
        {
            GameController.GetInstance().ClearInputState();
        }
    }

    public void SetStageBoss(MonsterAI boss, bool died)
    {
        _goCombatUI.SetStageBoss(boss, died);
    }

    public void EnableBossFrame()
    {
        _goCombatUI.EnableBossFrame();
    }

    // 컷씬 끝나고 처리 될 이벤트 ( event function ... )
    public void EndCutscene(UI_CutsceneSubtitle.ECUTSCENE_TRIGGER_TYPE type, int param)
    {
        _goCombatUI.EndCutscene(type, param);
    }

    public void EventCutsceneTrigger(int iTriggerId)
    {
        _goCombatUI.EventCutsceneTrigger(iTriggerId);
    }

    public void GameFinishCutsceneTrigger()
    {
        _goCombatUI.GameFinishCutsceneTrigger();
    }

    // 재화 버블텍스트

    public void MakeBubbleText_Gold(int gold, Vector3 vWorldPos)
    {
        _goCombatUI.MakeBubbleText_Gold(gold, vWorldPos);
    }

    public void InitWarningState()
    {
        _goCombatUI.InitWarningState();
    }



    /// <summary>
    /// Combat UI manager returned by UI_Manager in Initialize; the forwarding methods act on it.
    /// </summary>
    CombatUIManager _goCombatUI = null;
    /// <summary>
    /// Instantiated joystick prefab; EnableJoystic looks up the EasyJoystick component beneath it.
    /// </summary>
    GameObject _goJoystic = null;

    // Reconnect
    UI_Combat_Reconnect _Reconnect = null;

    UI_ServerResponse_Error _ServerResponse_Error = null;

    GDE_ClassType _CurrentPlayerClass;

    bool _bWaitStageClearForCutScene = false;
}
