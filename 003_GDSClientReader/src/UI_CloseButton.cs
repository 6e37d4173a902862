/*
 * Plays the normal button sound when the audio manager exists, then asks GameController to show
 * the close window, on click or when UI_Helper.Key_Hold is pressed.
 */
using UnityEngine;

public class UI_CloseButton : MonoBehaviour
{
	// SoundEvent
	AudioSource btnSound;

	void OnClick()
	{	
		OnShowClose();
	}

	public void OnShowClose()
	{
		BtnSoundEvent();
		GameController.GetInstance().ShowCloseWindow();
	}
	

	void BtnSoundEvent()
	{
		if( MonoSingleton<AudioClipManager>.instance != null )
		{
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent( AudioClipManager.eEffectAudioClip.Normal_clip );
		}
	}


	void Update()
	{
		// 임시 - 키 이벤트
		if( Input.GetKeyDown(UI_Helper.Key_Hold) )
		{
			OnClick();
		}
	}
	
}
