/*
 * Keeps the lobby chat feed: callers queue ChatQueue entries with EnQueue, and Update drains them
 * each frame while the lobby scene and chat connection are ready. In All mode each entry is
 * measured on a hidden UI_Chat_Cell, split into width-sized ChatCell lines and stored in allChat,
 * plus normalChat or systemChat, for UI_Window_Chat to read through GetChattingList. In One mode
 * only the latest entry goes to the one-line popup. A random localized tip is queued every 60
 * seconds. A Ban rule lifts itself after a configured time, and outgoing event messages are sent
 * at most one per half second.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Mist.Common;

public class ChatManager : MonoBehaviour 
{
	/// <summary>
	/// The numeric values matter: they travel as plain ints in ChatQueue.category and ChatCell, and
	/// CHAT_TYPE is built from them, so reordering members changes how stored lines are shown.
	/// </summary>
	public enum CHAT_CATEGORY
	{
		NORMAL = 0,			
		ENTER_CHANNEL,		    										   
		EVENT_MSG,		    												
		CHANGE_CHANNEL,	    											
		CHANGE_GUILD,		    											
		CHANGE_CHAT_CATEGORY,	    									
		SEND_CHANGE_CHANNEL,
		SEND_CHAT,		    												
		CHAT_BAN,		    												
		MY,					    										
		SYSTEM,						
		SYSTEM_DOUBLE,
		TIP,
		NOTICE,
	};

	/// <summary>
	/// One shows only the newest entry in a single-line popup; All formats every queued entry into
	/// the full chat window's lists.
	/// </summary>
	public enum CHAT_MODE
	{
		None = 0,
		One,
		All,
	}

	/// <summary>
	/// Ban starts a timer in UpdateCheckBanMode that sets the rule back to Normal after
	/// BAN_CHAT_SEND seconds.
	/// </summary>
	public enum CHAT_RULE
	{
		NONE,
		Normal,
		Ban,
	}

	public enum ItemLabel
	{
		Item,
		Name,
		Etc1,
		Etc2,
	}

	/// <summary>
	/// How a chat line is shown (UI_Chat_Cell), by the category number the line was queued with.
	/// Lines from the chat server use the CHAT_CATEGORY numbers; rank-up and external item lines
	/// have numbers of their own.
	/// </summary>
	public static class CHAT_TYPE
	{
		public const int WHISPER_RECEIVE_OK		= (int)CHAT_CATEGORY.NORMAL;			// S2C_ChatMSG from another player
		public const int ENTER_CHAT_CHANNEL		= (int)CHAT_CATEGORY.ENTER_CHANNEL;		// S2C_EnterChannelArg
		public const int EVENT_GETITEM			= (int)CHAT_CATEGORY.EVENT_MSG;			// S2C_EventMsg
		public const int ENTER_CHAT_SERVER		= (int)CHAT_CATEGORY.SEND_CHANGE_CHANNEL;	// S2C_ChangeChatServer
		public const int EVENT_CHAT				= (int)CHAT_CATEGORY.SEND_CHAT;			// C2S_ChatMSG shown under the player's name
		public const int BAN_CHAT				= (int)CHAT_CATEGORY.CHAT_BAN;
		public const int MY_MESSAGE				= (int)CHAT_CATEGORY.MY;				// C2S_ChatMSG
		public const int BATTLE_FAIL_CHAT		= (int)CHAT_CATEGORY.SYSTEM;			// system text
		public const int BATTLE_SUCCESS_CHAT	= (int)CHAT_CATEGORY.SYSTEM_DOUBLE;		// next line of a split system text
		public const int TIP_CHAT				= (int)CHAT_CATEGORY.TIP;
		public const int NOTIFY_CHAT			= (int)CHAT_CATEGORY.NOTICE;
		public const int RANK_UP_CHAT			= (int)CHAT_CATEGORY.NOTICE + 1;
		public const int EVENT_GETITEM_EXTERNAL	= (int)CHAT_CATEGORY.NOTICE + 2;
	}

	/// <summary>
	/// 채팅 채널
	/// </summary>
	int chatChannel;																				// 현재 채널 번호
	CHAT_MODE nowChatMode = CHAT_MODE.One;										// 채팅 모드 기본값은 One
	CHAT_RULE nowRule = CHAT_RULE.Normal;										// 채팅 상태

	int chatSend;																					// 채팅 남은 시간
	/// <summary>
	/// Replaced in Awake by the GameDB constance "FastChattingCheck"; 30 only applies until then.
	/// </summary>
	int MAX_CHAT_SEND = 30;															// 채팅 상한매수 기본값 30매
	float waitBanTime;																		// 채팅 활성화 까지 남은 시간
	/// <summary>
	/// Replaced in Awake by the GameDB constance "ChattingBanTime".
	/// </summary>
	float BAN_CHAT_SEND = 300;														// 채팅 활성화 까지 걸리는 시간 기본값 300초
	/// <summary>
	/// Usable width of the chat scroll view. UpdateFindCell overwrites it with the panel's clip
	/// width, and the label-splitting code measures text against it.
	/// </summary>
	float innerChatSize = 1040;															// 톱니바퀴 시스템 창 크기
	float checkChatTime;
	
#region 팁
	List<string> tip_desc_list;																		// 팁 리스트 리스트
	float waitTip = 60.0f;
	float waitTipTime = 60.0f;
#endregion


#region Class
	/// <summary>
	/// Holds the entry currently being formatted, because SetLabelGGomsu's default branch reads it
	/// instead of its own arguments.
	/// </summary>
	ChatQueue tempQueue;
	/// <summary>
	/// Set by EnQueue in One mode and cleared once shown, so the popup gets each newest entry at
	/// most once.
	/// </summary>
	ChatQueue lastQueue;
	Queue<ChatQueue> chatQueue;
	Queue<C2S_EventMsg> EventMsgQueue;

	List<ChatCell> allChat;
	List<ChatCell> normalChat;
	List<ChatCell> systemChat;
	int cutChatMessage;

	bool isFindChatCell = false;
	/// <summary>
	/// Inactive instance of the ChatCellInfo prefab, used only to measure text widths before lines
	/// are stored.
	/// </summary>
	UI_Chat_Cell tempCell;
#endregion

	static ChatManager gInstance = null;

	public static ChatManager GetInstance()
	{
		// Still returns null after logging, so callers must check for null or call IsValid first.
		if(gInstance == null)
		{
			Debug.Log("ChatManager is null");
		}
		return gInstance;
	}

	public static bool IsValid()
	{
		if(gInstance != null)
			return true;
		else 
			return false;
	}

	void Awake ()
	{
		// The last ChatManager to wake becomes the shared instance.
		gInstance = this;
		chatQueue = new Queue<ChatQueue>();
		EventMsgQueue = new Queue<C2S_EventMsg>();
		tip_desc_list = new List<string>();
		allChat = new List<ChatCell>();
		normalChat = new List<ChatCell>();
		systemChat = new List<ChatCell>();
		
		// Both run before the send coroutine starts. SetChatConstance needs GameDB to exist at
		// this point.
		InitChatTip();
		SetChatConstance();
		
		StartCoroutine(SendChetMessage());
	}

#region 채팅 팁 
	void InitChatTip()
	{
		string[] tip_head = { "TIP_COMBAT_",
			"TIP_STORY_", "TIP_SPECIAL_", "TIP_PVP_", 
			"TIP_INFINITE_","TIP_RAID_", "TIP_ETC_"
		};

		string tip_head_name = string.Empty;
		string tip_name = string.Empty;
		string tip_desc = string.Empty;

		for(int i = 0; i < tip_head.Length; ++i)
		{
			tip_head_name = tip_head[i];
			// Reads keys in order, such as TIP_COMBAT_01 … TIP_COMBAT_09, TIP_COMBAT_10, and stops
			// at the first key Localization lacks, so a gap in numbering hides every later tip of
			// that group.
			for(int j = 1; j <= int.MaxValue;++j)
			{
				if(j <= 9) // 한자릿수
				{
					tip_desc = "0" + j.ToString();
				}
				else
				{
					tip_desc = j.ToString();
				}

				tip_name = tip_head_name + tip_desc;

				if(! Localization.Exists(tip_name))
					break;
				
				tip_desc_list.Add(Localization.Get(tip_name));
			}
		}
	}

	void UpdateChatTip()
	{
		waitTip -= Time.deltaTime;

		if(waitTip <= 0)
		{
			// The int overload of Random.Range excludes the upper bound, so this picks an index
			// from 0 to Count-1.
			int number = Random.Range(0, tip_desc_list.Count);

			GetInstance().EnQueue(new ChatQueue(UI_Window_Chat.ChattingState.SYSTEM,(int)CHAT_CATEGORY.TIP, tip_desc_list[number]));
			waitTip = waitTipTime;
		}
	}

#endregion

	//메신저 라벨의 출력.
	void Update()
	{
		//로비씬만
		if(Application.loadedLevelName != "lobby") return;
		
		//로비 매니저가 없거나 로비 uiM정보가 없으면 현재 채팅정보가 없으면
		if(!LobbyManager.IsValid() || LobbyManager.GetInstance().GetLobbyUIMgr() == null || !LobbyManager.GetInstance().GetLobbyUIMgr().IsOpenNickNameAndCreate() || ClientNetworkManager.GetInstance() == null 
			|| !ClientNetworkManager.GetInstance().CheckChattingState() || PlayerData.gPlayerData == null || PlayerData.gPlayerData.PlayerInfo.ChatChannel == 0)
			return;

		// UpdateFindCell runs first so the measuring cell exists before any message is formatted
		// this frame.
		UpdateFindCell();
		UpdateChatMessage();
		UpdateChatTip();
		UpdateCheckBanMode();
	}

	void UpdateChatMessage()
	{
		if(chatQueue == null) return;

		switch (nowChatMode) 
		{
			case CHAT_MODE.All:
			{
				// Drains every pending entry in one frame. tempQueue must be assigned before
				// SetLabelGGomsu, whose default branch reads it.
				while(chatQueue.Count != 0)
				{
					tempQueue = DeQueue();
					//Queue-> List
					if (tempQueue != null)
					{
						SetLabelGGomsu(tempQueue.nowState, tempQueue.category, tempQueue.args);
						UI_Window_Chat chat = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.Chat) as UI_Window_Chat;
						if(chat != null)
						{
							chat.SetReceiveChat();
						}
					}
					tempQueue = null;
				}
				break;
			}
			case CHAT_MODE.One:
			{
				//최근 메시지를 팝업 하는 함수.
				while(chatQueue.Count != 0 && lastQueue != null)
				{
					if (lastQueue != null)
					{
						UI_Chat_OneMode chat = LobbyManager.GetInstance().GetLobbyUIMgr().GetOneChat();
						if(chat != null)
						{
							chat.SetOneReceiveText(lastQueue);
						}
					}
					lastQueue = null;
				}
				break;
			}
		}
        
	}

	#region CHECK_BAN
	void UpdateCheckBanMode()
	{
		if(nowRule == CHAT_RULE.Ban)
		{
			// Time only counts while Update gets past its gates, so time spent outside the lobby
			// does not shorten the ban.
			waitBanTime += Time.deltaTime;
			if(waitBanTime >= BAN_CHAT_SEND)
			{
				waitBanTime = 0.0f;
				nowRule = CHAT_RULE.Normal;
			}
		}
	}
	#endregion CHECK_BAN

	IEnumerator SendChetMessage()
	{
		while(true)
		{
			// Sends one queued event message per half second at most; a burst of N messages takes
			// about N/2 seconds to go out.
			yield return new WaitForSeconds(0.5f);
			if(EventMsgQueue.Count > 0)
			{
				ClientNetworkManager.GetInstance().chatClient.ChatClineSendEventMsg(EventMsgQueue.Dequeue());
			}
		}
	}

	#region CHATTING
	public void ConnectChat()
	{
		LobbyUIManager lobby = LobbyManager.GetInstance().GetLobbyUIMgr();
		if(null != lobby)
		{
			lobby.ActiveChatOneMode();
		}
	}
	
	public CHAT_MODE GetChatMode()
	{
		return nowChatMode;
	}
	
	public void SetChatMode(CHAT_MODE mode)
	{
		nowChatMode = mode;
	}
	
	public void SetChannelNumber(int channel)
	{
		// In One mode the call has no effect.
		if(nowChatMode == CHAT_MODE.All)
		{
			UI_Window_Chat chat = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.Chat) as UI_Window_Chat;
			if(chat != null)
			{
				chat.SetTitleText(channel);
			}
		}
	}

	public void OpenPlayerInfoCell(Vector3 localPos, long accountID, int shardID, string netPlayerName)
	{
		if(nowChatMode == CHAT_MODE.All)
		{
			UI_Window_Chat chat = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.Chat) as UI_Window_Chat;
			if(chat != null)
			{
				chat.OnClickPlayerInfo(localPos, accountID, shardID, netPlayerName);
			}
		}
	}

	public void OpenItemInfoCell(Vector3 localPos, NetworkData.ItemInfo info)
	{
		if(nowChatMode == CHAT_MODE.All)
		{
			UI_Window_Chat chat = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.Chat) as UI_Window_Chat;
			if(chat != null)
			{
				chat.OnClickItemInfo(localPos, info);
			}
		}
	}
	#endregion CHATTING

	#region QUEUE
	public void EnQueue(ChatQueue queue)
	{
		if(chatQueue == null) return;
		if(queue == null) return;

		switch(nowChatMode)
		{
		case CHAT_MODE.All:
			{
				chatQueue.Enqueue(queue);
				break;
			}
		case CHAT_MODE.One:
			{
				lastQueue = queue;
				
				// Drops the oldest entry once more than 10 are waiting. Starting from 11 entries
				// it dequeues to 10 and enqueues back to 11, so the queue never exceeds 11 here.
				if(chatQueue.Count > 10)
				{
					//가장 앞의 것 지우고 enqueue.
					chatQueue.Dequeue();
					chatQueue.Enqueue(queue);
				}
				else
				{
					chatQueue.Enqueue(queue);
				}
				break;
			}

		}
	}

	public ChatQueue DeQueue()
	{
		// Returns null on an empty queue instead of throwing.
		if (chatQueue.Count > 0)
		{
			return chatQueue.Dequeue();
		}
		return null;
	}
	#endregion

	public List<ChatCell> GetChattingList(UI_Window_Chat.ChattingState state)
	{
		switch(state)
		{
			case UI_Window_Chat.ChattingState.ALL:
				return allChat;
			case UI_Window_Chat.ChattingState.NORMAL:
				return normalChat;
			case UI_Window_Chat.ChattingState.SYSTEM:
				return systemChat;
		}
		// ChattingState values other than ALL, NORMAL and SYSTEM get null.
		return null;
	}

	void SetLabelGGomsu(UI_Window_Chat.ChattingState state, int category, object args)
	{
		// Zero means "no split"; it only becomes non-zero when a measured line is wider than the
		// available space.
		cutChatMessage = 0;
		switch((CHAT_CATEGORY)category)
		{
		case CHAT_CATEGORY.SYSTEM:
		case CHAT_CATEGORY.TIP:
		case CHAT_CATEGORY.NOTICE:
			// Without the measuring cell the entry is dropped: nothing is added to any list.
			if(tempCell == null) return;
			UILabel systemLabel = tempCell.mainLabel.GetComponent<UILabel>();
			UILabel categoryLabel = tempCell.categoryLabel.GetComponent<UILabel>();
			
			systemLabel.text = CheckSystemChat((string)args);
			categoryLabel.text = GetCategory(category);
				
			systemLabel.UpdateNGUIText();
			categoryLabel.UpdateNGUIText();
				
			float systemCutScrollSize = 0;

			float systemLabelSize = systemLabel.localSize.x + categoryLabel.localSize.x;
			// Available width is the inner size less the category label and 7 units. With
			// innerChatSize 1040 and a 60-wide category label, that is 973, compared against label
			// plus category width.
			float innerSize = innerChatSize - categoryLabel.localSize.x - 7.0f;
			if(innerSize < systemLabelSize)
			{
				systemCutScrollSize = innerSize;
				// The character index at the available width becomes the chunk length for
				// SetLabelCutMessage.
				cutChatMessage = systemLabel.GetCharacterIndexAtPosition(new Vector2(systemCutScrollSize, 0), false);
			}
			SetLabelCutMessage(state, category, args, cutChatMessage, CheckSystemChat((string)args));
			break;
		case CHAT_CATEGORY.NORMAL:
			if(tempCell == null) return;
			UILabel mainLabel = tempCell.mainLabel.GetComponent<UILabel>();
			UILabel normalCategoryLabel = tempCell.categoryLabel.GetComponent<UILabel>();
			UILabel nameLabel = tempCell.nameLabel.GetComponent<UILabel>();
			S2C_ChatMSG sms = (S2C_ChatMSG)args;
				
			normalCategoryLabel.text = GetCategory(category);
			nameLabel.GetComponent<UILabel>().text = sms.sender;
				
			string normalMessage = CheckSystemChat(sms.Msg);
				
			// The ":" prefix is only on the measured label; the text passed on for splitting is
			// normalMessage without it.
			mainLabel.GetComponent<UILabel>().text = string.Format("{0}{1}", ":", normalMessage);
				
			mainLabel.UpdateNGUIText();
			normalCategoryLabel.UpdateNGUIText();
			nameLabel.UpdateNGUIText();
				
			float categorySize = mainLabel.localSize.x + normalCategoryLabel.localSize.x + nameLabel.localSize.x;
			float innerSizeNormal = innerChatSize - normalCategoryLabel.localSize.x - nameLabel.localSize.x - 7.0f;
			if(innerSizeNormal < categorySize)
			{
				cutChatMessage = mainLabel.GetCharacterIndexAtPosition(new Vector2(innerSizeNormal, 0), false);
			}
			SetLabelCutMessage(state, category, args, cutChatMessage, normalMessage);
			break;
		case CHAT_CATEGORY.MY:
			if(tempCell == null) return;
			UILabel mylabel = tempCell.mainLabel.GetComponent<UILabel>();
			C2S_ChatMSG cms = (C2S_ChatMSG)args;
				
			string myMessage = CheckSystemChat(cms.Msg);
				
			mylabel.GetComponent<UILabel>().text = myMessage;
			mylabel.UpdateNGUIText();
				
			float mySize = mylabel.localSize.x;
			// Own messages have no category or name label, so the whole width is available.
			float myInnerSizeNormal = innerChatSize;
			if(myInnerSizeNormal < mySize)
			{
				cutChatMessage = mylabel.GetCharacterIndexAtPosition(new Vector2(myInnerSizeNormal, 0), false);
			}
			SetLabelCutMessage(state, category, args, cutChatMessage, myMessage);
			break;
		default:
			// Other categories are stored whole, without measuring or splitting.
			SetAddList(state, new ChatCell (tempQueue.nowState,tempQueue.category, tempQueue.args));
			break;
		}
	}

#region CHECK_MESSAGE
	public void SetLabelCutMessage(UI_Window_Chat.ChattingState state, int category, object args, int cutChatMessage, string sortMessage)
	{
		List<string> sortedMessage = new List<string>();
		// Splits only when a cut length was found and the message is at least that long; otherwise
		// the original args are stored as one cell.
		if (sortMessage.Length >= cutChatMessage && cutChatMessage != 0)
		{
			
			// 메시지의 길이 / cutChatMessage 의 길이
			int originMessageRate = sortMessage.Length / cutChatMessage;
					
			// 나머지가 0이 아니면 나누기를 한 번 더 해줌.
			if(sortMessage.Length % cutChatMessage != 0)
			{
				// Ceiling division: a 25-character message with cutChatMessage 10 gives 2 plus 1 =
				// 3 pieces.
				originMessageRate += 1;
			}
			
			// 만들어질 자료구조에 넣고
			for(int index = 0; index < originMessageRate; ++index)
			{
				if(index == 0)
				{
					// 만약 0 일경우 0 ~ cutChatMessage 만큼
					sortedMessage.Add(sortMessage.Substring(0, cutChatMessage));
				}
				else
				{
					// 그렇지 않으면 index가 끝나는 길이부터 cutChatMessage 만큼, 마지막은 끝까지.
					sortedMessage.Add(sortMessage.Substring(cutChatMessage * index, Mathf.Min(cutChatMessage, sortMessage.Length - cutChatMessage * index)));
				}
			}
			
			// 만들어진 자료구조에 넣어진것을 Add해줌
			for (int i = 0; i < sortedMessage.Count; ++i)
			{
				if(i == 0)
				{
					SetAddList(state, new ChatCell(state, category, sortedMessage[0]));
				}
				else
				{
					// Only the first piece keeps the original category. Continuation pieces use
					// SYSTEM_DOUBLE so they show as follow-on lines.
					SetAddList(state, new ChatCell(state, (int)CHAT_CATEGORY.SYSTEM_DOUBLE, sortedMessage[i]));
				}
			}
		}
		else
		{
			SetAddList(state, new ChatCell (state,category, args));
		}
	}

	private string CheckSystemChat(string msg)
	{
		string newMsg = msg;

		//enter값 확인 해서 공백으로 바꾸기
		while(newMsg.Contains("\n"))
		{
			// A single Replace removes every "\n", so the loop runs once; the text then measures
			// and shows as one line.
			newMsg = newMsg.Replace("\n", " ");
		}
		return newMsg;
	}
#endregion CHECK_MESSAGE

	void SetAddList(UI_Window_Chat.ChattingState state, ChatCell cell)
	{
		switch(state)
		{
			case UI_Window_Chat.ChattingState.NORMAL:
			{
				normalChat.Add(cell);
				break;
			}
			case UI_Window_Chat.ChattingState.SYSTEM:
			{
				systemChat.Add(cell);
				break;
			}
		}
		// Every cell goes into allChat; ALL state adds nothing beyond it, and NORMAL or SYSTEM
		// also adds to its own list.
		allChat.Add(cell);
	}

	public void EnQueueEventMsg(C2S_EventMsg msg)
	{
		if(msg != null)
		{
			EventMsgQueue.Enqueue(msg);
		}
	}
	
	public void SetChatRule(CHAT_RULE rule)
	{
		nowRule = rule;
	}
	
	public CHAT_RULE GetChatRule()
	{
		return nowRule;
	}
	
#region CHAT_CONSTANCE
	void SetChatConstance()
	{
		MAX_CHAT_SEND = GameDB.GetInstance().FindConstance("FastChattingCheck");
		BAN_CHAT_SEND = GameDB.GetInstance().FindConstance("ChattingBanTime");
	}

	public int GetMaxChatSend()
	{
		return MAX_CHAT_SEND;
	}
	
	public float GetBanTime()
	{
		return BAN_CHAT_SEND;
	}
	
#endregion

#region EVENT_FUNCTION
	private string GetCategory(int categoey)
	{
		string text = string.Empty;
		// Categories not listed, such as NOTICE and MY, get an empty string, so their category
		// label measures as zero width.
		switch(categoey)
		{
			case (int)CHAT_CATEGORY.SYSTEM:
				text = Localization.Get("CHAT_SYSTEM");
				break;
			case (int)CHAT_CATEGORY.TIP:
				text = Localization.Get("CHAT_TIP");
				break;
			case (int)CHAT_CATEGORY.NORMAL:
				text = Localization.Get("CHAT_NORMAL");
				break;
		}
		return text;
	}
#endregion

	private void UpdateFindCell()
	{
		// Until tempCell exists, each frame fetches the chat window, copies its clip width into
		// innerChatSize and instantiates the measuring prefab as an inactive child. After that,
		// the method changes nothing.
		if(!isFindChatCell)
		{
			if(tempCell == null)
			{
				UI_Window_Chat window = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.Chat) as UI_Window_Chat;
				
				UIScrollView2 chatSrollView2 = window.GetUIScrollView2();
				
				//35개 set에 대한 시스템 창의 크기.
				if(chatSrollView2 != null)
				{
					innerChatSize = chatSrollView2.panel.finalClipRegion.z;
				}
				
				GameObject obj = Instantiate(Resources.Load("Program/UI/Utility/ChatCellInfo")) as GameObject;
				if(obj != null)
				{
					obj.transform.parent = this.gameObject.transform;
					obj.SetActive(false);
					tempCell = obj.GetComponent<UI_Chat_Cell>();
				}
			}
			else
			{
				isFindChatCell = false;
			}
		}
	}

	public void CleanQueue()
	{
		// Only pending entries are cleared; lastQueue and the stored ChatCell lists keep their
		// contents.
		if(chatQueue.Count > 0)
		{
			chatQueue.Clear();
		}
	}
}

/// <summary>
/// Data holder pairing an ItemLabel slot with a visibility flag and its text.
/// </summary>
public class ItemLabelSort 
{
	public ChatManager.ItemLabel itemLabel;
	public bool IsVisible;
	public string labelText;
}
