/*
 * A small state machine drives the client's network lifecycle: login through the auth and game
 * servers, reconnection, and waiting for replies to sent messages. NetworkFSM keeps registered
 * states keyed by integer ID. SetNextState only records a pending ID and param, and the switch
 * happens at the start of the next Update or on ForceChangeState. The param can be read during the
 * new state's OnEnter and is reset to -1 right after, so states copy it there. States reach
 * ClientNetworkManager through its singleton, start connections or sends, time out in OnUpdate,
 * and advance when their WaitDone_ methods are called on network events.
 */
using UnityEngine;
using System.Collections.Generic;

using Mist.Common;
using NetworkData;

/// <summary>
/// Base class for every network state. Its hooks do nothing by default. ID must be unique within
/// one NetworkFSM because AddState drops a duplicate.
/// </summary>
public class NetworkFSMState
{
    public NetworkFSMState(NetworkFSM Machine, int id)
    {
        ID = id;
        _Machine = Machine;
    }

    public int ID { get; protected set; }
    public NetworkFSM _Machine { get; protected set; }

    public virtual void OnEnter() { }
    public virtual void OnUpdate() { }
    public virtual void OnLateUpdate() { }
    public virtual void OnExit() { }
    public virtual void Reset() { }

    /// <summary>
    /// Every state reaches the manager through this singleton accessor instead of holding a
    /// reference.
    /// </summary>
    protected ClientNetworkManager _GetNetworkMgr()
    {
        return ClientNetworkManager.GetInstance();
    }
}

public class NetworkFSM
{
    /// <summary>
    /// Sentinel for "no state". It is also used to reset _NextStateParam after a transition.
    /// </summary>
    public const int InvalidStateID = -1;

    private List<NetworkFSMState> _States;
    /// <summary>
    /// Pending target ID. Any negative value means no change is pending, because
    /// _ChangeStateInteranl only acts when it is &gt;= 0.
    /// </summary>
    private int _NextStateID;

    public NetworkFSM()
    {
        _NextStateID = InvalidStateID;
        CurrentState = null;
        _States = new List<NetworkFSMState>();
    }

    public NetworkFSMState CurrentState { get; private set; }
    public int CurrentStateID
    {
        get
        {
            if (CurrentState != null)
                return CurrentState.ID;

            return NetworkFSM.InvalidStateID;
        }
    }

    /// <summary>
    /// Extra value passed with SetNextState. It lives only until the transition completes, so
    /// states read it in OnEnter.
    /// </summary>
    public int _NextStateParam { get; protected set; }

    /// <summary>
    /// Must be called after the states are added. It looks up the ID, then runs Reset and OnEnter
    /// on that state. It logs and returns false if the ID was never registered.
    /// </summary>
    public bool Initialize(int initStateID)
    {
        if (_SetInitialState(initStateID) == false)
        {
            Debug.LogError("Failed _SetInitialState()..");
            return false;
        }

        return true;
    }

    /// <summary>
    /// Applies a pending change at once instead of waiting for the next Update. The reconnect state
    /// uses this to switch within its own OnUpdate.
    /// </summary>
    public void ForceChangeState()
    {
        _ChangeStateInteranl();
    }

    /// <summary>
    /// The transition runs before OnUpdate, so a newly entered state gets its first OnUpdate in the
    /// same frame.
    /// </summary>
    public void Update()
    {
        _ChangeStateInteranl();

        if (CurrentState != null) CurrentState.OnUpdate();
    }

    public void LateUpdate()
    {
        if (CurrentState != null) CurrentState.OnLateUpdate();
    }

    /// <summary>
    /// Only records the target. Calling it twice before the next Update keeps just the last ID and
    /// param. The enum cast is used only for the log text.
    /// </summary>
    public void SetNextState(int newStateID, int param = -1)
    {
        ClientNetworkManager.NetworkStateID temp = (ClientNetworkManager.NetworkStateID)newStateID;
        Debug.LogWarning("ChangeNetwork State : " + temp + " / " + param);
        _NextStateID = newStateID;
        _NextStateParam = param;
    }

    /// <summary>
    /// The lookup passes true so a missing ID, the normal case here, is not logged. On a duplicate
    /// ID the first registered state is kept and the new one is discarded.
    /// </summary>
    public void AddState(NetworkFSMState addState)
    {
        int stateID = addState.ID;

        // check duplicated stateid
        if (_GetState(stateID, true) == null)
        {
            _States.Add(addState);
        }
        else
        {
            Debug.LogError(string.Format("Duplicated StateID = {0}", stateID));
        }
    }

    protected bool _SetInitialState(int initStateID)
    {
        NetworkFSMState found = _GetState(initStateID, false);
        if (found == null)
        {
            return false;
        }

        CurrentState = found;
        if (CurrentState != null)
        {
            CurrentState.Reset();
            CurrentState.OnEnter();
        }

        return true;
    }

