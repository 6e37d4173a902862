/*
 * Keeps one client connection to a chat server and sends chat requests over it. Connect stores a
 * new ServerConnector_Chat and marks the status Connecting. Update is expected every frame: it
 * sets the status from connector.ConnectState(), sends the channel-enter request on the first
 * connected tick that has player data, sends a server-change request when SetChatClient flagged
 * one, then lets the connector process incoming commands. Each Send method fills a Mist.Common
 * argument object and passes it to the connector with a numeric command code, and most of them do
 * nothing unless IsConnected is true. Event messages are handed to ChatManager's queue and leave
 * later through ChatClineSendEventMsg.
 */
using UnityEngine;
using System.Net.Sockets;
using System.Collections;

// 채팅서버 접속 관련 
public class ChatClient
{
    /// <summary>
    /// Once a connector exists, Update overwrites this status on every tick with Connected or
    /// ConnectFailed, so Connecting and Disconnected last only until the next Update.
    /// </summary>
    public enum ChatClientStatus
    {
        SS_Disconnected = 0,		// 연결되지 않은 상태 
        SS_Connecting = 1,			// 연결 중
        SS_Connected = 2,			// 연결됨
        SS_ConnectFailed = 3,	// 연결 실패 
    }

    private ServerConnector_Chat connector = null;
    private ChatClientStatus _clientStatus = ChatClientStatus.SS_Disconnected;

    private int _port = 0;
    private string _host;

    private int _channel;
    /// <summary>
    /// Set once the enter request has gone out and not cleared anywhere in this class, so every
    /// later connected tick takes the server-change branch instead.
    /// </summary>
    private bool _SendEnterChannel = false;
    /// <summary>
    /// Raised by SetChatClient's isCheck and cleared by Update right after it sends the
    /// change-server request for _channel.
    /// </summary>
    private bool _ChangeServer = false;
    private float tryConnection = 10f;

    public ChatClient(string host, int port)
    {
        _host = host;
        _port = port;
    }

    /// <summary>
    /// Only stores the values and does not reconnect. A later Connect uses the new host and port,
    /// and the next connected Update sends _channel when isCheck is true.
    /// </summary>
    public void SetChatClient(string host, int port, int channel, bool isCheck)
    {
        _host = host;
        _port = port;

        _channel = channel;
        _ChangeServer = isCheck;
    }

    public void Close()
    {
        if (connector != null)
        {
            connector.Close();
        }

        _clientStatus = ChatClientStatus.SS_Disconnected;
    }

    public void Destroy()
    {
        if (connector != null)
        {
            // Destroy differs from Close only by calling Finish first. Neither one drops the
            // connector reference.
            connector.Finish();
            connector.Close();
        }
        _clientStatus = ChatClientStatus.SS_Disconnected;
    }
	
	/// <summary>
	/// Both checks must pass: the status, which only Update sets to Connected, and the connector's
	/// own flag. Right after Connect this stays false until an Update has run.
	/// </summary>
	public bool IsConnected() {
		if( _clientStatus != ChatClientStatus.SS_Connected ) {
			return false;
		}

		if( connector == null ) {
			return false;
		}
		
		return connector.IsConnected;
    }

	public void Connect() {

        // Returns with the status unchanged, so a missing host or port 0 leaves the client in its
        // previous state.
        if( _host == string.Empty ) {
			return;
		}
		
		if(_port == 0) {
			return;
		}

        try
        {
            _clientStatus = ChatClientStatus.SS_Connecting;

            // A new connector replaces the stored one on every call.
            connector = new ServerConnector_Chat();
            connector.Connect(_host, _port);
        }
        catch
        {
            // Any exception from constructing or connecting is swallowed here. If the connector
            // was already assigned, the next Update replaces this status with the ConnectState
            // result.
            _clientStatus = ChatClientStatus.SS_ConnectFailed;
        }

	}

    public void SendEnterChannel(int guild, string name, long id, int shardid)
    {
        if (!IsConnected())
            return;

		Mist.Common.C2S_EnterChannelArg arg = new Mist.Common.C2S_EnterChannelArg();

        arg.guild = guild;
        arg.name = name;
        arg.networkid = id;
		arg.shardid = shardid;

        //채팅 서버 채널 접속 요청 
        connector.Send(3302, arg);
    }

