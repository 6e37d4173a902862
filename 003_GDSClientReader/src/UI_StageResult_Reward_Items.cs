/*
 * Fills a fixed row of reward holders for the stage, special-stage, raid and owned-material result
 * views. Four of its entry points walk ItemHolders from the last index down and take items from
 * the end of the list, so items fill the highest-index holders and the rest are hidden. The k-th
 * filled holder waits k * holderani_delay_item + holderani_start_rewards seconds before animating.
 * The stage and special-stage paths also hand over the SetCallBack callback and flag the last
 * holder to animate, which invokes it when its clip ends. SetStageFailedItems fills from index 0
 * instead, optionally starting with gold, and then recenters the visible holders.
 */
using UnityEngine;
using System.Collections.Generic;
using NetworkData;

public class UI_StageResult_Reward_Items : MonoBehaviour
{
    [SerializeField]
    private GameObject parentItems;

    /// <summary>
    /// In this class Items is read only for its Length, which caps how many entries are shown.
    /// </summary>
    public UI_ItemIcon[] Items;
    private EventDelegate.Callback _CallBack = null;
    public UI_StageResult_Reward_Items_Holder[] ItemHolders;

    /// <summary>
    /// With the default values, successive holders start at 0.75, 1.25, 1.75 seconds and so on.
    /// </summary>
    public float holderani_delay_item = 0.5f;
    public float holderani_start_rewards = 0.75f;

    public void SetCallBack(EventDelegate.Callback callBack)
    {
        _CallBack = callBack;
    }

    // 획득한 아이템
    public void SetStageRewardItems()
    {
        List<ItemInfo> item_list = GameController.GetInstance().Get_DropReward();

        // A null drop list counts as zero items.
        int dropitemCount = Mathf.Min(Items.Length, (item_list == null) ? 0 : item_list.Count);

        int reverse_index = dropitemCount - 1;

        // This is the index of the lowest filled holder, which animates last. For example, with 5
        // holders and 3 items it is 2: holders 4, 3 and 2 get items 2, 1 and 0 at 0.75, 1.25 and
        // 1.75 seconds, holder 2 is flagged last, and holders 1 and 0 are hidden. With no items
        // the value equals ItemHolders.Length, which matches no index, so no holder is flagged.
        var holderCount = ItemHolders.Length - dropitemCount;

        int AnimationSetting = 0;

        for (int i = ItemHolders.Length - 1; 0 <= i; --i)
        {
            if (0 <= reverse_index)
            {
                ItemHolders[i].gameObject.SetActive(true);

                ItemHolders[i].SetItemInfo(item_list[reverse_index]);
				ItemHolders[i].SetCallBack(_CallBack);
                ItemHolders[i].StartItemOpenAnimation(AnimationSetting * holderani_delay_item + holderani_start_rewards, holderCount == i);

                --reverse_index;
                ++AnimationSetting;
            }
            else
            {
                ItemHolders[i].gameObject.SetActive(false);
            }
        }
    }

