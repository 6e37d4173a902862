// Stand-in for NGUI (UI kit for Unity): tweens — UITweener and TweenAlpha, TweenPosition,
// TweenScale, TweenRotation, TweenColor. The value moves from 'from' to 'to' as the engine's frames
// advance (unscaled time, after 'delay', over 'duration'); a Once tween then switches itself off and
// runs its onFinished callbacks. Not NGUI's code.
using System;
using System.Collections.Generic;
using UnityEngine;

// Usable on its own too (a placeholder tweener keeps time and fires its callbacks, animating nothing).
public class UITweener : MonoBehaviour
{
	public enum Method { Linear, EaseOut }
	public enum Style { Once, Loop, PingPong }

	public Method method = Method.Linear;
	public Style style = Style.Once;
	// Held only: the engine stand-in's AnimationCurve has no keys to evaluate, so sampling is linear.
	public AnimationCurve animationCurve;
	public float delay;
	public float duration = 1f;

	[SerializeField] float mFactor;
	[NonSerialized] bool mReverse, mStarted;
	[NonSerialized] float mElapsed;
	[NonSerialized] readonly List<EventDelegate> mOnFinished = new List<EventDelegate>();

	// Progress from 0 (start) to 1 (end).
	public float tweenFactor { get { return mFactor; } set { mFactor = Mathf.Clamp01(value); } }

	float amountPerDelta { get { return duration > 0f ? 1f / duration : 1000f; } }

	void Update()
	{
		float delta = Time.unscaledDeltaTime;   // NGUI tweens ignore Time.timeScale by default
		if (!mStarted) { mStarted = true; mElapsed = 0f; delta = 0f; }
		mElapsed += delta;
		if (mElapsed < delay) return;
		float step = Mathf.Min(delta, mElapsed - delay);
		mFactor += (mReverse ? -amountPerDelta : amountPerDelta) * step;

		if (style == Style.Loop)
		{
			if (mFactor > 1f || mFactor < 0f) mFactor -= (float)Math.Floor(mFactor);
		}
		else if (style == Style.PingPong)
		{
			if (mFactor > 1f) { mFactor = 1f - (mFactor - (float)Math.Floor(mFactor)); mReverse = true; }
			else if (mFactor < 0f) { mFactor = -mFactor; mFactor -= (float)Math.Floor(mFactor); mReverse = false; }
		}

		if (style == Style.Once && (duration == 0f || mFactor > 1f || mFactor < 0f))
		{
			mFactor = Mathf.Clamp01(mFactor);
			Sample(mFactor, true);
			enabled = false;
			EventDelegate.Execute(mOnFinished);
		}
		else Sample(mFactor, false);
	}

	public void AddOnFinished(EventDelegate.Callback del) { mOnFinished.Add(new EventDelegate(del)); }

	// Runs the tween on from where it is, towards the end (forward) or the start.
	public void Play(bool forward = true)
	{
		mReverse = !forward;
		enabled = true;
		Update();
	}
	public void PlayForward() { Play(true); }
	public void PlayReverse() { Play(false); }

	// Back to the start of the current direction, with the start value applied and the delay anew.
	public void ResetToBeginning()
	{
		mStarted = false;
		mFactor = mReverse ? 1f : 0f;
		Sample(mFactor, false);
	}

	void Sample(float factor, bool isFinished)
	{
		float val = Mathf.Clamp01(factor);
		if (method == Method.EaseOut) val = Mathf.Sin(0.5f * Mathf.PI * val);
		OnUpdate(val, isFinished);
	}

	// Applies the tweened value for 'factor' (0 = from, 1 = to).
	internal virtual void OnUpdate(float factor, bool isFinished) { }

	// What TweenX.Begin does: the component on 'go' (added if missing) set to run once from now.
	internal static T Begin<T>(GameObject go, float duration) where T : UITweener
	{
		T comp = go.GetComponent<T>() ?? go.AddComponent<T>();
		comp.mStarted = false;
		comp.mReverse = false;
		comp.mFactor = 0f;
		comp.duration = duration;
		comp.style = Style.Once;
		comp.animationCurve = null;
		comp.mOnFinished.Clear();
		comp.enabled = true;
		return comp;
	}
}

// Fades the UIRect (widget or panel) on its object, or the first one below it.
public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;

	[NonSerialized] UIRect mRect;

	UIRect rect
	{
		get
		{
			if (mRect == null) mRect = GetComponent<UIRect>() ?? GetComponentInChildren<UIRect>(true);
			return mRect;
		}
	}

	internal override void OnUpdate(float factor, bool isFinished)
	{
		if (rect != null) rect.alpha = Mathf.Lerp(from, to, factor);
	}

	// Fades the object's alpha from its current value to 'alpha' over 'duration' seconds.
	public static TweenAlpha Begin(GameObject go, float duration, float alpha)
	{
		TweenAlpha comp = Begin<TweenAlpha>(go, duration);
		comp.from = comp.rect != null ? comp.rect.alpha : 1f;
		comp.to = alpha;
		if (duration <= 0f)
		{
			comp.OnUpdate(1f, true);
			comp.enabled = false;
		}
		return comp;
	}
}

public class TweenPosition : UITweener
{
	public Vector3 from;
	public Vector3 to;

	internal override void OnUpdate(float factor, bool isFinished)
	{
		transform.localPosition = from * (1f - factor) + to * factor;
	}
}

public class TweenScale : UITweener
{
	public Vector3 from = Vector3.one;
	public Vector3 to = Vector3.one;

	internal override void OnUpdate(float factor, bool isFinished)
	{
		transform.localScale = from * (1f - factor) + to * factor;
	}
}

// Its angles (Euler, degrees) are set in a prefab; the client only starts and stops it.
public class TweenRotation : UITweener
{
	[SerializeField] Vector3 from;
	[SerializeField] Vector3 to;

	internal override void OnUpdate(float factor, bool isFinished)
	{
		transform.localRotation = Quaternion.Euler(from * (1f - factor) + to * factor);
	}
}

// Tints the widget on its object; its colours are set in a prefab.
public class TweenColor : UITweener
{
	[SerializeField] Color from = Color.white;
	[SerializeField] Color to = Color.white;

	internal override void OnUpdate(float factor, bool isFinished)
	{
		UIWidget w = GetComponent<UIWidget>();
		if (w != null) w.color = Color.Lerp(from, to, factor);
	}
}
