/*
 * Runs the client's networking as one shared instance: a SuperSocket TCP session to the auth or
 * game server, a chat client, a NetworkFSM of login, wait and reconnect states, a pending-send
 * list and tables that pair requests with the replies they wait for. Send frames each message, and
 * SocketSend pushes it out while steering the FSM into a wait or reconnect state and keeping
 * copies for resending. Received bytes are cut into commands on the socket event and queued under
 * a lock. Update, driven by frame time, sends keep-alives, steps the FSM, then runs each queued
 * command's handler and reports its id to the FSM. Initialize must finish before any send.
 */
using System;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Security.Cryptography;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using SuperSocket.ClientEngine;
using SuperSocket.ClientEngine.Protocol;
using System.IO;
using AdaptiveCrypt;

using Mist.Common;

public class ClientNetworkManager
{
    /// <summary>
    /// Filled by a plain cast of the scene-change message's UserGrade in
    /// FSM_StartConnectGameSrverCauseByIntroAuthOK. A server value other than 0 or 1 therefore
    /// lands in UserGrade as an unnamed enum value rather than failing.
    /// </summary>
    public enum EnumAuthGrade
    {
        eAuthGrade_User = 0,
        eAuthGrade_GM = 1,
    }

    #region Network Parts

	// Data
	private Dictionary<int, GameCommandBase> m_CommandDict = new Dictionary<int, GameCommandBase>();

	/// <summary>
	/// Socket callbacks enqueue into this queue and ProcessCommands dequeues from it during Update.
	/// Both sides lock on the queue object itself around Enqueue and Dequeue.
	/// </summary>
	private Queue<BinaryCommandInfo> mPacketQueue = new Queue<BinaryCommandInfo>();
	
	/// <summary>
	/// Set once by CreateNetworkManager. GetInstance returns null until then, so callers such as
	/// Sender.SenderToGC depend on that call having run.
	/// </summary>
	private static ClientNetworkManager gInstance = null;

	// Properties

	public static ClientNetworkManager GetInstance()
	{
		return gInstance;
	}

	/// <summary>
	/// Only UpdateAlive reads this here: while it is false, no keep-alive packets are sent. Sends
	/// made through Send and SocketSend do not check it.
	/// </summary>
	public bool UseNetwork { get; internal set; }
	/// <summary>
	/// The constructor sets this to true. While it is true, both Send overloads replace the
	/// protobuf body with the UTF-8 text of a ModularCrypt result. While it is false, the raw
	/// protobuf bytes go out.
	/// </summary>
	public bool UseEncryption { get; internal set; }

	public DateTime LastActiveTime { get; internal set; }

    public long PlayerID { get; set; }
    /// <summary>
    /// Set from the scene-change message's key string. Its ToString text is what SendEnterLobby and
    /// SendReconnectServer put in the securitykey field.
    /// </summary>
    public UUID SecurityKey { get; set; }
    public uint PlayerCRC { get; set; }
    public string ServerName { get; set; }

    public string AuthServerIP { get; set; }
    public int AuthServerPort { get; set; }

    public string GameServerIP { get; set; }
    public int GameServerPort { get; set; }

    /// <summary>
    /// CreateSocket writes this before each connection attempt, after name resolution, so it holds
    /// the resolved address text. IsAuthServer, IsGameServer and UpdateAlive compare it, together
    /// with the port, against the configured server address to tell which server the session
    /// targets.
    /// </summary>
    public string LastTryServerIP { get; private set; }
    public int LastTryServerPort { get; private set; }
    
    public bool IsAuthServer { get { return (LastTryServerIP == AuthServerIP && LastTryServerPort == AuthServerPort); } }
    public bool IsGameServer { get { return (LastTryServerIP == GameServerIP && LastTryServerPort == GameServerPort); } }

    public EnumAuthGrade UserGrade { get; set; }
    
	/// <summary>
	/// Built as "ID-" plus the string hash of Unity's device identifier. SendToAuthServer and
	/// Send_CreateAccount use it as the PID when no NMSession instance exists.
	/// </summary>
	public string DeviceID { get; private set; }
	//------------
	// Methods
	public static void CreateNetworkManager()
	{
		// A second call logs an error and keeps the first instance, so Initialize runs only once
		// for the shared manager.
		if(gInstance != null)
		{
			UnityEngine.Debug.LogError("<<NetworkManager>> Already Initialized...");
			return;
		}
		gInstance = new ClientNetworkManager();
		gInstance.Initialize();
	}

    /// <summary>
    /// Encryption starts on. All other setup waits for Initialize, which CreateNetworkManager calls
    /// right after construction.
    /// </summary>
    public ClientNetworkManager()
    {
        UseEncryption = true;
    }

	protected void Initialize()
	{
		// The order matters. The cipher must exist before any Send. InitCommands builds the reader
		// and handler table that incoming data needs. RegistAllProtocolPair fills the tables that
		// SocketSend consults through FSM_CheckSendAndWaitProtocol. InitFSM registers the states
		// and starts at ConnectionNone.
		DeviceID = "ID-" + UnityEngine.SystemInfo.deviceUniqueIdentifier.GetHashCode();
        
        InitCrypt();
        InitCommands();
        RegistAllProtocolPair();
        InitFSM();
		
        NetTracer.Init();
	}

	/// <summary>
	/// Reached through Finalize. It drops received commands still waiting in the queue, closes the
	/// session if it is connected, and shuts down NetTracer.
	/// </summary>
	protected void Destroy()
	{
        ClearAllPacketQueue();
        CloseSocket();

        NetTracer.Destroy();
	}

	/// <summary>
	/// The FSM steps before received commands are dispatched. Any state change a handler triggers
	/// through FSM_WaitProtocolRecieved or the WaitDone callbacks therefore happens after this
	/// frame's UpdateFSM call.
	/// </summary>
	public void Update()
	{
        UpdateAlive();
        UpdateFSM();
		ProcessCommands();

        UpdateChat();
        NetTracer.Update();
	}

    /// <summary>
    /// Countdown in seconds, since UpdateAlive subtracts unscaledDeltaTime. SocketSend resets it
    /// after every successful send, so an alive call goes out only after about 500 seconds with no
    /// other successful send.
    /// </summary>
    float fAliveCallTime = ALIVE_CALL_TIME;
    const float ALIVE_CALL_TIME = 500.0f;
	/// <summary>
	/// Does nothing while the network is off, the UI manager is missing or reports the app paused,
	/// the last connection target is the auth server, or there is no connected session. Example: at
	/// 60 frames per second each frame removes about 0.0167, so the counter reaches zero after
	/// roughly 30,000 idle frames.
	/// </summary>
	protected void UpdateAlive()
	{
		if (!UseNetwork ||
            MonoSingleton<UI_Manager>.instance == null ||
            MonoSingleton<UI_Manager>.instance.CurrAppicationPause)
			return;

        if (this.LastTryServerIP == this.AuthServerIP
            && this.LastTryServerPort == this.AuthServerPort)
        {
            // AuthServer
            return;
        }

        if (this.TcpSession == null || !this.TcpSession.IsConnected)
            return;

		this.fAliveCallTime -= UnityEngine.Time.unscaledDeltaTime;
		if(this.fAliveCallTime <= 0.0f)
		{
			// This goes through SocketSend, which resets the timer itself when the send succeeds.
			// The reset on the next line also restarts the countdown when the send failed and was
			// queued instead.
			Send(C2S_Protocol.C2S_AliveCall);
			this.fAliveCallTime = ALIVE_CALL_TIME;
		}
	}

	public void ResetAliveCallTime()
	{
		this.fAliveCallTime = ALIVE_CALL_TIME;			
	}	
    
	// Chat Process
    public string tmpChatText = System.String.Empty;

    /// <summary>
    /// Holds one chat connection, separate from TcpSession. Each update, UpdateChat calls its
    /// Update method while it is non-null.
    /// </summary>
    public ChatClient chatClient;
    /// <summary>
    /// Replaced wholesale by AddChatServer. It is read by the random server pick and by the channel
    /// lookups, which iterate it directly and so need it to be non-null.
    /// </summary>
    public List<ChatServer> chatServerList;

    /// <summary>
    /// Builds a new ChatClient for the given address and connects it at once. Reconnect and the
    /// ReconnectChat variants instead retarget the existing client through SetChatClient.
    /// </summary>
    public void InitChat(string chatip, int chatport)
    {
        chatClient = new ChatClient(chatip, chatport);
        chatClient.Connect();
    }

    public void UpdateChat()
    {
        if (chatClient != null)
        {
            chatClient.Update();
        }
    }

    /// <summary>
    /// Replaces the whole chat server list, but only when data has at least one entry. A null or
    /// empty list leaves the earlier list in place. Each entry keeps its channel range and its
    /// address.
    /// </summary>
    public void AddChatServer(List<S2C_EnterLobbyResponse.ChatServerList> data)
    {
        if (data != null && data.Count > 0)
        {
            chatServerList = new List<ChatServer>();

            for (int i = 0; i < data.Count; ++i)
            {
                ChatServer cserver = new ChatServer(data[i].first_channel, data[i].last_channel, data[i].server_ip, data[i].server_port);
                chatServerList.Add(cserver);
            }
        }
    }

