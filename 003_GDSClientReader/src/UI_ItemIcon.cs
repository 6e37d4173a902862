/*
 * Shows one icon slot for an item, currency, battery, gacha coin, experience or training point,
 * with grade frame, background and grade effect, and opens a tooltip on click. Setters clear
 * item_db and net_ItemInfo first; the item setters fill them and the tooltip reads them. A static
 * owner field on UI_ItemTooltip records which icon's tooltip is open, and the setters and
 * OnDisable close it when this icon owns it, so changing an icon's content closes its tooltip.
 * SetItemIcon(ItemInfo) and SetItemIcon(int) call the virtual SetItemIcon(GDS_Item), so a subclass
 * override of that overload runs.
 */
using UnityEngine;
using GDS_ClientDefine;
using NetworkData;


public class UI_ItemIcon : MonoBehaviour {
	private bool _bPress = false;

	/// <summary>
	/// Row shown by the icon; null for non-item icons and empty slots, and Popup_ItemToolTip
	/// returns early while it is null.
	/// </summary>
	public GDS_ClientDefine.GDS_Item item_db { get; private set; }
	/// <summary>
	/// Set only by SetItemIcon(ItemInfo); when present the tooltip is built from it instead of the
	/// row.
	/// </summary>
	public NetworkData.ItemInfo net_ItemInfo { get; private set; }

	public UISprite ItemIcon;
    public UISprite ItemGrade_Frame;
    public UISprite ItemGrade_BackGround;

	/// <summary>
	/// Effect objects indexed by grade value; SetGrade turns on at most one.
	/// </summary>
	public GameObject[] efts_Grade = null;

    public enum CurrencyDummyCode
    {
        QUALITY_CHANGE	= 99001,
		OPTION_CHANGE	= 99002,
		CLASS_CHANGE	= 99003,
		AUTO_CLEAR		= 99004,
		GACHA_WEAPON	= 99005,
		GACHA_ARMOR		= 99006, 
		GACHA_ACC		= 99007,
		DUEL_RESET		= 99008,
    }
	
	/// <summary>
	/// When true, Awake disables the collider so the icon takes no clicks; when false it may get a
	/// click button.
	/// </summary>
	public bool isColliderCheck = false;
	
    /// <summary>
    /// Needs a collider; a GameButton that opens the tooltip on click is added only when neither a
    /// GameButton nor a PressHoldButton is attached, so existing handlers are kept.
    /// </summary>
    void Awake()
    {
        if (collider != null )
        {
			if (isColliderCheck == false)
			{
				GameButton _button = GetComponent<GameButton>();
				if( _button == null && GetComponent<PressHoldButton>() == null)
				{
					_button = this.gameObject.AddComponent<GameButton>();
					_button.aniTarget = gameObject;

					_button.onClick.Add( new EventDelegate( Popup_ItemToolTip ) );
					_button.Set_EventType(GameButton.EACTIVE_TYPE.eClick);
				}
			}
			else
			{
				collider.enabled = false;
			}
        }
    }

    /// <summary>
    /// Closes the tooltip when the icon is disabled while it owns it.
    /// </summary>
    void OnDisable()
    {
        if (UI_ItemTooltip.Owner_ToolTip == this)
        {
            CheckAndDestroyToolTip();
        }
    }

	public void ItemEnable(bool bEnable)
	{
		// Tints only the icon sprite; frame and background keep their color.
		ItemIcon.color = bEnable ? UI_Helper.WhiteColor : UI_Helper.DarkGrayColor;
	}

	/// <summary>
	/// Sets alpha on icon and background only; the frame is left as is.
	/// </summary>
	public void SetItemIconAlpha(float fAlpha)
	{
		ItemIcon.alpha = fAlpha;
		ItemGrade_BackGround.alpha = fAlpha;
	}
	
