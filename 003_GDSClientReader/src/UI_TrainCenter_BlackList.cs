/*
 * Lists the player's plunder black list in a recycled scroll view. Callers only set flags through
 * SetUpdate or ScrollResetPosition. On the next Update the list is copied from the lobby's train
 * center, and the scroll view is re-initialised with ChangeCallback as the row filler. The scroll
 * position is then reset if that was asked for. Finally the flag is cleared, so the work runs once
 * per request.
 */
using System.Collections.Generic;
using Mist;
using TreasureDiscoveryShipData = Mist.TreasureDiscoveryShipData;
using UnityEngine;

public class UI_TrainCenter_BlackList : MonoBehaviour
{
    /// <summary>
    /// This is the minimum row count: the view always has at least this many rows, and rows beyond
    /// the data are cleared.
    /// </summary>
    private const int MAX_SLOT_ALL_LINE = 10;
    private const int MAX_SLOT_PER_LINE = 1;

    public UIScrollView2 ScrollView2;
    private int CurScrollItem = 0;
    private bool UpdateItems = false;
    private bool ScrollViewResetPosition = false;
    private Dictionary<int, ScrollItem> ScrollItems = new Dictionary<int, ScrollItem>();
    private int CurEndPage = 1;

    private List<TreasureDiscoveryShipData.ShipPlunderInfo> black_list = new List<TreasureDiscoveryShipData.ShipPlunderInfo>();

    public void SetUpdate()
    {
        UpdateItems = true;
    }

    public void ScrollResetPosition()
    {
        ScrollViewResetPosition = true;
        UpdateItems = true;
    }

    void Update()
    {
        if (!UpdateItems)
            return;

        UpdateItemData();
        UpdateScrollView2();

        UpdateResetPosition();

        UpdateItems = false;
    }

    void UpdateResetPosition()
    {
        if (ScrollViewResetPosition)
        {
            ScrollView2.ResetPosition();
            ScrollViewResetPosition = false;
        }
    }

    void UpdateItemData()
    {
        if (LobbyManager.IsValid())
        {
            List<TreasureDiscoveryShipData.ShipPlunderInfo> tList = LobbyManager.GetInstance().GetTrainCenter().GetBlackListData();
            // A null or empty result leaves the previous entries in place instead of clearing
            // them.
            if (null != tList && 0 < tList.Count)
            {
                black_list.Clear();
                black_list.AddRange(tList);
            }
        }
    }

    void UpdateScrollView2()
    {
        if (null == ScrollView2 || null == black_list)
            return;

        // E.g. 3 entries give 10 rows, 7 of them cleared, while 14 entries give 14 rows. With one
        // slot per line the remainder is always 0, so no filler rows are added.
        int count = black_list.Count > MAX_SLOT_ALL_LINE ? black_list.Count : MAX_SLOT_ALL_LINE;
        int fill_in_count = (count) % MAX_SLOT_PER_LINE;
        fill_in_count = fill_in_count > 0 ? MAX_SLOT_PER_LINE - fill_in_count : 0;
        // One ScrollItem per CurScrollItem key is created on the first refresh and reused on later
        // ones.
        if (!ScrollItems.ContainsKey(CurScrollItem))
        {
            ScrollItem newItem = new ScrollItem();
            if (null != newItem)
            {
                ScrollItems[CurScrollItem] = newItem;
                ScrollView2.Init(count + fill_in_count,
                    new UI_Window_Friend.ChangeIndexDelegate(ChangeCallback),
                    ScrollItems[CurScrollItem], true);
            }
        }
        else if (null != ScrollItems[CurScrollItem])
        {
            ScrollView2.Init(count + fill_in_count,
                new UI_Window_Friend.ChangeIndexDelegate(ChangeCallback),
                ScrollItems[CurScrollItem], true);
        }
    }

    void ChangeCallback(UIListItem item, int index)
    {
        UI_TrainCenter_BlackListCell cell = item.Target.GetComponentInChildren<UI_TrainCenter_BlackListCell>();
        if (null == item)
            return;
        if (index < black_list.Count)
        {
            // The cell is refilled only when it holds a different entry, matched by id. An empty
            // cell reports id 0.
            if (black_list[index].id != cell.GetId())
            {
                cell.SetItem(black_list[index]);
            }
        }
        else
        {
            // Rows past the end of the list hide their cell.
            cell.ClearData();
        }
    }

    public void Event_Exit()
    {
        this.gameObject.SetActive(false);
    }
}
