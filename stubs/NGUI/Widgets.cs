// Stand-in for NGUI (UI kit for Unity): the drawn elements — UIRect, UIWidget, UIBasicSprite,
// UISprite, UITexture, UIDrawCall, UIAtlas/UISpriteData, UIPanel, UIRoot, UISpriteAnimation and
// UILocalize. They hold their state and compute sizes; nothing is rendered. Not NGUI's code.
using System;
using System.Collections.Generic;
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
	public enum AnchorUpdate { OnEnable, OnUpdate, OnStart }

	public abstract float alpha { get; set; }

	// Anchors follow other rects; the client never sets an anchor target, so there is nothing to move.
	public void UpdateAnchors() { }

	// Alpha as drawn: this rect's alpha times that of every UIRect above it.
	internal float finalAlpha
	{
		get
		{
			float a = alpha;
			for (Transform t = transform.parent; t != null; t = t.parent)
				foreach (UIRect r in t.GetComponents<UIRect>()) a *= r.alpha;
			return a;
		}
	}
}

public class UIWidget : UIRect
{
	public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

	[SerializeField] Color mColor = Color.white;
	[SerializeField] Pivot mPivot = Pivot.Center;
	[SerializeField] internal int mWidth = 100;
	[SerializeField] internal int mHeight = 100;
	[SerializeField] int mDepth;
	[NonSerialized] UIDrawCall mDrawCall;

	public Color color { get { return mColor; } set { mColor = value; } }
	public override float alpha { get { return mColor.a; } set { mColor.a = Mathf.Clamp01(value); } }
	public int depth { get { return mDepth; } set { mDepth = value; } }
	public int width { get { Layout(); return mWidth; } set { SetDimensions(value, mHeight); } }
	public int height { get { Layout(); return mHeight; } set { SetDimensions(mWidth, value); } }
	public Vector2 localSize { get { Layout(); return new Vector2(mWidth, mHeight); } }

	// Changing the pivot keeps the widget's rectangle where it is: the transform moves instead.
	public Pivot pivot
	{
		get { return mPivot; }
		set
		{
			if (mPivot == value) return;
			Layout();
			Vector2 before = PivotOffset(mPivot), after = PivotOffset(value);
			mPivot = value;
			Transform t = transform;
			if (t == null) return;
			Vector3 s = t.localScale, p = t.localPosition;
			p.x += (after.x - before.x) * mWidth * s.x;
			p.y += (after.y - before.y) * mHeight * s.y;
			t.localPosition = p;
		}
	}

	public void SetDimensions(int w, int h)
	{
		mWidth = Math.Max(w, 2);
		mHeight = Math.Max(h, 2);
		OnResized();
	}

	// The batch the widget is drawn in: there from OnEnable to OnDisable.
	public UIDrawCall drawCall { get { return mDrawCall; } }

	// Local change of this project's NGUI; the callers show only that it snaps the widget to whole
	// pixels. Here: the flags pick the width, the height and the position to round.
	public void MakePixelPerfactAtAspect(bool width, bool height, bool position)
	{
		Layout();
		if (width || height) SetDimensions(Mathf.RoundToInt(mWidth), Mathf.RoundToInt(mHeight));
		if (position)
		{
			Vector3 p = transform.localPosition;
			transform.localPosition = new Vector3(Mathf.Round(p.x), Mathf.Round(p.y), Mathf.Round(p.z));
		}
	}

	void OnEnable() { mDrawCall = new UIDrawCall(this); }
	void OnDisable() { mDrawCall = null; }

	// Hooks for UILabel: bring the size up to date before it is read; react to a new size.
	internal virtual void Layout() { }
	internal virtual void OnResized() { }

	// (0,0) = bottom-left pivot, (1,1) = top-right.
	internal static Vector2 PivotOffset(Pivot p)
	{
		float x = p == Pivot.TopLeft || p == Pivot.Left || p == Pivot.BottomLeft ? 0f
			: p == Pivot.TopRight || p == Pivot.Right || p == Pivot.BottomRight ? 1f : 0.5f;
		float y = p == Pivot.BottomLeft || p == Pivot.Bottom || p == Pivot.BottomRight ? 0f
			: p == Pivot.TopLeft || p == Pivot.Top || p == Pivot.TopRight ? 1f : 0.5f;
		return new Vector2(x, y);
	}

	// The widget's rectangle in its own local space: bottom-left and top-right corners.
	internal void LocalCorners(out Vector2 min, out Vector2 max)
	{
		Layout();
		Vector2 o = PivotOffset(mPivot);
		min = new Vector2(-o.x * mWidth, -o.y * mHeight);
		max = new Vector2(min.x + mWidth, min.y + mHeight);
	}
}

public abstract class UIBasicSprite : UIWidget
{
	public enum Flip { Nothing, Horizontally }

	[SerializeField] Flip mFlip = Flip.Nothing;
	[SerializeField] float mFillAmount = 1f;

	public Flip flip { get { return mFlip; } set { mFlip = value; } }
	public float fillAmount { get { return mFillAmount; } set { mFillAmount = Mathf.Clamp01(value); } }
}

public class UISprite : UIBasicSprite
{
	[NonSerialized] UIAtlas mAtlas;   // not serialized, so the placeholder wiring leaves it empty
	[SerializeField] string mSpriteName = "";

	public UIAtlas atlas { get { return mAtlas; } set { mAtlas = value; } }
	public string spriteName { get { return mSpriteName; } set { mSpriteName = value ?? ""; } }
}

public class UITexture : UIBasicSprite
{
	[NonSerialized] Texture mTexture;
	[SerializeField] Rect mRect = new Rect(0f, 0f, 1f, 1f);

	public Texture mainTexture { get { return mTexture; } set { mTexture = value; } }
	public Rect uvRect { get { return mRect; } set { mRect = value; } }
}

