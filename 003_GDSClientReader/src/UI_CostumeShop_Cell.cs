/*
 * Shows one costume shop entry in the grid: its item, option count, price, and which of the buy,
 * owned or equip buttons applies. SetItemInfo resolves the shop row to an item row and checks the
 * inventory for ownership; the parent UI_CostumeShop calls it while building the grid. Clicking
 * the entry (ShowModel) toggles it as that window's preview pick for its slot and keeps only one
 * cell per slot marked. Purchases go through a confirmation popup, and equipping goes straight to
 * the lobby's protocol handler or the local inventory.
 */
using UnityEngine;

using GDS_ClientDefine;
using NetworkData;

public class UI_CostumeShop_Cell : MonoBehaviour
{
	[SerializeField] private UI_ItemInfo_Main	MainInfo;
	[SerializeField] private UILabel			label_OptionCnt;
	[SerializeField] private UISprite			sprite_PriceType;
	[SerializeField] private UILabel			label_Price;

	[SerializeField] private GameObject			Btn_On;
	[SerializeField] private GameObject			Btn_Off;
	[SerializeField] private GameObject			Btn_Equip;

	[SerializeField] private GameObject			go_Select;

	/// <summary>
	/// Static, so every cell shares it. Each SetItemInfo call sets it to the cell's parent shop
	/// window.
	/// </summary>
	private static	UI_CostumeShop				Wnd_CostumeShop	= null;

	public ShopItemInfo							net_ShopInfo { get; private set; }
	public GDS_Shop								db_ShopInfo { get; private set; }

	public NetworkData.ItemInfo					net_ItemInfo { get; private set; }
	public GDS_Item								db_ItemInfo { get; private set; }

	public GDS_Item								DB_Item { get { return MainInfo.db_itemInfo; } }

	public void SetItemInfo(ShopItemInfo _net_shopInfo)
	{
		net_ShopInfo = _net_shopInfo;
		// A null entry, or a missing shop or item row, ends setup early and leaves the previous
		// display as it was.
		if (net_ShopInfo == null)
			return;

		db_ShopInfo = GameDB.GetInstance().FindShopItem(net_ShopInfo.type_id);
		if (db_ShopInfo == null)
		{
			Debug.LogError("UI_CostumeShop_Cell->SetItemInfo() is Fail : ShopTypeID is wrong " + net_ShopInfo.type_id);
			return;
		}

		db_ItemInfo = GameDB.GetInstance().FindItem(db_ShopInfo.Item_ID);
		if (db_ItemInfo == null)
		{
			Debug.LogError("UI_CostumeShop_Cell->SetItemInfo() is Fail : ItemID is wrong " + db_ShopInfo.Item_ID);
			return;
		}


		if (MainInfo != null)
		{
			MainInfo.SetItemInfo(db_ItemInfo);
		}

		if (label_OptionCnt != null)
		{
			// The label appears only for items with a sub option group. Its text shows grade minus
			// one, so grade 3 reads 2, and grade 1 or below leaves it empty.
			label_OptionCnt.gameObject.SetActive(db_ItemInfo.SubOptionGroupID != 0);

			int count = (int)db_ItemInfo.ItemGrade - 1;
			label_OptionCnt.text = count > 0 ? string.Format(Localization.Get("COSTUMESUBOPTION_RANDOM"), count) : string.Empty;
		}

		// Ownership is looked up by item id. Not owned shows the buy button and price; owned and
		// assigned to a character shows Btn_Off; owned and unassigned shows the equip button.
		net_ItemInfo = PlayerData.gPlayerData.Inven_FindItem(db_ItemInfo.ID);

		if (Btn_On != null)
		{
			Btn_On.SetActive(net_ItemInfo == null);
		}

		if (Btn_Off != null)
		{
			Btn_Off.SetActive(net_ItemInfo != null && net_ItemInfo.OwnerCharacterID != (int)GDE_ClassType.GDE_Class_None);
		}

		if (Btn_Equip != null)
		{
			Btn_Equip.SetActive(net_ItemInfo != null && net_ItemInfo.OwnerCharacterID == (int)GDE_ClassType.GDE_Class_None);
		}

		if (net_ItemInfo == null)
		{
			if (label_Price != null)
			{
				label_Price.text = net_ShopInfo.price.ToString();
			}

			if (sprite_PriceType != null)
			{
				sprite_PriceType.spriteName = UI_Helper.GetSpriteName_ByPriceType(db_ShopInfo.Price_Type);
			}
		}

		Wnd_CostumeShop = GetComponentInParent<UI_CostumeShop>();
		if (Wnd_CostumeShop == null)
			Debug.LogError("Wnd_CostumeShop is null");
	}

