/*
 * Runs a lobby shop window priced in challenge currency. OpenWindow shows the balance, computes
 * the next daily reset, requests the item list only when none is cached, and shows the reset price
 * coloured by the gem balance. Server replies arrive through SetShopData, Process_BuyItem and
 * SetRefreshItemData, which pair ShopData entries with ItemList cells by index. Update compares
 * server time with resetDate every frame; once it is reached, the cache is cleared, the list is
 * requested again and resetDate moves forward. A manual reset first opens a confirmation popup and
 * checks the gem balance again before sending.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Mist.Common;

using NetworkData;

public class UI_Window_ChallengeShop : UI_WindowLobbyBase
{
    public UILabel PointValue;

    public UI_Challenge_Shop_Cell[] ItemList;

    public GDE_ShopType ShopType = GDE_ShopType.GDE_ShopType_ChallengeShop;
    /// <summary>
    /// Cached item list; LoadShopData sends a request only while it is empty.
    /// </summary>
    private List<PktContentsShopItemInfo> ShopData = new List<PktContentsShopItemInfo>();
    private GDE_DungeonType dungeonType = GDE_DungeonType.GDE_DungeonType_None;

    public UILabel labelResetTime;
    public UILabel labelResetCost;
    private int ResetCost = 0;
    private int Reset_Hour;
    System.DateTime resetDate;
    System.DateTime currDate;
    /// <summary>
    /// Stays false until OpenWindow has run once, so OnEnable recomputes the reset time only on
    /// enables after that.
    /// </summary>
    private bool isFirstOpen;


    public void Awake()
    {
        SetWindowID(DefineLobbyUI.LobbyWindowID.Challenge_Shop);

        ShopData.Clear();
        // Every cell starts hidden; SetShopData shows only as many cells as there are entries.
        for (int i = 0; i < ItemList.Length; ++i)
        {
            ItemList[i].gameObject.SetActive(false);
        }
    }

    public override void SetParams(params object[] ParamList)
    {
        // Expects at least one parameter, a GDE_DungeonType, and casts it without checking.
        dungeonType = (GDE_DungeonType)ParamList[0];
    }

    public override void OpenWindow()
    {
        DrawPoint();
        FindStartAndReset();
        LoadShopData();
        DrawResetCount();

        isFirstOpen = true;

        base.OpenWindow();
    }
    void OnEnable()
    {
        if(isFirstOpen)
        {
            FindStartAndReset();
        }

        
    }
    void Update()
    {
        UpdateResetTime();
    }
    public override void Refresh()
    {
        DrawPoint();
        DrawResetCount();
        base.Refresh();
    }

    private void DrawPoint()
    {
        if (PointValue != null)
        {
            PointValue.text = string.Format("{0}", PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_ChallengeMoney));
        }
    }

    private void DrawResetCount()
    {
        // The cost is read from the constants table on each redraw; the label turns red when the
        // gem balance is below it.
        ResetCost = GameDB.GetInstance().FindConstance("ChallengeShopResetCost");

        if (labelResetCost != null)
        {
            labelResetCost.text = ResetCost.ToString();
            labelResetCost.color = (ResetCost <= PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem)) ? UI_Helper.WhiteColor : UI_Helper.RedColor;
        }
    }

    private void LoadShopData()
    {
        if (ShopData.Count == 0)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Send_LoadContentsShop((int)ShopType);
        }
    }

    /// <summary>
    /// Passed to the popup as its callback in ResetShopData, so the balance is checked again when
    /// the popup invokes it.
    /// </summary>
    public void ResetShop()
    {
        if (PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem) >= ResetCost)
        {
            ButtonPlaySound(AudioClipManager.eEffectAudioClip.Coin_clip);
            LobbyManager.GetInstance().GetProtocolHandler().Send_ResetContentsShop((int)ShopType);
        }
        else
        {
            ButtonPlaySound(AudioClipManager.eEffectAudioClip.Warning_clip);
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughTear);
            return;
        }
    }

    public void ResetShopData()
    {
        if (PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem) >= ResetCost)
        {
            ButtonPlaySound(AudioClipManager.eEffectAudioClip.Normal_clip);
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(Localization.Get("POINTSHOP_RESET_BTN"),
                Localization.Get("DESC_POINTSHOP_RESET_BTN"),
                UI_Window_PopUp.EPopUpBtn.TwoBtn, this.ResetShop);
        }
        else
        {
            ButtonPlaySound(AudioClipManager.eEffectAudioClip.Warning_clip);
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughTear);
        }
    }

    public void SetShopData(List<PktContentsShopItemInfo> datalist)
    {
        ShopData = datalist;

        // ItemList needs at least as many cells as datalist has entries. Cells past the count keep
        // their previous state, and ShopData now refers to the caller's list.
        for (int i = 0; i < ShopData.Count; ++i)
        {
            ItemList[i].gameObject.SetActive(true);
            ItemList[i].SetItem(ShopData[i].shop_item_id, ShopData[i].is_bought);

        }
        
    }

    public void Process_BuyItem(int shop_item_id)
    {
        // Every cell in range receives the ID, and each cell handles it itself.
        for (int i = 0; i < ShopData.Count; ++i)
        {
            ItemList[i].Process_BuyItem(shop_item_id);
        }
    }

    public void SetRefreshItemData(int shop_item_id)
    {
        // Marks only the first entry with a matching ID as bought and redraws only that cell.
        for (int i = 0; i < ShopData.Count; ++i)
        {
            if (ShopData[i].shop_item_id == shop_item_id)
            {
                ShopData[i].is_bought = true;
                ItemList[i].SetItem(ShopData[i].shop_item_id, ShopData[i].is_bought);
                break;
            }
        }
    }
    void UpdateResetTime()
    {
        System.DateTime currDate = PlayerData.gPlayerData.GetServerTime();
        UpdateTimeLabel(currDate);
    }

    void UpdateTimeLabel(System.DateTime currDate)
    {
        // Both times become tick spans, so their difference is the remaining time.
        System.TimeSpan currTimeSpan = GetTimeTick(currDate);
        System.TimeSpan resetTimeSpan = GetTimeTick(resetDate);

        
        if (currTimeSpan >= resetTimeSpan)
        {
            ShopData.Clear();
            LoadShopData();
            FindStartAndReset();
        }
        // resetTimeSpan was taken before FindStartAndReset, so on the frame the reset is reached
        // the label uses the old reset time; the next frame uses the new one.
        labelResetTime.text = GetRemainTime(resetTimeSpan - currTimeSpan);
    }

    void FindStartAndReset()
    {
        Reset_Hour = GameDB.GetInstance().ContentsDailyResetTime;



        currDate = PlayerData.gPlayerData.GetServerTime();
        // Example with Reset_Hour 5: at server time 04:30 the reset is 05:00 today; at exactly
        // 05:00 the check below fails and it moves to 05:00 tomorrow.
        resetDate = new System.DateTime(currDate.Year, currDate.Month, currDate.Day, Reset_Hour, 0, 0);


        if (resetDate > currDate)
        {
        }
        else
        {
            System.DateTime resetDateTemp = resetDate.AddDays(1);

            resetDate = resetDateTemp;
        }
    }

    System.TimeSpan GetTimeTick(System.DateTime date)
    {
        return new System.TimeSpan(date.Ticks);
    }

    string GetRemainTime(System.TimeSpan span)
    {
        // Only hours and minutes are shown, so 3h 25m 40s reads as 3 and 25. Days are dropped, and
        // resetDate is set at most a day ahead.
        return string.Format(Localization.Get("RESET_TIMER_1"), span.Hours, span.Minutes);
    }

    public GDE_DungeonType GetDungeonType()
    {
        return dungeonType;
    }

    private void ButtonPlaySound(AudioClipManager.eEffectAudioClip _clip)
    {
        if (AudioClipManager.instance != null)
            AudioClipManager.instance.BtnEff_SoundEvent(_clip);
    }
}
