/*
 * Builds and tears down the in-combat UI. Initialize loads the combat prefabs from Resources,
 * parents each under this object with zero local position and unit scale, and hides most of them;
 * Delete_Combat destroys them, drops the references and deactivates this object. Most other public
 * members forward to the CombatUI root or to a result, gacha, shop or cutscene window. Stage start
 * and stage clear can be held back by a cutscene: two wait flags record the pause, and EndCutscene
 * later finishes the deferred step. While in combat, Update polls the active player and redraws
 * the three skill icons when its class changes.
 */
using System;
using UnityEngine;

public class CombatUIManager : MonoBehaviour {
	// 컷씬 종료후 이벤트들
	bool _bWaitStageClearForCutScene = false;
	/// <summary>
	/// Set by StartCutsceneTrigger when a start cutscene is shown, and also used as its return
	/// value. It stays true until EndCutscene(ECTT_START) or Delete_Combat clears it.
	/// </summary>
	bool _bWaitStageStartForCutScene = false;

	private CombatUI                        _goCombatUIRoot;
	private UI_Combat_StageResult           _StageResult;
	private UI_Combat_Gotcha                _Gotcha;
	private UI_StageResult_SpecialReward    _SpecialReward;
	private CheckStageResult_Reward         _Reward;
    /// <summary>
    /// Null before Initialize and after Delete_Combat, so outside callers must check it before use.
    /// </summary>
    public UI_Window_InGameShop                 _InGameShop { get; private set; }

	private UI_Window_ChallengePVPResult    _RewardPvP;
	private UI_Window_ChallengeRaidResult   _RewardRaid;
	private UI_Window_ChallengeIfCResult    _RewardIFC;
    
	/// <summary>
	/// Created lazily by PlayerHP rather than by Initialize, and it is not parented under this
	/// object.
	/// </summary>
	private GameObject                      _goPlayerHP;

	/// <summary>
	/// Last class handled by CheckPlayerChanged. Initialize resets it to None, so the first poll
	/// redraws the icons for any class other than None.
	/// </summary>
	private GDE_ClassType                   _CurrentPlayerClass = GDE_ClassType.GDE_Class_None;

	private GameObject                      _BackgroundUI;
	private GameObject                      _BackgroundUI_Texture;
	private GameObject                      _StageInfoUI;
	
	/// <summary>
	/// Found as an existing child in Initialize rather than instantiated, so Delete_Combat neither
	/// destroys nor clears it.
	/// </summary>
	private UI_CutsceneWindow				_CutsceneWnd;
	private UI_CutsceneSubtitle				_CutsceneSubtitle;

	/// <summary>
	/// Gates the per-frame polling in Update. It is true from the end of Initialize until
	/// Delete_Combat.
	/// </summary>
	private bool _bInCombat = false;

	void Awake() {
	}
    
	void Start() {
	}

	void OnEnable() {
		// Runs one poll right away when the object is enabled. The SetActive(true) inside
		// Initialize triggers this while _bInCombat is still false, so that call does nothing.
		Update ();
	}

	void Update() {
		if (_bInCombat)
			CheckPlayerChanged();
	}
	
	/// <summary>
	/// Destroy is deferred by Unity to the end of the frame, but the references are cleared at
	/// once, so null checks in this class see the windows as gone immediately.
	/// </summary>
	public void Delete_Combat() {
		if(_goCombatUIRoot != null)
			GameObject.Destroy(_goCombatUIRoot.gameObject) ;

		if(_StageResult != null)
			GameObject.Destroy(_StageResult.gameObject) ;

		if(_Gotcha != null)
			GameObject.Destroy(_Gotcha.gameObject) ;

		if(_Reward != null)
			GameObject.Destroy(_Reward.gameObject) ;

        if (_SpecialReward != null)
            GameObject.Destroy(_SpecialReward.gameObject);

		if(_CutsceneSubtitle != null)
			GameObject.Destroy(_CutsceneSubtitle.gameObject);
        
		if (_InGameShop != null)
			GameObject.Destroy(_InGameShop.gameObject);

		// _goPlayerHP is not set to null here. Unity's overloaded == still reports the destroyed
		// object as null, so a later PlayerHP call builds a fresh one.
		if(_goPlayerHP != null)
			GameObject.Destroy(_goPlayerHP) ;

		if(_RewardPvP != null)
			GameObject.Destroy(_RewardPvP.gameObject) ;

		if(_RewardRaid != null)
			GameObject.Destroy(_RewardRaid.gameObject) ;

		if(_RewardIFC != null)
			GameObject.Destroy(_RewardIFC.gameObject);

		_InGameShop = null;
		_bWaitStageStartForCutScene = false;
		_goCombatUIRoot     = null;
		_StageResult        = null;
		_Gotcha             = null;
		_Reward             = null;
        _SpecialReward      = null;
		_CutsceneSubtitle   = null;
		_bInCombat          = false;

		_RewardPvP          = null;
		_RewardRaid         = null;
		_RewardIFC          = null;
		// Deactivating the object stops Update, which matches the SetActive(true) in Initialize.
		gameObject.SetActive(false);
	}

