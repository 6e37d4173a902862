/*
 * Sends the mail and friend requests and applies each server reply to the shared
 * PlayerData.gPlayerData, then redraws whichever lobby windows exist. Each Send_ method builds one
 * C2S packet, and its Process_ partner runs when the matching reply arrives. Most handlers pass
 * the result through CheckResult first and return on failure; the new-mail notice, the three
 * friend list loads and the search do not. Mail pages pile up in PlayerData, and a serial-0
 * request marks the next reply as a fresh first page. Friend data lives in three dictionaries
 * (game friends, invites and recommendations), and RebuildFriendCells redraws one of them after it
 * changes.
 */
using UnityEngine;
using System.Collections.Generic;
using Mist;
using Mist.Common;
using NetworkData;
using AcqInfo = UI_Window_ItemAcquisition.AcquisitionInfo;

// ProtocolHandler, mail and friends part (3430-3435 -> 2430-2435, 3500-3508 -> 2500-2508).
public partial class ProtocolHandler
{
    //-------------------------------------------------------------------------
    // Mail
    //-------------------------------------------------------------------------
    // Serial 0 asks for the newest page, which replaces the held pages.
    public void Send_LoadMail(long mailSerialID)
    {
        // This flag is the only link between the request and its reply, because the reply does not
        // say which page it is. Process_LoadMail reads the flag and clears it.
        PlayerData.gPlayerData.fisrt_page_load = mailSerialID == 0;
        C2S_LoadMail packet = new C2S_LoadMail();
        packet.mail_serial_id = mailSerialID;
        packet.event_sequence = MonoSingleton<LocalDataManager>.instance.EventID_Get();
        Net.Send<C2S_LoadMail>(C2S_Protocol.C2S_LoadMail, packet);
    }

    public void Process_LoadMail(S2C_LoadMail data)
    {
        if (!CheckResult(data.res, "Process_LoadMail")) return;
        PlayerData pd = PlayerData.gPlayerData;
        // A failed reply returns before this point and leaves the flag set, so the next successful
        // reply still clears the held pages.
        if (pd.fisrt_page_load)
        {
            pd.ClearAllPageMails();
            pd.fisrt_page_load = false;
        }
        if (data.mail_array != null)
        {
            for (int i = 0; i < data.mail_array.Count; i++)
            {
                S2C_LoadMail.MailInfo m = data.mail_array[i];
                // Mails already held are skipped by serial, so overlapping pages do not duplicate.
                // For example, if held serials are 10 and 9 and the reply brings 9 and 8, only 8
                // is added.
                if (pd.Mail_Find(m.mail_serial_id) != null)
                    continue;
                MailInfo mail = new MailInfo();
                mail.mail_serial_id = m.mail_serial_id;
                mail.mail_type = m.mail_type;
                mail.expire_date = m.expire_date;
                mail.event_id = m.event_id;
                mail.sender = m.sender;
                // The list keeps only the title in contents. The detail reply is handled
                // separately by Process_GetDetailMailItem.
                mail.contents = m.title;
                pd.AddNewPageMails(mail);
            }
        }
        // The total is the server's figure as sent, not the number of mails held locally, which
        // can be smaller when only some pages are loaded.
        pd.total_mail_count = data.total_mail_count;

        LobbyManager lobby = LobbyManager.GetInstance();
        lobby.MailBox_SetTotalMailCount(data.total_mail_count);
        lobby.MailBox_RefreshMailList();
    }

    public void Send_GetDetailMailItem(long mailSerialID)
    {
        C2S_GetMailDetailInfo packet = new C2S_GetMailDetailInfo();
        packet.mail_serial_id = mailSerialID;
        Net.Send<C2S_GetMailDetailInfo>(C2S_Protocol.C2S_GetMailDetailInfo, packet);
    }

    public void Process_GetDetailMailItem(S2C_GetMailDetailInfo data)
    {
        if (!CheckResult(data.res, "Process_GetDetailMailItem")) return;
        PlayerData.ConvertMailDesc(data);
        SetUnreadMail(data.unread_mail_count);
        // The viewer opens last, after the unread count from this same reply has reached
        // PlayerData and the mailbox.
        LobbyManager.GetInstance().MailViewer_Active(data);
    }

