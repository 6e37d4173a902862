/*
 * Shows the item the other selected player wears in one equipment part (PartSlot). Awake and each
 * Refresh first reset to the empty-slot sprite for that part. Refresh then asks the lobby UI for
 * the other player's character and fills the item cell when that slot holds an item.
 */
using UnityEngine;
using NetworkData;

public class UI_OtherStatusEquipSlot : MonoBehaviour
{
    public GDE_EquipSlot PartSlot;

    public UISprite SlotBack;
    public UI_ItemCellInfo cItemInfo;

    ulong EquipedItemSerial;

    void Awake()
    {
        ClearIcon();
    }

    public void OnClick()
    {
        
    }

    public ulong GetItemSerial()
    {
        return EquipedItemSerial;
    }

    public void Refresh()
    {
        ClearIcon();
        cItemInfo.Init();

        LobbyCharacter slotCharacter = LobbyManager.GetInstance().GetLobbyUIMgr().GetOtherSelectedPlayerCharacter();
        if (null != slotCharacter)
        {
            ItemInfo item = slotCharacter.GetPlayerDesc().GetEquipedItemForSlot(PartSlot);
            if (item != null)
            {
                cItemInfo.SetItemInfo(item);
            }
        }
    }

    void ClearIcon()
    {
        EquipedItemSerial = 0;

        SlotBack.atlas = cItemInfo.cItemIcon.P_GetEtcAtlas();
        SlotBack.spriteName = cItemInfo.cItemIcon.SetClearIcon(PartSlot);
    }    
}
