/*
 * One card in the acquisition list, shown back-side first and turned to its front during its
 * animation. SetItemInfo fills the item info, shows the back and stops the clip. PlayAnim restarts
 * the clip and sets Check_Back, and Update swaps to the front once the clip passes 0.25 s or
 * stops.
 */
using NetworkData;
using UnityEngine;

public class UI_ItemAcq_ItemsList_Cell : MonoBehaviour
{
    [SerializeField]
    private UI_ItemInfo_Main mainInfo;
    [SerializeField]
    private Animation anim;

    public GameObject go_Front;
    public GameObject go_Back;

    /// <summary>
    /// True from PlayAnim until Update performs the front/back swap.
    /// </summary>
    private bool Check_Back = false;

    #region //. Event
    private void Awake()
    {
        if (mainInfo == null)
        {
            mainInfo = GetComponent<UI_ItemInfo_Main>();
        }

        if (anim == null)
        {
            anim = GetComponent<Animation>();
        }
    }

    private void OnEnable()
    {
        MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.SelectReward2_clip);
    }

    private void Update()
    {
        if (Check_Back == true)
        {
            // The swap comes 0.25 s into the default clip, or at once if the clip is not playing.
            if (anim[anim.clip.name].time >= 0.25f || anim.isPlaying == false)
            {
                Check_Back = false;

                go_Front.SetActive(true);
                go_Back.SetActive(false);
            }
        }
    }
    #endregion

    #region //. Network ItemInfo -> UI
    public void SetItemInfo(ItemInfo net_ItemInfo)
    {
        mainInfo.SetItemInfo(net_ItemInfo);

        go_Front.SetActive(false);
        go_Back.SetActive(true);

        anim.Stop();
        Check_Back = false;
    }
    #endregion

    public void PlayAnim()
    {
        anim.Stop();
        anim.Play();

        Check_Back = true;

        MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.SelectReward2_clip);
    }
}
