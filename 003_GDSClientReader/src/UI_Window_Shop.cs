/*
 * Runs the lobby shop window: tab switching, the item list for the selected category, and the
 * purchase and consumer-detail popups. UpdateSelectedTab lights the matching tab and shows its
 * description label. It then switches between the costume panel and the item scroll view, and for
 * non-costume tabs it calls RefreshAllItems while the window is open. RefreshAllItems destroys the
 * current cells and fetches the category's entries from PlayerData. On the Gem tab it may first
 * add a monthly-gem cell, then it instantiates a cell for each accepted entry, and each cell calls
 * back into Req_Buy_PopUp. Popups are opened through SetPopup and closed through ClearPopup from
 * the base window class.
 */
using System.Collections.Generic;
using static DefineLobbyUI;
using UnityEngine;

public class UI_Window_Shop : UI_WindowLobbyBase
{
  

	#region [PUBLIC VAR]
	
    public GameObject pref_ShopSlot;
    public GameObject pref_MonthSlot;
	public UI_Window_Shop_Tab[] Tabs;
	public UILabel[] labels_TabDesc;
    public UIGrid ShopParentGrid;
	public UI_Window_Shop_PopUp PopUp;

    #endregion

	
    #region [PRIVATE VAR]

	/// <summary>
	/// Starting category. ChangeTab ignores a request for the category already selected, so
	/// re-selecting it does not rebuild anything.
	/// </summary>
	private GDE_ShopCategory SelectedTab = GDE_ShopCategory.GDE_ShopCategory_Gacha;
		
	int TEST_ShopItemId = 0;
	private int _nowTabIndex = -1;

    List<NetworkData.ShopItemInfo> sortData;
    public UIScrollView scrollView;
    #endregion

    #region [PRIVATE FUNCTION]

	#endregion
    public UI_Window_Shop_Costume uiCostumeShop;
    /// <summary>
    /// Returns the currently selected category for callers outside the window.
    /// </summary>
    public GDE_ShopCategory GetCurrTep()
    { 
        return SelectedTab;
    }

    #region FOR 한국 심의
    
    [SerializeField] private GameObject _bottomLabel;

    [SerializeField] private GameObject PopUpDetail;
    [SerializeField] private UIScrollView detailScroll;
    #endregion

    /// <summary>
    /// Registers this window under the Shop lobby ID in Awake, before Start or any open call.
    /// </summary>
    void Awake()
    {
        SetWindowID(DefineLobbyUI.LobbyWindowID.Shop);
    }
   
	void Start () 
	{
		UpdateSelectedTab();
		RefreshAllItems();
		scrollView.ResetPosition();
	}

    /// <summary>
    /// A base refresh is always followed by a full rebuild of the item list.
    /// </summary>
    public override void Refresh()
    {
        base.Refresh();
        RefreshAllItems();
    }
    /// <summary>
    /// Both popups are closed whenever the window is re-enabled, so a reopened shop never starts
    /// with a purchase or detail popup showing.
    /// </summary>
    void OnEnable()
    {
        if (PopUp.gameObject.activeSelf)
        {
            PopUp.gameObject.SetActive(false);
        }

        if (PopUpDetail.gameObject.activeSelf)
        {
            PopUpDetail.gameObject.SetActive(false);
        }


    }
	/// <summary>
	/// Runs in this order: base open, then background and top-bar objects via ToggleObject, then a
	/// fresh item list, then the one-time first-open log. NMReqRemainTransactions(false) is
	/// requested on every open, not just the first.
	/// </summary>
	public override void OpenWindow()
	{
		base.OpenWindow();
        
        ToggleObject();

        RefreshAllItems();

        if (MonoSingleton<LocalDataManager>.instance.Shop_IsOpenFirst_Get())
        {
            MonoSingleton<LocalDataManager>.instance.Shop_IsOpenFirst_Set(false);
            MonoSingleton<ZENNOBEX_Mist>.instance.Log_FirstOpen();
        }
        MonoSingleton<ZENNOBEX_Mist>.instance.NMReqRemainTransactions(false);
    }

	public void Ack_Buy(int iShopItemId, List<NetworkData.ItemInfo> items)
	{
		TEST_ShopItemId = 0;
	}