    // 특별스테이지
    public void SetSpecialStageRewardItems()
    {
        List<ItemInfo> item_list = GameController.GetInstance().Get_DropReward();
        Dictionary<int,ItemInfo> singleItemlist = new Dictionary<int,ItemInfo>();
        List<ItemInfo> singleItemInfoList = new List<ItemInfo>();

        // Entries with the same DB ID merge into the first one seen, whose StackCount takes in the
        // others. For example, two entries of one ID with stacks 3 and 2 become a single entry
        // with 5.
        for(int i = 0; i < item_list.Count; i++)
        {
            var itemDataInfo = item_list[i].GetItemDbData();
            
            if(false == singleItemlist.ContainsKey(itemDataInfo.ID))
            {
                singleItemlist.Add(itemDataInfo.ID,item_list[i]);
                continue;
            }

            singleItemlist[itemDataInfo.ID].StackCount += item_list[i].StackCount;
        }

        foreach(var iter in singleItemlist)
        {
            singleItemInfoList.Add(iter.Value);
        }

        // The merged list here is never null, so only Items.Length caps the count.
        int dropitemCount = Mathf.Min(Items.Length, (singleItemInfoList == null) ? 0 : singleItemInfoList.Count);

        int reverse_index = dropitemCount - 1;

        var holderCount = ItemHolders.Length - dropitemCount;

        int AnimationSetting = 0;

        for (int i = ItemHolders.Length - 1; 0 <= i; --i)
        {
            if (0 <= reverse_index)
            {
                ItemHolders[i].gameObject.SetActive(true);

                ItemHolders[i].SetItemInfo(singleItemInfoList[reverse_index]);
				ItemHolders[i].SetCallBack(_CallBack);
                ItemHolders[i].StartItemOpenAnimation(AnimationSetting * holderani_delay_item + holderani_start_rewards, holderCount == i);

                --reverse_index;
                ++AnimationSetting;
            }
            else
            {
                ItemHolders[i].gameObject.SetActive(false);
            }
        }
    }

    // 레이드 결과표시
    public void SetRaidRewardItems(List<ItemInfo> itemInfo_list)
    {
        if (itemInfo_list == null)
            return;

        int dropitemCount = Mathf.Min(Items.Length, (itemInfo_list == null) ? 0 : itemInfo_list.Count);

        int reverse_index = dropitemCount - 1;
        
        int AnimationSetting = 0;

        for (int i = ItemHolders.Length - 1; 0 <= i; --i)
        {
            if (0 <= reverse_index)
            {
                ItemHolders[i].gameObject.SetActive(true);
                ItemHolders[i].SetItemInfo(itemInfo_list[reverse_index]);
                // No callback is handed over and no holder is flagged last, so this path fires no
                // completion callback.
                ItemHolders[i].StartItemOpenAnimation(AnimationSetting * holderani_delay_item + holderani_start_rewards, false);

                --reverse_index;
                ++AnimationSetting;
            }
            else
            {
                ItemHolders[i].gameObject.SetActive(false);
            }
        }
    }

    // 보유중인 아이템 갯수 표시
    public void SetHaveMaterials(Dictionary<GDS_ClientDefine.GDS_Item, int> itemInfo_dic)
    {
        if (itemInfo_dic == null)
            return;

        List<GDS_ClientDefine.GDS_Item> itemInfoList = new List<GDS_ClientDefine.GDS_Item>();
        List<int> StackInfoList = new List<int>();

        // Keys and counts are added to parallel lists in the same pass, so index k of each list
        // describes the same entry.
        foreach (KeyValuePair<GDS_ClientDefine.GDS_Item, int> iter in itemInfo_dic)
        {
            itemInfoList.Add(iter.Key);
            StackInfoList.Add(iter.Value);
        }

        int dropitemCount = Mathf.Min(Items.Length, (itemInfoList == null) ? 0 : itemInfoList.Count);

        int reverse_index = dropitemCount - 1;

        int AnimationSetting = 0;

        for (int i = ItemHolders.Length - 1; 0 <= i; --i)
        {
            if (0 <= reverse_index)
            {
                ItemHolders[i].gameObject.SetActive(true);

                ItemHolders[i].SetItemInfoDBStack(itemInfoList[reverse_index],StackInfoList[reverse_index]);
                // This path uses the tween-based reveal, which never sets the clip flag, so no
                // callback follows.
                ItemHolders[i].StartOpenAni(AnimationSetting * holderani_delay_item + holderani_start_rewards);

                --reverse_index;
                ++AnimationSetting;
            }
            else
            {
                ItemHolders[i].gameObject.SetActive(false);
            }
        }
    }

