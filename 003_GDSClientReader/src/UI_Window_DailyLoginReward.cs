/*
 * Shows the daily login reward slots for the player's login type and gives each slot a state from
 * the login day count and whether today's reward has been taken. When today's reward is still
 * unclaimed, opening the window sends the claim request. The server result reaches
 * UpdateTodayReward, which plays the slot's receive animation. Update waits for that animation to
 * finish and then opens the item acquisition window once, with the received items.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_Window_DailyLoginReward : UI_WindowLobbyBase
{
    public UIGrid grid_RewardSlot;
    [SerializeField]
    public GameObject btnReward;
    private List<Transform> slotList;
    private bool updateRewardSlots = false;
    private bool _isEnable = false;
    private int _nowPlayerType;
    /// <summary>
    /// Set when reward results arrive and cleared by CheckUpdateReward, so the acquisition window
    /// opens only once for each result.
    /// </summary>
    private bool _receiveProtocol = false;
    private GDE_RewardType dailyReward_type;
    private UI_DailyRewardSlot _slot;
    private List<UI_Window_ItemAcquisition.AcquisitionInfo> _acqList;

    private bool isEnable = false;
    private int _dailyLoginCount = 0;

    void Awake()
    {
        SetWindowID( DefineLobbyUI.LobbyWindowID.DailyLoginReward );

        // Slots are cached in Awake because OnEnable, which stops their animations, runs before
        // Start.
        slotList = grid_RewardSlot.GetChildList();
    }

    void Start()
    {
        InitWindowBase();
 
        if (PlayerData.gPlayerData != null && PlayerData.gPlayerData.PlayerInfo != null)
        {
            _nowPlayerType = PlayerData.gPlayerData.PlayerInfo.DailyLoginType;
            _dailyLoginCount = PlayerData.gPlayerData.PlayerInfo.DailyLoginCount;
        }

        RefreshRewardSlots();

        CheckReceiveReward();

        // In Unity, OnEnable runs before Start on the first enable, and this flag keeps the claim
        // check in OnEnable for later re-enables only.
        isEnable = true;
    }
    void OnEnable()
    {
        StopAnimation();
        if (isEnable)
            CheckReceiveReward();
    }
    /// <summary>
    /// Each slot receives the DB row for its day plus the login type offset. Example: the third
    /// slot of a Return player uses loginID 3 + 200 = 203, while its state is still taken from day
    /// 3. A slot whose ID is missing from the data is left as it was.
    /// </summary>
    void RefreshRewardSlots()
    {
        if (slotList == null)
            return;

        Dictionary<int, GDS_ClientDefine.GDS_DailyLogin> data = GameDB.GetInstance().GetFindDailyLoginInfo((GDE_DailyLogin)_nowPlayerType);
        if (data != null)
        {
            for (int i = 0; i < slotList.Count; i++)
            {
                UI_DailyRewardSlot slot = slotList[i].GetComponent<UI_DailyRewardSlot>();
                if (null == slot)
                    continue;

                int loginID = (i + 1);
                int locID = (i + 1);

                loginID += CheckLoginType(_nowPlayerType);

                GDS_ClientDefine.GDS_DailyLogin dbData = null;
                if (data.ContainsKey(loginID))
                {
                    dbData = data[loginID];
                    if (dbData != null)
                    {
                        EDailyRewardSlotState state = GetRewardState(locID);
                        slot.SetData(loginID, dbData);
                        slot.SetRewardState(state);
                    }
                    else
                    {
                        slot.ClearData();
                    }
                }
            }
        }
    }
    void Update()
    {
        if (CheckUpdateReward())
        {
            UI_Window_ItemAcquisition acqWindow = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.ItemAcquisition) as UI_Window_ItemAcquisition;
            acqWindow.SetAcquisitionInfo(Localization.Get("TITLE_RECEIVE_DAILYREWARD"), null,
                                        Localization.Get("RECEIVE_DAILYREWARD"), null,
                                        _acqList, -1, false, null, GDE_RewardType.GDE_RewardType_None, GDE_ShopCategory.GDE_ShopCategory_None, false);
            return;
        }
    }
    /// <summary>
    /// Returns true once, when a reward result is pending and the chosen slot's animation has
    /// stopped playing.
    /// </summary>
    bool CheckUpdateReward()
    {
        if (_receiveProtocol && _slot != null && !_slot.GetAnimationState())
        {
            _receiveProtocol = false;

            return true;
        }

        return false;
    }
    /// <summary>
    /// A null list is ignored. The slot is looked up by a daily ID equal to _dailyLoginCount, and
    /// its state is set again from the current received flag.
    /// </summary>
    public void UpdateTodayReward(List<UI_Window_ItemAcquisition.AcquisitionInfo> acqInfos)
    {
        if (acqInfos != null)
        {
            _receiveProtocol = true;

            UI_DailyRewardSlot slot = GetRewardSlotByDailyID(_dailyLoginCount);
            _slot = slot;
            _acqList = acqInfos;
            _slot.PlayReceiveToday();

            EDailyRewardSlotState state = GetRewardState(_dailyLoginCount);
            slot.SetState(state);

            PlaySoundByRewardType(dailyReward_type);
            CheckReceiveReward();
        }
    }
    public void UpdateTodayRewardSlot()
    {
        UI_DailyRewardSlot slot = GetRewardSlotByDailyID(_dailyLoginCount);
        if (slot == null)
            return;
        slot.PlayReceiveToday();

        EDailyRewardSlotState state = GetRewardState(_dailyLoginCount);
        slot.SetState(state);

        PlaySoundByRewardType(dailyReward_type);
        CheckReceiveReward();
    }
    /// <summary>
    /// Example with _dailyLoginCount 3: days 1 and 2 are Receive; day 3 is Receive if today's
    /// reward is taken and Today otherwise; day 4 and later are NotReceive.
    /// </summary>
    public EDailyRewardSlotState GetRewardState(int daily_id) //Just to UI
    {
        if (PlayerData.gPlayerData == null)
            return EDailyRewardSlotState.None;

        if (daily_id < _dailyLoginCount)
        {
            return EDailyRewardSlotState.Receive;
        }

        if(daily_id == _dailyLoginCount)
        {
            if (PlayerData.gPlayerData.PlayerInfo.DailyRewardReceive)
            {
                return EDailyRewardSlotState.Receive;
            }
            return EDailyRewardSlotState.Today;
        }
        
        return EDailyRewardSlotState.NotReceive;
    }

    public UI_DailyRewardSlot GetRewardSlotByDailyID(int daily_id)
    {
        if (slotList == null)
            return null;

        for(int i = 0; i < slotList.Count; i++)
        {
            UI_DailyRewardSlot slot = slotList[i].GetComponent<UI_DailyRewardSlot>();
            if (null == slot)
                continue;

            if(slot.GetDailyID() == daily_id)
            {
                return slot;
            }
            
        }

        return null;
    }

    //현재 받은 보상 확인
    public void OnNotifyEventReceiveReward()
    {
        //받았으면 갱신 못함        
        if(!PlayerData.gPlayerData.PlayerInfo.DailyRewardReceive)
        {
            // The DB lookup uses the offset ID, but the request sends only the plain day count.
            int daily_id = _dailyLoginCount + CheckLoginType(_nowPlayerType);

            GDS_ClientDefine.GDS_DailyLogin dbData = GameDB.GetInstance().Find_DailyLoginInfo(daily_id);
            if(dbData != null)
            {
                //받아보려는 보상이 아이템, 가챠권 의 경우 받기전에 인벤남은 ㅇ공간 확인 후 보내기
                switch(dbData.RewardType)
                {
                    // Item and gacha rewards are requested only if the inventory passes the
                    // overflow check; otherwise the method returns and no request is sent.
                    case GDE_RewardType.GDE_RewardType_Item:
                    case GDE_RewardType.GDE_RewardType_Gacha:
                        if (!PlayerData.gPlayerData.Inven_CheckOverflowInvenCount(
                                    _activeWarnningPopup: false,
                                    AddCount: 0))
                            return;

                        LobbyManager.GetInstance().GetProtocolHandler().Send_DailyLoginReward(_dailyLoginCount );
                        break;
                    default:
                        LobbyManager.GetInstance().GetProtocolHandler().Send_DailyLoginReward(_dailyLoginCount);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Offset added to a day number to reach the DB row for each login type: New adds 100, Return
    /// adds 200, and Normal and unknown types add 0.
    /// </summary>
    int CheckLoginType(int loginType)
    {
        int login_value = 0;
        switch (loginType)
        {
            case (int)(GDE_DailyLogin.GDE_DailyLogin_New):
                login_value = 100;
                break;
            case (int)(GDE_DailyLogin.GDE_DailyLogin_Normal):
                login_value = 0;
                break;
            case (int)(GDE_DailyLogin.GDE_DailyLogin_Return):
                login_value = 200;
                break;
            default:
                break;
        }

        return login_value;
    }

    void CheckReceiveReward()
    {
        bool getReceiveReward = PlayerData.gPlayerData.PlayerInfo.DailyRewardReceive;
        if (!getReceiveReward)
        {
            OnNotifyEventReceiveReward();//받았는지 검사
        }
    }

    /// <summary>
    /// Sets the type used later to pick the claim sound.
    /// </summary>
    public void setRewardType(GDE_RewardType _type)
    {
        dailyReward_type = _type;
    }


    /// <summary>
    /// Stops every slot's animation, so a window that is opened again starts without motion.
    /// </summary>
    void StopAnimation()
    {
        for(int i = 0; i < slotList.Count; i++)
        {
            slotList[i].GetComponent<UI_DailyRewardSlot>().StopAnimation();
        }
    }
    /// <summary>
    /// Currency and battery rewards share the coin sound; reward types not listed here play no
    /// sound.
    /// </summary>
    void PlaySoundByRewardType(GDE_RewardType rewardType)
    {
        switch (rewardType)
        {
            case GDE_RewardType.GDE_RewardType_Curruncy:
            case GDE_RewardType.GDE_RewardType_Battery:
                PlayButtonSound(AudioClipManager.eEffectAudioClip.Coin_clip);
                break;

            case GDE_RewardType.GDE_RewardType_Item:
                PlayButtonSound(AudioClipManager.eEffectAudioClip.AddItem_clip);
                break;

            case GDE_RewardType.GDE_RewardType_Gacha:
                PlayButtonSound(AudioClipManager.eEffectAudioClip.Normal_clip);
                break;
        }

    }
    void PlayButtonSound(AudioClipManager.eEffectAudioClip _clip)
    {
        if (MonoSingleton<AudioClipManager>.instance != null)
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
    }
}
