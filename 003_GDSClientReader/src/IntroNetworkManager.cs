/*
 * Runs the login step of the intro flow as a per-frame state machine over an encrypted auth
 * connection. StartCheckTutorial sets the target address and arms the machine, and UpdateStep must
 * then be called every frame. Each call first pumps received commands, so a login reply lands in
 * ProcessAuthResponse and sets _Result before the step switch looks at it. The steps go connect,
 * wait for the link, send login, wait for _Result, then Done. Either wait gives up after 7 seconds
 * of accumulated frame time and shows a retry prompt, whose OK handler restarts from the connect
 * step.
 */
using Cmd = Mist.Common.S2C_Protocol;
using UnityEngine;

public class IntroNetworkManager
{
    protected ServerConnector_Intro _ServerConn;

    protected string AuthSrvIP;
    protected int AuthSrvPort;

    protected float _ConnectWaitTime;
    protected float _SendWaitTime;

    public IntroNetworkManager()
    { }

    /// <summary>
    /// Process-wide instance, created by CreateIntroNetworkManager and cleared by
    /// DestoryIntroNetworkManager. The login reply handler looks it up here.
    /// </summary>
    static IntroNetworkManager gInstance = null;
    static public IntroNetworkManager GetInstance()
    {
        return gInstance;
    }
    
    static public void CreateIntroNetworkManager()
    {
        if (gInstance != null)
        {
            Debug.LogError("<<NetworkManager>> Already Initialized...");
            return;
        }

        gInstance = new IntroNetworkManager();
        gInstance.Initialize();
    }

    /// <summary>
    /// Finish needs the connector made in Initialize, so it runs only while the instance exists.
    /// </summary>
    static public void DestoryIntroNetworkManager()
    {
        if (gInstance != null)
        {
            gInstance.Finish();
            gInstance = null;
        }
    }

    public CheckTutorialStep _CurStep { get; protected set; }
    public CheckTutorialResult _Result { get; protected set; }

    public void Initialize()
    {
        _ServerConn = new ServerConnector_Intro();
    }

    public void Finish()
    {
        _ServerConn.Finish();
        _ServerConn = null;
    }

    /// <summary>
    /// Only records the address and arms the machine. The connection itself is opened on the next
    /// UpdateStep.
    /// </summary>
    public void StartCheckTutorial(string ip, int port)
    {
        AuthSrvIP = ip;
        AuthSrvPort = port;

        _CurStep = CheckTutorialStep.ConnectToAuth;
    }

    /// <summary>
    /// Uses Time.deltaTime for its timeouts, so it expects to be called once per frame. Timing
    /// stops advancing if calls stop.
    /// </summary>
    public void UpdateStep()
    {
        // Runs before the switch so that a reply received this frame is already reflected in
        // _Result.
        _ServerConn.ProcessCommands();

        switch(_CurStep)
        {
            case CheckTutorialStep.ConnectToAuth:
                Connect();

                _CurStep = CheckTutorialStep.WaitConnect;
                _ConnectWaitTime = 0.0f;
                break;
            
            case CheckTutorialStep.WaitConnect:
                {
                    if (_ServerConn.IsConnected == true)
                    {
                        _CurStep = CheckTutorialStep.SendAuth;
                    }
                    else
                    {
                        _ConnectWaitTime += Time.deltaTime;
                        // Example: at 60 frames per second, about 420 frames without a connection
                        // make the total reach 7.0 and switch to AskReconnect.
                        if (_ConnectWaitTime >= 7.0f)
                        {
                            MonoSingleton<UI_Manager>.instance.NetUI_HidePreloader();
                            MonoSingleton<UI_Manager>.instance.NetUI_OpenRetryConnectToServer();

                            _CurStep = CheckTutorialStep.AskReconnect;
                        }
                    }
                }
                break;

            case CheckTutorialStep.SendAuth:
                SendToAuthServer();

                _CurStep = CheckTutorialStep.WaitSrvRes;
                _SendWaitTime = 0.0f;
                break;

            case CheckTutorialStep.WaitSrvRes:
                {
                    // Any non-None result, whether tutorial, lobby or create account, ends the
                    // machine at Done. A failed reply resets _Result to None and the step to None,
                    // which has no case, so the machine idles.
                    switch (_Result)
                    {
                        case CheckTutorialResult.None:
                            {
                                _SendWaitTime += Time.deltaTime;
                                if (_SendWaitTime >= 7.0f)
                                {
                                    MonoSingleton<UI_Manager>.instance.NetUI_HidePreloader();
                                    MonoSingleton<UI_Manager>.instance.NetUI_OpenRetryConnectToServer();

                                    _CurStep = CheckTutorialStep.AskReconnect;
                                }
                            }
                            break;
                        default:
                            _CurStep = CheckTutorialStep.Done;
                            MonoSingleton<UI_Manager>.instance.NetUI_HidePreloader();
                            break;
                    }
                }
                break;
            // Stays idle until OK_RetryConnectToServer moves back to ConnectToAuth. A late reply
            // can still set _Result here, but Connect clears it on retry.
            case CheckTutorialStep.AskReconnect:
                break;
        }
    }
    protected void CheckTutorialStep_ConnectToAuth()
    {
        _CurStep = CheckTutorialStep.ConnectToAuth;
    }

