/*
 * Shows one friend entry. SetFriendInfo stores the friend record and fills in the portrait, name,
 * team level, frame and a relative "last connected" label. That label is driven by timeGap, the
 * seconds between server time and the friend's last login. Update then advances timeGap by each
 * whole elapsed second of unscaled time, so the label keeps counting without another server
 * request. Subclasses read the stored friendInfo for their button actions.
 */
using UnityEngine;

public class UI_Cell_Friend : MonoBehaviour 
{
    /// <summary>
    /// Set only by SetFriendInfo and null until then; the subclass actions check or use it.
    /// </summary>
    protected NetworkData.FriendInfo friendInfo;

    [SerializeField]
    protected UITexture char_texture;
    [SerializeField]
    protected UITexture char_edge;
    [SerializeField]
    protected UILabel label_NickName;
    [SerializeField]
    protected UILabel label_LastConnectTime;
    [SerializeField]
    private UILabel friendLv;

    /// <summary>
    /// Seconds since the friend's last login. SetLastConnectionTime seeds it and
    /// Update_LastConnectTime grows it.
    /// </summary>
    private int timeGap;
    /// <summary>
    /// Unscaled seconds gathered since the last whole-second step; it is back below 1 after each
    /// step.
    /// </summary>
    private float timeDelta = 0;

    void Update()
    {
        Update_LastConnectTime();
    }

    /// <summary>
    /// A null record is ignored, so whatever friend was shown before stays on screen.
    /// </summary>
    public virtual void SetFriendInfo(NetworkData.FriendInfo _friend)
    {
        if (_friend == null)
            return;

        // info 정보. 
        friendInfo = _friend;

        // char_texture;
        SetCharIcon(friendInfo.Portrait);
        // label_NickName;
        SetNickName(friendInfo.Name);
        // label_LastConnectTime;
        SetLastConnectionTime(friendInfo.Last_LoginTime);
        //label_FriendLv
        ShowTeamLv(friendInfo.Level);
        // char_edge;
        SetCharEdge(friendInfo.MetaforceLevel);
    }


    protected void SetCharIcon(int portraitID)
    {
        // Zero means no portrait, so the previous texture is kept.
        if (portraitID == 0)
            return;

        GDS_ClientDefine.GDS_MainPortrait data = GameDB.GetInstance().FindMainPortrait(portraitID);
        if (data != null)
            char_texture.mainTexture = MonoSingleton<DataLoadManager>.instance.LoadUITexture(data.ImageName+".png") as Texture;
    }

    protected void SetNickName(string _nickName)
    {
        label_NickName.text = _nickName;
    }

    protected void SetLastConnectionTime(int time)
    {
        // Measured against the server clock, not the device clock: a server time of 1000 and a
        // login time of 880 give 120, which shows as 2 minutes.
        timeGap = PlayerData.gPlayerData.GetServerTime_UnixTimeStamp() - friendInfo.Last_LoginTime;
        label_LastConnectTime.text = ConvertLastLoginTime(timeGap);
    }

    protected void Update_LastConnectTime()
    {
        // Unscaled time keeps the count running even when Time.timeScale is slowed or zero.
        timeDelta += Time.unscaledDeltaTime;
        if (timeDelta < 1f)
            return;

        // Only whole seconds move timeGap. For example, a timeDelta of 1.3 adds 1 and carries 0.3
        // into the next frame.
        timeGap += (int)timeDelta;
        timeDelta -= (int)timeDelta;

        label_LastConnectTime.text = ConvertLastLoginTime(timeGap);
    }

    protected string ConvertLastLoginTime(int timeGap_UnixTime)
    {
        // Chooses the largest unit that is still under its limit. 59 s gives the "now" text, 3600
        // s gives 1 hour, and 90000 s gives 1 day (totHours is 25). Negative gaps also fall into
        // "now".
        int totSecond = timeGap_UnixTime;
        int totMinute = totSecond / 60;
        int totHours = totMinute / 60;
        int totDays = totHours / 24;

        if (totSecond < 60)
            return string.Format(Localization.Get("LAST_PLAY_TIME_NOW"));

        if (totMinute < 60)
            return string.Format(Localization.Get("LAST_PLAY_TIME_MINUTE"), totMinute);

        if (totHours < 24)
            return string.Format(Localization.Get("LAST_PLAY_TIME_HOUR"), totHours);

        return string.Format(Localization.Get("LAST_PLAY_TIME_DAY"), totDays);
    }

    public void Show_InfoDetail()
    {
        LobbyManager.GetInstance().GetProtocolHandler().ReqFriendDetailINfo(friendInfo);               
    }

    public void ShowTeamLv(int FriendLv)
    {
        // Only this label is null-checked, so an unassigned level label is simply skipped.
        if (friendLv != null)
            friendLv.text = string.Format(Localization.Get("TEAM_LV"), FriendLv);       
    }


    protected void SetCharEdge(int metaLevel)
    {
        // The frame object is switched on in every call, then given the bundle texture chosen for
        // the metaforce level.
        char_edge.gameObject.SetActive(true);
        char_edge.mainTexture = MonoSingleton<UI_Manager>.instance.BundleDataManager.GetBundleUITexture(UI_Helper.GetMetaFrame(metaLevel));
    }


}