    // Claims the attachments of the open mail; the request carries the mail serial.
    public void Send_GetMailItem(S2C_GetMailDetailInfo mail)
    {
        C2S_GetMailDetailInfo packet = new C2S_GetMailDetailInfo();
        packet.mail_serial_id = mail.mail_serial_id;
        Net.Send<C2S_GetMailDetailInfo>(C2S_Protocol.C2S_GetMailItem, packet);
    }

    public void Process_GetMailItem(S2C_GetMailItem data)
    {
        if (!CheckResult(data.res, "Process_GetMailItem")) return;
        // Rewards and created items are applied before the mailbox popup and the inventory refresh
        // below, so both show the new amounts.
        ApplyRewards(data.reward_info, data.create_item_array);
        SetUnreadMail(data.unread_mail_count);
        // A mail leaves the list only when the server reports it deleted. Otherwise it stays, and
        // only the unread count changes.
        if (data.is_delete)
            RemoveMail(data.mail_serial_id);

        // LobbyWindow can return null when the mailbox is not there. Only the popup is skipped
        // then, and the inventory and lobby are still refreshed.
        UI_Window_MailBox box = LobbyWindow<UI_Window_MailBox>(DefineLobbyUI.LobbyWindowID.MailBox);
        if (box != null)
            box.ActiveRewardPopUp(data);
        LobbyManager.GetInstance().RefreshInventory();
        RefreshLobby();
    }

    public void Send_GetAllMailItem()
    {
        Net.Send(C2S_Protocol.C2S_GetAllMailItem);
    }

    public void Process_GetAllMailItem(S2C_GetAllMailItem data)
    {
        if (!CheckResult(data.res, "Process_GetAllMailItem")) return;
        // This counts reward entries, not mails. Two mails with 3 and 1 entries give 4, and a mail
        // whose reward list is null adds nothing.
        int received = 0;
        if (data.mail_attach_info_list != null)
        {
            List<AcqInfo> acq = new List<AcqInfo>();
            for (int i = 0; i < data.mail_attach_info_list.Count; i++)
            {
                List<TotalRewardInfo> rewards = data.mail_attach_info_list[i].reward_info;
                if (rewards == null) continue;
                for (int r = 0; r < rewards.Count; r++)
                    ApplyReward(rewards[r], acq);
                received += rewards.Count;
            }
        }
        // Created items are applied once for the whole batch, after every mail's rewards.
        ApplyItems(data.create_item_array);
        SetUnreadMail(data.unread_mail_count);

        // The claimed mails are gone: the box reloads its newest page.
        PlayerData.gPlayerData.ClearAllPageMails();
        // The total is zeroed here without a server figure. The mailbox is given the received
        // count instead.
        PlayerData.gPlayerData.total_mail_count = 0;
        LobbyManager.GetInstance().MailBox_ProcessGetAllMailItem(received);
        UI_Window_MailBox box = LobbyWindow<UI_Window_MailBox>(DefineLobbyUI.LobbyWindowID.MailBox);
        if (box != null)
            box.ActiveRewardPopUp(data);
        LobbyManager.GetInstance().RefreshInventory();
        RefreshLobby();
    }

    public void Send_DeleteMailItem(long mailSerialID)
    {
        C2S_DeleteMail packet = new C2S_DeleteMail();
        packet.mail_serial_id = mailSerialID;
        Net.Send<C2S_DeleteMail>(C2S_Protocol.C2S_DeleteMail, packet);
    }

    public void Process_DeleteMailItem(S2C_DeleteMail data)
    {
        if (!CheckResult(data.res, "Process_DeleteMailItem")) return;
        RemoveMail(data.mail_serial_id);
    }

    public void Process_NotifyNewMail(S2C_NotifyNewMail data)
    {
        // The notice carries no result code, so the count is applied as sent. A count of 0 still
        // updates PlayerData and clears HasNewMail, but it skips MailBox_NewMail.
        SetUnreadMail(data.unread_mail_count);
        if (data.unread_mail_count > 0)
            LobbyManager.GetInstance().MailBox_NewMail();
        RefreshLobby();
    }

