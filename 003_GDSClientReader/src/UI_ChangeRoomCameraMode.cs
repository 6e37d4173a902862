/*
 * Lets the player switch the in-game camera between its default and zoomed-in view modes, keeping
 * an icon and the saved setting in step with the camera. Init applies the saved mode, and
 * Toggle_ChangeViewMode flips the mode on a tap. Both go through SetChangeViewMode, which sets the
 * icon, the camera and the stored value together.
 */
using UnityEngine;

public class UI_ChangeRoomCameraMode : MonoBehaviour
{
    [SerializeField]
    private GameObject Icon_NormalMode;
    [SerializeField]
    private GameObject Icon_ZoomInMode;
    [SerializeField]
    private GameObject Icon_ActionMode;
   
    [SerializeField]
    private UITweener[] effectTw;

    public void Init()
    {
        TargetCamera.ViewMode viewMode = MonoSingleton<LocalDataManager>.instance.InGameCamMode_Get();
        SetChangeViewMode(viewMode);
    }

    public void Toggle_ChangeViewMode()
    {
        if (!GameController.IsValid())
        {
            return;
        }

        if (MonoSingleton<AudioClipManager>.instance != null)
        {
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Normal_clip);
        }

        RoomCamera rc = GameController.GetInstance().gameStageMgr.mainCamera;
        // Only Default and ZoomIn switch. From Dynamic or any other mode the view stays the same,
        // though the sound and effect tweens still play.
        switch (rc.targetCamera._viewMode)
        {
            case TargetCamera.ViewMode.Default:
                SetChangeViewMode(TargetCamera.ViewMode.ZoomIn);
                break;
            case TargetCamera.ViewMode.ZoomIn:
                SetChangeViewMode(TargetCamera.ViewMode.Default);
                break;
        }

        if(effectTw != null)
        {
            foreach(var item in effectTw)
            {
                // Each tween is reactivated if hidden and rewound before playing, so it replays
                // from the start on every tap.
                if(item.gameObject.activeSelf == false)
                {
                    item.gameObject.SetActive(true);
                }

                item.ResetToBeginning();
                item.PlayForward();
            }            
        }
    }

    public void SetChangeViewMode(TargetCamera.ViewMode mode)
    {
        if (!GameController.IsValid())
        {
            return;
        }
      
        // All three icons are hidden first so at most one shows; a mode with no matching case
        // leaves none visible.
        Icon_NormalMode.SetActive(false);
        Icon_ZoomInMode.SetActive(false);
        Icon_ActionMode.SetActive(false);

        switch (mode)
        {
            case TargetCamera.ViewMode.Default:
                Icon_NormalMode.SetActive(true);
                break;
            case TargetCamera.ViewMode.ZoomIn:
                Icon_ZoomInMode.SetActive(true);
                break;

            case TargetCamera.ViewMode.Dynamic:
                Icon_ActionMode.SetActive(true);
                break;
        }

        RoomCamera rc = GameController.GetInstance().gameStageMgr.mainCamera;
        rc.targetCamera.SetViewMode(mode);
        MonoSingleton<LocalDataManager>.instance.InGameCamMode_Set(mode);
    }
}