    // 채팅과 uid 를 채팅서버로 보낸다
    public void SendChatMsg(long id, string msg)
    {
        Mist.Common.C2S_ChatMSG arg = new Mist.Common.C2S_ChatMSG();
        arg.networkid = id;
        arg.Msg = msg;
        // The current local language is sent as its integer enum value.
        arg.languagecode = (int)(MonoSingleton<LocalDataManager>.instance.Language_Get ());

        //자신의 말풍선에 띄우기 위해 Queue 에 추가. 위에 SendChatMSG에서 사일런스 체크를 이미 하였기에 체크할 필요 없음
        ChatManager.GetInstance().EnQueue(new ChatQueue(UI_Window_Chat.ChattingState.NORMAL, (int)ChatManager.CHAT_CATEGORY.MY, (object)arg));
        connector.Send(3300, arg);
    }

    public void SendChangeChannel(long id, int newChannel)
    {
        return;

    }

    //채팅 서버로 바로 접속 
    public void SendChangeChatServer(int channel)
    {

        if (!IsConnected())
            return;

		// Without player data nothing is sent. The guild value -1 matches the one Update uses for
		// the first channel entry.
		if(PlayerData.gPlayerData == null) return;

        Mist.Common.C2S_ChangeChatServer arg = new Mist.Common.C2S_ChangeChatServer();
        arg.guild = -1;
        arg.name = PlayerData.gPlayerData.PlayerInfo.AccountName;
        arg.networkid = PlayerData.gPlayerData.PlayerInfo.AccountID;
        arg.shardid = PlayerData.gPlayerData.PlayerInfo.ShardID;
        //채팅 서버 채널 변경 요청 
        arg.newchannel = channel;
        if(connector != null)
            connector.Send(3306, arg);
    }

    // 채팅 서버로 길드 채팅 옮겨갈 시 보냄
    public void SendChangeGuild(long id, int newGuild)
    {
        if (!IsConnected())
            return;

        //서버로 요청 보낸다
        Mist.Common.C2S_ChangeGuildArg arg = new Mist.Common.C2S_ChangeGuildArg();
        arg.networkid = id;
        arg.newGuild = newGuild;
        connector.Send(3304, arg);
    }
    // 채팅서버에 이벤트 팝업 요청 
    //        
    //        컨텐츠 등록을 하면 아이템인포에 아이템 정보와 아바일리티 정보가 들어가는데,
    //        클라이언트는 메시지를 보낼때 다음과 같이 작업함
    //
    //<<포멧>>---------------------
    //[0]:id
    //[1]:shardid
    //[2]:name
    //[3]:itemTypeID
    //[4]:mainAvil.avilType
    //[5]:mainAvil.value
    //[6]:subAvil[0].avilType
    //[7]:subAvil[0].value
    //
    public void SendEventMsg(NetworkData.ItemInfo info)
    {
        if (!IsConnected())
            return;

        // 예쁜 포멧으로 보낸다
        Mist.Common.C2S_EventMsg arg = new Mist.Common.C2S_EventMsg();
        arg.networkid = PlayerData.gPlayerData.PlayerInfo.AccountID;
        arg.msg = new Mist.Common.EventArg();
        arg.languagecode = (int)(MonoSingleton<LocalDataManager>.instance.Language_Get());
        arg.msg.eventType = Mist.Common.EventArg.EventType.Evt_ItemLevelUp;
        //포멧 타입 넣는 부분
        System.Collections.Generic.List<Mist.Common.EventArg.EventValueType> eventTypeFormat = new System.Collections.Generic.List<Mist.Common.EventArg.EventValueType>();
        eventTypeFormat.Add(Mist.Common.EventArg.EventValueType.Evt_STRING);
        eventTypeFormat.Add(Mist.Common.EventArg.EventValueType.Evt_STRING);
        eventTypeFormat.Add(Mist.Common.EventArg.EventValueType.Evt_STRING);
        eventTypeFormat.Add(Mist.Common.EventArg.EventValueType.Evt_STRING);
        eventTypeFormat.Add(Mist.Common.EventArg.EventValueType.Evt_STRING);
        eventTypeFormat.Add(Mist.Common.EventArg.EventValueType.Evt_REAL);
        for (int i=0;i< info.Cnt_SubAvil; ++i)
        {
            eventTypeFormat.Add(Mist.Common.EventArg.EventValueType.Evt_STRING);
            eventTypeFormat.Add(Mist.Common.EventArg.EventValueType.Evt_REAL);
        }
        // 실 데이터 넣는 부분
        System.Collections.Generic.List<string> stringList = new System.Collections.Generic.List<string>();
        stringList.Add(PlayerData.gPlayerData.PlayerInfo.AccountID.ToString());
        stringList.Add(PlayerData.gPlayerData.PlayerInfo.ShardID.ToString());
        stringList.Add(PlayerData.gPlayerData.PlayerInfo.AccountName);
        stringList.Add(info.itemTypeID.ToString());
        stringList.Add(((int)info.mainAvil.avilType).ToString());
        stringList.Add(info.mainAvil.value.ToString());
        // Reads subAvils[0] to subAvils[Cnt_SubAvil - 1], so the array must hold at least
        // Cnt_SubAvil entries.
        for (int i = 0; i < info.Cnt_SubAvil; ++i)
        {
            stringList.Add(((int)info.subAvils[i].avilType).ToString());
            stringList.Add(info.subAvils[i].value.ToString());
        }
        // 실제 데이터와 포멧은 인덱스가 같게 설계된다
        for (int i = 0; i < eventTypeFormat.Count; ++i )
        {
            Mist.Common.EventArg.EventValue tempValue = new Mist.Common.EventArg.EventValue();
            tempValue.type = eventTypeFormat[i];
            tempValue.value = stringList[i];
            arg.msg.eventValues.Add(tempValue);
        }
        // 어차피 아이템 인포를 채팅서버에 보내기 위한 부분이었으니 여기서 처리해준다
        if(ChatManager.IsValid())
            ChatManager.GetInstance().EnQueueEventMsg(arg);
    }