    protected void CheckTutorialStep_SendAuth()
    {
        _CurStep = CheckTutorialStep.SendAuth;
    }

    /// <summary>
    /// Also sets the wait step and timer itself, so calling it outside UpdateStep still leaves the
    /// machine waiting for the reply.
    /// </summary>
    protected void SendToAuthServer()
    {
        _SendWaitTime = 0.0f;

        _CurStep = CheckTutorialStep.WaitSrvRes;

        // Fallback player id built from the hash of the device identifier. A hash of -12345 gives
        // "ID--12345".
        string devicekey = "ID-" + SystemInfo.deviceUniqueIdentifier.GetHashCode();

        Mist.Common.C2S_Login sData = new Mist.Common.C2S_Login();

        // With a session, the session's player id and token are sent and authfenreto is true.
        // Without one, the device key, an empty token and false are sent.
        sData.PID = NMSession.GetInstance() != null ? NMSession.GetInstance().GetPlayerID() : devicekey;
        sData.gametoken = NMSession.GetInstance() != null ? NMSession.GetInstance().GetGameToken() : string.Empty;
        // An empty configured game code is replaced with "mist".
        sData.gamecode = NMConfiguration.GetGameCode().Length > 0 ? NMConfiguration.GetGameCode() : "mist";
        sData.authfenreto = (NMSession.GetInstance() != null) ? true : false;
        Debug.Log(string.Format("PID : {0}", sData.PID));

        _ServerConn.Send(Mist.Common.C2S_Protocol.C2S_Login, sData);
    }

    /// <summary>
    /// Called from IntroLoginResponse when a decoded login reply arrives. On success it commits the
    /// game-server details to the scene loader before setting _Result, so they are in place when
    /// UpdateStep moves to Done.
    /// </summary>
    public void ProcessAuthResponse(Mist.Common.S2C_LoginResponse Data)
    {
        switch (Data.res)
        {
            case Mist.Common.NetResult.NR_OK:

                MonoSingleton<SceneLoadManager>.instance.ChangeMessage.PlayerID = Data.playerid;
                MonoSingleton<SceneLoadManager>.instance.ChangeMessage.SecurityKeyStr = Data.securekey;
                MonoSingleton<SceneLoadManager>.instance.ChangeMessage.GameSrvIP = Data.gameserver_ip;
                MonoSingleton<SceneLoadManager>.instance.ChangeMessage.GameSrvPort = Data.gameserver_port;
                MonoSingleton<SceneLoadManager>.instance.ChangeMessage.UserGrade = Data.user_grade;
                MonoSingleton<SceneLoadManager>.instance.ChangeMessage.Commit(ChangeSceneMsg.MessageType.AuthLoginSuccess);

				_Result = CheckTutorialResult.GoLobby;
                break;

            // If the in-game tutorial has already been played, its flag is cleared and the
            // account-creation lobby path is chosen. Otherwise the tutorial path is chosen.
            case Mist.Common.NetResult.NR_RequireNickName:


                if (MonoSingleton<LocalDataManager>.instance.TutoInGameIsPlayed_Get())
                {
                    MonoSingleton<LocalDataManager>.instance.TutoInGameIsPlayed_Set(false);
                    _Result = CheckTutorialResult.GoLobby_CreateAccount;
                }
                else
                {
                    _Result = CheckTutorialResult.GoTutorial;
                }

                break;

            // Any other result hides the preloader, shows the error and parks the machine on step
            // None.
            default:
                _CurStep = CheckTutorialStep.None;
                _Result = CheckTutorialResult.None;
                MonoSingleton<UI_Manager>.instance.NetUI_HidePreloader();
                MonoSingleton<UI_Manager>.instance.NetUI_OpenNetErrorResult(Data.res, "WaitDone_ProcessAuthResponse");
 
                break;
        }
    }

    public enum CheckTutorialStep
    {
        None,
        ConnectToAuth,
        WaitConnect,

        AskReconnect,

        SendAuth,
        WaitSrvRes,
        Done,
    }

    public enum CheckTutorialResult
    {
        None,
        GoTutorial,
        GoLobby,
		GoLobby_CreateAccount
    }

    public void OK_RetryConnectToServer()
    {
        _CurStep = CheckTutorialStep.ConnectToAuth;
    }
    /// <summary>
    /// Clears _Result first, so an outcome from an earlier attempt cannot end the new wait early.
    /// </summary>
    protected void Connect()
    {
        _Result = CheckTutorialResult.None;
        _ServerConn.Connect(AuthSrvIP, AuthSrvPort);
        MonoSingleton<UI_Manager>.instance.NetUI_ShowPreloader();
    }
}
