/*
 * Runs the lobby's full chat window. Each frame, Update keeps the channel title in sync, enforces
 * the spam rule through ChatManager, and retries the chat connection after a failed send.
 * OnInputText cleans, filters and sends the typed text, or queues a ban notice, or marks the
 * connection for a retry. Messages are kept in ChatManager and shown in a virtual scroll view.
 * CreaeScrollView2 rebuilds that view from ChatManager's list for the current filter, and
 * ChangeCallBack_Chat fills each visible row. Opening the window switches ChatManager to All mode,
 * and closing it switches back to One.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

using UnityEngine;

/// <summary>
/// One chat list entry: the filter it belongs to, its chat category, and a payload object whose
/// type depends on that category.
/// </summary>
public class ChatCell
{
    public UI_Window_Chat.ChattingState chatState;
    public int chatCategory;
    public object chatObject;
    public ChatCell(UI_Window_Chat.ChattingState _state, int _cat, object _obj) 
    {
        chatState = _state;
        chatCategory = _cat;
        chatObject = _obj;
    }
}

public class UI_Window_Chat : UI_WindowLobbyBase 
{

    #region variable
    /// <summary>
    /// Minimum row count of the scroll view, so a short history still fills the visible area.
    /// </summary>
    private const int MAX_SLOT_ALL_LINE = 13; // 화면에 보여지는 양
    private const int MAX_SLOT_PER_LINE = 1;  // 한줄당 높이
    /// <summary>
    /// Key under which the single reused ScrollItem is stored in ScrollChat.
    /// </summary>
    private const int currScrollItem = 0;
    private const int MAX_COPY_CHECK = 5;
    /// <summary>
    /// Five identical messages in a row, or reaching the send limit, switches the chat rule to Ban
    /// in UpdateSendMessage. The send count is cleared every COPY_CHAT_CHECK seconds, tracked by checkChatTime.
    /// </summary>
    private const float COPY_CHAT_CHECK = 60;

    public UILabel label_Input;
    public UILabel label_Title;
    public UIScrollView scrollView;

    [SerializeField]
    private UIScrollView2 scrollView2;
    private bool UpdateItems = false;
    public GameObject chatPrefab;
    [SerializeField]
    private GameObject allMode;     //전체 입력창에 UI표시
    
    [SerializeField]
    private UIInput inputChannel;

    [SerializeField]
    private UI_Chat_Sorts btnSorts;

    [SerializeField]
    public UISprite backgroundSprite;

    [SerializeField]
    private UI_Chat_PlayerInfo playerInfoTip;

    [SerializeField]
    private UI_Chat_ItemInfo itemInfoTip;

    [SerializeField]
    private UIPanel chatScrollPanel;

    public enum ChattingState
    {
        NONE = 0,      
        ALL,
        NORMAL,
        SYSTEM
    }

    /// <summary>
    /// Starts as ALL, so the first ActiveChatMode(0) returns at once without rebuilding the list.
    /// </summary>
    private ChattingState nowState = ChattingState.ALL;

    /// <summary>
    /// Last filtered text that OnInputText accepted; it is handed to ClientNetworkManager after a
    /// reconnect made by UpdateReconnectChat.
    /// </summary>
    private string tmpChatText = string.Empty;
    /// <summary>
    /// Previously sent text, compared against each new message to count identical messages in a
    /// row.
    /// </summary>
    private string tempPrevText = string.Empty;

    private int _iChannel = 0;
    private Dictionary<int, ScrollItem> ScrollChat = new Dictionary<int, ScrollItem>();
    private int _iCountChat = 0;
    private bool isCheckOpenItemTip = false;
    
    private List<ChatCell> CurAllChat = new List<ChatCell>();

    private int sendCopyCheck = 0;
    private int sendMessage = 0;
    private float checkChatTime = 0;

    public int UILABEL_COLLIDER_SIZE = 36;
    public bool isEnable = false;

    /// <summary>
    /// Set when a send finds the chat server disconnected; while it is true, UpdateReconnectChat
    /// keeps retrying.
    /// </summary>
    private bool isAlive = false;
    private bool isConnecting = false;

    /// <summary>
    /// Countdown to the next reconnect attempt; because it starts at 0, the first attempt is
    /// immediate.
    /// </summary>
    private float waitTryConnection = 0;

    private string mPattern = "^[a-zA-Z0-9가-힣\\s\\@\\#\\$\\%\\&\\*\\(\\)\\-\\_\\+\\]\\[\\'\\;\\:\\?\\.\\,\\!]*$";
    
    #endregion

    #region Unity Function

    void Awake()
    {
        SetWindowID(DefineLobbyUI.LobbyWindowID.Chat);
    }

    // Use this for initialization
    void Start()
    {
    
    }

    void Update()
    {
        // Runs in this order each frame: channel title, spam rule, reconnect.
        UpdateChatChannel();
        UpdateSendMessage();
        UpdateReconnectChat();
    }
    #endregion

    #region 채팅 준비,시작,종료
	/// <summary> 채팅 목록 스크롤 뷰 갱신 </summary>
	public void SetReceiveChat()
	{
		CreaeScrollView2 ();
	}


	/// <summary> 윈도우창 오픈 </summary>
	public override void OpenWindow ()
	{
		base.OpenWindow ();
		ChatManager.GetInstance ().SetChatMode (ChatManager.CHAT_MODE.All);
		// Closes the one-line strip, since the full window now shows the chat.
		LobbyManager.GetInstance().GetLobbyUIMgr().GetOneChat().OnClose();
        playerInfoTip.gameObject.SetActive(false);
        itemInfoTip.gameObject.SetActive(false);
        // Resets the filter to index 0 (ALL) and collapses the sort list.
        btnSorts.ChangeSort(0);
	}

	public void ClickCloseButton()
	{
		LobbyManager.GetInstance ().GetLobbyUIMgr ().SetOpenPopupToLobby (false);
	}
    /// <summary> 채팅탭을 이동 시 한채널만 활성화 되도록 처리  </summary>
	public override void CloseWindow_GoBack ()
	{
		base.CloseWindow_GoBack ();
		ChatManager.GetInstance ().SetChatMode (ChatManager.CHAT_MODE.One);
	}

	/// <summary> 채팅창에 변경된 채팅 채널 값을 불러옴 </summary>
	private void UpdateChatChannel ()
	{
		int tmpCH = ClientNetworkManager.GetInstance ().ChatChannel;
		// The break makes this loop run at most once, so it acts as an if: the title changes only
		// when the network channel differs from the cached one.
		while (this._iChannel != tmpCH) {
			SetTitleText (tmpCH);
			_iChannel = tmpCH;
			break;
		}
	}

    private void UpdateSendMessage()
    {
        ChatManager.CHAT_RULE rule = ChatManager.GetInstance().GetChatRule();
        switch (rule)
        {
            case ChatManager.CHAT_RULE.Ban:
                // Counters are cleared while banned, so counting starts again from zero once the
                // rule is back to Normal.
                sendMessage = 0;
                sendCopyCheck = 0;
                break;
            case ChatManager.CHAT_RULE.Normal:
                checkChatTime += Time.deltaTime;
                // The timer clears only the send count; the identical-message count stays until a
                // different message is sent. Example: five identical messages give sendCopyCheck
                // 5, and the next Update sets Ban.
                if (checkChatTime >= COPY_CHAT_CHECK)
                {
                    checkChatTime = 0;
                    sendMessage = 0;
                }
                if (sendMessage >= ChatManager.GetInstance().GetMaxChatSend() || sendCopyCheck >= MAX_COPY_CHECK)
                {
                    ChatManager.GetInstance().SetChatRule(ChatManager.CHAT_RULE.Ban);
                }
                break;
        }
    }

    private void UpdateReconnectChat()
    {
        if (isAlive)
        {
            // 채팅 서버 연결 
            if (ClientNetworkManager.GetInstance().CheckChattingState() == false)
            {
                // Retries every 10 seconds while disconnected, queueing a system notice with each
                // attempt.
                waitTryConnection -= Time.deltaTime;
                if (waitTryConnection < 0f)
                {
                    isConnecting = true;
                    ClientNetworkManager.GetInstance().ReconnectChat();
                    ChatManager.GetInstance().EnQueue(new ChatQueue(UI_Window_Chat.ChattingState.SYSTEM,
                           (int)Mist.Common.ChatCategory.ErrorMsg, Localization.Get("CHAT_SERVER_ACCESS")));
                    waitTryConnection = 10f;
                }
            }

            if (ClientNetworkManager.GetInstance().CheckChattingState() == true)
            {
                isAlive = false;
                // Only a connection restored by a retry passes the pending text on; isAlive is
                // cleared either way.
                if (isConnecting == true)
                {
                    ClientNetworkManager.GetInstance().tmpChatText = tmpChatText;
                    isConnecting = false;
                }
            }
        }
    }
    #endregion

    #region 채팅 타입 변경

	/// <summary>
	/// Switches the filter and rebuilds the list; choosing the filter that is already active does
	/// nothing. These indexes match the numbers in UI_Chat_Sorts' button names.
	/// </summary>
	public void ActiveChatMode(int idx)
	{
		//idx : 0 : Event all
		//	    1 : System
		//	    2 : Normal
		switch (idx) 
		{
		case 0:
			if(nowState == ChattingState.ALL)
				return;
			nowState = ChattingState.ALL;
			CreaeScrollView2();
			break;
		case 1:
			if(nowState == ChattingState.SYSTEM)
				return;
			nowState = ChattingState.SYSTEM;
			CreaeScrollView2();
			break;
		case 2:
			if(nowState == ChattingState.NORMAL)
				return;
			nowState = ChattingState.NORMAL;
			CreaeScrollView2();
			break;
		}
	}

	#endregion

	#region 채팅 채널
	/// <summary> 채팅 채널 타이틀 Text 변경 </summary>
	/// <param name="channel">채팅창 채널 변수</param>
	public void SetTitleText (int channel)
	{
		label_Title.text = string.Format (Localization.Get ("CHAT_CURRENT_CHANNEL"), channel);
	}


	/// <summary> 입력 창의 값에서 서로게이트 문자를 지우고 최대 길이로 자름 </summary>
	public void UpdateInputText ()
	{
		// Removes UTF-16 surrogate code units, which drops characters outside the Basic
		// Multilingual Plane such as emoji. It then cuts the text to 50 characters and writes the
		// result back to both the label and the input.
		UIInput input = label_Input.GetComponent<UIInput>();
		string inputString = input.value;
		bool isIncludeSurrogate = Regex.IsMatch(inputString, @"\p{Cs}");
		if (isIncludeSurrogate == true)
			inputString = Regex.Replace(inputString, @"\p{Cs}", string.Empty);

		if (inputString.Length >= 50)
			inputString = inputString.Substring (0, 50);
		label_Input.text = inputString;
		input.value = inputString;
	}

	#region 채팅, 채널 입력
	public void OnInputText()
	{
        // GM accounts return before anything is read, sent or counted.
        if (ClientNetworkManager.GetInstance().UserGrade == ClientNetworkManager.EnumAuthGrade.eAuthGrade_GM)
            return;

        string inputString = label_Input.text;
        if (string.IsNullOrEmpty(inputString) == true)
            return;

        // This must stay consistent with UpdateInputText. Because that already trims to 50, only
        // input longer than 50 characters is rejected here with an error.
        if (inputString.Length > 50)
        {
            label_Input.GetComponent<UIInput>().value = string.Empty;
            ChatManager.GetInstance().EnQueue(new ChatQueue(UI_Window_Chat.ChattingState.SYSTEM,
                (int)Mist.Common.ChatCategory.ErrorMsg, Localization.Get("POP_DESC_CHAT_ERR")));
            return;
        }
        bool isIncludeSurrogate = Regex.IsMatch(inputString, @"\p{Cs}");
        if (isIncludeSurrogate == true)
        {
            inputString = Regex.Replace(inputString, @"\p{Cs}", string.Empty);
            label_Input.GetComponent<UIInput>().value = inputString;
            label_Input.text = inputString;

            if (string.IsNullOrEmpty(inputString) == true)
                return;
        }
        // Trimmed after surrogate removal, so text made only of spaces or of removed characters
        // sends nothing.
        inputString = inputString.Trim();
        if (inputString.Length == 0) return;
        // The word filter runs before the duplicate check, so two inputs that filter to the same
        // text count as identical.
        inputString = GameDB.GetInstance().ChangeChatFilter(inputString);
        tmpChatText = inputString;
        if(tempPrevText.Equals(inputString))
        {
            tempPrevText = inputString;
            sendCopyCheck += 1;
        }
        else
        {
            tempPrevText = inputString;
            sendCopyCheck = 1;
        }

        ChatManager.CHAT_RULE rule = ChatManager.GetInstance().GetChatRule();
        switch (rule)
        {
            case ChatManager.CHAT_RULE.Normal:
                // A disconnected send only sets isAlive; tmpChatText is what reaches the network
                // manager once the connection is back.
                if (ClientNetworkManager.GetInstance().CheckChattingState() == false)
                {
                    isAlive = true;
                }
                else if (ClientNetworkManager.GetInstance().CheckChattingState() == true) ClientNetworkManager.GetInstance().SendChatMsg(inputString);
                break;
            case ChatManager.CHAT_RULE.Ban:
                ChatManager.GetInstance().EnQueue(new ChatQueue(UI_Window_Chat.ChattingState.SYSTEM,
                    (int)Mist.Common.ChatCategory.Ban, null));
                break;
        }
        // Counted for every accepted input, including ones turned away by Ban or by a missing
        // connection.
        sendMessage += 1;
        label_Input.GetComponent<UIInput>().value = string.Empty;
        label_Input.text = string.Empty;
        
	}

	public void ModeChangeToAll()
	{
		allMode.SetActive (true);
	}

	#region 채널 전환
	public void OnChangeChannel()
	{
		if(string.IsNullOrEmpty(inputChannel.value))
			return;
		string str = inputChannel.value;
		int iChannel = -1;
		// Non-numeric input leaves the field untouched. A parsed channel clears the field and then
		// either reconnects to that channel or, if CheckAbleServerIP rejects it, queues an error.
		if( int.TryParse(str,out iChannel))
		{
			if(iChannel == -1)
				return;
			inputChannel.value = string.Empty;
			if(ClientNetworkManager.GetInstance().CheckAbleServerIP(iChannel))
				ClientNetworkManager.GetInstance().Reconnect(iChannel);
			else
				ChatManager.GetInstance().EnQueue (new ChatQueue (UI_Window_Chat.ChattingState.SYSTEM,
				                                                  (int)Mist.Common.ChatCategory.ErrorMsg,
				                                                  Localization.Get ("DESC_CHANNEL_ENTER_ERROR_NONE")));
		}
	}
	#endregion

	#endregion 
    #endregion

    #region ScrollView

    private void CreaeScrollView2()
    {  
        // The list comes straight from ChatManager for the current filter; a null list or a
        // missing scroll view skips the rebuild.
        CurAllChat = ChatManager.GetInstance().GetChattingList(nowState);
        if (CurAllChat == null || scrollView2 == null)
            return ;

        if (ScrollChat.ContainsKey(currScrollItem) == false)
        {
            ScrollItem tmp = new ScrollItem();
            if ( tmp != null)
            {
                ScrollChat[currScrollItem] = tmp;
            }
        }

        ScrollItem tmpScrollItem = ScrollChat[currScrollItem];
        // At least 13 rows: with 5 messages the view still gets 13 rows, and ChangeCallBack_Chat
        // hides the 8 that have no data.
        int tmpNum = Mathf.Max(CurAllChat.Count, MAX_SLOT_ALL_LINE);

        scrollView2.Init(tmpNum, new UI_Window_Friend.ChangeIndexDelegate(ChangeCallBack_Chat), tmpScrollItem, true);
        scrollView2.onVerticalScrollMovement = onMovementScrollCallBack;
        scrollView2.UpdatePosition();
        scrollView2.ResetPosition();
        chatScrollPanel.Refresh();
    }

    private void onMovementScrollCallBack(ref Vector3 momentum, float percent)
    {
        if (momentum.y > 0 && percent >= 0.9f)
        {
        }
        else if (momentum.y < 0 && percent <= 0.1f)
        {
        }
    }

    private void ChangeCallBack_Chat(UIListItem item, int index)
    {
        if (item != null)
        {
            UI_Chat_Cell chatLine = item.Target.GetComponent<UI_Chat_Cell>();
            if (chatLine != null && CurAllChat.Count > index)
            {
                // finalClipRegion.z is the clip width, so halving it gives the left and right
                // edges; a width of 800 yields anchors at -400 and 400.
                float window_half_x = GetUIScrollView2().panel.finalClipRegion.z;
                Vector3 ChatMlg_Left = new Vector3((window_half_x / 2f) * -1, 0, 0);
                Vector3 ChatMlg_Right = new Vector3((window_half_x / 2f), 0, 0);
                chatLine.SetChatData(CurAllChat[index].chatCategory, CurAllChat[index].chatObject, ChatMlg_Left, ChatMlg_Right, UILABEL_COLLIDER_SIZE);
            }
            else if (chatLine != null)
            {
                chatLine.gameObject.SetActive(false);
            }
        }
    }
    #endregion

    #region PlayerInfo 
    public void OnClickPlayerInfo(Vector3 localPos, long accountID, int shardID, string netPlayerName)
    {
        // Activated before SetData, because SetData does not activate the tip itself.
        playerInfoTip.gameObject.SetActive(true);
        playerInfoTip.SetData(localPos, accountID, shardID, netPlayerName);
    }
    #endregion

    #region ItemInfo
    public void OnClickItemInfo(Vector3 localPos, NetworkData.ItemInfo info)
    {
        itemInfoTip.InitChat(info, new Vector2(localPos.x, localPos.y));
        itemInfoTip.gameObject.SetActive(true);
    }
    #endregion

    public UIScrollView2 GetUIScrollView2 ()
    {
        return scrollView2;
    }
}