    /// <summary>
    /// Linear search that returns the first state with a matching ID, or null. The "not found" log
    /// is skipped when bAddState is true.
    /// </summary>
    public NetworkFSMState _GetState(int stateID, bool bAddState)
    {
        foreach (var state in _States)
        {
            if (stateID == state.ID)
            {
                return state;
            }
        }

        if (bAddState == false)
        {
            Debug.Log(string.Format("UIFSM._GetState() : Not Found State (stateid = {0})", stateID.ToString()));
        }
        return null;
    }

    /// <summary>
    /// Nothing happens while CurrentState is null. If _NextStateID names an unregistered state,
    /// CurrentState becomes null and later SetNextState calls are not applied by Update or
    /// ForceChangeState.
    /// </summary>
    private void _ChangeStateInteranl()
    {
        if (_NextStateID >= 0 && CurrentState != null)
        {
            // Logs the transition to the network UI using enum names for both IDs.
            var sTmp = string.Format("[{0}] ==> [{1}]", (ClientNetworkManager.NetworkStateID)(CurrentState.ID), (ClientNetworkManager.NetworkStateID)_NextStateID);
            MonoSingleton<UI_Manager>.instance.NetUI_AddLogMsg(sTmp);

            CurrentState.OnExit();
            // The leaving state gets OnExit and then Reset. The entering state gets only OnEnter,
            // while _NextStateParam still holds the passed value.
            CurrentState.Reset();
            CurrentState = _GetState(_NextStateID, false);
            if (CurrentState != null)
            {
                CurrentState.OnEnter();
            }

            // Both the pending ID and the param are cleared after OnEnter, so the param must be
            // copied during OnEnter to survive.
            _NextStateID = NetworkFSM.InvalidStateID;
            _NextStateParam = NetworkFSM.InvalidStateID;
        }
    }
}

//--------------------------------------------------------------------------

public class NetworkState_AskTryAgainReconnect : NetworkFSMState
{
    /// <summary>
    /// Holds the param received on entry, which is the state to return to after a successful
    /// reconnect.
    /// </summary>
    int PrevState;
    public NetworkState_AskTryAgainReconnect(NetworkFSM Machine) : base(Machine, 301)
    {
    }

    public override void OnEnter()
    {
        // Copied here because the machine resets _NextStateParam right after OnEnter returns.
        PrevState =_Machine._NextStateParam;
        _GetNetworkMgr().FSM_HidePreloader();
        _GetNetworkMgr().FSM_HideWaitMsg();
        _GetNetworkMgr().FSM_MessageBox_RetryConnectToServer();        
    }

    public override void OnExit()
    {
        _GetNetworkMgr().FSM_HidePreloader();
        _GetNetworkMgr().FSM_HideWaitMsg();
        _GetNetworkMgr().FSM_MessageBox_HideRetryConnectToServer();
    }

    /// <summary>
    /// Called when the user confirms the retry. PrevState is handed on as the param, and the
    /// reconnecting state stores it as prevStateID.
    /// </summary>
    public void WaitDone_OK_RetyrConnecting()
    {
        _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.ReconectingAndSendAllPendingMsg, PrevState);
    }
    
}

//--------------------------------------------------------------------------

public class NetworkState_ConnectionNone : NetworkFSMState
{
    public NetworkState_ConnectionNone(NetworkFSM Machine) : base(Machine, (int)ClientNetworkManager.NetworkStateID.None)
    {
    }
}
	

//--------------------------------------------------------------------------

public class NetworkState_LoginStep1_ConnectToAuth : NetworkFSMState
{
    public NetworkState_LoginStep1_ConnectToAuth(NetworkFSM Machine) : base(Machine, (int)ClientNetworkManager.NetworkStateID.Step1_ConnectToAuth)
    {
    }

    private string _SrvIP;
    private int _Port;
    private bool _bConnected;

    /// <summary>
    /// Resets the timeout, shows the connecting mask, and reads the auth address from the manager.
    /// It closes any current session before opening the new connection.
    /// </summary>
    public override void OnEnter()
    {
        _ElaspedTime = 0.0f;
        _GetNetworkMgr().FSM_ShowConnectingServerScreenMask();

        _SrvIP = _GetNetworkMgr().AuthServerIP;
        _Port = _GetNetworkMgr().AuthServerPort;

        _bConnected = false;

		_GetNetworkMgr().FSM_Close();
        _GetNetworkMgr().FSM_Connect(_SrvIP, _Port);
    }

    float _ElaspedTime;
    /// <summary>
    /// Accumulates scaled Time.deltaTime, so a time scale of 0 stops the timeout. Past _FSMTimeOut
    /// it asks for Fail_NetError on every frame until the switch happens, which sets the same
    /// target each time.
    /// </summary>
    public override void OnUpdate()
    {
        _ElaspedTime += Time.deltaTime;
        if( _ElaspedTime > ClientNetworkManager._FSMTimeOut )
        {
            _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.Fail_NetError);
        }        
    }

    /// <summary>
    /// Called once the auth server connection is up. It moves on to sending the login request.
    /// </summary>
    public void WaitDone_OnAuthSrvConnected()
    {
        _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.Step2_SendToAuthSrv);
    }
}

//--------------------------------------------------------------------------