    /// <summary>
    /// Same replacement rule as the overload above, for the chat server list carried by
    /// S2C_UpdateChatServerInfo.
    /// </summary>
    public void AddChatServer(List<S2C_UpdateChatServerInfo.ChatServerList> data)
    {
        if (data != null && data.Count > 0)
        {
            chatServerList = new List<ChatServer>();

            for (int i = 0; i < data.Count; ++i)
            {
                ChatServer cserver = new ChatServer(data[i].first_channel, data[i].last_channel, data[i].server_ip, data[i].server_port);
                chatServerList.Add(cserver);
            }
        }
    }

    /// <summary>
    /// Picks one server uniformly at random from the list, then connects to it through InitChat.
    /// With a null or empty list, nothing happens and chatClient keeps whatever it held.
    /// </summary>
    public void InitChatServer()
    {
        if (chatServerList != null && chatServerList.Count > 0)
        {
            System.Random random = new System.Random();
            int index = random.Next(0, chatServerList.Count);

            ChatServer cserver = chatServerList[index];
            InitChat(cserver.serverIP, cserver.serverPort);
        }
    }

    /// <summary>
    /// Returns the first server whose inclusive range firstChannel..lastChannel contains the
    /// channel, as a pair of address text and port text, or null when no range matches. Example:
    /// with ranges 1-50 and 51-100, channel 51 selects the second server.
    /// </summary>
    string[] SerchChatServerIP(int channel)
    {
        string[] ip = new string[2];

        foreach (ChatServer server in chatServerList)
        {
            if (server.firstChannel <= channel && channel <= server.lastChannel)
            {
                ip[0] = server.serverIP;
                ip[1] = server.serverPort.ToString();
                return ip;
            }
        }
        return null;
    }

    /// <summary>
    /// Uses the same inclusive range test as SerchChatServerIP but returns only whether some server
    /// covers the channel. Reconnect indexes the lookup result directly, so this check tells
    /// callers beforehand whether a channel will resolve.
    /// </summary>
    public bool CheckAbleServerIP(int channel)
    {
        foreach (ChatServer server in chatServerList)
        {
            if (server.firstChannel <= channel && channel <= server.lastChannel)
            {
                return true;
            }
        }
        return false;
    }
    
    /// <summary>
    /// Closes the current chat connection, moves the existing ChatClient to the server covering the
    /// channel, and reconnects. It requires chatClient and chatServerList to be set.
    /// </summary>
    public void Reconnect(int channel)
    {
        chatClient.Close();

        string[] ip = SerchChatServerIP(channel);
        chatClient.SetChatClient(ip[0], System.Convert.ToInt32(ip[1].ToString()), channel, true);
        chatClient.Connect();
    }

    /// <summary>
    /// Closes any current chat connection, then reconnects only when a server list and a client
    /// both exist. It draws a random server and a channel from that server's range, then resolves
    /// the address again through SerchChatServerIP. With overlapping ranges, that lookup returns
    /// the first matching server, not necessarily the one drawn.
    /// </summary>
    public void ReconnectChat()
    {
        if (chatClient != null)
            chatClient.Close();

        System.Random random = new System.Random();

        if (chatServerList != null && chatServerList.Count > 0 && chatClient != null)
        {
            int index = random.Next(0, chatServerList.Count);
            int channel = random.Next(chatServerList[index].firstChannel, chatServerList[index].lastChannel);

            string[] ip = SerchChatServerIP(channel);
            chatClient.SetChatClient(ip[0], System.Convert.ToInt32(ip[1].ToString()), channel, true);
            chatClient.Connect();
        }
    }

    /// <summary>
    /// Runs the same random server and channel pick as ReconnectChat, but only while ChatManager is
    /// valid, and without closing the current chat connection first.
    /// </summary>
    public void ReconnectChatWithoutClose()
    {
        if (ChatManager.IsValid() && chatServerList != null && chatServerList.Count > 0 && chatClient != null)
        {
            System.Random random = new System.Random();

            int index = random.Next(0, chatServerList.Count);
            int channel = random.Next(chatServerList[index].firstChannel, chatServerList[index].lastChannel);

            string[] ip = SerchChatServerIP(channel);
            chatClient.SetChatClient(ip[0], System.Convert.ToInt32(ip[1].ToString()), channel, true);
            chatClient.Connect();
        }
    }

    public bool CheckChattingState()
    {
        if (chatClient != null)
        {
            return chatClient.IsConnected();
        }

        return false;
    }

    /// <summary>
    /// The loop body returns on its first pass. The result is therefore the same as
    /// CheckChattingState: true exactly when the chat client exists and reports itself connected.
    /// </summary>
    public bool IsWaitConnecting()
    {
        while (CheckChattingState())
        {
            return true;
        }

        return false;
    }

    public int ChatChannel { get; set; }

    public void CloseChatServer()
    {
        if (chatClient != null)
        {
            chatClient.Close();
        }
    }

    /// <summary>
    /// Sends under the current player's AccountID, so PlayerData.gPlayerData and its PlayerInfo
    /// must be set. Unlike SendEventMsg and SendEnterChannel below, it checks only that the client
    /// exists, not that it is connected.
    /// </summary>
    public void SendChatMsg(string chatMsg)
    {
        if (chatClient != null)
        {
            chatClient.SendChatMsg(PlayerData.gPlayerData.PlayerInfo.AccountID, chatMsg);
        }
    }

    public void SendEventMsg(NetworkData.ItemInfo info)
    {
        if (chatClient != null && chatClient.IsConnected())
        {
            chatClient.SendEventMsg(info);
        }
    }

    public void SendEnterChannel(int guild, string name, long id, int shardid)
    {
        if (chatClient != null && chatClient.IsConnected())
        {
            chatClient.SendEnterChannel(guild, name, id, shardid);
        }
    }

	//=============================
	// Receive Process
	//-----------------------------
	internal ProtocolProcessor ProtocolProcessor { get; private set; }
	/// <summary>
	/// Replaced in FindCommand whenever the current reader supplies a NextCommandReader. The reader
	/// in use can therefore change from one received chunk to the next.
	/// </summary>
	protected IClientCommandReader<BinaryCommandInfo> CommandReader { get; private set; }

	/// <summary>
	/// The processor and its first command reader are created before SetupCommands. This fixes how
	/// incoming bytes are parsed before any handler is registered.
	/// </summary>
	protected void InitCommands()
	{
		// Set Protocol Comdinator
		this.ProtocolProcessor = GetProtocolProcessor();
		this.CommandReader = this.ProtocolProcessor.CreateCommandReader();

		// Set Command Process
		SetupCommands();
	}

	protected void ClearAllPacketQueue()
	{
		this.mPacketQueue.Clear();
	}

	/// <summary>
	/// Drains everything in the queue, including commands that socket threads add while the loop
	/// runs. Null entries are skipped. Each command runs on the thread that calls Update.
	/// </summary>
	protected void ProcessCommands()
	{
		while (this.mPacketQueue.Count > 0)
		{
            BinaryCommandInfo p = null;
            lock (this.mPacketQueue)
            {
                p = this.mPacketQueue.Dequeue();
            }
			if (p == null) continue;

			ExecuteCommand(p);
		}
	}

	/// <summary>
	/// Scans this assembly's public types and creates one instance, with its parameterless
	/// constructor, of every non-abstract type assignable to GameCommandBase. That includes
	/// GameCommandBase itself if it is not abstract. If any constructor throws, the whole load
	/// returns false with no commands.
	/// </summary>
	bool TryLoadCommands(out IEnumerable<GameCommandBase> commands)
	{
		commands = null;

		List<GameCommandBase> loadedCommands = new List<GameCommandBase>();
		Assembly assembly = this.GetType().Assembly;
		Type ifType = typeof(GameCommandBase);

		foreach (Type type in assembly.GetExportedTypes())
		{
			if (type.IsAbstract) continue;
			if (!(ifType.IsAssignableFrom(type))) continue;

			try
			{
				loadedCommands.Add((GameCommandBase)Activator.CreateInstance(type));
			}
			catch (Exception)
			{
				return false;
			}
		}
		commands = loadedCommands;
		return true;
	}

	/// <summary>
	/// Registers each loaded handler under its ID. On the first repeated ID it stops and returns
	/// false: handlers added before it stay registered, and it and all later ones are skipped.
	/// Example: if two handlers both report ID 5, the first one enumerated keeps ID 5 and
	/// registration ends there.
	/// </summary>
	bool SetupCommands()
	{
		IEnumerable<GameCommandBase> commands;
		if (!TryLoadCommands(out commands))
		{
			return false;
		}

		if (commands != null && commands.Any())
		{
			foreach (var item in commands)
			{
				if (this.m_CommandDict.ContainsKey(item.ID))
				{
					return false;
				}
				var command = item as GameCommandBase;

				if (command == null)
				{
					return false;
				}

				this.m_CommandDict.Add(item.ID, command);
			}
		}
		return true;
	}
	
	private static ProtocolProcessor GetProtocolProcessor()
	{
		ProtocolProcessor processor = new ProtocolProcessor();

		if (processor == null)
		{
			throw new ArgumentException("Invalid");
		}

		return processor;
	}

