/*
 * One day's cell on a daily login reward board. SetData stores the day id and its database row,
 * then fills the icon, count label and day label. SetRewardState switches between the today,
 * received and not-received visuals. Day ids carry a per-login-type offset of 100 or 200, which is
 * removed both for the label and for the id sent to the server. PlayReceiveToday plays two
 * one-shot animations, and Update tracks their progress through _bPlay.
 */
using UnityEngine;

public class UI_DailyRewardSlot : MonoBehaviour
{
    public UI_ItemIcon itemIcon;
    public GameObject ReceiveRewardCheck;
    public GameObject TodayDailyRewardBorder;
    public GameObject AlreadyRecive;
    public UILabel label_DailyID;
    public UILabel label_StackCount;

    /// <summary>
    /// Raw id that still includes the login-type offset; CheckLoginType gives that offset.
    /// </summary>
    int daily_id = 0;
    GDS_ClientDefine.GDS_DailyLogin daily_login_db = null;
    /// <summary>
    /// Kept apart from the visuals so that StopAnimation can reapply it.
    /// </summary>
    EDailyRewardSlotState reward_state;

    
    [SerializeField] Animation _anim_Arrow = null;
    [SerializeField] Animation _anim_Around = null;
    bool _bPlay = false;

    void Start()
    {
        StopAnimation();
    }

    void Update()
    {
        UpdateAnimation();
    }

    public int GetDailyID()
    {
        // For example, daily id 105 with login type 2 gives 5.
        return daily_id - CheckLoginType(PlayerData.gPlayerData.PlayerInfo.DailyLoginType);
    }

    public void SetData(int dailyID,GDS_ClientDefine.GDS_DailyLogin data)
    {
        // Stopping first also reapplies the visuals for whatever reward_state is currently stored.
        StopAnimation();

        daily_id = dailyID;
        daily_login_db = data;

        UpdateIcon();
        UpdateStackCount();
        UpdateSetDay(dailyID);
    }

    private void UpdateSetDay(int DailyID)
    {
        if (null != label_DailyID)
        {
            label_DailyID.text = (DailyID - CheckLoginType(PlayerData.gPlayerData.PlayerInfo.DailyLoginType)).ToString();
        }
    }

    /// <summary>
    /// Stores the state without changing any visuals, unlike SetRewardState. The stored state still
    /// decides OnNotifyEventReceiveReward and what the next StopAnimation shows.
    /// </summary>
    public void SetState(EDailyRewardSlotState type)
    {
        reward_state = type;
    }

    public void SetRewardState(EDailyRewardSlotState type)
    {
        reward_state = type;

        switch (reward_state)
        {
            case EDailyRewardSlotState.Today:
                SetRewardCheckIcon(false);
                SetTodayRewardBorder(true);
                break;
            // Receive shows the already-received marker but does not change the check icon.
            case EDailyRewardSlotState.Receive:
                SetTodayRewardBorder(false);
                SetReceiveRewardIcon();
                break;
            case EDailyRewardSlotState.NotReceive:
                SetRewardCheckIcon(false);
                SetTodayRewardBorder(false);
                break;
        }
    }

    public void SetRewardCheckIcon(bool bRecieveReward)
    {
        if (null == ReceiveRewardCheck)
        {
            return;
        }
        ReceiveRewardCheck.gameObject.SetActive(bRecieveReward);
    }

    void SetReceiveRewardIcon()
    {
        AlreadyRecive.SetActive(true);
    }

    public void SetTodayRewardBorder(bool bTodayReward)
    {
        if (null == TodayDailyRewardBorder)
        {
            return;
        }
        TodayDailyRewardBorder.gameObject.SetActive(bTodayReward);
    }

