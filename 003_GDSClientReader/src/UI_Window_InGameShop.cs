/*
 * Builds the in-game shop's item list for the selected category and sends purchase clicks to a
 * shared popup. RefreshAllItems clears the grid and asks PlayerData for the category's entries. It
 * drops cash-priced entries that ZENNOBEX_Mist does not accept, then spawns one cell per remaining
 * entry through Instantiate_ItemObject. Each cell gets this window's GameObject so that its click
 * can call back into Req_Buy_PopUp. The data and sortData lists are cleared and reused across
 * refreshes rather than reallocated.
 */
using System.Collections.Generic;
using static DefineLobbyUI;
using UnityEngine;

public class UI_Window_InGameShop : UI_WindowBase
{
    #region [PUBLIC VAR]

    public UI_Window_Shop_Tab[] Tabs;
    public GameObject[] ShopParentGrid;
    public GameObject ShopSlotPrefab;
    public UI_Window_Shop_PopUp PopUp;

    #endregion

	
    #region [PRIVATE VAR]

	/// <summary>
	/// Category that RefreshAllItems lists; ChangeTab rebuilds only when a different value is
	/// passed.
	/// </summary>
	private GDE_ShopCategory SelectedTab = GDE_ShopCategory.GDE_ShopCategory_Gem;
		
	int TEST_ShopItemId = 0;
	private int _nowTabIndex = -1;
    List<GDS_ClientDefine.GDS_Shop> data;
    List<NetworkData.ShopItemInfo> sortData;
    public UIScrollView scrollView;
    [SerializeField] private GameObject detailLabel;
    [SerializeField] private GameObject PopupDetail;
    [SerializeField] private UIScrollView detailScroll;
    #endregion

    #region [PRIVATE FUNCTION]
    #region FOR 한국 심의

    /// <summary>
    /// detailLabel is shown only when the ZENNOBEX_Mist singleton is valid and reports the Korea
    /// region; otherwise it is hidden.
    /// </summary>
    void Awake()
    {
        if (detailLabel != null)
        {
            detailLabel.SetActive(
                MonoSingleton<ZENNOBEX_Mist>.IsValid() &&
                MonoSingleton<ZENNOBEX_Mist>.instance.IsKorea());
        }
    }
    

    #endregion
    // Use this for initialization
	void Start () 
	{
        PopUp.gameObject.SetActive(false);

		UpdateSelectedTab();
		RefreshAllItems();
		scrollView.ResetPosition();
	}


    /// <summary>
    /// Re-enabling the window always starts with the consumer-detail panel closed, even if it was
    /// left open.
    /// </summary>
    void OnEnable()
    {
        if (PopupDetail.activeSelf)
        {
            PopupDetail.gameObject.SetActive(false);
        }
    }
	public override void OpenWindow()
	{
		base.OpenWindow();

        // The first-open flag is cleared before logging, so Log_FirstOpen fires once per stored
        // flag rather than on every open.
        if (MonoSingleton<LocalDataManager>.instance.Shop_IsOpenFirst_Get())
        {
            MonoSingleton<LocalDataManager>.instance.Shop_IsOpenFirst_Set(false);
            MonoSingleton<ZENNOBEX_Mist>.instance.Log_FirstOpen();
        }
    }

	public void Ack_Buy(int iShopItemId, List<NetworkData.ItemInfo> items)
	{
		// The purchase acknowledgement only clears the pending id recorded by Req_Buy_PopUp; the
		// received items are not used here.
		TEST_ShopItemId = 0;
	}

	public void ChangeTab(GDE_ShopCategory eCategory)
	{
		if(SelectedTab != eCategory)
		{
			SelectedTab = eCategory;
            RefreshAllItems();
		}
	}

	/// <summary>
	/// Records the pending id, then configures the popup with both the static shop type id and the
	/// server serial id taken from the clicked cell.
	/// </summary>
	public void Req_Buy_PopUp(int iShopItemId, int iSerialItemId)
	{
		TEST_ShopItemId = iShopItemId;
		PopUp.SetPopUpType(iShopItemId, iSerialItemId);
	}
    
