/*
 * Drives one character's costume-shop button. Init marks it locked when the player has no
 * character slot of its class. ClickBtn either explains how to obtain that character or jumps to
 * the inventory in costume view for it.
 */
using UnityEngine;

public class UI_Window_Shop_Costume_Cell : MonoBehaviour
{

    [SerializeField]
    private GDE_ClassType classType;

    public GameObject goOn;
    public GameObject goLock;

    public void Init()
    {
        var isLock = PlayerData.gPlayerData.CharacterSlot_FindCharacter((int)classType) == null;
        goOn.SetActive(!isLock);
        goLock.SetActive(isLock);
    }

    public void ClickBtn()
    {
        LobbyUIManager uiMgr = LobbyManager.GetInstance().GetLobbyUIMgr();
        // The lock state is read from goLock, so Init must have run first; the costume panel calls
        // it on enable.
        if (goLock.activeSelf == true)
        {
            BtnSoundEvent(AudioClipManager.eEffectAudioClip.Warning_clip);

            // The message key uses the class's appear number minus one, so an appear number of 3
            // selects POP_EXPLIAN_GETCHARACTER_2.
            uiMgr.SetPopUpInfo(
                Localization.Get("POP_TITLE_GETCHARACTER"),
                Localization.Get(string.Format("POP_EXPLIAN_GETCHARACTER_{0}", PlayerData.gPlayerData.GetCharAppearNum(classType) - 1)),
                UI_Window_PopUp.EPopUpBtn.OneBtn, null, null, null);

            return;
        }

        BtnSoundEvent(AudioClipManager.eEffectAudioClip.Open_clip);



        // Both windows are fetched before GoBack_Force and the inventory jump. The equip slot
        // window is then switched to costume view and given this class's slot.
        UI_InventoryBag _invenWindow = uiMgr.GetWindow(
            DefineLobbyUI.LobbyWindowID.Inventory) as UI_InventoryBag;

        UI_EquipSlotWindow _equipSlotWindow = uiMgr.GetWindow(DefineLobbyUI.LobbyWindowID.EquipSlot) as
            UI_EquipSlotWindow;


        uiMgr.GoBack_Force();
        uiMgr.GoToInventory_Bag(0UL, 0UL);
        _equipSlotWindow.SetEquipSlotView(UI_EquipSlotWindow.ViewMode.Costume); 
        _equipSlotWindow.OnChangeSelectedChar(PlayerData.gPlayerData.FindSlot_ByClass(classType));
    }

     void BtnSoundEvent(AudioClipManager.eEffectAudioClip _clip)
    {
        // A sound plays only when the AudioClipManager instance exists.
        if (MonoSingleton<AudioClipManager>.instance != null)
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
    }
}
