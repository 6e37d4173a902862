/*
 * Shows the details of one inventory item and offers the actions that fit it. SetItemInfo stores
 * the item, hides every action button and panel, then enables those that match the item's main
 * type, grade, required class and sell price; Refresh rebuilds the view from the stored item. The
 * action methods read that stored item to equip, sell, change options, act up, level up, grade up
 * or send a use request. Holding the use button repeats uses on a shrinking interval driven by
 * Update, previews the resulting level and stats through LobbyManager, and sends the whole count
 * on release.
 */
using UnityEngine;

public class UI_Window_InvenItemDesc : UI_WindowLobbyBase 
{
	/// <summary>
	/// Hold-to-use timing: the first repeat comes after max_UseDelay seconds. Each later interval
	/// is the previous one times sub_UseDelayRate and is clamped at min_UseDelay.
	/// </summary>
	private const float max_UseDelay	= 1.0f;
	private const float min_UseDelay	= 0.3f;
	private const float sub_UseDelayRate= 0.8f;

	private NetworkData.ItemInfo net_itemInfo;

	private GDS_ClientDefine.GDS_Item db_itemInfo;

	public UI_ItemInfo_Main cItemInfo_Main;
	public UI_ItemInfo_Sub	cItemInfo_Sub;

	public UILabel label_Desc;

	public UILabel ClassType;

	public UI_WindowCompareItems _CompareItem;

    public GameObject BtnChangeMainOption;
    public GameObject BtnChangeSubOption;

	public GameObject BtnEquip;
	public GameObject BtnSell;
	public GameObject BtnChange;
	public GameObject BtnUse;
	public GameObject BtnActUp;

	// 강화!
	public GameObject obj_GradeUp;
	public UI_ItemInfo_Gauge cGradeUp;

	// 레벨업!
	public GameObject obj_LevelUp;
	public UI_ItemInfo_Gauge cLevelUp;

	// Item 변경 팝업
	public UI_ItemChangeInfo cItemChangePopup;

	/// <summary>
	/// crr_UseDelay is the time left until the next repeat; next_UseDelay is the interval loaded
	/// once that repeat fires.
	/// </summary>
	private float crr_UseDelay	= max_UseDelay;
	private float next_UseDelay	= max_UseDelay * sub_UseDelayRate;

	private bool isPressed;				// 소모품 사용 시에, 
	/// <summary>
	/// Uses counted during the current hold; sent and reset to 0 on release.
	/// </summary>
	private int useCount;

	private AudioSource btnSound;

	void Awake()
	{
		SetWindowID(DefineLobbyUI.LobbyWindowID.ItemInfo_Inven);
	}

	void Start()
	{
		InitWindowBase();
	}

	void Update()
	{
		UseItem_Update();
	}

	/// <summary>
	/// Rebuilds the whole view from the stored item, then refreshes the change popup as well.
	/// </summary>
	public override void Refresh()
	{
		base.Refresh();

		SetItemInfo(net_itemInfo);

		cItemChangePopup.Refresh();
	}

	public void SetCompare(ulong EquipitemSerial, ulong CompareItemSerial)
	{
		//가지고있는 아이템이면 그 장비를 장착하고 있는 동일 캐릭터의 아이템과 비교
		NetworkData.ItemInfo Equipitem = PlayerData.gPlayerData.Inven_FindItem(EquipitemSerial);
		NetworkData.ItemInfo CompareItem = PlayerData.gPlayerData.Inven_FindItem(CompareItemSerial);

		SetCompare(Equipitem, CompareItem);
	}

	/// <summary>
	/// Does nothing when CompareItem is null. The compare panel is filled even when Equipitem is
	/// null, but stays visible only when Equipitem exists.
	/// </summary>
	public void SetCompare(NetworkData.ItemInfo Equipitem, NetworkData.ItemInfo CompareItem)
	{
		if(CompareItem != null) {
			// 기본 비교템정보 설정
			SetItemInfo(CompareItem);
			
			// UI_WindowCompareItems 적용
			_CompareItem.gameObject.SetActive(Equipitem != null);
			_CompareItem.SetItemInfo(Equipitem, CompareItem);
		}
	}

