// Stand-in for the Unity engine (UnityEngine): the engine core — object registry, script lifecycle
// (Awake/OnEnable/Start/Update/LateUpdate/FixedUpdate/OnDisable/OnDestroy and the application
// messages, found by reflection), coroutines, deferred Destroy, Instantiate's deep copy and scene
// loading. Driven by StandIn.Frame(). Not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Engine
	{
		const BindingFlags Declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		static readonly List<GameObject> s_objects = new List<GameObject>();
		static readonly List<MonoBehaviour> s_behaviours = new List<MonoBehaviour>();  // awoken, by execution order, then in wake order
		internal static readonly Dictionary<Type, int> s_order = new Dictionary<Type, int>();  // the project's Script Execution Order (0 if unnamed)
		static readonly List<MonoBehaviour> s_startQueue = new List<MonoBehaviour>();
		static readonly List<Component> s_tickers = new List<Component>();
		static readonly List<Coroutine> s_coroutines = new List<Coroutine>();
		static readonly List<KeyValuePair<Object, float>> s_destroyQueue = new List<KeyValuePair<Object, float>>();
		static readonly List<GameObject> s_deferred = new List<GameObject>();
		static int s_deferDepth, s_assetDepth;

		internal static bool InFrame;
		internal static bool BuildingAsset { get { return s_assetDepth > 0; } }
		static bool s_buildingScene;
		// A scene or prefab builder is running: what it adds counts as set up in the editor.
		internal static bool Authoring { get { return s_assetDepth > 0 || s_buildingScene; } }

		// ---- registry ----

		internal static void Register(GameObject go)
		{
			s_objects.Add(go);
			if (s_deferDepth > 0) s_deferred.Add(go);
		}
		internal static IEnumerable<GameObject> LiveObjects()
		{
			GameObject[] snap = s_objects.ToArray();
			foreach (GameObject go in snap)
				if (!go.m_destroyed) yield return go;
		}
		internal static IEnumerable<GameObject> Roots()
		{
			foreach (GameObject go in LiveObjects())
				if (go.transform.m_parent == null) yield return go;
		}
		internal static IEnumerable<MonoBehaviour> LiveBehaviours()
		{
			foreach (MonoBehaviour mb in s_behaviours.ToArray())
				if (mb.m_live && !mb.m_destroyed) yield return mb;
		}

		// Runs 'build' with the objects it creates kept out of the scene (prefab assets).
		internal static T BuildAsset<T>(Func<T> build)
		{
			s_assetDepth++;
			try { return build(); }
			finally { s_assetDepth--; }
		}

		// Objects created inside are woken (Awake/OnEnable) only when the outermost call ends.
		internal static void Deferred(Action build)
		{
			s_deferDepth++;
			try { build(); }
			finally
			{
				if (--s_deferDepth == 0) FlushDeferred();
			}
		}
		static void FlushDeferred()
		{
			var seen = new HashSet<GameObject>();
			while (s_deferred.Count > 0)
			{
				GameObject[] list = s_deferred.ToArray();
				s_deferred.Clear();
				// A scene's or prefab's scripts have their fields set up even while inactive.
				foreach (GameObject go in list)
					if (!go.m_destroyed && go.m_inScene)
						foreach (Component c in go.m_components.ToArray())
							if (c is MonoBehaviour mb && mb.m_authored && !mb.m_wired && !mb.m_destroyed) Wiring.Wire(mb);
				foreach (GameObject go in list)
					if (!go.m_destroyed && seen.Add(go)) RefreshActive(go);
			}
		}

		// ---- lifecycle ----

		internal static void ComponentAdded(Component c)
		{
			if (c.Ticks) s_tickers.Add(c);
			GameObject go = c.m_gameObject;
			if (!go.m_inScene) return;
			if (s_deferDepth > 0) { s_deferred.Add(go); return; }
			if (c is MonoBehaviour mb) RefreshBehaviour(mb);
		}

		internal static void ParentChanged(GameObject go) { RefreshActive(go); }

		// Brings every behaviour under 'go' in line with its active/enabled state.
		internal static void RefreshActive(GameObject go)
		{
			if (!go.m_inScene || go.m_destroyed) return;
			if (s_deferDepth > 0) { s_deferred.Add(go); return; }
			foreach (Component c in go.m_components.ToArray())
				if (c is MonoBehaviour mb) RefreshBehaviour(mb);
			foreach (Transform t in go.transform.m_children.ToArray())
				RefreshActive(t.m_gameObject);
		}

		internal static void RefreshBehaviour(MonoBehaviour mb)
		{
			if (mb.m_destroyed) return;
			GameObject go = mb.m_gameObject;
			if (!go.m_inScene) return;
			if (s_deferDepth > 0) { s_deferred.Add(go); return; }
			if (!go.activeInHierarchy)
			{
				if (mb.m_live) { mb.m_live = false; Send(mb, "OnDisable"); }
				StopCoroutines(mb, c => true);
				return;
			}
			if (!mb.m_awoken)
			{
				mb.m_awoken = true;
				int at = s_behaviours.Count, order = Order(mb);
				while (at > 0 && Order(s_behaviours[at - 1]) > order) at--;
				s_behaviours.Insert(at, mb);
				if (!mb.m_wired) Wiring.Wire(mb);
				Send(mb, "Awake");
				if (mb.m_destroyed || !go.activeInHierarchy) return;
			}
			if (mb.m_enabled && !mb.m_live)
			{
				mb.m_live = true;
				if (!mb.m_started && !mb.m_startQueued) { mb.m_startQueued = true; s_startQueue.Add(mb); }
				Send(mb, "OnEnable");
			}
			else if (!mb.m_enabled && mb.m_live)
			{
				mb.m_live = false;
				Send(mb, "OnDisable");
			}
		}

		static int Order(MonoBehaviour mb) { return s_order.TryGetValue(mb.GetType(), out int o) ? o : 0; }

		static void RunStarts()
		{
			while (s_startQueue.Count > 0)
			{
				MonoBehaviour[] list = s_startQueue.ToArray();
				s_startQueue.Clear();
				foreach (MonoBehaviour mb in list)
				{
					mb.m_startQueued = false;
					if (mb.m_destroyed || mb.m_started || !mb.m_live) continue;
					mb.m_started = true;
					Send(mb, "Start");
				}
			}
		}

		static void RunMessage(string name)
		{
			RunStarts();
			foreach (MonoBehaviour mb in s_behaviours.ToArray())
				if (mb.m_live && mb.m_started && !mb.m_destroyed) Send(mb, name);
		}

		// ---- messages by reflection ----

		static readonly Dictionary<(Type, string), MethodInfo> s_methods = new Dictionary<(Type, string), MethodInfo>();

		// The most derived method of that name (any access) up to MonoBehaviour; parameterless first.
		// With no argument a parameterless method wins; with one, a method taking it wins.
		internal static MethodInfo FindMethod(Type type, string name, object arg)
		{
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
			{
				MethodInfo none = null, one = null;
				foreach (MethodInfo m in t.GetMethods(Declared))
				{
					if (m.Name != name || m.IsGenericMethodDefinition) continue;
					ParameterInfo[] ps = m.GetParameters();
					if (ps.Length == 0) none = none ?? m;
					else if (ps.Length == 1 && (arg == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(arg))) one = one ?? m;
				}
				MethodInfo found = arg == null ? none ?? one : one ?? none;
				if (found != null) return found;
			}
			return null;
		}
		static MethodInfo Cached(Type type, string name)
		{
			if (!s_methods.TryGetValue((type, name), out MethodInfo m))
			{
				m = FindMethod(type, name, null);
				if (m != null && m.GetParameters().Length != 0) m = null;
				s_methods[(type, name)] = m;
			}
			return m;
		}

		// Calls an engine message (no argument); a Start that returns IEnumerator runs as a coroutine.
		internal static void Send(MonoBehaviour mb, string name)
		{
			MethodInfo m = Cached(mb.GetType(), name);
			if (m == null) return;
			object r = Invoke(mb, m, null);
			if (r is IEnumerator e && !mb.m_destroyed) StartCoroutine(mb, e);
		}
		internal static void Send(MonoBehaviour mb, string name, object arg)
		{
			MethodInfo m = FindMethod(mb.GetType(), name, arg);
			if (m == null) return;
			Invoke(mb, m, m.GetParameters().Length == 1 ? new[] { arg } : null);
		}
		static object Invoke(object target, MethodInfo m, object[] args)
		{
			try { return m.Invoke(target, args); }
			catch (TargetInvocationException e) { Debug.Exception(e.InnerException ?? e); }
			catch (Exception e) { Debug.Exception(e); }
			return null;
		}

		internal static void SendMessage(GameObject go, string name, object arg)
		{
			if (go.m_destroyed || !go.activeInHierarchy) return;
			foreach (Component c in go.m_components.ToArray())
				if (c is MonoBehaviour mb && !mb.m_destroyed) Send(mb, name, arg);
		}

		// ---- coroutines ----

		internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine)
		{
			if (routine == null) { Debug.LogError("StartCoroutine: routine is null"); return null; }
			if (mb.m_destroyed || !mb.m_gameObject.m_inScene || !mb.m_gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + mb.name + "' is inactive!");
				return null;
			}
			var c = new Coroutine { m_owner = mb, m_routine = routine };
			s_coroutines.Add(c);
			Step(c);
			return c;
		}
		static void Step(Coroutine c)
		{
			object y;
			try
			{
				if (!c.m_routine.MoveNext()) { Finish(c); return; }
				y = c.m_routine.Current;
			}
			catch (Exception e) { Debug.Exception(e); Finish(c); return; }
			if (c.m_done) return; // stopped from inside
			c.m_wait = y;
			c.m_child = null;
			c.m_resumeFrame = Time.s_frameCount + 1;
			if (y is WaitForSeconds w) c.m_resumeTime = Time.s_time + w.m_Seconds;
			else if (y is Coroutine child) c.m_child = child;
			else if (y is IEnumerator e) c.m_child = StartCoroutine(c.m_owner, e);
			if (c.m_child != null) { if (c.m_child.m_done) c.m_child = null; else c.m_child.m_waiter = c; }
		}
		static void Finish(Coroutine c)
		{
			c.m_done = true;
			Coroutine w = c.m_waiter;
			c.m_waiter = null;
			if (w != null && !w.m_done && w.m_child == c && InFrame && OwnerOk(w)) Step(w);
		}
		static bool OwnerOk(Coroutine c)
		{
			MonoBehaviour o = c.m_owner;
			return !o.m_destroyed && o.m_gameObject.m_inScene && o.m_gameObject.activeInHierarchy;
		}
		enum Phase { Update, Fixed }
		static bool Ready(Coroutine c, Phase phase)
		{
			object y = c.m_wait;
			if (y is WaitForFixedUpdate) return phase == Phase.Fixed;
			if (phase != Phase.Update) return false;
			if (c.m_child != null) return c.m_child.m_done;
			if (Time.s_frameCount < c.m_resumeFrame) return false; // never twice in one frame
			if (y is WaitForSeconds) return Time.s_time >= c.m_resumeTime;
			if (y is WWW www) return www.isDone;
			if (y is AsyncOperation op) return op.isDone;
			return true;
		}
		static void RunCoroutines(Phase phase)
		{
			foreach (Coroutine c in s_coroutines.ToArray())
			{
				if (c.m_done) continue;
				if (!OwnerOk(c)) { c.m_done = true; continue; }
				if (Ready(c, phase)) Step(c);
			}
			s_coroutines.RemoveAll(c => c.m_done);
		}
		internal static void StopCoroutines(MonoBehaviour mb, Predicate<Coroutine> match)
		{
			foreach (Coroutine c in s_coroutines)
				if (c.m_owner == (object)mb && !c.m_done && match(c)) c.m_done = true;
		}

		// ---- destruction ----

		internal static void Destroy(Object obj, float delay)
		{
			if (ReferenceEquals(obj, null) || obj.m_destroyed) return;
			GameObject go = obj as GameObject ?? (obj as Component)?.m_gameObject;
			if (go != null && !go.m_inScene) { Debug.LogError("Destroying assets is not permitted to avoid data loss."); return; }
			s_destroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.s_time + delay));
		}
		static void RunDestroyQueue()
		{
			if (s_destroyQueue.Count == 0) return;
			var due = new List<Object>();
			for (int i = 0; i < s_destroyQueue.Count; i++)
				if (s_destroyQueue[i].Value <= Time.s_time) { due.Add(s_destroyQueue[i].Key); s_destroyQueue.RemoveAt(i--); }
			foreach (Object o in due) DestroyNow(o);
		}

		internal static void DestroyNow(Object obj)
		{
			if (ReferenceEquals(obj, null) || obj.m_destroyed) return;
			if (obj is GameObject go) DestroyTree(go);
			else if (obj is Transform) Debug.LogError("Destroying the transform component is not allowed.");
			else if (obj is Component c)
			{
				if (c is MonoBehaviour mb) Retire(mb);
				c.m_destroyed = true;
				c.m_gameObject.m_components.Remove(c);
			}
			else obj.m_destroyed = true;
		}
		static void DestroyTree(GameObject root)
		{
			var list = new List<GameObject>();
			Collect(root, list);
			foreach (GameObject go in list)
				foreach (Component c in go.m_components.ToArray())
					if (c is MonoBehaviour mb && mb.m_live) { mb.m_live = false; Send(mb, "OnDisable"); }
			foreach (GameObject go in list)
				foreach (Component c in go.m_components.ToArray())
					if (c is MonoBehaviour mb) Retire(mb);
			if (root.m_destroyed) return;
			root.transform.m_parent?.m_children.Remove(root.transform);
			root.transform.m_parent = null;
			foreach (GameObject go in list)
			{
				go.m_destroyed = true;
				foreach (Component c in go.m_components) c.m_destroyed = true;
			}
		}
		static void Collect(GameObject go, List<GameObject> list)
		{
			list.Add(go);
			foreach (Transform t in go.transform.m_children) Collect(t.m_gameObject, list);
		}
		static void Retire(MonoBehaviour mb)
		{
			if (mb.m_destroyed) return;
			if (mb.m_live) { mb.m_live = false; Send(mb, "OnDisable"); }
			StopCoroutines(mb, c => true);
			if (mb.m_awoken) { mb.m_awoken = false; Send(mb, "OnDestroy"); }
		}

		static void Compact()
		{
			s_objects.RemoveAll(g => g.m_destroyed);
			s_behaviours.RemoveAll(b => b.m_destroyed);
			s_tickers.RemoveAll(c => c.m_destroyed);
		}

		// ---- Instantiate ----

		internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
		{
			if (ReferenceEquals(original, null) || original.m_destroyed)
				throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject src = original as GameObject ?? (original as Component)?.m_gameObject;
			if (src == null)
			{
				Object copy = original.CloneAsset();
				copy.m_name = original.m_name + "(Clone)";
				return copy;
			}
			var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject root = null;
			Deferred(() =>
			{
				root = CloneTree(src, null, map);
				root.m_name = src.m_name + "(Clone)";
				root.transform.m_localScale = src.transform.m_localScale;
				root.transform.m_localPosition = position ?? src.transform.position;
				root.transform.m_localRotation = rotation ?? src.transform.rotation;
				foreach (KeyValuePair<Object, Object> p in map)
					if (p.Key is Component sc && !(sc is Transform)) CopyFields(sc, p.Value, map, 0);
				foreach (KeyValuePair<Object, Object> p in map)
					if (p.Key is Component sc) ((Component)p.Value).CopyStateFrom(sc);
			});
			return original is Component ? map[original] : root;
		}
		static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
		{
			var go = new GameObject(src.m_name) { m_activeSelf = src.m_activeSelf, m_tag = src.m_tag, m_layer = src.m_layer };
			Transform t = go.transform, st = src.transform;
			map[src] = go;
			map[st] = t;
			t.m_localPosition = st.m_localPosition;
			t.m_localRotation = st.m_localRotation;
			t.m_localScale = st.m_localScale;
			if (parent != null) { t.m_parent = parent; parent.m_children.Add(t); }
			for (int i = 1; i < src.m_components.Count; i++)
			{
				Component sc = src.m_components[i];
				if (sc.m_destroyed) continue;
				var c = (Component)Activator.CreateInstance(sc.GetType(), true);
				c.m_gameObject = go;
				c.m_authored = sc.m_authored;
				go.m_components.Add(c);
				map[sc] = c;
			}
			foreach (Transform ch in st.m_children.ToArray())
				if (!ch.m_destroyed) CloneTree(ch.m_gameObject, t, map);
			for (int i = 1; i < go.m_components.Count; i++) ComponentAdded(go.m_components[i]);
			return go;
		}

		// Copies what Unity would serialize: public and [SerializeField] fields of the scripts (all fields
		// of the engine's own components), with references into the cloned hierarchy remapped.
		static void CopyFields(object src, object dst, Dictionary<Object, Object> map, int depth)
		{
			Assembly mine = typeof(Object).Assembly;
			for (Type t = src.GetType(); t != null && t != typeof(Object) && t != typeof(object); t = t.BaseType)
			{
				bool own = t.Assembly == mine;
				foreach (FieldInfo f in t.GetFields(Declared))
				{
					if (f.IsLiteral || Wiring.NotSerialized(f)) continue;
					if (!own && (!Wiring.IsSerialized(f) || !Wiring.IsSerializableType(f.FieldType))) continue;
					f.SetValue(dst, CopyValue(f.GetValue(src), map, depth));
				}
			}
		}
		static object CopyValue(object v, Dictionary<Object, Object> map, int depth)
		{
			if (v == null) return null;
			if (v is Object o) return map.TryGetValue(o, out Object r) ? r : o;
			Type vt = v.GetType();
			if (v is string || vt.IsValueType) return v;
			if (v is Array a)
			{
				Array copy = Array.CreateInstance(vt.GetElementType(), a.Length);
				for (int i = 0; i < a.Length; i++) copy.SetValue(CopyValue(a.GetValue(i), map, depth), i);
				return copy;
			}
			if (vt.IsGenericType && vt.GetGenericTypeDefinition() == typeof(List<>))
			{
				var list = (IList)Activator.CreateInstance(vt);
				foreach (object e in (IList)v) list.Add(CopyValue(e, map, depth));
				return list;
			}
			// Nested plain serializable objects are copied only while depth is below 8. Past that,
			// the clone shares the source's instance. Unity's serializer goes ten levels deep.
			if (depth < 8 && Wiring.IsPlainSerializable(vt))
			{
				object copy;
				try { copy = Activator.CreateInstance(vt, true); }
				catch { return v; }
				CopyFields(v, copy, map, depth + 1);
				return copy;
			}
			return v;
		}

		// ---- scenes ----

		internal static readonly Dictionary<string, Action> s_scenes = new Dictionary<string, Action>();
		internal static readonly List<string> s_sceneOrder = new List<string>();
		internal static string s_levelName = "";
		internal static int s_level = -1;
		static string s_pendingScene;
		static readonly List<AsyncOperation> s_loads = new List<AsyncOperation>();

		internal static void LoadScene(string name)
		{
			if (InFrame) s_pendingScene = name;
			else LoadSceneNow(name);
		}
		internal static AsyncOperation LoadSceneAsync(string name)
		{
			if (!s_scenes.ContainsKey(name)) { NotRegistered(name); return null; }
			var op = new AsyncOperation { m_scene = name };
			s_loads.Add(op);
			return op;
		}
		static void AdvanceLoads()
		{
			foreach (AsyncOperation op in s_loads.ToArray())
			{
				// Progress rises by a fixed 0.3 per frame whatever the scene: 0, 0.3, 0.6, then
				// 0.9 on the third frame, when FinishLoads can load it. In Unity, progress follows
				// the actual loading work.
				if (op.m_progress < 0.9f) op.m_progress = Math.Min(0.9f, op.m_progress + 0.3f);
			}
		}
		static void FinishLoads()
		{
			foreach (AsyncOperation op in s_loads.ToArray())
			{
				if (op.m_progress < 0.9f || !op.allowSceneActivation) continue;
				s_loads.Remove(op);
				LoadSceneNow(op.m_scene);
				op.m_progress = 1f;
				op.m_done = true;
			}
		}

		static void NotRegistered(string name)
		{
			Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been registered (StandIn.RegisterScene).");
		}
		static void LoadSceneNow(string name)
		{
			if (!s_scenes.TryGetValue(name, out Action build)) { NotRegistered(name); return; }
			foreach (GameObject go in Roots())
				if (!go.m_dontDestroy) DestroyTree(go);
			s_destroyQueue.RemoveAll(p => p.Key.m_destroyed);
			Compact();
			s_levelName = name;
			s_level = s_sceneOrder.IndexOf(name);
			Time.s_levelLoadTime = Time.s_time;
			Deferred(() =>
			{
				s_buildingScene = true;
				try { build?.Invoke(); }
				catch (Exception e) { Debug.Exception(e); }
				finally { s_buildingScene = false; }
			});
			foreach (MonoBehaviour mb in LiveBehaviours())
				Send(mb, "OnLevelWasLoaded", s_level);
		}

		// ---- the frame ----

		static float s_fixedAccum;
		static bool s_quitPending, s_quitDone;

		internal static void RequestQuit()
		{
			StandIn.QuitRequested = true;
			s_quitPending = true;
			if (!InFrame) SendQuit();
		}
		static void SendQuit()
		{
			if (s_quitDone) return;
			s_quitDone = true;
			foreach (MonoBehaviour mb in LiveBehaviours()) Send(mb, "OnApplicationQuit");
		}
		internal static void SendPause(bool paused)
		{
			foreach (MonoBehaviour mb in LiveBehaviours()) Send(mb, "OnApplicationPause", paused);
		}

		internal static void Frame()
		{
			if (InFrame) throw new InvalidOperationException("StandIn.Frame() called from inside a frame");
			InFrame = true;
			try
			{
				float step = StandIn.FixedDelta;
				Time.BeginFrame(step);

				// Fixed steps in scaled time.
				s_fixedAccum += Time.s_deltaTime;
				int n = 0;
				// Each frame runs at most eight fixed steps, and any backlog left after the eighth
				// is dropped at the line below. Unity limits fixed-step catch-up through
				// Time.maximumDeltaTime rather than a step count.
				while (s_fixedAccum >= step * 0.999f && n++ < 8)
				{
					s_fixedAccum -= step;
					Time.s_inFixed = true;
					try
					{
						RunMessage("FixedUpdate");
						Physics.Step(step);
						RunCoroutines(Phase.Fixed);
					}
					finally { Time.s_inFixed = false; }
				}
				if (n >= 8) s_fixedAccum = 0f;

				RunMessage("Update");
				AdvanceLoads();
				RunCoroutines(Phase.Update);
				foreach (Component c in s_tickers.ToArray())
					if (c.IsLive) c.Tick(Time.s_deltaTime);
				RunMessage("LateUpdate");
				RunDestroyQueue();
				FinishLoads();
				if (s_pendingScene != null)
				{
					string s = s_pendingScene;
					s_pendingScene = null;
					LoadSceneNow(s);
				}
				if (s_quitPending) SendQuit();
				Compact();
			}
			finally
			{
				Input.EndFrame();
				InFrame = false;
			}
		}

		internal static void Reset()
		{
			foreach (GameObject go in Roots()) DestroyTree(go);
			foreach (GameObject go in s_objects) go.m_destroyed = true;
			s_objects.Clear(); s_behaviours.Clear(); s_order.Clear(); s_startQueue.Clear(); s_tickers.Clear();
			s_coroutines.Clear(); s_destroyQueue.Clear(); s_deferred.Clear(); s_loads.Clear();
			s_deferDepth = 0; s_assetDepth = 0;
			s_scenes.Clear(); s_sceneOrder.Clear();
			s_levelName = ""; s_level = -1; s_pendingScene = null;
			s_fixedAccum = 0f; s_quitPending = false; s_quitDone = false;
			Time.Reset();
			Random.Reseed(0);
		}

		internal static GameObject FindByName(string name)
		{
			if (string.IsNullOrEmpty(name)) return null;
			int slash = name.IndexOf('/');
			if (slash < 0)
			{
				foreach (GameObject go in LiveObjects())
					if (go.m_name == name && go.m_inScene && go.activeInHierarchy) return go;
				return null;
			}
			bool rooted = slash == 0;
			string path = rooted ? name.Substring(1) : name;
			int s2 = path.IndexOf('/');
			string first = s2 < 0 ? path : path.Substring(0, s2), rest = s2 < 0 ? "" : path.Substring(s2 + 1);
			foreach (GameObject go in LiveObjects())
			{
				if (go.m_name != first || !go.m_inScene || (rooted && go.transform.m_parent != null)) continue;
				Transform t = rest.Length == 0 ? go.transform : go.transform.Find(rest);
				if (t != null && t.m_gameObject.activeInHierarchy) return t.m_gameObject;
			}
			return null;
		}
	}
}