// One draw call per widget here (NGUI batches widgets that share a material). Queues start at 3000
// and follow the drawing order: panel depth, then widget depth.
public class UIDrawCall
{
	public enum Clipping { None, SoftClip }

	readonly UIWidget mOwner;
	internal UIDrawCall(UIWidget owner) { mOwner = owner; }

	public int renderQueue
	{
		get
		{
			var me = Order(mOwner);
			int rank = 0;
			foreach (UIWidget w in UnityEngine.Object.FindObjectsOfType<UIWidget>())
				if (w != mOwner && w.drawCall != null && Order(w).CompareTo(me) < 0) rank++;
			return 3000 + rank;
		}
	}

	static (int, int, int) Order(UIWidget w)
	{
		UIPanel p = w.GetComponentInParent<UIPanel>();
		return (p != null ? p.depth : 0, w.depth, w.GetInstanceID());
	}
}

// An atlas's sprite list comes with its texture asset, which the stand-in does not have: this atlas
// holds an entry for every sprite name it is asked about, as if the atlas had it.
public class UIAtlas : MonoBehaviour
{
	[NonSerialized] readonly List<UISpriteData> mSprites = new List<UISpriteData>();

	public UISpriteData GetSprite(string name)
	{
		if (string.IsNullOrEmpty(name)) return null;
		foreach (UISpriteData s in mSprites)
			if (s.name == name) return s;
		var sd = new UISpriteData { name = name };
		mSprites.Add(sd);
		return sd;
	}

	internal IEnumerable<UISpriteData> knownSprites { get { return mSprites; } }
}

public class UISpriteData
{
	public string name = "Sprite";
}

public class UIPanel : UIRect
{
	[SerializeField] float mAlpha = 1f;
	[SerializeField] int mDepth;
	[SerializeField] UIDrawCall.Clipping mClipping = UIDrawCall.Clipping.None;
	[SerializeField] Vector2 mClipSoftness = new Vector2(4f, 4f);
	[SerializeField] Vector2 mClipSize = new Vector2(300f, 200f);   // size of the clip region
	[NonSerialized] internal Vector2 clipOffset;                     // moved by UIScrollView

	public override float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }
	public int depth { get { return mDepth; } set { mDepth = value; } }
	public UIDrawCall.Clipping clipping { get { return mClipping; } set { mClipping = value; } }
	public Vector2 clipSoftness { get { return mClipSoftness; } set { mClipSoftness = value; } }
	public float height { get { return GetViewSize().y; } }
	// The clip region as (centre x, centre y, width, height), moved by the scroll offset.
	public Vector4 finalClipRegion { get { Vector2 size = GetViewSize(); return new Vector4(clipOffset.x, clipOffset.y, size.x, size.y); } }

	// The clip region's size, or without clipping the screen in UI units.
	public Vector2 GetViewSize()
	{
		if (mClipping != UIDrawCall.Clipping.None) return mClipSize;
		UIRoot root = GetComponentInParent<UIRoot>();
		float adj = root != null ? root.pixelSizeAdjustment : 1f;
		return new Vector2(Screen.width * adj, Screen.height * adj);
	}

	// Rebuilds what the panel draws: here, the text layout of its labels.
	public void Refresh()
	{
		foreach (UILabel l in GetComponentsInChildren<UILabel>()) l.UpdateNGUIText();
	}
}

// The root scales the UI so that activeHeight virtual pixels fill the screen height; the width is
// fixed at manualWidth (NGUI's "constrained, fit width").
public class UIRoot : MonoBehaviour
{
	public int manualWidth = 1280;

	public int activeHeight
	{
		get
		{
			int w = Screen.width, h = Screen.height;
			return w > 0 && h > 0 ? Mathf.Max(2, Mathf.RoundToInt(manualWidth * (float)h / w)) : 720;
		}
	}

	// UI units per screen pixel.
	internal float pixelSizeAdjustment { get { return Screen.height > 0 ? activeHeight / (float)Screen.height : 1f; } }

	void Start() { Rescale(); }
	void Update() { Rescale(); }

	// Two world units span the screen height, as seen by NGUI's orthographic UI camera.
	void Rescale()
	{
		float s = 2f / activeHeight;
		if (transform.localScale != new Vector3(s, s, s)) transform.localScale = new Vector3(s, s, s);
	}
}

// Flips the sprite on its object through the atlas sprites named namePrefix…, 30 frames a second.
public class UISpriteAnimation : MonoBehaviour
{
	[SerializeField] string mPrefix = "";
	[NonSerialized] readonly List<string> mFrames = new List<string>();
	[NonSerialized] int mIndex;
	[NonSerialized] float mDelta;

	public string namePrefix
	{
		get { return mPrefix; }
		set { if (mPrefix != value) { mPrefix = value ?? ""; mFrames.Clear(); mIndex = 0; } }
	}

	void Update()
	{
		UISprite sprite = GetComponent<UISprite>();
		if (sprite == null || sprite.atlas == null) return;
		if (mFrames.Count == 0)
		{
			foreach (UISpriteData s in sprite.atlas.knownSprites)
				if (s.name.StartsWith(mPrefix, StringComparison.Ordinal)) mFrames.Add(s.name);
			mFrames.Sort(StringComparer.Ordinal);
			if (mFrames.Count == 0) return;
		}
		mDelta += Time.deltaTime;
		const float rate = 1f / 30f;
		while (mDelta >= rate) { mDelta -= rate; mIndex = (mIndex + 1) % mFrames.Count; }
		sprite.spriteName = mFrames[mIndex];
	}
}

// Marks a label whose text comes from a localization key (the client only tests for its presence).
public class UILocalize : MonoBehaviour { }
