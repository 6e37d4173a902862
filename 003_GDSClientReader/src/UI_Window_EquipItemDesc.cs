/*
 * Shows details for one inventory item and routes its upgrade actions. SetItemInfo first hides the
 * option, act-up and upgrade controls. It then turns on those that the item's database type,
 * grade, experience and main option allow, and stores the item for the button handlers. Those
 * handlers unequip the item or open the level-up, evolution, option-change or act-up screens.
 * CloseBtnEvent returns to the equipment slot window.
 */
using UnityEngine;

public class UI_Window_EquipItemDesc : UI_WindowLobbyBase
{
    /// <summary>
    /// The item last passed to SetItemInfo; the action handlers all act on it.
    /// </summary>
    NetworkData.ItemInfo net_itemInfo;
    GDS_ClientDefine.GDS_Item db_itemInfo;

	public UI_ItemInfo_Main cItemInfo_Main;
	public UI_ItemInfo_Sub cItemInfo_Sub;

	public GameObject BtnChangeMainOption;
	public GameObject BtnChangeSubOption;
	public GameObject BtnActUp;

	public GameObject obj_GradeUp;
	public UI_ItemInfo_Gauge cGradeUp;
	public GameObject obj_LevelUp;
	public UI_ItemInfo_Gauge cLevelUp;

	private AudioSource btnSound;

    void Awake()
    {
        this.SetWindowID(DefineLobbyUI.LobbyWindowID.ItemInfo_Slot);
    }
	
	// Use this for initialization
	void Start() 
    {
        this.InitWindowBase();
	}

    public void SetItemInfo(ulong ItemSerial)
    {
        // The lookup result is stored and passed on even when null, which leaves the optional
        // controls hidden.
        net_itemInfo = PlayerData.gPlayerData.Inven_FindItem(ItemSerial);
        this.SetItemInfo(net_itemInfo);
    }
	
	public void SetItemInfo(NetworkData.ItemInfo item)
    {
        // Every optional control is hidden first so nothing from the previous item remains; a null
        // item skips everything up to the SetWindowSize call.
        BtnChangeMainOption.SetActive(false);
        BtnChangeSubOption.SetActive(false);
        BtnActUp.SetActive(false);

        obj_GradeUp.SetActive(false);
        obj_LevelUp.SetActive(false);
        cItemInfo_Sub.gameObject.SetActive(false);

        net_itemInfo = item;
        
        if (item != null)
        {
            db_itemInfo = item.GetItemDbData();

            cItemInfo_Main.SetItemInfo(item);
            
            {   // 주옵션 정보 표시
                switch (db_itemInfo.ItemMainType)
                {
                    case GDE_ItemMainType.GDE_ItemMainType_Weapon:
                    case GDE_ItemMainType.GDE_ItemMainType_Armor:
                        {
                            // The main option button appears only when the option value is neither
                            // None nor Max.
                            if (net_itemInfo.mainAvil.avilType != GDE_ItemMainOption.GDE_ItemMainOption_None 
                                && net_itemInfo.mainAvil.avilType != GDE_ItemMainOption.GDE_ItemMainOption_Max)
                            {
                                BtnChangeMainOption.SetActive(true);
                            }

                            BtnActUp.SetActive(true);
                        }
                        // Weapons and armor jump into the accessory block so they get the same
                        // level and grade gauges.
                        goto case GDE_ItemMainType.GDE_ItemMainType_Accessory;

                    case GDE_ItemMainType.GDE_ItemMainType_Accessory:
                        {
                            int nMaxLevelUp = GameDB.GetInstance().GetItemMaxExp(item.itemTypeID);
                            bool isUpgrade = GameDB.GetInstance().GetItemUpgradeItemID(item.itemTypeID) > 0;
                                
							// Level-up stays available until experience reaches the maximum.
							// Grade-up appears only at that point, and only when an upgrade item
							// ID above 0 exists. With max 1000, exp 1000 and upgrade ID 5,
							// grade-up is shown and level-up is hidden.
							bool bLastLevel = nMaxLevelUp <= item.LevelUpExp;

                            bool isMaxUpgrade = bLastLevel && isUpgrade;

							obj_LevelUp.SetActive(! bLastLevel);
							obj_GradeUp.SetActive(isMaxUpgrade);

                            SetItemLevelUp(db_itemInfo, net_itemInfo);
                        }
                        break;
                }
            }

            {   // 보조옵션 정보 표시
                // Items of any main type with a grade value above 1 show the sub-option panel and
                // its change button.
                if ((int)net_itemInfo.GetItemDbData().ItemGrade > 1)
                {
                    cItemInfo_Sub.gameObject.SetActive(true);
                    cItemInfo_Sub.SetItemInfo(item);

                    BtnChangeSubOption.SetActive(true);
                }
            }
        }

        this.SetWindowSize();
    }

    void SetWindowSize()
    {
    }

    private void SetItemLevelUp(GDS_ClientDefine.GDS_Item item_db, NetworkData.ItemInfo net_Item)
	{
        float fGaugeValue = 0f;
        // CalculateItemLevel returns the level and writes the gauge fill through the ref argument;
        // both gauge widgets receive identical values.
        int tLv = GameDB.GetInstance().CalculateItemLevel(net_Item.itemTypeID, net_Item.LevelUpExp, ref fGaugeValue);
        int ntMaxLv = GameDB.GetInstance().GetItemMaxLevel(net_Item.itemTypeID);

		this.cGradeUp.SetItemInfo_Level(tLv, ntMaxLv);
        this.cGradeUp.SetItemInfo_Gauge(fGaugeValue);

        this.cLevelUp.SetItemInfo_Level(tLv, ntMaxLv);
        this.cLevelUp.SetItemInfo_Gauge(fGaugeValue);		
	}