	public void TryBuy()
	{
		// Buying is offered only while the buy button is active, which means the item is not
		// owned.
		if (Btn_On == null || !Btn_On.activeSelf)
			return;

		// Checks the shop row's price against the matching currency. On a shortfall, a warning
		// plays and a gold or gem popup is shown.
		if (PlayerData.gPlayerData.GetPlayerCurrency(db_ShopInfo.Price_Type) < db_ShopInfo.Price)
		{
			BtnEffSound(AudioClipManager.eEffectAudioClip.Warning_clip);
			switch(db_ShopInfo.Price_Type)
			{
			case GDE_PriceType.GDE_PriceType_Gold:
				LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughGold);
				break;
			case GDE_PriceType.GDE_PriceType_Gem:
				LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughTear);
				break;
			default:
				Destroy(gameObject.audio);
				break;
			}
			return;
		}

		// Capacity check for one more costume before asking for confirmation.
		if (!PlayerData.gPlayerData.Inven_CheckOverflowInvenCostumeCount(true, 0))
			return;

		BtnEffSound(AudioClipManager.eEffectAudioClip.Normal_clip);
		LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo_byKey("POP_SHOP_COSTUM_BUY_NAME", "POP_SHOP_COSTUM_BUY_EXPLAIN", UI_Window_PopUp.EPopUpBtn.TwoBtn, this.DoBuy, null, null);
		Destroy(gameObject.audio);
	}

	private void DoBuy()
	{
		LobbyManager.GetInstance().GetProtocolHandler().Send_BuyShopItem(new int[] { net_ShopInfo.serial_id });
	}

	public void DoEquip()
	{
		// 착용
		int classType = (int)LobbyManager.GetInstance().GetSelectedCharacter();
		// Online, the equip request goes to the server. Offline, the inventory is changed locally
		// and refreshed only if equipping succeeded.
		if (LobbyManager.GetInstance().IsNetworkMode())
		{
			LobbyManager.GetInstance().GetProtocolHandler().Send_EquipItem(net_ItemInfo.Serial, classType);
		}
		else
		{
			bool result = PlayerData.gPlayerData.Inven_EquipItem(net_ItemInfo.Serial, classType);
			if (result)
			{
				LobbyManager.GetInstance().RefreshInventory();
			}
		}
	}
	
	public void ShowModel()
	{
		BtnEffSound(AudioClipManager.eEffectAudioClip.AddItem_clip);

		// Toggles this entry as its slot's pick. Clicking the picked cell clears the slot;
		// clicking another cell replaces the pick and unmarks the old cell found in the same grid;
		// with no pick, this cell becomes it.
		ShopItemInfo selectedShopInfo = null;
		switch (MainInfo.db_itemInfo.ItemSubType)
		{
		case GDE_ItemSubType.GDE_ItemSubType_CostumeWeapon:
			selectedShopInfo = Wnd_CostumeShop.SelectedItem_Weapon;
			break;
		case GDE_ItemSubType.GDE_ItemSubType_CostumeDress:
			selectedShopInfo = Wnd_CostumeShop.SelectedItem_Dress;
			break;
		}

		if (selectedShopInfo != null)
		{
			bool sameItem = (selectedShopInfo == net_ShopInfo);

			switch (MainInfo.db_itemInfo.ItemSubType)
			{
			case GDE_ItemSubType.GDE_ItemSubType_CostumeWeapon:
				Wnd_CostumeShop.SelectedItem_Weapon = sameItem ? null : net_ShopInfo;
				break;
			case GDE_ItemSubType.GDE_ItemSubType_CostumeDress:
				Wnd_CostumeShop.SelectedItem_Dress = sameItem ? null : net_ShopInfo;
				break;
			}

			SetActiveSelected(!sameItem);

			if (!sameItem)
			{
				UIGrid grid = GetComponentInParent<UIGrid>();
				var items = grid.GetComponentsInChildren<UI_CostumeShop_Cell>();

				foreach (UI_CostumeShop_Cell item in items)
				{
					if (item.net_ShopInfo == selectedShopInfo)
					{
						item.SetActiveSelected(false);
						break;
					}
				}
			}
		}
		else
		{
			switch (MainInfo.db_itemInfo.ItemSubType)
			{
			case GDE_ItemSubType.GDE_ItemSubType_CostumeWeapon:
				Wnd_CostumeShop.SelectedItem_Weapon = net_ShopInfo;
				break;
			case GDE_ItemSubType.GDE_ItemSubType_CostumeDress:
				Wnd_CostumeShop.SelectedItem_Dress = net_ShopInfo;
				break;
			}

			SetActiveSelected(true);
		}
	}
	
	public void SetActiveSelected(bool _active)
	{
		// Every mark change asks the window to redraw the preview and update its buy buttons.
		go_Select.SetActive(_active);

		Wnd_CostumeShop.PreViewAvatar();
		Wnd_CostumeShop.Update_BuyAllButton();
		Destroy(gameObject.audio);
	}

	void BtnEffSound(AudioClipManager.eEffectAudioClip _clip)
	{
		if (MonoSingleton<AudioClipManager>.instance != null)
		{
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
		}
	}
}
