/*
 * Renders one line of the chat log. SetChatData stores the category and its message object, then
 * fills, shows and lays out a fixed set of NGUI labels. Each step depends on the one before:
 * InitList maps label keys to labels, EnableLabelObject chooses which labels are visible,
 * SetTextInputLabel writes the text, and SortLabelPosition places the labels using the widths of
 * that text. Name and item clicks use the sender id and item data stored while the text was built,
 * and pass them to ChatManager to open the info popups.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Mist.Common;

public class UI_Chat_Cell : MonoBehaviour
{
	private float _remainWindow = 2f;
	private float _itemRemainWindow = 2f;

	private int chatCategory = 0;
	/// <summary>
	/// Boxed message whose concrete type depends on chatCategory; SetTextInputLabel casts it per
	/// category, so a mismatched pair throws InvalidCastException.
	/// </summary>
	private object chatObject = null;
    /// <summary>
    /// Sender id read by OnClickName; system lines set it to 0 so their name click does nothing.
    /// </summary>
    private long userAccountID = 0;
    private int shardID = 0;
    private bool _isCreatePlayerInfo = false;
    private bool _isOpenPlayerInfo = false;
	GameObject infoTool;

	private string labelText;

    private bool _isCreateItemToolTip = false;
    private bool _isOpenItemToolTip = false;
    GameObject itemTool;

	private int itemID = 0;
	private string userName;

	//메뉴
	public GameObject mainLabel;
	public GameObject categoryLabel;
	public GameObject nameLabel;
	public GameObject subLabel1;
	public GameObject subLabel2;
	public GameObject itemlabel;
	UI_Window_Chat.ChattingState nowState;
	private NetworkData.ItemInfo _itemInfo;

	/// <summary>
	/// NGUI inline color codes; ColoredMsg wraps text between one of these and the "[-]" closing
	/// tag.
	/// </summary>
	private string COLOR_RED = "[EC646C]";
	private string COLOR_WHITE = "[FFFFFF]";
	private string COLOR_YELLOW = "[FFB818]";
	private string COLOR_GREEN = "[4eab5e]";
	private string COLOR_DEFAULT = "[c6b8ae]";
	private string COLOR_BLUE = "[53bdc1]";
    private string COLOR_GRAY = "[a1a1a1]";

    private string netPlayerName = string.Empty;

	/// <summary>
	/// Keyed by the segment index of the split localized item-gain template, so keys run 0..n-1 and
	/// SortLabelPosition can walk them in order.
	/// </summary>
	private Dictionary<int, ItemLabelSort> itemSortDic = new Dictionary<int, ItemLabelSort>();

	/// <summary>
	/// Maps each item-line slot to its label; rebuilt by InitList on every SetChatData call.
	/// </summary>
	private Dictionary<ChatManager.ItemLabel, UILabel> itemLabelList = new Dictionary<ChatManager.ItemLabel, UILabel>();

	int iColliderSize = 0;

	/// <summary>
	/// Call order matters: InitList must fill itemLabelList before EnableLabelObject reads it, and
	/// the text must be set before SortLabelPosition measures label widths.
	/// </summary>
	public void SetChatData(int _cat, object _obj, Vector3 startPos, Vector3 endPos, int colliderSize)
    {
        chatCategory = _cat;
        chatObject = _obj;
		iColliderSize = colliderSize;

		InitList();
		EnableLabelObject();
        SetTextInputLabel();
		SortLabelPosition(startPos, endPos);
		SetColliderMainLabel();
	}

	void SetColliderMainLabel()
	{
		// Keeps the cell collider's width and sets its height to the row height given by the
		// caller, so every row is clickable over its full height.
		BoxCollider _collider = gameObject.collider as BoxCollider;
		_collider.size = new Vector3(_collider.size.x, iColliderSize, 0);
	}

	public void OnClickName()
	{
		// GM accounts and clicks on the player's own name or on a system line (id 0) open no
		// player popup.
		if(ClientNetworkManager.GetInstance().UserGrade == ClientNetworkManager.EnumAuthGrade.eAuthGrade_GM)
			return;

		if(PlayerData.gPlayerData.PlayerInfo.AccountID == userAccountID || userAccountID == 0)
			return;

        Camera curTooltipCamera = NGUITools.FindCameraForLayer(gameObject.layer);
        Vector3 localPos;
        localPos = new Vector3();
        // Converts the name label's world position into the tooltip camera's local space, then
        // shifts it right by the label width so the popup opens just past the name.
        localPos = curTooltipCamera.transform.InverseTransformPoint(nameLabel.transform.position);
        Vector3 Pos = new Vector3(localPos.x + nameLabel.GetComponent<UILabel>().localSize.x, localPos.y, localPos.z);

        ChatManager.GetInstance().OpenPlayerInfoCell(Pos, userAccountID, shardID, netPlayerName);

			PlayerData.gPlayerData.NetPlayerName = netPlayerName;
	}

	public void OnClickItem()
	{
		GDS_ClientDefine.GDS_Item pDesc = GameDB.GetInstance().FindItem(itemID);
		if(pDesc == null)
			return;

        Camera curTooltipCamera = NGUITools.FindCameraForLayer(gameObject.layer);
        Vector3 localPos;
        localPos = new Vector3();
        localPos = curTooltipCamera.transform.InverseTransformPoint(nameLabel.transform.position);
        Vector3 Pos = new Vector3(localPos.x + itemlabel.GetComponent<UILabel>().localSize.x, localPos.y, localPos.z);

        ChatManager.GetInstance().OpenItemInfoCell(Pos, _itemInfo);
	}

    //하는일 : 라벨 입력
	private void SetTextInputLabel()
    {
		// Each case casts chatObject to the type that category carries; categories with no case
		// here keep whatever text the labels already hold.
		switch(chatCategory)
        {
            //내가한채팅일때 
            case ChatManager.CHAT_TYPE.MY_MESSAGE:
			{
				C2S_ChatMSG cMsg = (C2S_ChatMSG)chatObject;
				// Own messages show only the white text, with no category or name prefix.
				mainLabel.GetComponent<UILabel>().text = ColoredMsg(COLOR_WHITE, cMsg.Msg);
			}
				break;
				//귓말 받앗을때
            case ChatManager.CHAT_TYPE.WHISPER_RECEIVE_OK:
				{
					S2C_ChatMSG cMsg = (S2C_ChatMSG)chatObject;
                    // Stores the whisper sender's id, shard and name so a later name click can
                    // open that player's info.
                    userAccountID = cMsg.networkid;
					shardID = cMsg.shardid;

					categoryLabel.GetComponent<UILabel>().text = GetStringCategoey(chatCategory);
					nameLabel.GetComponent<UILabel>().text = string.Format("{0}{1}", GetBlankSpace(), ColoredMsg(COLOR_BLUE, cMsg.sender));
					// The gray text starts with ":" after the name; CheckEnterChat flattens
					// newlines and cuts it to 50 characters.
					mainLabel.GetComponent<UILabel>().text = ColoredMsg(COLOR_GRAY, ":" + CheckEnterChat(cMsg.Msg));
					netPlayerName = cMsg.sender;
				}
				break;
			case ChatManager.CHAT_TYPE.ENTER_CHAT_CHANNEL:
				{
					S2C_EnterChannelArg cMsg = (S2C_EnterChannelArg)chatObject;
					userAccountID = 0;
                    //문구
					categoryLabel.GetComponent<UILabel>().text = GetStringCategoey(chatCategory);
					mainLabel.GetComponent<UILabel>().text = string.Format("{0}{1}", GetBlankSpace(), GetEnterChannel(cMsg.enteredchannel));
				}
				break;
			case ChatManager.CHAT_TYPE.EVENT_GETITEM:
				{
					S2C_EventMsg cMsg = (S2C_EventMsg)chatObject;
					EventArg.EventType eType = cMsg.msg.eventType;
					// Resets the id before the item text sets it, so an event type that sets no
					// sender opens nothing on a name click.
					userAccountID = 0;

					// Only item level-up events fill the labels; other event types leave them as
					// they were.
					switch(eType) 
					{	
						case EventArg.EventType.Evt_ItemLevelUp:
							categoryLabel.GetComponent<UILabel>().text = GetStringCategoey(chatCategory);
							nameLabel.GetComponent<UILabel>().text = string.Format("{0}{1}", GetBlankSpace(), ColoredMsg(COLOR_BLUE, UserName(cMsg)));
							// CheckItemInfo runs before CheckItemColor and also sets
							// userAccountID, shardID, itemID and _itemInfo from the event values.
							itemlabel.GetComponent<UILabel>().text = CheckItemInfo(cMsg);
							itemlabel.GetComponent<UILabel>().color = CheckItemColor(cMsg);
							break;
						}
				}
				break;
			case ChatManager.CHAT_TYPE.ENTER_CHAT_SERVER:{
				S2C_ChangeChatServer cMsg = (S2C_ChangeChatServer)chatObject;
				userAccountID = 0;
				categoryLabel.GetComponent<UILabel>().text = GetStringCategoey(chatCategory);
				mainLabel.GetComponent<UILabel>().text = string.Format("{0}{1}", GetBlankSpace(), GetEnterChannel(cMsg.newchannel));
			}
				break;
			case ChatManager.CHAT_TYPE.EVENT_CHAT:
				{
					C2S_ChatMSG cMsg = (C2S_ChatMSG)chatObject;
					userAccountID = cMsg.networkid;

					categoryLabel.GetComponent<UILabel>().text = GetStringCategoey(chatCategory);
					// The name shown is the local player's own account name, while the clickable
					// id comes from the message.
					nameLabel.GetComponent<UILabel>().text = string.Format("{0}{1}", GetBlankSpace(), ColoredMsg(COLOR_YELLOW, PlayerData.gPlayerData.PlayerInfo.AccountName));
					mainLabel.GetComponent<UILabel>().text = ColoredMsg(COLOR_GRAY, ":" + CheckEnterChat(cMsg.Msg));
				}
				break;
			case ChatManager.CHAT_TYPE.BAN_CHAT:
				{
					categoryLabel.GetComponent<UILabel>().text = GetStringCategoey(chatCategory);
					mainLabel.GetComponent<UILabel>().text = GetChatBan();
				}
                break;
			case ChatManager.CHAT_TYPE.BATTLE_FAIL_CHAT: //유저사망
			case ChatManager.CHAT_TYPE.BATTLE_SUCCESS_CHAT: //유저 처치
			{
				// Battle, tip and notify lines carry a plain string instead of a message object.
				string cMsg = (string)chatObject;
				categoryLabel.GetComponent<UILabel>().text = GetStringCategoey(chatCategory);
				mainLabel.GetComponent<UILabel>().text = string.Format("{0}{1}", GetBlankSpace(), ColoredMsg(COLOR_DEFAULT, CheckSystemChat(cMsg)));
			}
				break;
			case ChatManager.CHAT_TYPE.TIP_CHAT: {
				string cMsg = (string)chatObject;
				categoryLabel.GetComponent<UILabel>().text = GetStringCategoey(chatCategory);
				mainLabel.GetComponent<UILabel>().text = string.Format("{0}{1}", GetBlankSpace(), ColoredMsg(COLOR_DEFAULT, CheckSystemChat(cMsg)));
			}
				break;
			case ChatManager.CHAT_TYPE.NOTIFY_CHAT: {
				string cMsg = (string)chatObject;
				categoryLabel.GetComponent<UILabel>().text = GetStringCategoey(chatCategory);
				mainLabel.GetComponent<UILabel>().text = string.Format("{0}{1}", GetBlankSpace(), ColoredMsg(COLOR_DEFAULT, CheckSystemChat(cMsg)));
			}
				break;
        }

	}

	void SortLabelPosition(Vector3 startPos, Vector3 endPos)
	{
		// Non-own lines are left-aligned from startPos in a chain: each label starts where the
		// previous one ends (x + localSize.x).
		if(chatCategory != ChatManager.CHAT_TYPE.MY_MESSAGE) {
			categoryLabel.GetComponent<UIWidget>().pivot = UIWidget.Pivot.Left;
			categoryLabel.transform.localPosition = new Vector3(startPos.x, 0, 0);

			BoxCollider nameBox = nameLabel.collider as BoxCollider;
			BoxCollider itemBox = itemlabel.collider as BoxCollider;

			switch(chatCategory)
			{
				case ChatManager.CHAT_TYPE.EVENT_CHAT:
				case ChatManager.CHAT_TYPE.WHISPER_RECEIVE_OK:
				{
					mainLabel.GetComponent<UIWidget>().pivot = UIWidget.Pivot.Left;
					// Example: category at x=10 with width 40 puts the name at x=50; a name width
					// of 60 puts the message at x=110.
					nameLabel.transform.localPosition = new Vector3(categoryLabel.transform.localPosition.x + categoryLabel.GetComponent<UILabel>().localSize.x, 0, 0);
					mainLabel.transform.localPosition = new Vector3(nameLabel.transform.localPosition.x + nameLabel.GetComponent<UILabel>().localSize.x, 0, 0);

					// Resizes the name's collider to the rendered name width so only the name
					// itself reacts to clicks.
					nameBox.size = new Vector3(nameLabel.GetComponent<UILabel>().localSize.x, iColliderSize, 0);
					NGUITools.UpdateWidgetCollider(nameLabel);
				}
					break;
				case ChatManager.CHAT_TYPE.ENTER_CHAT_CHANNEL:
				case ChatManager.CHAT_TYPE.BAN_CHAT:
				case ChatManager.CHAT_TYPE.BATTLE_FAIL_CHAT:
				case ChatManager.CHAT_TYPE.BATTLE_SUCCESS_CHAT:
				case ChatManager.CHAT_TYPE.RANK_UP_CHAT:
				case ChatManager.CHAT_TYPE.TIP_CHAT:
				case ChatManager.CHAT_TYPE.NOTIFY_CHAT:
				case ChatManager.CHAT_TYPE.ENTER_CHAT_SERVER:
				{
					mainLabel.GetComponent<UIWidget>().pivot = UIWidget.Pivot.Left;
					mainLabel.transform.localPosition = new Vector3(categoryLabel.transform.localPosition.x + categoryLabel.GetComponent<UILabel>().localSize.x, 0, 0);
				}
					break;
				case ChatManager.CHAT_TYPE.EVENT_GETITEM:
				{
					int count = itemSortDic.Count;
					// The first template segment starts after the category label and each later
					// segment follows the previous one; with the category at 10 wide 40 and
					// segment widths 30 and 50, the segments sit at 50, 80 and 130.
					itemLabelList[itemSortDic[0].itemLabel].gameObject.GetComponent<UIWidget>().pivot = UIWidget.Pivot.Left;
					itemLabelList[itemSortDic[0].itemLabel].gameObject.transform.localPosition = new Vector3(categoryLabel.transform.localPosition.x + categoryLabel.GetComponent<UILabel>().localSize.x, 0, 0);
					for(int i = 1; i < itemSortDic.Count; i++) {
						itemLabelList[itemSortDic[i].itemLabel].gameObject.transform.localPosition = new Vector3(itemLabelList[itemSortDic[i - 1].itemLabel].gameObject.transform.localPosition.x + itemLabelList[itemSortDic[i - 1].itemLabel].localSize.x, 0, 0);
					}

					nameBox.size = new Vector3(nameLabel.GetComponent<UILabel>().localSize.x, iColliderSize, 0);
					itemBox.size = new Vector3(itemlabel.GetComponent<UILabel>().localSize.x, iColliderSize, 0);

					NGUITools.UpdateWidgetCollider(nameLabel);
					NGUITools.UpdateWidgetCollider(itemlabel);
				}
					break;
			}
		} else if(chatCategory == ChatManager.CHAT_TYPE.MY_MESSAGE) {
			// Own messages are right-aligned to endPos, so text grows leftward from the line's
			// right edge.
			mainLabel.GetComponent<UIWidget>().pivot = UIWidget.Pivot.Right;
			mainLabel.transform.localPosition = new Vector3(endPos.x, 0, 0);
		}
	}

	void InitList()
	{
		// Cleared first because Dictionary.Add throws on a duplicate key when a cell is set up
		// again.
		itemLabelList.Clear();
		itemLabelList.Add(ChatManager.ItemLabel.Item, itemlabel.GetComponent<UILabel>());
		itemLabelList.Add(ChatManager.ItemLabel.Name, nameLabel.GetComponent<UILabel>());
		itemLabelList.Add(ChatManager.ItemLabel.Etc1, subLabel1.GetComponent<UILabel>());
		itemLabelList.Add(ChatManager.ItemLabel.Etc2, subLabel2.GetComponent<UILabel>());
	}

	void EnableLabelObject()
	{
		switch(chatCategory)
		{
			//내가한채팅일때 
			case ChatManager.CHAT_TYPE.MY_MESSAGE:
			{
				categoryLabel.SetActive(false);
				mainLabel.SetActive(true);

				nameLabel.SetActive(false);
				subLabel1.SetActive(false);
				subLabel2.SetActive(false);
				itemlabel.SetActive(false);
			}
				break;
			case ChatManager.CHAT_TYPE.EVENT_CHAT:
			case ChatManager.CHAT_TYPE.WHISPER_RECEIVE_OK:
			{
				categoryLabel.SetActive(true);
				mainLabel.SetActive(true);

				nameLabel.SetActive(true);
				subLabel1.SetActive(false);
				subLabel2.SetActive(false);
				itemlabel.SetActive(false);
			}
				break;
			case ChatManager.CHAT_TYPE.ENTER_CHAT_CHANNEL:
            case ChatManager.CHAT_TYPE.BAN_CHAT:
            case ChatManager.CHAT_TYPE.BATTLE_FAIL_CHAT:
            case ChatManager.CHAT_TYPE.BATTLE_SUCCESS_CHAT:
            case ChatManager.CHAT_TYPE.RANK_UP_CHAT:
            case ChatManager.CHAT_TYPE.TIP_CHAT:
            case ChatManager.CHAT_TYPE.NOTIFY_CHAT:
			case ChatManager.CHAT_TYPE.ENTER_CHAT_SERVER:
				{
					categoryLabel.SetActive(true);
					mainLabel.SetActive(true);

					nameLabel.SetActive(false);
					subLabel1.SetActive(false);
					subLabel2.SetActive(false);
					itemlabel.SetActive(false);
				}
				break;
			// SetingItemLabel must run first so itemSortDic holds the template segments before
			// visibility is decided.
			case ChatManager.CHAT_TYPE.EVENT_GETITEM:
				{
					SetingItemLabel();
					categoryLabel.SetActive(true);
					mainLabel.SetActive(false);

					// The loop index is used both as the label key (cast to ItemLabel) and as the
					// segment index; labels past the number of segments are hidden.
					for(int i = 0; i < itemLabelList.Count; i++) {
						if(i >= itemSortDic.Count) {
							itemLabelList[(ChatManager.ItemLabel)i].gameObject.SetActive(false);
							continue;
						}
						itemLabelList[(ChatManager.ItemLabel)i].gameObject.SetActive(itemSortDic[i].IsVisible);
					}
				}
				break;
		}
	}

	//리턴
	private string GetEnterChannel(int channel)
	{
		// The localized text takes the channel number as its {0} format argument.
		string message = string.Format(Localization.Get("DESC_CHANNEL_ENTER"), channel);
		return ColoredMsg(COLOR_DEFAULT, message);
	}

	//리턴
	private string GetStringCategoey(int categoey)
	{
		string temp = string.Empty;

		switch(categoey)
		{
			case ChatManager.CHAT_TYPE.EVENT_CHAT:
			case ChatManager.CHAT_TYPE.WHISPER_RECEIVE_OK:
				temp = ColoredMsg(COLOR_DEFAULT, Localization.Get("CHAT_NORMAL"));
				break;
			case ChatManager.CHAT_TYPE.EVENT_GETITEM:
			case ChatManager.CHAT_TYPE.BAN_CHAT:
			case ChatManager.CHAT_TYPE.BATTLE_FAIL_CHAT:
			case ChatManager.CHAT_TYPE.RANK_UP_CHAT:
			case ChatManager.CHAT_TYPE.ENTER_CHAT_CHANNEL:
			case ChatManager.CHAT_TYPE.EVENT_GETITEM_EXTERNAL:
			case ChatManager.CHAT_TYPE.ENTER_CHAT_SERVER:
				temp = ColoredMsg(COLOR_RED, Localization.Get("CHAT_SYSTEM"));
				break;
			case ChatManager.CHAT_TYPE.TIP_CHAT:
				temp = ColoredMsg(COLOR_GREEN, Localization.Get("CHAT_TIP"));
				break;
			case ChatManager.CHAT_TYPE.BATTLE_SUCCESS_CHAT:
				// Builds only spaces, one fewer than the length of the colored system tag
				// including its color codes. Example: a 4-character localized word gives 8+4+3 =
				// 15 characters, so 14 spaces.
				for(int i = 0; i < ColoredMsg(COLOR_DEFAULT, Localization.Get("CHAT_SYSTEM")).Length - 1; ++i) {
					temp += " ";
				}
				break;
			case ChatManager.CHAT_TYPE.NOTIFY_CHAT:
				temp = ColoredMsg(COLOR_YELLOW, Localization.Get("CHAT_NOFIFY"));
				break;
		}

		return temp;
	}

	private string GetSub1Label()
	{
		return ColoredMsg(COLOR_DEFAULT, Localization.Get("DESC_ITEM_GAIN"));
	}

	private string GetSub2Label()
	{
		return ColoredMsg(COLOR_DEFAULT, Localization.Get("CHAT_DESC_ITEM_GAIN"));
	}

	private string GetChatBan()
	{
		// The ban time from ChatManager is converted to an int and used as {0} in the localized
		// ban text.
		string message = string.Format(Localization.Get("DESC_CHAT_BAN"),System.Convert.ToInt32(ChatManager.GetInstance().GetBanTime()));
		return ColoredMsg(COLOR_DEFAULT, message);
	}

	private Color CheckItemColor(S2C_EventMsg arg)
	{
		if(arg != null)
		{
			// eventValues[3] holds the item id; an unknown id or a null argument falls back to
			// white.
			GDS_ClientDefine.GDS_Item pDesc = GameDB.GetInstance().FindItem(System.Convert.ToInt32(arg.msg.eventValues[3].value));

			if (pDesc != null)
			{
				return UI_Helper.GetItemNameColor(pDesc.ItemGrade);
			}
		}

		return Color.white;
	}

	private string CheckItemInfo(S2C_EventMsg arg)
	{
		string temp = string.Empty;

		if(arg != null)
		{
			// Event values are positional: 0 account id, 1 shard, 2 player name, 3 item id, 4 main
			// option, 5 main value, and from 6 on, alternating sub option (even index) and sub
			// value (odd index).
			userAccountID = System.Convert.ToInt64(arg.msg.eventValues[0].value);
			shardID = System.Convert.ToInt32(arg.msg.eventValues[1].value);
			userName = arg.msg.eventValues[2].value;
			itemID = System.Convert.ToInt32(arg.msg.eventValues[3].value);

			GDE_ItemMainOption eMainOption = GDE_ItemMainOption.GDE_ItemMainOption_None;

			int eMainVal = 0;
			if(arg.msg.eventValues[4] != null) {
				eMainOption = (GDE_ItemMainOption)System.Convert.ToInt32(arg.msg.eventValues[4].value);
				eMainVal = System.Convert.ToInt32(arg.msg.eventValues[5].value);
			}

			List<GDE_ItemSubOption> subOptions = new List<GDE_ItemSubOption>();
			List<float> subValues = new List<float>();
			// Example: 10 values give indices 6 to 9, so options come from 6 and 8 and values from
			// 7 and 9, which makes two sub entries.
			if(arg.msg.eventValues.Count > 6) {
				for(int i = 0; i < arg.msg.eventValues.Count - 6; i++) {
					int index = i + 6;
					if(index % 2 == 0) {
						subOptions.Add((GDE_ItemSubOption)System.Convert.ToInt32(arg.msg.eventValues[index].value));
					} else {
						subValues.Add(System.Convert.ToSingle(arg.msg.eventValues[index].value));
					}
				}
			}

			_itemInfo = new NetworkData.ItemInfo();
			_itemInfo.itemTypeID = itemID;
			// The main option is copied only when it is nonzero; otherwise mainAvil keeps its
			// default.
			if((int)eMainOption != 0) {
				_itemInfo.mainAvil.avilType = eMainOption;
				_itemInfo.mainAvil.value = eMainVal;
			}

			_itemInfo.subAvils = new NetworkData.ItemInfo.Sub_Avil[subOptions.Count];
			for(int i = 0; i < subOptions.Count; i++) {
				_itemInfo.subAvils[i].avilType = subOptions[i];
				_itemInfo.subAvils[i].value = subValues[i];
			}

			GDS_ClientDefine.GDS_Item pDesc = _itemInfo.GetItemDbData();
			if (pDesc != null)
			{
				// Returns the localized item name in square brackets, or an empty string when the
				// item data is not found.
				temp = string.Format("{0}{1}{2}", "[", Localization.Get(pDesc.Name), "]");
			}
		}
		return temp;
	}
	
	private string UserName(S2C_EventMsg arg)
	{
		string temp = string.Empty;
        
        if(arg != null)
        {
            // Also stores the name so OnClickName can pass it to the player popup.
            netPlayerName = arg.msg.eventValues[2].value;
            temp = arg.msg.eventValues[2].value;
        }

		return temp;
	}

	//유틸리티
	private string ColoredMsg(string color, string msg)
	{
		return string.Format("{0}{1}{2}", color, msg, "[-]");
	}

    private string CheckEnterChat(string msg)
    {
		string sendMsg = msg;

        // Replace already changes every newline, so this loop runs at most once; the result stays
        // on one chat row.
        while(sendMsg.Contains("\n")) {
            sendMsg = sendMsg.Replace("\n", " ");
        }

		// Example: a 60-character message keeps only its first 50 characters.
		if(sendMsg.Length > 50) {
			sendMsg = sendMsg.Substring(0, 50);
		}

		return sendMsg;
    }

    /// <summary>
    /// Same newline flattening as CheckEnterChat, but with no length cap, for system text.
    /// </summary>
    private string CheckSystemChat(string msg)
    {
		string sendMsg = msg;

		while(sendMsg.Contains("\n")) {
			sendMsg = sendMsg.Replace("\n", " ");
		}

		return sendMsg;
    }

	void SetingItemLabel()
	{
		itemSortDic.Clear();
		bool isOneMore = false;

		string temp = Localization.Get("CHAT_DESC_ITEM_GAIN");
		// Splits the localized template on '|'. Example: "{name}|got|{item}" gives segment 0 for
		// the name label, segment 1 "got" for subLabel1 and segment 2 for the item label.
		string[] tempArr = temp.Split('|');

		string str_itemName = "{name}";
		string str_itemId = "{item}";

		for(int i = 0; i < tempArr.Length; i++) {
			if(tempArr[i].Equals(str_itemName)) {
				ItemLabelSort its = new ItemLabelSort();
				its.itemLabel = ChatManager.ItemLabel.Name;
				its.labelText = tempArr[i];
				its.IsVisible = true;
				itemSortDic.Add(i, its);
				continue;
			} else if(tempArr[i].Equals(str_itemId)) {
				ItemLabelSort its = new ItemLabelSort();
				its.itemLabel = ChatManager.ItemLabel.Item;
				its.labelText = tempArr[i];
				its.IsVisible = true;
				itemSortDic.Add(i, its);
				continue;
			} else {
				ItemLabelSort its = new ItemLabelSort();
				its.IsVisible = false;
				// The first free-text segment goes to subLabel1 and every later one to subLabel2,
				// so each later segment overwrites subLabel2's text.
				if(!isOneMore) {
					its.itemLabel = ChatManager.ItemLabel.Etc1;
					subLabel1.GetComponent<UILabel>().text = tempArr[i];
					its.IsVisible = true;
				} else {
					its.itemLabel = ChatManager.ItemLabel.Etc2;
					subLabel2.GetComponent<UILabel>().text = tempArr[i];
					its.IsVisible = true;
				}
				isOneMore = true;
				its.labelText = tempArr[i];
				itemSortDic.Add(i, its);
				continue;
			}
		}
	}

	string GetBlankSpace()
	{
		// Single space used to separate the category prefix from the text that follows.
		return " ";
	}
}