public class NetworkState_LoginStep_2_1_CreateAccount : NetworkFSMState
{
    public NetworkState_LoginStep_2_1_CreateAccount(NetworkFSM Machine) : base(Machine, (int)ClientNetworkManager.NetworkStateID.Step2_1_CreateAccount)
    { }

    /// <summary>
    /// Only hides the connecting mask. This state has no timeout and waits for the create account
    /// result.
    /// </summary>
    public override void OnEnter()
    {        
        _GetNetworkMgr().FSM_HideConnectingServerScreenMask();
    }

    /// <summary>
    /// On NR_OK it stores player ID, security key, game server address and grade, then goes to
    /// Step4_ConnectToGame. NR_RequireNickName only logs. Any other result is passed to
    /// LobbyManager and the state stays unchanged.
    /// </summary>
    public void WaitDone_ProcessCreateAccountResult(Mist.Common.S2C_CreateAccountResponse Data)
    {
        if(Data.res == Mist.Common.NetResult.NR_OK)
        {
            ClientNetworkManager.GetInstance().PlayerID = Data.playerid;
            ClientNetworkManager.GetInstance().SecurityKey = new UUID(Data.securekey);

            ClientNetworkManager.GetInstance().GameServerIP = Data.gameserver_ip;
            ClientNetworkManager.GetInstance().GameServerPort = Data.gameserver_port;

            ClientNetworkManager.GetInstance().UserGrade = (ClientNetworkManager.EnumAuthGrade)Data.user_grade;

            _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.Step4_ConnectToGame);
        }
        else if(Data.res == Mist.Common.NetResult.NR_RequireNickName)
        {            
            Debug.LogError("WaitDone_ProcessCreateAccountResult() ==> ???????????????????");
        }
        else
        {                      
            LobbyManager.GetInstance().CreateNickNameError(Data.res);           
        }	  	
	}
}

//--------------------------------------------------------------------------

public class NetworkState_LoginStep2_SendToAuthSrv : NetworkFSMState
{
    public NetworkState_LoginStep2_SendToAuthSrv(NetworkFSM Machine) : base(Machine, (int)ClientNetworkManager.NetworkStateID.Step2_SendToAuthSrv)
    {
    }

    float _ElaspedTime;
    public override void OnEnter()
    {
        _ElaspedTime = 0.0f;
        _GetNetworkMgr().SendToAuthServer();
    }

    public override void OnUpdate()
    {
        _ElaspedTime += Time.deltaTime;
        if (_ElaspedTime > ClientNetworkManager._FSMTimeOut)
        {
            _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.Fail_NetError);
        }
    }

    
    /// <summary>
    /// NR_OK stores the same session data as account creation and connects to the game server.
    /// NR_RequireNickName means no character exists and branches on the tutorial. Any other result
    /// shows the error and returns to Ready.
    /// </summary>
    public void WaitDone_ProcessAuthResponse(Mist.Common.S2C_LoginResponse Data)
    {
        switch( Data.res )
        {
            case Mist.Common.NetResult.NR_OK :
                ClientNetworkManager.GetInstance().PlayerID = Data.playerid;
                ClientNetworkManager.GetInstance().SecurityKey = new UUID(Data.securekey);

                ClientNetworkManager.GetInstance().GameServerIP = Data.gameserver_ip;
                ClientNetworkManager.GetInstance().GameServerPort = Data.gameserver_port;

                ClientNetworkManager.GetInstance().UserGrade = (ClientNetworkManager.EnumAuthGrade)Data.user_grade;

                _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.Step4_ConnectToGame);
			break;
            case Mist.Common.NetResult.NR_RequireNickName:		// 생성한 캐릭터가 없음.
                // 튜토리얼 플레이 여부 체크
                if (LobbyManager.GetInstance().UseTutorial == false ||
                    MonoSingleton<LocalDataManager>.instance.TutoInGameIsPlayed_Get())
                {
                    MonoSingleton<LocalDataManager>.instance.TutoInGameIsPlayed_Set(false);
                    _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.Step2_1_CreateAccount);
                    LobbyManager.GetInstance().NeedNickName = true;
                    LobbyManager.GetInstance().StartLobby(false);
                }
                else
                {
                    _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.Ready);
                    // If a scene load is already running, the tutorial load is queued as a
                    // completion callback instead of starting now.
                    if (MonoSingleton<SceneLoadManager>.instance.IsSceneLoading())
                        MonoSingleton<SceneLoadManager>.instance.AddCompleteCallBack(LoadTutorialScene);
                    else LoadTutorialScene();
                }
			break;
            default :
                _GetNetworkMgr().ShowNetError(Data.res);
                _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.Ready);
			break;
        }
    }

    /// <summary>
    /// By the time this runs the machine is already set to Ready. A failed load is only logged, and
    /// the waiting UI stays up.
    /// </summary>
    public void LoadTutorialScene()
    {
        if( MonoSingleton<SceneLoadManager>.instance.SceneLoad(ESceneLoadType.Tutorial) == true )
        {
            LobbyManager.GetInstance().ShowWaitForConnection(false);
            LobbyManager.GetInstance().ShowNetworkWait(false);
            MonoSingleton<UI_Manager>.instance.NetUI_HideConnectServerScreenMask();
        }
        else
        {
            Debug.LogError("Tutorial Scene Load Error");            
        }
    }
}

