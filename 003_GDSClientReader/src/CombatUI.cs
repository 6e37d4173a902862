/*
 * Drives the in-combat HUD. It maps GameBtns bit flags to serialized button objects, plays the
 * stage-start, duel-countdown and wave animations, and shows a timed low-stamina label. Start
 * calls Initialize, which fills stage, raid and timer info from the stage manager's StageInfo.
 * StartAnimationStart picks an intro animation by dungeon type, deferring it to the scene loader's
 * completion callback when a cutscene comes first. Each Update polls the playing intro. When it
 * ends, isCheckPvP or isCheckOther triggers a single SetReadyCheck on GameController and is then
 * cleared.
 */
using UnityEngine;

using System.Collections.Generic;

public class CombatUI : MonoBehaviour
{
    /// <summary>
    /// Each value is a distinct bit, so several buttons can be combined into one mask for
    /// SetActive_GameBtns.
    /// </summary>
    public enum GameBtns
    {
        X = 1 << 0,
        Y = 1 << 1,
        Exec = 1 << 2,
        SK_1 = 1 << 3,
        SK_2 = 1 << 4,
        SK_3 = 1 << 5,
        Roll = 1 << 6,
        CharChange_SlotMain = 1 << 7,
        CharChange_Slot1 = 1 << 8,
        CharChange_Slot2 = 1 << 9,
        Ambush = 1 << 10,

        /// <summary>
        /// int.MaxValue sets every bit except the sign bit, which covers all eleven button bits (0
        /// through 10).
        /// </summary>
        All = int.MaxValue
    }

    public UI_Combat_SkillButton SkillButton;

    // auto combat windows
    public UI_AutoCombat AutoCombat;

    public UI_Combat_StaminaAlert StaminaAlert;
    public UI_ComboGuidance _goComboGuidance;

    public UI_CombatSuccessPanel _goCombatResultUI;

    public UI_Combat_Menu CombatMenu;
    public UI_BossUnitframe CombatBossFrame = null;
    public UI_Combat_Time CombatTimer = null;

    public UI_Combat_AniEffect CombatUIAiniEffect;

    //Stage Info
    public UI_Combat_StageInfo _StageInfoUI = null;
    public UI_Combat_RaidInfo _RaidInfoUI = null;

    public UI_ChangeRoomCameraMode UI_RoomCameMode;

    //인게임 시작직후 animation
    public Animation _StartWave;
    public Animation _StartPVP;
    public Animation _StartImg;
    public UI_Animation _StartTimeOver;

    /// <summary>
    /// Countdown shown by the duel intro. DuelAnimation displays its current value, and
    /// UpdateDuelAnimation decrements it down to 1.
    /// </summary>
    private int PVP_COUNT = 3;

    /// <summary>
    /// Panels switched on by ChallengePvP_ActivePvPUI; null entries are skipped.
    /// </summary>
    public List<UIPanel> PvP_ActivePvPUIList;
    /// <summary>
    /// Panels switched off by ChallengePvP_DeactiveCombatUI; null entries are skipped.
    /// </summary>
    public List<UIPanel> PvP_NeedlessCombatUIList;

    public UI_MistOperator ComboList;

    [SerializeField]
    private GameObject btn_X;

    [SerializeField]
    private GameObject btn_Y;

    [SerializeField]
    private GameObject btn_Exec;

    [SerializeField]
    private GameObject btn_Skill_1;

    [SerializeField]
    private GameObject btn_Skill_2;

    [SerializeField]
    private GameObject btn_Skill_3;

    [SerializeField]
    private GameObject btn_Roll;

    [SerializeField]
    private GameObject btn_ChangeChar_SlotMain;

    [SerializeField]
    private GameObject btn_ChangeChar_Slot1;

    [SerializeField]
    private GameObject btn_ChangeChar_Slot2;

    [SerializeField]
    private GameObject btn_goAmbush;

    public UI_PlayerUnitframe unitFrame;

    public UI_AmbushButton btn_Ambush;

    public UILabel LowStamina;

    /// <summary>
    /// Seconds the low-stamina label stays visible within one stamina-cooling period.
    /// </summary>
    public float LowStaminaAniTime = 2.0f;
    

