/*
 * A cell for a received friend invite. Accepting first checks the friend list against the table
 * maximum. Both accepting and refusing ask for confirmation, and then OK_Accept or OK_Refuse sends
 * the reply with true or false.
 */
using UnityEngine;

public class UI_Cell_Friend_Invite : UI_Cell_Friend
{
    public void Reply_Accept()
    {
        var friendMax = GameDB.GetInstance().FindConstance("MaxFriendCount");
        // A full list (count at or above MaxFriendCount) blocks accepting with a one-button popup;
        // refusing has no such check.
        if (PlayerData.gPlayerData.dic_FriendInfos.Count >= friendMax)
        {
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(Localization.Get("FRIEND_ACCEPT_FAIL"), Localization.Get("DESC_FRIEND_LIST_FULL"),
                        UI_Window_PopUp.EPopUpBtn.OneBtn);
            return;
        }
        
        LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(Localization.Get("POP_ADDITION_FRIEND"), friendInfo.Name + Localization.Get("DESC_ADDITION_FRIEND"),
                                                                UI_Window_PopUp.EPopUpBtn.TwoBtn, OK_Accept);
    }
    private void OK_Accept()
    {
        // FriendID is cast to ulong for the reply request; the same cast is used for the refusal.
        LobbyManager.GetInstance().GetProtocolHandler().Send_ReplyFriendInvite((ulong)friendInfo.FriendID, true);
    }

    public void Reply_Refuse()
    {
        LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(Localization.Get("POP_REJECT_FRIEND"), friendInfo.Name + Localization.Get("DESC_REJECT_FRIEND"),
                                                                UI_Window_PopUp.EPopUpBtn.TwoBtn, OK_Refuse);
    }

    private void OK_Refuse()
    {
        LobbyManager.GetInstance().GetProtocolHandler().Send_ReplyFriendInvite((ulong)friendInfo.FriendID, false);
    }
}
