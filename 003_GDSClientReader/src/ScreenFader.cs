/*
 * Full-screen black overlay fader: Awake builds a hidden screen-sized texture, the public calls
 * set a fade state, and Update moves the overlay colour toward black or clear each frame until a
 * fade-in ends.
 */
using UnityEngine;

public class ScreenFader : MonoBehaviour
{
	private enum FadeState { None, FadeOut, FadeIn }
	private FadeState fadeState = FadeState.None;
	public float fadeSpeed = 1.5f;

	void Awake()
	{
		gameObject.AddComponent<GUITexture>();
		
		guiTexture.texture = Resources.Load("Program/swatch_black_dff") as Texture;
		guiTexture.pixelInset = new Rect(-0.5f* Screen.width , - 0.5f * Screen.height , Screen.width , Screen.height);
		guiTexture.enabled = false;
	}
	


	void Update()
	{
		if(fadeState == FadeState.FadeOut)
		{
			FadeToBlack();
		}
		else if(fadeState == FadeState.FadeIn)
		{
			// Lerp by fadeSpeed * deltaTime closes a fixed share of the gap each frame, so at 1.5
			// and 60 fps alpha loses 2.5% of what remains per frame and reaches 0.05 after about
			// 118 frames.
			FadeToClear();
			// alpha값이 어느 정도 이하이면
			if(guiTexture.color.a <= 0.05f)
			{
				guiTexture.color = Color.clear;
				guiTexture.enabled = false;
				fadeState = FadeState.None;
			}
		}
	}

	
	public void FadeIn()
	{
		FadeToClear();
		fadeState = FadeState.FadeIn;
	}
	
	public void FadeOut()
	{
		guiTexture.enabled = true;
		fadeState = FadeState.FadeOut;
	}
	
	public void FadeInForEnterRoom()
	{
		guiTexture.enabled = true;
		guiTexture.color = Color.black;
		fadeState = FadeState.FadeIn;
	}
	
	private void FadeToClear()
	{
		// Lerp는 두 개의 값을 선형적으로 보간(interpolation)해주는 함수
		guiTexture.color = Color.Lerp(guiTexture.color, Color.clear, fadeSpeed * Time.deltaTime);
	}
	
	private void FadeToBlack()
	{
		guiTexture.color = Color.Lerp(guiTexture.color, Color.black, fadeSpeed * Time.deltaTime);
	}
}
