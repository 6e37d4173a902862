/*
 * Runs the small pop-up that opens over a chat sender's name. UI_Window_Chat activates it and
 * calls SetData with a position, account and shard IDs and a name. From then on a 2-second
 * countdown in Update hides it, unless a button closes it sooner. Its two buttons either request
 * that player's profile or send a friend invite once the friend-list and daily-invite limits are
 * checked.
 */
using UnityEngine;

public class UI_Chat_PlayerInfo : MonoBehaviour 
{
    [SerializeField]
    private GameObject InfoCell;

    private long accountID;
    private int shardID;
    private string chatPlayerName;
    /// <summary>
    /// Seconds left before auto-hide. It resets to 2 only when the tip closes, so calling SetData
    /// on a tip that is already open keeps the running time.
    /// </summary>
    private float _remainWindow = 2f;
    private bool isOpen = false;

    private Vector3 screenPos;
	
    void Update()
    {
        UpdatePlayerInfoTip();
    }

    public void SetData(Vector3 _localPos, long _accountID, int _shardID, string netPlayerName)
    {
        accountID = _accountID;
        shardID = _shardID;
        screenPos = _localPos;
        chatPlayerName = netPlayerName;
        SetInfoPosition();
        isOpen = true;
    }

    private void UpdatePlayerInfoTip()
    {
        if(isOpen)
        {
            _remainWindow -= Time.deltaTime;
            if (_remainWindow < 0f)
            {
                gameObject.SetActive(false);
                isOpen = false;
                _remainWindow = 2f;
            }
        }
    }

    public void OnClickPlayerInfo() 
    {
        // The name goes into shared PlayerData, because only the account and shard IDs are sent
        // with the request.
        PlayerData.gPlayerData.NetPlayerName = chatPlayerName;
        LobbyManager.GetInstance().GetProtocolHandler().ReqChatPlayerInfo(accountID, shardID);
        CloseInfoTip();
    }

    public void OnClickAddFriend() 
    {
        int friendCnt = GameDB.GetInstance().FindConstance("MaxFriendCount");
        // A null friend dictionary skips this limit. The check uses >=, so with MaxFriendCount at
        // 50 the 50th friend already blocks inviting.
        if (PlayerData.gPlayerData.dic_FriendInfos != null && PlayerData.gPlayerData.dic_FriendInfos.Count >= friendCnt) 
        {
            BtnEffSound(AudioClipManager.eEffectAudioClip.Warning_clip);
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(Localization.Get("FRIEND_INVITE_FAIL"), Localization.Get("DESC_FRIEND_LIST_FULL"),
                                                                    UI_Window_PopUp.EPopUpBtn.OneBtn);
            return;
        }

        int dailyinvite = GameDB.GetInstance().FindConstance("DailyFriendInviteSend");
        // Daily cap: with DailyFriendInviteSend at 10, invites are refused once 10 have been
        // counted today.
        if (PlayerData.gPlayerData.cnt_Today_InvateFriends >= dailyinvite)
        {
            BtnEffSound(AudioClipManager.eEffectAudioClip.Warning_clip);
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(Localization.Get("FRIEND_INVITE_FAIL"), 
                string.Format(Localization.Get("DESC_INVITE_ERROR_MY"), dailyinvite),
                                                                    UI_Window_PopUp.EPopUpBtn.OneBtn);
            return;
        }
        OK_Invite(chatPlayerName);
        CloseInfoTip(); 
    }

    #region Private Function

    private void SetInfoPosition() 
    {
        InfoCell.transform.localPosition = screenPos;
    }

    private void CloseInfoTip()
    {
        gameObject.SetActive(false);
        isOpen = false;
        _remainWindow = 2f;
    }
    #endregion
    #region Invite

    private void BtnEffSound(AudioClipManager.eEffectAudioClip _clip)
    {
        if (MonoSingleton<AudioClipManager>.instance != null)
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
    }

    private void OK_Invite(string netPlayerName)
    {
        BtnEffSound(AudioClipManager.eEffectAudioClip.Normal_clip);
        // The invite is sent only if AddTempFriendName returns true; otherwise only the click
        // sound plays, and the tip still closes.
        if (PlayerData.gPlayerData.AddTempFriendName(netPlayerName) == true)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Send_InviteFriend(accountID, netPlayerName);
        }
    }
    #endregion
}
