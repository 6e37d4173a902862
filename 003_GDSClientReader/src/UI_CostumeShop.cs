/*
 * Runs a costume shop panel that lists costume shop items for the lobby's selected character, lets
 * the player pick at most one weapon costume and one dress costume to preview, and buys them.
 * Opening the panel or switching tabs goes through Refresh. Refresh either requests the shop list
 * from the server or rebuilds the grid cells through CreateItemShopCell. Cells write the two
 * SelectedItem fields directly and call back PreViewAvatar and Update_BuyAllButton, so the preview
 * and the buy buttons follow the selection. PreViewAvatar only raises a flag, and UpdateAvatar,
 * run from LateUpdate, dresses the lobby model and shows stats with the previewed costumes
 * applied.
 */
using System.Collections.Generic;
using UnityEngine;

using GDS_ClientDefine;
using static DefineLobbyUI;
using NetworkData;

public class UI_CostumeShop : MonoBehaviour
{
	private UI_InventoryBag wnd_Inven;
	
	[SerializeField] private UIScrollView ScrollView;
	[SerializeField] private GameObject prf_ShopCell;
	
	/// <summary>
	/// Current preview picks, one per costume slot, where null means the slot shows what the
	/// character actually wears. UI_CostumeShop_Cell.ShowModel sets them, and cells are matched
	/// against them by reference.
	/// </summary>
	[SerializePrivateVariables]
	public ShopItemInfo SelectedItem_Weapon;

	[SerializePrivateVariables]
	public ShopItemInfo SelectedItem_Dress;

	public GDE_ClassType	currSelectedChar;

	/// <summary>
	/// Dirty flag raised by PreViewAvatar and consumed by UpdateAvatar, so several selection
	/// changes within one frame lead to a single model rebuild in LateUpdate.
	/// </summary>
	private bool	updateAvatar	= false;

	[SerializeField] private GameObject go_NewCostumeEffect;

	/// <summary>
	/// Filter tab index: 1 shows only weapon costumes, 2 shows only dress costumes, and any other
	/// value, including the default 0, shows both.
	/// </summary>
	private int				TabType;

	/// <summary>
	/// Cells registered by CreateItemShopCell per slot type, which ClearSelected uses to find and
	/// unmark the selected cell.
	/// </summary>
	public List<UI_CostumeShop_Cell> cell_Weapon = new List<UI_CostumeShop_Cell>();
	public List<UI_CostumeShop_Cell> cell_Dress = new List<UI_CostumeShop_Cell>();

	public bool isOpened = false;
	
	void Awake()
	{
		wnd_Inven = GetComponentInParent<UI_InventoryBag>();
	}

	void OnEnable()
	{
		isOpened = true;

		// Emptied before Refresh because CreateItemShopCell appends to these lists rather than
		// replacing them.
		cell_Weapon.Clear();
		cell_Dress.Clear();

		ClearSelected();

		Refresh();

		// The first UIGrid under the scroll view is the cell container. It is laid out again and
		// the view is scrolled back to the start once the cells are built.
		var grids = ScrollView.GetComponentsInChildren<UIGrid>(true);
		UIGrid InfoGrid = null;
		foreach (UIGrid grid in grids)
		{
			if (grid != null)
			{
				InfoGrid = grid;
				break;
			}
		}

		InfoGrid.Reposition();
		ScrollView.ResetPosition();
	}

	void OnDisable()
	{
		// LateUpdate does not run on a disabled component, so the avatar is reset to the real
		// equipment here directly instead of waiting on the flag.
		ClearSelected();
		PreViewAvatar();
		UpdateAvatar();
	}

	void LateUpdate()
	{
		UpdateAvatar();
	}

	public void ClearSelected()
	{
		// The matching cell is unmarked before the field is nulled, since the match compares
		// against the current selection.
		foreach (UI_CostumeShop_Cell cell in cell_Weapon)
		{
			if (cell.net_ShopInfo == SelectedItem_Weapon)
			{
				cell.SetActiveSelected(false);
				break;
			}
		}
		SelectedItem_Weapon	= null;

		foreach (UI_CostumeShop_Cell cell in cell_Dress)
		{
			if (cell.net_ShopInfo == SelectedItem_Dress)
			{
				cell.SetActiveSelected(false);
				break;
			}
		}
		SelectedItem_Dress	= null;

		Update_BuyAllButton();
	}

