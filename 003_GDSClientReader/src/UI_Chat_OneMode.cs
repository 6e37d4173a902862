/*
 * Shows the latest chat line in a one-line strip while the full chat window is closed.
 * SetOneReceiveText formats a queued message into NGUI color-tagged text, puts the label at its
 * start position and enters Show. Update then scrolls the label left until its right end fits the
 * panel, switches to Wait, and hides the object after 3 more seconds. Enabling the object switches
 * ChatManager into One mode. Formatting picks a category tag and a body for each chat category,
 * casting the payload object to the type that category carries.
 */
using UnityEngine;

public class UI_Chat_OneMode : MonoBehaviour {

    [SerializeField]
    private UILabel oneModeLabel;
    [SerializeField]
    private UIPanel oneModePanel;

    /// <summary>
    /// Seconds the fully scrolled line stays visible before the strip hides itself.
    /// </summary>
    private const float WAIT_ONE_LINE = 3f;
    private float _waitTime = 0;
    
    private bool isWaitChatting = false;

    private bool isMoveChat = false;

    private ChatLabelState nowState = ChatLabelState.None;

    /// <summary>
    /// NGUI inline color codes; ColoredMsg wraps text as [RRGGBB]text[-] so the color ends right
    /// after the text.
    /// </summary>
    private string COLOR_RED = "[EC646C]";
    private string COLOR_WHITE = "[FFFFFF]";
    private string COLOR_YELLOW = "[FFB818]";
    private string COLOR_GREEN = "[4eab5e]";
    private string COLOR_DEFAULT = "[c6b8ae]";
    private string COLOR_GRAY = "[a1a1a1]";
    private string COLOR_BLUE = "[53bdc1]";

    private Color m_Color = Color.white;
    /// <summary>
    /// Every new message starts the label from this x of -340, and MoveChattingLabel measures its
    /// stop point from it.
    /// </summary>
    Vector3 startLabelPos = new Vector3(-340f, 0f, 0f);

    void OnEnable()
    {
        ChatManager.GetInstance().SetChatMode(ChatManager.CHAT_MODE.One);
    }

    void Update()
    {
        switch (nowState)
        {
            case ChatLabelState.Show:
                MoveChattingLabel();
                break;
            case ChatLabelState.Wait:
                UpdateOnLineChat();
                break;
        }
    }

    private void UpdateOnLineChat()
    {
        // This counts only while in Wait, so the 3 seconds start after scrolling has finished.
        _waitTime += Time.deltaTime;

        if (_waitTime >= WAIT_ONE_LINE)
        {
            // Hiding stops Update, and the state goes back to None so nothing runs until the next
            // message sets Show.
            gameObject.SetActive(false);
            _waitTime = 0f;
            nowState = ChatLabelState.None;
        }
        else
        {
            if (isWaitChatting == true)
            {
                _waitTime = 0f;
                isWaitChatting = false;
                nowState = ChatLabelState.None;
            }
        }
    }
    #region public 함수

    public void SetOneReceiveText(ChatQueue chatQueue)
    {
        // Activated first so a strip hidden by the timeout or OnClose shows again; a new message
        // during scrolling or waiting restarts from the start position with a fresh timer.
        gameObject.SetActive(true);
        ResetLabelPosition();
        _waitTime = 0f;
        oneModeLabel.text = SetTextInputLabel(chatQueue.category, chatQueue.args);
        nowState = ChatLabelState.Show;
    }

    public void OnClose()
    {
        gameObject.SetActive(false);
    }

    #endregion

    #region private 함수

    string GetEnterChannel(int channel)
    {
        string temp = string.Format(Localization.Get("DESC_CHANNEL_ENTER"), channel);
        return ColoredMsg(COLOR_DEFAULT, temp);
    }

    string GetSub1Label()
    {
        return ColoredMsg(COLOR_DEFAULT, Localization.Get("DESC_ITEM_GAIN"));
    }

    string GetSub2Label()
    {
        return ColoredMsg(COLOR_DEFAULT, Localization.Get("CHAT_DESC_ITEM_GAIN"));
    }

    string GetChatBan()
    {
        // The ban message is formatted with the fixed text "60" in its placeholder.
        return string.Format(Localization.Get("DESC_CHAT_BAN"), "60");
    }