    // 채팅 카테고리 정보 채팅 서버로 
    public void SendChangeChatCategory(long id, bool isGuild)
    {
        if (!IsConnected())
            return;

        //서버로 요청 보낸다
        Mist.Common.C2S_ChangeChatCategoryArg arg = new Mist.Common.C2S_ChangeChatCategoryArg();
        arg.networkid = id;
        arg.isGuild = isGuild;
        connector.Send(3305, arg);
    }

    // 채팅서버 접속 관련 
    public void Update()
    {
        if (connector == null)
            return;


        // The status comes only from ConnectState on each tick, so a Disconnected value set by
        // Close or Destroy is replaced while a connector is still held.
        if (connector.ConnectState())
        {
            _clientStatus = ChatClientStatus.SS_Connected;
        }
        else
        {
            _clientStatus = ChatClientStatus.SS_ConnectFailed;
        }

        switch (_clientStatus)
        {
            case ChatClientStatus.SS_Connected: if (!_SendEnterChannel)
                {
                    // When player data is not ready yet, the flag stays false and the enter
                    // request is retried on the next connected tick.
                    if (PlayerData.gPlayerData != null)
                    {
                        //최초 접속 (-1) 은 길드방 입장 (길드정보는 서버에서 체크 가능 : ChatClientMSGHandler.cs 참고)
                        SendEnterChannel(-1, PlayerData.gPlayerData.PlayerInfo.AccountName, PlayerData.gPlayerData.PlayerInfo.AccountID, PlayerData.gPlayerData.PlayerInfo.ShardID);
                        _SendEnterChannel = true;
                    }
                }
                else
                {
                    if (_SendEnterChannel && _ChangeServer && _clientStatus == ChatClientStatus.SS_Connected)
                    {
                        //만약 접속했는 상태인데 로그아웃이되었다가 해서 서버가 다시 변경되면 변경 왜치 선언함.
                        SendChangeChatServer(_channel);
                        _ChangeServer = false;
                    }
                }
                break;
            case ChatClientStatus.SS_Connecting: Debug.Log("connecrting~"); break;
        }

        if (connector != null)
        {
            // Incoming commands are processed on every tick, whatever the status.
            connector.ProcessCommands();
        }
    }

    // 채팅서버에 이벤트 팝업
    public void ChatClineSendEventMsg(Mist.Common.C2S_EventMsg msg)
    {
        // Checks only for null and not IsConnected before sending with code 3301.
        if (null != msg && null != connector)
        {
            connector.Send(3301, msg);
        }
    }
}