    public void ClearData()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// daily_login_db must be set by SetData first. SubType is cast or passed on to the icon setter
    /// that matches RewardType; a reward type not listed leaves the icon unchanged.
    /// </summary>
    void UpdateIcon()
    {
		if(null == itemIcon)
		{
			return;
		}

        switch (daily_login_db.RewardType)
        {
            case GDE_RewardType.GDE_RewardType_Curruncy:
                UpdateIcon_PriceType((GDE_PriceType)daily_login_db.SubType);
                break;
            case GDE_RewardType.GDE_RewardType_Item:
                itemIcon.SetItemIcon(daily_login_db.SubType);
                break;
            case GDE_RewardType.GDE_RewardType_Gacha:
                itemIcon.SetGachaIcon(daily_login_db.SubType);
                break;
            case GDE_RewardType.GDE_RewardType_Battery:
                itemIcon.SetBatteryIcon((GDE_BatteryType)daily_login_db.SubType);
                break;
        }
    }

    void UpdateIcon_PriceType(GDE_PriceType eType)
    {
        itemIcon.SetCurrencyIcon(eType);
    }

    void UpdateStackCount()
    {
        if (null == label_StackCount)
        {
            return;
        }

        switch (daily_login_db.RewardType)
        {
            case GDE_RewardType.GDE_RewardType_Curruncy:
            case GDE_RewardType.GDE_RewardType_Battery:
                label_StackCount.gameObject.SetActive(true);
                label_StackCount.text = daily_login_db.Count.ToString();
                break;
            case GDE_RewardType.GDE_RewardType_Item:
                // Item counts appear only from 2 upward, so a single item shows no number. Gacha
                // rewards never show a number.
                if (daily_login_db.Count >= 2)
                {
                    label_StackCount.gameObject.SetActive(true);
                    label_StackCount.text = daily_login_db.Count.ToString();
                }
                else
                {
                    label_StackCount.gameObject.SetActive(false);
                }

                break;
            case GDE_RewardType.GDE_RewardType_Gacha:
                label_StackCount.gameObject.SetActive(false);
                break;
        }
    }

    /// <summary>
    /// Only today's cell sends a claim, and only while the player's today reward is not yet marked
    /// as received.
    /// </summary>
    public void OnNotifyEventReceiveReward()
    {
        if (reward_state != EDailyRewardSlotState.Today)
        {
            return;
        }

        if (PlayerData.gPlayerData.PlayerInfo.DailyRewardReceive == true)
            return;

		
        LobbyManager.GetInstance().GetProtocolHandler().Send_DailyLoginReward(GetDailyID());
    }
    
    /// <summary>
    /// Login type 2 maps to 100, type 3 to 200, and type 1 or any other value to 0.
    /// </summary>
    int CheckLoginType(int loginType)
    {
        int iReturn = 0;
        switch (loginType)
        {
            case 2:
                iReturn = 100;
                break;
            case 1:
            default:
                iReturn = 0;
                break;
            case 3:
                iReturn = 200;
                break;
        }

        return iReturn;
    }

    public void PlayReceiveToday()
    {
        SetRewardCheckIcon(true);
        PlayReceiveAnimation();
        SetTodayRewardBorder(false);

    }

    /// <summary>
    /// Both clips play once. _bPlay stays true until UpdateAnimation sees that both have stopped.
    /// </summary>
    void PlayReceiveAnimation()
    {
        _anim_Around["ItemEquipON"].wrapMode = WrapMode.Once;
        _anim_Around.Play("ItemEquipON");

        _anim_Arrow["ItemArrowFocus"].wrapMode = WrapMode.Once;
        _anim_Arrow.Play("ItemArrowFocus");

        _bPlay = true;
    }

    void UpdateAnimation()
    {
        if( _bPlay == true )
        {
            if( _anim_Around.isPlaying == false && _anim_Arrow.isPlaying == false )
            {
                _bPlay = false;
            }
        }
    }

    public void StopAnimation()
    {
        // Does nothing unless both animations are assigned. Otherwise it stops them, hides the
        // check icon and reapplies the stored state.
        if( _anim_Around != null && _anim_Arrow != null  )
        {
            _anim_Around.Stop();
            _anim_Arrow.Stop();
            _bPlay = false;

            SetRewardCheckIcon(false);
            SetRewardState(reward_state);
        }
    }

    public bool GetAnimationState()
    {
        return _bPlay;
    }
}
