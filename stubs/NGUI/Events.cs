// Stand-in for NGUI (UI kit for Unity): events — EventDelegate, UICamera's touch state, and the
// controls that react to touches sent as messages (OnPress/OnClick/OnSelect): UIButton, UIToggle,
// UIEventTrigger, UIInput, UIProgressBar/UISlider. Not NGUI's code.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine;

// A callback to run: a C# delegate, or a method of a script found by name, with its arguments. The
// script, the method's name and the arguments are serialized (a prefab's button keeps them).
[Serializable]
public class EventDelegate
{
	public delegate void Callback();

	// An argument: 'obj' itself, or its field/property named 'field', read when the call is made.
	[Serializable]
	public class Parameter
	{
		[SerializeField] UnityEngine.Object mObj;
		[SerializeField] string mField;

		Parameter() { }
		public Parameter(UnityEngine.Object obj, string field) { mObj = obj; mField = field; }

		internal object value
		{
			get
			{
				if (mObj == null) return null;
				if (string.IsNullOrEmpty(mField)) return mObj;
				const BindingFlags any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
				for (Type t = mObj.GetType(); t != null; t = t.BaseType)
				{
					PropertyInfo p = t.GetProperty(mField, any | BindingFlags.DeclaredOnly);
					if (p != null && p.GetIndexParameters().Length == 0) return p.GetValue(mObj);
					FieldInfo f = t.GetField(mField, any | BindingFlags.DeclaredOnly);
					if (f != null) return f.GetValue(mObj);
				}
				return null;
			}
		}
	}

	[NonSerialized] readonly Callback mCallback;
	[SerializeField] UnityEngine.Object mTarget;   // a MonoBehaviour
	[SerializeField] string mMethodName;
	[SerializeField] Parameter[] mParameters;
	[NonSerialized] MethodInfo mMethod;

	EventDelegate() { }
	public EventDelegate(Callback call) { mCallback = call; }

	public EventDelegate(MonoBehaviour target, string methodName)
	{
		mTarget = target;
		mMethodName = methodName;
		mMethod = Method();
		if (mMethod == null && target != null)
			Debug.LogError("EventDelegate: " + target.GetType().Name + " has no method " + methodName);
		mParameters = new Parameter[mMethod != null ? mMethod.GetParameters().Length : 0];
	}

	MethodInfo Method()
	{
		const BindingFlags any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		for (Type t = mTarget != null ? mTarget.GetType() : null; t != null; t = t.BaseType)
			foreach (MethodInfo m in t.GetMethods(any | BindingFlags.DeclaredOnly))
				if (m.Name == mMethodName && !m.IsGenericMethodDefinition) return m;
		return null;
	}

	// One slot per argument of the target method.
	public Parameter[] parameters { get { return mParameters; } }

	internal void Invoke()
	{
		if (mCallback != null) { mCallback(); return; }
		if (mMethod == null) mMethod = Method();   // a copy (Instantiate) or a prefab's data names it
		if (mMethod == null || mTarget == null) return;   // method missing, or its script destroyed
		ParameterInfo[] ps = mMethod.GetParameters();
		var args = new object[ps.Length];
		for (int i = 0; i < ps.Length; i++)
		{
			object v = mParameters != null && i < mParameters.Length && mParameters[i] != null ? mParameters[i].value : null;
			args[i] = v != null && ps[i].ParameterType.IsInstanceOfType(v) ? v
				: ps[i].ParameterType.IsValueType ? Activator.CreateInstance(ps[i].ParameterType) : null;
		}
		try { mMethod.Invoke(mTarget, args); }
		catch (TargetInvocationException e) when (e.InnerException != null)
		{
			ExceptionDispatchInfo.Capture(e.InnerException).Throw();
		}
	}

	// Runs each delegate in order. A handler may change the list it was called from; an exception
	// is logged and the rest still run, as in a player build.
	public static void Execute(List<EventDelegate> list)
	{
		if (list == null) return;
		for (int i = 0; i < list.Count; )
		{
			EventDelegate del = list[i];
			if (del != null)
			{
				try { del.Invoke(); }
				catch (Exception e) { Debug.LogError(e.ToString()); }
				if (i >= list.Count) break;
				if (list[i] != del) continue;
			}
			++i;
		}
	}
}

// The touch being processed while a touch event is delivered (see UIScreen.Tap).
public static class UICamera
{
	public enum ClickNotification { None, Always, BasedOnDelta }

