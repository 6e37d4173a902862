/*
 * Handles the close popup's buttons when no items are shown: continue resumes the game, while
 * lobby and world map open a confirmation popup. ShowButton hides that popup when this panel
 * opens. The lobby button plays no sound, unlike the other two.
 */
using UnityEngine;

public class UI_Combat_ClosePopup_NoneItem : MonoBehaviour
{
    public UI_Combat_PopUp ClosePopUp;

    public void OnBtnContinue()
    {
        if (MonoSingleton<AudioClipManager>.instance != null)
        {
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Normal_clip);
        }

        GameController.GetInstance().ContinueGame();
    }

    public void OnBtnLobby()
    {
        ClosePopUp.SetPopUp_GoToLobby();
    }

    public void OnBtnGoWorld()
    {
        if (MonoSingleton<AudioClipManager>.instance != null)
        {
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Warning_clip);
        }

        ClosePopUp.SetPopUp_GoToWorldMap();
    }

    public void ShowButton()
    {
        ClosePopUp.gameObject.SetActive(false);
    }
}