	public void SetItemInfo( NetworkData.ItemInfo item )
	{
		// Everything starts hidden so nothing from the previously shown item lingers; each case
		// below turns on only what applies.
		BtnChangeMainOption.SetActive(false);
		BtnChangeSubOption.SetActive(false);
		BtnEquip.SetActive(false);
		BtnSell.SetActive(false);
		BtnChange.SetActive(false);
		BtnUse.SetActive(false);
		BtnActUp.SetActive(false);
		obj_GradeUp.SetActive(false);
		obj_LevelUp.SetActive(false);
		cItemInfo_Sub.gameObject.SetActive(false);
		label_Desc.gameObject.SetActive(false);
		cItemChangePopup.gameObject.SetActive(false);

        // The item is stored even when null, because the action methods and Refresh read this
        // field later.
        net_itemInfo = item;

		if (item != null)
		{
			// Viewing the item clears its new flag.
			item.isNew = false;

			GDE_ClassType ct = LobbyManager.GetInstance().GetSelectedCharacter();

			db_itemInfo = item.GetItemDbData();

			cItemInfo_Main.SetItemInfo(item);


			// Type에 따라. 
			switch( db_itemInfo.ItemMainType )
			{
			case GDE_ItemMainType.GDE_ItemMainType_Consumable:
                BtnUse.SetActive(true);
				// Consumables show Use and then share the material description handling.
				goto case GDE_ItemMainType.GDE_ItemMainType_Material;

			case GDE_ItemMainType.GDE_ItemMainType_Material:
				label_Desc.gameObject.SetActive(true);
				string strDesc = Localization.Get( db_itemInfo.Desc );

				// These three description keys get the item's ItemExp inserted into their
				// placeholder.
				switch( db_itemInfo.Desc )
				{
				case "DESC_ITEM_ITEMEXP":
				case "DESC_ITEM_HEROEXP":
				case "DESC_ITEM_METAEXP":
					strDesc = string.Format( strDesc, db_itemInfo.ItemExp );
					break;
				}
				label_Desc.text = strDesc;
				ClassType.color = UI_Helper.WhiteColor;
				break;

			case GDE_ItemMainType.GDE_ItemMainType_Weapon:
			case GDE_ItemMainType.GDE_ItemMainType_Armor:

				// The main option button appears for any option other than None and Max.
				switch( net_itemInfo.mainAvil.avilType )
				{
				case GDE_ItemMainOption.GDE_ItemMainOption_None:
				case GDE_ItemMainOption.GDE_ItemMainOption_Max: break;
				default: BtnChangeMainOption.SetActive(true); break;
				}

				BtnActUp.SetActive(true);

				// Weapons and armor continue into the accessory handling for the level, grade, sub
				// option and class checks.
				goto case GDE_ItemMainType.GDE_ItemMainType_Accessory;

			case GDE_ItemMainType.GDE_ItemMainType_Accessory:

				int itemMaxExp = GameDB.GetInstance().GetItemMaxExp( item.itemTypeID );
				bool isOverflowExp = GameDB.GetInstance().GetItemUpgradeItemID(item.itemTypeID) > 0;
				
				// Below max exp only the level-up panel shows. At max exp, grade-up shows only if
				// an upgrade item id above 0 exists; otherwise neither shows. E.g. with max 500
				// and LevelUpExp 500, level-up is hidden.
				bool reachMaxExp = itemMaxExp <= item.LevelUpExp;
				obj_LevelUp.SetActive(reachMaxExp == false);
				obj_GradeUp.SetActive(reachMaxExp == true && isOverflowExp == true);
				SetItemLevelUp(db_itemInfo, net_itemInfo);

				// Grades above Normal also show sub options and their change button.
				if (net_itemInfo.GetItemDbData().ItemGrade > GDE_ItemGrade.GDE_ItemGrade_Normal)
				{
					cItemInfo_Sub.gameObject.SetActive(true);
					cItemInfo_Sub.SetItemInfo(net_itemInfo);

					BtnChangeSubOption.SetActive(true);
				}

				switch (db_itemInfo.Req_Class)
				{
					case GDE_ClassType.GDE_ClassType_None:
						{
							BtnEquip.SetActive(true);
							ClassType.color = UI_Helper.WhiteColor;
						}
						break;

					default:
						{
							// With a class mismatch, Equip stays hidden and the class label turns
							// red. Change is offered only when the item has no level-up exp.
							if (db_itemInfo.Req_Class != ct)
							{
								// 회수 가능! (그냥 때면 됨)
								if (net_itemInfo.LevelUpExp == 0)
								{
									BtnChange.SetActive(true);
									cItemChangePopup.SetItemInfo(item);
								}
								ClassType.color = UI_Helper.RedColor;
							}
							else
							{
								BtnEquip.SetActive(true);
								ClassType.color = UI_Helper.WhiteColor;
							}
						}
						break;
				}
				break;
			// Costumes get no level or grade panels. A class mismatch only hides Equip and leaves
			// the class color unchanged.
			case GDE_ItemMainType.GDE_ItemMainType_Costume:
				if (net_itemInfo.GetItemDbData().ItemGrade > GDE_ItemGrade.GDE_ItemGrade_Normal)
				{
					cItemInfo_Sub.gameObject.SetActive(true);
					cItemInfo_Sub.SetItemInfo(net_itemInfo);

					BtnChangeSubOption.SetActive(true);
				}

				switch (db_itemInfo.Req_Class)
				{
					case GDE_ClassType.GDE_ClassType_None:
						{
							BtnEquip.SetActive(true);
						}
						break;

					default:
						{
							if (ct == db_itemInfo.Req_Class)
							{
								BtnEquip.SetActive(true);
							}
						}
						break;
				}
				
				break;

			}

			// Sell is shown for any main type that has a price type and a vendor price above 0.
			BtnSell.SetActive(db_itemInfo.ItemPriceType != GDE_PriceType.GDE_PriceType_None && db_itemInfo.ItemPriceVender > 0);


		}
	}
	
