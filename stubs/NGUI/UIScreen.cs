// Stand-in for NGUI (UI kit for Unity), headless screen: not an NGUI type. Prints the active UI as
// text and delivers a tap, or typed text, to an object as a touch on the device would. It also lists
// the program's public handler methods as entries to tap, standing in for the button wiring that the
// prefabs (not in the tree) would carry. Not NGUI's code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using UnityEngine;

public static class UIScreen
{
	// One line per active object under each UIRoot (or, with no UIRoot, under each root that holds
	// widgets) that shows something or takes taps: its path from the scene root, then label text,
	// sprite:<name>, texture:<name>, input:"<value>", toggle:on|off, value:<0..1>, and [button] or
	// [disabled]. "(alpha 0)" marks widgets that are fully transparent. After an object's line, one
	// line "<path>/<Class>.<Method>()  [method]" for each public void method taking no arguments that
	// the program's own classes declare on its enabled scripts (what a prefab's button would call).
	public static string Show()
	{
		var sb = new StringBuilder();
		foreach (GameObject start in Starts()) Walk(start.transform, sb);
		return sb.ToString();
	}

	// A tap on the object at 'path' (a full path as Show prints it, or a unique end part of one;
	// for a method entry "<Class>.<Method>()" alone also names the one object with that script):
	// OnPress(true), selection (OnSelect), OnPress(false) and OnClick are sent to it, as NGUI's
	// UICamera does. False if there is no such active object or its collider is switched off.
	public static bool Tap(string path)
	{
		if (path != null && path.EndsWith("()", StringComparison.Ordinal)) return Call(path);
		GameObject go = Find(path, Tappable);
		if (go == null || !UICamera.Touchable(go)) return false;
		var touch = new UICamera.MouseOrTouch();
		touch.pos = touch.pressPos = ScreenPoint(go);
		UICamera.currentTouchID = 0;
		UICamera.currentTouch = touch;
		try
		{
			go.SendMessage("OnPress", true);
			UICamera.Select(go);
			if (go != null) go.SendMessage("OnPress", false);
			bool click = touch.clickNotification == UICamera.ClickNotification.Always
				|| (touch.clickNotification == UICamera.ClickNotification.BasedOnDelta
					&& (touch.pos - touch.pressPos).sqrMagnitude < 100f);
			if (click && go != null) go.SendMessage("OnClick");
		}
		finally
		{
			UICamera.currentTouch = null;
			UICamera.currentTouchID = -100;
		}
		return true;
	}

	// Types 'text' into the input at 'path' (on that object or below it): the input is selected,
	// its text cleared and 'text' typed in (onChange runs; its label shows the text even when the
	// input held it already) and the text submitted (onSubmit runs). False if none is found.
	public static bool Type(string path, string text)
	{
		GameObject go = Find(path, g => g.GetComponentInChildren<UIInput>() != null);
		UIInput input = go != null ? go.GetComponentInChildren<UIInput>() : null;
		if (input == null) return false;
		UICamera.Select(input.gameObject);
		input.value = "";
		input.value = text;
		input.Submit();
		return true;
	}

	static List<GameObject> Starts()
	{
		var roots = new List<GameObject>();
		foreach (GameObject go in StandIn.AllRootObjects)
			if (go.activeSelf) roots.Add(go);
		var list = new List<GameObject>();
		foreach (GameObject root in roots)
			foreach (UIRoot r in root.GetComponentsInChildren<UIRoot>())
				if (r.transform.parent == null || r.transform.parent.GetComponentInParent<UIRoot>() == null)
					list.Add(r.gameObject);
		if (list.Count == 0)
			foreach (GameObject root in roots)
				if (root.GetComponentsInChildren<UIWidget>().Length > 0) list.Add(root);
		return list;
	}

	static void Walk(Transform t, StringBuilder sb)
	{
		if (!t.gameObject.activeSelf) return;
		string what = Describe(t.gameObject);
		if (what != null) sb.Append(PathOf(t)).Append(what).Append('\n');
		foreach (MonoBehaviour mb in t.GetComponents<MonoBehaviour>())
			if (mb.enabled)
				foreach (MethodInfo m in Handlers(mb.GetType()))
					sb.Append(PathOf(t)).Append('/').Append(mb.GetType().Name).Append('.').Append(m.Name).Append("()  [method]\n");
		for (int i = 0; i < t.childCount; i++) Walk(t.GetChild(i), sb);
	}

