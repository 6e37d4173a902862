namespace Mist.Common
{
    /// <summary>
    /// Category of a chat line, carried as ChatQueue.category (no chat message has a category field).
    /// The numbers are the ones the chat handlers queue, which follow ChatManager.CHAT_CATEGORY:
    /// 0 S2C_ChatMSG, 1 S2C_EnterChannelArg, 2 S2C_EventMsg, 6 S2C_ChangeChatServer, 8 chat ban,
    /// 9 the player's own C2S_ChatMSG (CHAT_CATEGORY.MY), 10 a system text, 12 a tip, 13 a notice.
    /// CategoryBegin and UserExit are never queued.
    /// </summary>
    public enum ChatCategory
    {
        CategoryBegin = -1,
        Normal = 0,
        Enter = 1,
        Event = 2,
        UserExit = 4,
        ChangeServer = 6,
        Ban = 8,
        CategoryMax = 9,
        ErrorMsg = 10,
        Tip = 12,
        LoginNotice = 13,
    }
}
