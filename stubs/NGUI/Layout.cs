// Stand-in for NGUI (UI kit for Unity): arranging children — UIGrid, UIScrollView,
// UIDragScrollView and UITextList. Not NGUI's code.
using System.Collections.Generic;
using UnityEngine;

// Lays its children out in a row, one cell each, in hierarchy order.
public class UIGrid : MonoBehaviour
{
	const float cellWidth = 200f;

	void Start() { Reposition(); }

	public List<Transform> GetChildList()
	{
		var list = new List<Transform>();
		Transform t = transform;
		for (int i = 0; i < t.childCount; i++) list.Add(t.GetChild(i));
		return list;
	}

	public Transform GetChild(int index)
	{
		List<Transform> list = GetChildList();
		return index >= 0 && index < list.Count ? list[index] : null;
	}

	public void AddChild(Transform trans)
	{
		if (trans == null) return;
		trans.parent = transform;
		Place(GetChildList());
	}

	// Takes the child out of the layout (it stays a child) and closes the gap.
	public bool RemoveChild(Transform t)
	{
		List<Transform> list = GetChildList();
		if (!list.Remove(t)) return false;
		Place(list);
		return true;
	}

	public void Reposition() { Place(GetChildList()); }

	static void Place(List<Transform> list)
	{
		for (int i = 0; i < list.Count; i++)
		{
			float z = list[i].localPosition.z;
			list[i].localPosition = new Vector3(cellWidth * i, 0f, z);
		}
	}
}

// Scrolls its children inside the clip region of the panel on its object.
[RequireComponent(typeof(UIPanel))]
public class UIScrollView : MonoBehaviour
{
	public delegate void OnMovementNotification(ref Vector3 momentum, float percent);

	public bool disableDragIfFits;

	// Back to the start: the content's top-left corner at the view's top-left.
	public void ResetPosition() { SetDragAmount(0f, 0f, false); }

	// Scrolls to a fraction of the content that does not fit the view (0 = top/left, 1 = bottom/right).
	public void SetDragAmount(float x, float y, bool updateScrollbars)
	{
		UIPanel panel = GetComponent<UIPanel>();
		if (panel == null) return;
		Vector3 min, max;
		if (!NGUITools.WidgetBounds(transform, transform, out min, out max)) return;
		Vector2 view = panel.GetViewSize();
		float left = min.x + Mathf.Clamp01(x) * Mathf.Max(0f, max.x - min.x - view.x);
		float top = max.y - Mathf.Clamp01(y) * Mathf.Max(0f, max.y - min.y - view.y);
		var center = new Vector2(left + view.x * 0.5f, top - view.y * 0.5f);
		Vector2 delta = center - panel.clipOffset;
		panel.clipOffset = center;
		Vector3 s = transform.localScale;
		transform.localPosition -= new Vector3(delta.x * s.x, delta.y * s.y, 0f);
	}
}

// Forwards drags on its object to a scroll view; only switched on and off by the client.
public class UIDragScrollView : MonoBehaviour { }

// A log view: keeps the last lines added and shows them on the label of its object (or a child).
public class UITextList : MonoBehaviour
{
	const int history = 100;
	readonly List<string> mLines = new List<string>();

	public void Add(string text)
	{
		mLines.Add(text ?? "");
		if (mLines.Count > history) mLines.RemoveRange(0, mLines.Count - history);
		Show();
	}

	public void Clear()
	{
		mLines.Clear();
		Show();
	}

	void Show()
	{
		UILabel label = GetComponent<UILabel>() ?? GetComponentInChildren<UILabel>(true);
		if (label != null) label.text = string.Join("\n", mLines);
	}
}