    /// <summary>
    /// Applies the same active state to every button whose bit is set; buttons with clear bits keep
    /// their current state. For example, mask X|Roll = 1 + 64 = 65 toggles only btn_X and btn_Roll,
    /// and All toggles every button.
    /// </summary>
    public void SetActive_GameBtns(int GameBtnsMask, bool _active)
    {
        if ((GameBtnsMask & (int)GameBtns.X) != 0)
        {
            btn_X.SetActive(_active);
        }

        if ((GameBtnsMask & (int)GameBtns.Y) != 0)
        {
            btn_Y.SetActive(_active);
        }

        if ((GameBtnsMask & (int)GameBtns.Exec) != 0)
        {
            btn_Exec.SetActive(_active);
        }

        if ((GameBtnsMask & (int)GameBtns.SK_1) != 0)
        {
            btn_Skill_1.SetActive(_active);
        }

        if ((GameBtnsMask & (int)GameBtns.SK_2) != 0)
        {
            btn_Skill_2.SetActive(_active);
        }

        if ((GameBtnsMask & (int)GameBtns.SK_3) != 0)
        {
            btn_Skill_3.SetActive(_active);
        }

        if ((GameBtnsMask & (int)GameBtns.Roll) != 0)
        {
            btn_Roll.SetActive(_active);
        }

        if ((GameBtnsMask & (int)GameBtns.CharChange_SlotMain) != 0)
        {
            btn_ChangeChar_SlotMain.SetActive(_active);
        }

        if ((GameBtnsMask & (int)GameBtns.CharChange_Slot1) != 0)
        {
            btn_ChangeChar_Slot1.SetActive(_active);
        }

        if ((GameBtnsMask & (int)GameBtns.CharChange_Slot2) != 0)
        {
            btn_ChangeChar_Slot2.SetActive(_active);
        }

        if ((GameBtnsMask & (int)GameBtns.Ambush) != 0)
        {
            btn_goAmbush.SetActive(_active);
        }
    }

    /// <summary>
    /// Returns the button's position in the local space of its enclosing UIRoot. It returns
    /// -Vector3.one when the flag is not a single known button (such as All or a combined mask),
    /// when the field is unassigned, or when no UIRoot is found upward from the button.
    /// </summary>
    public Vector3 GetGameBtnPixelPos(GameBtns Btn)
    {
        GameObject go = null;
        switch (Btn)
        {
            case GameBtns.X:
                go = btn_X;
                break;

            case GameBtns.Y:
                go = btn_Y;
                break;

            case GameBtns.Exec:
                go = btn_Exec;
                break;

            case GameBtns.SK_1:
                go = btn_Skill_1;
                break;

            case GameBtns.SK_2:
                go = btn_Skill_2;
                break;

            case GameBtns.SK_3:
                go = btn_Skill_3;
                break;

            case GameBtns.Roll:
                go = btn_Roll;
                break;

            case GameBtns.CharChange_Slot1:
                go = btn_ChangeChar_Slot1;
                break;

            case GameBtns.CharChange_Slot2:
                go = btn_ChangeChar_Slot2;
                break;

            case GameBtns.CharChange_SlotMain:
                go = btn_ChangeChar_SlotMain;
                break;

            case GameBtns.Ambush:
                go = btn_goAmbush;
                break;
        }

        if (go == null)
        {
            return -Vector3.one;
        }

        UIRoot root = go.GetComponentInParent<UIRoot>();
        if (root == null)
        {
            return -Vector3.one;
        }

        // InverseTransformPoint converts the button's world position into the root's coordinate
        // space.
        return root.transform.InverseTransformPoint(go.transform.position);
    }

    /// <summary>
    /// Uses the same mapping as GetGameBtnPixelPos; combined masks and All return null.
    /// </summary>
    public GameObject GetGameBtnGameObject(GameBtns Btn)
    {
        GameObject go = null;
        switch (Btn)
        {
            case GameBtns.X:
                go = btn_X;
                break;

            case GameBtns.Y:
                go = btn_Y;
                break;

            case GameBtns.Exec:
                go = btn_Exec;
                break;

            case GameBtns.SK_1:
                go = btn_Skill_1;
                break;

            case GameBtns.SK_2:
                go = btn_Skill_2;
                break;

            case GameBtns.SK_3:
                go = btn_Skill_3;
                break;

            case GameBtns.Roll:
                go = btn_Roll;
                break;

            case GameBtns.CharChange_Slot1:
                go = btn_ChangeChar_Slot1;
                break;

            case GameBtns.CharChange_Slot2:
                go = btn_ChangeChar_Slot2;
                break;

            case GameBtns.CharChange_SlotMain:
                go = btn_ChangeChar_SlotMain;
                break;

            case GameBtns.Ambush:
                go = btn_goAmbush;
                break;
        }

        return go;
    }