	/// <summary>
	/// Switching tabs updates the visuals and panels. The item list is rebuilt inside
	/// UpdateSelectedTab, and only for non-costume tabs while IsOpen() is true.
	/// </summary>
	public void ChangeTab(GDE_ShopCategory eCategory)
	{
		if(SelectedTab != eCategory)
		{
			SelectedTab = eCategory;
            UpdateSelectedTab();
		}
	}

	/// <summary>
	/// The popup is registered with SetPopup before it is configured with the shop type id and
	/// server serial id.
	/// </summary>
	public void Req_Buy_PopUp(int iShopItemId, int iSerialItemId)
	{
		TEST_ShopItemId = iShopItemId;
        SetPopup(PopUp.gameObject);
        PopUp.SetPopUpType(iShopItemId, iSerialItemId);
	}

    void RefreshAllItems()
    {
        if (ShopParentGrid == null)
        {
            Debug.LogError("ShopParentGrid.Fill_InvenItems() ==> Could not find Item Parent");
            return;
        }

        int childCount = ShopParentGrid.transform.childCount;

        // Children are visited from the last index down because DestroyImmediate removes each one
        // from the hierarchy at once. Counting upward would skip every other child.
        for (int i = childCount - 1; i >= 0; i--)
        {
            Transform transformChild = ShopParentGrid.transform.GetChild(i);
            ShopParentGrid.RemoveChild(transformChild);
            DestroyImmediate(transformChild.gameObject);
        }



        // sortData is cleared and reused across rebuilds; FindShopCategory fills it through ref.
        if (sortData != null)
        {
            sortData.Clear();
        }
        else
        {
            sortData = new List<NetworkData.ShopItemInfo>();
        }
        PlayerData.gPlayerData.FindShopCategory(ref sortData, SelectedTab);
        switch (SelectedTab)
        {
            // On the Gem tab a monthly-gem cell is added before the regular items. This happens
            // only when pref_MonthSlot is set, the PACKAGE_MONTHGEM record exists, and PlayerData
            // reports that package active for its ID.
            case GDE_ShopCategory.GDE_ShopCategory_Gem:
                if (pref_MonthSlot != null)
                {
                    GDS_ClientDefine.GDS_PackageShop data = GameDB.GetInstance().FindPackageShop_ByName("PACKAGE_MONTHGEM");
                    if (data != null && PlayerData.gPlayerData.Find_PackageShopActive(data.ID))
                    {
                        GameObject shopIteminstance = Instantiate(pref_MonthSlot) as GameObject;
                        shopIteminstance.transform.parent = ShopParentGrid.transform;
                        shopIteminstance.transform.localScale = Vector3.one;
                        ShopParentGrid.AddChild(shopIteminstance.transform);
                    }
                }

                break;
        }
        for (int i = 0, maxCount = sortData.Count; i < maxCount; i++)
        {
            // Entries with no static shop record are skipped. Cash-priced entries also need the
            // ZENNOBEX_Mist instance and a true CheckShopItem for their Name_ID; other price types
            // always pass.
            GDS_ClientDefine.GDS_Shop shopItem = GameDB.GetInstance().FindShopItem(sortData[i].type_id);

            if (shopItem == null)
                continue;

            switch (shopItem.Price_Type)
            {
                case GDE_PriceType.GDE_PriceType_Cash:
                    if (MonoSingleton<ZENNOBEX_Mist>.instance == null ||
                        MonoSingleton<ZENNOBEX_Mist>.instance.CheckShopItem(shopItem.Name_ID) == false)
                    {
                        continue;
                    }
                    break;
            }

            Instantiate_ItemObject(ShopParentGrid.gameObject, ShopParentGrid, sortData[i]);
        }

        // Layout and scroll position are reset once, after all cells are added.
        ShopParentGrid.Reposition();
        scrollView.ResetPosition();
    }