    /// <summary>
    /// Looks up the handler by the command's Key. A key with no handler is dropped without a log.
    /// After the handler runs on TcpSession, its ID is reported to the FSM so a state waiting for
    /// that reply can finish.
    /// </summary>
    protected void ExecuteCommand(BinaryCommandInfo commandInfo)
    {
        GameCommandBase command;
        if (this.m_CommandDict.TryGetValue(commandInfo.Key, out command))
        {
            NetTracer.ReadLog((S2C_Protocol)command.ID);
            UnityEngine.Debug.LogWarning("Recieved Protocol : " + (S2C_Protocol)command.ID);
            command.ExecuteCommand(TcpSession, commandInfo);

            // FSM
            FSM_WaitProtocolRecieved(command.ID);
        }
	}

	/// <summary>
	/// The reader returns a complete command, or null when the bytes do not yet form one, and sets
	/// left to the count of bytes it did not consume. If the reader supplies a NextCommandReader,
	/// later calls use that one, so parsing state carries over between data events.
	/// </summary>
	protected internal BinaryCommandInfo FindCommand(byte[] data, int offset, int length, out int left)
	{
		var commandInfo = this.CommandReader.GetCommandInfo(data, offset, length, out left);

		if (this.CommandReader.NextCommandReader != null)
		{
			this.CommandReader = this.CommandReader.NextCommandReader;
		}
		return commandInfo;
	}

    //=============================
    // Encrypt

    AdaptiveCryptService _adaptiveCryptService;
    public AdaptiveCryptService AdaptiveCryptService
    {
        get { return _adaptiveCryptService; }
    }

    /// <summary>
    /// Builds one service that pairs a SHA-512 hashing service and an AES encryption service. Each
    /// is given key bytes from the UTF-8 encoding of a literal string. Both Send overloads call its
    /// Encrypt when UseEncryption is set.
    /// </summary>
    protected void InitCrypt()
    {
        _adaptiveCryptService = new AdaptiveCryptService("sha", 10, 8, new Sha512HashingService(System.Text.Encoding.UTF8.GetBytes("secret-hash-key-1")),
                                                            "aes", 10, 8, new AesEncryptionService(System.Text.Encoding.UTF8.GetBytes("secret-crypt-key-1")));
    }

    //===============================
    // FSM

    public const float MaxConnectionWaitTime = 7.0f;
    // Wait limit of the login and send states (seconds); the send wait allows twice this.
    public static float _FSMTimeOut = MaxConnectionWaitTime;

    /// <summary>
    /// The single state machine for the main connection. Every state object in InitFSM receives it,
    /// and every FSM_ method here reads its CurrentStateID or CurrentState.
    /// </summary>
    NetworkFSM _NetFSM = new NetworkFSM();

    public void SetNextState(int next_state_id, int param = -1)
    {
        _NetFSM.SetNextState(next_state_id, param);
    }

    /// <summary>
    /// Each state object is added once, and all of them share _NetFSM. Initialize is called only
    /// after every state is registered, and it starts the machine in ConnectionNone.
    /// </summary>
    protected void InitFSM()
    {
        _NetFSM.AddState(new NetworkState_ConnectionNone(_NetFSM));

        _NetFSM.AddState(new NetworkState_LoginStep1_ConnectToAuth(_NetFSM));
        _NetFSM.AddState(new NetworkState_LoginStep2_SendToAuthSrv(_NetFSM));
        _NetFSM.AddState(new NetworkState_LoginStep_2_1_CreateAccount(_NetFSM));
        _NetFSM.AddState(new NetworkState_LoginStep3_ConnectToGame(_NetFSM));
        _NetFSM.AddState(new NetworkState_LoginStep4_SendToGameSrv(_NetFSM));
        _NetFSM.AddState(new NetworkState_LoginStep4_1_CreateCharacter(_NetFSM));
        _NetFSM.AddState(new NetworkState_LoginStep5_RequestUserInfo(_NetFSM));
        _NetFSM.AddState(new NetworkState_LoginStep_Failed(_NetFSM));

        _NetFSM.AddState(new NetworkState_SendReturnToLobby(_NetFSM));

        _NetFSM.AddState(new NetworkState_Ready(_NetFSM));
        _NetFSM.AddState(new NetworkState_Send(_NetFSM));
        _NetFSM.AddState(new NetworkState_ReconectingAndSendAllPendingMsg(_NetFSM));
        _NetFSM.AddState(new NetworkState_AskTryAgainReconnect(_NetFSM));
        _NetFSM.AddState(new NetworkState_NotRecive(_NetFSM));

        _NetFSM.Initialize((int)NetworkStateID.ConnectionNone);
    }

    protected void UpdateFSM()
    {
        if (_NetFSM != null)
            _NetFSM.Update();
    }

    /// <summary>
    /// Several names share one value. The first group are aliases of the LoginProcess_ names, and
    /// LoginProcess_Start equals Step1. The switches in this class all use the LoginProcess_,
    /// Ready, SendGameMsg and Reconnecting names.
    /// </summary>
    public enum NetworkStateID
    {
        ConnectionNone = 0,
        // The names NetworkState.cs gives the same states.
        None = ConnectionNone,
        Step1_ConnectToAuth = LoginProcess_Step1_ConnectToAuthSrv,
        Step2_SendToAuthSrv = LoginProcess_Step2_SendToAuthSrv,
        Step2_1_CreateAccount = LoginProcess_Step2_1_CreateAccount,
        /// <summary>
        /// These aliases resolve to values one step lower than their names: Step4_ConnectToGame is
        /// 4, the game-server connect step, and Step5_SendToGameSrv is 5, the game-server send
        /// step.
        /// </summary>
        Step4_ConnectToGame = LoginProcess_Step3_ConnectToGameSrv,
        Step5_SendToGameSrv = LoginProcess_Step4_SendToGameSrv,
        Step4_1_CreateCharacter = LoginProcess_Step4_1_CreateCharacter,
        Step5_RequestUserInfo = LoginProcess_Step5_RequestUserInfo,
        Fail_NetError = LoginProcess_Step_FailedAndRetryWait,
        Send_ReciveWait_Close = SendGameMsg,
        NotReciveAndTryWaitMsg = NotReciveMsg,
        ReconectingAndSendAllPendingMsg = ReconnectingAndSendAllPendingMsg,

        /// <summary>
        /// The numbering runs Step1 = 1, Step2 = 2, Step2_1 = 3, Step3 = 4, Step4 = 5, Step4_1 = 6,
        /// Step5 = 7, FailedAndRetryWait = 8, End = 9, then SendReturnToLobby = 10 by the implicit
        /// increment.
        /// </summary>
        LoginProcess_Start = 1,
        LoginProcess_Step1_ConnectToAuthSrv = 1,
        LoginProcess_Step2_SendToAuthSrv,
        LoginProcess_Step2_1_CreateAccount,
        LoginProcess_Step3_ConnectToGameSrv,
        LoginProcess_Step4_SendToGameSrv,
        LoginProcess_Step4_1_CreateCharacter,
        LoginProcess_Step5_RequestUserInfo,
        LoginProcess_Step_FailedAndRetryWait,
        LoginProcess_End,

        SendReturnToLobby,
        Ready = 100,
        SendGameMsg = 200,
		NotReciveMsg = 201,
        ReconnectingAndSendAllPendingMsg = 300,
        AskTryAgainReconnect = 301
    }

    public NetworkStateID FSM_GetCurStateID()
    {
        if (_NetFSM != null)
            return (NetworkStateID)_NetFSM.CurrentStateID;

        return NetworkStateID.ConnectionNone;
    }

    /// <summary>
    /// With bReconnect set, CreateSocket does not close a session that is still connected before
    /// making the new one. The plain overload always closes it first.
    /// </summary>
    public void FSM_Connect(string SrvIP, int Port, bool bReconnect)
    {
        CreateSocket(SrvIP, Port, bReconnect);
    }

    public void FSM_Connect(string SrvIP, int Port)
    {
        CreateSocket(SrvIP, Port, false);
    }

    public void FSM_Close()
    {
        CloseSocket();
    }

    public void FSM_SendReconnectSrv()
    {
        SendReconnectServer();
    }
    
    // 로그인 절차 시작 : LoginProcess_Start
    public void FSM_StartLoginProcess()
    {
        // Queues the auth-connect state. ConnectAuth stores AuthServerIP and AuthServerPort before
        // calling this, so those values are in place when the state runs.
        _NetFSM.SetNextState((int)NetworkStateID.LoginProcess_Step1_ConnectToAuthSrv);
    }