    void Awake()
    {
        if(	GameController.IsValid() &&
            GameController.GetInstance().gameStageMgr != null &&
            GameController.GetInstance().gameStageMgr.StageInfo != null)
        switch (GameController.GetInstance().gameStageMgr.StageInfo.DungeonType)
        {
            case GDE_DungeonType.GDE_DungeonType_Tutorial:
            {
            }
            break;

            default:
            {
            }
            break;

        }
    }

    /// <summary>
    /// Story, special and time-attack stages play the stage-start animation and duels play the
    /// countdown; each is deferred to SceneLoadManager's completion callback when hasCutscene is
    /// true. Solo raids start immediately, and other types play nothing.
    /// </summary>
    public void StartAnimationStart(bool hasCutscene)
    {
        if(GameController.GetInstance().gameStageMgr != null&& GameController.GetInstance().gameStageMgr.StageInfo != null)
        switch (GameController.GetInstance().gameStageMgr.StageInfo.DungeonType)
        {
            case GDE_DungeonType.GDE_DungeonType_Story:
            case GDE_DungeonType.GDE_DungeonType_Special:
            case GDE_DungeonType.GDE_DungeonType_TimeAttack:
            {
                    if(hasCutscene == true)
                        MonoSingleton<SceneLoadManager>.instance.AddCompleteCallBack(new EventDelegate.Callback(StartAnimation));
                    else
                        StartAnimation();
            }
            break;

            case GDE_DungeonType.GDE_DungeonType_Duel:
            {
                    if (hasCutscene == true)
                        MonoSingleton<SceneLoadManager>.instance.AddCompleteCallBack(new EventDelegate.Callback(DuelAnimation));
                    else
                        DuelAnimation();
            }
            break;
            case GDE_DungeonType.GDE_DungeonType_SoloRaid:
            {
                StartAnimation();
            }
            break;
        }

    }


    /// <summary>
    /// Deferring Initialize to Start means it runs after Awake on scene objects. It reads StageInfo
    /// and child components that must be assigned by then.
    /// </summary>
    void Start()
    {
        Initialize();
    }

    /// <summary>
    /// Polling here turns the end of an intro animation into a ready check; the low-stamina label
    /// is also updated every frame.
    /// </summary>
    void Update()
    {
        // Pvp 시작 애니메이션 업데이트
        UpdateDuelAnimation();
        // 스테이지 시작 애니메이션 업데이트 
            UpdateStartAnimation();

        UpdateLowStaminaAnimation();
    }


    public void Initialize()
    {
        // Stage info, raid info and timer are filled from the current StageInfo. The close dialog
        // starts hidden, and the low-stamina label gets its localized text.
        SetStageInfo();

        // Playing time 
        SetCombatTimmerInfo();

        CombatMenu.ShowCloseDialog(false);

        UI_RoomCameMode.Init();

        LowStamina.text = Localization.Get("ST_LACK");
    }

    void DuelAnimation()
    {
        _StartPVP.gameObject.SetActive(true);
        _StartPVP.gameObject.transform.FindChild("@StartCount_txt").GetComponent<UILabel>().text = (PVP_COUNT).ToString();
        AnimationState state = _StartPVP["ChallengePvP"];
        state.time = 0.0f;
        // The time is reset and WrapMode.Once is set, so the clip plays once from the start and
        // isPlaying turns false when it ends, which UpdateDuelAnimation relies on.
        state.wrapMode = WrapMode.Once;
        _StartPVP.Play("ChallengePvP");

        // Arms UpdateDuelAnimation to watch this clip.
        isCheckPvP = true;
    }
    void StartAnimation()
    {
        _StartImg.gameObject.SetActive(true);
        AnimationState state = _StartImg["StageStart"];
        state.time = 0.0f;
        state.wrapMode = WrapMode.Once;

        _StartImg.Play("StageStart");

        // Arms UpdateStartAnimation, which reports readiness once the clip stops.
        isCheckOther = true;
    }

    /// <summary>
    /// With bChange true and auto combat at double speed, timeScale becomes AutoSpeed times 0.01
    /// (for example, AutoSpeed 200 gives 2.0). Otherwise timeScale returns to 1.
    /// </summary>
    public void InitGameTimeScale(bool bChange)
    {
        if (bChange)
            Time.timeScale = AutoCombat.IsAutoCombatx2() ? GameDB.GetInstance().AutoSpeed * 0.01f : 1.0f;
        else
            Time.timeScale = 1.0f;
    }

