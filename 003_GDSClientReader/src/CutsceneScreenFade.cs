/*
 * Draws a full-screen black overlay that fades in, holds, then fades out, with optional callbacks
 * at each stage. StartFade arms the sequence, and Update moves the timer and the eased alpha each
 * frame. Draw is called from GUI code after Init has created the shared texture. It paints the
 * overlay and calls UpdateEndFadeInOut to move between stages.
 */
using UnityEngine;

public class CutsceneScreenFade
{
	public delegate void FadeInOutCallback();

	//. public varaibles
	public bool RunScreenFade = false;
	/// <summary>
	/// True while fading in or holding, false while fading out.
	/// </summary>
	public bool ScreenFadeInOut = false;		// in - out
	public float ScreenFadeTime = 1.5f;
    public float ScreenFadeEndWaitTime = 1.5f;
	public EasingType ScreenFadeEasingType = EasingType.Quadratic;
	
	//. protected varaibles
	float ScreenFadeCurTime = 0.0f;
	int ScreenFadeHoldFrame = -1;
	
	/// <summary>
	/// One white pixel shared by all instances and tinted black through GUI.color in Draw.
	/// </summary>
	static Texture2D Fade = null;
	float FadeValue = 0.0f;
	
	//. callbacks
	public FadeInOutCallback StartFadeCallback = null;
	public FadeInOutCallback StartEndFadeCallback = null;
	public FadeInOutCallback EndFadeCallback = null;

	//. public methods

	public void Init()
	{
		if (null == Fade)
		{
			Fade = new Texture2D(1,1);
			Fade.SetPixel(0, 0, new Color(1,1,1,1));
			Fade.Apply();
		}
	}

	public void Update()
	{
		if(RunScreenFade)
		{
			if(true == ScreenFadeInOut)
			{
				if (ScreenFadeCurTime < ScreenFadeTime)
				{
					// Clamped to exactly ScreenFadeTime here and to 0 on the way out, so the
					// equality checks in UpdateEndFadeInOut can be met.
					ScreenFadeCurTime = Mathf.Min(ScreenFadeCurTime + Time.deltaTime, ScreenFadeTime);
				}
			}
			else
			{
				if (ScreenFadeCurTime > 0.0f)
				{
					ScreenFadeCurTime = Mathf.Max(ScreenFadeCurTime - Time.deltaTime, 0.0f);				
				}
			}					
		}

		if(RunScreenFade)
		{
			float fValue = 0.0f;
			
			if(ScreenFadeInOut)
			{
				fValue = 1.0f;

				if (ScreenFadeCurTime < ScreenFadeTime)
				{
					fValue = CutsceneEasing.EaseInOut((double)(ScreenFadeCurTime / ScreenFadeTime), ScreenFadeEasingType);
				}
				
				FadeValue = fValue;
			}
			else if(false == ScreenFadeInOut)
			{
				if (ScreenFadeCurTime > 0.0f)
				{
					FadeValue = CutsceneEasing.EaseInOut((double)(ScreenFadeCurTime / ScreenFadeTime), ScreenFadeEasingType);
				}
			}
		}
	}

	public void Draw()
	{
		if(RunScreenFade)
		{
			GUI.color = new Color(0, 0, 0, FadeValue);
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Fade);

			UpdateEndFadeInOut();
		}
	}

	public void UpdateEndFadeInOut()
	{
		if( ScreenFadeInOut )
		{
			if (ScreenFadeCurTime == ScreenFadeTime)
			{
				if (null != StartFadeCallback)
				{
					// Cleared before the call so each callback runs once and may install a new
					// one.
					FadeInOutCallback tempcallback = StartFadeCallback;
					StartFadeCallback = null;
					tempcallback();		
				}

				// The hold counts down once per frame, even though Draw runs every GUI event.
				if (Time.frameCount != ScreenFadeHoldFrame)
				{
					ScreenFadeHoldFrame = Time.frameCount;
					ScreenFadeEndWaitTime = Mathf.Max(ScreenFadeEndWaitTime - Time.deltaTime, 0.0f);
				}
				if (0.0f >= ScreenFadeEndWaitTime)
				{
					// The hold is over, so the next Update starts counting the timer back toward
					// 0.
					ScreenFadeInOut = false;

					if ( null != StartEndFadeCallback )
					{
						FadeInOutCallback tempcallback = StartEndFadeCallback;
						StartEndFadeCallback = null;
						tempcallback();
					}
				}
			}
		}
		else if (ScreenFadeCurTime == 0.0f)
		{
			RunScreenFade = false;

			if (null != EndFadeCallback)
			{
				FadeInOutCallback tempcallback = EndFadeCallback;
				EndFadeCallback = null;
				tempcallback();
			}
		}
	}

	/// <summary>
	/// Example: StartFade(1.5f, 1.5f) fades in over 1.5 s, holds for 1.5 s, then fades out over
	/// another 1.5 s.
	/// </summary>
	public void StartFade(float fFadeTimer, float fEndWaitTime)
	{
		FadeValue = 0;
		RunScreenFade = true;
		ScreenFadeInOut = true;
		ScreenFadeCurTime = 0.0f;
		ScreenFadeEndWaitTime = fEndWaitTime;
		ScreenFadeTime = fFadeTimer;
	}
};
