/*
 * Fills one inventory grid cell from a network ItemInfo and its GameDB record. SetItemInfo first
 * calls Init, which hides every assigned widget and zeroes the cached fields, so the rest of
 * SetItemInfo only has to switch parts on. It then caches serial, level-up exp, stack count and
 * owner so IsSameItemInfo can later tell whether a new ItemInfo would change the cell. Next it
 * shows the icon, level marks, rank label, new mark and not-equip mark. Last, it sets one
 * Good/Bad/Equal mark by comparing the item's main option with the item the selected character has
 * equipped in the same slot, and shows the stack label.
 */
using UnityEngine;

public class UI_ItemCellInfo : MonoBehaviour {

    public UI_ItemIcon cItemIcon;

    public UILabel label_Act;

    public UILabel label_Lv;
    public GameObject gameobj_Lv;
    public GameObject gameobj_LvMAX;
    public GameObject gameobj_LvBack;

    public UILabel label_Stack;

    public GameObject gameobj_New;

    public GameObject gameobj_Good;
    public GameObject gameobj_Equal;
    public GameObject gameobj_Bad;

    public GameObject gameobj_ItemSelect;

    public GameObject gameobj_NotEquip;

    private int _iPowerUp = 0;
    /// <summary>
    /// Cached copies of the item's identity fields, written in SetItemInfo, zeroed in Init and read
    /// only by IsSameItemInfo and StackCount.
    /// </summary>
    private int _iItemExp = 0;

    private ulong _ulItemSerial = 0;
    private int _iStack = 0;

    private int _iOwnerCharacterID = 0;

    /// <summary>
    /// True only while the stack label is visible, which SetItemInfo allows only for Stackable
    /// items whose count is above zero.
    /// </summary>
    public bool isStackAble
    {
        get { return label_Stack.gameObject.activeSelf; }
    }

    public int StackCount
    {
        get { return _iStack; }
    }

    /// <summary>
    /// Cell Clear
    /// </summary>
    public void Init()
    {
        // Every widget reference is optional: unassigned ones are skipped, so a cell prefab may
        // carry only some of the marks.
        if (cItemIcon != null)
        {
            cItemIcon.gameObject.SetActive(false);
        }

        if (label_Act != null)
        {
            label_Act.gameObject.SetActive(false);
        }

        if (label_Stack != null)
        {
            label_Stack.gameObject.SetActive(false);
        }

        if (label_Lv != null)
        {
            label_Lv.gameObject.SetActive(false);
        }
        if (gameobj_Lv != null)
        {
            gameobj_Lv.SetActive(false);
        }
        if (gameobj_LvMAX != null)
        {
            gameobj_LvMAX.SetActive(false);
        }
        if (gameobj_LvBack != null)
        {
            gameobj_LvBack.SetActive(false);
        }

        if (gameobj_New != null)
        {
            gameobj_New.SetActive(false);
        }

        if (gameobj_Equal != null)
        {
            gameobj_Equal.SetActive(false);
        }
        if (gameobj_Good != null)
        {
            gameobj_Good.SetActive(false);
        }
        if (gameobj_Bad != null)
        {
            gameobj_Bad.SetActive(false);
        }

        if (gameobj_ItemSelect != null)
        {
            gameobj_ItemSelect.SetActive(false);
        }

        if (gameobj_NotEquip != null)
        {
            gameobj_NotEquip.SetActive(false);
        }

        _iPowerUp = 0;
        _iItemExp = 0;
        _ulItemSerial = 0;
        _iStack = 0;
        _iOwnerCharacterID = 0;
    }

    /// <summary>
    /// 동일한 아이템 정보인지 판단
    /// 경험치, 시리얼, 스택 카운트, 소유권자를 비교한다.
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    public bool IsSameItemInfo(NetworkData.ItemInfo item)
    {
        // Only serial, level-up exp, stack count and owner are compared, so an item differing just
        // in type, new flag or options counts as the same; item must not be null.
        if (item.Serial != _ulItemSerial)
        {
            return false;
        }

        if (item.LevelUpExp != _iItemExp)
        {
            return false;
        }

        if (item.StackCount != _iStack)
        {
            return false;
        }

        if (item.OwnerCharacterID != _iOwnerCharacterID)
        {
            return false;
        }

        return true;
    }

    public void SetSelectMark(bool bSelect)
    {
        if (gameobj_ItemSelect != null)
        {
            gameobj_ItemSelect.SetActive(bSelect);
        }
    }

    private void SetNewMark(bool bNew)
    {
        if (gameobj_New != null)
        {
            gameobj_New.SetActive(bNew);
        }
    }

    public void SetAct(GDS_ClientDefine.GDS_Item db_Item)
    {
        if(label_Act == null)
        {
            return;
        }

        // Ranks at or below None keep the label hidden as Init left it; otherwise the label shows
        // the enum's numeric value, so a rank whose value is 3 reads "3".
        if (db_Item.ItemRank <= GDE_ItemRank.GDE_ItemRank_None)
        {
            return;
        }

        label_Act.text = ((int)db_Item.ItemRank).ToString();
        label_Act.gameObject.SetActive(true);
    }

    private void SetNotEquipMark(bool bCanNotEquip)
    {
        if (gameobj_NotEquip != null)
        {
            gameobj_NotEquip.SetActive(bCanNotEquip);
        }
    }