	/// <summary>
	/// Always returns 0, so RefreshAllItems works only on ShopParentGrid[0], whatever category is
	/// selected.
	/// </summary>
	public int GetTabNum()
	{
		int iResult = 0;

		return iResult;
	}


    void RefreshAllItems()
    {
        var grid = ShopParentGrid[GetTabNum()];

        if (grid == null)
        {
            Debug.LogError("ShopParentGrid.Fill_InvenItems() ==> Could not find Item Parent");
            return;
        }
        UIGrid _grid = grid.GetComponent<UIGrid>();

        int childCount = grid.transform.childCount;

        List<GameObject> listChildObject = new List<GameObject>();


        // Children are detached from the UIGrid and collected first, then destroyed in a second
        // pass. This way DestroyImmediate cannot shift the GetChild(i) indices while the loop is
        // still reading them.
        for (int i = 0; i < childCount; ++i)
        {
            Transform transformChild = grid.transform.GetChild(i);
            _grid.RemoveChild(transformChild);
            listChildObject.Add(transformChild.gameObject);
        }

        for (int i = 0; i < listChildObject.Count; ++i)
        {
            DestroyImmediate(listChildObject[i]);
        }

        _grid.Reposition();





        // Each list is cleared and reused if it already exists; FindShopCategory and
        // FindShopDataList fill them through ref.
        if (data != null)
        {
            data.Clear();
        }
        else
        {
            data = new List<GDS_ClientDefine.GDS_Shop>();
        }
        
        if (sortData != null)
        {
            sortData.Clear();
        }
        else
        {
            sortData = new List<NetworkData.ShopItemInfo>(); 
        }
        PlayerData.gPlayerData.FindShopCategory(ref sortData, SelectedTab);
        GameDB.GetInstance().FindShopDataList(ref data, SelectedTab);
        // Each entry is matched to its static shop record by type_id. Cash-priced entries are
        // built only when the ZENNOBEX_Mist instance exists and CheckShopItem accepts the record's
        // Name_ID. Other price types are always built.
        for (int i = 0, maxCount = sortData.Count; i < maxCount; i++)
        {
            GDS_ClientDefine.GDS_Shop shopItem = GameDB.GetInstance().FindShopItem(sortData[i].type_id);

            if (shopItem == null)
                return;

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

            Instantiate_ItemObject(grid, _grid, sortData[i]);
        }

        // Lays out all new cells once after they are added, then reactivates the grid.
        _grid.Reposition();

        UpdateSelectedTab();
    }

    void Instantiate_ItemObject(GameObject obj_Grid, UIGrid ui_Grid, NetworkData.ShopItemInfo shop_itemInfo)
    {
        // The cell is parented, registered with the UIGrid, and then has its local scale reset to
        // one. Assigning a parent keeps world scale, which would otherwise distort the cell under
        // a scaled UI root.
        GameObject shopIteminstance = Instantiate(ShopSlotPrefab) as GameObject;
        shopIteminstance.transform.parent = obj_Grid.transform;
        ui_Grid.AddChild(shopIteminstance.transform);
        shopIteminstance.transform.localScale = Vector3.one;


        GameObject windowObject = gameObject;
        GameObject ShopMain = windowObject;
        // Passing this window's GameObject lets the cell find UI_Window_InGameShop on it and call
        // Req_Buy_PopUp when clicked.
        shopIteminstance.GetComponent<UI_Window_Shop_Cell>().SetShopData(shop_itemInfo, ref ShopMain);
    }

    void UpdateSelectedTab()
	{
        // Only the first grid is activated; no other grid in ShopParentGrid is touched.
        ShopParentGrid[0].SetActive(true);
    }
    #region FOR 한국
    /// <summary>
    /// Shows the consumer-detail panel and resets its scroll position each time it opens.
    /// </summary>
    public void OpenConsumerDefence()
    {
        PopupDetail.gameObject.SetActive(true);
        detailScroll.ResetPosition();
    }

    public void CloseConsumerDefence()
    {
        PopupDetail.gameObject.SetActive(false);
    }

    /// <summary>
    /// Reports whether the consumer-detail panel is shown, using the object's own active flag.
    /// </summary>
    public bool IsConsumerActive()
    {
        return PopupDetail.activeSelf;
    }
    #endregion
    #endregion
}