    string GetStringCategoey(int categoey)
    {
        string temp = string.Empty;
        switch (categoey)
        {
            case (int)Mist.Common.ChatCategory.Normal:
            // CategoryMax is the category SetTextInputLabel uses for the player's own outgoing
            // message, so it gets the same gray tag as received normal chat.
            case (int)Mist.Common.ChatCategory.CategoryMax:
                temp = ColoredMsg(COLOR_GRAY, Localization.Get("CHAT_NORMAL"));
                break;      
            // All system-like categories share the red system tag. A category with no case here,
            // such as Ban, gets an empty prefix.
            case (int)Mist.Common.ChatCategory.CategoryBegin:
            case (int)Mist.Common.ChatCategory.Enter:
            case (int)Mist.Common.ChatCategory.Event:
            case (int)Mist.Common.ChatCategory.UserExit:
            case (int)Mist.Common.ChatCategory.ChangeServer:
            case (int)Mist.Common.ChatCategory.ErrorMsg:
                temp = ColoredMsg(COLOR_RED, Localization.Get("CHAT_SYSTEM"));
                break;
            case (int)Mist.Common.ChatCategory.Tip:
                temp = ColoredMsg(COLOR_GREEN, Localization.Get("CHAT_TIP"));
                break;
            case (int)Mist.Common.ChatCategory.LoginNotice:
                temp = ColoredMsg(COLOR_YELLOW, Localization.Get("CHAT_NOFIFY"));
                break;

        }
        return temp;
    }

    /// <summary>
    /// Builds the label text as a category tag, one space, then a body. Each case casts _obj to the
    /// payload type its category carries, so a mismatched payload throws InvalidCastException. An
    /// unlisted category returns an empty string.
    /// </summary>
    string SetTextInputLabel(int _category, object _obj)
    {
        string temp = string.Empty;
        switch (_category)
        {
            case (int)Mist.Common.ChatCategory.Normal:
                // Received chat: the sender in yellow, then a colon and the message with its line
                // breaks flattened.
                Mist.Common.S2C_ChatMSG chatMsg = (Mist.Common.S2C_ChatMSG)_obj;
                temp = string.Format("{0}{1}{2}{3}",
                        GetStringCategoey(_category),
                        GetBlankSpace(),
                        ColoredMsg(COLOR_YELLOW, chatMsg.sender),
                        ColoredMsg(COLOR_DEFAULT, string.Format("{0}{1}", ":", CheckEnterChat(chatMsg.Msg))));

                break;
            case (int)Mist.Common.ChatCategory.Enter:
                Mist.Common.S2C_EnterChannelArg arg = (Mist.Common.S2C_EnterChannelArg)_obj;
                temp = string.Format("{0}{1}{2}",
                        GetStringCategoey(_category),
                        GetBlankSpace(),
                        GetEnterChannel(arg.enteredchannel));
                break;
            case (int)Mist.Common.ChatCategory.Event:
                // 아이템을 획득한 유저 - #53bdc1
                // 아이템 명 - 희귀도 색에 맞춰 표시 (UI_Helper.GetItemNameHexCode)
                Mist.Common.S2C_EventMsg S2Carg = (Mist.Common.S2C_EventMsg)_obj;
                Mist.Common.EventArg.EventType eventType = S2Carg.msg.eventType;
                // Only item level-up events produce text; any other event type leaves temp empty,
                // and the strip shows a blank line.
                switch (eventType)
                {
                    case Mist.Common.EventArg.EventType.Evt_ItemLevelUp:                   
                        temp = string.Format("{0}{1}{2}",
                            GetStringCategoey(_category),
                            GetBlankSpace(),
                            GetItemMsg(S2Carg));
                        break;
                }
                break;
            case (int)Mist.Common.ChatCategory.ChangeServer:
                Mist.Common.S2C_ChangeChatServer change = (Mist.Common.S2C_ChangeChatServer)_obj;
                temp = string.Format("{0}{1}{2}",
                    GetStringCategoey(_category),
                    GetBlankSpace(),
                    GetEnterChannel(change.newchannel));
                break;
            case (int)Mist.Common.ChatCategory.CategoryMax:
                // Locally sent message: the player's own account name takes the sender's place,
                // and the body is white instead of the default color.
                Mist.Common.C2S_ChatMSG C2S = (Mist.Common.C2S_ChatMSG)_obj;
                temp = string.Format("{0}{1}{2}{3}",
                        GetStringCategoey(_category),
                        GetBlankSpace(),
                        ColoredMsg(COLOR_YELLOW, PlayerData.gPlayerData.PlayerInfo.AccountName),
                        ColoredMsg(COLOR_WHITE, string.Format("{0}{1}", ":", CheckEnterChat(C2S.Msg))));
                break;
            case (int)Mist.Common.ChatCategory.Ban:
                temp = string.Format("{0}{1}{2}",
                        GetStringCategoey(_category),
                        GetBlankSpace(),
                        GetChatBan());
                break;
            case (int)Mist.Common.ChatCategory.ErrorMsg:
            // These categories carry a plain string as their payload rather than a message object.
            case (int)Mist.Common.ChatCategory.Tip:
            case (int)Mist.Common.ChatCategory.LoginNotice:
                temp = string.Format("{0}{1}{2}",
                    GetStringCategoey(_category),
                    GetBlankSpace(),
                    ColoredMsg(COLOR_DEFAULT, CheckEnterChat((string)_obj)));
                break;
        }
        return temp;
    }

