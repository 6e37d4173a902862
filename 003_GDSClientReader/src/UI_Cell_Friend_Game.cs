/*
 * A friend-list cell that adds gift and delete actions to the base display. Check_Gift_On compares
 * server time with the friend's last gift time plus 86400 seconds. It then toggles the on and off
 * gift buttons and a remaining-time label. Send_Gift sends only while the on button is active, so
 * Check_Gift_On has to open it first. Del_Friend checks today's delete count against a table limit
 * and then asks for confirmation; OK_DelFriend sends the request.
 */
using UnityEngine;
using System;

public class UI_Cell_Friend_Game : UI_Cell_Friend
{
    [SerializeField]
    private GameObject Btn_Gift_On;
    [SerializeField]
    private GameObject Btn_Gift_Off;
    [SerializeField]
    private UILabel label_Remained;

    public override void SetFriendInfo(NetworkData.FriendInfo _friend)
    {
        base.SetFriendInfo(_friend);
    }

    public void Check_Gift_On()
    {
        if (friendInfo == null)
            return;

        DateTime CurServerTime = PlayerData.gPlayerData.GetServerTime();
        int CurServerTime_UnixTime = UI_Helper.ConvertToUnixTimestamp(CurServerTime);
        // One gift per 24 hours. A last gift at 1000 gives a next time of 87400, and the button
        // opens only once server time is strictly later.
        int NextGiftTime_UnixTime = friendInfo.Last_SendGiftTime + 86400;
        if (CurServerTime_UnixTime > NextGiftTime_UnixTime)
        {
            // send gift on. 
            Btn_Gift_On.SetActive(true);
            Btn_Gift_Off.SetActive(false);
            label_Remained.gameObject.SetActive(false);
        }
        else
        {
            // send gift off. label Remained time. 
            Btn_Gift_On.SetActive(false);
            Btn_Gift_Off.SetActive(true);
            label_Remained.gameObject.SetActive(true);

            // Shown in the largest whole unit: 7300 s left gives 2 hours, 3599 gives 59 minutes,
            // and 45 gives 45 seconds.
            int RemainedTime = NextGiftTime_UnixTime - CurServerTime_UnixTime;
            int Remained_Hour = RemainedTime / 3600;
            if (Remained_Hour > 0)
                label_Remained.text = string.Format(Localization.Get("TIME_HOUR"), Remained_Hour);
            else
            {
                int Remained_Min = RemainedTime / 60;
                if (Remained_Min > 0)
                    label_Remained.text = string.Format(Localization.Get("TIME_MINUTE"), Remained_Min);
                else
                    label_Remained.text = string.Format(Localization.Get("TIME_SECOND"), RemainedTime);
            }
        }
    }

    public void Send_Gift()
    {
        if (friendInfo == null)
            return;

        // The active state of the on button also acts as the cooldown gate.
        if (Btn_Gift_On.activeSelf == false)
            return;

        LobbyManager.GetInstance().GetProtocolHandler().Send_SendFriendGift(friendInfo.FriendID);
    }

    public void Del_Friend()
    {
        if (friendInfo == null)
            return;
        var ConstFriendMaxDelete = GameDB.GetInstance().FindConstance("DailyFriendDelete");
        // At or above the daily limit, only a one-button popup naming the limit is shown and no
        // request is sent.
        if (PlayerData.gPlayerData.cnt_Today_DeleteFriends >= ConstFriendMaxDelete)
        {
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(Localization.Get("FRIEND_DELETE_FAIL"), string.Format(Localization.Get("DESC_DELETE_FRIEND_ERROR"), ConstFriendMaxDelete),
                        UI_Window_PopUp.EPopUpBtn.OneBtn);
            return;
        }
        
        LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(Localization.Get("DELETE_FRIEND"), friendInfo.Name + Localization.Get("DESC_DELETE_FRIEND"),
                                                                UI_Window_PopUp.EPopUpBtn.TwoBtn, OK_DelFriend);
    }
    /// <summary>
    /// Popup callback. It reads the friendInfo that Del_Friend checked before opening the popup.
    /// </summary>
    public void OK_DelFriend()
    {
        LobbyManager.GetInstance().GetProtocolHandler().Send_DeleteFriend(friendInfo.FriendID);
    }
}