    /// <summary>
    /// Called from TcpSession's Connected event. It tells whichever connect state is current that
    /// its connection is up. In any other state the event only produces a client error log.
    /// </summary>
    public void FSM_LoginProcess_OnConnected()
    {
        switch ((NetworkStateID)_NetFSM.CurrentStateID)
        {
            case NetworkStateID.LoginProcess_Step1_ConnectToAuthSrv:
                NetworkState_LoginStep1_ConnectToAuth state1 = _NetFSM.CurrentState as NetworkState_LoginStep1_ConnectToAuth;
                if (state1 != null)
                    state1.WaitDone_OnAuthSrvConnected();
                break;
            case NetworkStateID.LoginProcess_Step3_ConnectToGameSrv:
                NetworkState_LoginStep3_ConnectToGame state3 = _NetFSM.CurrentState as NetworkState_LoginStep3_ConnectToGame;
                if (state3 != null)
                    state3.WaitDone_OnGameSrvConnected();
                break;
            case NetworkStateID.ReconnectingAndSendAllPendingMsg:
                NetworkState_ReconectingAndSendAllPendingMsg stateReconnect = _NetFSM.CurrentState as NetworkState_ReconectingAndSendAllPendingMsg;
                if (stateReconnect != null)
                    stateReconnect.WaitDone_OnGameSrvReConnected();
                break;
            default:
                NetTracer.ClientError("FSM_LoginProcess_OnConnected : Check !!! " + _NetFSM.CurrentStateID);
                break;
        }
    }
    /// <summary>
    /// Called from TcpSession's Closed event. A close is passed on only while the game-server
    /// connect step is current. Closes in every other state are ignored here.
    /// </summary>
    public void FSM_LoginProcess_OnClosed()
    {
        if ( (NetworkStateID)_NetFSM.CurrentStateID == NetworkStateID.LoginProcess_Step3_ConnectToGameSrv )
        {
            NetworkState_LoginStep3_ConnectToGame state = _NetFSM.CurrentState as NetworkState_LoginStep3_ConnectToGame;
            if (state != null)
                state.WaitDone_OnAuthClosed();
        }
    }
    
    public void FSM_StartReturnToLobby()
    {
        _NetFSM.SetNextState((int)NetworkStateID.SendReturnToLobby);
    }
    
    /// <summary>
    /// Acts only when the pending scene-change message is AuthLoginSuccess. It copies the game
    /// server address, security key, player id and grade from that message, queues the game-server
    /// connect step with a fixed parameter, and clears the message, so a repeat call does nothing.
    /// </summary>
    public void FSM_StartConnectGameSrverCauseByIntroAuthOK()
    {
        if(MonoSingleton<SceneLoadManager>.instance.ChangeMessage.MsgType == ChangeSceneMsg.MessageType.AuthLoginSuccess)
        {
            this.GameServerIP = MonoSingleton<SceneLoadManager>.instance.ChangeMessage.GameSrvIP;
            this.GameServerPort = MonoSingleton<SceneLoadManager>.instance.ChangeMessage.GameSrvPort;
            this.SecurityKey = new UUID(MonoSingleton<SceneLoadManager>.instance.ChangeMessage.SecurityKeyStr);
            this.PlayerID = MonoSingleton<SceneLoadManager>.instance.ChangeMessage.PlayerID;
            
            this.UserGrade = (EnumAuthGrade)MonoSingleton<SceneLoadManager>.instance.ChangeMessage.UserGrade;

            // Set FSM
            _NetFSM.SetNextState((int)NetworkStateID.LoginProcess_Step3_ConnectToGameSrv, 7071);

            MonoSingleton<SceneLoadManager>.instance.ChangeMessage.Clear();
        }
    }

    // 로그인 결과 처리
    public void FSM_WaitDone_ProcessAuthResponse(S2C_LoginResponse Data)
    {
        // The auth reply reaches the FSM only while Step2 is current. In any other state the reply
        // is dropped.
        if ((NetworkStateID)_NetFSM.CurrentStateID == NetworkStateID.LoginProcess_Step2_SendToAuthSrv)
        {
            NetworkState_LoginStep2_SendToAuthSrv state = _NetFSM.CurrentState as NetworkState_LoginStep2_SendToAuthSrv;
            if (state != null)
                state.WaitDone_ProcessAuthResponse(Data);
        }
    }
    
    public void FSM_WaitDone_ProcessGame(S2C_EnterLobbyResponse Data)
    {
        // The enter-lobby reply reaches the FSM only while Step4 is current. In any other state it
        // is dropped.
        if ((NetworkStateID)_NetFSM.CurrentStateID == NetworkStateID.LoginProcess_Step4_SendToGameSrv)
        {
            NetworkState_LoginStep4_SendToGameSrv state = _NetFSM.CurrentState as NetworkState_LoginStep4_SendToGameSrv;
            if (state != null)
                state.WaitDone_ProcessGameResponse(Data);
        }

    }
    
    /// <summary>
    /// Routes a player-info reply by state. Step5 and return-to-lobby get it directly. During a
    /// reconnect it goes to the state recorded in prevStateID, so a reply that arrives after a
    /// reconnect still completes the step that asked for it. In Ready it refreshes lobby data.
    /// Other states ignore it.
    /// </summary>
    public void FSM_WaitDone_ProcessPlayerInfo(S2C_GetPlayerInfoResponse Data)
    {
        switch ((NetworkStateID)_NetFSM.CurrentStateID)
        {
            case NetworkStateID.LoginProcess_Step5_RequestUserInfo:
                {
                	NetworkState_LoginStep5_RequestUserInfo state = _NetFSM.CurrentState as NetworkState_LoginStep5_RequestUserInfo;
                    if (state != null)
                        state.WaitDone_ProcessUserInfo(Data);
                }
                break;
            case NetworkStateID.SendReturnToLobby:
                {
                    NetworkState_SendReturnToLobby state = _NetFSM.CurrentState as NetworkState_SendReturnToLobby;
                    if (state != null)
                        state.WaitDone_ProcessUserInfo_ReturnToLobby(Data);
                }
                break;
            case NetworkStateID.ReconnectingAndSendAllPendingMsg:
                {
                    NetworkState_ReconectingAndSendAllPendingMsg state = _NetFSM.CurrentState as NetworkState_ReconectingAndSendAllPendingMsg;

                    NetworkFSMState prevState = _NetFSM._GetState((int)state.prevStateID, false);
                    if (prevState != null)
                    {
                        switch ((NetworkStateID)prevState.ID)
                        {
                            case NetworkStateID.LoginProcess_Step5_RequestUserInfo:
                                {
                                    NetworkState_LoginStep5_RequestUserInfo s = prevState as NetworkState_LoginStep5_RequestUserInfo;
                                    if (s != null)
                                        s.WaitDone_ProcessUserInfo(Data);
                                }
                                break;
                            case NetworkStateID.SendReturnToLobby:
                                {
                                    NetworkState_SendReturnToLobby s = prevState as NetworkState_SendReturnToLobby;
                                    if (s != null)
                                        s.WaitDone_ProcessUserInfo_ReturnToLobby(Data);
                                }
                                break;
                        }
                    }
                }
                break;
            case NetworkStateID.Ready:
                {
                    if (LobbyManager.IsValid() == true)
                    {
                        LobbyManager.GetInstance().GetProtocolHandler().CreatePlayerDataFromServer(Data, Data.newtorkplayerid);

                        if (LobbyManager.GetInstance().GetLobbyUIMgr() != null)
                            LobbyManager.GetInstance().GetLobbyUIMgr().RefreshAllOpenWindow();
                    }
                }
                break;
        }
    }
    
    // 로그인 절차중 계정 생성 결과 처리
    public void FSM_WaitDone_ProcessCreateAccount(S2C_CreateAccountResponse Data)
    {
        // Forces the create-account state when it is not current, so the result reaches that state
        // object even when it arrives in a different state. The cast below succeeds only once the
        // change has taken effect; otherwise the result is dropped.
        if ((NetworkStateID)_NetFSM.CurrentStateID != NetworkStateID.LoginProcess_Step2_1_CreateAccount)
        {
            // Set FSM State : Create Account
            _NetFSM.SetNextState((int)NetworkStateID.LoginProcess_Step2_1_CreateAccount);
            _NetFSM.ForceChangeState();

        }

        NetworkState_LoginStep_2_1_CreateAccount state = _NetFSM.CurrentState as NetworkState_LoginStep_2_1_CreateAccount;
        if (state != null)
            state.WaitDone_ProcessCreateAccountResult(Data);
    }
    
    // 로그인 절차중 캐릭터 생성 결과 처리
    public void FSM_WaitDone_ProcessCreateCharacter(S2C_CreateCharacterResponse Data)
    {
        // Same forcing rule as account creation, applied to the character-creation state and its
        // result.
        if ((NetworkStateID)_NetFSM.CurrentStateID != NetworkStateID.LoginProcess_Step4_1_CreateCharacter)
        {
            // Set FSM State : Create Character
            _NetFSM.SetNextState((int)NetworkStateID.LoginProcess_Step4_1_CreateCharacter);
            _NetFSM.ForceChangeState();
        }

        NetworkState_LoginStep4_1_CreateCharacter state = _NetFSM.CurrentState as NetworkState_LoginStep4_1_CreateCharacter;
        if (state != null)
            state.WaitDone_ProcessCreateCharacterResult(Data);
    }