//--------------------------------------------------------------------------

public class NetworkState_LoginStep3_ConnectToGame : NetworkFSMState
{
    /// <summary>
    /// Registered under Step4_ConnectToGame even though the class name says Step3. Other states
    /// reach it by that ID.
    /// </summary>
    public NetworkState_LoginStep3_ConnectToGame(NetworkFSM Machine) : base(Machine, (int)ClientNetworkManager.NetworkStateID.Step4_ConnectToGame)
    {
    }

    string _SrvIP;
    int _Port;
    float _ElaspedTime;

    /// <summary>
    /// Set when WaitDone_OnAuthClosed is called, or on entry when the param is 7071. The game
    /// server connect starts on the next OnUpdate after it becomes true.
    /// </summary>
    bool _bAuthCloseDone;
    /// <summary>
    /// The timeout counts only after the game connect has started. While the state waits for the
    /// close notification, it never times out.
    /// </summary>
    bool _bConnectingGame;

    public override void OnEnter()
    {
        _ElaspedTime = 0.0f;

        _bAuthCloseDone = false;
        _bConnectingGame = false;
        // Closes the current session, then waits for the close notification unless the param below
        // says to skip it.
        _GetNetworkMgr().Close();

        if (_Machine._NextStateParam == 7071)
            _bAuthCloseDone = true;
    }

    public override void OnUpdate()
    {
        // The flag is cleared right after connecting, so ConnectToGameSrv runs once per wait.
        if (_bAuthCloseDone == true)
        {
            ConnectToGameSrv();
            _bAuthCloseDone = false;
        }

        if(_bConnectingGame == true )
        {
            _ElaspedTime += Time.deltaTime;
            if (_ElaspedTime > ClientNetworkManager._FSMTimeOut)
            {
                _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.Fail_NetError);
            }
        }
    }

    void ConnectToGameSrv()
    {
        _SrvIP = _GetNetworkMgr().GameServerIP;
        _Port = _GetNetworkMgr().GameServerPort;
        Debug.Log("Connect To GameSrv : " + _SrvIP + " / " + _Port);
        _GetNetworkMgr().FSM_Connect(_SrvIP, _Port);

        _bConnectingGame = true;
    }


    /// <summary>
    /// Called when the game server connection succeeds. It moves on to sending the lobby enter
    /// request.
    /// </summary>
    public void WaitDone_OnGameSrvConnected()
    {        
        _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.Step5_SendToGameSrv);
    }

    public void WaitDone_OnAuthClosed()
    {
        _bAuthCloseDone = true;
    }
}

//--------------------------------------------------------------------------

public class NetworkState_LoginStep4_1_CreateCharacter : NetworkFSMState
{
    public NetworkState_LoginStep4_1_CreateCharacter(NetworkFSM Machine) : base(Machine, (int)ClientNetworkManager.NetworkStateID.Step4_1_CreateCharacter)
    { }

    /// <summary>
    /// Hides the connecting mask and starts the lobby with NeedCharacter set, so the player can
    /// make a character. This state has no timeout.
    /// </summary>
    public override void OnEnter()
    {
        base.OnEnter();
        _GetNetworkMgr().FSM_HideConnectingServerScreenMask();
        LobbyManager.GetInstance().NeedCharacter = true;
        LobbyManager.GetInstance().StartLobby(false);
    }

    /// <summary>
    /// Data.res is not examined. The chat client is created if missing, and the flow always
    /// continues to requesting user info.
    /// </summary>
    public void WaitDone_ProcessCreateCharacterResult(Mist.Common.S2C_CreateCharacterResponse Data)
    {
        if(ClientNetworkManager.GetInstance().chatClient == null)
        {
             ClientNetworkManager.GetInstance().InitChatServer();
        }

        _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.Step5_RequestUserInfo);
    }
}

//--------------------------------------------------------------------------

public class NetworkState_LoginStep4_SendToGameSrv : NetworkFSMState
{
    public NetworkState_LoginStep4_SendToGameSrv(NetworkFSM Machine) : base(Machine, (int)ClientNetworkManager.NetworkStateID.Step5_SendToGameSrv)
    {
    }

    float _ElaspedTime;
    public override void OnEnter()
    {         
        _ElaspedTime = 0.0f;
        _GetNetworkMgr().SendEnterLobby();
    }