    public void WaveStart(int iWave)
    {
        _StartWave.gameObject.SetActive(true);
        _StartWave.transform.FindChild("@Text_wave").GetComponent<UILabel>().text = (iWave).ToString();
        AnimationState state = _StartWave["StageWave"];
        state.time = 0.0f;
        state.wrapMode = WrapMode.Once;
        _StartWave.Play("StageWave");
    }

    /// <summary>
    /// Only TimeOver is mapped; any other name returns null.
    /// </summary>
    public UI_Animation GetAnimation(string animationName)
    {
        switch (animationName)
        {
            case "TimeOver": return _StartTimeOver;
        }
        return null;
    }

    public void EnterRoom(GDE_DungeonType type)
    {
        SetStageRoomInfo(type);
    }

    /// <summary>
    /// While the clip plays and the count is above 1, each time playback passes 30% of its length
    /// the clip rewinds and the count drops. Starting from 3, the label reads 3, 2, then 1 before
    /// the clip may finish. Once it stops, one duel ready check is sent and watching ends.
    /// </summary>
    void UpdateDuelAnimation()
    {
        if( isCheckPvP == true )
        {
            if( _StartPVP.isPlaying == true )
            {
                AnimationState state = _StartPVP["ChallengePvP"];
                if ( PVP_COUNT > 1)
                {
                    // Normalized progress, from 0 at the start to 1 at the end of the clip.
                    float fTime = state.time/ state.length;
                    if( fTime > 0.3f )
                    {
                        state.time = 0.0f;
                        _StartPVP.Rewind();
                        --PVP_COUNT;
                        _StartPVP.gameObject.transform.FindChild("@StartCount_txt").GetComponent<UILabel>().text = (PVP_COUNT).ToString();
                    }
                }
            }
            else if( _StartPVP.isPlaying == false )
            {
                GameController.GetInstance().SetReadyCheck(GDE_DungeonType.GDE_DungeonType_Duel,true);
                isCheckPvP = false;
            }
        }

    }

    /// <summary>
    /// Reports readiness for the current dungeon type once the start clip has stopped, including
    /// when StopStartImgAnimation stopped it early.
    /// </summary>
    void UpdateStartAnimation()
    {
        if( isCheckOther == true )
        {
            if (_StartImg.isPlaying == false)
            {
                GameController.GetInstance().SetReadyCheck(  GameController.GetInstance().gameStageMgr.StageInfo.DungeonType , true );
                isCheckOther = false;
            }
        }
    }

    /// <summary>
    /// If isCheckOther is still set, the next Update sends the ready check after this stop.
    /// </summary>
    public void StopStartImgAnimation( )
    {
        _StartImg.gameObject.SetActive(false);
        _StartImg.Stop();
    }

    // 스테미나 부족(재화)
    public void AddMessage_NotEnoughStamina()
    {
        // 구성에 변경이 생길수도 있으니 리턴처리해둠
        return;
    }

    /// <summary>
    /// Seconds the low-stamina label has been shown during the current cooling period.
    /// </summary>
    float current_stamina_alertTime = 0.0f;

