// Stand-in for the Unity engine (UnityEngine): the application and the device — Application, Input
// (fed by the host through StandIn), PlayerPrefs (kept in a file), Screen, SystemInfo. Not Unity's code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public enum RuntimePlatform { IPhonePlayer = 8, Android = 11 }
	public enum NetworkReachability { NotReachable = 0, ReachableViaLocalAreaNetwork = 2 }
	public enum SystemLanguage
	{
		Chinese = 6, English = 10, French = 14, German = 15, Indonesian = 20, Italian = 21, Japanese = 22,
		Korean = 23, Portuguese = 28, Russian = 30, Spanish = 34, Thai = 36, Turkish = 37, Vietnamese = 39,
	}

	public static class Application
	{
		public static string dataPath { get { return AppContext.BaseDirectory.TrimEnd('/', '\\'); } }
		public static string persistentDataPath { get { return StandIn.PersistentDataPath; } }
		public static string temporaryCachePath
		{
			get
			{
				string p = Path.Combine(StandIn.PersistentDataPath, "cache");
				Directory.CreateDirectory(p);
				return p;
			}
		}
		public static RuntimePlatform platform { get { return StandIn.Platform; } }
		public static SystemLanguage systemLanguage { get { return StandIn.Language; } }
		public static NetworkReachability internetReachability { get { return StandIn.Reachability; } }
		/// <summary>
		/// Always true, where Unity gives false in the editor outside play mode.
		/// </summary>
		public static bool isPlaying { get { return true; } }
		public static int targetFrameRate { get; set; } = -1;

		public static string loadedLevelName { get { return Engine.s_levelName; } }
		public static int loadedLevel { get { return Engine.s_level; } }
		public static bool CanStreamedLevelBeLoaded(string levelName) { return Engine.s_scenes.ContainsKey(levelName); }
		public static AsyncOperation LoadLevelAsync(string levelName) { return Engine.LoadSceneAsync(levelName); }

		public static void Quit() { Engine.RequestQuit(); }
		/// <summary>
		/// Only logs the URL, where Unity opens it in the device's browser.
		/// </summary>
		public static void OpenURL(string url) { Debug.Log("Application.OpenURL: " + url); }
	}

	public static class SystemInfo
	{
		public static string deviceUniqueIdentifier { get { return StandIn.DeviceId; } }
	}

	public static class Screen
	{
		public static int width { get { return StandIn.ScreenWidth; } }
		public static int height { get { return StandIn.ScreenHeight; } }
		public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
	}
	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
		internal const int SystemSetting = -2;
	}

	public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }
	public struct Touch
	{
		internal int m_fingerId;
		internal Vector2 m_position;
		internal TouchPhase m_phase;
		public int fingerId { get { return m_fingerId; } }
		public Vector2 position { get { return m_position; } }
		public TouchPhase phase { get { return m_phase; } }
	}

	// Unity's key codes for the keys the host may press (Escape and the usual keyboard keys).
	public enum KeyCode
	{
		None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
		Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
		LeftShift = 304, LeftControl = 306,
	}

	// State set by the host (StandIn.Set*); "Down"/"Up" compare with the previous frame.
	public static class Input
	{
		internal static readonly Dictionary<string, float> s_axes = new Dictionary<string, float>();
		internal static readonly HashSet<KeyCode> s_keys = new HashSet<KeyCode>();
		internal static readonly HashSet<string> s_buttons = new HashSet<string>();
		internal static readonly bool[] s_mouse = new bool[3];
		internal static Touch[] s_touches = new Touch[0];
		static readonly HashSet<KeyCode> s_prevKeys = new HashSet<KeyCode>();
		static readonly HashSet<string> s_prevButtons = new HashSet<string>();
		static readonly bool[] s_prevMouse = new bool[3];

		internal static void EndFrame()
		{
			s_prevKeys.Clear(); s_prevKeys.UnionWith(s_keys);
			s_prevButtons.Clear(); s_prevButtons.UnionWith(s_buttons);
			Array.Copy(s_mouse, s_prevMouse, 3);
		}
		internal static void Reset()
		{
			s_axes.Clear(); s_keys.Clear(); s_buttons.Clear(); s_prevKeys.Clear(); s_prevButtons.Clear();
			Array.Clear(s_mouse, 0, 3); Array.Clear(s_prevMouse, 0, 3);
			s_touches = new Touch[0];
		}

		/// <summary>
		/// Gives the host's value as it is, and 0 for an axis never set; Unity smooths keyboard
		/// axes and throws for an axis name that is not set up in the input settings.
		/// </summary>
		public static float GetAxis(string axisName) { return s_axes.TryGetValue(axisName, out float v) ? v : 0f; }
		public static bool GetKey(KeyCode key) { return s_keys.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return s_keys.Contains(key) && !s_prevKeys.Contains(key); }
		/// <summary>
		/// A button name never set simply reads false here, where Unity throws for a name that is
		/// not set up.
		/// </summary>
		public static bool GetButtonUp(string buttonName) { return !s_buttons.Contains(buttonName) && s_prevButtons.Contains(buttonName); }
		public static bool GetMouseButton(int button) { return button >= 0 && button < 3 && s_mouse[button]; }
		public static bool GetMouseButtonDown(int button) { return GetMouseButton(button) && !s_prevMouse[button]; }
		public static bool anyKey { get { return s_keys.Count > 0 || s_buttons.Count > 0 || s_mouse[0] || s_mouse[1] || s_mouse[2]; } }
		public static Touch[] touches { get { return (Touch[])s_touches.Clone(); } }
		public static int touchCount { get { return s_touches.Length; } }
	}

	// Kept in <persistentDataPath>/playerprefs.txt, one "type<TAB>key<TAB>value" line per key, written on each change.
	public static class PlayerPrefs
	{
		static Dictionary<string, object> s_values;
		static string FilePath { get { return Path.Combine(StandIn.PersistentDataPath, "playerprefs.txt"); } }

		internal static void Reload() { s_values = null; }
		static Dictionary<string, object> Values
		{
			get
			{
				if (s_values != null) return s_values;
				s_values = new Dictionary<string, object>();
				string file = FilePath;
				if (!File.Exists(file)) return s_values;
				foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
				{
					string[] p = line.Split('\t');
					if (p.Length != 3) continue;
					string key = Unescape(p[1]), v = Unescape(p[2]);
					if (p[0] == "i" && int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i)) s_values[key] = i;
					else if (p[0] == "f" && float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out float f)) s_values[key] = f;
					else if (p[0] == "s") s_values[key] = v;
				}
				return s_values;
			}
		}
		static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }
		static string Unescape(string s)
		{
			var sb = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] != '\\' || i + 1 == s.Length) { sb.Append(s[i]); continue; }
				char c = s[++i];
				sb.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
			}
			return sb.ToString();
		}
		public static void Save()
		{
			var sb = new StringBuilder();
			foreach (KeyValuePair<string, object> kv in Values)
			{
				string type = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
				string v = kv.Value is float f ? f.ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
				sb.Append(type).Append('\t').Append(Escape(kv.Key)).Append('\t').Append(Escape(v)).Append('\n');
			}
			File.WriteAllText(FilePath, sb.ToString(), new UTF8Encoding(false));
		}
		/// <summary>
		/// Each set rewrites the whole file at once, where Unity keeps changes in memory until Save
		/// is called or the application quits.
		/// </summary>
		static void Set(string key, object v) { Values[key] = v; Save(); }

		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value ?? ""); }
		public static int GetInt(string key, int defaultValue = 0) { return Values.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
		public static string GetString(string key, string defaultValue = "") { return Values.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }
		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static void DeleteKey(string key) { if (Values.Remove(key)) Save(); }
	}
}
