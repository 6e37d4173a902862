/*
 * Drives a popup that turns an item into one of the two other item types listed in its item
 * database row. SetItemInfo resets state, reads OtherItem1 and OtherItem2, fills both icons, their
 * class labels and the cost, then selects the first choice. SelectItem1 and SelectItem2 set the
 * index that GetSelectItemID reads when Send_ChangeItemClass passes the serial and chosen type ID
 * to the protocol handler. OnOk checks the cost before opening the confirmation popup.
 * PlayEffectAnimation starts the chosen slot's effect and sets isPlay, which blocks OnOk and
 * OnCancel until Update sees the animations end and OpenItemDescPop opens the inventory.
 */
using UnityEngine;
using System.Collections.Generic;
using NetworkData;

public class UI_ItemChangeInfo : MonoBehaviour
{
	public UI_ItemIcon cItem_1;								// 변경 아이템 1.
	public UI_ItemIcon cItem_2;								// 변경 아이템 2.

	public GameObject GameObj_Select1;						// 선택되었다는 Obj.
	public GameObject GameObj_Select2;						// 선택되었다는 Obj.

	public UILabel label_GemCount;							// 변경 비용.
	public UISprite Sprite_Currency;

	public UILabel label_Item1_ClassType;					// 아이템1 가능한 클래스
	public UILabel label_Item2_ClassType;					// 아이템2 가능한 클래스

	/// <summary>
	/// Holds the two target type IDs in icon order, so index 0 is the first choice and index 1 the
	/// second; GetSelectItemID reads it with _iSelectItem.
	/// </summary>
	private List<int> _list_SelectItemID;					// 선택되어질 아이템ID. (Send_Protocol에 넣어줌.)
	int		_iSelectItem = 0;					// 현재 선택된 Item의 Index값

	/// <summary>
	/// Cost in gems taken from the item row; -1 means SetItemInfo found no row, and OnOk then just
	/// closes the popup.
	/// </summary>
	int		_iGem = 0;							// 현재 아이템의 변경타입.
	public ulong ItemSerial { get; private set; }     // 현재 아이템의 Serial 번호.

	private int _iItemTypeID = 0;

    public GameObject[] SelectAnims;
    bool isFirst = true;
    /// <summary>
    /// True from PlayEffectAnimation until Update sees the effect finish; while set, OnOk returns
    /// early and OnCancel does not close.
    /// </summary>
    bool isPlay = false;

    /// <summary>
    /// Item handed to PlayEffectAnimation; OpenItemDescPop passes its serial to the inventory.
    /// </summary>
    NetworkData.ItemInfo changedItem = null;

    AudioSource changeBtnSound;
    /// <summary>
    /// Hides every effect object so none shows until PlayEffectAnimation activates the chosen one.
    /// </summary>
    void Start()
    {
        isPlay = false;
        for (int i = 0; i < SelectAnims.Length; i++)
        {
            SelectAnims[i].SetActive(false);
        }
    }

    void Update()
    {
        if (isPlay)
        {
            for (int i = 0; i < SelectAnims.Length; i++)
            {
                if (_iSelectItem == i)
                {
                    // Polls only the effect object matching the current choice and expects at
                    // least two Animation components under it, inactive ones included; isPlay is
                    // cleared before the inventory opens, so that happens once per effect.
                    var animations = SelectAnims[i].GetComponentsInChildren<Animation>(true);
                    if (!animations[0].isPlaying && !animations[1].isPlaying)
                    {
                        isPlay = false;
                        SelectAnims[i].SetActive(false);
                        OpenItemDescPop();
                    }
                }
            }
        }
    }