	/// <summary>
	/// Shows the row for net_Item's type; net_ItemInfo is assigned after the inner call because
	/// that overload resets it to null. A null item hides the slot and closes an owned tooltip.
	/// </summary>
	public virtual void SetItemIcon(NetworkData.ItemInfo net_Item) 
	{
		item_db = null;
		net_ItemInfo = null;

        if (net_Item != null)
        {
            item_db = GameDB.GetInstance().FindItem(net_Item.itemTypeID);
			SetItemIcon(item_db);	// item_db를 기반으로 아이템 아이콘 표시

			net_ItemInfo = net_Item;
        }
        else
        {
			HideIcon();

			if(UI_ItemTooltip.Owner_ToolTip == this)
			{
				CheckAndDestroyToolTip();
			}
        }
	}

	/// <summary>
	/// Shows icon, frame if present and background, then sets sprite and grade from the row; a null
	/// row hides all three. An owned tooltip is closed in both cases.
	/// </summary>
	public virtual void SetItemIcon( GDS_ClientDefine.GDS_Item _item_db)
	{    
		item_db = null;
        net_ItemInfo = null;

		if( _item_db != null )
		{
            ItemIcon.gameObject.SetActive(true);
            item_db = _item_db;

			if(ItemGrade_Frame)
				ItemGrade_Frame.gameObject.SetActive(true);
		    ItemGrade_BackGround.gameObject.SetActive(true);

		    SetIcon(item_db);

			SetGrade(item_db);
		}
		else
		{
            HideIcon();
		}
		if(UI_ItemTooltip.Owner_ToolTip == this)
		{
			CheckAndDestroyToolTip();
		}
	}

    /// <summary>
    /// Found rows go through the virtual GDS_Item overload; a missing row hides the slot.
    /// </summary>
    public virtual void SetItemIcon(int iItemTypeID)
    {
        item_db = null;
        net_ItemInfo = null;

        item_db = GameDB.GetInstance().FindItem(iItemTypeID);

        if (item_db != null)
        {
            SetItemIcon(item_db);
        }
        else
        {
            HideIcon();
			if(UI_ItemTooltip.Owner_ToolTip == this)
			{
				CheckAndDestroyToolTip();
			}
        }
    }

    /// <summary>
    /// Uses "Exp_1" from the etc atlas when present, else the icon keeps its previous sprite; sets
    /// a fixed frame and hides the background.
    /// </summary>
    public virtual void SetExpIcon()
{
    item_db = null;
    net_ItemInfo = null;

    ItemIcon.gameObject.SetActive(true);

    var atlas = GetEtcAtlas();
    string sprite = "Exp_1";
    if (atlas.GetSprite(sprite) != null)
    {
        ItemIcon.atlas = atlas;
        ItemIcon.spriteName = atlas.GetSprite(sprite).name;
    }
    if(ItemGrade_Frame)
    {
        ItemGrade_Frame.gameObject.SetActive(true);
        ItemGrade_Frame.spriteName = "grade_frame_3";
    }
    ItemGrade_BackGround.gameObject.SetActive(false);

	if(UI_ItemTooltip.Owner_ToolTip == this)
	{
		CheckAndDestroyToolTip();
	}
}

    /// <summary>
    /// Same steps as SetExpIcon with a different sprite and frame.
    /// </summary>
    public virtual void SetMetaforceExpIcon()
    {
        item_db = null;
        net_ItemInfo = null;

        ItemIcon.gameObject.SetActive(true);

        var atlas = GetEtcAtlas();
        string sprite = "Metaforce_Exp";
        if (atlas.GetSprite(sprite) != null)
        {
            ItemIcon.atlas = atlas;
            ItemIcon.spriteName = atlas.GetSprite(sprite).name;
        }
        if(ItemGrade_Frame)
        {
            ItemGrade_Frame.gameObject.SetActive(true);
            ItemGrade_Frame.spriteName = "grade_frame_2";
        }
        ItemGrade_BackGround.gameObject.SetActive(false);

		if(UI_ItemTooltip.Owner_ToolTip == this)
		{
			CheckAndDestroyToolTip();
		}
    }

