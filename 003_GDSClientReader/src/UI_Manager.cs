/*
 * Builds the game's UI on demand from Resources prefabs and parents each piece under one UI root
 * that survives scene loads. Each Load method creates its object once and caches it in a field,
 * and the Delete methods destroy the object and null the field so that the next Load rebuilds it.
 * LoadUIRoot must run before the NetUI methods and the Escape handling, because it fills the
 * private overlay references they read. Every frame, Update sends the Escape key down a chain of
 * checks, and the first one that matches wins. Pausing the application closes chat and records the
 * time; resuming reconnects chat and may reset the network state after a long absence.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class UI_Manager : MonoSingleton<UI_Manager>
{
	public bool Test_Pvp;
	public bool Enable_Coupon;
	public bool Enable_GameReview;
	public bool Enable_WebEvent;

	public LobbyUIManager LobbyUIMgr;
	public CombatUIManager CombatUIMgr;
	public LoadingUI loadingUI;
	private UI_Window_PopUp popupUI;
	public ItemGet_Ani aniUI; //보석획득 연출 -8 아이템획득과 partcipation이벤트
	public GameObject IntroUI;
	public GameObject UIRoot;
	public GameObject LobbyAudioListener;

	private GameObject NetUI_Preloader;
	private GameObject NetUI_WaitMsg;
	private GameObject NetUI_LogViewer;
	private GameObject NetUI_ConnectServerScreenMask;
	private GameObject NetUI_SrvErrorResult;
	private GameObject NetUI_RetryConnectToServer;
	private GameObject NetUI_NotReciveAndRestart;

	private GameObject ENMSDK_LogViewer;
	private GameObject ShowServerIPViwer;
	private GameObject ShowBundleUrl;
	private TeamLevelUpNotification LevelUpNotification;

	public int Anchor_Value = 0;

	/// <summary>
	/// Mirrors the last value passed to OnApplicationPause; Start sets it to false.
	/// </summary>
	public bool CurrAppicationPause { get; private set; }

	public float PvpDemageWeight = 1.0f;
	public float PvpMinDemageWeight = 0.3f;
	/// <summary>
	/// While true, resuming skips both the chat reconnect and the network state reset.
	/// </summary>
	public bool isKick = false;
	/// <summary>
	/// While true, pausing leaves chat open and resuming skips the reconnect path.
	/// </summary>
	public bool NoSendReconnect = false;
	/// <summary>
	/// Set to realtimeSinceStartup on pause and compared against the clock on resume.
	/// </summary>
	public float time_lastPauseOut = 0.0f;
	

	/// <summary>
	/// Holds every tooltip passed to PushItemTooltip until DeleteAllItemTooltip runs during a lobby
	/// or combat teardown.
	/// </summary>
	private List<UI_ItemTooltip> ItemTooltipList = new List<UI_ItemTooltip>();

    //인게임 커뮤니티있다면 돌아가기 버튼 누르면 해당함수를 실행시킵니다. 없으면 말고. 
    private EventDelegate.Callback callBack_GotoMap = null;
    /// <summary>
    /// The stored callback runs when Escape is pressed on an ending state. It is then cleared
    /// unless the call registered a different callback.
    /// </summary>
    public void InGameCallBack_GoToMap(EventDelegate.Callback callBack)
    {
        callBack_GotoMap = callBack;
    }
	
	/// <summary>
	/// Update_InputEscape reads the overlay references directly, so LoadUIRoot has to fill them
	/// before the first Update.
	/// </summary>
	void Start()
	{
		CurrAppicationPause = false;
		LoadUIRoot();
	}

	void OnDestroy()
	{
		// UIRoot is marked DontDestroyOnLoad, so without this step it would outlive this manager.
		if (this.UIRoot != null)
		{
			DestroyImmediate(this.UIRoot);
		}
	}

	public UI_BundleDataManager BundleDataManager = new UI_BundleDataManager();
	public bool NeedPatch = true;

    //필요한 UI를 Resource로 부터 가져옴
    public GameObject LoadUIRoot()
    {
        if(null == UIRoot)
        {
			// The prefab must contain every child looked up below. If one is missing, FindChild
			// returns null and reading .gameObject throws.
			UIRoot = GameObject.Instantiate(Resources.Load<GameObject>("Program/UI/UI Root")) as GameObject;
			LobbyAudioListener = UIRoot.transform.FindChild("Camera/LobbyAudioListener").gameObject;
			
			// Because everything Load parents under this root, all UI built here also survives
			// scene changes.
			DontDestroyOnLoad(this.UIRoot);

			NetUI_Preloader = UIRoot.transform.FindChild("NetUI_Preloader").gameObject;
			NetUI_WaitMsg = UIRoot.transform.FindChild("NetUI_TxtPleaseWait").gameObject;
			NetUI_ConnectServerScreenMask = UIRoot.transform.FindChild("NetUI_ConnectServerScreenMask").gameObject;
			NetUI_LogViewer = UIRoot.transform.FindChild("NetUI_LogViewer").gameObject;
			NetUI_SrvErrorResult = UIRoot.transform.FindChild("NetUI_ErrorResult").gameObject;
			NetUI_RetryConnectToServer = UIRoot.transform.FindChild("NetUI_RetryReconnect").gameObject;
			NetUI_NotReciveAndRestart = UIRoot.transform.FindChild("NetUI_NotRecive").gameObject;

			ENMSDK_LogViewer = UIRoot.transform.FindChild("ENMSDK_LogViewer").gameObject;
			ShowServerIPViwer = UIRoot.transform.FindChild("LocalCheat_Viewer").gameObject;
			// Until this line runs, every SetPopUp method and IsPopUpOpen does nothing or returns
			// false.
			popupUI = UIRoot.transform.FindChild("Window_PopUpPrefab").gameObject.GetComponent<UI_Window_PopUp>();

        }
		return this.UIRoot;
	}

	public LobbyUIManager LoadLobbyUI()
	{
		if(null == LobbyUIMgr)
		{
			GameObject parent = LoadUIRoot();

            GameObject uiObj = GameObject.Instantiate(Resources.Load<GameObject>("Program/UI/LobbyUIManager")) as GameObject;
            LobbyUIMgr = uiObj.GetComponent<LobbyUIManager>();

			UI_Helper.UI_SetParent(ref parent, ref uiObj);

			// The lobby is created hidden and is left for the caller to show. StartCombatLevel
			// hides it again later.
			LobbyUIMgr.gameObject.SetActive(false);
		}
		// 인트로 씬 삭제, 인게임 있다면 해제
		Delete_IntroUI();
		// Runs even when the lobby already existed. Each call therefore ends with the intro
		// removed, the lobby listener on and any combat UI torn down.
		EndCombatlevel();
		return LobbyUIMgr;
	}

	// 인게임 씬에서 필요한 UI 로드
	public CombatUIManager LoadCombatUI()
	{
		// Unlike the lobby, the combat UI is left active when it is created.
		if(null == CombatUIMgr)
		{
			GameObject parent = LoadUIRoot();
			GameObject uiObj = GameObject.Instantiate(Resources.Load<GameObject>("Program/UI/CombatUIManager")) as GameObject;
			CombatUIMgr = uiObj.GetComponent<CombatUIManager>();

			UI_Helper.UI_SetParent(ref parent, ref uiObj);
		}

		return CombatUIMgr;
	}

	public LoadingUI LoadLoadingUI()
	{
		if(null == loadingUI)
		{
			GameObject parent = LoadUIRoot();
			GameObject uiObj = GameObject.Instantiate(Resources.Load<GameObject>("Program/UI/UI_Loading")) as GameObject;
			loadingUI = uiObj.GetComponent<LoadingUI>();

			UI_Helper.UI_SetParent(ref parent, ref uiObj);
		}

		return loadingUI;
	}

	public GameObject LoadIntroUI()
	{
		if(null == IntroUI)
        {
			GameObject parent = LoadUIRoot();
			IntroUI = GameObject.Instantiate(Resources.Load<GameObject>("Program/UI/IntroUIManager")) as GameObject;
			UI_Helper.UI_SetParent(ref parent, ref IntroUI);
		}

		return IntroUI;
	}

	//보석획득 연출 / 애니메이션 마무리 후 파괴 필요함
	public ItemGet_Ani LoadAni()
	{
		// Unity's == treats a destroyed object as null. After the animation object is destroyed,
		// the next call builds a new one.
		if (aniUI == null)
		{
			GameObject parent = LoadUIRoot();
			GameObject uiObj = GameObject.Instantiate(Resources.Load<GameObject>("Program/UI/UI_GachaAni")) as GameObject;
			aniUI = uiObj.GetComponent<ItemGet_Ani>();
			UI_Helper.UI_SetParent(ref parent, ref uiObj);
		} 
		return aniUI;
	}

	// PopUp 관련 함수
	public bool IsPopUpOpen()
	{
		if(popupUI != null)
			return popupUI.IsOpen();
		return false;
	}

	/// <summary>
	/// These overloads and SetPopUp_ByLocalizationKey pass their arguments straight to the popup
	/// component. They are ignored if the root has not been loaded yet.
	/// </summary>
	public void SetPopUpInfo( string _mainText, string _subText, UI_Window_PopUp.EPopUpBtn _btnNum = UI_Window_PopUp.EPopUpBtn.OneBtn, EventDelegate.Callback _okBtnCallBack = null, EventDelegate.Callback _cancelBtnCallBack = null, EventDelegate.Callback _escBtnCallBack = null )
	{
		if(popupUI != null)
			popupUI.SetPopUp( _mainText , _subText , _btnNum , _okBtnCallBack , _cancelBtnCallBack , _escBtnCallBack );
	}
	public void SetPopUpInfo( string _mainText, string _subText, UI_Window_PopUp.EPopUpBtn _btnNum, EventDelegate.Callback _okBtnCallBack, EventDelegate.Callback _cancelBtnCallBack, EventDelegate.Callback _escBtnCallBack, string OkBtnText, string CancelBtnText  )
	{
		if(popupUI != null)
			popupUI.SetPopUp( _mainText , _subText , _btnNum , _okBtnCallBack , _cancelBtnCallBack , _escBtnCallBack , OkBtnText, CancelBtnText );
	}
	public void SetPopUp_ByLocalizationKey( string _mainKey, string _subKey, UI_Window_PopUp.EPopUpBtn _btnNum, EventDelegate.Callback _okBtnCallBack = null, EventDelegate.Callback _cancelBtnCallBack = null, EventDelegate.Callback _escBtnCallBack = null )
	{
		if(popupUI != null)
			popupUI.SetPopUp_ByLocalizationKey( _mainKey , _subKey , _btnNum , _okBtnCallBack , _cancelBtnCallBack , _escBtnCallBack );
	}

	public void SetPopUpInfo( UI_Window_PopUp.POPUP ePopUp, int iParam = 0)
	{
		if(popupUI != null)
			popupUI.SetPopUp( ePopUp, iParam );
	}

	public void SetPopUpInfoEventType( string _mainText, string _subText, UI_Window_PopUp.EPopUpBtn _btnNum, EventDelegate.Callback _okBtnCallBack, EventDelegate.Callback _cancelBtnCallBack, EventDelegate.Callback _escBtnCallBack, PlayerData.Event_Type _type)
	{
		if (popupUI != null)
			popupUI.SetPopUp( _mainText, _subText, _btnNum, _okBtnCallBack, _cancelBtnCallBack, _escBtnCallBack, _type );
	}

    /// <summary>
    /// The notification is built only once, but every call reopens it and plays its sound. Pressing
    /// Escape destroys it.
    /// </summary>
    public void Open_LevelUpInfomation()
    {
        if (LevelUpNotification == null)
        {
            GameObject parent = LoadUIRoot();
			GameObject uiObj = GameObject.Instantiate(Resources.Load<GameObject>("Program/UI/Utility/TeamLvUpNotification")) as GameObject;
			LevelUpNotification = uiObj.GetComponent<TeamLevelUpNotification>();

			UI_Helper.UI_SetParent(ref parent, ref uiObj);
        }
        LevelUpNotification.Open();
        LevelUpNotification.LevelUpSound();
    }

	void Del_LevelUpInfomation()
	{
		if (LevelUpNotification != null)
		{
			DestroyObject(LevelUpNotification.gameObject);
			// DestroyObject takes effect later, so the field is cleared at once to make other
			// checks see it as gone.
			LevelUpNotification = null;
		}
	}

    public void PostLoadLevel()
    {
        // Windows, the level-up notice and tooltips are cleaned up only when a lobby exists.
        if (null != LobbyUIMgr)
        {
            LobbyUIMgr.Delete_LobbyWindow();
			Del_LevelUpInfomation();
			DeleteAllItemTooltip();
        }
    }

	public void StartCombatLevel()
	{
		// Turned off for combat and back on by EndCombatlevel. LoadUIRoot must already have set
		// this reference.
		LobbyAudioListener.SetActive(false);
		if (null != LobbyUIMgr)
		{
			LobbyUIMgr.gameObject.SetActive(false);
		}
	}

    public void EndCombatlevel()
    {
		LobbyAudioListener.SetActive(true);
        if (null != CombatUIMgr)
        {
			// Auto combat is reset and shared popups are removed only when a combat UI exists to
			// be torn down.
			MonoSingleton<AutoCombatManager>.instance.Reset();
            CombatUIMgr.Delete_Combat();
			Del_LevelUpInfomation();
			DeleteAllItemTooltip();
        }
    }

	public void Delete_IntroUI()
	{
		if (IntroUI != null)
		{
			DestroyObject(IntroUI);
			IntroUI = null;
		}
	}

	public void Delete_LobbyUIMgr()
	{
		if( LobbyUIMgr != null )
		{
			DestroyObject( LobbyUIMgr.gameObject );
			LobbyUIMgr = null;
		}
	}

	public void Delete_CombatUIMgr()
	{
		if ( CombatUIMgr != null )
		{
			DestroyObject( CombatUIMgr.gameObject );
			CombatUIMgr = null;
		}
	}

	public void Application_Quit()
	{
		Application.Quit();
	}

	//> 게임 종료
	public void OnApplicationQuit()
	{
		// Logout runs first, and the coroutine quits the application 0.5 seconds later.
		StartCoroutine(DelayQuit());
	}

	IEnumerator DelayQuit()
	{
		MonoSingleton<ZENNOBEX_Mist>.instance.Log_LogOut ();

        yield return new WaitForSeconds(0.5f);

		Application_Quit();
		yield break;
	}

	// 게임 도중..
	public GameObject GetCombatPlayerHP()
	{
		// Outside combat there is no combat UI, so this returns null.
		if (null != CombatUIMgr)
			return CombatUIMgr.PlayerHP();
		return null;
	}

    //강제 로딩 화면
    public void SetForceLoadingTip(string tip_desc, bool change_localize)
    {
        // LoadLoadingUI creates the loading screen if needed. The null check only fails if the
        // prefab has no LoadingUI component.
        LoadingUI _loadingui = LoadLoadingUI();
        if (null != _loadingui)
        {
            _loadingui.SetForceTipDesc(tip_desc, change_localize);
        }
    }
    //강제 로딩 화면(TIP, 이미지 랜덤)
    public void SetForceLoadingRandom()
    {
        LoadingUI _loadingui = LoadLoadingUI();
        if (null != _loadingui)
        {
            _loadingui.SetRandomTipAndImage();
        }
    }
    //기본 로딩 화면(TIP, 이미지 기본팁, 이미지)
    public void SetLoadingMain()
    {
        LoadingUI _loadingui = LoadLoadingUI();
        if (null != _loadingui)
        {
            _loadingui.SetMainTipAndImage();
        }
    }

	public void OnApplicationPause(bool pause)
	{
		this.CurrAppicationPause = pause;
		ClientNetworkManager cnm = ClientNetworkManager.GetInstance();
		if (pause)
		{
			// This timestamp is what the resume branch measures the 450-second threshold against.
			this.time_lastPauseOut = Time.realtimeSinceStartup;

			if (null != cnm)
			{
				// Resets the alive-call timer on every pause, whether or not chat gets closed.
				cnm.ResetAliveCallTime();

				if (false == this.NoSendReconnect)
				{
					// Closes chat and empties the chat queue so that stale messages are not kept
					// across the pause.
					cnm.CloseChatServer();
					if (ChatManager.IsValid())
						ChatManager.GetInstance().CleanQueue();
				}

			}
		}
		else
		{
			// A kick or the NoSendReconnect flag skips reconnection, but the sign-in check and
			// label refresh below still run.
			if (null != cnm && false == isKick && false == this.NoSendReconnect)
			{
				//채팅을 먼저 연결하고 이산으로 넣어야 정상 동작 한다.
				cnm.ReconnectChatWithoutClose();

				// Example: paused at 1000 s and resumed at 1500 s gives 500 > 450, so the state
				// check runs. Resuming at 1400 s gives 400 and skips it.
				if (Time.realtimeSinceStartup - this.time_lastPauseOut > 450.0f)
				{
					// States that are already reconnecting, asking to retry or sending are left
					// alone. Any other state gets SetNextState(300, current state ID) after a
					// timer reset.
					switch (cnm.FSM_GetCurStateID())
					{
						case ClientNetworkManager.NetworkStateID.ReconnectingAndSendAllPendingMsg:
						case ClientNetworkManager.NetworkStateID.AskTryAgainReconnect:
						case ClientNetworkManager.NetworkStateID.SendGameMsg:
							break;
						default:
							cnm.ResetAliveCallTime();
							cnm.SetNextState(300, (int)cnm.FSM_GetCurStateID());
							break;
					}
				}
			}

			// Runs on every resume, including after a kick.
			MonoSingleton<ZENNOBEX_Mist>.instance.CheckGoogleGamesAuthenticate_Force();

			// 한글 강제 업데이트
			UILabel[] labels = GameObject.FindObjectsOfType<UILabel>();
			if (null != labels && labels.Length > 0)
			{
				foreach (UILabel label in labels)
				{
					// Setting the text to null first means that restoring it is a real change of
					// value rather than a repeat of the same string.
					string inLabel = label.text;
					label.text = null;
					label.text = inLabel;
				}
			}
		}
	}

	void Update()
	{
		Update_InputEscape();
	}

	void Update_InputEscape()
	{
		// Escape is ignored while the loading screen is visible.
		if (null != loadingUI && loadingUI.gameObject.activeInHierarchy)
		{
			return;
		}

		// Escape is also ignored behind the blocking network overlays. The retry dialog is not in
		// this list, so Escape can answer it.
		if (NetUI_Preloader.activeSelf || NetUI_ConnectServerScreenMask.activeSelf || NetUI_SrvErrorResult.activeSelf ||
			NetUI_NotReciveAndRestart.activeSelf)
		{
			return;
		}

		if (Input.GetKeyDown(KeyCode.Escape))
		{
			if (NetUI_RetryConnectToServer.activeSelf)
			{
				{
					// The intro network manager is used when one exists; otherwise the client
					// network manager handles the retry. The dialog is closed afterwards in either
					// case.
					var cnm = IntroNetworkManager.GetInstance();
					if (cnm != null)
					{
						cnm.OK_RetryConnectToServer();
					}
					else
					{
						var cnm2 = ClientNetworkManager.GetInstance();
						cnm2.OK_RetryConnectToServer();
					}
				}
				NetUI_CloseRetryConnectToServer();	// 게임 재접속
			}
			else if (popupUI != null && popupUI.gameObject.activeInHierarchy)
			{
				// The popup handles Escape itself. Because earlier branches win, it takes priority
				// over dialogue, level-up, lobby and combat handling.
				popupUI.OnESC();
			}
			else if( UI_DialogueBox.GetInstance() != null && UI_DialogueBox.GetInstance().IsActiveDial() && UI_DialogueBox.GetInstance().Lock_NextBtn == false )
			{
				// A dialogue whose next button is locked fails this test, so Escape falls through
				// to the branches below.
				UI_DialogueBox.GetInstance().PressNextBtn();
			}
			else if (LevelUpNotification != null)
			{
				Del_LevelUpInfomation();
			}
			else if (LobbyUIMgr != null && LobbyUIMgr.enabled && LobbyUIMgr.gameObject.activeInHierarchy)
			{
				LobbyUIMgr.GoBack();
			}
			else if (null != CombatUIMgr && CombatUIMgr.enabled && CombatUIMgr.gameObject.activeInHierarchy)
			{
				// Inside the in-game shop, the innermost layer closes first: the detail popup,
				// then the shop popup, then the shop itself.
				if (CombatUIMgr.IsActive_InGameShop())
				{
					if (CombatUIMgr.IsActive_InGameShopPopupDetail())
					{
						CombatUIMgr._InGameShop.CloseConsumerDefence();
					}
					else if (CombatUIMgr._InGameShop.PopUp.gameObject.activeSelf)
					{
						CombatUIMgr._InGameShop.PopUp.gameObject.SetActive(false);
					}
					else
					{
						CombatUIMgr.OpenInGameShop(false);
					}
				}
				else
				{
					// While the game is on hold but not ended, Escape skips a cutscene, or answers
					// the close dialog, or closes the tutorial text bubble.
					if (GameController.GetInstance().gameStatDataManager.isGameHold
						&& !GameController.GetInstance().gameStatDataManager.isGameEnd)
					{
						if (CombatUIMgr.IsActiveCineView())
						{
							CombatUIMgr.GetCutSceneUI().CutSceneSkip();
						}
						else
						{
							if(CombatManager.GetInstance().IsShowCloseDialog())
							{
								if (CombatManager.GetInstance().GetCombatUIMgr() != null && CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI() != null)
								{
									CombatUI _combatUI = CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI();

									// If the close dialog shows either item variant, that variant
									// gets ShowButton; otherwise play continues.
									if(_combatUI.CombatMenu.closePopup.noneItem.ClosePopUp.gameObject.activeSelf)
									{
										_combatUI.CombatMenu.closePopup.noneItem.ShowButton();
									}
									else if(_combatUI.CombatMenu.closePopup.haveItem.ClosePopUp.gameObject.activeSelf)
									{
										_combatUI.CombatMenu.closePopup.haveItem.ShowButton();
									}
									else
									{
										GameController.GetInstance().ContinueGame();
									}
								}
							}
							else if (GameController.GetInstance() is TutorialController_InGame)
							{
								TutorialController_InGame _tuto = (TutorialController_InGame)GameController.GetInstance();
								_tuto.GetTutoUI().GetTextBubble().CloseBubble();
							}
						}
					}
					else if (CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().ComboList.ComboGuidWindow.activeSelf)
					{
						
						// Escape closes the combo guide when it is open during normal play.
						CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().ComboList.ComboGuideWindow_Off();

					}
					else
					{
						// Only after the game ends, and with no tutorial playing, do ending states
						// run the go-to-map callback.
						if (GameController.GetInstance().gameStatDataManager.isGameEnd && !TutorialController.GetInstance().IsPlaying)
						{
							// 플레이 타입에 따라 다른 처리
							switch( GameController.GetInstance().gameStageMgr.CurRoundFSM.GetStateId() )
							{
								case StateID.eStateID_GameState_Normal_Ending:
								case StateID.eStateID_GameState_PVP_Ending:
								case StateID.eStateID_GameState_InfiniteChallenge_Ending:
								case StateID.eStateID_GameState_BossRaid_Ending:
									if (callBack_GotoMap != null)
									{
										// The callback is kept in a copy so that one registered
										// during the call survives; only the same callback is
										// cleared, so it runs once.
										EventDelegate.Callback tempCallBack = callBack_GotoMap;
										callBack_GotoMap();
										if (tempCallBack.Equals(callBack_GotoMap))
                                        {
											callBack_GotoMap = null;
                                        }
									}
									break;
							}
						}
						else
						{
							// If the game has not ended, opens the close window unless the close
							// dialog is already showing.
							if (false == GameController.GetInstance().gameStatDataManager.isGameHold ||
								false == GameController.GetInstance().gameStatDataManager.isGameEnd)
							{
								if (false == CombatManager.GetInstance().IsShowCloseDialog())
								{
									GameController.GetInstance().ShowCloseWindow();
								}
							}
						}
					}
				}
			}
			else
			{
				// No other handler claimed Escape, so the app-quit popup is shown.
				SetPopUpInfo(UI_Window_PopUp.POPUP.AppQuit);
			}
		}
	}

	public void PushItemTooltip(UI_ItemTooltip tooltip)
	{
		ItemTooltipList.Add(tooltip);
	}

	public void DeleteAllItemTooltip()
	{
		// Walks the list backwards so that RemoveAt does not shift entries still to be visited.
		// Null entries are skipped and stay in the list.
		for (int i = ItemTooltipList.Count - 1; i >= 0; --i)
		{
			if (null != ItemTooltipList[i])
			{
				ItemTooltipList[i].Delete();
				ItemTooltipList.RemoveAt(i);
			}
		}
	}

	void UpdatePause()
	{
		if (LobbyUIMgr != null && LobbyUIMgr.enabled && LobbyUIMgr.gameObject.activeInHierarchy)
		{
			Debug.Log("Current State is Lobby");
		}
		else if (CombatUIMgr != null && CombatUIMgr.enabled && CombatUIMgr.gameObject.activeInHierarchy)
		{
			if (loadingUI == null || loadingUI.gameObject.activeInHierarchy == false)
			{
				if (GameController.GetInstance().gameStatDataManager.isGameHold
					&& !GameController.GetInstance().gameStatDataManager.isGameEnd)
				{
					if (CombatUIMgr.IsActiveCineView())
					{
						return;
					}
					if(CombatManager.GetInstance().IsShowCloseDialog())
					{
					}
				}
				else
				{
					if (GameController.GetInstance().gameStatDataManager.isGameEnd)
					{
						return;
					}

					if (false == CombatManager.GetInstance().IsShowCloseDialog())
					{
						GameController.GetInstance().ShowCloseWindow();
					}
				}
			}
		}
	}

	void UpdateInGamePause()
	{
	}

	public void NetUI_ShowPreloader()
	{
		if (NetUI_Preloader)
			NetUI_Preloader.SetActive(true);
	}

	public void NetUI_HidePreloader()
	{
		if (NetUI_Preloader)
			NetUI_Preloader.SetActive(false);
	}

	/// <summary>
	/// The preloader over the connect screen mask, so nothing behind it takes a touch while a
	/// reply is awaited.
	/// </summary>
	public void NetUI_ShowPreloader_Black()
	{
		NetUI_ShowPreloader();
		NetUI_ShowConnectServerScreenMask();
	}

	public void NetUI_HidePreloader_Black()
	{
		NetUI_HidePreloader();
		NetUI_HideConnectServerScreenMask();
	}

	public void NetUI_ShowWaitMsg()
	{
		if (NetUI_WaitMsg)
			NetUI_WaitMsg.SetActive(true);

	}

	public void NetUI_HideWaitMsg()
	{
		if (NetUI_WaitMsg)
			NetUI_WaitMsg.SetActive(false);
	}

	public void NetUI_ShowConnectServerScreenMask()
	{
		if (NetUI_ConnectServerScreenMask)
			NetUI_ConnectServerScreenMask.SetActive(true);

	}

	public void NetUI_HideConnectServerScreenMask()
	{
		if (NetUI_ConnectServerScreenMask)
			NetUI_ConnectServerScreenMask.SetActive(false);
	}

	public void NetUI_ShowLogViewer()
	{
		if (NetUI_LogViewer)
			NetUI_LogViewer.SetActive(true);
	}

	public void NetUI_HideLogViewer()
	{
		if (NetUI_LogViewer)
			NetUI_LogViewer.SetActive(false);
	}

	public void NetUI_ClearLogViewer()
	{
		if (NetUI_LogViewer)
		{
			// Clears the log only when the viewer object has a UI_LogViewer component.
			UI_LogViewer uiLog = NetUI_LogViewer.GetComponent<UI_LogViewer>();
			if (uiLog)
				uiLog.ClearLogMessage();
		}



	}

	public void NetUI_ShowNotRecivePopup()
	{
		if (NetUI_NotReciveAndRestart)
		{
			NetUI_NotReciveAndRestart.gameObject.SetActive(true);
		}
	}
	public void NetUI_HideNotRecivePopup()
	{
		if (NetUI_NotReciveAndRestart)
		{
			NetUI_NotReciveAndRestart.gameObject.SetActive(false);
		}
	}

	public void NetUI_AddLogMsg(string msg, bool bRight = false)
	{
	}

	/// <summary>
	/// Shows the error overlay and passes the result, tag and callback to its NetUI_ErrorResult
	/// component. While it is active, Escape is ignored.
	/// </summary>
	public void NetUI_OpenNetErrorResult(Mist.Common.NetResult nr, string Tag, EventDelegate.Callback callBack = null)
	{
		if (NetUI_SrvErrorResult)
		{
			NetUI_SrvErrorResult.SetActive(true);

			NetUI_ErrorResult uiError = NetUI_SrvErrorResult.GetComponent<NetUI_ErrorResult>();
			if (uiError)
				uiError.SetNetworkResultMsg(nr, Tag, callBack);
		}
	}

	/// <summary>
	/// While this dialog is active, Escape acts as its OK button and then closes it.
	/// </summary>
	public void NetUI_OpenRetryConnectToServer()
	{
		if (NetUI_RetryConnectToServer)
		{
			UnityEngine.Debug.LogError("PopUp ReconnectToServer");
			NetUI_RetryConnectToServer.SetActive(true);
		}
	}

	public void NetUI_CloseRetryConnectToServer()
	{
		if (NetUI_RetryConnectToServer)
		{
			NetUI_RetryConnectToServer.SetActive(false);
		}
	}

	public void ENMSDK_ShowLogViewer()
	{
		if (ENMSDK_LogViewer)
			ENMSDK_LogViewer.SetActive(true);
	}

	/// <summary>
	/// The SOLVAVIO log viewer of the UI root; a root without one shows the network log viewer.
	/// </summary>
	public void SOLVAVIO_ShowLogViewer()
	{
		Transform viewer = (UIRoot != null) ? UIRoot.transform.FindChild("SOLVAVIO_LogViewer") : null;
		if (viewer != null)
			viewer.gameObject.SetActive(true);
		else
			NetUI_ShowLogViewer();
	}

	/// <summary>
	/// Shows the LocalCheat_Viewer child of the root and passes it the cheat type.
	/// </summary>
	public void ShowCheatLog(UI_ShowCheatLog.CheatLog cheatType)
	{
		if (ShowServerIPViwer)
		{
			ShowServerIPViwer.SetActive(true);
			ShowServerIPViwer.GetComponent<UI_ShowCheatLog>().ShowCheat(cheatType);
		}
	}

	public void ENMSDK_AddLogMsg(string msg, bool bRight = false)
	{
	}

	#region Lobby - Reset 관련...
	/// <summary>
	/// Acts only when the intro UI exists and returns false otherwise. It restores normal time
	/// scale, sets NeedPatch to true and resets the intro.
	/// </summary>
	public bool ResetIntro()
	{
		if (null != IntroUI)
		{
			Time.timeScale = 1.0f;
			NeedPatch = true;
			MonoSingleton<ZENNOBEX_Mist>.instance.Google_LogOut();
			IntroUI.GetComponent<IntroUIManager>().Reset();

			return true;
		}

		return false;
	}

	/// <summary>
	/// Tears the game down and returns to the intro scene with NeedPatch set to false.
	/// </summary>
	public void ResetGame (  )
	{
		Time.timeScale = 1.0f;
		NeedPatch = false;

		// Has to run before Delete_LobbyUIMgr, because PostLoadLevel cleans up only while
		// LobbyUIMgr is still set.
		PostLoadLevel();
		Delete_LobbyUIMgr();
		Delete_CombatUIMgr();

		// 미션 리셋 추가
		if( MissionManager.IsValid() == true )
			MissionManager.GetInstance().ResetMissionInfo();

		// 튜토리얼 삭제
		if( TutorialController.GetInstance() != null )
			TutorialController.GetInstance().Destroy_Force();

		// 다이얼로그 삭제
		if( UI_DialogueBox.GetInstance() != null )
			GameObject.DestroyImmediate( UI_DialogueBox.GetInstance().gameObject );

		// 사운드 삭제
		if( MonoSingleton<BGM_SoundManager>.IsValid() == true )
			GameObject.DestroyImmediate( MonoSingleton<BGM_SoundManager>.instance.gameObject );

		// 로딩 팁 랜덤...
		SetForceLoadingRandom();
		// Player data is dropped after the loading screen is prepared and before the intro scene
		// is loaded.
		PlayerData.gPlayerData = null;

		// 인트로로 이동
		MonoSingleton<SceneLoadManager>.instance.SceneLoad(ESceneLoadType.Intro);
	}

	public void Reset()
	{
		// Example: scene build index 0 takes the intro reset; index 2 or any other nonzero index
		// runs ResetGame.
		int level = Application.loadedLevel;
		switch (level)
		{
			case 0:
				ResetIntro();
				break;
			default:
				ResetGame();
				break;
		}
	}

	#endregion

	public void Attach_UIRootTransformChild(Transform tr_Child)
	{
		if (tr_Child == null)
		{
			return;
		}

		// Assigning transform.parent keeps the world transform, which changes localScale. The
		// original local scale is saved here and restored afterwards.
		Vector3 tempScale = tr_Child.transform.localScale;

		// UIRoot must already be loaded; this method only checks the child for null.
		tr_Child.parent = UIRoot.transform;
		tr_Child.localPosition = Vector3.zero;
		tr_Child.localRotation = Quaternion.identity;
		tr_Child.localScale = tempScale;
	}

}