	static string Describe(GameObject go)
	{
		var parts = new List<string>();
		bool anyWidget = false, visible = false;
		foreach (UIWidget w in go.GetComponents<UIWidget>())
		{
			if (!w.enabled) continue;
			anyWidget = true;
			if (w.finalAlpha > 0.001f) visible = true;
			if (w is UILabel l && l.text.Length > 0)
				parts.Add("\"" + UILabel.Markup.Replace(l.text, "").Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\"", "\\\"") + "\"");
			else if (w is UISprite s && s.spriteName.Length > 0) parts.Add("sprite:" + s.spriteName);
			else if (w is UITexture tx && tx.mainTexture != null) parts.Add("texture:" + tx.mainTexture.name);
		}
		UIInput input = go.GetComponent<UIInput>();
		if (input != null) parts.Add("input:\"" + input.value + "\"");
		UIToggle toggle = go.GetComponent<UIToggle>();
		if (toggle != null) parts.Add(toggle.isChecked ? "toggle:on" : "toggle:off");
		UIProgressBar bar = go.GetComponent<UIProgressBar>();
		if (bar != null) parts.Add("value:" + bar.value.ToString("0.00", CultureInfo.InvariantCulture));
		if (Tappable(go))
		{
			UIButton button = go.GetComponent<UIButton>();
			bool on = UICamera.Touchable(go) && (button == null || button.enabled);
			parts.Add(on ? "[button]" : "[disabled]");
		}
		if (parts.Count == 0) return null;
		if (anyWidget && !visible) parts.Add("(alpha 0)");
		return "  " + string.Join("  ", parts);
	}

	static string PathOf(Transform t)
	{
		var names = new List<string>();
		for (; t != null; t = t.parent) names.Add(t.name);
		names.Reverse();
		return string.Join("/", names);
	}

	// Something on the object answers touches: a script with OnClick or OnPress.
	static readonly Dictionary<Type, bool> s_receivers = new Dictionary<Type, bool>();
	static bool Tappable(GameObject go)
	{
		foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
		{
			Type type = mb.GetType();
			if (!s_receivers.TryGetValue(type, out bool yes))
			{
				const BindingFlags any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
				for (Type t = type; t != null && t != typeof(MonoBehaviour) && !yes; t = t.BaseType)
					foreach (MethodInfo m in t.GetMethods(any))
						if (m.Name == "OnClick" || m.Name == "OnPress") { yes = true; break; }
				s_receivers[type] = yes;
			}
			if (yes) return true;
		}
		return false;
	}

	// The active object at 'path', or the one whose path ends with "/path". Among several, those
	// that 'fits' accepts; same full paths (siblings of one name) resolve to the first in order,
	// unless a name in the path ends in [i]: the i-th (from 0) active sibling of that name, in the
	// order Show lists them.
	static GameObject Find(string path, Predicate<GameObject> fits)
	{
		string[] names = (path ?? "").Trim('/').Split('/');
		int[] nth = new int[names.Length];
		for (int i = 0; i < names.Length; i++)
		{
			System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(names[i], @"^(.+)\[(\d+)\]$");
			nth[i] = m.Success ? int.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) : -1;
			if (m.Success) names[i] = m.Groups[1].Value;
		}
		path = string.Join("/", names);
		if (path.Length == 0) return null;
		var exact = new List<GameObject>();
		var suffix = new List<GameObject>();
		var paths = new Dictionary<GameObject, string>();
		foreach (GameObject root in StandIn.AllRootObjects)
			Collect(root.transform, "", path, exact, suffix, paths);
		exact.RemoveAll(g => !Nth(g.transform, nth));
		suffix.RemoveAll(g => !Nth(g.transform, nth));
		List<GameObject> found = exact.Count > 0 ? exact : suffix;
		if (found.Count == 1) return found[0];
		List<GameObject> fitting = found.FindAll(fits);
		if (fitting.Count == 1) return fitting[0];
		if (fitting.Count == 0) fitting = found;
		if (fitting.Count == 0) return null;
		string first = paths[fitting[0]];
		if (fitting.TrueForAll(g => paths[g] == first)) return fitting[0];
		Debug.LogWarning("UIScreen: '" + path + "' is ambiguous: " + string.Join(", ", fitting.ConvertAll(g => paths[g])));
		return null;
	}

	// Whether the object and those above it are, for each name of the path that gives an index,
	// that one of the active siblings of their name.
	static bool Nth(Transform t, int[] nth)
	{
		for (int i = nth.Length - 1; i >= 0 && t != null; i--, t = t.parent)
		{
			if (nth[i] < 0 || t.parent == null) continue;
			int k = 0;
			for (int c = 0; t.parent.GetChild(c) != t; c++)
				if (t.parent.GetChild(c).name == t.name && t.parent.GetChild(c).gameObject.activeSelf) k++;
			if (k != nth[i]) return false;
		}
		return true;
	}

	static void Collect(Transform t, string parent, string path, List<GameObject> exact, List<GameObject> suffix,
		Dictionary<GameObject, string> paths)
	{
		if (!t.gameObject.activeSelf) return;
		string p = parent.Length == 0 ? t.name : parent + "/" + t.name;
		paths[t.gameObject] = p;
		if (p == path) exact.Add(t.gameObject);
		else if (p.EndsWith("/" + path, StringComparison.Ordinal)) suffix.Add(t.gameObject);
		for (int i = 0; i < t.childCount; i++) Collect(t.GetChild(i), p, path, exact, suffix, paths);
	}

	// The assembly of the program's own scripts; their handler methods are listed and can be tapped.
	public static Assembly ProgramAssembly;

	static readonly HashSet<string> s_messages = new HashSet<string> { "Awake", "Start", "Update", "LateUpdate", "FixedUpdate",
		"OnEnable", "OnDisable", "OnDestroy", "OnGUI", "OnApplicationQuit", "OnApplicationPause", "OnApplicationFocus",
		"OnLevelWasLoaded", "OnValidate", "Reset" };
	static readonly Dictionary<Type, List<MethodInfo>> s_handlers = new Dictionary<Type, List<MethodInfo>>();

	// Public void instance methods callable with no arguments, declared by the program's classes of
	// 'type' (not the engine's messages).
	static List<MethodInfo> Handlers(Type type)
	{
		if (s_handlers.TryGetValue(type, out List<MethodInfo> list)) return list;
		list = new List<MethodInfo>();
		var names = new HashSet<string>();
		for (Type t = type; ProgramAssembly != null && t != null && t.Assembly == ProgramAssembly; t = t.BaseType)
			foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
				if (m.ReturnType == typeof(void) && NoArguments(m) && !m.IsSpecialName && !m.IsGenericMethodDefinition
					&& !s_messages.Contains(m.Name) && names.Add(m.Name))
					list.Add(m);
		list.Sort((a, b) => string.CompareOrdinal(a.Name, b.Name));
		s_handlers[type] = list;
		return list;
	}

	// Callable with no arguments: none declared, or only a params array or optional ones.
	static bool NoArguments(MethodInfo m)
	{
		foreach (ParameterInfo p in m.GetParameters())
			if (!p.IsOptional && !p.IsDefined(typeof(ParamArrayAttribute), false)) return false;
		return true;
	}
	static object[] NoArguments(ParameterInfo[] ps)
	{
		var args = new object[ps.Length];
		for (int i = 0; i < ps.Length; i++)
			args[i] = ps[i].IsOptional ? ps[i].DefaultValue : Array.CreateInstance(ps[i].ParameterType.GetElementType(), 0);
		return args;
	}

	// "<object path>/<Class>.<Method>()": calls that method on the object's script of that class.
	static bool Call(string path)
	{
		path = path.Trim('/');
		int slash = path.LastIndexOf('/'), dot = path.LastIndexOf('.');
		if (dot <= slash + 1) return false;
		string cls = path.Substring(slash + 1, dot - slash - 1), method = path.Substring(dot + 1, path.Length - dot - 3);
		Predicate<GameObject> has = g => Script(g, cls) != null;
		GameObject go = slash >= 0 ? Find(path.Substring(0, slash), has) : Only(has);
		MonoBehaviour mb = go != null ? Script(go, cls) : null;
		MethodInfo m = mb != null ? Handlers(mb.GetType()).Find(h => h.Name == method) : null;
		if (m == null || !go.activeInHierarchy || !mb.enabled) return false;
		try { m.Invoke(mb, NoArguments(m.GetParameters())); }
		catch (TargetInvocationException e) { Debug.LogError("UIScreen: " + path + ": " + (e.InnerException ?? e)); }
		return true;
	}
	// The one active object that 'fits' (null if none or several).
	static GameObject Only(Predicate<GameObject> fits)
	{
		var found = new List<GameObject>();
		foreach (GameObject root in StandIn.AllRootObjects)
			foreach (Transform t in root.GetComponentsInChildren<Transform>())
				if (fits(t.gameObject)) found.Add(t.gameObject);
		if (found.Count > 1) Debug.LogWarning("UIScreen: several objects carry that script; give the path");
		return found.Count == 1 ? found[0] : null;
	}
	static MonoBehaviour Script(GameObject go, string cls)
	{
		foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
			if (mb.GetType().Name == cls) return mb;
		return null;
	}

	// Where the object is on the screen, in pixels from the bottom-left.
	static Vector2 ScreenPoint(GameObject go)
	{
		UIRoot root = go.GetComponentInParent<UIRoot>();
		if (root == null) return new Vector2(Screen.width * 0.5f, Screen.height * 0.5f);
		Vector3 p = root.transform.InverseTransformPoint(go.transform.position);
		float k = Screen.height / (float)root.activeHeight;
		return new Vector2(Screen.width * 0.5f + p.x * k, Screen.height * 0.5f + p.y * k);
	}
}