	// 무기, 방어구 레벨 갱신.
	private void SetItemLevelUp(GDS_ClientDefine.GDS_Item item_db, NetworkData.ItemInfo net_Item)
	{
		float fPer = 0.0f;

		// CalculateItemLevel fills fPer through ref. Both gauges get the same level and fill, and
		// SetItemInfo decides which one is visible.
		int currLevel = GameDB.GetInstance().CalculateItemLevel(net_Item.itemTypeID, net_Item.LevelUpExp, ref fPer);
		int maxLevel = GameDB.GetInstance().GetItemMaxLevel(net_Item.itemTypeID);
		
		// 등급 강화
		cGradeUp.SetItemInfo_Level(currLevel, maxLevel);
		cGradeUp.SetItemInfo_Gauge(fPer);
		
		// 레벨업
		cLevelUp.SetItemInfo_Level(currLevel, maxLevel);
		cLevelUp.SetItemInfo_Gauge(fPer);
	}

	public void EquipItem()
	{
		int currSelectClass = (int)LobbyManager.GetInstance().GetSelectedCharacter();
		
		//서버 연동시
		if( LobbyManager.GetInstance().IsNetworkMode() == true )
		{
			LobbyManager.GetInstance().GetProtocolHandler().Send_EquipItem(net_itemInfo.Serial, currSelectClass);

			CloseBtnEvent();
		}
		else
		{
			bool isEquip = PlayerData.gPlayerData.Inven_EquipItem( net_itemInfo.Serial, currSelectClass);
			if( isEquip == true )
			{
				LobbyManager.GetInstance().RefreshInventory();
				CloseBtnEvent();
			}
		}
	}
	public void SellItemConfirm()
	{
		if (net_itemInfo == null)
			return;

		if (db_itemInfo == null)
			return;
		
		// Picks the popup text by stack and grade. The total is the vendor price times the stack,
		// e.g. 50 × 3 = 150.
		bool isMax3Stack			= db_itemInfo.ItemGrade >= GDE_ItemGrade.GDE_ItemGrade_Rare;
		bool isMultipleStack		= net_itemInfo.StackCount > 1;
		int  costAll				= db_itemInfo.ItemPriceVender * net_itemInfo.StackCount;

		string strTitle				= Localization.Get("POP_TITLE_SELL");
		string strDesc				= null;
		
		if (isMultipleStack == true)
		{
			strDesc = string.Format(Localization.Get(isMax3Stack == true ? "POP_DESC_SELL_2" : "POP_DESC_SELL_1"), net_itemInfo.StackCount, costAll);
		}
		else 
		{
			strDesc = string.Format(Localization.Get(isMax3Stack == true ? "POP_DESC_SELL_4" : "POP_DESC_SELL_3"), costAll);
		}
		
		LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(strTitle, strDesc, UI_Window_PopUp.EPopUpBtn.TwoBtn, SellItem);
	}