	public void Refresh()
	{
		// 선택된 Shop 아이템 해제
		ClearSelected();

		// 가상 아바타 업데이트
		PreViewAvatar();	
		UpdateAvatar();

		// 선택된 캐릭터
		currSelectedChar = LobbyManager.GetInstance().GetSelectedCharacter();

		// Shop 정보 로딩
		if (PlayerData.gPlayerData.list_Shop == null ||
			PlayerData.gPlayerData.list_Shop.Count <= 0)
		{
			// With no shop data cached, the request is sent and no cells are built in this call.
			LobbyManager.GetInstance().GetProtocolHandler()
				.SendLoadShop(GDE_ShopCategory.GDE_ShopCategory_Costume);
		}
		else
		{
			CreateItemShopCell();
		}

		Update_BuyAllButton();

		// The new-costume marker lights up when any unequipped costume item in the inventory still
		// has its isNew flag.
		if (go_NewCostumeEffect != null)
		{
			go_NewCostumeEffect.SetActive(false);
			List<ulong> serials = new List<ulong>();
			List<GDE_ItemMainType> invenTypes = new List<GDE_ItemMainType>();
			invenTypes.Add(GDE_ItemMainType.GDE_ItemMainType_Costume);
			PlayerData.gPlayerData.Inven_GetAllUnequipedItemSerial_WithFilter(ref serials,
				GDE_ClassType.GDE_Class_None, invenTypes, null, false);
			for (int i = 0; i < serials.Count; ++i)
			{
				if (PlayerData.gPlayerData.Inven_FindItem(serials[i]).isNew)
				{
					go_NewCostumeEffect.SetActive(true);
					break;
				}
			}
		}
	}

	public void SetTabType(int _type)
	{
		TabType = _type;
		Refresh();
	}

	public void SetTabType_0()
	{
		SetTabType(0);
	}

	public void SetTabType_1()
	{
		SetTabType(1);
	}

	public void SetTabType_2()
	{
		SetTabType(2);
	}

	public void CreateItemShopCell()
	{
		List<ShopItemInfo> shopItems = new List<ShopItemInfo>();
		PlayerData.gPlayerData.FindShopCategory(ref shopItems, GDE_ShopCategory.GDE_ShopCategory_Costume);

		List<ShopItemInfo> CreateOrderList = new List<ShopItemInfo>();
		foreach (ShopItemInfo info in shopItems)
		{
			// Entries whose shop or item row is missing, or whose required class differs from the
			// selected character, are dropped before the tab filter applies.
			GDS_Shop shop = GameDB.GetInstance().FindShopItem(info.type_id);
			if (shop == null) continue;

			GDS_Item Item = GameDB.GetInstance().FindItem(shop.Item_ID);
			if (Item == null) continue;

			if (Item.Req_Class != LobbyManager.GetInstance().GetSelectedCharacter()) continue;

			switch (TabType)
			{
			case 1:
				if (Item.ItemSubType != GDE_ItemSubType.GDE_ItemSubType_CostumeWeapon) continue;
				break;
			case 2:
				if (Item.ItemSubType != GDE_ItemSubType.GDE_ItemSubType_CostumeDress) continue;
				break;
			}

			CreateOrderList.Add(info);
		}

		var grids = ScrollView.GetComponentsInChildren<UIGrid>(true);
		UIGrid InfoGrid = null;
		foreach (UIGrid grid in grids)
		{
			if (grid != null)
			{
				InfoGrid = grid;
				break;
			}
		}

		// Grid children are reused and only the shortfall is instantiated. With 7 items and 4
		// existing children, 3 cells are added; with 3 items and 5 children, none are added and
		// the last 2 are hidden below.
		int addCount = CreateOrderList.Count - InfoGrid.transform.childCount;
		for (int i = 0; i < addCount; i++)
		{
			GameObject BtnObj = Instantiate(prf_ShopCell) as GameObject;
			InfoGrid.AddChild(BtnObj.transform);
			BtnObj.transform.localScale = Vector3.one;
		}

		for (int i = 0; i < InfoGrid.transform.childCount; i++)
		{
			Transform child = InfoGrid.transform.GetChild(i);

			if (i < CreateOrderList.Count)
			{
				child.gameObject.SetActive(true);
				var cell = child.GetComponent<UI_CostumeShop_Cell>();
				cell.SetItemInfo(CreateOrderList[i]);

				// Each shown cell goes into the weapon or dress list by its item subtype, and gets
				// its selection mark back if it holds the current pick for that slot.
				switch (GameDB.GetInstance().FindItem(GameDB.GetInstance().FindShopItem(CreateOrderList[i].type_id).Item_ID).ItemSubType)
				{
				case GDE_ItemSubType.GDE_ItemSubType_CostumeWeapon:
					cell_Weapon.Add(cell);
					cell.SetActiveSelected(CreateOrderList[i] == SelectedItem_Weapon);
					break;
				case GDE_ItemSubType.GDE_ItemSubType_CostumeDress:
					cell_Dress.Add(cell);
					cell.SetActiveSelected(CreateOrderList[i] == SelectedItem_Dress);
					break;
				}
			}
			else
			{
				child.gameObject.SetActive(false);
			}
		}

		UpdateTab();
		PreViewAvatar();
	}