    public override void OnUpdate()
    {
        _ElaspedTime += Time.deltaTime;
        if (_ElaspedTime > ClientNetworkManager._FSMTimeOut)
        {
            _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.Fail_NetError);
        }
    }


    /// <summary>
    /// On NR_OK it stores the server name and chat server list, then either asks for hero selection
    /// or requests user info. On failure it shows the error and closes the connection without
    /// changing state, so the OnUpdate timeout later moves to Fail_NetError.
    /// </summary>
    public void WaitDone_ProcessGameResponse(Mist.Common.S2C_EnterLobbyResponse Data)
    {
        if(Data.res == Mist.Common.NetResult.NR_OK)
        {
            ClientNetworkManager.GetInstance().ServerName = Data.servername;
            ClientNetworkManager.GetInstance().AddChatServer(Data.chat_server_list);

            if (Data.is_need_select_hero)
            {
                _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.Step4_1_CreateCharacter);
            }
            else
            {
                _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.Step5_RequestUserInfo);
            }			            
        }
        else
        {
            _GetNetworkMgr().ShowNetError(Data.res);
            _GetNetworkMgr().FSM_Close();
        }
    }
}

//--------------------------------------------------------------------------

public class NetworkState_LoginStep5_RequestUserInfo : NetworkFSMState
{
    public NetworkState_LoginStep5_RequestUserInfo(NetworkFSM Machine) : base(Machine, (int)ClientNetworkManager.NetworkStateID.Step5_RequestUserInfo)
    {
    }

    float _ElaspedTime;

    public override void OnEnter()
    {       
        _ElaspedTime = 0.0f;
        _GetNetworkMgr().Send_RequestPlayerInfo();
    }

    public override void OnUpdate()
    {
        _ElaspedTime += Time.deltaTime;
        if (_ElaspedTime > ClientNetworkManager._FSMTimeOut)
        {
            _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.Fail_NetError);
        }
    }

    /// <summary>
    /// Runs on every exit, including the timeout, so the connecting mask never outlives this state.
    /// </summary>
    public override void OnExit()
    {       
        _GetNetworkMgr().FSM_HideConnectingServerScreenMask();         
    }

    /// <summary>
    /// A non-OK result is treated as "no character" and goes to character creation. On success it
    /// builds player data, ensures chat, applies missions, starts the lobby, then refreshes notices
    /// and events.
    /// </summary>
    public void WaitDone_ProcessUserInfo(Mist.Common.S2C_GetPlayerInfoResponse Data)
    {
        Mist.Common.NetResult Result = Data.res;      
        if(Result != Mist.Common.NetResult.NR_OK)
        {
            _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.Step4_1_CreateCharacter);
        }
		else
		{
            // Sets flags on the ZENNOBEX_Mist singleton and calls CheckRegistrationID before the
            // player data is built.
            MonoSingleton<ZENNOBEX_Mist>.instance.FenretoPushError = true;
            MonoSingleton<ZENNOBEX_Mist>.instance.CheckRegistrationID();

            LobbyManager.GetInstance().GetProtocolHandler().CreatePlayerDataFromServer(Data, Data.newtorkplayerid);

            connectChatting();

            // 미션정보 Update
            for (int Index = 0; Index < Data.mission_info_list.Count; ++Index)
            {
                MissionManager.GetInstance().Update_MissionInfo(Data.mission_info_list[Index]);
            }
            if (MissionManager.IsValid() == true)
                MissionManager.GetInstance().ProcessClientMissionUpdate();


            // If LobbyManager is not valid, no state change is requested here. The notice and
            // event handling still runs, and the state later times out into Fail_NetError.
            if (LobbyManager.IsValid() == true)
            {
                // With at least one hero the lobby starts and the state goes to Ready, followed by
                // the mail check and login logging. With zero heroes it returns early to character
                // creation, skipping notices and events.
                if (Data.playerInfo.heroInfos.Count > 0)
                {
                    LobbyManager.GetInstance().StartLobby(false);
                    // 로비 캐릭터 생성
                    LobbyManager.GetInstance().PrepareLobbyCharacter();

                    _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.Ready);
                    
                    // 여기에서 우편 체크
                    _GetNetworkMgr().Send_RefreshNewMail();
                    MonoSingleton<ZENNOBEX_Mist>.instance.NMIntroNotification();
                    MonoSingleton<ZENNOBEX_Mist>.instance.NMReqRemainTransactions();

                    MonoSingleton<ZENNOBEX_Mist>.instance.Log_Login();

                    string accountname = PlayerData.gPlayerData.PlayerInfo.AccountName;
                    CrittercismWrapper.SetUserName(accountname);
                }
                else
                {
                    _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.Step4_1_CreateCharacter);
                    return;
                }
            }

            // 공지사항 가져오기
            int notiID = MonoSingleton<LocalDataManager>.instance.NotiID_Get();
            // Notices are rebuilt only when the server sequence is newer. With a stored 5 and a
            // server 6, the list is cleared, filled from the response and saved, and 6 is stored.
            // If notice_info is null, the list stays empty but the sequence is still stored.
            if (Data.notice_sequence > notiID)
            {
                if (PlayerData.gPlayerData.noti_info == null)                
                    PlayerData.gPlayerData.noti_info = new List<NotiInfo>();                
                else                
                    PlayerData.gPlayerData.noti_info.Clear();                

                if (Data.notice_info != null && Data.notice_info.list != null)
                {
                    for(int i = 0; i < Data.notice_info.list.Count; ++i)
                    {
                        PlayerData.gPlayerData.noti_info.Add(new NotiInfo(Data.notice_info.list[i]));
                    }
                    PlayerData.gPlayerData.SaveNotiInfo();
                }
                   
                MonoSingleton<LocalDataManager>.instance.NotiID_Set(Data.notice_sequence);
            }
            else
            {
                // When the sequence is not newer, local notices are loaded only if nothing is in
                // memory yet.
                if (PlayerData.gPlayerData.noti_info == null ||
                    PlayerData.gPlayerData.noti_info.Count <= 0)
                    PlayerData.gPlayerData.LoadNotiInfo();
            }

            // 이벤트 정보 가져오기
            int eventID = MonoSingleton<LocalDataManager>.instance.EventID_Get();
            // Uses != rather than >, so any difference triggers a refresh. A stored 8 and a server
            // 7 still refresh and store 7. An equal value loads events from local data instead.
            if (Data.event_sequence != eventID)
            {
                if (PlayerData.gPlayerData.IsNullHotTimeEvent())
                    PlayerData.gPlayerData.CreateHotTimeEventDic();

                if(Data.event_info != null && Data.event_info.list != null)
                {
                    for(int i = 0; i < Data.event_info.list.Count; ++i)
                    {
                        PlayerData.gPlayerData.AddHotTimeEventDic(new EventInfo(Data.event_info.list[i]));
                    }
                    PlayerData.gPlayerData.SaveEventInfoToLocalData();
                }

                MonoSingleton<LocalDataManager>.instance.EventID_Set(Data.event_sequence);
            }
            else
            {
                PlayerData.gPlayerData.LoadEventInfoFromLocalData();
            }
		}
    }

    /// <summary>
    /// Creates the chat client only if none exists, so repeated logins reuse it.
    /// </summary>
    void connectChatting()
    {
        if (ClientNetworkManager.GetInstance().chatClient == null)
        {
            ClientNetworkManager.GetInstance().InitChatServer();
        }
    }

    void GetEventInfo()
    {
    }
}

