using UnityEngine;

/// <summary>
/// Base trigger: drives the shared screen fade and runs one named Cutscene, published through
/// ActiveCutScene.
/// </summary>
public class CutsceneTrigger : MonoBehaviour
{
	public enum CutSceneState
	{
		CSS_NONE = 0,
		CSS_START_FADE,
		CSS_PLAY,
		CSS_CANCEL,
		CSS_END_FADE,
	}

	//. public variables
	public string strCutsceneName;
	public int cutsceneID;
	/// <summary>
	/// Static and shared by all triggers; every trigger's Update and OnGUI advance and draw it, so
	/// it advances once per active trigger per frame.
	/// </summary>
	protected static CutsceneScreenFade cutsceneScreenFade = new CutsceneScreenFade();
	
	//. protected variables
	protected CutSceneState eState = CutSceneState.CSS_NONE;
	protected Cutscene cutscene;

	/// <summary>
	/// Only one cutscene is active at a time; starting another replaces it.
	/// </summary>
	public static CutsceneTrigger ActiveCutScene = null;

	//. public methods

	public bool IsEnd()
	{
		return (CutSceneState.CSS_NONE == eState);
	}

	//. virtual

	protected virtual void Update()
	{
		if (null != cutsceneScreenFade)
		{
			cutsceneScreenFade.Update();
		}

		if(eState == CutSceneState.CSS_END_FADE && null != cutscene &&
			false == cutscene.playing)
		{
			OnEnd();
		}
	}

	protected virtual void OnEnd()
	{
		
	}

    void OnGUI()
    {
		if (null != cutsceneScreenFade)
		{
			cutsceneScreenFade.Draw();
		}
    }

	// protected methods
	public Player GetPlayer()
	{
		return PlayerController.GetInstance().GetActivePlayer();
	}
	
	protected void ScreenFade(float fFadeTime, float fWaitTime,
							  CutsceneScreenFade.FadeInOutCallback StartFadeCallback,
	                          CutsceneScreenFade.FadeInOutCallback EndFadeCallback,
	                          CutsceneScreenFade.FadeInOutCallback StartEndFadeCallback)
	{
		if (null != cutsceneScreenFade)
		{
			cutsceneScreenFade.Init();
			cutsceneScreenFade.StartFade(fFadeTime, fWaitTime);
			cutsceneScreenFade.StartFadeCallback = StartFadeCallback;
			cutsceneScreenFade.StartEndFadeCallback = StartEndFadeCallback;
			cutsceneScreenFade.EndFadeCallback = EndFadeCallback;
		}
	}

	// cutscene
	
	protected void StartCutscene()
	{
		Cutscene Scene = Cutscene.Find(strCutsceneName);
		if (null != Scene)
		{
			cutscene = Scene;
			ActiveCutScene = this;
			cutscene.Play();
		}
	}

	public virtual void OnCutsceneStart()
	{
		CutsceneManager.instance.OpenCutsceneWindow(true);
	}

	protected void EndCutscene()
	{
		cutscene = null;
		ActiveCutScene = null;
	}

	public virtual void OnCutsceneEnd()
	{
		CutsceneManager.instance.OpenCutsceneWindow(false);
	}

	public void Cancel(float fFadeTime = 1.0f, float fWaitTime = 0.3f)
	{
		if (CutSceneState.CSS_PLAY == eState)
		{
			eState = CutSceneState.CSS_CANCEL;
			// Once the screen is fully black the scene is jumped to its end. OnCancel runs when
			// the hold ends and OnEnd once the screen is clear again.
			ScreenFade(fFadeTime, fWaitTime, GoCutsceneEnd, OnEnd, OnCancel);
		}
	}

	protected virtual void OnCancel()
	{
		// Derived triggers may change the state before the hold ends; only a still-cancelling
		// scene is closed here.
		if(CutSceneState.CSS_CANCEL == eState)
		{
			OnCutsceneEnd();
		}
	}

	protected float GetTotalTime()
	{
		float result = 0.0f;
		Cutscene scene = cutscene;
		if (null == scene)
		{
			scene = Cutscene.Find(strCutsceneName);
		}
		if(null != scene)
		{
			foreach(CurveClip curve in scene.curves)
			{
				// The total is the latest curve end, e.g. curves ending at 3 s and 5.5 s give 5.5
				// s.
				if(result < curve.startTime + curve.length)
				{
					result = curve.startTime + curve.length;
				}
			}
		}

		return result;
	}

	protected void GoCutsceneEnd()
	{
		if (null != cutscene)
		{
			float ftotalTime = GetTotalTime();
			// Moves the start back by the time remaining, so elapsed time equals the total length
			// and playback finishes.
			cutscene.startTime -= ftotalTime - (Time.timeSinceLevelLoad - cutscene.startTime);
		}
	}

	protected void PlayerLocked(bool Locked)
	{
		GetPlayer().LockMove(Locked);
	}
}