	public void Initialize() {
		MonoSingleton<UI_Manager>.instance.StartCombatLevel();
		
		_CurrentPlayerClass = GDE_ClassType.GDE_Class_None;

        gameObject.SetActive(true);
		// - UI Combat Root
		_goCombatUIRoot = (Instantiate(Resources.Load("Program/UI/Combat/Combat UI Root")) as GameObject).GetComponent<CombatUI>();
		// Assigning transform.parent keeps the world transform, so the local position and scale
		// are reset afterwards to seat the window at this manager's origin.
		_goCombatUIRoot.transform.parent        = transform;
		_goCombatUIRoot.transform.localPosition = Vector3.zero;
		_goCombatUIRoot.transform.localScale    = Vector3.one;

		_StageResult = (Instantiate(Resources.Load("Program/UI/Combat/StageResult")) as GameObject).GetComponent<UI_Combat_StageResult>();
		_StageResult.transform.parent           = transform;
		_StageResult.transform.localPosition    = Vector3.zero;
		_StageResult.transform.localScale       = Vector3.one;
		
		// The result window stays active and is only cleared, unlike the windows below, which
		// start hidden.
		_StageResult.Clear();

		_Gotcha = (Instantiate(Resources.Load("Program/UI/Combat/Gacha")) as GameObject).GetComponent<UI_Combat_Gotcha>();
		_Gotcha.transform.parent                = transform;
		_Gotcha.transform.localPosition         = Vector3.zero;
		_Gotcha.transform.localScale            = Vector3.one;
		_Gotcha.gameObject.SetActive(false);

		_InGameShop = (Instantiate(Resources.Load("Program/UI/Combat/Window_InGameShopPrefab")) as GameObject).GetComponent<UI_Window_InGameShop>();
		_InGameShop.transform.parent            = transform;
		_InGameShop.transform.localPosition     = Vector3.zero;
		_InGameShop.transform.localScale        = Vector3.one;
		_InGameShop.gameObject.SetActive(false);

		_Reward = (Instantiate(Resources.Load("Program/UI/Combat/StageResult_Reward")) as GameObject).GetComponent<CheckStageResult_Reward>();
		_Reward.transform.parent                = transform;
		_Reward.transform.localPosition         = Vector3.zero;
		_Reward.transform.localScale            = Vector3.one;
		_Reward.gameObject.SetActive(false);

        _SpecialReward = (Instantiate(Resources.Load("Program/UI/Combat/StageResult_RewardSpecial")) as GameObject).GetComponent<UI_StageResult_SpecialReward>();
        _SpecialReward.transform.parent         = transform;
        _SpecialReward.transform.localPosition  = Vector3.zero;
        _SpecialReward.transform.localScale     = Vector3.one;
        _SpecialReward.gameObject.SetActive(false);
		
		// If no child with this name exists, FindChild returns null and the GetComponent call
		// throws.
		_CutsceneWnd = transform.FindChild("CutsceneWindow").GetComponent<UI_CutsceneWindow>();
		
		_CutsceneSubtitle = (Instantiate(Resources.Load("Program/UI/Combat/CutScene_Subtitle")) as GameObject).GetComponent<UI_CutsceneSubtitle>();
		_CutsceneSubtitle.transform.parent      = transform;
		_CutsceneSubtitle.transform.localScale  = Vector3.one;
		_CutsceneSubtitle.SetStageCutsceneData();
		_CutsceneSubtitle.gameObject.SetActive(false);

		_RewardPvP = (Instantiate(Resources.Load("Program/UI/Combat/PVPResult")) as GameObject).GetComponent<UI_Window_ChallengePVPResult>();
		_RewardPvP.transform.parent             = transform;
		_RewardPvP.transform.localPosition      = Vector3.zero;
		_RewardPvP.transform.localScale         = Vector3.one;
		_RewardPvP.gameObject.SetActive(false);

		_RewardIFC = (Instantiate(Resources.Load("Program/UI/Combat/IfCResult")) as GameObject).GetComponent<UI_Window_ChallengeIfCResult>();
		_RewardIFC.transform.parent             = transform;
		_RewardIFC.transform.localPosition      = Vector3.zero;
		_RewardIFC.transform.localScale         = Vector3.one;
		_RewardIFC.gameObject.SetActive(false);

		_RewardRaid = (Instantiate(Resources.Load("Program/UI/Combat/RaidResult")) as GameObject).GetComponent<UI_Window_ChallengeRaidResult>();
		_RewardRaid.transform.parent            = transform;
		_RewardRaid.transform.localPosition     = Vector3.zero;
		_RewardRaid.transform.localScale        = Vector3.one;
		_RewardRaid.gameObject.SetActive(false);

		// Set last so that Update does not poll before _goCombatUIRoot exists.
		_bInCombat= true;
	}