//--------------------------------------------------------------------------

public class NetworkState_LoginStep_Failed : NetworkFSMState
{
    public NetworkState_LoginStep_Failed(NetworkFSM Machine) : base(Machine, (int)ClientNetworkManager.NetworkStateID.Fail_NetError)
    {
    }

    /// <summary>
    /// Shows the retry message box. This state has no timeout and waits for the user.
    /// </summary>
    public override void OnEnter()
    {
        _GetNetworkMgr().FSM_MessageBox_RetryConnectToServer();
    }

    /// <summary>
    /// A retry starts the whole login over from the auth server connection.
    /// </summary>
    public void WaitDone_OK_RetryAuthConnecting()
    {
        _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.Step1_ConnectToAuth);
    }
}

//--------------------------------------------------------------------------

public class NetworkState_NotRecive : NetworkFSMState
{
    public NetworkState_NotRecive(NetworkFSM Machine) : base(Machine, (int)ClientNetworkManager.NetworkStateID.NotReciveAndTryWaitMsg) 
    {
        WaitProtocolID = -1;
    }

    /// <summary>
    /// Protocol ID whose reply ends the wait. It is copied from the param on entry, and -1 means
    /// none.
    /// </summary>
    public int WaitProtocolID { get; protected set; }

    public override void OnEnter()
    {
        WaitProtocolID = _Machine._NextStateParam;
        _GetNetworkMgr().FSM_HidePreloader();
        _GetNetworkMgr().FSM_ShowNotRecivePopup();
        
        base.OnEnter();
    }

    public override void OnExit()
    {
        base.OnExit();
        _GetNetworkMgr().FSM_HideNotRecivePopup();
    }
    /// <summary>
    /// Only a positive ID equal to the awaited one returns the machine to Ready. Every call is
    /// logged, and on a match the log shows -1 because the ID was already reset.
    /// </summary>
    public void WaitDone_ProcessWaitProtocol(int Protocol_id)
    {
        if(WaitProtocolID > 0 && Protocol_id == WaitProtocolID )
        {
            _GetNetworkMgr().FSM_HidePreloader();
            _GetNetworkMgr().FSM_HideNotRecivePopup();
            _GetNetworkMgr().FSM_HideWaitMsg();
            _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.Ready);
            NetTracer.ClientLog("Send Done : " + WaitProtocolID);
            WaitProtocolID = -1;
        }
		
		NetTracer.ClientLog("Send Waiting : Wait - " + WaitProtocolID + " / Catch - " + Protocol_id );
    }
}

//--------------------------------------------------------------------------

public class NetworkState_Ready : NetworkFSMState
{
    public NetworkState_Ready(NetworkFSM Machine) : base(Machine, (int)ClientNetworkManager.NetworkStateID.Ready)
    {}

    /// <summary>
    /// Idle state. Entering it only hides the preloader.
    /// </summary>
    public override void OnEnter()
    {
        _GetNetworkMgr().FSM_HidePreloader();        
    }
}

//--------------------------------------------------------------------------

public class NetworkState_ReconectingAndSendAllPendingMsg : NetworkFSMState
{
    public NetworkState_ReconectingAndSendAllPendingMsg(NetworkFSM Machine) : base(Machine, (int)ClientNetworkManager.NetworkStateID.ReconectingAndSendAllPendingMsg)
    { }


