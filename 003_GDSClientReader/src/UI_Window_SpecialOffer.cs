/*
 * Special-offer window that counts down to the next refresh hour and shows either a buy button or
 * a sold button. Init builds five refresh times from SpecialOfferInterval and picks the next one
 * as endTime. Each frame, Update checks whether endTime has passed and whether the player's last
 * purchase falls in the current refresh window. Offer ids come from the server through
 * ReceiveNewItems, or from the copy cached in PlayerData.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using NetworkData;

public class UI_Window_SpecialOffer : UI_WindowLobbyBase 
{
    [SerializeField] private UILabel labelTime          = null;
    [SerializeField] private UI_SpecialOfferItem []     offerItem = null;
    [SerializeField] private GameObject objBuyButton    = null;
    [SerializeField] private GameObject objSoldButton   = null;

	/// <summary>
	/// Stays false until the first OpenWindow, so OnEnable reloads only on later re-enables.
	/// </summary>
	private bool				isFirstOpen = false;
	private List<DateTime>		   checkTimeList = new List<DateTime>();
	private List<int>			initHourList  = new List<int>();
	private DateTime			endTime;
	/// <summary>
	/// Gem cost of one purchase, checked before the request is sent.
	/// </summary>
	private readonly int		SPECIAL_OFFER_VALUE = 100;
	private readonly int		MAX_HOUR = 24;
	private readonly int		MAX_TIME_ARRAY = 5;

    private void Awake()
    {
        SetWindowID(DefineLobbyUI.LobbyWindowID.SpecialOffer);
    }

	private void OnEnable()
    {
		if(isFirstOpen)
		{
			EnableLoadItem();
		}
    }

    public override void OpenWindow()
    {
        base.OpenWindow();

		EnableLoadItem();
		isFirstOpen = true;
    }

	private void Update()
	{
		UpdateOfferItem();
	}

	private void SendBuyItem()
	{
		int currency = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem , false);
		if (currency < SPECIAL_OFFER_VALUE)
		{
			ButtonPlaySound(AudioClipManager.eEffectAudioClip.Warning_clip);
			LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughTear, 0);	
			return;
		}
        ButtonPlaySound(AudioClipManager.eEffectAudioClip.Normal_clip);
		LobbyManager.GetInstance().GetProtocolHandler().Send_BuySpecialOffer();
	}

	private void Init()
	{
		checkTimeList.Clear();
		initHourList.Clear();

		DateTime time = PlayerData.gPlayerData.GetServerTime();
		var interval = GameDB.GetInstance().SpecialOfferInterval;
		int startHour = 0;

		for(int i = 0; i < MAX_TIME_ARRAY; i ++)
		{
			initHourList.Add(startHour + (interval * i));
		}
		
		for(int j = 0; j < MAX_TIME_ARRAY; j++ )
		{
			if(initHourList[j] >= MAX_HOUR)
			{
				int value = initHourList[j] - MAX_HOUR;
				// Hours of 24 or more wrap to the next day. Example: an interval of 6 gives hours
				// 0, 6, 12, 18 and 24, so the last time is tomorrow at 00:00.
				DateTime subdate = new DateTime(time.Year, time.Month, time.Day, value, 0, 0);
				DateTime addday = subdate.AddDays(1);
				checkTimeList.Add(addday);
			}
			else
			{
				checkTimeList.Add(new DateTime(time.Year, time.Month, time.Day, initHourList[j], 0, 0));
			}
		}

		FindStartEndTime(time);

	}
        
	/// <summary>
	/// endTime becomes the first refresh time after now; if none is later, endTime becomes the
	/// first refresh time of the next day.
	/// </summary>
	private void FindStartEndTime(DateTime currTime)
	{
		// Example: with times today at 00, 06, 12 and 18 and tomorrow at 00, at 20:00 the loop
		// stops at tomorrow 00:00. Comparing full ticks means dates count, not just the time of
		// day.
		TimeSpan currSpan = GetTimeTick(currTime);
		if(checkTimeList.Count > 0)
		{
			endTime = checkTimeList[0].AddDays(1);
		}
		for(int i = 0; i < checkTimeList.Count; i++ )
		{
			TimeSpan checkSpan = GetTimeTick(checkTimeList[i]);
			if(currSpan < checkSpan)
			{
				endTime = checkTimeList[i];
				break;
			}
		}

	}
	
	private void UpdateOfferItem()
	{
		DateTime currTime = PlayerData.gPlayerData.GetServerTime();
        int playerLastBuyTime = PlayerData.gPlayerData.PlayerInfo.LastBuySpecialOfferTime;
        DateTime convertLastTime = UI_Helper.ConvertFromUnixTimestamp(playerLastBuyTime);

		UpdateTimeLabel(currTime);
        CheckRefreshItem(currTime, convertLastTime, playerLastBuyTime);
        
	}
	
	private bool CheckRefreshItem(DateTime currTime, DateTime lastBuyTime, int playerLastTime)
	{
		bool bChanged = false;
		// Walks consecutive pairs of refresh times. A zero last-purchase time means the player
		// never bought, so the result is true. Otherwise the result is false only when now and the
		// last purchase fall in the same window. Example: with the window 12:00 to 18:00 and now
		// at 14:00, a last purchase at 13:00 gives false (sold), and one at 10:00 gives true.
		for(int i = 0; i < checkTimeList.Count -1 ;i++)
		{
			if (playerLastTime == 0)
			{
				bChanged = true;
			}
            else if (checkTimeList[i] < currTime && currTime <= checkTimeList[i + 1] && 
                     	checkTimeList[i] < lastBuyTime && lastBuyTime < checkTimeList[i + 1])
			{
				bChanged = false;
                break;
			}
            else
            {
                bChanged = true;
            }
		}
		// With a single refresh time the loop never runs, so this forces true in that case.
		if (playerLastTime == 0 || checkTimeList.Count > 0)
		{
			bChanged = bChanged || checkTimeList.Count == 1;
		}
		// True shows the buy button and hides the sold one. The result also tells EnableLoadItem
		// whether to ask the server for a new list.
		SetActiveReceiveButton(bChanged);
		return bChanged;
	}
	
	private void UpdateTimeLabel(DateTime currTime)
	{
		TimeSpan currSpan = GetTimeTick(currTime);
		TimeSpan endSpan = GetTimeTick(endTime);
		
		// Once endTime passes, the renewal popup appears and new offers are requested. Init then
		// moves endTime to the next refresh time, so this fires once per boundary.
		if(currSpan >= endSpan)
		{
			LoadItmes();
            Init();
		}
		
		labelTime.text = GetNextOpentTime(endSpan - currSpan);
	}
	
	private void LoadItmes()
	{
		MonoSingleton<UI_Manager>.instance.SetPopUpInfo(Localization.Get("SPECIAL_OFFER_1")
                                                                , Localization.Get("SPECIAL_OFFER_INFO_RENEWAL"), UI_Window_PopUp.EPopUpBtn.OneBtn, null, null, null);
		LobbyManager.GetInstance().GetProtocolHandler().Send_LoadSpecialOffer();
	}

	private void EnableLoadItem()
	{
		Init();
		// The first opening, per PlayerData's flag, always asks the server. Later openings use the
		// cached list unless the purchase-window check reports a change.
		if(!PlayerData.gPlayerData.Get_FirstOpenOffer())
		{
			PlayerData.gPlayerData.SetFirstOffer(true);
			LobbyManager.GetInstance().GetProtocolHandler().Send_LoadSpecialOffer();
		}
		else if(PlayerData.gPlayerData.Get_FirstOpenOffer())
		{
			DateTime currTime = PlayerData.gPlayerData.GetServerTime();
			int lastTimeInt = PlayerData.gPlayerData.PlayerInfo.LastBuySpecialOfferTime;
            DateTime convertLastTime = UI_Helper.ConvertFromUnixTimestamp(lastTimeInt);
			if(CheckRefreshItem(currTime, convertLastTime, lastTimeInt))
			{
				LobbyManager.GetInstance().GetProtocolHandler().Send_LoadSpecialOffer();
			}						
			else
			{
				SetReceiveItems(PlayerData.gPlayerData.Get_SpecialOfferList());
			}		
		}
	}
	
	private TimeSpan GetTimeTick(DateTime date)
	{
		return new TimeSpan(date.Ticks);
	}
	
	private string GetNextOpentTime(TimeSpan span)
	{
		// Only spans under a day are shown, with each part made non-negative. For example, 1 h 5
		// min 3 s fills the placeholders with 1, 5 and 3.
		if(span.TotalHours < 24)
		{
			return string.Format(Localization.Get("RESET_TIMER_3"),Mathf.Abs(span.Hours),Mathf.Abs(span.Minutes),Mathf.Abs(span.Seconds));
		}

		return string.Empty;
	}

	private void SetActiveReceiveButton(bool bEnable)
	{
        objBuyButton.gameObject.SetActive(bEnable);
        objSoldButton.gameObject.SetActive(!bEnable);
	}

	public void ReceiveNewItems(List<int> items)
	{
		if(items != null)
		{
			SetReceiveItems(items);
			PlayerData.gPlayerData.SetSpecialOfferList(items);
		}

		// The network wait indicator is hidden even when the server sent no list.
		LobbyManager.GetInstance().ShowNetworkWait(false);
	}

	private void SetReceiveItems(List<int> items)
	{
		if(items != null)
		{
			// Ids map to slots by index. Slots past items.Count keep their previous state, while a
			// null list hides every slot.
			for(int i = 0; i < items.Count; i++)
			{
				offerItem[i].gameObject.SetActive(true);
				offerItem[i].SetSpeicalOffer(items[i]);
			}
		}
		else
		{
			for(int i = 0; i < offerItem.Length; i++)
			{
				offerItem[i].gameObject.SetActive(false);
			}
		}
    }

	public void BuyItemConfirm()
	{
		// SendBuyItem runs only if the player confirms this two-button popup.
		MonoSingleton<UI_Manager>.instance.SetPopUpInfo(Localization.Get("SPECIAL_OFFER_1")
	                                                            , Localization.Get("POP_EXPLIAN_ITEMBUY")
	                                                            , UI_Window_PopUp.EPopUpBtn.TwoBtn
	                                                            , new EventDelegate.Callback(SendBuyItem), null, null);
	}

    private void ButtonPlaySound(AudioClipManager.eEffectAudioClip _clip)
    {
        if (MonoSingleton<AudioClipManager>.instance != null)
        {
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
        }
    }

    public override void CloseWindow_GoBack()
    {
        base.CloseWindow_GoBack();
    }
}
