// Stand-in for the Unity engine (UnityEngine): the host API that the start program and the tests
// drive (StandIn), Time, Debug, and the placeholder wiring of fields that a scene or prefab would
// have set in the editor. Not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	// What the host (start program, tests) uses to run the engine stand-in.
	public static class StandIn
	{
		static float s_fixedDelta = 1f / 30f;
		static string s_persistent;

		// Length of one frame (unscaled seconds); Time.deltaTime is this times Time.timeScale.
		public static float FixedDelta
		{
			get { return s_fixedDelta; }
			set { if (value > 0f) s_fixedDelta = value; }
		}
		// The repo's resources folder (TextAsset files for Resources.Load); default $MIST_RESOURCES.
		public static string ResourcesRoot = Environment.GetEnvironmentVariable("MIST_RESOURCES");
		// Application.persistentDataPath; PlayerPrefs and the WWW cache live there. Default $MIST_DATA.
		public static string PersistentDataPath
		{
			get
			{
				if (s_persistent == null)
				{
					s_persistent = Environment.GetEnvironmentVariable("MIST_DATA");
					if (string.IsNullOrEmpty(s_persistent)) s_persistent = Path.Combine(Path.GetTempPath(), "mist-data");
				}
				Directory.CreateDirectory(s_persistent);
				return s_persistent;
			}
			set { s_persistent = value; PlayerPrefs.Reload(); }
		}
		// Values the engine reports about the device.
		public static RuntimePlatform Platform = RuntimePlatform.Android;
		public static SystemLanguage Language = SystemLanguage.English;
		public static NetworkReachability Reachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		public static int ScreenWidth = 1280, ScreenHeight = 720;
		public static string DeviceId = "standin-device-0001";

		// Set by Application.Quit (OnApplicationQuit has then been sent at the end of that frame).
		public static bool QuitRequested { get; internal set; }

		// Every Debug.Log*/exception line; also echoed to stderr while EchoLog is true (stdout stays clean).
		public static event Action<string> Log;
		public static bool EchoLog = true;
		internal static void Emit(string line)
		{
			if (EchoLog) Console.Error.WriteLine(line);
			Log?.Invoke(line);
		}

		// Scenes: name → code that creates that scene's root objects (in registration order = build index).
		public static void RegisterScene(string name, Action build)
		{
			if (!Engine.s_scenes.ContainsKey(name)) Engine.s_sceneOrder.Add(name);
			Engine.s_scenes[name] = build;
		}
		// A serialized field that the scene or prefab left empty (e.g. a link the script looks up
		// itself): no placeholder is made for it.
		public static void LeaveUnset(Type script, string field) { Wiring.s_unset.Add((script, field)); }
		// The project's Script Execution Order: a script's Update/LateUpdate/FixedUpdate run before
		// (lower) or after (higher) those of the scripts not named (0).
		public static void SetExecutionOrder(Type script, int order) { Engine.s_order[script] = order; }
		// Optional prefab builders for Resources.Load(path); objects they create stay out of the scene.
		public static void RegisterPrefab(string path, Func<GameObject> build) { Resources.s_builders[path] = build; }
		// What Application.LoadLevel does: immediate outside a frame, at the end of the frame inside one.
		public static void LoadScene(string name) { Engine.LoadScene(name); }
		public static string LoadedScene { get { return Engine.s_levelName; } }

		public static void Frame() { Engine.Frame(); }
		public static void Run(int frames) { for (int i = 0; i < frames; i++) Engine.Frame(); }
		public static void RunSeconds(float seconds) { Run(Math.Max(1, (int)Math.Ceiling(seconds / s_fixedDelta - 1e-4))); }

		// The scene's live root objects (not prefab assets).
		public static IEnumerable<GameObject> AllRootObjects
		{
			get
			{
				foreach (GameObject go in Engine.Roots())
					if (go.m_inScene) yield return go;
			}
		}

		// Input fed by the host; it is read by Input during the next frames.
		public static void SetAxis(string name, float value) { Input.s_axes[name] = value; }
		public static void SetKey(KeyCode key, bool down) { if (down) Input.s_keys.Add(key); else Input.s_keys.Remove(key); }
		public static void SetButton(string name, bool down) { if (down) Input.s_buttons.Add(name); else Input.s_buttons.Remove(name); }
		public static void SetMouseButton(int button, bool down) { if (button >= 0 && button < 3) Input.s_mouse[button] = down; }
		public static void SetTouches(params (int fingerId, Vector2 position, TouchPhase phase)[] touches)
		{
			var list = new Touch[touches.Length];
			for (int i = 0; i < touches.Length; i++)
				list[i] = new Touch { m_fingerId = touches[i].fingerId, m_position = touches[i].position, m_phase = touches[i].phase };
			Input.s_touches = list;
		}

		// Sends OnApplicationPause(paused) to the live scripts, as when the app goes to the background.
		public static void Pause(bool paused) { Engine.SendPause(paused); }

		// WWW requests whose URL starts with 'prefix' go to 'replacement' instead (a file:// folder or a local server).
		public static void MapUrl(string prefix, string replacement) { WWW.s_urlMap[prefix] = replacement; }

		// Destroys every object and clears scenes, prefab builders, caches, input and time.
		public static void Reset()
		{
			Engine.Reset();
			Resources.Reset();
			Wiring.s_unset.Clear();
			Input.Reset();
			Physics.Reset();
			WWW.s_urlMap.Clear();
			Camera.s_main = null;
			QuitRequested = false;
			PlayerPrefs.Reload();
		}
	}

	public static class Time
	{
		internal static int s_frameCount;
		internal static float s_time, s_deltaTime, s_unscaledDeltaTime, s_realtime, s_levelLoadTime, s_timeScale = 1f;
		internal static bool s_inFixed;

		internal static void BeginFrame(float step)
		{
			s_frameCount++;
			s_unscaledDeltaTime = step;
			s_deltaTime = step * s_timeScale;
			s_time += s_deltaTime;
			s_realtime += step;
		}
		internal static void Reset()
		{
			s_frameCount = 0;
			s_time = s_deltaTime = s_unscaledDeltaTime = s_realtime = s_levelLoadTime = 0f;
			s_timeScale = 1f;
		}

		public static float time { get { return s_time; } }
		public static float deltaTime { get { return s_inFixed ? StandIn.FixedDelta : s_deltaTime; } }
		public static float unscaledDeltaTime { get { return s_unscaledDeltaTime; } }
		public static float realtimeSinceStartup { get { return s_realtime; } }
		public static float timeSinceLevelLoad { get { return s_time - s_levelLoadTime; } }
		public static int frameCount { get { return s_frameCount; } }
		public static float timeScale
		{
			get { return s_timeScale; }
			set { s_timeScale = Math.Max(0f, value); }
		}
	}

	public static class Debug
	{
		public static void Log(object message) { StandIn.Emit(Text(message)); }
		public static void LogWarning(object message) { StandIn.Emit("Warning: " + Text(message)); }
		public static void LogError(object message) { StandIn.Emit("Error: " + Text(message)); }
		internal static void Exception(Exception e) { StandIn.Emit("Exception: " + e); }
		static string Text(object o) { return o == null ? "Null" : o.ToString(); }
	}

	// Fills the fields that a scene or prefab would have wired in the editor, when a script wakes:
	// null serialized references get blank placeholders (a child object for a GameObject or a
	// component, a blank asset otherwise), arrays and lists start empty, strings "", and
	// [Serializable] plain classes a new instance; a field of a script type found on an object above
	// links to that one. A script that code adds at run time (not part of a scene or prefab) gets
	// no object placeholders: its references stay null, as in Unity.
	internal static class Wiring
	{
		const BindingFlags Declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		const int MaxDepth = 10;
		static readonly List<Type> s_chain = new List<Type>();
		internal static readonly HashSet<(Type, string)> s_unset = new HashSet<(Type, string)>();

#pragma warning disable SYSLIB0050 // [NonSerialized] is how Unity scripts opt a field out
		internal static bool NotSerialized(FieldInfo f) { return (f.Attributes & FieldAttributes.NotSerialized) != 0; }
#pragma warning restore SYSLIB0050
		internal static bool IsSerialized(FieldInfo f)
		{
			if (f.IsStatic || f.IsLiteral || f.IsInitOnly || NotSerialized(f)) return false;
			if (f.IsPublic) return true;
			return f.IsDefined(typeof(SerializeField), false) || f.IsDefined(typeof(SerializePrivateVariables), false)
				|| f.DeclaringType.IsDefined(typeof(SerializePrivateVariables), false);
		}
		static bool IsFramework(Type t)
		{
			string n = t.Assembly.GetName().Name;
			return n == "mscorlib" || n == "netstandard" || n.StartsWith("System", StringComparison.Ordinal);
		}
		// A class Unity's serializer would create: [Serializable], not generic, not a framework type.
		internal static bool IsPlainSerializable(Type t)
		{
			return t.IsClass && !t.IsAbstract && !t.IsGenericType && t.IsDefined(typeof(SerializableAttribute), false)
				&& !typeof(Object).IsAssignableFrom(t) && !typeof(Delegate).IsAssignableFrom(t) && !IsFramework(t);
		}
		internal static bool IsSerializableType(Type t)
		{
			if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
			if (t.IsArray) return t.GetArrayRank() == 1 && IsSerializableType(t.GetElementType());
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return IsSerializableType(t.GetGenericArguments()[0]);
			if (t.IsValueType) return !IsFramework(t) || t == typeof(decimal);
			return IsPlainSerializable(t);
		}

		internal static void Wire(MonoBehaviour mb)
		{
			if (s_chain.Count >= MaxDepth) return;
			mb.m_wired = true;
			s_chain.Add(mb.GetType());
			try { WireFields(mb, mb.GetType(), mb.m_gameObject, 0, mb.m_authored); }
			catch (Exception e) { Debug.Exception(e); }
			finally { s_chain.RemoveAt(s_chain.Count - 1); }
		}

		static void WireFields(object target, Type type, GameObject host, int depth, bool objects)
		{
			Assembly mine = typeof(Object).Assembly;
			for (Type t = type; t != null && t.Assembly != mine && t != typeof(object); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(Declared))
				{
					if (!IsSerialized(f) || f.GetValue(target) != null) continue;
					if (!objects && typeof(Object).IsAssignableFrom(f.FieldType)) continue;
					if (s_unset.Contains((t, f.Name))) continue;
					object v = Placeholder(f.FieldType, f.Name, host, depth, objects);
					if (v != null) f.SetValue(target, v);
				}
			}
		}

		static object Placeholder(Type ft, string name, GameObject host, int depth, bool objects)
		{
			if (ft == typeof(string)) return "";
			if (ft.IsArray) return ft.GetArrayRank() == 1 ? Array.CreateInstance(ft.GetElementType(), 0) : null;
			if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>)) return Activator.CreateInstance(ft);
			if (ft.IsAbstract || ft.IsInterface || ft == typeof(Object)) return null;
			if (ft == typeof(GameObject)) return Child(host, name);
			if (typeof(Component).IsAssignableFrom(ft))
			{
				if (ft == typeof(Transform)) return Child(host, name).transform;
				// A link back to the script that owns this part (on an object above it) points there.
				for (Transform up = host.transform.m_parent; up != null; up = up.m_parent)
					if (up.m_gameObject.GetComponent(ft) is Component owner) return owner;
				if (s_chain.Contains(ft) || s_chain.Count >= MaxDepth) return null;
				GameObject go = Child(host, name);
				s_chain.Add(ft);
				try
				{
					Component c = go.AddComponent(ft, true);
					if (c is MonoBehaviour m && !m.m_wired) Wire(m); // inactive: set up now, as the editor did
					return c;
				}
				finally { s_chain.RemoveAt(s_chain.Count - 1); }
			}
			if (typeof(Object).IsAssignableFrom(ft))
			{
				Object asset = Assets.Blank(ft, name);
				return asset;
			}
			if (IsPlainSerializable(ft) && depth < MaxDepth && !s_chain.Contains(ft))
			{
				object o;
				try { o = Activator.CreateInstance(ft, true); }
				catch { return null; }
				s_chain.Add(ft);
				try { WireFields(o, ft, host, depth + 1, objects); }
				finally { s_chain.RemoveAt(s_chain.Count - 1); }
				return o;
			}
			return null;
		}

		static GameObject Child(GameObject host, string name)
		{
			var go = new GameObject(name) { m_layer = host.m_layer };
			go.transform.SetParent(host.transform, false);
			return go;
		}
	}
}