    /// <summary>
    /// Sub-steps run inside OnUpdate. Wait counts down a shared retry timer while the WaitDone_
    /// callbacks move the sequence to the next step.
    /// </summary>
    public enum ReconectStep : int
    {
        Try_ReconnetTCPSession = 0,
        Send_ReconectSuccess = 1,
        Send_PendingData = 2,
        Wait = 3,
    }

    private ReconectStep crrState;
    /// <summary>
    /// State to resume after a successful reconnect, taken from the entry param. A negative value
    /// falls back to Ready.
    /// </summary>
    public ClientNetworkManager.NetworkStateID prevStateID {get; private set;}

    private float _RetryTime;
    public override void OnEnter()
    {
        _GetNetworkMgr().FSM_ShowPreloader();
        _GetNetworkMgr().FSM_HideWaitMsg();
        // One timer covers the whole sequence and is not reset when steps advance. With
        // _MaxRetryCount at 1, there are two connect attempts in total before
        // AskTryAgainReconnect.
        _RetryTime = ClientNetworkManager._FSMTimeOut;
        crrState = ReconectStep.Try_ReconnetTCPSession;
        _MaxRetryCount = 1;
        prevStateID = (ClientNetworkManager.NetworkStateID)_Machine._NextStateParam;
    }

    private bool isAuth;
    private float _MaxRetryCount;

    public override void OnUpdate()
    {
        switch(crrState)
        {
            case ReconectStep.Try_ReconnetTCPSession:
                // Records whether the session is on the auth server before reconnecting. This
                // decides whether the reconnect request is sent and how pending data is handled.
                isAuth = _GetNetworkMgr().IsAuthServer;

                Debug.Log("ReconnectState : Try_ReconnetTCPSession / IsConnected : " + _GetNetworkMgr().TcpSession.IsConnected + " / IsAuth : " + isAuth);
                crrState = ReconectStep.Wait;
                // Reconnects to the last attempted address and then waits.
                // WaitDone_OnGameSrvReConnected moves on to Send_ReconectSuccess.
                _GetNetworkMgr().FSM_Connect(_GetNetworkMgr().LastTryServerIP, _GetNetworkMgr().LastTryServerPort,true);
                break;
            case ReconectStep.Send_ReconectSuccess:
                // Auth sessions skip the reconnect request and go straight to pending data on the
                // next update. Game sessions send it and wait for
                // WaitDone_ReconnectedServerResponse.
                if (isAuth == true)
                    crrState = ReconectStep.Send_PendingData;
                else
                {
                    Debug.Log("ReconnectState : Send_ReconectSuccess");
                    crrState = ReconectStep.Wait;
                    _GetNetworkMgr().FSM_SendReconnectSrv();
                }
                break;

            case ReconectStep.Send_PendingData:
                if (isAuth == true)
                {
                    // If pending data has a protocol still to receive, the state stays in Wait
                    // under the same timer. Otherwise an auth session resumes prevStateID, or
                    // Ready when that is negative.
                    if (_GetNetworkMgr().HaveFSMReciveProtocol_PeningData())
                    {
                        crrState = ReconectStep.Wait;
                    }
                    else
                    {
                        _GetNetworkMgr().SetNextState((int)prevStateID >= 0 ? (int)prevStateID : (int)ClientNetworkManager.NetworkStateID.Ready);
                    }
                        
                }
                else
                {
                    if (_GetNetworkMgr().HaveFSMReciveProtocol_PeningData())
                    {
                        crrState = ReconectStep.Wait;
                    }
                    else
                    {
                        // A positive wait protocol switches at once to state 200, with that
                        // protocol as the param. Otherwise the machine goes to Ready and requests
                        // player info again.
                        int waitProtocol = _GetNetworkMgr().GetWaitProtocol_PendingData();
                        if (waitProtocol > 0)
                        {
                            Debug.Log("ReconnectState : Send_PendingData / waitProtocol : " + (Mist.Common.C2S_Protocol)waitProtocol);
                            _GetNetworkMgr().SetNextState(200, waitProtocol);
                            _Machine.ForceChangeState();
                        }
                        else
                        {
                            Debug.Log("ReconnectState : Send_PendingData / waitProtocol : None");
                            _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.Ready, waitProtocol);
                            _GetNetworkMgr().Send_RequestPlayerInfo();
                        }
                    }
                }

                // Runs after every branch above, including after a forced switch. On false it
                // queues this reconnecting state again, which replaces any target set above that
                // has not been applied yet.
                if (_GetNetworkMgr().FSM_SendPendingMessge() == false)
                    _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.ReconectingAndSendAllPendingMsg);  
                break;

            case ReconectStep.Wait :