    public void SetItemInfo(NetworkData.ItemInfo item)
    {
        // Resetting first clears whatever an earlier item left on a reused cell; a null item
        // therefore leaves an empty, hidden cell.
        Init();

        if (item != null) 
        {
            _ulItemSerial = item.Serial;
            _iItemExp = item.LevelUpExp;
            _iStack = item.StackCount;
            _iOwnerCharacterID = item.OwnerCharacterID;

                // item icon
                cItemIcon.SetItemIcon(item);
            cItemIcon.gameObject.SetActive(true);

            // Level marks, rank, new mark, equip marks and the stack label are all skipped when
            // the item type has no GameDB record, leaving only the icon.
            GDS_ClientDefine.GDS_Item db_Item = GameDB.GetInstance().FindItem(item.itemTypeID);
            if (db_Item != null)
            {
                // CalculateItemLevel also writes a float through temp_f, which is discarded here.
                float temp_f = 0.0f;
                int iItemLv = GameDB.GetInstance().CalculateItemLevel(item.itemTypeID, item.LevelUpExp, ref temp_f);
                int iItemMaxLv = GameDB.GetInstance().GetItemMaxLevel(item.itemTypeID);
                // item level backs -> lv1 don't need look a back of item level
                if (iItemLv > 0)
                {
                    // Level 0 shows no level background; at max level only the MAX mark appears,
                    // otherwise the number does, e.g. level 5 of max 10 shows "5" and level 10 of
                    // 10 shows MAX alone.
                    if (gameobj_LvBack != null)
                    {
                        gameobj_LvBack.SetActive(true);
                    }

                    // non-active Lv mark, if max level
                    if (iItemMaxLv == iItemLv)
                    {
                        if (gameobj_LvMAX != null)
                        {
                            gameobj_LvMAX.SetActive(true);
                        }
                    }
                    // lv set label & set active lv mark(Type is gameobject)
                    else
                    {
                        if (gameobj_Lv != null)
                        {
                            gameobj_Lv.SetActive(true);
                        }
                        if (label_Lv != null)
                        {
                            label_Lv.text = iItemLv.ToString();
                            label_Lv.gameObject.SetActive(true);
                        }
                    }
                }

                SetAct(db_Item);
                SetNewMark(item.isNew);

                // Only equipment with a required class can get the not-equip mark; while the
                // ItemLevelUp window is open the mark stays off, otherwise it appears when the
                // required class differs from the selected character's.
                if (db_Item.ItemEquipSlot != GDE_EquipSlot.GDE_EquipSlot_None && db_Item.Req_Class != GDE_ClassType.GDE_ClassType_None)
                {
                    UI_WindowLobbyBase tempWnd = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.ItemLevelUp);
                    if (tempWnd != null && tempWnd.IsOpen())
                    {
                        SetNotEquipMark(false);
                
                    }
                    else
                    {
                        GDE_ClassType tempClass = LobbyManager.GetInstance().GetSelectedCharacter();
                        SetNotEquipMark(db_Item.Req_Class != tempClass);
                    }
                }


                // 전투력 +/- 체크
                if (gameobj_Good != null && gameobj_Bad != null && gameobj_Equal != null)
                {
                    // The comparison needs all three marks assigned and an item with a main
                    // option; otherwise no mark is shown.
                    GDE_ItemMainOption mainType = item.mainAvil.avilType;
                    if (mainType != GDE_ItemMainOption.GDE_ItemMainOption_None)
                    {
                        GDE_ClassType tempClass = LobbyManager.GetInstance().GetSelectedCharacter();
                        // Equipable here means the item has a slot and either no class requirement
                        // or the selected character's class.
                        bool bEquipableClass = (db_Item.ItemEquipSlot != GDE_EquipSlot.GDE_EquipSlot_None) &&
                            (db_Item.Req_Class == GDE_ClassType.GDE_ClassType_None || db_Item.Req_Class == tempClass);

                        if (bEquipableClass)
                        {
                            // The equipped item is looked up by the selected character's class
                            // value and this item's slot.
                            NetworkData.ItemInfo tempEquipedItemInfo = PlayerData.gPlayerData.Inven_GetEquipedItem((int)tempClass, db_Item.ItemEquipSlot);
                            // 장착한 아이템이 없으면 무조건 아이템에 마크를 붙인다.
                            if (tempEquipedItemInfo == null)
                            {
                                gameobj_Good.gameObject.SetActive(true);
                            }
                            // 장착한 아이템과 메인 옵션 값을 비교하여 마크를 붙인다.
                            else if(tempEquipedItemInfo.Serial != item.Serial)
                            {
                                // Each value is rounded before comparing, so 10.4 against 10.2
                                // gives 10 and 10 and shows Equal; when the equipped item is this
                                // very item (same serial) no mark is set.
                                int newOptionValue = Mathf.RoundToInt(CombatFomular.Cal_MainAvilValue(item));
                                int oldOptionValue = Mathf.RoundToInt(CombatFomular.Cal_MainAvilValue(tempEquipedItemInfo));

                                if(newOptionValue > oldOptionValue)
                                {
                                    gameobj_Good.gameObject.SetActive(true);
                                }
                                else if( newOptionValue < oldOptionValue )
                                {
                                    gameobj_Bad.gameObject.SetActive(true);
                                }
                                else
                                {
                                    gameobj_Equal.gameObject.SetActive(true);
                                }
                            }
                        }
                    }
                }

                if (label_Stack != null)
                {
                    label_Stack.text = item.StackCount.ToString();
                    // The count text is always written, but the label is shown only for Stackable
                    // items with a positive count.
                    label_Stack.gameObject.SetActive(db_Item.Stackable && item.StackCount > 0);
                }
            }
        }
    }
}