    public void SetStageFailedItems()
    {
        List<int> drop_ItemList = PlayerData.gPlayerData.GetBossDropItems();
        List<GDS_ClientDefine.GDS_Item> Base_ItemList = new List<GDS_ClientDefine.GDS_Item>();
        Dictionary<int,GDS_ClientDefine.GDS_Item> Material_List = new Dictionary<int, GDS_ClientDefine.GDS_Item>();

        for( int i = 0; i < drop_ItemList.Count; i++ )
        {
            var item_Data = GameDB.GetInstance().FindItem( drop_ItemList[i] );
            // Drop IDs that GameDB cannot find are skipped.
            if ( null == item_Data ) continue;

            if( GDE_ItemMainType.GDE_ItemMainType_Material == item_Data.ItemMainType )
            {
                // Only materials are de-duplicated; other item types may appear more than once.
                if( Material_List.ContainsKey(item_Data.ID) ) continue; //중복 재료 방지
                Material_List.Add(drop_ItemList[i],item_Data);
                Base_ItemList.Add(item_Data);
            }
            else
            {
                Base_ItemList.Add(item_Data);
            }
        }

        //보스 드롭 리스트의 아이템이 2개 이상이면 등급, ID 순으로 정렬
        if( 2 <= Base_ItemList.Count )
        {
            Base_ItemList.Sort(delegate(GDS_ClientDefine.GDS_Item prev,GDS_ClientDefine.GDS_Item next)
            {
                // The weight is grade * 100000 + ID, so grade decides the order first and ID
                // breaks ties. For example, grade 3 with ID 1205 gives 301205. The sort runs in
                // ascending order.
                int prevWeightValue = (int)prev.ItemGrade * 100000 + prev.ID;
                int nextWeightValue = (int)next.ItemGrade * 100000 + next.ID;
                
                if ( prevWeightValue == nextWeightValue ) return 0;

                return ( 1 * prevWeightValue.CompareTo(nextWeightValue) );
            });
        }
        
        int fieldDrop_gold = GameController.GetInstance().gameStatDataManager.FieldDrop_Gold;

        int curHolderIndex = 0;
        int AnimationSetting = 0;
        
        int dropitemCount = Mathf.Min(Items.Length, (drop_ItemList == null) ? 0 : Base_ItemList.Count);
        // reverse_index starts at the heaviest entry, so the holders show items from the highest
        // grade down.
        int reverse_index = dropitemCount - 1;

        // When field gold is positive, it takes holder 0 and the first delay step. The items then
        // start at holder 1, one step later.
        if ( 0 < fieldDrop_gold )
        {
            curHolderIndex++;
            
            ItemHolders[0].gameObject.SetActive(true);

            ItemHolders[0].SetItemGold();
            ItemHolders[0].StartOpenAni(AnimationSetting * holderani_delay_item + holderani_start_rewards);
            
            AnimationSetting++;
        }

        for (int i = curHolderIndex; i < ItemHolders.Length; ++i)
        {
            if (0 <= reverse_index)
            {
                ItemHolders[i].gameObject.SetActive(true);
                ItemHolders[i].SetItemInfoDB(Base_ItemList[reverse_index]);
                ItemHolders[i].StartOpenAni(AnimationSetting * holderani_delay_item + holderani_start_rewards );

                --reverse_index;
                ++AnimationSetting;
            }
            else
            {
                ItemHolders[i].gameObject.SetActive(false);
            }
        }

        // 리워드 포지션 재계산
        List<Transform> activeObj = new List<Transform>();

        // 활성화된 리워드 아이템이 갯수 파악
        for(int i = 0; i < parentItems.transform.childCount; i++)
        {
            Transform child = parentItems.transform.GetChild(i);

            // activeSelf reads each child's own flag, which the loops above just set.
            if(child.gameObject.activeSelf)
                activeObj.Add(child);
        }

        float cellInterval = 102f;
        // Visible children are spaced 102 apart and centered on 0. For example, three active
        // children give startPos 102 and positions -102, 0 and 102.
        float startPos = cellInterval * (activeObj.Count-1) * 0.5f;

        for(int i = 0; i < activeObj.Count; i++)
        {
            activeObj[i].transform.localPosition = new Vector3(-startPos + cellInterval * i,0,0);
        }
    }
}