	/// <summary>
	/// Resets serial, type, cost and selection before reading, so a null item leaves an empty popup
	/// with _iGem at -1; the ID list is recreated on each call.
	/// </summary>
	public void SetItemInfo(ItemInfo net_Item)
	{
		ItemSerial = 0;
		_iSelectItem = 0;

		_iItemTypeID = 0;

		_iGem = -1;

		_list_SelectItemID = new List<int>();
		_list_SelectItemID.Clear();

		if(null != net_Item)
		{
            ItemSerial = net_Item.Serial;
			_iItemTypeID = net_Item.itemTypeID;

			GDS_ClientDefine.GDS_Item _item_db = GameDB.GetInstance().FindItem(net_Item.itemTypeID);

			if(null != _item_db)
			{
				cItem_1.SetItemIcon(_item_db.OtherItem1);
				cItem_2.SetItemIcon(_item_db.OtherItem2);

				_list_SelectItemID.Add(_item_db.OtherItem1);
				_list_SelectItemID.Add(_item_db.OtherItem2);
				
				// Each class label comes from the Req_Class of that target's own row.
				label_Item1_ClassType.text = UI_Helper.GetUIText_Class(GameDB.GetInstance().FindItem(_item_db.OtherItem1).Req_Class);
				label_Item2_ClassType.text = UI_Helper.GetUIText_Class(GameDB.GetInstance().FindItem(_item_db.OtherItem2).Req_Class);

				SetCurrency(_item_db);
			}

			isFirst = true;
			// Ends with the first target selected: its mark shown and its class label at full
			// alpha.
			SelectItem1();
		}
	}

	/// <summary>
	/// Redraws icons, class labels and cost from the stored type ID without resetting selection or
	/// serial.
	/// </summary>
	public void Refresh()
	{
		GDS_ClientDefine.GDS_Item _item_db = GameDB.GetInstance().FindItem(_iItemTypeID);

		if (null != _item_db)
		{
			cItem_1.SetItemIcon(_item_db.OtherItem1);
			cItem_2.SetItemIcon(_item_db.OtherItem2);

			_list_SelectItemID.Add(_item_db.OtherItem1);
			_list_SelectItemID.Add(_item_db.OtherItem2);

			label_Item1_ClassType.text = UI_Helper.GetUIText_Class(GameDB.GetInstance().FindItem(_item_db.OtherItem1).Req_Class);
			label_Item2_ClassType.text = UI_Helper.GetUIText_Class(GameDB.GetInstance().FindItem(_item_db.OtherItem2).Req_Class);

			SetCurrency(_item_db);
		}
	}

	/// <summary>
	/// Marks the first target as chosen, dims the other class label to 0.5, and makes
	/// GetSelectItemID return the first ID.
	/// </summary>
	public void SelectItem1()
	{
		BtnEffSound(AudioClipManager.eEffectAudioClip.Normal_clip);
		GameObj_Select1.SetActive(true);
		GameObj_Select2.SetActive(false);
		label_Item1_ClassType.alpha = 1.0f;
		label_Item2_ClassType.alpha = 0.5f;
		_iSelectItem = 0;

        isFirst = false;	
	}

	/// <summary>
	/// Mirror of SelectItem1 for the second target, index 1.
	/// </summary>
	public void SelectItem2()
	{
		BtnEffSound(AudioClipManager.eEffectAudioClip.Normal_clip);
		GameObj_Select1.SetActive(false);
		GameObj_Select2.SetActive(true);
		label_Item1_ClassType.alpha = 0.5f;
		label_Item2_ClassType.alpha = 1.0f;
		_iSelectItem = 1;
	}

	/// <summary>
	/// Class change coupons take priority over gems. Example: with 2 coupons the coupon icon and
	/// "2" show in white; with no coupons, a cost of 30 and 20 gems, "30" shows in red; with 30
	/// gems or more it shows in white.
	/// </summary>
	public void SetCurrency(GDS_ClientDefine.GDS_Item item_db)
	{
		int changeCoupon = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_ClassChange);
		_iGem = item_db.ItemChangeGem;


