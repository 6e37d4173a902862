/*
 * A cell for a recommended or searched player that sends friend invites. Invite_Friend checks the
 * friend-list size and today's invite count against table constants. When a limit is reached, it
 * plays a warning sound and shows a one-button popup. Otherwise it plays the normal sound and asks
 * for confirmation, and the OK callback records the name before sending the invite.
 */
using UnityEngine;

public class UI_Cell_Friend_Recommend : UI_Cell_Friend
{
    public void Invite_Friend()
    {
        var friendMax = GameDB.GetInstance().FindConstance("MaxFriendCount");
        if (PlayerData.gPlayerData.dic_FriendInfos.Count >= friendMax)
        {
            BtnEffSound(AudioClipManager.eEffectAudioClip.Warning_clip);
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(Localization.Get("FRIEND_INVITE_FAIL"), Localization.Get("DESC_FRIEND_LIST_FULL"),
                        UI_Window_PopUp.EPopUpBtn.OneBtn);
            return;
        }

        var inviteFriendMax = GameDB.GetInstance().FindConstance("DailyFriendInviteSend");
        // Blocks once today's count reaches the constant; for example, with a limit of 10 and 10
        // already counted, no confirmation is offered.
        if (PlayerData.gPlayerData.cnt_Today_InvateFriends >= inviteFriendMax)
        {
            BtnEffSound(AudioClipManager.eEffectAudioClip.Warning_clip);
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(Localization.Get("FRIEND_INVITE_FAIL"), string.Format(Localization.Get("DESC_INVITE_ERROR_MY"), inviteFriendMax),
                        UI_Window_PopUp.EPopUpBtn.OneBtn);
            return;
        }

        //Invite canidate
        BtnEffSound(AudioClipManager.eEffectAudioClip.Normal_clip);
        LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(Localization.Get("POP_INVITE_FRIEND"), friendInfo.Name + Localization.Get("DESC_INVITE_FRIEND"),
                                                                UI_Window_PopUp.EPopUpBtn.TwoBtn, OK_Invite);
    }

    private void OK_Invite()
    {
        BtnEffSound(AudioClipManager.eEffectAudioClip.Normal_clip);
        // The invite goes out only when AddTempFriendName returns true for this name.
        if (PlayerData.gPlayerData.AddTempFriendName(friendInfo.Name))
        {
            LobbyManager.GetInstance().GetProtocolHandler().Send_InviteFriend(friendInfo.FriendID, friendInfo.Name);
        }
    }

    private void BtnEffSound(AudioClipManager.eEffectAudioClip _clip)
    {
        // The sound is skipped when no AudioClipManager instance exists.
        if (MonoSingleton<AudioClipManager>.instance != null)
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
    }
}