    /// <summary>
    /// Values at indexes 1 and 3 go through Convert.ToInt32, which throws on non-numeric text. The
    /// name at index 2 and the item ID build the line. A null arg or an item ID missing from GameDB
    /// returns an empty string.
    /// </summary>
    string GetItemMsg(Mist.Common.S2C_EventMsg arg)
    {
        string text = string.Empty;
        if (arg != null)
        {
            // param 0번은 No.
            int netIndex = System.Convert.ToInt32(arg.msg.eventValues[1].value);
            string netPlayerName = arg.msg.eventValues[2].value;
            int itemID = System.Convert.ToInt32(arg.msg.eventValues[3].value);

            GDS_ClientDefine.GDS_Item pItemInfo = GameDB.GetInstance().FindItem(itemID);
            if (pItemInfo != null)
            {
                // The item name is put in brackets and colored by its grade, so a name that
                // resolves to Sword becomes the grade's color code, then [Sword], then [-].
                string item = ColoredMsg(UI_Helper.GetItemNameHexCode(pItemInfo.ItemGrade), "["+Localization.Get(pItemInfo.Name)+"]");
                text = SetingItemLabel(ColoredMsg(COLOR_BLUE, netPlayerName), item);
            }
        }
        return text;
    }

    string ColoredMsg(string color, string msg)
    {
        return string.Format("{0}{1}{2}", color, msg, "[-]");
    }

    /// <summary>
    /// Replaces every newline with a space so a multi-line message stays on the single scrolling
    /// line; a null msg would throw.
    /// </summary>
    string CheckEnterChat(string msg)
    {
        string retStr = msg;
        while (retStr.Contains("\n"))
        {
            retStr = retStr.Replace("\n", " ");
        }
        return retStr;
    }

    #endregion

    #region Move Chat 
    void MoveChattingLabel()
    {
        // The scroll target is the label x at which its right end meets the panel's right edge.
        // Example: a panel 600 wide and a label 900 wide give to_left_x = -300 and a stop x of
        // -340 + -300 = -640. That is 300 units at 20 per second, so 15 seconds.
        float panelWidth = oneModePanel.GetViewSize().x;
        // Check Local Chat Label Size
        float labelSizeX = oneModeLabel.localSize.x;
        float to_left_x = panelWidth - labelSizeX;
        float amountScroll = -20f * Time.deltaTime;
        // A label no wider than the panel gives a stop x at or to the right of the start, so it
        // goes straight to Wait without moving.
        if (oneModeLabel.transform.localPosition.x > to_left_x + startLabelPos.x)
        {
            Vector3 movePos = oneModeLabel.transform.localPosition;
            movePos.x += amountScroll;
            oneModeLabel.transform.localPosition = movePos;
            if (oneModeLabel.transform.localPosition.x <= to_left_x + startLabelPos.x)
            {
                // Snaps exactly to the stop x, because the last frame's step can overshoot it.
                Vector3 goPos = startLabelPos;
                goPos.x += to_left_x;
                oneModeLabel.transform.localPosition = goPos;
                nowState = ChatLabelState.Wait;
            }
        }
        else
        {
            nowState = ChatLabelState.Wait;
        }
    }

    void ResetLabelPosition()
    {
        oneModeLabel.transform.localPosition = startLabelPos;
    }
    #endregion

    #region UI Helper

    /// <summary>
    /// None idles, Show scrolls the label, and Wait counts down to hiding.
    /// </summary>
    private enum ChatLabelState
    {
        None,
        Show,
        Wait,
        Disable,
    }
    

    /// <summary>
    /// Fills the localized item-gain template after splitting it on '|'. A piece equal to {name} or
    /// {item} is replaced and every other piece is copied as is. Example: "{name}| obtained
    /// |{item}" becomes the colored user name, " obtained ", then the colored item name. A
    /// placeholder not set apart by '|' stays literal.
    /// </summary>
    string SetingItemLabel(string userName, string itemName)
    {
        string text = string.Empty;
        string desc = Localization.Get("CHAT_DESC_ITEM_GAIN");
        string[] splits = desc.Split(new char[] { '|' });
        const string name = "{name}";
        const string item = "{item}";
        for (int i = 0; i < splits.Length; i++)
        {
            if (splits[i].Equals(name))
            {
                text += userName;
            }
            else if (splits[i].Equals(item))
            {
                text += itemName;
            }
            else
            {
                text += splits[i];
            }
        }
        return text;
    }

    string GetBlankSpace()
    {
        return " ";
    }
    #endregion

}