    void Instantiate_ItemObject(GameObject obj_Grid, UIGrid ui_Grid, NetworkData.ShopItemInfo shop_itemInfo)
    {
        GameObject shopIteminstance = Instantiate(pref_ShopSlot) as GameObject;
        shopIteminstance.transform.parent = obj_Grid.transform;
        ui_Grid.AddChild(shopIteminstance.transform);
        shopIteminstance.transform.localScale = Vector3.one;


        GameObject windowObject = gameObject;
        GameObject ShopMain = windowObject;
        shopIteminstance.GetComponent<UI_Window_Shop_Cell>().SetShopData(shop_itemInfo, ref ShopMain);
    }

    void UpdateSelectedTab()
	{
        // All description labels are hidden first, so at most one is visible afterwards.
        for (var i = 0; i < labels_TabDesc.Length; ++i)
        {
            if (labels_TabDesc[i] == null)
            {
                continue;
            }
            
            labels_TabDesc[i].gameObject.SetActive(false);
        } 

		for(int i = 0; i < Tabs.Length; i++)
		{
            // labels_TabDesc is paired with Tabs by index. The label at the active tab's index is
            // shown when that index exists in the array and the slot is not null.
            bool isActive = Tabs[i].TabType == SelectedTab;
			
            Tabs[i].LightOn(isActive);

            /////////////////////////////////
            /////탭 아래 텍스트 표시 추가
            /////////////////////////////////
            if (isActive 
            && i < labels_TabDesc.Length)
            {
                switch(Tabs[i].TabType)
                {
                    // The Gem tab's description is shown only in the Korea region; elsewhere,
                    // continue skips the label for that tab.
                    case GDE_ShopCategory.GDE_ShopCategory_Gem:
                        if (!MonoSingleton<ZENNOBEX_Mist>.IsValid()
                        || !MonoSingleton<ZENNOBEX_Mist>.instance.IsKorea())
                        {
                            continue;
                        }
                        break;
                }
                
                if (labels_TabDesc[i] != null)
                {
                    labels_TabDesc[i].gameObject.SetActive(true); 
                }
            }
		}

         // Exactly one content panel stays active: the costume panel for the Costume tab, and the
         // item scroll view for every other tab.
         scrollView.gameObject.SetActive(false);
        uiCostumeShop.gameObject.SetActive(false);
		switch(SelectedTab)
		{   
            case GDE_ShopCategory.GDE_ShopCategory_Costume:
                uiCostumeShop.gameObject.SetActive(true);
			    break;
			default :
                scrollView.gameObject.SetActive(true);
                if (IsOpen())
                {
                    RefreshAllItems();
                }
                break;
        }
    }

    /// <summary>
    /// Starts from the background and global-button flags and adds one top-bar variant based on the
    /// window's current toggle flags. MainLobby is checked before Challenge, so when both bits are
    /// set the challenge-style bar wins. When neither is set, the plain LobbyTobBar is added.
    /// </summary>
    void ToggleObject()
    {
        var windowID = GetCurToggleFlags();
        var toggleFlag = LobbyUIManager.UIStateToggleObjectID.UIBackGround |
                         LobbyUIManager.UIStateToggleObjectID.GlobalButton;


        if ((windowID & LobbyUIManager.UIStateToggleObjectID.MainLobby) > 0)
        {
            toggleFlag |= LobbyUIManager.UIStateToggleObjectID.LobbyTobBarForChallenge;
        }
        else if ((windowID & LobbyUIManager.UIStateToggleObjectID.Challenge) > 0)
        {
            toggleFlag |= LobbyUIManager.UIStateToggleObjectID.LobbyTobBarForSpecial;
        }
        else
        {
            toggleFlag |= LobbyUIManager.UIStateToggleObjectID.LobbyTobBar;
        }




        Toggle_StateObjects(toggleFlag);
    }
    #region FOR 한국
    /// <summary>
    /// Registers the detail panel as the current popup, shows it and resets its scroll position.
    /// </summary>
    public void OpenConsumerDefence()
    {
        SetPopup(PopUpDetail.gameObject);
        PopUpDetail.gameObject.SetActive(true);
        detailScroll.ResetPosition();
    }

    /// <summary>
    /// Clears the popup registration before hiding the panel.
    /// </summary>
    public void CloseConsumerDefence()
    {
        ClearPopup();

        PopUpDetail.gameObject.SetActive(false);
    }
    #endregion
}