	/// <summary>
	/// Closes an owned tooltip first, then returns early if the icon or the etc atlas is missing.
	/// Gem and cash gem share the tear sprite; other unlisted types set no name, and when the atlas
	/// has no matching sprite the previous sprite stays. The frame is hidden and the background
	/// uses grade_back_1.
	/// </summary>
	public virtual void SetCurrencyIcon(GDE_PriceType type)
	{
		item_db = null;
		net_ItemInfo = null;

		if(UI_ItemTooltip.Owner_ToolTip == this)
		{
			CheckAndDestroyToolTip();
		}

		if (ItemIcon == null)
			return;

		ItemIcon.gameObject.SetActive(true);

		if (ItemGrade_Frame != null)
			ItemGrade_Frame.gameObject.SetActive(false);

        if (ItemGrade_BackGround != null)
        {
            ItemGrade_BackGround.gameObject.SetActive(true);
            ItemGrade_BackGround.spriteName = "grade_back_1";
        }

		var atlas = GetEtcAtlas();

        if (atlas == null)
            return;

		string sprite = null;
		switch (type)
		{
		case GDE_PriceType.GDE_PriceType_Gem:
		case GDE_PriceType.GDE_PriceType_CashGem:
			sprite = "Tear_1";
			break;
		case GDE_PriceType.GDE_PriceType_FriendPoint:
			sprite = "Icon_FriendPoint";
			break;
		case GDE_PriceType.GDE_PriceType_AutoStage:
			sprite = "Auto_Ticket_1";
			break;
        case GDE_PriceType.GDE_PriceType_MainOptionChange:
            sprite = "Icon_Option_Change_1";
            break;
        case GDE_PriceType.GDE_PriceType_SubOptionChange:
            sprite = "Icon_Quality_Change_1";
            break;
		case GDE_PriceType.GDE_PriceType_ClassChange:
            sprite = "Icon_Class_Change_1";
			break;
		case GDE_PriceType.GDE_PriceType_Gold:
			sprite = "Gold_1";
			break;
		case GDE_PriceType.GDE_PriceType_ChallengeMoney:
			sprite = "Challenge_Money";
			break;
		case GDE_PriceType.GDE_PriceType_DuelReset:
			sprite = "Icon_Duel_Reset_1";
			break;
		}

		if (atlas.GetSprite(sprite) != null)
		{
			ItemIcon.atlas = atlas;
            ItemIcon.spriteName = sprite;
		}
	}

	/// <summary>
	/// Train battery sets no sprite name; frame is fixed and background hidden.
	/// </summary>
	public virtual void SetBatteryIcon(GDE_BatteryType type)
	{
		item_db = null;
		net_ItemInfo = null;

        ItemIcon.gameObject.SetActive(true);

		var atlas = GetEtcAtlas();
		string sprite = string.Empty;
		switch (type)
		{
		case GDE_BatteryType.GDE_BatteryType_Battery:
			sprite = "Senario_LackKey_1";
			break;
		case GDE_BatteryType.GDE_BatteryType_SpecialBattery:
			sprite = "Special_LackKey_1";
			break;
		case GDE_BatteryType.GDE_BatteryType_TrainBattery:
			break;
		}
		if (atlas.GetSprite(sprite) != null)
        {
			ItemIcon.atlas = atlas;
            ItemIcon.spriteName = atlas.GetSprite(sprite).name;
        }

        if(ItemGrade_Frame)
        {
            ItemGrade_Frame.gameObject.SetActive(true);
            ItemGrade_Frame.spriteName = "grade_frame_0";   // 배터리는 그레이
        }

        ItemGrade_BackGround.gameObject.SetActive(false);
		if(UI_ItemTooltip.Owner_ToolTip == this)
		{
			CheckAndDestroyToolTip();
		}
	}

    /// <summary>
    /// Sets the placeholder sprite name on whatever atlas the icon already has.
    /// </summary>
    public virtual void SetTrainPointIcon()
    {
        item_db = null;
        net_ItemInfo = null;
        ItemIcon.gameObject.SetActive(true);

        ItemIcon.spriteName = "NotFoundItemIcon";

        if(ItemGrade_Frame)
        {
            ItemGrade_Frame.gameObject.SetActive(true);
            ItemGrade_Frame.spriteName = "grade_frame_0"; // 노말
        }
        ItemGrade_BackGround.gameObject.SetActive(false);

        if(UI_ItemTooltip.Owner_ToolTip == this)
        {
            CheckAndDestroyToolTip();
        }
    }

