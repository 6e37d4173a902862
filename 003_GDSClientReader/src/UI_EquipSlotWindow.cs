/*
 * Drives the lobby equipment screen. Init turns two bound markers into a swipe touch zone, and
 * Update reads it each frame to spin the selected character model. OpenWindow reselects the stored
 * slot, applies the view mode, refreshes the slots and lights the new-costume marker. Slot buttons
 * pick a character through OnChangeSelectedChar, which records the model and its starting rotation
 * so later selections can restore it. SetEquipSlotView swaps the equipment and costume panels and
 * also moves the shared inventory window into a matching mode, so the two windows stay in step.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_EquipSlotWindow : UI_WindowLobbyBase
{
	public enum ViewMode
    {
        Normal = 0,
        Costume,
        Max,
    }

    [SerializeField]
    UIWidget uiContents;
    [SerializeField]
    GameObject go_HideSelected;
    [SerializeField]
    GameObject go_NewCostumeEffect;

    public UI_EquipSlot Head;
    public UI_EquipSlot Body;
    public UI_EquipSlot Weapon;
    public UI_EquipSlot Neck;
    public UI_EquipSlot Bracelet;
    public UI_EquipSlot Ring;
    public UI_EquipSlot Glove;
    public UI_EquipSlot Shose;
    
    public UI_EquipSlot Costume_Weapon;
    public UI_EquipSlot Costume_Dress;

    public GameObject EquipSlot;
    public GameObject EquipSlot_obj;
	public GameObject CostumeSlot;
    public GameObject CostumeSlot_obj;

    public GameObject Btn_BuyAllSelectedCostume;
    public GameObject Btn_BuyRevertAllSelectedCostume;

	public GameObject SlotWindow;
	public GameObject[] ResetPosObj_ByCharInfo;

	public GameObject[] SlotChar;
	public GameObject[] Btn_Arrows;
	public int cnt_ActiveChar = 0;
	
    public UI_Btns_HideCostume Btns_CostumeHide;

    public UI_PlayerStat_Name_Lv PlayerInfo_Main;
    public UI_PlayerStat_Info stat_window;
    bool bBigStatWindow;
	
    public ViewMode currMode{ get; private set; }

	public int crrActiveSlotIdx { get; private set; }

	void Awake ()
    {
        this.SetWindowID(DefineLobbyUI.LobbyWindowID.EquipSlot);
	}

    private OneFingerSwipeModule swipe = null;
    private Quaternion rot_origin;
    [SerializeField]    GameObject go_Char;
    [SerializeField]    Transform tr_BoundMin;
    [SerializeField]    Transform tr_BoundMax;
    private AudioSource btnSound;

	void Update()
	{
		if (go_Char != null)
		{
			// Reads the swipe module that Init adds. The turn is in degrees about the up axis,
			// scaled by frame time and negated: a swipe x of 300 at 0.02 s turns the model by -6
			// degrees this frame.
			Vector3 swipePower = swipe.GetSwipePower();
			go_Char.transform.Rotate(Vector3.up, -swipePower.x * Time.deltaTime);
		}
	}

    // Use this for initialization
    public override void Init()
    {
        base.Init();

		if( null != stat_window )
		{
			stat_window.Init();
		}

        // The bound markers are world positions. Converting both into this window's local space
        // lets their difference form the touch rectangle: local min (-200, -100) and max (200,
        // 300) give Rect(-200, -100, 400, 400).
        Vector3 vMin = tr_BoundMin.position;
		Vector3 vMax = tr_BoundMax.position;
		vMin = this.gameObject.transform.InverseTransformPoint(vMin);
		vMax = this.gameObject.transform.InverseTransformPoint(vMax);
        LobbyManager lobby = LobbyManager.GetInstance();

		// Each call to Init adds a new OneFingerSwipeModule component, and swipe holds the latest
		// one.
		swipe = this.gameObject.AddComponent<OneFingerSwipeModule>();
		swipe.Init_HaveTouchZone(lobby.Swipe_MinPixel, lobby.Swipe_MaxPixel, lobby.Swipe_MinTime, lobby.Swipe_MaxTime,
								new Rect(vMin.x, vMin.y, vMax.x - vMin.x, vMax.y - vMin.y));

        // The one-argument overload toggles the ResetPosObj_ByCharInfo objects, so they start
        // hidden.
        SetActive_CustumeBtns(false);
    }
    void Start()
    {
		this.InitWindowBase();

        if (currMode == ViewMode.Max)
        {
            this.SetEquipSlotView(ViewMode.Normal);
        }
    }
	public override void OpenWindow()
	{
		base.OpenWindow();

		// All character rotations are zeroed before the stored slot is reselected, so the rotation
		// recorded as the selected model's origin is the reset one.
		LobbyManager.GetInstance().SetEquipRotateZeroAllCharacter();

		this.OnChangeSelectedChar(this.crrActiveSlotIdx);

		this.SetEquipSlotView(this.currMode);
		
        this.Refresh();
	
        // Restores full opacity and the shown state of go_HideSelected, undoing any hide left by
        // Toggle_HideUI.
        uiContents.alpha = 1.0f;
        go_HideSelected.SetActive(true);

        if (go_NewCostumeEffect != null)
        {
            go_NewCostumeEffect.SetActive(false);

            // Collects unequipped items filtered to the costume main type. The effect turns on at
            // the first one flagged new and stays off when the list is empty.
            List<ulong> list_NewCostumeSerial = new List<ulong>();

            List<GDE_ItemMainType> list_FilterMainType = new List<GDE_ItemMainType>();
            list_FilterMainType.Add(GDE_ItemMainType.GDE_ItemMainType_Costume);
            
            PlayerData.gPlayerData.Inven_GetAllUnequipedItemSerial_WithFilter(ref list_NewCostumeSerial, 
                GDE_ClassType.GDE_Class_None, list_FilterMainType, null, false, null, false);

            for (int i = 0; i < list_NewCostumeSerial.Count; i++)
            {
                if (PlayerData.gPlayerData.Inven_FindItem(list_NewCostumeSerial[i]).isNew)
                {
                    go_NewCostumeEffect.SetActive(true);
                    break;
                }
            }
        }
	}

	public override void CloseWindow()
	{
        // Rotations are reset to zero before the base close runs.
        LobbyManager.GetInstance().SetEquipRotateZeroAllCharacter();

		base.CloseWindow();
	}
	
    public override void Refresh()
    {
		if (LobbyManager.IsValid())
		{
			LobbyManager.GetInstance().SetEquipRotateZeroAllCharacter();
		}

        // Each slot field may be left unassigned in the scene; unassigned ones are skipped.
        if (null != Head)
        {
            Head.Refresh();
        }

        if (null != Body)
        {
            Body.Refresh();
        }

        if (null != Weapon)
        {
            Weapon.Refresh();
        }

        if (null != Neck)
        {
            Neck.Refresh();
        }

        if (null != Bracelet)
        {
            Bracelet.Refresh();
        }

        if (null != Ring)
        {
            Ring.Refresh();
        }

        if (null != Shose)
        {
            Shose.Refresh();
        }

        if (null != Glove)
        {
            Glove.Refresh();
        }
		if (null != Costume_Weapon)
        {
			Costume_Weapon.Refresh();
        }
        if (null != Costume_Dress)
        {
            Costume_Dress.Refresh();
        }

        if (null != PlayerInfo_Main)
        {
            PlayerInfo_Main.Refresh();
        }

		// Reapplying the stored stat window mode puts SlotWindow and the ResetPosObj_ByCharInfo
		// objects back at that mode's heights.
		this.SetStatWindowMode(bBigStatWindow);

		if (null != PlayerInfo_Main)
        {
            stat_window.Refresh();
        }

		this.RefreshSlotBtn();
    }

    /// <summary>
    /// Records the mode, then shows one of the two slot groups. Normal pulls the inventory window
    /// out of either costume mode. Costume moves it to CostumeShop unless it is already in Costume
    /// or CostumeShop. Any other value, such as Max, only records the mode.
    /// </summary>
    public void SetEquipSlotView(ViewMode _mode)
    {
        currMode = _mode;

		switch (_mode)
		{
		case ViewMode.Normal:
			EquipSlot.SetActive(true);
            EquipSlot_obj.SetActive(true);
            CostumeSlot.SetActive(false);
            CostumeSlot_obj.SetActive(false);

            // The Inventory window must be registered as a UI_InventoryBag, because the cast
            // result is used without a check.
            UI_InventoryBag WindowForNormal = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.Inventory) as UI_InventoryBag;
            switch (WindowForNormal.GetViewMode())
            {
                case UI_InventoryBag.ViewMode.Costume:
                case UI_InventoryBag.ViewMode.CostumeShop:
                    WindowForNormal.SetViewMode(UI_InventoryBag.ViewMode.Normal);
                    break;
            }

			break;
		case ViewMode.Costume:
			EquipSlot.SetActive(false);
            EquipSlot_obj.SetActive(false);
			CostumeSlot.SetActive(true);
            CostumeSlot_obj.SetActive(true);

            UI_InventoryBag WindowForCostume = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.Inventory) as UI_InventoryBag;
            switch (WindowForCostume.GetViewMode())
            {
                case UI_InventoryBag.ViewMode.Costume:
                case UI_InventoryBag.ViewMode.CostumeShop:
                    break;
                default:
                WindowForCostume.SetViewMode(UI_InventoryBag.ViewMode.CostumeShop);
                    break;
            }
			break;
		}
    }
    public void ToggleViewMode()
    {
        // Steps through the enum in declaration order. Normal (0) becomes Costume (1); Costume
        // becomes 2, which equals Max and wraps back to Normal.
        int idx = (int)currMode +1;
        ViewMode tMode = (ViewMode)idx;

        currMode = (ViewMode)idx;
        
        if (tMode >= ViewMode.Max)
        {
            currMode = ViewMode.Normal;
        }

        this.SetEquipSlotView(currMode);
    }

	/// <summary>
	/// Shows one button for each slot that holds a character and marks the selected one with its On
	/// child. It then centres the visible buttons in a row.
	/// </summary>
	private void RefreshSlotBtn()
	{
		List<GameObject> listObj = new List<GameObject>();

		for (int i = 0; i < SlotChar.Length; i++)
		{
			NetworkData.CharacterInfo info = PlayerData.gPlayerData.CharacterSlot_FindCharacter_BySlot(i);
			bool bActive_NetInfo = (info != null);
			// The selected mark comes from the lobby's selected character ID, not from
			// crrActiveSlotIdx.
			bool bActive_SelectIcon = (bActive_NetInfo && info.CharacterID ==	(int)LobbyManager.GetInstance().GetSelectedCharacter());

			SlotChar[i].SetActive(bActive_NetInfo);
			SlotChar[i].transform.FindChild("On").gameObject.SetActive(bActive_SelectIcon);
			
			if (bActive_NetInfo)
			{
				listObj.Add(SlotChar[i]);
			}
		}


		cnt_ActiveChar = listObj.Count;
		// Buttons sit 72 units apart around x = 0. With three active, the start is -(72 * 2 * 0.5)
		// = -72, giving -72, 0 and 72; with one active it is 0. y and z stay at 1 from
		// Vector3.one.
		float _fWidth = 72f;
		float _fStartPosX = -(_fWidth * (cnt_ActiveChar -1) * 0.5f);

		for (int i = 0; i < cnt_ActiveChar; i++)
		{
			Vector3 vPos = Vector3.one;
			vPos.x = _fStartPosX + (_fWidth * i);

			listObj[i].transform.localPosition = vPos;
		}

		// The arrows show only when at least two characters are active, since they switch between
		// characters.
		foreach(GameObject btn in Btn_Arrows)
		{
			btn.SetActive(cnt_ActiveChar > 1);
		}
	}

	/// <summary>
	/// Button handlers for the first three slots: each plays the select sound, then selects slot 0,
	/// 1 or 2.
	/// </summary>
	public void OnChangeSelectedChar_1()
	{
        CharSelectBtnSound();
		OnChangeSelectedChar(0);
	}
	public void OnChangeSelectedChar_2()
	{
        CharSelectBtnSound();
		OnChangeSelectedChar(1);
	}
	public void OnChangeSelectedChar_3()
	{
        CharSelectBtnSound();
		OnChangeSelectedChar(2);
	}

    private void CharSelectBtnSound()
    {
        if (MonoSingleton<AudioClipManager>.instance != null)
        {
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.CharSelect_clip);
        }
    }

	/// <summary>
	/// Scans forward from the current slot, wrapping past the end to 0, for the next slot whose
	/// button is active. With five slots, current 3 and slot 4 inactive, it lands on 0 if that is
	/// active. The active check comes before the return, so a lone active current slot is reached
	/// again and reselected; the return ends the scan only when no slot is active.
	/// </summary>
	public void OnChangeSelecedChar_Next()
	{
		int idx = this.crrActiveSlotIdx;

		int _iMaxSlot = SlotChar.Length;

		while(true)
		{
			++idx;

			if (_iMaxSlot <= idx)
			{
				idx = 0;
			}

			if (SlotChar[idx].gameObject.activeSelf)
			{
				break;
			}

			if (crrActiveSlotIdx == idx)
			{
				// activeSelected slot is all.... (if activeSlot is only One)
				return;
			}
		}
		
		this.OnChangeSelectedChar(idx);
	}

	/// <summary>
	/// Mirror of the forward scan: steps backward and wraps from -1 to the last slot.
	/// </summary>
	public void OnChangeSelectedChar_Prev()
	{
		int idx = this.crrActiveSlotIdx;
		
		int _iMaxSlot = SlotChar.Length;

		while(true)
		{
			--idx;

			if (0 > idx)
			{
				idx = _iMaxSlot - 1;
			}

			if (SlotChar[idx].gameObject.activeSelf)
			{
				break;
			}

			if (crrActiveSlotIdx == idx)
			{
				// activeSelected slot is all.... (if activeSlot is only One)
				return;
			}
		}
		
		this.OnChangeSelectedChar(idx);
	}

	/// <summary>
	/// Puts the previously tracked model back to its recorded rotation first, so swipe spins do not
	/// carry over. An empty slot changes nothing but the hide-costume refresh. Otherwise the lobby
	/// selection, tracked model, origin rotation, On marks and crrActiveSlotIdx all move to the new
	/// slot.
	/// </summary>
	public void OnChangeSelectedChar(int idx)
	{
		if (go_Char != null)
		{
			go_Char.transform.localRotation = rot_origin;
		}

        NetworkData.CharacterInfo info = PlayerData.gPlayerData.CharacterSlot_FindCharacter_BySlot(idx);

		if (info != null)
        {
			LobbyManager.GetInstance().SelectCharacterFromItemManagement((GDE_ClassType)(info.CharacterID));

            LobbyCharacter obj = LobbyManager.GetInstance().GetLobbyCharacter((GDE_ClassType)(info.CharacterID));
            if (obj != null)
            {
                go_Char = obj.gameObject;
                // The new model's current rotation becomes the origin that the next selection
                // restores.
                rot_origin = go_Char.transform.localRotation;
            }
            
            for (int i = 0; i < SlotChar.Length; i++)
            {	
				if (SlotChar == null)
				{
					Debug.Log("UI_EquipSlotWindow->OnChangeSelectedChar(int) : SlotChar is null");
				}
				else
				{
					Transform trans_On = SlotChar[i].transform.FindChild("On");

					if (trans_On == null)
					{
						Debug.Log("UI_EquipSlotWindow->OnChangeSelectedChar(int) : trans_On is Not Found");
					}
					else
					{
						// Only the button at idx keeps its On mark lit.
						trans_On.gameObject.SetActive(i == idx);
					}
				}
            }
			this.crrActiveSlotIdx = idx;
        }

        // The hide-costume buttons are refreshed for the new selection only while they are shown.
        if (Btns_CostumeHide.gameObject.activeSelf)
        {
            Btns_CostumeHide.Refresh();
        }
	}

	public void OnChangeStatWindow()
	{
		this.SetStatWindowMode(!bBigStatWindow);
	}

	/// <summary>
	/// Big mode lifts SlotWindow to y -18 and the ResetPosObj_ByCharInfo objects to -62. Small mode
	/// lowers them to -128 and -172. Switching moves both groups by 110 together and keeps them 44
	/// apart.
	/// </summary>
	public void SetStatWindowMode(bool bBig)
	{
		bBigStatWindow = bBig;

		if (bBigStatWindow)
		{
			this.stat_window.ChangeViewMode_Big();

			Vector3 pos = this.SlotWindow.transform.localPosition;
			pos.y = -18f;
			SlotWindow.transform.localPosition = pos;

			foreach (GameObject obj in ResetPosObj_ByCharInfo)
			{
				Vector3 _pos = obj.transform.localPosition;
				_pos.y = -62f;
				obj.transform.localPosition = _pos;
			}
		}
		else
		{
			this.stat_window.ChangeViewMode_Small();

			Vector3 pos = this.SlotWindow.transform.localPosition;
			pos.y = -128f;
			SlotWindow.transform.localPosition = pos;

			foreach (GameObject obj in ResetPosObj_ByCharInfo)
			{
				Vector3 _pos = obj.transform.localPosition;
				_pos.y = -172f;
				obj.transform.localPosition = _pos;
			}
		}
	}

    public void StateChangeToSkill()
    {
        LobbyManager.GetInstance().GetLobbyUIMgr().GoToSkill(new object[0]);
    }

    public void StateChangeToCombo()
    {
        LobbyManager.GetInstance().GetLobbyUIMgr().GoToCombo(new object[0]);
    }

    /// <summary>
    /// This and the next handler forward to the costume shop window held by the inventory bag.
    /// </summary>
    public void CostumeShop_ClearSelected()
    {
        var _inven = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.Inventory) as UI_InventoryBag;
        _inven.wnd_CostumeShop.ClearSelected();
    }

    public void CostumeShop_BuyAllSelected()
    {
        var _inven = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.Inventory) as UI_InventoryBag;
        _inven.wnd_CostumeShop.TryBuyPreViewItem();
    }

    public void SetActive_CustumeBtns(bool active)
    {
        foreach (GameObject item in ResetPosObj_ByCharInfo)
        {
            item.SetActive(active);
        }
    }

    public void SetActive_CustumeBtns(bool active_AllBuy, bool active_Revert)
    {
        Btn_BuyAllSelectedCostume.SetActive(active_AllBuy);
        Btn_BuyRevertAllSelectedCostume.SetActive(active_Revert);
    }

    public void SetActive_HideCostumeBtns(bool active)
    {
        Btns_CostumeHide.gameObject.SetActive(active);
    }

    /// <summary>
    /// Returns the Animation on the slot's child named Animation, or null for a null slot; the
    /// default case below relies on that null to play nothing.
    /// </summary>
    private Animation GetAnimationObject(UI_EquipSlot obj)
    {
        if (obj != null)
        {
            return obj.gameObject.transform.FindChild("Animation").GetComponent<Animation>(); 
        }

        return null;
    }

    public void SetAnimaionEquip(GDE_EquipSlot equipSlot)
    {
        Animation anim = null;
        // Maps each equipment slot value to its UI slot; any other value falls to default.
        switch (equipSlot)
        {
        case GDE_EquipSlot.GDE_EquipSlot_Armor:
            anim = GetAnimationObject(Body);
            break;
        case GDE_EquipSlot.GDE_EquipSlot_Helmet:
            anim = GetAnimationObject(Head);
            break;
        case GDE_EquipSlot.GDE_EquipSlot_Glove:
            anim = GetAnimationObject(Glove);
            break;
        case GDE_EquipSlot.GDE_EquipSlot_Necklace:
            anim = GetAnimationObject(Neck);
            break;
        case GDE_EquipSlot.GDE_EquipSlot_Ring:
            anim = GetAnimationObject(Ring);
            break;
        case GDE_EquipSlot.GDE_EquipSlot_Shoes:
            anim = GetAnimationObject(Shose);
            break;
        case GDE_EquipSlot.GDE_EquipSlot_Weapon:
            anim = GetAnimationObject(Weapon);
            break;
        case GDE_EquipSlot.GDE_EquipSlot_Wrist:
            anim = GetAnimationObject(Bracelet);
            break;
        case GDE_EquipSlot.GDE_EquipSlot_CostumeDress:
            anim = GetAnimationObject(Costume_Dress);
            break;
        case GDE_EquipSlot.GDE_EquipSlot_CostumeWeapon:
            anim = GetAnimationObject(Costume_Weapon);
            break;
        default:
            anim = GetAnimationObject(null);
            break;
        }

        if (anim != null)
        {
            // The object is activated before playing, and WrapMode.Once makes ItemEquipON run one
            // time per call.
            anim.gameObject.SetActive(true);
            anim["ItemEquipON"].wrapMode = WrapMode.Once;
            anim.Play("ItemEquipON");
        }
    }

    public void Toggle_HideUI()
    {
        // Flips the shown flag, then fades uiContents over 0.3 seconds to alpha 1 if now shown or
        // 0 if hidden.
        go_HideSelected.SetActive(!go_HideSelected.activeSelf);
        TweenAlpha.Begin(uiContents.gameObject, 0.3f, go_HideSelected.activeSelf? 1f : 0f);
    }
}