	private void UpdateTab()
	{
		// Finds the tab bar by the child name "FilterTaps" and highlights the tab matching
		// TabType.
		UI_Tabs FilterTaps = gameObject.transform.FindChild("FilterTaps").GetComponent<UI_Tabs>();
		FilterTaps.Select(TabType);
	}

	public void PreViewAvatar()
	{
		updateAvatar = true;
	}

	// 실제 Avatar Update 함수
	public void UpdateAvatar()
	{
		// Runs only when PreViewAvatar has raised the flag. The flag is cleared at once, so a
		// later early return still counts as handled.
		if (!updateAvatar)
			return;
		updateAvatar = false;

		if (LobbyManager.GetInstance() == null)
			return;

		switch (currSelectedChar)
		{
		case GDE_ClassType.GDE_Class_None:
			return;
		}

		int armor = 0, back = 0, shoulder = 0, weapon = 0, dress = 0;
		PlayerData.gPlayerData.Inven_GetEquipedTypeID((int)currSelectedChar, ref armor, ref back, ref shoulder, ref weapon, ref dress);

		LobbyCharacter pChar	= LobbyManager.GetInstance().GetLobbyCharacter(currSelectedChar);
		CharactorCostumeLocalSetting setLocalCostume = PlayerData.gPlayerData.GetCostumeHideInfo(PlayerData.gPlayerData.FindSlot_ByClass(currSelectedChar));

		float weaponLevelPer = 0f;
		float armorLevelPer = 0f;

		int itemLevel = 0, itemLevelEnd = 0;
		// Upgrade level is mapped onto 0 to 1 for the model: level 1 gives 0, the last level gives
		// 1, and level 5 of 9 gives 4 / 8 = 0.5.
		if (PlayerData.gPlayerData.Inven_GetEquipedItemLv(currSelectedChar, GDE_EquipSlot.GDE_EquipSlot_Weapon, ref itemLevel, ref itemLevelEnd))
		{
			weaponLevelPer = (float)(itemLevel - 1) / (float)(itemLevelEnd - 1);
		}

		if (PlayerData.gPlayerData.Inven_GetEquipedItemLv(currSelectedChar, GDE_EquipSlot.GDE_EquipSlot_Armor, ref itemLevel, ref itemLevelEnd))
		{
			armorLevelPer = (float)(itemLevel - 1) / (float)(itemLevelEnd - 1);
		}

		// A previewed item replaces the equipped costume in its slot. Otherwise the equipped
		// costume is shown, unless the character's local hide setting is on, in which case 0 is
		// passed for that part.
		pChar.Equipment.EquipAllPart(armor, back, shoulder,
			SelectedItem_Weapon == null ? (setLocalCostume.isHideWeapon ? 0 : weapon)
				: SelectedItem_Weapon.GetDBShopInfo().Item_ID,
			SelectedItem_Dress == null ? (setLocalCostume.isHideDress ? 0 : dress)
				: SelectedItem_Dress.GetDBShopInfo().Item_ID,
			weaponLevelPer, armorLevelPer);
		
		// With nothing previewed, the equipment window's stat view is refreshed from real values
		// and no preview stats are pushed.
		if (SelectedItem_Weapon == null && SelectedItem_Dress == null)
		{
			var EquipSlot = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(LobbyWindowID.EquipSlot) as UI_EquipSlotWindow;
			EquipSlot.stat_window.Refresh();

			return;
		}

		PlayerStatCalculator calcul = pChar.GetStatCalculator();

		// 변동되는 스탯 - 수치 아이템 타입 0 ~ 2
		GameDB.DB_MainOptionValue[] opts = new GameDB.DB_MainOptionValue[3];
		// Main option ranges of the previewed items, indexed by option type. If both items share a
		// type, the dress's min and max replace the weapon's rather than adding to them.
		if (SelectedItem_Weapon != null)
		{
			var optWeapon	= GameDB.GetInstance().GetItemMainOptionValue(SelectedItem_Weapon.GetDBItem());
			if (opts[(int)optWeapon.Type] == null)
				opts[(int)optWeapon.Type] = optWeapon;
			else
			{
				opts[(int)optWeapon.Type].min = optWeapon.min;
				opts[(int)optWeapon.Type].max = optWeapon.max;
			}
		}
		if (SelectedItem_Dress != null)
		{
			var optDress	= GameDB.GetInstance().GetItemMainOptionValue(SelectedItem_Dress.GetDBItem());
			if (opts[(int)optDress.Type] == null)
				opts[(int)optDress.Type] = optDress;
			else
			{
				opts[(int)optDress.Type].min = optDress.min;
				opts[(int)optDress.Type].max = optDress.max;
			}
		}

		// 기존 무기 or 드레스 스탯 정보 Item0 Weapon, Item1 Dress
		ItemInfo[] optItems = new ItemInfo[]
		{
			SelectedItem_Weapon != null
				? PlayerData.gPlayerData.Inven_GetEquipedItem((int)currSelectedChar, GDE_EquipSlot.GDE_EquipSlot_CostumeWeapon)
				: null,
			SelectedItem_Dress != null
				? PlayerData.gPlayerData.Inven_GetEquipedItem((int)currSelectedChar, GDE_EquipSlot.GDE_EquipSlot_CostumeDress)
				: null
		};

		// Main option values of the costumes currently worn in previewed slots are summed by type,
		// so the shown change is measured against what each preview would replace.
		float[] optValue = new float[3];
		for (int i = 0; i < optValue.Length; i++)
		{
			optValue[i] = 0.0f;
		}
		foreach (ItemInfo opt in optItems)
		{
			if (opt == null)
				continue;

			optValue[(int)opt.mainAvil.avilType] += opt.mainAvil.value;
		}

		// AP 변화
		int correct_ap = Mathf.RoundToInt(optValue[1]);
		// For example, a previewed AP range of 10 to 20 over a worn costume giving 12 yields
		// ap_min -2 and ap_max 8. That is shown as " ([ff0000]-2[-] ~ [22ff22]8[-])" in NGUI color
		// tags, green for gains and red otherwise.
		int ap_min = 0, ap_max = 0;
		if (opts[1] != null)
		{
			ap_min = opts[1].min - correct_ap;
			ap_max = opts[1].max - correct_ap;
		}
		string str_ap_diff = null;
		if (ap_min != ap_max)
		{
			str_ap_diff = string.Format(" ([{0}]{1}[-] ~ [{2}]{3}[-])",
				ap_min > 0 ? "22ff22" : "ff0000", ap_min,
				ap_max > 0 ? "22ff22" : "ff0000", ap_max);
		}
		else
		{
			// Equal bounds collapse to a single value in parentheses, or to nothing when the
			// change is zero.
			str_ap_diff = ap_min == 0 ? string.Empty
				: string.Format(" [{0}]({1})[-]",
				ap_min > 0 ? "22ff22" : "ff0000", ap_min);
		}

		// DP 변화
		int correct_dp = Mathf.RoundToInt(optValue[2]);
		// Same scheme as AP, except that in the range form a change of exactly 0 is colored green.
		int dp_min = 0, dp_max = 0;
		if (opts[2] != null)
		{
			dp_min = opts[2].min - correct_dp;
			dp_max = opts[2].max - correct_dp;
		}
		string str_dp_diff = null;
		if (dp_min != dp_max)
		{
			str_dp_diff = string.Format(" ([{0}]{1}[-] ~ [{2}]{3}[-])",
				dp_min >= 0 ? "22ff22" : "ff0000", dp_min,
				dp_max >= 0 ? "22ff22" : "ff0000", dp_max);
		}
		else
		{
			str_dp_diff = dp_min == 0 ? string.Empty
				: string.Format(" [{0}]({1})[-]",
				dp_min > 0 ? "22ff22" : "ff0000", dp_min);
		}


		// Shown AP and DP add the integer midpoint of the change, so -2 and 8 add (-2 + 8) / 2 = 3
		// to the base value. Rate stats are scaled by 0.1, so 150 is shown as 15 with the percent
		// unit.
		string[] setValues = new string[]
		{
			// Attack Power
			UI_Helper.MakeUnitString(UI_Helper.UnitType.None, calcul.AP_Avg + (ap_min + ap_max) / 2) + str_ap_diff,
			// Defence Power
			UI_Helper.MakeUnitString(UI_Helper.UnitType.None, calcul.DP + (dp_min + dp_max) / 2) + str_dp_diff,
			// Health Power
			UI_Helper.MakeUnitString(UI_Helper.UnitType.None, calcul.HP_Max),
			// Stamina Power
			UI_Helper.MakeUnitString(UI_Helper.UnitType.None, calcul.Stamina_Max),
			// Hp Regen Power
			UI_Helper.MakeUnitString(UI_Helper.UnitType.Second, calcul.HP_Regen),
			// Stamina Regen Power
			UI_Helper.MakeUnitString(UI_Helper.UnitType.Second, calcul.Stamina_RegenSP),
			// Critical Rate
			UI_Helper.MakeUnitString(UI_Helper.UnitType.Percent, calcul.CriticalRate * 0.1f),
			// Critical Power
			UI_Helper.MakeUnitString(UI_Helper.UnitType.Percent, calcul.CriticalDmg * 0.1f),
			// Execution Rate
			UI_Helper.MakeUnitString(UI_Helper.UnitType.Percent, calcul.ExcutionRate * 0.1f),
			// Interrupt Rate
			UI_Helper.MakeUnitString(UI_Helper.UnitType.Percent, calcul.InterruptRate * 0.1f),
			// Stagger Endure
			UI_Helper.MakeUnitString(UI_Helper.UnitType.Percent, calcul.Endure_Poison * 0.1f),
			// Flinch Endure
			UI_Helper.MakeUnitString(UI_Helper.UnitType.Percent, calcul.Endure_Fire * 0.1f),
			// Down Endure
			UI_Helper.MakeUnitString(UI_Helper.UnitType.Percent, calcul.Endure_Freeze * 0.1f),
			// Stun Endure
			UI_Helper.MakeUnitString(UI_Helper.UnitType.Percent, calcul.Endure_Elec * 0.1f)
		};
		
		// The preview stats are handed to the lobby manager instead of changing the character's
		// real stats.
		LobbyManager.GetInstance().SetFakeInfo(setValues);
	}