                // Uses unscaled time, so the countdown runs even when the game's time scale is 0.
                _RetryTime -= Time.unscaledDeltaTime;
                if(_RetryTime <= 0)
                {
                    // 일정시간 대기후 다시 로그인 시도 다이얼로그 뛰움
                    if (_MaxRetryCount > 0)
                    {
                        _MaxRetryCount--;
                        _RetryTime = ClientNetworkManager._FSMTimeOut;
                        crrState = ReconectStep.Try_ReconnetTCPSession;
                        _GetNetworkMgr().FSM_ShowWaitMsg();
                    }
                    else
                    {
                        _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.AskTryAgainReconnect, (int)prevStateID);
                    }
                        
                    
                }
                break;
        }
    }

    public override void OnExit()
    {
        _GetNetworkMgr().FSM_HidePreloader();
        _GetNetworkMgr().FSM_HideWaitMsg();
    }

    public void WaitDone_OnGameSrvReConnected()
    {
        Debug.Log("ReconnectState : SessionConnect is Success");
        crrState = ReconectStep.Send_ReconectSuccess;
    }

    /// <summary>
    /// NR_OK moves on to sending pending data and replaces the server name only when a non-empty
    /// one is given. NR_InvalidAppVersion resets the game. Any other result shows the error and
    /// returns to Ready.
    /// </summary>
    public void WaitDone_ReconnectedServerResponse(Mist.Common.S2C_ReconnectServerResponse Data)
    {
        switch( Data.res )
        {
            case Mist.Common.NetResult.NR_OK:
                Debug.Log("ReconnectState : Recive_ReconectSuccess");
                crrState = ReconectStep.Send_PendingData;
                if(Data.connected_server_name != null && Data.connected_server_name != string.Empty)
                {
                    _GetNetworkMgr().ServerName = Data.connected_server_name;
                }
            break;
            case Mist.Common.NetResult.NR_InvalidAppVersion:
                {
                    MonoSingleton<UI_Manager>.instance.ResetGame();
                }                
            break;
            default:
                _GetNetworkMgr().ShowNetError(Data.res);
                _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.Ready);
                break;
        }
    }
}

//--------------------------------------------------------------------------

public class NetworkState_Send : NetworkFSMState
{
    public NetworkState_Send(NetworkFSM Machine) : base(Machine, (int)ClientNetworkManager.NetworkStateID.Send_ReciveWait_Close)
    { }
	
	public int WaitProtocolID { get; protected set; }
    public float SendWait;    
    private int CountAutoRetry;
    public override void OnEnter()
    {        
		// Allows twice the FSM timeout. If _FSMTimeOut were 10, SendWait starts at 20, the wait
		// message shows from 10 seconds left, and AskTryAgainReconnect follows below 0.
		SendWait = ClientNetworkManager._FSMTimeOut * 2.0f;	                
        WaitProtocolID = _Machine._NextStateParam;
        _GetNetworkMgr().FSM_ShowPreloader();
		
		NetTracer.ClientLog("NetworkState_Send Enter " +  WaitProtocolID);
        CountAutoRetry = 2;
    }

    public override void OnUpdate()
    {
        // A non-positive protocol ID means there is nothing to wait for, so the state asks to
        // reconnect on its first update. No param is passed, so the reconnect flow later resumes
        // at Ready.
        if (WaitProtocolID > 0)
        {
            SendWait -= Time.unscaledDeltaTime;
            if (SendWait < 0)
            {
                // This request carries no param, so the reconnect flow afterwards falls back to
                // Ready instead of returning here.
                _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.AskTryAgainReconnect);                
            }
            else if(SendWait <= ClientNetworkManager._FSMTimeOut)
            {                
				_GetNetworkMgr().FSM_ShowWaitMsg();
			}
        }
        else
        {
            _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.AskTryAgainReconnect);
        }
    }

    public override void OnExit()
    {
        _GetNetworkMgr().FSM_HidePreloader();
        _GetNetworkMgr().FSM_HideNotRecivePopup();
        _GetNetworkMgr().FSM_HideWaitMsg();
        WaitProtocolID = -1;
    }

    /// <summary>
    /// Lets the awaited protocol change while the state stays active. A value of 0 or less triggers
    /// AskTryAgainReconnect on the next update.
    /// </summary>
    public void ChangeWaitProtocolID(int WaitID)
    {
        WaitProtocolID = WaitID;
    }

	public void WaitDone_ProcessWaitProtocol(int Protocol_id)
    {
        // Only a reply matching the positive awaited ID completes the send. It clears pending send
        // data, hides all waiting UI and returns to Ready.
        if (WaitProtocolID > 0 && Protocol_id == WaitProtocolID)
        {
            _GetNetworkMgr().ClearSendPendingData();
            _GetNetworkMgr().FSM_HidePreloader();
            _GetNetworkMgr().FSM_HideNotRecivePopup();
            _GetNetworkMgr().FSM_HideWaitMsg();
            _GetNetworkMgr().SetNextState((int)ClientNetworkManager.NetworkStateID.Ready);
            NetTracer.ClientLog("Send Done : " + WaitProtocolID);
            WaitProtocolID = -1;
        }

        NetTracer.ClientLog("Send Waiting : Wait - " + (ClientNetworkManager.NetworkStateID)WaitProtocolID + " / Catch - " + (ClientNetworkManager.NetworkStateID)Protocol_id );
    }
}