	/// <summary>
	/// Only requests with a paired reply count. In SendGameMsg, the state's awaited id is replaced
	/// by the new one, so only the latest wait is tracked. Otherwise the FSM is forced into
	/// SendGameMsg with the reply id. Example: C2S_UseItem returns true and waits for S2C_UseItem,
	/// while C2S_AliveCall has no pair and returns false.
	/// </summary>
	public bool FSM_CheckSendAndWaitProtocol(C2S_Protocol protocol_id)
	{
		int waitProtocolID = GetWaitProtocolID(protocol_id);
		if (waitProtocolID > 0)
		{
			if (_NetFSM.CurrentStateID == (int)NetworkStateID.SendGameMsg)
			{
				NetworkState_Send state = _NetFSM.CurrentState as NetworkState_Send;
				if (state != null)
				{
                    NetTracer.ClientLog("AlreadyWait Condition " + state.WaitProtocolID);
					state.ChangeWaitProtocolID(waitProtocolID);
				}
			}
			else
			{
				_NetFSM.SetNextState((int)NetworkStateID.SendGameMsg, waitProtocolID);
				_NetFSM.ForceChangeState();
			}
		}
		return (waitProtocolID > 0);
	}

    /// <summary>
    /// ExecuteCommand calls this for every handled command. The two waiting states check the id
    /// against what they expect. In any other state, the SendGameMsg state object is still given
    /// the id even though it is not current.
    /// </summary>
    public void FSM_WaitProtocolRecieved(int protocol_id)
    {
        // Is Processed
		switch ((NetworkStateID)_NetFSM.CurrentStateID)
		{
			case NetworkStateID.SendGameMsg:
				{
					NetworkState_Send state = _NetFSM.CurrentState as NetworkState_Send;
					if (state != null)
						state.WaitDone_ProcessWaitProtocol(protocol_id);
				}
				break;
			case NetworkStateID.NotReciveMsg:
				{
					NetworkState_NotRecive state = _NetFSM.CurrentState as NetworkState_NotRecive;
					if (state != null)
						state.WaitDone_ProcessWaitProtocol(protocol_id);
				}
				break;
			default:
				{
					// 대기중이 아니라서 못받았지만 최신 상태로 동기화
					NetworkState_Send state = _NetFSM._GetState((int)ClientNetworkManager.NetworkStateID.SendGameMsg, false) as NetworkState_Send;
					if (state != null)
						state.WaitDone_ProcessWaitProtocol(protocol_id);
				}
				break;
		}
    }

    public void FSM_WaitDone_ReconnectServerResponse(S2C_ReconnectServerResponse Data)
    {
        if ((NetworkStateID)_NetFSM.CurrentStateID == NetworkStateID.ReconnectingAndSendAllPendingMsg)
        {
            NetworkState_ReconectingAndSendAllPendingMsg state = _NetFSM.CurrentState as NetworkState_ReconectingAndSendAllPendingMsg;
            if (state != null)
                state.WaitDone_ReconnectedServerResponse(Data);
        }
    }

    public bool FSM_SendPendingMessge()
    {
        return SendPendingData();
    }

    /// <summary>
    /// Answers the retry prompt. Reconnect-ask and failed-login states each get their own retry
    /// call, and in any other state the confirmation does nothing.
    /// </summary>
    public void OK_RetryConnectToServer()
    {
        if ((NetworkStateID)_NetFSM.CurrentStateID == NetworkStateID.AskTryAgainReconnect)
        {
            NetworkState_AskTryAgainReconnect state = _NetFSM.CurrentState as NetworkState_AskTryAgainReconnect;
            if (state != null)
                state.WaitDone_OK_RetyrConnecting();
        }
        else if ( (NetworkStateID)_NetFSM.CurrentStateID == NetworkStateID.LoginProcess_Step_FailedAndRetryWait)
        {
            NetworkState_LoginStep_Failed state = _NetFSM.CurrentState as NetworkState_LoginStep_Failed;
            if (state != null)
                state.WaitDone_OK_RetryAuthConnecting();
        }
    }
    
    //public functions
	// Login : 로그인 절차 시작
	public void ConnectAuth(string ip, int port)
    {
        // The auth address is stored before the FSM starts. IsAuthServer and UpdateAlive compare
        // the session's last target against these values.
        AuthServerIP = ip;
        AuthServerPort = port;

        FSM_StartLoginProcess();
    }
    
    /// <summary>
    /// Records the auth address even though the connection goes to the game server. The later game
    /// connection therefore does not match IsAuthServer, and keep-alives run on it.
    /// </summary>
    public void ConnectGameCauseByIntroAuthConnect(string AuthIp, int AuthPort)
    {
        AuthServerIP = AuthIp;
        AuthServerPort = AuthPort;

        FSM_StartConnectGameSrverCauseByIntroAuthOK();
    }

	/// <summary>
	/// Uses the NMSession player id and game token when a session exists, or DeviceID and an empty
	/// token without one. The authfenreto flag is true exactly when a session exists. C2S_Login has
	/// no paired reply, so a successful send does not keep a pending copy.
	/// </summary>
	public void SendToAuthServer()
	{
        C2S_Login payload = new C2S_Login();
        payload.PID = (NMSession.GetInstance() != null) ? NMSession.GetInstance().GetPlayerID() : this.DeviceID;
        payload.gametoken = (NMSession.GetInstance() != null) ? NMSession.GetInstance().GetGameToken() : string.Empty;
        payload.gamecode = (NMConfiguration.GetGameCode().Length > 0) ? NMConfiguration.GetGameCode() : "mist";
		payload.authfenreto = (NMSession.GetInstance() != null) ? true : false;
        Send(C2S_Protocol.C2S_Login, payload);
	}

    public void ProcessAuthSrvResponse(S2C_LoginResponse Data)
    {
        FSM_WaitDone_ProcessAuthResponse(Data);
    }
    
    // 계정 생성
    public void Send_CreateAccount(string _strNickName)
    {
        // Fills the same identity fields as SendToAuthServer, plus nickname, country and region.
        // The language is the first three characters of the FontManager system language name, or
        // "Non" without a FontManager. After sending, it shows the lobby's network wait, so
        // LobbyManager must exist.
        C2S_CreateAccount payload = new C2S_CreateAccount();
        payload.playername = _strNickName;
        payload.PID = (NMSession.GetInstance() != null) ? NMSession.GetInstance().GetPlayerID() : this.DeviceID;
		payload.gametoken = (NMSession.GetInstance() != null) ? NMSession.GetInstance().GetGameToken() : string.Empty;
		payload.authfenreto = (NMSession.GetInstance() != null) ? true : false;
		payload.gamecode = (NMConfiguration.GetGameCode().Length > 0) ? NMConfiguration.GetGameCode() : "mist";
        payload.language = (FontManager.GetInstance() != null) ? FontManager.GetInstance().GetNMSystemLanguage().ToString().Substring(0, 3) : "Non";
        payload.aacount = AssociationAccount.AA_FENRETO;
        payload.country = MonoSingleton<ZENNOBEX_Mist>.instance.CountryCode;
        payload.region = MonoSingleton<ZENNOBEX_Mist>.instance.Region;

        UnityEngine.Debug.Log(string.Format("Create Account : {0} AuthFenreto : {1}", payload.playername, payload.authfenreto));

        Send(C2S_Protocol.C2S_CreateAccount, payload);

        LobbyManager.GetInstance().ShowNetworkWait(true);
    }

    /// <summary>
    /// The result goes to the FSM first. The join log call follows whatever the result was.
    /// </summary>
    public void ProcessCreateAccount(S2C_CreateAccountResponse Data)
    {
        FSM_WaitDone_ProcessCreateAccount(Data);
        MonoSingleton<ZENNOBEX_Mist>.instance.Log_Join();
    }

	// GameServer : 게임 서버 접속 시작
    public void ConnectGameServer(string ip, int port)
    {
        // Only records the address. Nothing connects here; the game connect state uses
        // GameServerIP and GameServerPort later.
        GameServerIP = ip;
        GameServerPort = port;
    }

    /// <summary>
    /// Sends the stored player id and key text, with isIOS always false. client_version is set to
    /// the build version plus one only when a GameZoneSetting exists and its lower-cased zone name
    /// lacks "real". Otherwise the field keeps its default.
    /// </summary>
    public void SendEnterLobby()
    {
        C2S_EnterLobby payload = new C2S_EnterLobby();

        payload.playerid = this.PlayerID;
        payload.securitykey = this.SecurityKey.ToString();
        NetTracer.ClientLog("PlayerID = " + PlayerID);

        payload.isIOS = false;

        if (GameZoneSetting.GetInstance() != null)
        {
            string zonename = GameZoneSetting.GetInstance().GameZone.ToLower();
            if (zonename.Contains("real") == false)
                payload.client_version = BladeWaltzVersion.m_iVersion + 1;
        }  

        Send(C2S_Protocol.C2S_EnterLobby, payload);
    }

    /// <summary>
    /// An OK result advances the FSM. One specific numeric result quits the app in the "real" zone
    /// and only logs the zone elsewhere. Any other result opens the overlap-login popup, and every
    /// one of its button callbacks quits.
    /// </summary>
    public void ProcessGameSrvResponse(S2C_EnterLobbyResponse Data)
    {
        if (Data.res == NetResult.NR_OK)
        {
            FSM_WaitDone_ProcessGame(Data);
        }
        else if ((int)Data.res == 169)
        {
            if (NMConfiguration.GetZone() == "real")
            {
                UnityEngine.Debug.Log("--NM : nmss : invalid app version : quit ");
                UnityEngine.Application.Quit();
            }
            UnityEngine.Debug.Log("--NM : nmss : zone : " + NMConfiguration.GetZone());
        }
        else
        {
            MonoSingleton<UI_Manager>.instance.SetPopUpInfo(Localization.Get("POP_TITLE_OVERLAP_LOGIN"), Localization.Get("POP_EXPLIAN_OVERLAP_LOGIN"), UI_Window_PopUp.EPopUpBtn.OneBtn, UnityEngine.Application.Quit, UnityEngine.Application.Quit, UnityEngine.Application.Quit);
        }
    }