    static void SetUnreadMail(int unread)
    {
        PlayerData.gPlayerData.unread_mail_count = unread;
        // HasNewMail is always derived from the same count, so the two cannot disagree. For
        // example, unread 3 gives true and unread 0 gives false.
        PlayerData.gPlayerData.HasNewMail = unread > 0;
        // PlayerData is updated even when no LobbyManager exists; only the mailbox update waits
        // for one.
        if (LobbyManager.IsValid())
            LobbyManager.GetInstance().MailBox_SetUnreadMailCount(unread);
    }

    static void RemoveMail(long mailSerialID)
    {
        // PlayerData is updated first, so the total sent to the mailbox two lines down is whatever
        // DeleteMail left in total_mail_count.
        PlayerData.gPlayerData.DeleteMail(mailSerialID);
        LobbyManager.GetInstance().MailBox_DeleteMail(mailSerialID);
        LobbyManager.GetInstance().MailBox_SetTotalMailCount(PlayerData.gPlayerData.total_mail_count);
    }

    //-------------------------------------------------------------------------
    // Friends
    //-------------------------------------------------------------------------
    static UI_Window_Friend FriendWindow()
    {
        // Returns null when the friend window is not there; every caller checks for this.
        return LobbyWindow<UI_Window_Friend>(DefineLobbyUI.LobbyWindowID.Friend);
    }

    static void RebuildFriendCells(UI_Window_Friend.KIND_INDEX kind)
    {
        UI_Window_Friend wnd = FriendWindow();
        // Without a window nothing is drawn, but the caller's change to PlayerData stays.
        if (wnd == null) return;
        PlayerData pd = PlayerData.gPlayerData;
        // Create_Cell reads the dictionary of its kind, which must exist.
        if ((kind == UI_Window_Friend.KIND_INDEX._GAME_FRIENDS && pd.dic_FriendInfos == null) ||
            (kind == UI_Window_Friend.KIND_INDEX._INVITE_FRIENDS && pd.dic_FriendInfos_Invite == null) ||
            (kind == UI_Window_Friend.KIND_INDEX._RECOMMEND_FRIENDS && pd.dic_FriendInfos_Recommend == null))
            return;
        // A kind that none of the three checks names goes straight to Create_Cell.
        wnd.Create_Cell(kind);
    }

    public void Send_LoadFriendList()
    {
        Net.Send(C2S_Protocol.C2S_LoadFriendList);
    }

    public void Process_LoadFriendList(S2C_LoadFriendList data)
    {
        // The wait indicator is hidden first, so it closes even for an empty list. This reply has
        // no result check.
        HideWait();
        Dictionary<long, FriendInfo> friends = new Dictionary<long, FriendInfo>();
        if (data.friend_info_list != null)
        {
            for (int i = 0; i < data.friend_info_list.Count; i++)
                friends[data.friend_info_list[i].friend_id] = new FriendInfo(data.friend_info_list[i]);
        }
        // The whole dictionary is replaced, so a friend missing from the reply disappears locally.
        PlayerData.gPlayerData.dic_FriendInfos = friends;
        RebuildFriendCells(UI_Window_Friend.KIND_INDEX._GAME_FRIENDS);

        // The challenge windows rank the player among friends on their friend tab.
        UI_Window_ChallengePVPMain pvp = LobbyWindow<UI_Window_ChallengePVPMain>(DefineLobbyUI.LobbyWindowID.ChallengePVP);
        // Only windows that are open are told, and each is checked separately because any of the
        // three may be absent.
        if (pvp != null && pvp.IsOpen()) pvp.ReceiveFriendList();
        UI_Window_ChallengeIfCMain ifc = LobbyWindow<UI_Window_ChallengeIfCMain>(DefineLobbyUI.LobbyWindowID.ChallengeIfC);
        if (ifc != null && ifc.IsOpen()) ifc.ReceiveFriendList();
        UI_Window_ChallengeRaidMain raid = LobbyWindow<UI_Window_ChallengeRaidMain>(DefineLobbyUI.LobbyWindowID.ChallengeRaid);
        if (raid != null && raid.IsOpen()) raid.ReceiveFriendList();
    }