	/// <summary>
	/// Picks a coin sprite by subType range: 1150 falls in 1101–1200 and gets Gacha_Weapon_2;
	/// 9901–9999 reuses Gacha_Armor_1; values outside all ranges set no name.
	/// </summary>
	public virtual void SetGachaIcon(int subType)
	{
		item_db = null;
		net_ItemInfo = null;
		
		ItemIcon.gameObject.SetActive(true);

		var atlas = GetEtcAtlas();
		string sprite = string.Empty;
		if (1001 <= subType && subType <= 1100)
			sprite = "Gacha_Weapon_1";
		else if (1101 <= subType && subType <= 1200)
			sprite = "Gacha_Weapon_2";
		else if (2001 <= subType && subType <= 2100)
			sprite = "Gacha_Armor_1";
		else if (2101 <= subType && subType <= 2200)
			sprite = "Gacha_Armor_2";
		else if (3001 <= subType && subType <= 3100)
			sprite = "Gacha_Acc_1";
		else if (3101 <= subType && subType <= 3200)
			sprite = "Gacha_Acc_2";
		else if (9901 <= subType && subType <= 9999)
			sprite = "Gacha_Armor_1";

		if (atlas.GetSprite(sprite) != null)
		{
			ItemIcon.atlas = atlas;
			ItemIcon.spriteName = atlas.GetSprite(sprite).name;
		}


        if(ItemGrade_Frame)
        {
            ItemGrade_Frame.gameObject.SetActive(true);
            ItemGrade_Frame.spriteName = "grade_frame_0";   // 가챠 동전은 그레이 
        }

        ItemGrade_BackGround.gameObject.SetActive(false);
		if(UI_ItemTooltip.Owner_ToolTip == this)
		{
			CheckAndDestroyToolTip();
		}
	}

	/// <summary>
	/// Only returns a slot placeholder sprite name for the caller to apply; it clears both fields
	/// but changes no sprite. Costume weapon and dress reuse the weapon and armor placeholders, and
	/// unknown slots get slot_default_1.
	/// </summary>
	public virtual string SetClearIcon(GDE_EquipSlot part)
	{
		item_db = null;
		net_ItemInfo = null;

		switch (part)
		{
		case GDE_EquipSlot.GDE_EquipSlot_Helmet:
			return "slot_default_1";
		case GDE_EquipSlot.GDE_EquipSlot_Armor:
			return "slot_default_2";
		case GDE_EquipSlot.GDE_EquipSlot_Weapon:
			return "slot_default_3";
		case GDE_EquipSlot.GDE_EquipSlot_Necklace:
			return "slot_default_4";
		case GDE_EquipSlot.GDE_EquipSlot_Wrist:
			return "slot_default_5";
		case GDE_EquipSlot.GDE_EquipSlot_Ring:
			return "slot_default_6";
		case GDE_EquipSlot.GDE_EquipSlot_Glove:
			return "slot_default_7";
		case GDE_EquipSlot.GDE_EquipSlot_Shoes:
			return "slot_default_8";
		case GDE_EquipSlot.GDE_EquipSlot_CostumeWeapon:
			return "slot_default_3";
		case GDE_EquipSlot.GDE_EquipSlot_CostumeDress:
			return "slot_default_2";
		default:
			return "slot_default_1";
		}
	}

	/// <summary>
	/// Atlas is chosen by item main type; the row's Icon sprite is used when the atlas has it, else
	/// NotFoundItemIcon, which is also set on the current atlas when no atlas is found.
	/// </summary>
	private void SetIcon(GDS_ClientDefine.GDS_Item item_db)
	{
        UIAtlas _atlas = null;
		if (item_db != null)
		{
            _atlas = MonoSingleton<UI_Manager>.instance.BundleDataManager.GetItemIconAtlas(item_db.ItemMainType);
            if (_atlas != null)
            {
                ItemIcon.atlas = _atlas;

                if (_atlas.GetSprite(item_db.Icon) != null)
                    ItemIcon.spriteName = _atlas.GetSprite(item_db.Icon).name;
                else
                    ItemIcon.spriteName = "NotFoundItemIcon";
            }
            else
            {
                ItemIcon.spriteName = "NotFoundItemIcon";
            }
		}
		else
		{
			if (null != ItemIcon)
				ItemIcon.spriteName = "NotFoundItemIcon";
		}
	}

