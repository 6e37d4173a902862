/*
 * An inventory slot that stores one item serial, draws that item through cItemInfo and reacts to
 * clicks based on the player's multi-select lock mode. A serial of 0 marks an empty slot:
 * SetItemInfo clears the display and clickCell ignores it. In normal mode a click opens the bag
 * window with a pair of serials (equipped item or 0, then this item). In level-up and sell modes a
 * click adds or removes the item in PlayerData's multi-select set, plays a sound and refreshes the
 * inventory. Item data is looked up in PlayerData.gPlayerData each time rather than kept in the
 * cell.
 */
using UnityEngine;
using NetworkData;

public class UI_InvenItem_Cell : MonoBehaviour {

	/// <summary>
	/// Every draw and compare goes through this display component.
	/// </summary>
	public UI_ItemCellInfo cItemInfo;  // 실제 아이템 부분.

	public UI_InvenItem_Cell(){

	}

	/// <summary>
	/// Set only by SetItemInfo(ulong); SetItemInfo(ItemInfo) leaves it unchanged.
	/// </summary>
	public ulong ItemSerial { get; private set; }

	// 마우스로 선택했을때.
	public void clickCell(){

		if (ItemSerial == 0) {
			return ;   // 아이템이 없는 인벤토리의 빈칸이다.
		}

		// If the serial is no longer in the inventory, the click does nothing.
		ItemInfo item = PlayerData.gPlayerData.Inven_FindItem(ItemSerial);
		if (item != null) {
			switch (PlayerData.gPlayerData.LockMode) {
			case PlayerData.MultiSelectLockMode.None:
				GameSoundManager.Play2DSound (GameSoundManager.E2D_SOUND.OpenWindow);	// 소리!

				// If the type is not in GameDB, no window opens, though the sound has already
				// played.
				GDS_ClientDefine.GDS_Item gds_item = GameDB.GetInstance ().FindItem (item.itemTypeID);
				if (gds_item != null) {
					// 인벤토리에서 아이템 눌렀을때 소모품, 재료면 정보창, 장비면 비교창이 뜬다.
					switch (gds_item.ItemMainType) {
					// The first element 0 means there is nothing to compare against, so only the
					// info view opens.
					case GDE_ItemMainType.GDE_ItemMainType_Consumable :
					case GDE_ItemMainType.GDE_ItemMainType_Material :
						// 정보창을 연다.
						LobbyManager.GetInstance ().GetLobbyUIMgr().GoToInventory_Bag(
							new object[]{
								(ulong)0,
								ItemSerial
							});
						break;

					default :

						// 장비를 착용하고 있는게 있는지 확인하여
						GDE_ClassType class_type = LobbyManager.GetInstance ().GetSelectedCharacter ();
						// item의 착용 조건 (Req_Class): 모든 종족, 현재 캐릭터가 착용하고 있는 클래스가 같거나 None 일때
						bool isEquipableRequirement = (gds_item.Req_Class == class_type || gds_item.Req_Class == GDE_ClassType.GDE_Class_None );

						// A wrong class skips the lookup, so the info-only window opens. With a
						// matching class, an item in the same slot gives the pair (equipped,
						// clicked) for comparison.
						ItemInfo equiped = isEquipableRequirement ? PlayerData.gPlayerData.Inven_GetEquipedItem ((int)class_type, gds_item.ItemEquipSlot) : null;
						if (equiped != null) {
							// 비교창을 연다.
							LobbyManager.GetInstance ().GetLobbyUIMgr().GoToInventory_Bag(
								new object[]{
									equiped.Serial,
									ItemSerial
								});
						} else {

							// 정보만 있는 창을 연다.
							LobbyManager.GetInstance ().GetLobbyUIMgr().GoToInventory_Bag(
								new object[]{
									(ulong)0,
									ItemSerial
								});
						}
						break;
					}
				}

				break;

			case PlayerData.MultiSelectLockMode.ItemLevelUp :
				UI_ItemLevelUpWindow item_level_up_window = LobbyManager.GetInstance ().GetLobbyUIMgr ().GetWindow (DefineLobbyUI.LobbyWindowID.ItemLevelUp) as UI_ItemLevelUpWindow;
				// While the level-up window is at max progress or animating, clicks only give a
				// warning.
				if (item_level_up_window.IsMaxLvProgress || item_level_up_window.IsPlayLevelUpAnim) {
					GameSoundManager.Play2DSound (GameSoundManager.E2D_SOUND.Warning);
				} else if (PlayerData.gPlayerData.ItemMultiSelect_IsSelectedItem (ItemSerial)) {
					// 해당 아이템 갯수 가져와서 보정.
					int iCan_Req_Count = cItemInfo.StackCount - PlayerData.gPlayerData.ItemMultiSelect_Count (ItemSerial);  // 사용되지 않은 갯수

					// 지금도 planMaterial에 포함되어있다.
					if ((cItemInfo.isStackAble) && (iCan_Req_Count > 0)) {
						if (PlayerData.gPlayerData.ItemMultiSelect_Add (ItemSerial)) {
							GameSoundManager.Play2DSound (GameSoundManager.E2D_SOUND.ClickItem);
							LobbyManager.GetInstance ().RefreshInventoryCauseBy_ItemSelect ();
						}
					}	
				} else {
					if (PlayerData.gPlayerData.ItemMultiSelect_Add (ItemSerial)) {
						GameSoundManager.Play2DSound (GameSoundManager.E2D_SOUND.ClickItem);
						LobbyManager.GetInstance ().RefreshInventoryCauseBy_ItemSelect ();
					} else {
						GameSoundManager.Play2DSound (GameSoundManager.E2D_SOUND.Warning);
					}
				}
				break;

			case PlayerData.MultiSelectLockMode.ItemSell :

				// Sell mode toggles the item, one entry per click.
				if (PlayerData.gPlayerData.ItemMultiSelect_IsSelectedItem (ItemSerial)) {
					// 갯수가 2개 이상이어도 일단은 건별로 처리.
					if (PlayerData.gPlayerData.ItemMultiSelect_Remove (ItemSerial)) {
						GameSoundManager.Play2DSound (GameSoundManager.E2D_SOUND.ClickItem);
						LobbyManager.GetInstance ().RefreshInventoryCauseBy_ItemSelect ();
					} else {
						GameSoundManager.Play2DSound (GameSoundManager.E2D_SOUND.Warning);
					}
				} else {
					if (PlayerData.gPlayerData.ItemMultiSelect_Add (ItemSerial)) {
						GameSoundManager.Play2DSound (GameSoundManager.E2D_SOUND.ClickItem);
						LobbyManager.GetInstance ().RefreshInventoryCauseBy_ItemSelect ();
					} else {
						GameSoundManager.Play2DSound (GameSoundManager.E2D_SOUND.Warning);
					}
				}

				// 갯수 업데이트
				(LobbyManager.GetInstance ().GetLobbyUIMgr ().GetWindow (DefineLobbyUI.LobbyWindowID.Inventory) as UI_InventoryBag).UpdateItemCount();

				break;

			default :

				break;
			}
		}
	}