		if(changeCoupon <= 0)
		{
			Sprite_Currency.spriteName = "Icon_Gem_1";
			label_GemCount.text = _iGem.ToString();
			label_GemCount.color = _iGem <= PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem) ? UI_Helper.WhiteColor : UI_Helper.RedColor;
		}
		else
		{
			Sprite_Currency.spriteName = "Icon_Change_3";
			label_GemCount.text = changeCoupon.ToString();
			label_GemCount.color = UI_Helper.WhiteColor;
		}
	}

	public void OnCancel()
	{
		BtnEffSound(AudioClipManager.eEffectAudioClip.Normal_clip);
		if(!isPlay)
			gameObject.SetActive(false);
	}

	/// <summary>
	/// Checks run in order: effect playing, missing row, then affordability by the same
	/// coupon-before-gem rule as SetCurrency. With 0 coupons, cost 30 and 20 gems the not-enough
	/// popup opens; otherwise the change confirmation popup opens, and nothing is sent here.
	/// </summary>
	public void OnOk()
	{
		BtnEffSound(AudioClipManager.eEffectAudioClip.Normal_clip);
		if (isPlay)
			return;

		if (_iGem == -1)
		{
			gameObject.SetActive(false);
			return;
		}

		int changeCoupon = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_ClassChange);

		if (changeCoupon <= 0 && _iGem > PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem))
		{
			LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughTear);
			return;
		}

		LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.ChangeItem);
	}

	public void Send_ChangeItemClass()
	{
		LobbyManager.GetInstance().GetProtocolHandler().Send_ChangeItemClass(ItemSerial, GetSelectItemID());
	}

	/// <summary>
	/// Returns the ID at the selected index, or 0 when the list is empty because no row was found.
	/// </summary>
	private int GetSelectItemID()
	{
		if(_list_SelectItemID.Count > 0)
			return _list_SelectItemID[_iSelectItem];

		return 0;
	}

    /// <summary>
    /// Activates the effect object for the selected index and plays each Animation under it once,
    /// with one item sound per animation; storing the item and setting isPlay lets Update wait for
    /// the end.
    /// </summary>
    public void PlayEffectAnimation(ItemInfo itemInfo)
    {
         for (int i = 0; i < SelectAnims.Length; i++)
        {
            if (_iSelectItem == i)
            {
                SelectAnims[i].SetActive(true);
                var animations = SelectAnims[i].GetComponentsInChildren<Animation>(true);

                for (int t = 0; t < animations.Length; t++)
                {
                    animations[t].wrapMode = WrapMode.Once;
                    animations[t].Play();
                    BtnEffSound(AudioClipManager.eEffectAudioClip.Item_clip);	// 아이템 변경 이펙트시 소리
                }
            }
        }

        changedItem = itemInfo;
        isPlay = true;
    }

    /// <summary>
    /// Acts only in lock mode None; Hold does nothing. If the changed item's class requirement
    /// matches the selected character or is None, the item equipped in the same slot is looked up
    /// and its serial goes to the bag view with the changed item's serial; otherwise 0 is passed in
    /// its place.
    /// </summary>
    void OpenItemDescPop()
    {
        if (changedItem != null)
        {
            PlayerData.MultiSelectLockMode lockMode = PlayerData.gPlayerData.LockMode;
            #region --- 초기화 됬을 경우 ---
            switch (lockMode)
            {
                case PlayerData.MultiSelectLockMode.None:
                    GameSoundManager.Play2DSound(GameSoundManager.E2D_SOUND.OpenWindow);
                    GDS_ClientDefine.GDS_Item item_db = GameDB.GetInstance().FindItem(changedItem.itemTypeID);
                    if (item_db != null)
                    {
                        GDE_ClassType type = LobbyManager.GetInstance().GetSelectedCharacter();

                        bool isWear = item_db.Req_Class == type || item_db.Req_Class == GDE_ClassType.GDE_Class_None;
                        var wearTime = isWear ? PlayerData.gPlayerData.Inven_GetEquipedItem((int)type, item_db.ItemEquipSlot) : null;

                        if (wearTime != null)
                        {
                            LobbyManager.GetInstance().GetLobbyUIMgr().GoToInventory_Bag(new object[]{wearTime.Serial, changedItem.Serial });
                        }
                        else
                        {
                            LobbyManager.GetInstance().GetLobbyUIMgr().GoToInventory_Bag(new object[]{(ulong)0, changedItem.Serial});
                        }
                    }
                    break;
                case PlayerData.MultiSelectLockMode.Hold:
                    break;
            }
            #endregion
        }
    }

	/// <summary>
	/// Plays a button sound only when the clip manager instance exists.
	/// </summary>
	private void BtnEffSound(AudioClipManager.eEffectAudioClip _clip)
	{
		if (null != MonoSingleton<AudioClipManager>.instance)	// 버튼 효과음 출력.
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent( _clip );
	}
}