	public class MouseOrTouch
	{
		public Vector2 pos;
		public ClickNotification clickNotification = ClickNotification.Always;
		internal Vector2 pressPos;
	}

	public static int currentTouchID = -100;   // -100: no touch
	public static MouseOrTouch currentTouch;

	internal static GameObject selectedObject;

	// Moves the selection to 'go', sending OnSelect(false) to the old object and OnSelect(true) to it.
	internal static void Select(GameObject go)
	{
		if (selectedObject == go) return;
		GameObject old = selectedObject;
		selectedObject = go;
		if (old != null) old.SendMessage("OnSelect", false);
		if (go != null) go.SendMessage("OnSelect", true);
	}

	// NGUI ignores touches on an object whose collider is switched off.
	internal static bool Touchable(GameObject go)
	{
		Collider c = go.GetComponent<Collider>();
		return c == null || c.enabled;
	}
}

public class UIButton : MonoBehaviour
{
	public List<EventDelegate> onClick = new List<EventDelegate>();

	internal bool isEnabled { get { return enabled && UICamera.Touchable(gameObject); } }

	void OnClick() { if (isEnabled) EventDelegate.Execute(onClick); }
}

// A check box: a click flips it and runs onChange.
public class UIToggle : MonoBehaviour
{
	public List<EventDelegate> onChange = new List<EventDelegate>();

	[SerializeField] internal bool isChecked;

	void OnClick()
	{
		if (!enabled || !UICamera.Touchable(gameObject)) return;
		isChecked = !isChecked;
		EventDelegate.Execute(onChange);
	}
}

// Runs event lists for the touch messages its object receives.
public class UIEventTrigger : MonoBehaviour
{
	public List<EventDelegate> onHoverOver = new List<EventDelegate>();
	public List<EventDelegate> onHoverOut = new List<EventDelegate>();
	public List<EventDelegate> onPress = new List<EventDelegate>();
	public List<EventDelegate> onRelease = new List<EventDelegate>();
	public List<EventDelegate> onSelect = new List<EventDelegate>();
	public List<EventDelegate> onDeselect = new List<EventDelegate>();
	public List<EventDelegate> onClick = new List<EventDelegate>();
	public List<EventDelegate> onDoubleClick = new List<EventDelegate>();
	public List<EventDelegate> onDragOver = new List<EventDelegate>();
	public List<EventDelegate> onDragOut = new List<EventDelegate>();

	void OnPress(bool pressed) { if (enabled) EventDelegate.Execute(pressed ? onPress : onRelease); }
	void OnSelect(bool selected) { if (enabled) EventDelegate.Execute(selected ? onSelect : onDeselect); }
	void OnClick() { if (enabled) EventDelegate.Execute(onClick); }
}

// A text field. Its text shows on the label of its object (or of a child); onChange runs when the
// value changes and onSubmit when the text is submitted. Those two lists are what a prefab wires;
// the client sets neither, so a host wires them as the screen's prefab would.
public class UIInput : MonoBehaviour
{
	public List<EventDelegate> onSubmit = new List<EventDelegate>();
	public List<EventDelegate> onChange = new List<EventDelegate>();

	[SerializeField] string mValue = "";

	public string value
	{
		get { return mValue; }
		set
		{
			value = value ?? "";
			if (value == mValue) return;
			mValue = value;
			UILabel label = GetComponent<UILabel>() ?? GetComponentInChildren<UILabel>(true);
			if (label != null) label.text = mValue;
			EventDelegate.Execute(onChange);
		}
	}

	internal void Submit() { EventDelegate.Execute(onSubmit); }
}

// A bar showing a value from 0 to 1 with its foreground widget.
public class UIProgressBar : MonoBehaviour
{
	public UIWidget foregroundWidget;

	[SerializeField] float mValue = 1f;

	public float value { get { return mValue; } set { mValue = Mathf.Clamp01(value); } }

	// The bar's look: its foreground and its background (the widget on the bar's own object).
	public float alpha
	{
		get
		{
			if (foregroundWidget != null) return foregroundWidget.alpha;
			UIWidget bg = GetComponent<UIWidget>();
			return bg != null ? bg.alpha : 1f;
		}
		set
		{
			if (foregroundWidget != null) foregroundWidget.alpha = value;
			UIWidget bg = GetComponent<UIWidget>();
			if (bg != null) bg.alpha = value;
		}
	}
}

public class UISlider : UIProgressBar { }