    // 캐릭터 생성
    public void Send_CreateCharacter(int iCharType)
    {
        // Sent through the shared instance, then the lobby network wait is shown.
        // Process_CreateCharacter hides it again through the creation window.
        C2S_CreateCharacter payload = new C2S_CreateCharacter();
        payload.charactertype = iCharType;

        GetInstance().Send(C2S_Protocol.C2S_CreateCharacter, payload);

        LobbyManager.GetInstance().ShowNetworkWait(true);
    }

    /// <summary>
    /// Needs the lobby's CreateCharacter window, since the cast and SetWait assume it exists. On OK
    /// it closes character creation and passes the result to the FSM. Any other result is logged
    /// and shown as a nickname error.
    /// </summary>
    public void Process_CreateCharacter(S2C_CreateCharacterResponse Data)
    {
        UI_Window_CreateCharacter pWindow = (UI_Window_CreateCharacter)LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.CreateCharacter);
        pWindow.SetWait(false);

        switch (Data.res)
        {
            case NetResult.NR_OK:
                LobbyManager.GetInstance().CreateCharacterClose();
                FSM_WaitDone_ProcessCreateCharacter(Data);
                break;
            default:
                {
                    UnityEngine.Debug.LogError("[Network Error] Process_PlayerData : " + (int)Data.res);

                    // Need explain to player
                    LobbyManager.GetInstance().CreateNickNameError(Data.res);
                }
                break;
        }
    }

    // 캐릭터 정보 요청
    public void Send_RequestPlayerInfo()
    {
        // Asks with playerid 0 and the notice and event sequence numbers stored by
        // LocalDataManager.
        C2S_GetPlayerInfo Data = new C2S_GetPlayerInfo();
        Data.playerid = 0;
        Data.notice_sequence = MonoSingleton<LocalDataManager>.instance.NotiID_Get();
        Data.event_sequence = MonoSingleton<LocalDataManager>.instance.EventID_Get();

        GetInstance().Send(C2S_Protocol.C2S_GetPlayerInfo, Data);
    }
    
    public void ProcessPlayerData(S2C_GetPlayerInfoResponse Data)
    {
        FSM_WaitDone_ProcessPlayerInfo(Data);
    }

    // 우편함 리프래쉬
    public void Send_RefreshNewMail()
    {
        Send(C2S_Protocol.C2S_NotifyNewMail);
    }

    /// <summary>
    /// In the lobby, the lobby's protocol handler processes the notice. Elsewhere, only the unread
    /// count and the new-mail flag are stored. Example: a count of 0 sets HasNewMail to false.
    /// </summary>
    public void Process_RefreshNewMail(S2C_NotifyNewMail data)
    {
        if (LobbyManager.IsValid() == true)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Process_NotifyNewMail(data);
        }
        else
        {
            PlayerData.gPlayerData.unread_mail_count = data.unread_mail_count;
            PlayerData.gPlayerData.HasNewMail = data.unread_mail_count > 0;
        }
    }

    public void SendReturnToLobby()
    {
        FSM_StartReturnToLobby();
    }

    /// <summary>
    /// Sends the player id, the security key text and ServerName. SocketSend never queues
    /// C2S_ReconnectServer as pending and never starts a reconnect for it.
    /// </summary>
    void SendReconnectServer()
    {
        C2S_ReconnectServer Data = new C2S_ReconnectServer();
        Data.playernetid = 0;
        if (PlayerData.gPlayerData != null && PlayerData.gPlayerData.PlayerInfo != null)
            Data.playernetid = PlayerData.gPlayerData.PlayerInfo.AccountID;

        Data.playernetid = this.PlayerID;
        Data.securitykey = this.SecurityKey.ToString();
        Data.servername = this.ServerName;
        NetTracer.ClientLog("Reconnect PlayerID = " + PlayerID);

        Send(C2S_Protocol.C2S_ReconnectServer, Data);
    }

    public void ProcessReconnectServer(S2C_ReconnectServerResponse Data)
    {
        FSM_WaitDone_ReconnectServerResponse(Data);
    }

    // Error Section
    public void ShowNetError(NetResult nr, string tag, EventDelegate.Callback callBack = null)
    {
        // Opens the network error UI through UI_Manager, passing the result, tag and optional
        // callback unchanged.
        MonoSingleton<UI_Manager>.instance.NetUI_OpenNetErrorResult(nr, tag, callBack);
    }

    public void ShowNetError(NetResult nr)
    {
        ShowNetError(nr, string.Empty);
    }

    // Sends cheat requests to the game server (C2S_Cheat).
    public class Sender
    {
        /// <summary>
        /// Goes through the typed Send, so cheat packets get the same framing, encryption and
        /// pending handling as any other request.
        /// </summary>
        public bool SenderToGC(C2S_Cheat packet)
        {
            return ClientNetworkManager.GetInstance().Send(C2S_Protocol.C2S_Cheat, packet);
        }
    }

    Sender _Sender = new Sender();
    public Sender GetSender()
    {
        return _Sender;
    }

    public void FSM_MessageBox_RetryConnectToServer()
    {
        // This and the wrappers below only forward to UI_Manager's network UI. They require the
        // UI_Manager instance to exist when the FSM calls them.
        MonoSingleton<UI_Manager>.instance.NetUI_OpenRetryConnectToServer();
    }

    public void FSM_MessageBox_HideRetryConnectToServer()
    {
        MonoSingleton<UI_Manager>.instance.NetUI_CloseRetryConnectToServer();
    }

    public void FSM_ShowPreloader()
    {
        MonoSingleton<UI_Manager>.instance.NetUI_ShowPreloader();
    }

    public void FSM_HidePreloader()
    {
        MonoSingleton<UI_Manager>.instance.NetUI_HidePreloader();
    }

    public void FSM_ShowWaitMsg()
    {
        MonoSingleton<UI_Manager>.instance.NetUI_ShowWaitMsg();
    }

    public void FSM_HideWaitMsg()
    {
        MonoSingleton<UI_Manager>.instance.NetUI_HideWaitMsg();
    }

    public void FSM_ShowConnectingServerScreenMask()
    {
        MonoSingleton<UI_Manager>.instance.NetUI_ShowConnectServerScreenMask();
    }

    public void FSM_HideConnectingServerScreenMask()
    {
        MonoSingleton<UI_Manager>.instance.NetUI_HideConnectServerScreenMask();
    }

    public void FSM_ShowNotRecivePopup()
    {
        MonoSingleton<UI_Manager>.instance.NetUI_ShowNotRecivePopup();
    }

    public void FSM_HideNotRecivePopup()
    {
        MonoSingleton<UI_Manager>.instance.NetUI_HideNotRecivePopup();
    }

    #endregion Network Parts

	#region Pending Data
	/// <summary>
	/// Framed packets kept oldest first. SocketSend appends copies of waited-for requests and of
	/// packets that could not be sent, and SendPendingData removes each one once it has been sent.
	/// </summary>
	protected LinkedList<SendPendingData> _PendingData = new LinkedList<SendPendingData>();

	public void ClearSendPendingData()
	{
		if (this._PendingData != null && this._PendingData.Count > 0)
		{
			this._PendingData.Clear();
		}
	}

	public bool HaveSendPendingData()
	{
		return this._PendingData != null;
	}

    public void AddSendPendingData(byte[] data, int offset, int length, C2S_Protocol protocol_id)
    {
        SendPendingData spd = new SendPendingData();
		spd.SetData(data, offset, length, protocol_id);
        
        this._PendingData.AddLast(spd);
    }

	public void RemoveLastPendingData()
	{
		if (this._PendingData != null && this._PendingData.Count > 0)
		{
			this._PendingData.RemoveLast();
		}
	}

	/// <summary>
	/// Walks from newest to oldest and returns the reply id paired with the first request that has
	/// one, or -1. Example: with pending [C2S_UseItem, C2S_NotifyNewMail], the newest entry has no
	/// pair, so the result is the id of S2C_UseItem.
	/// </summary>
	public int GetWaitProtocol_PendingData()
	{
		if (this._PendingData == null || this._PendingData.Count <= 0)
			return -1;

		
		for ( LinkedListNode<SendPendingData> curSpd = this._PendingData.Last; curSpd != null; curSpd = curSpd.Previous)
		{
			int tempWaitProtocol = GetWaitProtocolID(curSpd.Value.SendingProtocolID);
			if (tempWaitProtocol > 0)
				return tempWaitProtocol;
		}

		return -1;
	}

	/// <summary>
	/// True when any pending request, checked from newest to oldest, is in the HaveRecive set, such
	/// as C2S_Login or C2S_GetPlayerInfo.
	/// </summary>
	public bool HaveFSMReciveProtocol_PeningData()
	{
		if (this._PendingData == null || this._PendingData.Count <= 0)
			return false;


		for ( LinkedListNode<SendPendingData> curSpd = this._PendingData.Last; curSpd != null; curSpd = curSpd.Previous)
		{
			if (IsNoWaitProtocol_HaveRecive(curSpd.Value.SendingProtocolID) == true)
				return true;
		}

		return false;
	}

    /// <summary>
    /// Sends entries front to back, taking the next node before removing the current one so the
    /// walk survives Remove. It returns false as soon as the session is down or a send throws,
    /// leaving that entry and all later ones queued. An empty list counts as success.
    /// </summary>
    protected bool SendPendingData()
    {
        if (this._PendingData == null || this._PendingData.Count <= 0)
        {
            // Not Have Pending Data...
            return true;
        }
		
        LinkedListNode<SendPendingData> curSpd = this._PendingData.First;
		while (curSpd != null)
        {
			LinkedListNode<SendPendingData> nowSpd = curSpd;
			curSpd = curSpd.Next;

			if (this.TcpSession == null || !this.TcpSession.IsConnected)
                return false;
            
            try
            {
                this.TcpSession.Send(nowSpd.Value.SendingData, nowSpd.Value.SendingDataOffset, nowSpd.Value.SendingDataLength);

                this._PendingData.Remove(nowSpd);
            }
            catch (Exception e)
            {
                NetTracer.SocketLog(("SendAllPendingData() : Exeption!! " + e.Message));
                return false;
            }
        }

        return true;
    }

	#endregion Pending Data

	#region Protocol Pair
	/// <summary>
	/// Maps each waited-for request to its one reply. Only this table affects sending: SocketSend,
	/// through FSM_CheckSendAndWaitProtocol, uses it to pick the SendGameMsg state and to keep
	/// pending copies.
	/// </summary>
	Dictionary<C2S_Protocol, S2C_Protocol> ProtocolWaitPair = new Dictionary<C2S_Protocol, S2C_Protocol>();
	/// <summary>
	/// Key sets only. Every value stored here and in the HaveRecive table is -1.
	/// </summary>
	Dictionary<C2S_Protocol, int> NoWaitProtocols = new Dictionary<C2S_Protocol, int>();
	Dictionary<C2S_Protocol, int> NoWaitProtocols_HaveRecive = new Dictionary<C2S_Protocol, int>();

	protected int GetWaitProtocolID(C2S_Protocol protocol_id)
	{
		if (ProtocolWaitPair.ContainsKey(protocol_id))
			return (int)ProtocolWaitPair[protocol_id];

		// Not Exsit.
		return -1;
	}

	private void RegistAllProtocolPair()
	{
		// The tables are cleared first, so calling this again rebuilds them rather than adding to
		// them. The registration order below also settles which request keeps a reply that two
		// requests share.
		ClearProtocolPair();

		// [NoWait|HaveRecive] PacketID
		_AddNoWaitProtocol_HaveRecive(C2S_Protocol.C2S_Login);
		_AddNoWaitProtocol_HaveRecive(C2S_Protocol.C2S_EnterLobby);
		_AddNoWaitProtocol_HaveRecive(C2S_Protocol.C2S_CreateAccount);
		_AddNoWaitProtocol_HaveRecive(C2S_Protocol.C2S_CreateCharacter);
		_AddNoWaitProtocol_HaveRecive(C2S_Protocol.C2S_GetPlayerInfo);
		_AddNoWaitProtocol_HaveRecive(C2S_Protocol.C2S_ReconnectServer);

		// [NoWait] PacketID
		_AddNoWaitProtocol(C2S_Protocol.C2S_ReturnToLobby);
		_AddNoWaitProtocol(C2S_Protocol.C2S_AliveCall);

		// [Wait] PacketID
		_AddPair(C2S_Protocol.C2S_LoadMail, S2C_Protocol.S2C_LoadMail); // Mailbox
		_AddPair(C2S_Protocol.C2S_GetAllMailItem, S2C_Protocol.S2C_GetAllMailItem);
		_AddPair(C2S_Protocol.C2S_GetMailDetailInfo, S2C_Protocol.S2C_GetMailDetailInfo);// Mailbox
		_AddPair(C2S_Protocol.C2S_DeleteMail, S2C_Protocol.S2C_DeleteMail); // Mailbox
		_AddPair(C2S_Protocol.C2S_BuyShopItem, S2C_Protocol.S2C_BuyShopItem);
		_AddPair(C2S_Protocol.C2S_UseItem, S2C_Protocol.S2C_UseItem);  // Use Item

		_AddNoWaitProtocol(C2S_Protocol.C2S_NotifyNewMail);  // Mailbox
	}
	
	/// <summary>
	/// 요청 정보를 설정하여 상황에 맞게 요청한다.
	/// </summary>
	private void _AddPair(C2S_Protocol req, S2C_Protocol rev)
	{
		// A request that is already paired keeps its first reply.
		if (ProtocolWaitPair.ContainsKey(req))
			return;
		// A reply can belong to only one request, so a later request sharing a reply is silently
		// left out of the wait table.
		if (ProtocolWaitPair.ContainsValue(rev))
			return;

		this.ProtocolWaitPair.Add(req, rev);
	}

	/// <summary>
	/// 응답이 불필요한 Protocol 정보를 설정한다.
	/// </summary>
	private void _AddNoWaitProtocol(C2S_Protocol noWaitProtocol)
	{
		if (this.NoWaitProtocols.ContainsKey(noWaitProtocol) == false)
			this.NoWaitProtocols.Add(noWaitProtocol, -1);
	}

    private bool IsNoWaitProtocol(C2S_Protocol protocolID)
    {
        return NoWaitProtocols.ContainsKey(protocolID);
    }

	private void _AddNoWaitProtocol_HaveRecive(C2S_Protocol noWaitProtocol)
	{
		if (this.NoWaitProtocols_HaveRecive.ContainsKey(noWaitProtocol) == false)
			this.NoWaitProtocols_HaveRecive.Add(noWaitProtocol, -1);
	}

	private bool IsNoWaitProtocol_HaveRecive(C2S_Protocol noWaitProtocol)
	{
		return NoWaitProtocols_HaveRecive.ContainsKey(noWaitProtocol);
	}

	private void ClearProtocolPair()
	{
		this.ProtocolWaitPair.Clear();
		this.NoWaitProtocols.Clear();
		this.NoWaitProtocols_HaveRecive.Clear();
	}

	#endregion Protocol Pair
	
	#region Function

	void RunConnect(string ip, int port)
	{
		
	}
	
	public void Close()
	{
		CloseSocket();
	}
	
	/// <summary>
	/// Runs Destroy, which clears queued received commands, closes the session if it is connected
	/// and shuts down NetTracer.
	/// </summary>
	public void Finalize()
	{
		Destroy();
	}

	private void Send(byte[] data, int offset, int length, C2S_Protocol protocol_id)
	{
		SocketSend(data, 0, data.Length, protocol_id);
	}

	//----------------
	// Send
	public bool Send<T>(C2S_Protocol commandId, T data)
	{
		// Frame layout: the command id as decimal ASCII text, a two-byte length with the high byte
		// first, then the body. Example: id 12 gives the bytes "12", and a 300-byte body gives
		// length bytes 1 and 44. The result is true once the packet reaches SocketSend, even if
		// SocketSend only queues it.
		try
		{
			using (MemoryStream ms = new MemoryStream())
			{
				// CommandID
				byte[] CommandIDData = Encoding.ASCII.GetBytes(((int)commandId).ToString());
				ms.Write(CommandIDData, 0, CommandIDData.Length);

				// Serialize
				byte[] protoBufData = ProtoLoader.SerializeProtoObject<T>(data);
				if (protoBufData.Length <= 0)
				{
					UnityEngine.Debug.LogError("Error Proto Serialize : " + data.ToString());
					return false;
				}

				// Encyrption
				byte[] encData;
				// With encryption on, the length written next is that of the UTF-8 ModularCrypt
				// text, not of the protobuf bytes.
				if (UseEncryption == true)
				{
					ModularCrypt mc = this._adaptiveCryptService.Encrypt(protoBufData);
					string enc_data = mc.ToString();
					encData = System.Text.Encoding.UTF8.GetBytes(enc_data);
				}
				else
				{
					encData = protoBufData;
				}

				// PacketSize, Packet
				ms.Write(new byte[] { (byte)(encData.Length / 256), (byte)(encData.Length % 256) }, 0, 2);
				ms.Write(encData, 0, encData.Length);

				byte[] packet = ms.ToArray();
				Send(packet, 0, packet.Length, commandId);
			}
            
            NetTracer.SendLog(commandId);

			return true;
		}
		catch (Exception e)
		{
            NetTracer.ClientLog("Error Send : " + e.Message);
		}
		return false;
	}

	//----------------
	// Send
	public bool Send(C2S_Protocol commandId)
	{
		// Has the same layout as Send<T>, but the body is the protobuf form of the one-byte array
		// BitConverter makes from false. A command with no payload therefore still carries a
		// non-empty body.
		try
		{
			using (MemoryStream ms = new MemoryStream())
			{
				// CommandID
				byte[] CommandIDData = Encoding.ASCII.GetBytes(((int)commandId).ToString());
				ms.Write(CommandIDData, 0, CommandIDData.Length);

				// Serialize
				byte[] falseData = BitConverter.GetBytes(false);
				byte[] noneData = ProtoLoader.SerializeProtoObject<byte[]>(falseData);
				if (noneData.Length <= 0)
				{
					return false;
				}

				// Encyrption
				byte[] protocolData;
				if (UseEncryption == true)
				{
					ModularCrypt mc = this._adaptiveCryptService.Encrypt(noneData);
					string enc_data = mc.ToString();
					protocolData = System.Text.Encoding.UTF8.GetBytes(enc_data);
				}
				else
				{
					protocolData = noneData;
				}
                
				// PacketSize, Packet
				ms.Write(new byte[] { (byte)(protocolData.Length / 256), (byte)(protocolData.Length % 256) }, 0, 2);
				ms.Write(protocolData, 0, protocolData.Length);

				byte[] packet = ms.ToArray();
				Send(packet, 0, packet.Length, commandId);
			}
            NetTracer.SendLog(commandId);
			return true;
		}
		catch (Exception e)
		{
            NetTracer.ClientLog("Error Send : " + e.Message);
		}
		return false;
	}

	/// <summary>
	/// Runs on the socket's DataReceived event, off the Update thread. Each complete command is
	/// queued under the lock. The loop stops when the reader cannot build a command or reports
	/// nothing left over.
	/// </summary>
	private void OnDataReceived(byte[] data, int offset, int length)
	{
		int left = length;

		while (left > 0)
		{
			int next;
			// Each pass gives the reader the bytes not read yet (left, from offset), and the reader's
			// leftover count drives the loop. The offset moves past the bytes this pass used.
			var commandInfo = FindCommand(data, offset, left, out next);

			if (commandInfo == null) break; //프로토콜이 더이상 조합할 수 없는 경우

			lock (mPacketQueue)
			{
				this.mPacketQueue.Enqueue(commandInfo);
			}

			if (next <= 0) break;//처리한휴 남은 데이터가 없는경우

			// Example: offset 0 and left 100, with the reader leaving next = 70, gives offset 30
			// and left 70 for the next pass.
			offset = offset + left - next;

			left = next;//조합하고 남은 데이터가 있는 경우
		}

	}

	public SuperSocket.ClientEngine.TcpClientSession TcpSession { get; private set; }

	//===========
	// Socket Send, Receive
	private void CreateSocket(string IP, int Port, bool bReconnect)
	{
        // A host name is resolved first. If resolution fails, the text is used as given, and
        // IPAddress.Parse below throws; that exception is caught and logged. Without bReconnect a
        // connected session is closed first. LastTry values are set before connecting, so
        // callbacks can tell which server is targeted.
        IPAddress resolveIP = null;
        if (GetResolvedConnecionIPAddress(IP, out resolveIP))
            IP = resolveIP.ToString();
        
		try
		{
            if (this.TcpSession != null && this.TcpSession.IsConnected && !bReconnect)
                this.TcpSession.Close();

            LastTryServerIP = IP;
            LastTryServerPort = Port;
            this.TcpSession = new AsyncTcpSession();

			if (this.TcpSession != null)
			{
                NetTracer.SocketLog("Connecting IP : " + IP + " Port : " + Port);
				//Bind to events
				this.TcpSession.Connected += SocketEvent_OnConnected;
                this.TcpSession.Closed += SocketEvent_OnClosed;
				this.TcpSession.Error += SocketEvent_OnErrored;
                this.TcpSession.DataReceived += SocketEvent_OnDataReceived;

				// Connect
				this.TcpSession.Connect(new IPEndPoint(IPAddress.Parse(LastTryServerIP), LastTryServerPort));
			}
		}
		catch (Exception e)
		{
            NetTracer.SocketLog("Connect Exception is " + e.Message);
            return;
        }
	}
	
	private void CloseSocket()
	{
		if (this.TcpSession != null && this.TcpSession.IsConnected)
		{
			this.TcpSession.Close();
		}
	}
	
	/// <summary>
	/// Sends only when the session is connected and the device reports reachability. A request with
	/// a paired reply also moves the FSM to SendGameMsg and keeps a pending copy. A successful send
	/// resets the alive timer and returns. A throw, a lost session or no reachability falls through
	/// to the reconnect handling below.
	/// </summary>
	private void SocketSend(byte[] data, int offset, int length, C2S_Protocol protocol_id)
	{
		if (this.TcpSession != null && this.TcpSession.IsConnected &&
            UnityEngine.Application.internetReachability != UnityEngine.NetworkReachability.NotReachable )
		{
			if ( protocol_id != C2S_Protocol.C2S_ReconnectServer
                && FSM_CheckSendAndWaitProtocol(protocol_id)
                )
			{
				AddSendPendingData(data, offset, length, protocol_id);
			}

			try
			{
                this.TcpSession.Send(data, offset, length);
                this.ResetAliveCallTime();
                return;
            }
			catch (Exception e)
			{
				NetTracer.SocketLog("SocketSend() : Exeption!! // " + e.Message);
			}
		}
        else if ( protocol_id != C2S_Protocol.C2S_ReconnectServer )
		{
			// Without a usable connection, every packet except C2S_ReconnectServer is kept so
			// SendPendingData can resend it once the session is back.
			AddSendPendingData(data, offset, length, protocol_id);
		}

        if (protocol_id != C2S_Protocol.C2S_ReconnectServer)
        {
            // The reconnect state gets the state to return to. If a reconnect is already current,
            // its stored prevStateID is passed on, so repeated failures keep the original state.
            // C2S_ReconnectServer is excluded, so failing to send it does not start another
            // reconnect.
            int waitState = 0;
            if (_NetFSM.CurrentStateID != (int)NetworkStateID.ReconnectingAndSendAllPendingMsg)
            {
                waitState = _NetFSM.CurrentStateID;
            }
            else
            {
                waitState = (int)(_NetFSM.CurrentState as NetworkState_ReconectingAndSendAllPendingMsg).prevStateID;
            }
            
            _NetFSM.SetNextState((int)NetworkStateID.ReconnectingAndSendAllPendingMsg, waitState);
        }
	}

	// Socket
	private void SocketEvent_OnConnected(object sender, EventArgs e)
	{
        FSM_LoginProcess_OnConnected();
	}
	
	private void SocketEvent_OnClosed(object sender, EventArgs e)
	{
        FSM_LoginProcess_OnClosed();
	}

	private void SocketEvent_OnErrored(object sender, SuperSocket.ClientEngine.ErrorEventArgs e)
	{
        // Errors are only logged here. Any FSM reaction comes from the Closed event or from failed
        // sends.
        NetTracer.SocketLog((" << Socket Event : Error >> : " + e.Exception));
	}

	private void SocketEvent_OnDataReceived(object sender, DataEventArgs data)
	{
        OnDataReceived(data.Data, data.Offset, data.Length);
	}

	/// <summary>
	/// A literal address parses directly and returns true. A name goes through DNS, where a single
	/// result is returned as is. Any exception, including a failed lookup, gives false with a null
	/// address. A name whose lookup yields no addresses also returns false, with a null address.
	/// </summary>
	public bool GetResolvedConnecionIPAddress(string serverNameOrURL, out IPAddress resolvedIPAddress)
	{
		bool fSuccess = false;
		IPHostEntry ResolveIPHost = null;
		IPAddress resultRedirectConnectionIPAddress = null;

		try
		{
			if (!IPAddress.TryParse(serverNameOrURL, out resultRedirectConnectionIPAddress))
			{
				ResolveIPHost = Dns.GetHostEntry(serverNameOrURL);
				if (ResolveIPHost != null && ResolveIPHost.AddressList != null && ResolveIPHost.AddressList.Length > 0)
				{
					// 하나만 있으면 걍 리턴.
					if (ResolveIPHost.AddressList.Length == 1)
					{
						resultRedirectConnectionIPAddress = ResolveIPHost.AddressList[0];
						fSuccess = true;
					}
					else
					{
						// 인턴넷 주소가 여러개인 경우 IPv6 주소를 찾는다. 못찾을 경우에는 아무거나 리턴.
						resultRedirectConnectionIPAddress = ResolveIPHost.AddressList[0];
						fSuccess = true;
						foreach (IPAddress tempIPAddress in ResolveIPHost.AddressList)
						{
							// With several addresses, an IPv6 one is preferred. If there are only
							// IPv4 addresses, the first address is kept.
							if (tempIPAddress.AddressFamily == AddressFamily.InterNetworkV6)
							{
								resultRedirectConnectionIPAddress = tempIPAddress;
								fSuccess = true;
								break;
							}
						}
					}
				}
			}
			else
				fSuccess = true;
		}
		catch (System.Exception)
		{
			fSuccess = false;
			resultRedirectConnectionIPAddress = null;
		}
		finally
		{
			resolvedIPAddress = resultRedirectConnectionIPAddress;
		}
		return fSuccess;
	}
	#endregion Function
}
