// Stand-in for NGUI (UI kit for Unity): NGUITools — helpers for cameras, children, layers, widget
// colliders and active state. Not NGUI's code.
using UnityEngine;

public static class NGUITools
{
	// The enabled camera that draws 'layer': the main camera if it does, else the first that does.
	public static Camera FindCameraForLayer(int layer)
	{
		int mask = 1 << layer;
		Camera main = Camera.main;
		if (main != null && main.enabled && (main.cullingMask & mask) != 0) return main;
		foreach (Camera cam in Object.FindObjectsOfType<Camera>())
			if (cam.enabled && (cam.cullingMask & mask) != 0) return cam;
		return null;
	}

	public static bool GetActive(GameObject go) { return go != null && go.activeInHierarchy; }

	// A new empty child of 'parent', at its origin and on its layer.
	public static GameObject AddChild(GameObject parent)
	{
		var go = new GameObject();
		if (parent != null)
		{
			Transform t = go.transform;
			t.parent = parent.transform;
			t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
			t.localScale = Vector3.one;
			go.layer = parent.layer;
		}
		return go;
	}

	// A sprite on a new child "Sprite" of 'go', drawn above the widgets already under 'go'.
	public static UISprite AddSprite(GameObject go, UIAtlas atlas, string spriteName)
	{
		int depth = -1;
		foreach (UIWidget w in go.GetComponentsInChildren<UIWidget>(true)) depth = Mathf.Max(depth, w.depth);
		GameObject child = AddChild(go);
		child.name = "Sprite";
		UISprite sprite = child.AddComponent<UISprite>();
		sprite.SetDimensions(100, 100);
		sprite.depth = depth + 1;
		sprite.atlas = atlas;
		sprite.spriteName = spriteName;
		return sprite;
	}

	// Sets the layer of every object below 't' (not 't' itself).
	public static void SetChildLayer(Transform t, int layer)
	{
		for (int i = 0; i < t.childCount; i++)
		{
			Transform child = t.GetChild(i);
			child.gameObject.layer = layer;
			SetChildLayer(child, layer);
		}
	}

	// Gives the object a box collider covering its widgets, if it has no collider yet.
	public static void AddWidgetCollider(GameObject go)
	{
		if (go == null) return;
		if (go.GetComponent<Collider>() == null) go.AddComponent<BoxCollider>();
		UpdateWidgetCollider(go);
	}

	// Fits the object's box collider to its widgets.
	public static void UpdateWidgetCollider(GameObject go)
	{
		if (go == null) return;
		BoxCollider box = go.GetComponent<BoxCollider>();
		if (box == null) return;
		Vector3 min, max;
		if (!WidgetBounds(go.transform, go.transform, out min, out max)) return;
		box.center = (min + max) * 0.5f;
		box.size = new Vector3(max.x - min.x, max.y - min.y, 0f);
	}

	// Bounds of the active widgets at and below 'content', in the local space of 'relativeTo'.
	internal static bool WidgetBounds(Transform relativeTo, Transform content, out Vector3 min, out Vector3 max)
	{
		min = max = Vector3.zero;
		bool any = false;
		foreach (UIWidget w in content.GetComponentsInChildren<UIWidget>())
		{
			if (!w.enabled) continue;
			Vector2 a, b;
			w.LocalCorners(out a, out b);
			Transform wt = w.transform;
			foreach (Vector3 corner in new[] { new Vector3(a.x, a.y), new Vector3(a.x, b.y), new Vector3(b.x, a.y), new Vector3(b.x, b.y) })
			{
				Vector3 p = relativeTo.InverseTransformPoint(wt.TransformPoint(corner));
				if (!any) { min = max = p; any = true; continue; }
				min = new Vector3(Mathf.Min(min.x, p.x), Mathf.Min(min.y, p.y), Mathf.Min(min.z, p.z));
				max = new Vector3(Mathf.Max(max.x, p.x), Mathf.Max(max.y, p.y), Mathf.Max(max.z, p.z));
			}
		}
		return any;
	}
}
