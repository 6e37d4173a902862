/*
 * A single combo icon that steps through Start, Bang and Clear. Each ChangeState shows the object
 * for the new state, resets the countdown to LifeTime and replays that object's icon tweens.
 * Update counts the timer down, turns Bang into Clear when it runs out, and once Clear has also
 * run out IsDead becomes true so UI_ComboGuidance can despawn the icon.
 */
using UnityEngine;

public class UI_ComboGuidanceSprite : MonoBehaviour
{
	public enum SpriteState
	{
		None = 0,
		Start,
		Loop,
		Bang,
		Clear,
	}

	/// <summary>
	/// Seconds each state lasts before its countdown expires; reset on every state change.
	/// </summary>
	[SerializeField]
	private float LifeTime = 1.0f;

	[SerializeField]
	private GameObject goStart = null;
	[SerializeField]
	private GameObject goBang = null;
	[SerializeField]
	private GameObject goClear = null;

	private SpriteState	_state;
	/// <summary>
	/// Time left in the current state, counted down in Update and allowed to go negative.
	/// </summary>
	private float fCurTime = 0.0f;

	private int iIndex = 0;
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Unscaled time keeps the countdown running when Time.timeScale is 0 or slowed.
		fCurTime -= Time.unscaledDeltaTime;

		if(_state == SpriteState.Bang && fCurTime < 0.0f)
		{
			ChangeState( SpriteState.Clear );
		}
	}

	public void SetIndex(int i)
	{
		iIndex = i;
	}

	/// <summary>
	/// True once Clear has lasted LifeTime, so with the default of 1 s a sprite is dead 2 s after
	/// Bang began.
	/// </summary>
	public bool IsDead()
	{
		if(_state == SpriteState.Clear && fCurTime < 0.0f)
			return true;
		return false;
	}

	public void ChangeState(SpriteState s)
	{
		// Repeating the current state does nothing, so its timer and tween are not restarted.
		if (_state == s)
			return;
		
		_state		 = s;
		fCurTime = LifeTime;

		// Exactly one of the three objects is shown for Start, Bang or Clear; None and Loop hide
		// all three.
		goStart.SetActive( _state == SpriteState.Start);
		goBang.SetActive( _state == SpriteState.Bang);
		goClear.SetActive( _state == SpriteState.Clear);

		StartTween();
	}

	/// <summary>
	/// Sets the visible object's "Icon" child to full alpha and replays its alpha and scale tweens
	/// from the beginning. None and Loop have no object, so they skip this.
	/// </summary>
	void StartTween()
	{
		GameObject go = null;
		switch(_state)
		{
		case SpriteState.Start:
			go = goStart;
			break;
		case SpriteState.Bang:
			go = goBang;
			break;
		case SpriteState.Clear:
			go = goClear;
			break;
		}

		if(go == null)
			return;

		Transform transIcon = go.transform.FindChild("Icon");
		if(transIcon == null)
			return;

		transIcon.GetComponent<UISprite>().alpha = 1.0f;
		TweenAlpha alpha = transIcon.GetComponent<TweenAlpha>();
		if(alpha != null)
		{
			alpha.ResetToBeginning();
			alpha.PlayForward();
		}

		TweenScale scale = transIcon.GetComponent<TweenScale>();
		if(scale != null)
		{
			scale.ResetToBeginning();
			scale.PlayForward();
		}
	}
}