	/// <summary>
	/// Needs Initialize first, because the window is attached under the combat root.
	/// </summary>
	public void AddUI(Transform wnd) {
		wnd.transform.parent                    = _goCombatUIRoot.transform;
		wnd.transform.localPosition             = Vector3.zero;
		wnd.transform.localScale                = Vector3.one;
	}

	// 전투씬이 시작되면 보여줌
	public void CombatStart() {
		// When a start cutscene takes over, the start animation is not played here. EndCutscene
		// plays it later with false instead of true.
		if(StartCutsceneTrigger() == false)
		{
			_goCombatUIRoot.StartAnimationStart(true);
		}

		// 인게임 튜토리얼 시작
		if(GameController.GetInstance() is TutorialController_InGame)
			(GameController.GetInstance() as TutorialController_InGame).OnTrigger(UI_CutsceneSubtitle.ECUTSCENE_TRIGGER_TYPE.ECTT_START, -1);

		// 튜토리얼 중이면 waitTime 여부에 따라서 시작하도록 한다.
		if(TutorialController.isVaild)
			TutorialController.GetInstance().Init(GDE_TutoScene.GDE_TutoScene_Ingame);
	}

	public void EnterRoom(GDE_DungeonType type)
	{
		_goCombatUIRoot.EnterRoom( type);
	}

	public void OpenInGameShop( bool bOpen)
	{
		if(_InGameShop != null)
		{
			if( bOpen == true)
			{
                // A null or empty shop list triggers a load request instead, and this call leaves
                // the window closed. A later call with a filled list opens it.
                if (PlayerData.gPlayerData.list_Shop == null || PlayerData.gPlayerData.list_Shop.Count <= 0 )
                    GameController.GetInstance().GetProtocolHandler().Send_LoadInGameShop();
                else
                {
                    _InGameShop.OpenWindow();
                }
			}
			else
				_InGameShop.CloseWindow();
		}
	}

    public bool IsActive_InGameShop()
    {
        if (_InGameShop != null)
            return _InGameShop.gameObject.activeSelf;

        return false;
    }

	public bool IsActive_InGameShopPopupDetail()
	{
		if( _InGameShop != null)
			return _InGameShop.IsConsumerActive();
		return false;
	}

    
	public void Close_InGameShopPopupDetail()
	{
		if( _InGameShop != null)
			_InGameShop.CloseConsumerDefence();
	}
	
	public GameObject PlayerHP() {
		if (_goPlayerHP == null) {
			// The object is made once and the same instance is returned until it is destroyed.
			_goPlayerHP = (Instantiate(Resources.Load("Program/Player HP")) as GameObject);
		}

		return _goPlayerHP;
	}

	public void AddMessage_NotEnoughStamina() {
		_goCombatUIRoot.AddMessage_NotEnoughStamina();
	}
	
	public void AddNewComboCompositeString_ComboGuidance(ComboDefineManager.ComboKeyType key_type) {
		_goCombatUIRoot.AddNewComboCompositeString_ComboGuidance(key_type);
	}
	
	public void ChangeComboGuidanceState(UI_ComboGuidanceSprite.SpriteState state) {
		_goCombatUIRoot.ChangeComboGuidanceState(state);
	}
	
	public void AddNewCombatResult_ComboSuccess(int nKnockBackCount) {
		_goCombatUIRoot.AddNewCombatResult_ComboSuccess(nKnockBackCount);
	}

