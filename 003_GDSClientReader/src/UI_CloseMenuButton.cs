/*
 * Routes the combat menu's buttons either straight back to the game or to a confirmation popup for
 * leaving to the lobby or world map. OnBtnCombatClick picks the action from the inspector-set
 * type, while the other three handlers each serve one fixed button.
 */
using UnityEngine;

public class UI_CloseMenuButton : MonoBehaviour
{
    public enum BtnType
    {
        Continue,
        GotoWorldMap,
        GotoLobby,
        Config
    }

    public UI_Combat_PopUp ClosePopUp;
    public BtnType type = BtnType.Continue;    

    public void OnBtnCombatClick()
    {
        switch (type)
        {
            case BtnType.Continue:
                GameController.GetInstance().ContinueGame();
                break;
            case BtnType.GotoLobby:
                ClosePopUp.SetPopUp_GoToLobby();
                break;
            case BtnType.GotoWorldMap:
                ClosePopUp.SetPopUp_GoToWorldMap();                
                break;
        }
    }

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
        // The world-map button plays the warning clip before its confirmation; the lobby button
        // plays no sound.
        if (MonoSingleton<AudioClipManager>.instance != null)
        {
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Warning_clip);
        }

        ClosePopUp.SetPopUp_GoToWorldMap();
    }
}