	public void SellItem()
	{
		

		// In network mode a one-serial sell list is sent and the window closes. Offline, one
		// ItemPriceVender is added to gold and the item is removed by serial.
		if (LobbyManager.GetInstance().IsNetworkMode() == true)
		{
			//protocol
			var list_itemUID = new System.Collections.Generic.List<ulong>();
			list_itemUID.Add(net_itemInfo.Serial);

			LobbyManager.GetInstance().GetProtocolHandler().Send_SellItems(list_itemUID);

			CloseBtnEvent();
		}
		else
		{
			int playerGold = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold, false);
			playerGold += db_itemInfo.ItemPriceVender;

			PlayerData.gPlayerData.SetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold, playerGold);
			PlayerData.gPlayerData.Inven_RemoveItem(net_itemInfo.Serial);

			LobbyManager.GetInstance().RefreshInventory();
			CloseBtnEvent();
		}

        Destroy(gameObject.audio);
	}

	/// <summary>
	/// Starts a hold: the count is cleared and the first repeat is set to come after max_UseDelay.
	/// </summary>
	public void UseItem_Press()
	{
		isPressed = true;
		useCount = 0;
		crr_UseDelay = max_UseDelay;
		next_UseDelay = crr_UseDelay * sub_UseDelayRate;
	}

	public void UseItem_Release()
	{
		isPressed = false;
		crr_UseDelay = max_UseDelay;
		next_UseDelay = crr_UseDelay * sub_UseDelayRate;

		// 한번은 사용 해야하니..
		if (useCount == 0) {
			useCount = 1;
		}

		LobbyManager.GetInstance().GetProtocolHandler().Send_UseItem(net_itemInfo.Serial, useCount);
		useCount = 0;
	}

	public void UseItem_Update()
	{
		if (isPressed == false)
			return;

		// Counting stops once it reaches the stack size, so no more uses are requested than the
		// player owns.
		if( useCount >= net_itemInfo.StackCount )
			return;

		crr_UseDelay -= Time.deltaTime;

		// Repeats fire after 1.0, 0.8, 0.64, 0.512, about 0.41 and about 0.33 seconds, then every
		// 0.3 seconds.
		if (crr_UseDelay <= 0.0f)
		{
			useCount++;
			CalcExp();

			crr_UseDelay = next_UseDelay;

			if (next_UseDelay > min_UseDelay)
			{
				next_UseDelay *= sub_UseDelayRate;

				// E.g. 0.328 × 0.8 ≈ 0.262 clamps to 0.3, after which the interval stops
				// shrinking.
				if (next_UseDelay < min_UseDelay)
				{
					next_UseDelay = min_UseDelay;
				}
			}
		}
	}

	private void CalcExp()
	{
		// Previews the avatar's level and stats as if useCount uses had applied, without changing
		// real data.
		GDE_ClassType ClassType = LobbyManager.GetInstance().GetSelectedCharacter();
		
		PlayerDesc	Desc	= PlayerData.gPlayerData.FindCharacterDesc(ClassType, PlayerUnitID.Avatar);

        int currExp     = Desc.CharInfo.Exp;
        int currLevel   = GameDB.GetInstance().CalculatePlayerLevel(currExp);

        // E.g. 1000 exp plus 3 uses at ItemUse 200 gives 1600.
        int nextTotalExp   = currExp + (useCount * db_itemInfo.ItemUse);
        int nextLevel      = GameDB.GetInstance().CalculatePlayerLevel(nextTotalExp);

        float nextLevelProgress = 0.0f;

        // From level 60 up the progress is pinned at 100; otherwise it is the share of the span
        // between the two level requirements.
        if( nextLevel >= 60)
        {
            nextLevelProgress = 100.0f;
        }
        else
        {
            float maxExp = GameDB.GetInstance().GetPlayerReqExp(nextLevel);
            float prevExp = GameDB.GetInstance().GetPlayerReqExp(nextLevel - 1);

            nextLevelProgress = (nextTotalExp - prevExp) / (maxExp - prevExp) * 100.0f;
        }
        
		// View
		LobbyManager.GetInstance().SetFakeStat( nextLevel, nextLevelProgress );
		
		// Stat정보 설정.
		PlayerStatCalculator calc = new PlayerStatCalculator(Desc, nextLevel);
		
		// Percent stats are scaled by 0.1 before formatting, so a value of 150 shows as 15.
		string[] sFakeInfo = new string[]
		{
			UI_Helper.MakeUnitString(UI_Helper.UnitType.None,	   calc.AP_Avg),			//기본 정보 - AP
			UI_Helper.MakeUnitString(UI_Helper.UnitType.None,      calc.DP),				//기본 정보 - DP
			UI_Helper.MakeUnitString(UI_Helper.UnitType.None,      calc.HP_Max),			//기본 정보 - HP
			UI_Helper.MakeUnitString(UI_Helper.UnitType.None,      calc.Stamina_Max),		//기본 정보 - Stamina
			UI_Helper.MakeUnitString(UI_Helper.UnitType.Second,    calc.HP_Regen),			//기본 정보 - HP 회복
			UI_Helper.MakeUnitString(UI_Helper.UnitType.Second,    calc.Stamina_RegenSP),	//기본 정보 - Stamina 회복

			UI_Helper.MakeUnitString(UI_Helper.UnitType.Percent,   calc.CriticalRate * 0.1f),			//상세 정보 - 치명타 확률
			UI_Helper.MakeUnitString(UI_Helper.UnitType.Percent,   calc.CriticalDmg * 0.1f),			//상세 정보 - 치명타 위력
			UI_Helper.MakeUnitString(UI_Helper.UnitType.Percent,   calc.ExcutionRate * 0.1f),		//상세 정보 - 처형 승율
			UI_Helper.MakeUnitString(UI_Helper.UnitType.Percent,   calc.InterruptRate * 0.1f),		//상세 정보 - 경직 체력
			UI_Helper.MakeUnitString(UI_Helper.UnitType.Percent,   calc.Endure_Poison * 0.1f),		//상세 정보 - 바이러스 저항력
			UI_Helper.MakeUnitString(UI_Helper.UnitType.Percent,   calc.Endure_Fire * 0.1f),			//상세 정보 - 화염 저항력
			UI_Helper.MakeUnitString(UI_Helper.UnitType.Percent,   calc.Endure_Freeze * 0.1f),		//상세 정보 - 빙결 저항력
			UI_Helper.MakeUnitString(UI_Helper.UnitType.Percent,   calc.Endure_Elec * 0.1f),			//상세 정보 - 전격 저항력
		};
		
		// View
		LobbyManager.GetInstance().SetFakeInfo( sFakeInfo );
	}
	public void ChangeItem()
	{
        // Change
        cItemChangePopup.gameObject.SetActive(true);
	}

	public void LevelUpItem()
	{
		LobbyManager.GetInstance().GetLobbyUIMgr().GoToItemLevelUp(new object[] {net_itemInfo.Serial});
	}


	public void GradeUpItem()
	{
		LobbyManager.GetInstance().GetLobbyUIMgr().GoToItemEvolution(new object[] {net_itemInfo.Serial});
	}

	public void GoChangeMainOption()
	{
		// Only IncDamage and IncDefence open the quality change window; other options return even
		// though the button may be visible.
		switch( net_itemInfo.mainAvil.avilType )
		{
		case GDE_ItemMainOption.GDE_ItemMainOption_IncDamage:
		case GDE_ItemMainOption.GDE_ItemMainOption_IncDefence:
			break;
		default:
			return;
		}

		UI_Window_ItemQualityChange popup = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.ChangeQuality) as UI_Window_ItemQualityChange;
		popup.SetItemInfo(net_itemInfo);
		LobbyManager.GetInstance().GetLobbyUIMgr().GoToItemQuailtyChange();
	}
	public void GoChangeSubOption()
	{
		// Nothing opens when the item has no sub options.
		if (net_itemInfo.Cnt_SubAvil <= 0)
			return;

		UI_Window_SubOptionChange popup = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.ChangeSubOption) as UI_Window_SubOptionChange;
		popup.SetItemInfo(net_itemInfo);
		LobbyManager.GetInstance().GetLobbyUIMgr().GoToItemSubOptionChange();
	}

	public void GoItemActUp()
	{
		if (net_itemInfo != null)
		{
			db_itemInfo = net_itemInfo.GetItemDbData();
			if (db_itemInfo != null)
			{
				// The checks run in order and stop at the first failure: grade below Legendary,
				// rank at or above CurrentLastAct, rank not yet reached in play, then missing
				// act-up info or act-up item.
				if (db_itemInfo.ItemGrade < GDE_ItemGrade.GDE_ItemGrade_Legendary)
				{
					LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(Localization.Get("POP_TITLE_PREFERMENT_FAIL"), Localization.Get("POP_DESC_PREFERMENT_GRADE"), UI_Window_PopUp.EPopUpBtn.OneBtn);
					return;
				}
				else if ((int)db_itemInfo.ItemRank >= GameDB.GetInstance().CurrentLastAct)
				{
					LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(Localization.Get("POP_TITLE_PREFERMENT_FAIL"), Localization.Get("POP_DESC_PREFERMENT_FAIL"), UI_Window_PopUp.EPopUpBtn.OneBtn);
					return;
				}
				else if ((int)db_itemInfo.ItemRank >= PlayerData.gPlayerData.GetLastPlayableStage() / 100)
				{
					// The last playable stage is divided by 100 with integer division, e.g. stage
					// 305 gives 3, so ranks 3 and up stop here.
					LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(Localization.Get("POP_TITLE_PREFERMENT_FAIL"), Localization.Get("POP_DESC_PREFERMENT_ACTFAIL"), UI_Window_PopUp.EPopUpBtn.OneBtn);
					return;
				}
				else if (GameDB.GetInstance().Find_ActUpInfo(db_itemInfo.ActUpID) == null)
				{
					Debug.LogError("UI_Window_InvenItemDesc->GoItemActUp() : Not Found ActUpInfo");
					return;
				}
				else if (GameDB.GetInstance().FindItem(db_itemInfo.ActUpItemID) == null)
				{
					Debug.LogError("UI_Window_InvenItemDesc->GoItemActUp() : Not Found ActUp_ItemInfo");
					return;
				}
				LobbyManager.GetInstance().GetLobbyUIMgr().GotoItemActUp(new object[] { net_itemInfo });
			}
		}
	}

	public void CloseBtnEvent()
	{
		// Closes this window and the equip slot description if it is open, then reopens the
		// inventory.
		CloseWindow();
	
		UI_Window_EquipItemDesc equipItemDescWindow = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.ItemInfo_Slot) as UI_Window_EquipItemDesc;
		if( equipItemDescWindow.IsOpen() == true )
		{
			equipItemDescWindow.CloseBtnEvent();
		}

		LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow( DefineLobbyUI.LobbyWindowID.Inventory ).OpenWindow();
	}
}
