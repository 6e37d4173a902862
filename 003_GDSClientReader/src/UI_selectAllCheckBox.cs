/*
 * A toggle whose selected state is simply the active state of SelectMark. Flipping it plays a
 * click sound when possible and tells the inventory bag's select-all filter to update its label.
 */
using UnityEngine;


public class UI_selectAllCheckBox : MonoBehaviour {

    [SerializeField] GameObject SelectMark = null;
    public UILabel text = null;

    AudioSource _btnSound;

    public GDE_ItemMainType mainType;

    public bool IsSelect
    {
        get{ return SelectMark.activeSelf; }
        set{ SelectMark.SetActive(value); }
    }

    public void ToggleState()
    {
        // Setting IsSelect shows or hides SelectMark, so the getter reads the new value right
        // away.
        IsSelect = !IsSelect;
        if( MonoSingleton<AudioClipManager>.instance != null )
        {
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Normal_clip);
        }

        (LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.Inventory) as UI_InventoryBag).go_AllSelectFilter.UpdateSwitchLabel();
    }
}