    public void Send_LoadFriendInviteList()
    {
        Net.Send(C2S_Protocol.C2S_LoadFriendInviteList);
    }

    static Dictionary<long, FriendInfo> TinyFriends(List<PktTinyFriendInfo> list)
    {
        Dictionary<long, FriendInfo> friends = new Dictionary<long, FriendInfo>();
        if (list != null)
        {
            for (int i = 0; i < list.Count; i++)
                friends[list[i].player_id] = new FriendInfo(list[i]);
        }
        return friends;
    }

    public void Process_LoadFriendInviteList(S2C_LoadFriendInviteList data)
    {
        PlayerData.gPlayerData.dic_FriendInfos_Invite = TinyFriends(data.friend_info);
        RebuildFriendCells(UI_Window_Friend.KIND_INDEX._INVITE_FRIENDS);
    }

    public void Send_LoadRecommandFriendList()
    {
        Net.Send(C2S_Protocol.C2S_LoadRecommandFriendList);
    }

    public void Process_LoadRecommandFriendList(S2C_LoadRecommandFriendList data)
    {
        PlayerData.gPlayerData.dic_FriendInfos_Recommend = TinyFriends(data.friend_info);
        RebuildFriendCells(UI_Window_Friend.KIND_INDEX._RECOMMEND_FRIENDS);
    }

    // The name was already put in the local today-invited list by the caller.
    public void Send_InviteFriend(long playerID, string playerName)
    {
        C2S_InviteFriend packet = new C2S_InviteFriend();
        packet.player_id = playerID;
        Net.Send<C2S_InviteFriend>(C2S_Protocol.C2S_InviteFriend, packet);
    }

    public void Process_InviteFriend(S2C_InviteFriend data)
    {
        if (!CheckResult(data.res, "Process_InviteFriend")) return;
        PlayerData pd = PlayerData.gPlayerData;
        // The server's count replaces the local one, not an increment.
        pd.cnt_Today_InvateFriends = data.friend_apply_count;
        // Remove returns false when the player was not recommended, so the redraw happens only
        // when the list really changed.
        if (pd.dic_FriendInfos_Recommend != null && pd.dic_FriendInfos_Recommend.Remove(data.player_id))
            RebuildFriendCells(UI_Window_Friend.KIND_INDEX._RECOMMEND_FRIENDS);
    }

    public void Send_ReplyFriendInvite(ulong playerID, bool accept)
    {
        C2S_ReplyFriendInvite packet = new C2S_ReplyFriendInvite();
        // The ulong ID is cast unchecked to the packet's long.
        packet.player_id = (long)playerID;
        packet.invite_type = accept ? FriendInviteType.eFriendInviteType_Accept : FriendInviteType.eFriendInviteType_Refuse;
        Net.Send<C2S_ReplyFriendInvite>(C2S_Protocol.C2S_ReplyFriendInvite, packet);
    }

    public void Process_ReplyFriendInvite(S2C_ReplyFriendInvite data)
    {
        if (!CheckResult(data.res, "Process_ReplyFriendInvite")) return;
        PlayerData pd = PlayerData.gPlayerData;
        if (pd.dic_FriendInfos_Invite != null)
            pd.dic_FriendInfos_Invite.Remove(data.player_id);
        if (data.invite_type == FriendInviteType.eFriendInviteType_Accept && data.friend_info != null)
        {
            // The dictionary is created on demand, so an acceptance that arrives before the friend
            // list loads still records the friend.
            if (pd.dic_FriendInfos == null)
                pd.dic_FriendInfos = new Dictionary<long, FriendInfo>();
            pd.dic_FriendInfos[data.friend_info.friend_id] = new FriendInfo(data.friend_info);
        }
        // Both tabs are redrawn because an accepted invite leaves one list and joins the other.
        RebuildFriendCells(UI_Window_Friend.KIND_INDEX._INVITE_FRIENDS);
        RebuildFriendCells(UI_Window_Friend.KIND_INDEX._GAME_FRIENDS);
    }