    public void OnUnEquip()
    {
        GDE_ClassType Char = LobbyManager.GetInstance().GetSelectedCharacter();

        // In network mode the request is sent and the window closes without waiting for a reply.
        // Offline, the local inventory is changed and the window closes only if unequipping
        // succeeded.
        if (LobbyManager.GetInstance().IsNetworkMode() == true)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Send_UnEquipItem(net_itemInfo.Serial);
            CloseBtnEvent();
            return;
        }

        bool bResult = PlayerData.gPlayerData.Inven_UnEquipItem(net_itemInfo.Serial);
        if (bResult == true)
        {
            LobbyManager.GetInstance().RefreshInventory();
            CloseBtnEvent();
        }
    }

	public void PrepareLevelUp()
	{
        BtnSoundEvent();

		LobbyManager.GetInstance().GetLobbyUIMgr().GoToItemLevelUp(net_itemInfo.Serial);
	}

	public void PrepareGradeUp()
	{
        BtnSoundEvent();

		LobbyManager.GetInstance().GetLobbyUIMgr().GoToItemEvolution(net_itemInfo.Serial);
	}
	
	public void GoChangeMainOption()
	{
		// The click sound plays before the option check, so it also plays for options that open
		// nothing; only IncDamage and IncDefence continue.
		BtnSoundEvent();

		switch (net_itemInfo.mainAvil.avilType)
		{
		case GDE_ItemMainOption.GDE_ItemMainOption_IncDamage:
		case GDE_ItemMainOption.GDE_ItemMainOption_IncDefence:
			break;
		default:
			return;
		}

		// The target window is given the item before navigation, so it has the item when it opens.
		UI_Window_ItemQualityChange quality = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.ChangeQuality) as UI_Window_ItemQualityChange;
        quality.SetItemInfo(net_itemInfo);
		LobbyManager.GetInstance().GetLobbyUIMgr().GoToItemQuailtyChange();
		
	}
	
	public void GoChangeSubOption()
	{
        // Items without sub-options return before the sound plays.
        if (net_itemInfo.Cnt_SubAvil <= 0)
        {
            return;
        }

        BtnSoundEvent();

		UI_Window_SubOptionChange quality = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.ChangeSubOption) as UI_Window_SubOptionChange;
        quality.SetItemInfo(net_itemInfo);
		LobbyManager.GetInstance().GetLobbyUIMgr().GoToItemSubOptionChange();
	}
	
	/// <summary>
	/// Runs the act-up checks in order and stops at the first failure. Grade below Legendary, rank
	/// at or past CurrentLastAct, and rank at or past the reached act each show a popup. Missing
	/// act-up data only logs an error.
	/// </summary>
	public void GoItemActUp()
	{
        if (net_itemInfo != null)
        {
            db_itemInfo = net_itemInfo.GetItemDbData();
            if (db_itemInfo != null)	
            {
                // 전설 등급 미만 아이템은 액트업 불가
                if (db_itemInfo.ItemGrade < GDE_ItemGrade.GDE_ItemGrade_Legendary)
                {
                    LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(Localization.Get("POP_TITLE_PREFERMENT_FAIL")
                                                                            , Localization.Get("POP_DESC_PREFERMENT_GRADE")
                                                                            , UI_Window_PopUp.EPopUpBtn.OneBtn);
                    return;
                }

                // 액트업 최대 도달 체크
                if ((int)db_itemInfo.ItemRank >= GameDB.GetInstance().CurrentLastAct)
                {
                    LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(Localization.Get("POP_TITLE_PREFERMENT_FAIL")
                                                                            , Localization.Get("POP_DESC_PREFERMENT_FAIL")
                                                                            , UI_Window_PopUp.EPopUpBtn.OneBtn);						
                    return;
                }

                {   // 플레이 가능 스테이지 체크
                    // The last playable stage is divided by 100 in integers: stage 305 gives 3, so
                    // rank 3 is refused and rank 2 passes.
                    if ((int)db_itemInfo.ItemRank >= (PlayerData.gPlayerData.GetLastPlayableStage() / 100))
                    {
                        LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(Localization.Get("POP_TITLE_PREFERMENT_FAIL")
                                                                            , Localization.Get("POP_DESC_PREFERMENT_ACTFAIL") 
                                                                            , UI_Window_PopUp.EPopUpBtn.OneBtn);						
                        return;
                    }
                }

                {   // 필요한 액트업 정보 검사
                    if (GameDB.GetInstance().Find_ActUpInfo(db_itemInfo.ActUpID) == null)
                    {
                        Debug.LogError("UI_Window_InvenItemDesc->GoItemActUp() : Not Found ActUpInfo");
                        return;
                    }

                    if (GameDB.GetInstance().FindItem(db_itemInfo.ActUpItemID) == null)
                    {
                        Debug.LogError("UI_Window_InvenItemDesc->GoItemActUp() : Not Found ActUp_ItemInfo");
                        return;
                    }
                }

                LobbyManager.GetInstance().GetLobbyUIMgr().GotoItemActUp(net_itemInfo);
            }
        }
    }

    public void CloseBtnEvent()
    {
        this.CloseWindow();

        // Reopening the equipment slot window runs its OpenWindow, which refreshes its slots and
        // the character selection.
        LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.EquipSlot).OpenWindow();
    }

    private void BtnSoundEvent()
    {
        if (MonoSingleton<AudioClipManager>.instance != null)
        {
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Open_clip);
        }
    }
}