	/// <summary>
	/// Frame and background names come from UI_Helper for the grade. All effects are turned off,
	/// then the one whose index equals the grade value is turned on if in range: grade value 3 with
	/// five effects enables efts_Grade[3], with three effects none.
	/// </summary>
	private void SetGrade(GDS_ClientDefine.GDS_Item item_db)
	{
		bool _bMaxGrage = (item_db != null);
		
		if( _bMaxGrage)
		{
			int index = (int)item_db.ItemGrade;
			
			string sz_c = UI_Helper.GetUIImgText_ItemSlotFrame(item_db.ItemGrade);
			string sz_b = UI_Helper.GetUIImgText_ItemSlotBack(item_db.ItemGrade);
			
			if (ItemGrade_Frame != null)
			{
				ItemGrade_Frame.spriteName = sz_c;
				ItemGrade_Frame.gameObject.SetActive (_bMaxGrage);
                
			}

            if (ItemGrade_BackGround != null)
            {
                ItemGrade_BackGround.spriteName = sz_b;
                ItemGrade_BackGround.gameObject.SetActive (_bMaxGrage);
            }

            if (efts_Grade != null)
            {
                for (int i = 0; i < efts_Grade.Length; i++)
                {
                    if (efts_Grade[i] != null)
                        efts_Grade[i].SetActive(false);
                }


                if (index < efts_Grade.Length && efts_Grade[index] != null)
                    efts_Grade[index].gameObject.SetActive(true);
            }

		}
	}

    /// <summary>
    /// Hides icon, frame and background but leaves fields and tooltip untouched.
    /// </summary>
    public void HideIcon()
    {
        ItemIcon.gameObject.SetActive(false);

        if (ItemGrade_Frame != null)
            ItemGrade_Frame.gameObject.SetActive(false);
        ItemGrade_BackGround.gameObject.SetActive(false);
    }

	private UIAtlas GetEtcAtlas()
	{
		return MonoSingleton<UI_Manager>.instance.BundleDataManager.GetItemEtcAtlas();
	}
	public UIAtlas P_GetEtcAtlas()
	{
		return MonoSingleton<UI_Manager>.instance.BundleDataManager.GetItemEtcAtlas();
	}
	/// <summary>
	/// Closes any open tooltip, from any icon, then stops if there is no row. The prefab is placed
	/// at the icon's screen point through the camera of its layer, parented under the UI root,
	/// initialized from network info when present else from the row, and this icon is recorded as
	/// owner.
	/// </summary>
	public void Popup_ItemToolTip()
	{
		CheckAndDestroyToolTip();
		if(item_db == null)
			return;

		GameObject ToolTipObj = (GameObject)GameObject.Instantiate(Resources.Load<GameObject>("Program/UI/Utility/ItemTooltip"));
		if(ToolTipObj != null)
		{
			Camera cam = NGUITools.FindCameraForLayer(gameObject.layer);
			Vector3 _toolTipPos = cam.WorldToScreenPoint(transform.position);
					
			UI_ItemTooltip _ToolTip = ToolTipObj.GetComponent<UI_ItemTooltip>();
			_ToolTip.transform.parent = MonoSingleton<UI_Manager>.instance.LoadUIRoot().transform;

			if(net_ItemInfo != null)
			{
				_ToolTip.Init(net_ItemInfo, _toolTipPos, gameObject);
			}
			else if (item_db != null)
			{
				_ToolTip.Init(item_db, _toolTipPos, gameObject);
			}
			UI_ItemTooltip.Owner_ToolTip = this;
		}
	}
	/// <summary>
	/// Acts only when some icon owns a tooltip; it then clears the owner and deletes all item
	/// tooltips, not just one.
	/// </summary>
	public static void CheckAndDestroyToolTip()
	{
		if(UI_ItemTooltip.Owner_ToolTip != null)
		{
			UI_ItemTooltip.Owner_ToolTip = null;
			MonoSingleton<UI_Manager>.instance.DeleteAllItemTooltip();
		}
	}

}
