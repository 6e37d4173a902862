// Stand-in for the iTween tweening library (Hash, MoveTo, MoveFrom, RotateFrom, ValueTo). Each tween is an
// iTween component on the target that advances on the frame loop and removes itself when done; callbacks go
// by SendMessage. Argument keys are case-insensitive. Not the vendor's code.
//
// Arguments read: "time" (default 1 s), "delay", "easetype" (linear, easeInCubic, easeOutCubic, easeOutExpo,
// easeOutBounce; default easeOutExpo), "islocal", "ignoretimescale", "oncomplete"/"oncompletetarget",
// "onupdate"/"onupdatetarget" (ValueTo: the current float is sent), "position", "x", "y", "z", "path"
// (Vector3[]), "movetopath" (default true: the path starts from the current position), "looktarget"
// (Vector3 or Transform), "from"/"to" (ValueTo floats).
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	enum Kind { Move, Rotate, Value }

	Kind kind;
	Hashtable args;
	bool local, unscaled, begun, moveFrom;
	float duration = 1f, delay, elapsed;
	Vector3 from, to;
	Vector3[] path;
	float valueFrom, valueTo;
	System.Func<float, float> ease;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable h = new Hashtable(System.StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2) h[(string)args[i]] = args[i + 1];
		if (args.Length % 2 != 0) Debug.LogError("iTween.Hash: odd number of arguments");
		return h;
	}

	/// <summary>Moves to "position" (or "x"/"y"/"z", or along "path") over "time".</summary>
	public static void MoveTo(GameObject target, Hashtable args)
	{
		Launch(target, args, Kind.Move, false);
	}

	/// <summary>Jumps to the given "position"/"x"/"y"/"z" now and moves back to where it was.</summary>
	public static void MoveFrom(GameObject target, Hashtable args)
	{
		Launch(target, args, Kind.Move, true);
	}

	/// <summary>Turns to the given Euler "x"/"y"/"z" now and turns back to where it was.</summary>
	public static void RotateFrom(GameObject target, Hashtable args)
	{
		Launch(target, args, Kind.Rotate, true);
	}

	/// <summary>Runs a float from "from" to "to", sending each value to "onupdate" on "onupdatetarget".</summary>
	public static void ValueTo(GameObject target, Hashtable args)
	{
		Launch(target, args, Kind.Value, false);
	}

	static void Launch(GameObject target, Hashtable args, Kind kind, bool isFrom)
	{
		if (target == null) throw new System.ArgumentNullException(nameof(target));
		if (args == null) throw new System.ArgumentNullException(nameof(args));
		Hashtable a = new Hashtable(System.StringComparer.OrdinalIgnoreCase);
		foreach (DictionaryEntry e in args) a[e.Key.ToString()] = e.Value;
		iTween tw = target.AddComponent<iTween>();
		tw.kind = kind;
		tw.args = a;
		tw.moveFrom = isFrom;
		tw.local = Bool(a, "islocal", false);
		tw.unscaled = Bool(a, "ignoretimescale", false);
		tw.duration = Num(a, "time", 1f);
		tw.delay = Num(a, "delay", 0f);
		tw.ease = Ease(a["easetype"] as string);
		if (isFrom)
		{
			// "From" tweens take their start pose at once and go back to the pose the object has now.
			tw.to = tw.Current();
			tw.from = tw.Target(tw.to);
			tw.Apply(tw.from);
		}
		if (tw.delay <= 0f) tw.Begin();
	}

	static bool Bool(Hashtable a, string key, bool dflt)
	{
		return a.ContainsKey(key) ? System.Convert.ToBoolean(a[key]) : dflt;
	}

	static float Num(Hashtable a, string key, float dflt)
	{
		return a.ContainsKey(key) ? System.Convert.ToSingle(a[key]) : dflt;
	}

	static System.Func<float, float> Ease(string name)
	{
		switch ((name ?? "").ToLowerInvariant())
		{
			case "linear": return t => t;
			case "easeincubic": return t => t * t * t;
			case "easeoutcubic": return t => { t -= 1f; return t * t * t + 1f; };
			case "easeoutbounce": return Bounce;
			default: return t => t >= 1f ? 1f : 1f - (float)System.Math.Pow(2, -10 * t);   // easeOutExpo
		}
	}

	static float Bounce(float t)
	{
		const float k = 7.5625f, d = 2.75f;
		if (t < 1f / d) return k * t * t;
		if (t < 2f / d) { t -= 1.5f / d; return k * t * t + 0.75f; }
		if (t < 2.5f / d) { t -= 2.25f / d; return k * t * t + 0.9375f; }
		t -= 2.625f / d;
		return k * t * t + 0.984375f;
	}

	Vector3 Current()
	{
		if (kind == Kind.Rotate) return local ? transform.localRotation.eulerAngles : transform.eulerAngles;
		return local ? transform.localPosition : transform.position;
	}

	void Apply(Vector3 v)
	{
		if (kind == Kind.Rotate)
		{
			if (local) transform.localRotation = Quaternion.Euler(v.x, v.y, v.z);
			else transform.rotation = Quaternion.Euler(v.x, v.y, v.z);
		}
		else if (local) transform.localPosition = v;
		else transform.position = v;
	}

	// The pose named by "position" and "x"/"y"/"z", starting from v.
	Vector3 Target(Vector3 v)
	{
		object p = kind == Kind.Move ? args["position"] : null;
		if (p is Vector3) v = (Vector3)p;
		else if (p is Transform) v = local ? ((Transform)p).localPosition : ((Transform)p).position;
		if (args.ContainsKey("x")) v.x = Num(args, "x", 0f);
		if (args.ContainsKey("y")) v.y = Num(args, "y", 0f);
		if (args.ContainsKey("z")) v.z = Num(args, "z", 0f);
		return v;
	}

	// Called when the delay is over: a "to" tween takes its start pose now.
	void Begin()
	{
		begun = true;
		if (kind == Kind.Value)
		{
			valueFrom = Num(args, "from", 0f);
			valueTo = Num(args, "to", 0f);
		}
		else if (!moveFrom)
		{
			from = Current();
			Vector3[] p = args["path"] as Vector3[];
			if (p != null && p.Length > 0)
			{
				bool fromHere = !args.ContainsKey("movetopath") || Bool(args, "movetopath", true);
				path = new Vector3[p.Length + (fromHere ? 1 : 0)];
				if (fromHere) path[0] = from;
				p.CopyTo(path, fromHere ? 1 : 0);
				to = path[path.Length - 1];
			}
			else
			{
				to = Target(from);
			}
		}
	}

	void Update()
	{
		if (args == null)
		{
			// a copy made by Instantiate carries no tween
			Destroy(this);
			return;
		}
		float dt = unscaled ? Time.unscaledDeltaTime : Time.deltaTime;
		if (!begun)
		{
			delay -= dt;
			if (delay > 0f) return;
			Begin();
			dt = -delay;   // time left over past the delay
		}
		elapsed += dt;
		float t = duration > 0f ? Mathf.Clamp01(elapsed / duration) : 1f;
		float e = ease(t);

		if (kind == Kind.Value)
		{
			Send(gameObject, "onupdate", "onupdatetarget", valueFrom + (valueTo - valueFrom) * e, true);
		}
		else
		{
			Apply(path != null ? PathPoint(e) : from + (to - from) * e);
			object look = args["looktarget"];
			if (look is Vector3) transform.LookAt((Vector3)look);
			else if (look is Transform) transform.LookAt(((Transform)look).position);
		}

		if (t < 1f) return;
		GameObject self = gameObject;
		Destroy(this);
		Send(self, "oncomplete", "oncompletetarget", null, false);
	}

	// Catmull-Rom spline through the path points, at u in [0, 1] over the whole path.
	Vector3 PathPoint(float u)
	{
		int segments = path.Length - 1;
		if (segments < 1) return path[0];
		float s = Mathf.Clamp01(u) * segments;
		int i = Mathf.Min((int)s, segments - 1);
		float t = s - i;
		Vector3 p0 = path[i > 0 ? i - 1 : i], p1 = path[i], p2 = path[i + 1], p3 = path[i + 2 <= segments ? i + 2 : i + 1];
		float t2 = t * t, t3 = t2 * t;
		return (p1 * 2f + (p2 - p0) * t + (p0 * 2f - p1 * 5f + p2 * 4f - p3) * t2 + (p1 * 3f - p0 - p2 * 3f + p3) * t3) * 0.5f;
	}

	void Send(GameObject self, string methodKey, string targetKey, object value, bool withValue)
	{
		string method = args[methodKey] as string;
		if (string.IsNullOrEmpty(method)) return;
		GameObject target = args[targetKey] as GameObject;
		if (target == null) target = self;
		if (withValue) target.SendMessage(method, value);
		else target.SendMessage(method);
	}
}
