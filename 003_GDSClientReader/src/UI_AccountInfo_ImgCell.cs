/*
 * Portrait grid cell. A click asks the select popup to make this cell's portrait the main one,
 * then plays the normal button sound when an AudioClipManager exists.
 */
using UnityEngine;
public class UI_AccountInfo_ImgCell : MonoBehaviour {

	public UI_AccountInfo_ImgCellInfo ImgCellInfo;
	public UI_AccountInfo_ImgSelectPopup popup;
	
	private AudioSource btnSound;

	public void ClickCell()
	{
		// Needs ImgCellInfo to have been given a non-null portrait, since its ID is read directly.
		popup.MainPortraitImg(ImgCellInfo.GetImgInfo().ID);
        
        if(MonoSingleton<AudioClipManager>.instance != null)
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Normal_clip);
	}
}