	public void AddNewCombatResult_Excution(int nExcutionCount, bool bBoss) {
		if(bBoss)
			_goCombatUIRoot.AddNewCombatResult_BossExcution( nExcutionCount);
		else
			_goCombatUIRoot.AddNewCombatResult_Excution( nExcutionCount);
	}
	
	public void AddNewCombatResult_AirStrike(int nExcutionCount) {
		_goCombatUIRoot.AddNewCombatResult_AirStrike(nExcutionCount);
	}

	public void ShowCloseDialog( bool bShow)
	{
		_goCombatUIRoot.ShowCloseDialog( bShow);
	}

	public bool IsShowCloseDialog()
	{
		return _goCombatUIRoot.CombatMenu.CloseDialog.activeInHierarchy;
	}

	public void ShowCloseButton( bool bShow)
	{
		_goCombatUIRoot.ShowCloseButton( bShow);
	}

	public UI_CutsceneWindow GetCutSceneUI()
	{
		return _CutsceneWnd;
	}
    
	public void OpenCutscene( bool bOpen)
	{
		if( null != _CutsceneWnd)
		{
			if( bOpen == true)
				_CutsceneWnd.OpenWindow();
			else
				_CutsceneWnd.CloseWindow();
		}
	}
    
	public bool IsActiveCineView()
	{
		// Unlike OpenCutscene, this does not check for a missing window.
		return _CutsceneWnd.IsCineViewActive;
	}
	
	public void SetCinematicUI(bool _active, bool _screenFade, float time = 0.5f, EventDelegate.Callback callBack = null)
	{
		// If the window is missing, the call is silently ignored, including the callback.
		if( null != _CutsceneWnd)
		{
			_CutsceneWnd.ActiveCinematicVeiw(_active, _screenFade, time, callBack);
		}
	}

	public bool IsCinematicViewMode()
	{
		return _CutsceneWnd.IsCineViewActive;
	}
    
	public void StartAutoCombat(int iAutoState) {
		if( _goCombatUIRoot != null)
			_goCombatUIRoot.AutoCombat.StartBufAuto( iAutoState);
	}
	public bool IsAutoCombatUI_On() {
		if( _goCombatUIRoot != null)
			return _goCombatUIRoot.AutoCombat.IsAutoCombat();
		return false;
	}
	
	public void SetStageResult(bool bStageClear) {
		if(bStageClear) {
			// Trace with an end cutscene: the first call sets the clear flag and skips the result.
			// EndCutscene calls this again, GameFinishCutsceneTrigger sees the flag, clears it and
			// returns, and then the result and clear music play.
			GameFinishCutsceneTrigger();

			if(_bWaitStageClearForCutScene == false)
			{
				_StageResult.SetStageResult(true );

				// - 전투결과 사운드
				AudioClip audio = GameController.GetInstance().GetGameEffectPrefabMgr().BGM_MissionClear;
				BGM_SoundManager.instance.PlayImmediately(audio);
			}
		}
		else {
			// A failure is never held back by a cutscene; the result and failed music play at
			// once.
			_StageResult.SetStageResult(false);

			// - 전투결과 사운드
			AudioClip audio = GameController.GetInstance().GetGameEffectPrefabMgr().BGM_MissionFailed;
			BGM_SoundManager.instance.PlayImmediately(audio);
		}
    }
	
	public void ReChoice_Gotcha() {
	}

	public void ShowPickUpItem() {
		_StageResult.Clear ();
		_Reward.gameObject.SetActive(false);
		_Gotcha.gameObject.SetActive(true);
		_Gotcha.OpenGachaWindow();
		
		// The delegate picks reward slot 0 and is handed to UI_Manager through
		// InGameCallBack_GoToMap.
		MonoSingleton<UI_Manager>.instance.InGameCallBack_GoToMap(new EventDelegate.Callback(FirstSelectReWardInDelegate));
	}

	public void FirstSelectReWardInDelegate()
	{
		_Gotcha.FirstSelectReward(0);
	}

	public void ShowStageReward() {
		_StageResult.Clear ();
		_Gotcha.gameObject.SetActive(false);
		_Reward.gameObject.SetActive(true);
		
		_Reward.CheckStageResult();

		// - 전투결과 표시끝나고 보상용 카메라로 바꿈.
		RoomCamera mainCam = GameController.GetInstance().gameStageMgr.mainCamera;
		// The camera switches only after the reward check has run on the now-active reward window.
		mainCam.ChangeCameraMode(RoomCamera.CameraMode.VictoryCam);
	}