    /// <summary>
    /// While the active player's SkillManager_Player reports stamina-effect cooling, the label
    /// shows until LowStaminaAniTime seconds have accumulated, then hides until cooling ends and
    /// the timer resets. With the default 2.0, a 5-second cooling period shows the label for about
    /// the first 2 seconds.
    /// </summary>
    void UpdateLowStaminaAnimation()
    {
        if (PlayerController.IsValid() == false)
        {
            return;
        }

        // 스태미나 부족 ! 무료
        Player tpPlayer = PlayerController.GetInstance().GetActivePlayer();
        // With no active player or no skill manager, the method returns and the label keeps its
        // current state.
        if (tpPlayer == null || tpPlayer.GetSkillManager() == null)
        {
            return;
        }

        // A skill manager of another type counts as not cooling: the timer resets and the label
        // hides.
        SkillManager_Player tpSMP = tpPlayer.GetSkillManager() as SkillManager_Player;
        if (tpSMP != null && tpSMP.IsStaminaEffectCooling())
        {
            if (current_stamina_alertTime < LowStaminaAniTime)
            {
                LowStamina.gameObject.SetActive(true);

                current_stamina_alertTime += Time.deltaTime;
            }
            else
            {
                LowStamina.gameObject.SetActive(false);
            }
        }
        else
        {
            current_stamina_alertTime = 0.0f;
            LowStamina.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Both the stage and raid info panels receive the call, whatever the dungeon type.
    /// </summary>
    public void SetStageInfo()
    {
        _StageInfoUI.SetStageInfo();
        _RaidInfoUI.SetStageInfo();
    }


    public void SetStageRoomInfo( GDE_DungeonType type )
    {
        _StageInfoUI.SetStageRoomInfo( type );
    }
    public void SetStageTimeAttackRoomInfo(int CurrRoom)
    {
        _StageInfoUI.SetStageTimeAttack(CurrRoom);
    }
    // 시간 설정
    public void SetCombatTimmerInfo()
    {
        CombatTimer.SetStatgeInfo(GameController.GetInstance().gameStageMgr.StageInfo);             
    }

    // ComboGuidance Sprite Animation 관리
    public void AddNewComboCompositeString_ComboGuidance(ComboDefineManager.ComboKeyType key_type)
    {
        _goComboGuidance.AddAnimSprite(key_type);
    }

    // ComboState에 따른 Sprite Animation 상태 변경
    public void ChangeComboGuidanceState(UI_ComboGuidanceSprite.SpriteState state)
    {
        _goComboGuidance.ChangeSpriteState(state);
    }
  
    // 전투결과 Combo
    public void AddNewCombatResult_ComboSuccess(int nKnockBackCount)
    {
        CombatUIAiniEffect.StartComboUIAni();
    }

    // 전투결과 Excution
    public void AddNewCombatResult_Excution(int nExcutionCount)
    {
        CombatUIAiniEffect.StartExcutionUIAni();
    }

    /// <summary>
    /// Boss executions play their own animation, separate from AddNewCombatResult_Excution.
    /// </summary>
    public void AddNewCombatResult_BossExcution(int nExcutionCount)
    {
        CombatUIAiniEffect.StartExcutionBossUIAni();
    }

    //전투결과 AirStrike
    public void AddNewCombatResult_AirStrike(int nExcutionCount)
    {

    }

    public void InitWarningState()
    {
        CombatTimer.InitWarningState();
    }

    public void ShowCloseDialog(bool bShow)
    {
        CombatMenu.ShowCloseDialog(bShow);
    }

    public void ShowCloseButton(bool bShow)
    {
        CombatMenu.ShowCloseButton(bShow);
    }

    public void SetSkillIconActive(int btn_idx, bool bActive)
    {
        this.SkillButton.SetSkillIconActive(btn_idx, bActive);
    }

    public void SetSkillIconImage(int btn_idx, string img)
    {
        this.SkillButton.SetSkillIconImage(btn_idx, img);

    }

    /// <summary>
    /// Boss frame calls are ignored when no boss frame is assigned.
    /// </summary>
    public void SetStageBoss(MonsterAI boss, bool died)
    {
        if (null != CombatBossFrame)
        {
            CombatBossFrame.SetBoss(boss, died);
        }
    }

    public void EnableBossFrame()
    {
        if (null != CombatBossFrame)
        {
            CombatBossFrame.EnableBossFrame();
        }
    }

    public void ChallengePvP_DeactiveCombatUI()
    {
        // PvP 시작 후 치장 할 UI만 남기고 전투 패널은 제거함
        for (int i = 0; i < PvP_NeedlessCombatUIList.Count; ++i)
        {
            if (null == PvP_NeedlessCombatUIList[i])
            {
                continue;
            }

            // Only the listed panels are deactivated; unlisted panels keep their state.
            PvP_NeedlessCombatUIList[i].gameObject.SetActive( false );
        }
    }

    public void ChallengePvP_ActivePvPUI()
    {
        for (int i = 0; i < PvP_ActivePvPUIList.Count; ++i )
        {
            if (null == PvP_ActivePvPUIList[i])
            {
                continue;
            }

            PvP_ActivePvPUIList[i].gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Amounts of zero or less create nothing. Otherwise a new gold-drop text is instantiated from
    /// Resources under this UI and given the world position and a string such as "+25 gold" for 25.
    /// </summary>
    public void MakeBubbleText_Gold(int gold, Vector3 vWorldPos)
    {
        if (gold > 0)
        {
            GameObject go = Instantiate(Resources.Load<GameObject>("Program/FieldDrop_Text_Gold")) as GameObject;
            if (go)
            {
                go.transform.parent = transform;
                go.GetComponent<FieldDropBubble>().Initialize(string.Format("+{0} gold", gold), vWorldPos);
            }
        }
    }

    /// <summary>
    /// Set when the duel countdown starts and cleared once its ready check is sent.
    /// </summary>
    bool isCheckPvP = false;
    /// <summary>
    /// Set when the stage-start animation starts and cleared once its ready check is sent.
    /// </summary>
    bool isCheckOther = false;
}
