/*
 * Shop tab button. It labels itself from its category at start, lights up or dims on request, and
 * asks ShopMain to switch to its category when clicked.
 */
using UnityEngine;

public class UI_Window_Shop_Tab : MonoBehaviour {
	public UI_Window_Shop ShopMain = null;
	public GDE_ShopCategory TabType;
	public UILabel TabName;
	public GameObject On;
	public Color OnColor = Color.white;
	public Color OffColor = Color.gray;

	void Start ()
	{
		TabName.text = UI_Helper.GetUIText_ShopCategory(TabType);
	}

	public void LightOn(bool bOn)
	{
		// Without an On object, the label colour is not changed either.
		if(On != null)
		{
			On.SetActive(bOn);
			TabName.color = bOn ? OnColor : OffColor;
		}
	}

	public void TabClick()
	{
		TabSoundEvent();
		ShopMain.ChangeTab(TabType);
	}

    private void TabSoundEvent()
    {
         if (MonoSingleton<AudioClipManager>.instance != null)
         {
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Tab_clip);
         }
    }
}