    public void ShowStageSpecialReward()
    {
        _StageResult.Clear();
        _Gotcha.gameObject.SetActive(false);
        // Unlike ShowStageReward, this leaves _Reward as it is and runs no reward check.
        _SpecialReward.gameObject.SetActive(true);

        // - 전투결과 표시끝나고 보상용 카메라로 바꿈.
        RoomCamera mainCam = GameController.GetInstance().gameStageMgr.mainCamera;
        mainCam.ChangeCameraMode(RoomCamera.CameraMode.VictoryCam);
    }

	public void ShowPvPReward(bool bSuccess)
	{
		_RewardPvP.gameObject.SetActive(true);
		_RewardPvP.OnResult( bSuccess);
	}

	public void ShowIFCReward()
	{
		_RewardIFC.gameObject.SetActive(true);
		_RewardIFC.OnResult();
	}

	public void ShowRaidReward()
	{
		_RewardRaid.gameObject.SetActive(true);
		_RewardRaid.OnResult();
	}

	public void CombatRecovery() {
		// The failed panel is told about the recovery first, then the whole result view is
		// cleared.
		_StageResult.StageResult_Failed.RecoveryFailed ();
		_StageResult.Clear ();
	}
	
	public void CombatBuyGem() {
		_StageResult.StageResult_Failed.BuyGemSuccess ();
	}

	public void CheckPlayerChanged() {
		Player pPlayer = PlayerController.GetInstance().GetActivePlayer ();
		if (pPlayer == null)
			return;

		GDE_ClassType classType = pPlayer.GetPlayerClassType ();
		// Icons are redrawn only when the class changes, not every frame. For example, if the new
		// class has icon names for slots 0 and 1 only, those two are shown with their images and
		// slot 2 is hidden.
		if (_CurrentPlayerClass != classType) {
			_CurrentPlayerClass = classType;
			
			for (int i=0; i<3; ++i) {
				string strIconImage = pPlayer.SkillManager.GetActiveSkillIconName(i );
				if(string.IsNullOrEmpty(strIconImage) == false) {
					_goCombatUIRoot.SetSkillIconActive( i, true);
					_goCombatUIRoot.SetSkillIconImage(i, strIconImage);
				}
				else
					_goCombatUIRoot.SetSkillIconActive( i, false);
			}

			// The combo guidance is reset on every class change.
			_goCombatUIRoot.ChangeComboGuidanceState(UI_ComboGuidanceSprite.SpriteState.Clear);
		}
	}


	/// <summary>
	/// With the default of false, this hides the root. The combo effect is closed in both
	/// directions, and the flag is passed on to InitGameTimeScale.
	/// </summary>
	public void ActiveCombatUIRoot(bool bActive = false) {
		// Unity's bool check also treats a destroyed root as missing.
		if(_goCombatUIRoot)
		{
			_goCombatUIRoot.gameObject.SetActive( bActive);
			// - 콤보 진행중이면 닫는다.
			_goCombatUIRoot.CombatUIAiniEffect.Close();
			_goCombatUIRoot.InitGameTimeScale(bActive);
		}
	}
    
	public CombatUI GetCombatUI()
	{
		return _goCombatUIRoot;
	}

	public UI_Animation GetAnimation(string animationName) {
		return _goCombatUIRoot.GetAnimation (animationName);
	}

	public void StartWave(int iWave)
	{
		_goCombatUIRoot.WaveStart( iWave);
	}

	public void SetTimeAttackRoom(int CurrRoom)
	{
		_goCombatUIRoot.SetStageTimeAttackRoomInfo( CurrRoom);
	}

	public void SetStageBoss( MonsterAI boss, bool died)
	{
		if( _goCombatUIRoot != null)
		{
			_goCombatUIRoot.SetStageBoss( boss, died);
		}
	}

	public void EnableBossFrame()
	{
		if( _goCombatUIRoot != null)
		{
			_goCombatUIRoot.EnableBossFrame();
		}
	}
	
	public void ChallengePvP_DeactiveCombatUI()
	{
		if( _goCombatUIRoot != null)
		{
			_goCombatUIRoot.ChallengePvP_DeactiveCombatUI();
		}
	}
	
	public void ChallengePvP_ActivePvPUI()
	{
		if( _goCombatUIRoot != null)
		{
			_goCombatUIRoot.ChallengePvP_ActivePvPUI();
		}
	}

	////////////////
	
	public UI_CutsceneSubtitle GetCutSceneSubTitle()	{ return _CutsceneSubtitle; }