    public void Send_DeleteFriend(long friendID)
    {
        C2S_DeleteFriend packet = new C2S_DeleteFriend();
        packet.friend_id = friendID;
        Net.Send<C2S_DeleteFriend>(C2S_Protocol.C2S_DeleteFriend, packet);
    }

    public void Process_DeleteFriend(S2C_DeleteFriend data)
    {
        if (!CheckResult(data.res, "Process_DeleteFriend")) return;
        PlayerData pd = PlayerData.gPlayerData;
        // The daily delete count is the server's figure, replacing the local one.
        pd.cnt_Today_DeleteFriends = data.friend_delete_count;
        if (pd.dic_FriendInfos != null)
            pd.dic_FriendInfos.Remove(data.friend_id);
        RebuildFriendCells(UI_Window_Friend.KIND_INDEX._GAME_FRIENDS);
    }

    public void Send_SendFriendGift(long friendID)
    {
        C2S_SendFriendGift packet = new C2S_SendFriendGift();
        packet.friend_id = friendID;
        Net.Send<C2S_SendFriendGift>(C2S_Protocol.C2S_SendFriendGift, packet);
    }

    static void SetGiftTime(long friendID, int sendTime)
    {
        Dictionary<long, FriendInfo> friends = PlayerData.gPlayerData.dic_FriendInfos;
        FriendInfo friend;
        // A null dictionary or an unknown friend ID is skipped without error.
        if (friends != null && friends.TryGetValue(friendID, out friend))
            friend.Last_SendGiftTime = sendTime;
    }

    public void Process_SendFriendGift(S2C_SendFriendGift data)
    {
        if (!CheckResult(data.res, "Process_SendFriendGift")) return;
        SetGiftTime(data.friend_id, data.send_time);
        // The friend point balance is overwritten with the server's current value, not added to.
        PlayerData.gPlayerData.SetPlayerCurrency(GDE_PriceType.GDE_PriceType_FriendPoint, data.curr_friend_point);
        RebuildFriendCells(UI_Window_Friend.KIND_INDEX._GAME_FRIENDS);
        RefreshLobby();
    }

    public void Send_SendAllFriendGift()
    {
        Net.Send(C2S_Protocol.C2S_SendFriendGiftAll);
    }

    public void Process_SendAllFriendGift(S2C_SendFriendGiftAll data)
    {
        if (!CheckResult(data.res, "Process_SendAllFriendGift")) return;
        if (data.friend_send_info_list != null)
        {
            for (int i = 0; i < data.friend_send_info_list.Count; i++)
                SetGiftTime(data.friend_send_info_list[i].friend_id, data.friend_send_info_list[i].send_time);
        }
        PlayerData.gPlayerData.SetPlayerCurrency(GDE_PriceType.GDE_PriceType_FriendPoint, data.curr_friend_point);
        RebuildFriendCells(UI_Window_Friend.KIND_INDEX._GAME_FRIENDS);
        RefreshLobby();
    }

    public void Send_SearchFriend(string name)
    {
        C2S_SearchFriend packet = new C2S_SearchFriend();
        packet.target_name = name;
        Net.Send<C2S_SearchFriend>(C2S_Protocol.C2S_SearchFriend, packet);
    }

    // A name that is not found is an empty result, which the search popup shows as a failure.
    public void Process_SearchFriend(S2C_SearchFriend data)
    {
        HideWait();
        List<FriendInfo> found = new List<FriendInfo>();
        // NR_OK with a null target also yields an empty list, which the popup shows as not found.
        if (data.res == NetResult.NR_OK && data.target_info != null)
            found.Add(new FriendInfo(data.target_info));
        else if (data.res != NetResult.NR_OK && data.res != NetResult.NR_NotFoundFriendInfoByName && data.res != NetResult.NR_NotFoundFriendInfoInServer)
        {
            Net.ShowNetError(data.res, "Process_SearchFriend");
            return;
        }
        UI_Window_Friend wnd = FriendWindow();
        if (wnd != null)
            wnd.Open_Wnd_SearchFriendList(found);
    }
}