	public void TryBuyPreViewItem()
	{
		if (SelectedItem_Weapon == null && SelectedItem_Dress == null)
			return;

		// Prices are totalled per currency, with gem-priced items counted in price_tear. A gold
		// shortfall is reported before a gem shortfall, and either one stops the purchase.
		int buyCount = 0;
		int price_gold = 0;
		int price_tear = 0;

		if (SelectedItem_Weapon != null)
		{
			++buyCount;
			switch (SelectedItem_Weapon.GetDBShopInfo().Price_Type)
			{
			case GDE_PriceType.GDE_PriceType_Gem:
				price_tear += SelectedItem_Weapon.price;
				break;
			case GDE_PriceType.GDE_PriceType_Gold:
				price_gold += SelectedItem_Weapon.price;
				break;
			}
		}
		if (SelectedItem_Dress != null)
		{
			++buyCount;
			switch (SelectedItem_Dress.GetDBShopInfo().Price_Type)
			{
			case GDE_PriceType.GDE_PriceType_Gem:
				price_tear += SelectedItem_Dress.price;
				break;
			case GDE_PriceType.GDE_PriceType_Gold:
				price_gold += SelectedItem_Dress.price;
				break;
			}
		}

		if (price_gold > PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold))
		{
			BtnSound(AudioClipManager.eEffectAudioClip.Warning_clip);
			LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughGold);
			return;
		}

		if (price_tear > PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem))
		{
			BtnSound(AudioClipManager.eEffectAudioClip.Warning_clip);
			LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughTear);
			return;
		}

		// Passes one less than the number of items being bought to the costume inventory capacity
		// check.
		if (!PlayerData.gPlayerData.Inven_CheckOverflowInvenCostumeCount(true, buyCount - 1))
		{
			BtnSound(AudioClipManager.eEffectAudioClip.Normal_clip);
			return;
		}

		BtnSound(AudioClipManager.eEffectAudioClip.Normal_clip);

		// The purchase is sent only after the player confirms the two-button popup, which calls
		// DoBuyPreViewItem.
		LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(Localization.Get("POP_SHOP_COSTUM_BUYALL_NAME"),
			string.Format(Localization.Get("POP_SHOP_COSTUM_BUYALL_EXPLAIN"), buyCount),
			UI_Window_PopUp.EPopUpBtn.TwoBtn, DoBuyPreViewItem);
	}

	private void DoBuyPreViewItem()
	{
		List<int> serials = new List<int>();
		if (SelectedItem_Weapon != null)
		{
			serials.Add(SelectedItem_Weapon.serial_id);
		}
		if (SelectedItem_Dress != null)
		{
			serials.Add(SelectedItem_Dress.serial_id);
		}
		// Both previewed items go out in one buy request, identified by their shop serial ids.
		LobbyManager.GetInstance().GetProtocolHandler().Send_BuyShopItem(serials);
	}

	public void Update_BuyAllButton()
	{
		if (PlayerData.gPlayerData == null)
			return;

		var EquipSlot = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(LobbyWindowID.EquipSlot) as UI_EquipSlotWindow;
		if (EquipSlot == null)
			return;

		// The first flag needs a selection in which no picked item is already owned; the second
		// needs only any selection. A weapon pick already in the inventory with no dress pick
		// gives (false, true).
		bool haveWeapon = SelectedItem_Weapon != null;
		bool haveDress = SelectedItem_Dress != null;

		bool weaponNotOwned = !haveWeapon || (haveWeapon && !PlayerData.gPlayerData.Inven_HaveItemByID(SelectedItem_Weapon.GetDBItem().ID));
		bool dressNotOwned = !haveDress || (haveDress && !PlayerData.gPlayerData.Inven_HaveItemByID(SelectedItem_Dress.GetDBItem().ID));
		
		bool canBuy = haveWeapon || haveDress;
		bool canBuyUnhaveitem = canBuy && weaponNotOwned && dressNotOwned;
		
		EquipSlot.SetActive_CustumeBtns(canBuyUnhaveitem, canBuy);
	}

	void BtnSound(AudioClipManager.eEffectAudioClip _clip)
	{
		// Plays the clip only when the audio manager singleton exists, so the panel still works
		// without it.
		if (MonoSingleton<AudioClipManager>.instance != null)
		{
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
		}
	}
}
