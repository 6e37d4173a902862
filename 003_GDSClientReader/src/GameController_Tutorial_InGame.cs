/*
 * Runs the in-game tutorial. At game start the controller builds a local player profile and enters
 * a fixed stage. It then drives one tutorial step object at a time: cutscene subtitle triggers
 * call OnTrigger, which completes the current step and builds the next, either the start step or a
 * class looked up by name from the trigger number. Every frame, Update ticks the player and then
 * the current step. Each step is a small state machine that waits while a cutscene or cine view is
 * showing, pauses the game for text bubbles and resumes from the bubble callbacks, and calls
 * ClearStep once its spawner trigger reports all kills done. The step classes share the controller
 * and the step id through static fields on their base class.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Game controller for the tutorial scene; it overrides start-up, the per-frame update and the exit
/// to the lobby.
/// </summary>
public class TutorialController_InGame : GameController
{
    /// <summary>
    /// Assigned in the inspector; steps reach it through GetTutoUI, and InitTutorial hands its
    /// transform to the combat UI manager.
    /// </summary>
    [SerializeField]
    UI_Tutorial_InGame tutoInGameUI;

    /// <summary>
    /// The single active step, or null when none is running; isDoneCrrStep treats null as done.
    /// </summary>
    IntroTutoStepBase crrTutorialStep = null;

    /// <summary>
    /// Message type forwarded to the current step's CatchMsg by SendMsg_ForTutoStep; only NONE is
    /// defined.
    /// </summary>
    public enum TutoMsg
    {
        NONE = 0,
    }

    //=========================================================================
    #region :::::: ! 기본 Update Func !::::::
    protected override void Update()
    {
        // The player is updated before the step, so a step's checks of LastStateAnimation or the
        // state machine see this frame's player state.
        if(PlayerController.gInstance != null)
            PlayerController.gInstance.Update();
        Update_TutorialStep();
    }

    #endregion // OF 기본 Update Func
    //=========================================================================


    //================================================================//
    #region ::::::::::::::::::::: New Game Player Data Create Func
    //================================================================//
    protected override void PrepareGameStart()
    {
        Debug.Log("-------------------- Make Fake PlayerData for Tutorial ------------------");
        // Test mode is switched off before the fake profile is built, since CreateFakePlayerData
        // reads Test_Class and Test_Lv.
        LevelTestMode = false;
        CreateFakePlayerData();

        //상태이상 초기화
        MonoSingleton<CollisionManager>.instance.Reset();
        InitGameSound();

        // Initialize (overridden below) sets GameController.gInstance to this controller, which
        // IntroTutoStepBase.Init later casts back to reach the tutorial controller.
        Initialize();
        timeleft = updateInterval;

        InitPools();
        InitIndicatior();

        // The cheat ability boost is applied only when the cheat manager reports that it should
        // be.
        if (MonoSingleton<CheatManager>.instance.IsApplyCheatAbilityPower())
        {
            MonoSingleton<CheatManager>.instance.ApplyPlayerAbilityPower();
        }

        // Keeps the device screen awake for the whole tutorial.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    
    /// <summary>
    /// Fills PlayerData.gPlayerData locally with no server: account info, two currencies, three
    /// characters, six items and 27 active skills.
    /// </summary>
    protected override void CreateFakePlayerData()
    {
        // Creates the global profile that every later call in this method writes into; the main
        // character id comes from Test_Class cast to int.
        PlayerData.CreatePlayerData(new NetworkData.PlayerInfo
        {
            AccountName = string.Empty,
            Battery = 5,
            MainCharacterID = (int)Test_Class
        });

        // Fixed gold and gem balances for the tutorial profile.
        PlayerData.gPlayerData.SetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold, 13500000);
        PlayerData.gPlayerData.SetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem, 100000);

        //캐릭터 준비
        List<NetworkData.CharacterInfo> Clist = new List<NetworkData.CharacterInfo>();
        NetworkData.CharacterInfo info1 = new NetworkData.CharacterInfo();
        info1.Serial = 13592003;
        info1.CharacterID = 1;
        // Exp is one point short of what GetPlayerReqExp returns for Test_Lv; if it returned 1000,
        // Exp would be 999. All three characters use the same value.
        info1.Exp = GameDB.GetInstance().GetPlayerReqExp(Test_Lv) - 1;
        NetworkData.CharacterInfo info2 = new NetworkData.CharacterInfo();
        info2.Serial = 13592004;
        info2.CharacterID = 2;
        info2.Exp = GameDB.GetInstance().GetPlayerReqExp(Test_Lv) - 1;
        NetworkData.CharacterInfo info3 = new NetworkData.CharacterInfo();
        info3.Serial = 13592005;
        info3.CharacterID = 3;
        info3.Exp = GameDB.GetInstance().GetPlayerReqExp(Test_Lv) - 1;
        Clist.Add(info1);
        Clist.Add(info2);
        Clist.Add(info3);
        // All three characters are pushed together as one list.
        PlayerData.gPlayerData.CharacterSlot_PushAll(Clist);
        

        //아이템 추가
        List<GDS_ClientDefine.GDS_Item> itemId = new List<GDS_ClientDefine.GDS_Item> {
            GameDB.GetInstance().FindItem(30041),
            GameDB.GetInstance().FindItem(31041),
            GameDB.GetInstance().FindItem(35041),
            GameDB.GetInstance().FindItem(36041),
            GameDB.GetInstance().FindItem(32041),
            GameDB.GetInstance().FindItem(37041),
        };

        // Each FindItem result must resolve to an item, because its ID, Req_Class and OptionID are
        // read directly in the loop.
        for (int i = 0; i < itemId.Count; i++)
        {
            NetworkData.ItemInfo iteminfo = new NetworkData.ItemInfo();
            // Serials grow in steps of 1000 per item, so the six items get 0, 1000, 2000, 3000,
            // 4000 and 5000.
            iteminfo.Serial = (ulong)i * 1000;
            iteminfo.itemTypeID = itemId[i].ID;
            // Each item is owned by the character id equal to its required class.
            iteminfo.OwnerCharacterID = (int)itemId[i].Req_Class;
            iteminfo.LevelUpExp = 0;
            iteminfo.StackCount = 0;
            GDS_ClientDefine.GDS_ItemOption data = GameDB.GetInstance().Find_MainAvil(itemId[i].OptionID);
            iteminfo.mainAvil.avilType = data.MainOption;            
            // The main value is randomised within per-mille bounds around MainValue. For example,
            // MainValue 200, RangeMin 100 and RangeMax 50 give a range of 200*900*0.001 = 180 to
            // 200*1050*0.001 = 210; the float result is then truncated to an int.
            iteminfo.mainAvil.value = (int)UnityEngine.Random.Range(
                data.MainValue * (1000 - data.MainValueRangeMin) * 0.001f
                , data.MainValue * (1000 + data.MainValueRangeMax) * 0.001f);
            // Every item gets the same single sub option, RegenSecST with value 1000.
            NetworkData.ItemInfo.Sub_Avil newAvil = new NetworkData.ItemInfo.Sub_Avil()
            {
                avilType = GDE_ItemSubOption.GDE_ItemSubOption_RegenSecST,
                value = 1000f,
            };
            iteminfo.subAvils = new NetworkData.ItemInfo.Sub_Avil[]
            {
                newAvil,
            };
            PlayerData.gPlayerData.Inven_AddItem(iteminfo, false);
        }

        //스킬 추가
        for (int i = 1; i <= 27; i++)
        {
            // Adds one skill for each GDE_SK_Active value cast from 1 through 27, each with a
            // fresh serial from GenFakeItemSerial.
            PlayerData.gPlayerData.Skill_AddCharacterActiveSkill(
                PlayerData.gPlayerData.GenFakeItemSerial()
                , (GDE_SK_Active)i
                , 1);
        }

    }

    #endregion // OF New Game Player Data Create Func
    //================================================================//


    //================================================================//
    #region ::::::::::::::::::::: Tutorial Func !
    //================================================================//

    protected override void Initialize()
    {
        //---- Fader Setting--------------
        GameController.gInstance = this;
        // Creates a new GameObject carrying a ScreenFader component and keeps that component as
        // the game's fader.
        gameScreenFader = new GameObject("ScreenFader", typeof(ScreenFader)).GetComponent<ScreenFader>();

        gameStageMgr = new StageManager();
        // The stage manager created here is what the steps later query through GetMobSpawner to
        // find the trigger matching StepID.
        gameStageMgr.EnterStage(10000, GDE_StageMode.GDE_StageMode_Easy);
        

        InitTutorial();
    }

    public override void GoToLobbyByMenu()
    {
        // The tutorial is marked as played before the scene changes.
        MonoSingleton<LocalDataManager>.instance.TutoInGameIsPlayed_Set(true);

        // 튜토리얼 완료 로그
        if (MonoSingleton<ZENNOBEX_Mist>.instance != null)
        {
            // The end-of-tutorial log is sent only when that singleton instance exists.
            MonoSingleton<ZENNOBEX_Mist>.instance.Log_TutorialEnd();
        }
        if (crrTutorialStep != null)
        {
            // Completing the step lets it undo its own setup, such as the joystick event handlers
            // of IntroTutoStep_Start, before the scene is left.
            crrTutorialStep.Complate();
            crrTutorialStep = null;
        }

        SoundManager.Mute(true);
        SoundManager.StopSFX();

        // Drops the fabricated profile so the tutorial's player data is not carried into the
        // lobby.
        PlayerData.gPlayerData = null;

        // The loading screen is forced on before the lobby scene load starts.
        MonoSingleton<UI_Manager>.instance.SetForceLoadingRandom();
        MonoSingleton<SceneLoadManager>.instance.SceneLoad(ESceneLoadType.Lobby);
    }
    #endregion // OF Tutorial Func
    //================================================================//



    public UI_Tutorial_InGame GetTutoUI()
    {
        return tutoInGameUI;
    }

    //튜토리얼 UI 초기화~
    void InitTutorial()
    {
        // Adds the tutorial UI's transform to the combat UI manager.
        CombatManager.GetInstance().GetCombatUIMgr().AddUI(tutoInGameUI.transform);
    }

    //컷씬 자막 이벤트에서 호출, 튜토리얼 단계 넘김
    public void OnTrigger(UI_CutsceneSubtitle.ECUTSCENE_TRIGGER_TYPE _eventType, int Trigger = -1)
    {
        // Ends the previous step without blanking its step text, so the old message stays visible
        // until the new step writes its own.
        ClearStep(false);

        switch (_eventType)
        {
            case UI_CutsceneSubtitle.ECUTSCENE_TRIGGER_TYPE.ECTT_START:
                crrTutorialStep = new IntroTutoStep_Start();
                break;
            // No new step is created for END, so crrTutorialStep stays null after the ClearStep
            // above and no step runs.
            case UI_CutsceneSubtitle.ECUTSCENE_TRIGGER_TYPE.ECTT_END:
                break;
            case UI_CutsceneSubtitle.ECUTSCENE_TRIGGER_TYPE.ECTT_EVENT:
                // The step class is found by name: Trigger 2 looks up IntroTutoStep_2. If no such
                // type is found, for example with the default Trigger of -1, t is null and no step
                // is created.
                System.Type t = System.Type.GetType(string.Format("IntroTutoStep_{0}", Trigger));
                if (t != null)
                {
                    // The as cast gives null for a type that does not derive from
                    // IntroTutoStepBase, so no step starts in that case either.
                    crrTutorialStep = System.Activator.CreateInstance(t) as IntroTutoStepBase;
                }
                break;             
        }        

        if(crrTutorialStep != null)
        {
            // Trigger becomes the step's StepID; for START it is whatever the caller passed, -1 by
            // default.
            crrTutorialStep.Init(Trigger);            
        }
    }

    /// <summary>
    /// Does nothing when no step is active. Passing false keeps the current step text; both focus
    /// markers are hidden either way.
    /// </summary>
    public void ClearStep(bool bClearMsg = true)
    {
        if (crrTutorialStep != null)
        {
            crrTutorialStep.Complate();
            
            if (bClearMsg)
            {
                tutoInGameUI.ChangeStep(string.Empty);
            }
            
            tutoInGameUI.Active_Focus(false, Vector3.zero);
            tutoInGameUI.Active_Focus_Swipe(false, Vector3.zero);

            crrTutorialStep = null;            
        }
    }

    // 튜토리얼UI 조작 함수
	public void SendMsg_ForTutoStep(TutoMsg msg)
	{
        // Messages are dropped when no step is active.
        if(crrTutorialStep != null)
            crrTutorialStep.CatchMsg(msg);
	}

    //컷씬 끝날때까지 Ready로 고정되고, 끝나면 시작함.
    public void Update_TutorialStep()
    {
        // Called from Update every frame; the step's own Update decides whether anything advances.
        if (crrTutorialStep != null)
        {
            crrTutorialStep.Update();            
        }
    }

    public bool isDoneCrrStep()
    {
        if (crrTutorialStep == null)
            return true;

        return crrTutorialStep.isDone();
    }    
}

/// <summary>
/// Base class for tutorial steps. Subclasses call base.Init and base.Update first, then run their
/// own state machine.
/// </summary>
public abstract class IntroTutoStepBase
{
    /// <summary>
    /// Static, so a single value is shared by all step instances; each Init overwrites it, and the
    /// Done states use it to find their spawner trigger.
    /// </summary>
    protected static int StepID = -1;

    /// <summary>
    /// Filled on the first Init and reused afterwards; it stays null if the current GameController
    /// is not a TutorialController_InGame.
    /// </summary>
    protected static TutorialController_InGame tutoController;

    public virtual void Init(int _stepID)
    {
        if (tutoController == null)
            tutoController = GameController.GetInstance() as TutorialController_InGame;

        StepID = _stepID;
    }
    /// <summary>
    /// Returns false while a cutscene or cine view is showing; every subclass returns at once in
    /// that case, so no step state changes during cutscenes.
    /// </summary>
    public virtual bool Update()
    {
        if(CombatManager.GetInstance().GetCombatUIMgr().IsShowCutScene()
            || CombatManager.GetInstance().GetCombatUIMgr().IsActiveCineView())
            return false;

        return true;
    }
    public virtual void Complate() {}

    public virtual void CatchMsg(TutorialController_InGame.TutoMsg msg) { }

    public abstract bool isDone();

    /// <summary>
    /// Returns true only when an active player exists and its current state is Stand or Run; every
    /// other state, or no player, gives false.
    /// </summary>
    protected bool Check_PlayerStateisIdleOrStand()
    {
		Player player = PlayerController.GetInstance().GetActivePlayer();
        if (player == null)
            return false;

        switch (player.StateMachine.CurrentStateID)
        {
            case StateID.eStateID_Player_Stand:
            case StateID.eStateID_Player_Run:
                return true;
            default:
                return false;
        }
    }
}

/// <summary>
/// First step: it hides the game buttons and the combo list, shows the first message with its
/// voice, and shows a swipe hint on the joystick side that hides while the stick moves.
/// </summary>
public class IntroTutoStep_Start : IntroTutoStepBase
{
    private enum State
    {
        Start = 0,
        Done,
    }

    private string StepText_1;
    private State StepCnt;

	public IntroTutoStep_Start() : base() { }

    // 최초 Set할 Step에 진입
    public override void Init(int _stepID)
    {
        base.Init(_stepID);

        StepText_1 = Localization.Get("TUTORIAL_1");
        StepCnt = State.Start;
    }

    public override bool Update()
    {
        if (!base.Update()) return false;

        switch (StepCnt)
        {
            case State.Start:
                // Passing int.MaxValue as the mask sets every bit below the sign bit, so every
                // button flag in it is switched off.
                CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().SetActive_GameBtns(int.MaxValue,false);
                CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().ComboList.gameObject.SetActive(false);

                tutoController.GetTutoUI().ChangeStep(StepText_1);
                tutoController.GetTutoUI().ShotVoice("TUTORIAL_1");

                // The step moves to Done before the handlers are added, and Done does nothing, so
                // this setup runs once per instance.
                StepCnt = State.Done;
                
                // Shows the hint right away; after that the two handlers hide it while the stick
                // moves and show it again when movement ends.
                ActiveJoyStickEffect(null);
                // These are static events, so the handlers stay attached until Complate removes
                // them.
                EasyJoystick.On_JoystickMove += UnActiveJoyStickEffect;
                EasyJoystick.On_JoystickMoveEnd += ActiveJoyStickEffect;

                break;
            case State.Done:
                break;
        }        

        return true;
    }

    /// <summary>
    /// Hides the hint and removes both joystick handlers. It is reached through ClearStep,
    /// OnTrigger and GoToLobbyByMenu.
    /// </summary>
    public override void Complate()
    {
        base.Complate();
        UnActiveJoyStickEffect(null);
        EasyJoystick.On_JoystickMove -= UnActiveJoyStickEffect;
        EasyJoystick.On_JoystickMoveEnd -= ActiveJoyStickEffect;

    }

    /// <summary>
    /// Always true, so isDoneCrrStep reports done as soon as this step exists.
    /// </summary>
    public override bool isDone() { return true; }

    void ActiveJoyStickEffect(MovingJoystick move)
    {
        // Nothing is shown while the tutorial UI's parent is still the controller's own transform.
        if (tutoController == null || tutoController.GetTutoUI() == null 
            || tutoController.GetTutoUI().transform.parent == tutoController.transform)
            return;

        UIRoot root = tutoController.GetTutoUI().GetComponentInParent<UIRoot>();
        if (root != null)
        {
            // The root height is derived from the screen aspect at the root's manual width. With
            // manualWidth 1280 on a 1920x1080 screen, the height is ceil(1080*1280/1920) = 720, so
            // the hint sits at (-320, -180), a quarter of the root size left of and below the
            // origin.
            Vector2 rootScreen = new Vector2(root.manualWidth, Mathf.Ceil((float)Screen.height * (float)root.manualWidth / Screen.width));
            tutoController.GetTutoUI().Active_Focus_Swipe(true, new Vector3(-rootScreen.x * 0.25f, -rootScreen.y * 0.25f));
        }
    }

    void UnActiveJoyStickEffect(MovingJoystick move)
    {
        if (tutoController == null || tutoController.GetTutoUI() == null)
            return;

        tutoController.GetTutoUI().Active_Focus_Swipe(false, Vector3.zero);
    }
}

/// <summary>
/// Teaches a normal attack and then an execution. Start leads to Atk_Normal; the first downed enemy
/// triggers two paused bubbles (Show_EnemyDownDesc, Show_ExcDesc); then Active_Exc, Atk_Exc and
/// Done follow.
/// </summary>
public class IntroTutoStep_1 : IntroTutoStepBase
{
    public enum State
    {
        Start=0,

        Atk_Normal,

        Show_EnemyDownDesc,
        Show_ExcDesc,
        wait_Desc,
        Active_Exc,

        Atk_Exc,

        Done,
    }
    
    /// <summary>
    /// Current state; isDone is true once it reaches Done.
    /// </summary>
    public State StepCnt;

    private string StepText_AtkNormal;
    private string StepText_AtkExecution;
    private string StepText_Done;

    private string BubbleText_EnemyDownDesc;
    private string BubbleText_ExcDesc;

    /// <summary>
    /// Set when the execution bubble is shown, so enemies downed later skip the bubbles and go
    /// straight to Active_Exc.
    /// </summary>
    private bool ShowTextBubble;
    private float DelayShowTextBubble;

	public IntroTutoStep_1(): base() { }

    public override void Init(int _stepID)
    {
        base.Init(_stepID);

        StepText_AtkNormal = Localization.Get("TUTORIAL_2");
        StepText_AtkExecution = Localization.Get("TUTORIAL_3");
        StepText_Done = Localization.Get("TUTORIAL_0");

        BubbleText_EnemyDownDesc = Localization.Get("TUTORIAL_57");
        BubbleText_ExcDesc = Localization.Get("TUTORIAL_51");
        

        StepCnt = State.Start;
        ShowTextBubble = false;
    }

    public override bool Update()
    {
        if (!base.Update()) return false;
        
        switch (StepCnt)
        {
            case State.Start:
                tutoController.GetTutoUI().ChangeStep(StepText_AtkNormal);
                tutoController.GetTutoUI().ShotVoice("TUTORIAL_2");
                StepCnt = State.Atk_Normal;
                // X and Y are enabled, but Y is locked just below; IntroTutoStep_2 unlocks it.
                CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().SetActive_GameBtns((int)(CombatUI.GameBtns.X | CombatUI.GameBtns.Y), true);
                UnityEngine.GameObject yBtn = CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().GetGameBtnGameObject(CombatUI.GameBtns.Y);
                yBtn.GetComponent<UI_ComboButton>().LockButton(true);
                IntroTutoStepBase.tutoController.GetTutoUI().Active_Focus(false, Vector3.zero);
                Vector3 Btn_X_Pos = CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().GetGameBtnPixelPos(CombatUI.GameBtns.X);
                // A fixed pixel nudge on the X button position; IntroTutoStep_2 applies the same
                // nudge when it focuses X.
                Btn_X_Pos.x -= 3.5f;
                Btn_X_Pos.y -= 4.5f;
                IntroTutoStepBase.tutoController.GetTutoUI().Active_Focus(true, Btn_X_Pos);
                break;
            case State.Atk_Normal:
                // Waits until at least one enemy is waiting to be executed.
                if (IntroTutoStepBase.tutoController.gameStatDataManager.ExecutionWaitMobCount > 0)
                {
                    if (ShowTextBubble)
                    {
                        StepCnt = State.Active_Exc;
                    }
                    else
                    {
                        StepCnt = State.Show_EnemyDownDesc;
                    }
                    
                }
                break;

            // Looks for the first monster that is in KnockDown_Hold and waiting for execution, to
            // anchor the bubble on it. If none is found, the state returns to Atk_Normal and the
            // check repeats on the next frame.
            case State.Show_EnemyDownDesc:
                if (!ShowTextBubble)
                {
                    CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().SetActive_GameBtns((int)CombatUI.GameBtns.Exec, true);
                    tutoController.GetTutoUI().Active_Focus(false, Vector3.zero);
                    tutoController.GetTutoUI().Active_Focus(true, CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().GetGameBtnPixelPos(CombatUI.GameBtns.Exec));
                    System.Collections.Generic.List<Beatable> list = new System.Collections.Generic.List<Beatable>();
                    BeatableManager.GetInstance().GetTargetsGathering(BeatableType.Beatable_Monster, ref list);
                    Transform MonsterToShowUI = null;
                    for (int i = 0; i < list.Count; ++i)
                    {
                        MonsterAI aliveObj = list[i] as MonsterAI;
                        if (null != aliveObj && aliveObj.StateMachine.CurrentStateID == StateID.eStateID_Monster_KnockDown_Hold && aliveObj.IsExecutionWait())
                        {
                            MonsterToShowUI = aliveObj.transform;
                            break;
                        }
                    }

                    if (MonsterToShowUI != null)
                    {
                        StepCnt = State.wait_Desc;
                        // The game stays paused from here until RestartForEndExcDescBubble calls
                        // GamePlay; the ExcDesc bubble runs during that pause.
                        tutoController.GamePause();
                        // Clears the step text while the bubble is shown.
                        IntroTutoStepBase.tutoController.GetTutoUI().ChangeStep(null);
                        // When this bubble closes, RestartForEndEnemyDownBubble moves the step to
                        // Show_ExcDesc.
                        tutoController.GetTutoUI().ShowTextBubble(BubbleText_EnemyDownDesc, MonsterToShowUI, RestartForEndEnemyDownBubble);
                    }
                    else
                    {
                        StepCnt = State.Atk_Normal;
                    }                    
                }
                else
                {
                    StepCnt = State.Active_Exc;
                }
                break;

            case State.Show_ExcDesc:

                if (!ShowTextBubble)
                {
                    // The flag is set before the bubble opens, so this description is shown at
                    // most once per step instance.
                    ShowTextBubble = true;
                    StepCnt = State.wait_Desc;
                    tutoController.GetTutoUI().ShowTextBubble(BubbleText_ExcDesc, CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().GetGameBtnPixelPos(CombatUI.GameBtns.Exec), RestartForEndExcDescBubble);
                }
                else
                {
                    StepCnt = State.Atk_Normal;
                }
                break;
            case State.Active_Exc:
                tutoController.GetTutoUI().ChangeStep(StepText_AtkExecution);
                tutoController.GetTutoUI().ShotVoice("TUTORIAL_3");
                tutoController.GetTutoUI().Active_Focus(false, Vector3.zero);
                tutoController.GetTutoUI().Active_Focus(true, CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().GetGameBtnPixelPos(CombatUI.GameBtns.Exec));
                StepCnt = State.Atk_Exc;
                break;
            // Done is reached when the last finished animation is one of the execution animations.
            case State.Atk_Exc:
                switch(PlayerController.GetInstance().GetActivePlayer().LastStateAnimation)
                {
                    case "str_skill_execution_1":
                    case "str_skill_execution_2":
                    case "gig_skill_execution":
                    case "dug_skill_execution":
                        StepCnt = State.Done;
                        tutoController.GetTutoUI().ChangeStep(StepText_Done);
                        tutoController.GetTutoUI().ShotVoice("TUTORIAL_0");
                        tutoController.GetTutoUI().Active_Focus(false, Vector3.zero);
                        break;
                    default:
                        switch(PlayerController.GetInstance().GetActivePlayer().CurrStateAnimation)
                        {
                            case "str_skill_execution_1":
                            case "str_skill_execution_2":
                            case "gig_skill_execution":
                            case "dug_skill_execution":
                                break;
                            default:
                                // If no execution is playing and no enemy is waiting any more, for
                                // example because the downed enemy got up, the step restarts at
                                // Start, which re-enables the buttons and refocuses X.
                                if(IntroTutoStepBase.tutoController.gameStatDataManager.ExecutionWaitMobCount <=0)
                                    StepCnt = State.Start;
                                break;
                        }
                        break;
                }
                break;
            case State.Done:
                // Waits until the spawner trigger whose id equals StepID reports all its kills
                // done, then clears the step and its text.
                if (IntroTutoStepBase.tutoController.gameStageMgr.GetMobSpawner().GetTriggerByID(IntroTutoStepBase.StepID).IsKillDone())
                {
                    IntroTutoStepBase.tutoController.ClearStep(true);
                }
                break;
        }

        return true;
    }

    public override bool isDone() { return StepCnt == State.Done; }

    /// <summary>
    /// Bubble callback: moves to the execution description while the game stays paused.
    /// </summary>
    public void RestartForEndEnemyDownBubble()
    {
        StepCnt = State.Show_ExcDesc;
    }
    public void RestartForEndExcDescBubble()
    {
        // Bubble callback: resumes the game paused in Show_EnemyDownDesc and points the player at
        // the Exec button.
        tutoController.GamePlay();
        StepCnt = State.Active_Exc;
    }
}

/// <summary>
/// Teaches three combos in order. A paused bubble over the combo list and one between X and Y come
/// first; then each combo is shown until the player finishes a matching animation.
/// </summary>
public class IntroTutoStep_2 : IntroTutoStepBase
{
    public enum State
    {
        Start = 0,
        Show_ComboDesc,
        Show_ComboBtnDesc,
        Wait_ComboDesc,

        Active_Combo,
        Atk_Combo,

        Done,
    }

    public State StepCnt;

    private string StepText_Combo;
    private string StepText_Done;

    private string BubbleText_ComboDesc;
    private string BubbleText_ComboBtnDesc;

    /// <summary>
    /// ComboIdx indexes ComboNames and ComboAnimNames together. Each ComboAnimNames row lists that
    /// combo's animation for each character prefix, so any character's version counts.
    /// </summary>
    private int ComboIdx;
    private string[] ComboNames;
	private string[][] ComboAnimNames;


    public IntroTutoStep_2(): base() { }

    public override void Init(int _stepID)
    {
        base.Init(_stepID);

        StepText_Combo = Localization.Get("TUTORIAL_27");        
        StepText_Done = Localization.Get("TUTORIAL_0");

        BubbleText_ComboDesc = Localization.Get("TUTORIAL_52");
        BubbleText_ComboBtnDesc = Localization.Get("TUTORIAL_58");

        // 콤보 배열체를 만들어보자~
        ComboIdx = 0;
        ComboNames = new string[] { "xy", "xyy", "xxxy" };
		ComboAnimNames = new string[3][] {
			new string[] { 
				"str_combo_XY"
				, "gig_combo_XY"
				, "dug_combo_XY"  }
			,new string[] { 
				"str_combo_XYY"
				, "gig_combo_XYY"
				, "dug_combo_XYY"  }
			,new string[] { 
				"str_combo_XXXY"
				, "gig_combo_XXXY"
				, "dug_combo_XXXY"  }
		};

        StepCnt = State.Start;
    }
    public override bool Update()
    {
        if (!base.Update()) return false;

        switch (StepCnt)
        {
            case State.Start:
                StepCnt = State.Show_ComboDesc;
                break;
            case State.Show_ComboDesc:
                // The description waits until the player is standing or running, so the pause does
                // not interrupt another action.
                if (!Check_PlayerStateisIdleOrStand())
                {
                    return false;
                }

                StepCnt = State.Wait_ComboDesc;
                IntroTutoStepBase.tutoController.GamePause();
                IntroTutoStepBase.tutoController.GetTutoUI().ChangeStep(null);

                CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().ComboList.gameObject.SetActive(true);
                Vector3 moveUIInPixel = CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().ComboList.transform.position;
                // InverseTransformVector treats the world position as a direction: it applies the
                // root's inverse rotation and scale but not its position. The bubble is then moved
                // 120 units to the right.
                moveUIInPixel = IntroTutoStepBase.tutoController.GetTutoUI().GetComponentInParent<UIRoot>().transform.InverseTransformVector(moveUIInPixel);
                moveUIInPixel.x += 120;
                IntroTutoStepBase.tutoController.GetTutoUI().ShowTextBubble(BubbleText_ComboDesc, moveUIInPixel, RestartForEndComboDesc);                
                break;

            case State.Show_ComboBtnDesc:
                StepCnt = State.Wait_ComboDesc;
                tutoController.GetTutoUI().ChangeStep(null);
                CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().SetActive_GameBtns((int)CombatUI.GameBtns.Y, true);
                Vector3 Btn_X_Pos = CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().GetGameBtnPixelPos(CombatUI.GameBtns.X);
                Vector3 Btn_Y_Pos = CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().GetGameBtnPixelPos(CombatUI.GameBtns.Y);
                // The bubble sits midway between the X and Y buttons: X at (100, 50) and Y at
                // (200, 90) give (150, 70).
                Vector3 Btn_xyPos = (Btn_X_Pos + Btn_Y_Pos) * 0.5f;
                UnityEngine.GameObject yBtn = CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().GetGameBtnGameObject(CombatUI.GameBtns.Y);
                // Unlocks the Y button that IntroTutoStep_1 locked.
                yBtn.GetComponent<UI_ComboButton>().LockButton(false);
                tutoController.GetTutoUI().ChangeStep(null);
                tutoController.GetTutoUI().ShowTextBubble(BubbleText_ComboBtnDesc, Btn_xyPos, RestartForEndComboBtnDesc);                
                break;

            // Idle until a bubble callback changes the state.
            case State.Wait_ComboDesc:
                break;
            case State.Active_Combo:
                // After the third combo, ComboIdx is 3, equal to ComboNames.Length, and the step
                // finishes.
                if(ComboIdx >= ComboNames.Length)
                {
                    StepCnt = State.Done;
                    tutoController.GetTutoUI().ChangeStep(StepText_Done);
                    tutoController.GetTutoUI().UnActive_ComboMsg();
                    tutoController.GetTutoUI().Active_Focus(false, Vector3.zero);
                }
                else
                {
                    StepCnt = State.Atk_Combo;
                    tutoController.GetTutoUI().ChangeStep(StepText_Combo);
                    tutoController.GetTutoUI().ShotVoice("TUTORIAL_27");
                    tutoController.GetTutoUI().Active_ComboMsg(ComboNames[ComboIdx]);                    
                }
                break;
            case State.Atk_Combo:
                // The whole row is passed as the params array, so a match with any one character's
                // animation advances ComboIdx.
                if (Check_LastStateAnimation(ComboAnimNames[ComboIdx]))
                {
                    ComboIdx++;
                    StepCnt = State.Active_Combo;
                }                    
                break;
            case State.Done:
                // Same ending as IntroTutoStep_1: waits for the StepID trigger's kills to finish
                // before clearing the step.
                if (IntroTutoStepBase.tutoController.gameStageMgr.GetMobSpawner().GetTriggerByID(IntroTutoStepBase.StepID).IsKillDone())
                {
                    IntroTutoStepBase.tutoController.ClearStep(true);
                }
                break;
        }

        return true;
    }

    public override bool isDone() { return StepCnt == State.Done; }

    /// <summary>
    /// First bubble's callback: shows the button description next, with the game still paused.
    /// </summary>
    private void RestartForEndComboDesc()
    {
        StepCnt = State.Show_ComboBtnDesc;
    }

    private void RestartForEndComboBtnDesc()
    {
        // Second bubble's callback: resumes the game paused in Show_ComboDesc, calls Active_Focus
        // for X and then for Y with fixed nudges, and starts the first combo.
        tutoController.GamePlay();
        Vector3 Btn_X_Pos = CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().GetGameBtnPixelPos(CombatUI.GameBtns.X);
        Btn_X_Pos.x -= 3.5f;
        Btn_X_Pos.y -= 4.5f;
        tutoController.GetTutoUI().Active_Focus(true, Btn_X_Pos);
        Btn_X_Pos = CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().GetGameBtnPixelPos(CombatUI.GameBtns.Y);
        Btn_X_Pos.x += 4.5f;
        Btn_X_Pos.y += 6.3f;
        tutoController.GetTutoUI().Active_Focus(true, Btn_X_Pos);
        StepCnt = State.Active_Combo;
    }

	/// <summary>
	/// 지정된 문자열을 가진 Animation에서 수행했다면 True.
	/// 하나라도 있으면 리턴.
	/// </summary>
	/// <param name="_animNames">Anim names.</param>
    private bool Check_LastStateAnimation(params string[] _animNames)
	{
		// Returns on the first name that equals the player's last state animation; an empty list
		// gives false. The player is looked up again for each name.
		foreach(string animName in _animNames)
		{
			if(animName == PlayerController.GetInstance().GetActivePlayer().LastStateAnimation)
			{
				return true;
			}
		}

		return false;
	}
}

/// <summary>
/// Teaches one skill: it waits for the player to stand or run, shows a paused bubble on the first
/// skill button, then waits for any listed skill animation.
/// </summary>
public class IntroTutoStep_3 : IntroTutoStepBase
{
    private string StepText_Skill;
    private string StepText_Done;

    private string BubbleText_SkillDesc;

    private enum State
    {
        Start = 0,
        Show_SkillDesc,
        Wait_SkillDesc,

        Atk_Skill,

        Done,
    }

    /// <summary>
    /// Init always sets this to Start, and OnTrigger calls Init right after creating the step.
    /// </summary>
    private State StepCnt = State.Atk_Skill;

    public IntroTutoStep_3(): base() { }

    public override void Init(int _stepID)
    {
        base.Init(_stepID);

        StepCnt = State.Start;

        StepText_Skill = Localization.Get("TUTORIAL_4");
        StepText_Done = Localization.Get("TUTORIAL_0");

        BubbleText_SkillDesc = Localization.Get("TUTORIAL_53");
    }

    public override bool Update()
    {
        if (!base.Update()) return false;

        switch (StepCnt)
        {
            case State.Start:
                // The bubble is held back until the player is standing or running.
                if (!Check_PlayerStateisIdleOrStand())
                {
                    return false;
                }

                StepCnt = State.Show_SkillDesc;
                break;

            case State.Show_SkillDesc:
                StepCnt = State.Wait_SkillDesc;
                // The game stays paused until RestartEndSkillDesc calls GamePlay.
                tutoController.GamePause();
                CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().SetActive_GameBtns((int)CombatUI.GameBtns.SK_1, true);
                tutoController.GetTutoUI().ShowTextBubble(BubbleText_SkillDesc, CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().GetGameBtnPixelPos(CombatUI.GameBtns.SK_1), RestartEndSkillDesc);
                break;
            case State.Wait_SkillDesc:
                break;

            case State.Atk_Skill:
                // Any listed skill animation from any of the three character prefixes ends the
                // step; other animations leave it waiting.
                switch (PlayerController.GetInstance().GetActivePlayer().LastStateAnimation)
				{
					case "dug_skill_blackrain":
					case "dug_skill_confuse":
					case "dug_skill_multishot":
					case "gig_skill_cyclone":
					case "gig_skill_steampack":
					case "gig_skill_stuncry":
					case "str_skill_rush_1":
					case "str_skill_rush_2":
					case "str_skill_shield":
					case "str_skill_threehit_1":
					case "str_skill_threehit_2":
					case "str_skill_threehit_3":
						StepCnt = State.Done;
						tutoController.GetTutoUI().ChangeStep(StepText_Done);
						tutoController.GetTutoUI().Active_Focus(false, Vector3.zero);
						break;
				}
                break;
            case State.Done:
                // Same ending as the other steps: waits for the StepID trigger's kills to finish,
                // then clears the step.
                if (IntroTutoStepBase.tutoController.gameStageMgr.GetMobSpawner().GetTriggerByID(IntroTutoStepBase.StepID).IsKillDone())
                {
                    IntroTutoStepBase.tutoController.ClearStep(true);
                }
                break;
        }

        return true;
    }

    public override bool isDone() { return StepCnt == State.Done; }
    /// <summary>
    /// Bubble callback: shows the skill text and voice, focuses the SK_1 button, switches to
    /// Atk_Skill and only then resumes the game.
    /// </summary>
    void RestartEndSkillDesc()
    {
        tutoController.GetTutoUI().ChangeStep(StepText_Skill);
        tutoController.GetTutoUI().ShotVoice("TUTORIAL_4");
        tutoController.GetTutoUI().Active_Focus(true, CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().GetGameBtnPixelPos(CombatUI.GameBtns.SK_1));
        StepCnt = State.Atk_Skill;
        tutoController.GamePlay();
    }
}