	public bool IsSameItem(ulong item_serial){

		ItemInfo item = PlayerData.gPlayerData.Inven_FindItem (item_serial);
		return IsSameItem (item);
	}

	public bool IsSameItem(ItemInfo item){

		if (item != null) {
			return cItemInfo.IsSameItemInfo (item);
		}
		// A null item never matches.
		return false;
	}

	// Cell에 Serial 정보를 가지고 아이템 표시.
	public void SetItemInfo (ulong item_serial){
		// The serial is stored before the lookup; if the lookup finds nothing, the display keeps
		// its previous contents.
		ItemSerial = item_serial;

		if (ItemSerial == 0) {
			cItemInfo.Init ();  // 빈칸을 만들어 준다. 0이면 빈칸.
			return ;   // 아이템이 없는 인벤토리의 빈칸이다.
		}

		ItemInfo item = PlayerData.gPlayerData.Inven_FindItem (item_serial);
		SetItemInfo (item);
	}

	public void SetItemInfo (ItemInfo net_ItemInfo){
		if (net_ItemInfo != null) {
			cItemInfo.SetItemInfo (net_ItemInfo);
			// 선택표시를 갱신한다.
			cItemInfo.SetSelectMark(PlayerData.gPlayerData.ItemMultiSelect_IsSelectedItem(net_ItemInfo.Serial));
		}
	}

	public void RefreshSelectMark(){

		// Guards against player data that is not yet loaded.
		if (PlayerData.gPlayerData == null) {
			return;
		}

		if (cItemInfo.isStackAble == true) {
			switch (PlayerData.gPlayerData.LockMode) {
			case PlayerData.MultiSelectLockMode.ItemLevelUp :
				// Uses the same remaining-count formula as clickCell; in other modes the stack
				// label is left untouched.
				cItemInfo.label_Stack.text = (cItemInfo.StackCount - PlayerData.gPlayerData.ItemMultiSelect_Count (ItemSerial)).ToString ();
				break;
			}
		}

		cItemInfo.SetSelectMark(PlayerData.gPlayerData.ItemMultiSelect_IsSelectedItem(ItemSerial));
	}

}