	public void CheckCutSceneTrigger(UI_CutsceneSubtitle.ECUTSCENE_TRIGGER_TYPE trigger, int triggerNum = 0)
	{
		// The trigger result is dropped here: nothing is paused, shown or flagged, unlike the
		// three trigger methods below.
		_CutsceneSubtitle.CheckTrigger(trigger, triggerNum);
	}

	public void EndCutscene(UI_CutsceneSubtitle.ECUTSCENE_TRIGGER_TYPE type, int param)
	{
		// Every ending hides the subtitle. Only START and END do more; an event cutscene ends with
		// just the hide.
		_CutsceneSubtitle.gameObject.SetActive(false);

		switch(type)
		{
		case UI_CutsceneSubtitle.ECUTSCENE_TRIGGER_TYPE.ECTT_START:
			CheckWaitStageStart();
			// The wait flag is cleared before the start animation plays, so a later
			// StartCutsceneTrigger returns false unless a new start cutscene fires.
			_goCombatUIRoot.StartAnimationStart (false);
			break;
		case UI_CutsceneSubtitle.ECUTSCENE_TRIGGER_TYPE.ECTT_END:
			CheckWaitStageClear();
			break;
		}
	}

	public void EventCutsceneTrigger(int iTriggerId)
	{
		// Event cutscenes pause the game and show the subtitle but set no wait flag, so nothing is
		// replayed when they end.
		if(_CutsceneSubtitle != null && _CutsceneSubtitle.CheckTrigger(UI_CutsceneSubtitle.ECUTSCENE_TRIGGER_TYPE.ECTT_EVENT, iTriggerId))
		{
			GameController.GetInstance().GamePause();
			_CutsceneSubtitle.gameObject.SetActive(true);
		}
	}

	public void GameFinishCutsceneTrigger()
	{
		// The second pass through here comes from CheckWaitStageClear. Clearing the flag and
		// returning lets SetStageResult show the result instead of checking the trigger again.
		if(_bWaitStageClearForCutScene == true)
		{
			_bWaitStageClearForCutScene = false;
			return;
		}

		if(_CutsceneSubtitle != null && _CutsceneSubtitle.CheckTrigger(UI_CutsceneSubtitle.ECUTSCENE_TRIGGER_TYPE.ECTT_END, 0))
		{
			GameController.GetInstance().GamePause();
			_CutsceneSubtitle.gameObject.SetActive(true);
			_bWaitStageClearForCutScene = true;
		}
	}

	public bool StartCutsceneTrigger()
	{
		if(_CutsceneSubtitle != null && _CutsceneSubtitle.CheckTrigger(UI_CutsceneSubtitle.ECUTSCENE_TRIGGER_TYPE.ECTT_START, 0))
		{
			GameController.GetInstance().GamePause();
			_CutsceneSubtitle.gameObject.SetActive(true);
			_bWaitStageStartForCutScene = true;
		}
		// This returns the flag rather than this call's trigger result, so an earlier start
		// cutscene that is still pending also yields true.
		return _bWaitStageStartForCutScene;
	}

	private void CheckWaitStageClear()
	{
		if(_bWaitStageClearForCutScene == true)
		{
			SetStageResult(true);
			_bWaitStageClearForCutScene = false;
		}
	}

	private void CheckWaitStageStart()
	{
		if(_bWaitStageStartForCutScene == true)
		{
			_bWaitStageStartForCutScene = false;
		}
	}

	////////////////

	public bool IsShowCutScene()
	{
		// Requires both the subtitle and the cutscene window. It is true when either the subtitle
		// is showing or the cinematic view is active.
		return _CutsceneSubtitle.isShowCutScene || _CutsceneWnd.IsCineViewActive;
	}

	// - 골드 생성
	public void MakeBubbleText_Gold(int gold, Vector3 vWorldPos)
	{
		_goCombatUIRoot.MakeBubbleText_Gold(gold, vWorldPos);
	}

    // - 공격력, 방어력 경고 마크 적용
    public void InitWarningState()
    {
        _goCombatUIRoot.InitWarningState();
    }

	public void PlayBGM(bool isWin)
	{
		// Uses the same clips as SetStageResult but shows no result window.
		AudioClip audio = isWin ? GameController.GetInstance().GetGameEffectPrefabMgr().BGM_MissionClear : GameController.GetInstance().GetGameEffectPrefabMgr().BGM_MissionFailed;
		BGM_SoundManager.instance.PlayImmediately(audio);
	}
}
