// Stand-in for the Unity engine (UnityEngine): the object model — Object (fake null), GameObject,
// Component, Behaviour, MonoBehaviour, ScriptableObject — and the script attributes. Not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		static int s_nextId;
		[NonSerialized] internal bool m_destroyed;
		[NonSerialized] internal string m_name = "";
		[NonSerialized] int m_id = ++s_nextId;

		public virtual string name { get { return m_name; } set { m_name = value ?? ""; } }
		public int GetInstanceID() { return m_id; }
		// Instantiate of an asset (material, texture, ...): a copy that owns its own state.
		internal virtual Object CloneAsset()
		{
			var o = (Object)MemberwiseClone();
			o.m_id = ++s_nextId;
			return o;
		}

		// Unity's "fake null": a destroyed object compares equal to null and converts to false.
		static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.m_destroyed; }
		public static bool operator ==(Object a, Object b)
		{
			bool an = IsNull(a), bn = IsNull(b);
			if (an || bn) return an && bn;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return !IsNull(o); }
		public override bool Equals(object o)
		{
			if (o is Object u) return this == u;
			return o == null && m_destroyed;
		}
		public override int GetHashCode() { return m_id; }
		public override string ToString() { return m_name + " (" + GetType().FullName + ")"; }

		public static Object Instantiate(Object original) { return Engine.Clone(original, null, null); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			return Engine.Clone(original, position, rotation);
		}
		public static T Instantiate<T>(T original) where T : Object { return (T)Engine.Clone(original, null, null); }

		public static void Destroy(Object obj) { Engine.Destroy(obj, 0f); }
		public static void Destroy(Object obj, float t) { Engine.Destroy(obj, t); }
		public static void DestroyObject(Object obj) { Engine.Destroy(obj, 0f); }
		public static void DestroyObject(Object obj, float t) { Engine.Destroy(obj, t); }
		public static void DestroyImmediate(Object obj) { Engine.DestroyNow(obj); }
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.m_gameObject;
			if (go == null) return;
			go.transform.root.gameObject.m_dontDestroy = true; // Unity keeps the whole root
		}
		public static T[] FindObjectsOfType<T>() where T : Object
		{
			var list = new List<T>();
			foreach (GameObject go in Engine.LiveObjects())
			{
				if (!go.activeInHierarchy) continue;
				if (go is T g) { list.Add(g); continue; }
				foreach (Component c in go.m_components)
					if (c is T t && !c.m_destroyed) list.Add(t);
			}
			return list.ToArray();
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> m_components = new List<Component>();
		internal bool m_activeSelf = true;
		internal bool m_inScene;        // false for prefab assets (Resources, AssetBundle)
		internal bool m_dontDestroy;
		internal string m_tag = "Untagged";
		internal int m_layer;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) : this(name, null) { }
		public GameObject(string name, params Type[] components)
		{
			m_name = name ?? "";
			m_inScene = !Engine.BuildingAsset;
			var t = new Transform();
			t.m_gameObject = this;
			m_components.Add(t);
			if (m_inScene) Engine.Register(this);
			if (components != null) foreach (Type c in components) AddComponent(c);
		}

		public Transform transform { get { return (Transform)m_components[0]; } }
		public GameObject gameObject { get { return this; } }
		public int layer
		{
			get { return m_layer; }
			set
			{
				if (value < 0 || value > 31) Debug.LogError("A game object can only be in one layer. The layer needs to be in the range [0...31]");
				else m_layer = value;
			}
		}
		public string tag { get { return m_tag; } set { m_tag = value ?? "Untagged"; } }

		public bool activeSelf { get { return m_activeSelf; } }
		public bool activeInHierarchy
		{
			get
			{
				for (Transform t = transform; t != null; t = t.m_parent)
					if (!t.m_gameObject.m_activeSelf) return false;
				return true;
			}
		}
		public bool active { get { return activeInHierarchy; } set { SetActive(value); } }
		public void SetActive(bool value)
		{
			// On a destroyed object SetActive quietly does nothing in this stub, whereas Unity
			// throws a MissingReferenceException when a destroyed GameObject is used.
			if (m_destroyed || m_activeSelf == value) return;
			m_activeSelf = value;
			Engine.RefreshActive(this);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		// Added by a scene or prefab builder (or as an editor placeholder): its unset fields get wired.
		internal Component AddComponent(Type type) { return AddComponent(type, Engine.Authoring); }
		internal Component AddComponent(Type type, bool authored)
		{
			// On a destroyed object AddComponent returns null without an error in this stub,
			// whereas Unity throws a MissingReferenceException.
			if (m_destroyed) return null;
			if (type.IsAbstract || !typeof(Component).IsAssignableFrom(type))
			{
				Debug.LogError("AddComponent: cannot add " + type);
				return null;
			}
			if (type == typeof(Transform)) return transform;
			foreach (RequireComponent rc in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (rc.m_Type0 != null && GetComponent(rc.m_Type0) == null) AddComponent(rc.m_Type0);
			var c = (Component)Activator.CreateInstance(type, true);
			c.m_gameObject = this;
			c.m_authored = authored;
			m_components.Add(c);
			Engine.ComponentAdded(c);
			return c;
		}

		internal Component GetComponent(Type type)
		{
			foreach (Component c in m_components)
				if (!c.m_destroyed && type.IsInstanceOfType(c)) return c;
			return null;
		}
		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		public Component GetComponent(string type)
		{
			foreach (Component c in m_components)
				if (!c.m_destroyed && c.GetType().Name == type) return c;
			return null;
		}
		public T[] GetComponents<T>()
		{
			var list = new List<T>();
			Collect(this, list);
			return list.ToArray();
		}
		static void Collect<T>(GameObject go, List<T> list)
		{
			foreach (Component c in go.m_components)
				if (!c.m_destroyed && c is T t) list.Add(t);
		}
		public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
		public T GetComponentInChildren<T>(bool includeInactive)
		{
			T[] all = GetComponentsInChildren<T>(includeInactive);
			return all.Length > 0 ? all[0] : default(T);
		}
		public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			var list = new List<T>();
			Walk(this, list, includeInactive);
			return list.ToArray();
		}
		static void Walk<T>(GameObject go, List<T> list, bool includeInactive)
		{
			if (!includeInactive && !go.activeInHierarchy) return;
			Collect(go, list);
			foreach (Transform c in go.transform.m_children.ToArray()) Walk(c.m_gameObject, list, includeInactive);
		}
		public T GetComponentInParent<T>()
		{
			for (Transform t = transform; t != null; t = t.m_parent)
			{
				if (!t.m_gameObject.activeInHierarchy) continue;
				var list = new List<T>();
				Collect(t.m_gameObject, list);
				if (list.Count > 0) return list[0];
			}
			return default(T);
		}
		internal T[] GetComponentsInParent<T>(bool includeInactive)
		{
			var list = new List<T>();
			for (Transform t = transform; t != null; t = t.m_parent)
				if (includeInactive || t.m_gameObject.activeInHierarchy) Collect(t.m_gameObject, list);
			return list.ToArray();
		}

		// Calls every method of that name on the object's MonoBehaviours (by reflection, any access).
		public void SendMessage(string methodName) { SendMessage(methodName, null); }
		public void SendMessage(string methodName, object value) { Engine.SendMessage(this, methodName, value); }

		public static GameObject Find(string name) { return Engine.FindByName(name); }
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			var list = new List<GameObject>();
			foreach (GameObject go in Engine.LiveObjects())
				if (go.m_tag == tag && go.activeInHierarchy) list.Add(go);
			return list.ToArray();
		}

		// Pre-5 shortcut properties. Those of art components (animation, audio, renderer, guiTexture) give
		// a blank one when the object has none, since its art is missing here; the others may be null.
		public Animation animation { get { return Art<Animation>(); } }
		public AudioSource audio { get { return Art<AudioSource>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Renderer renderer { get { return Art<Renderer>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		internal T Art<T>() where T : Component
		{
			return GetComponent<T>() ?? (m_destroyed ? null : AddComponent<T>());
		}
	}

	public class Component : Object
	{
		[NonSerialized] internal GameObject m_gameObject;
		// Part of a scene or prefab (set up in the editor) rather than added by a script at run time.
		[NonSerialized] internal bool m_authored;

		public GameObject gameObject { get { return m_gameObject; } }
		public Transform transform { get { return m_gameObject?.transform; } }
		public override string name { get { return m_gameObject != null ? m_gameObject.name : m_name; } set { if (m_gameObject != null) m_gameObject.name = value; } }

		public T GetComponent<T>() { return m_gameObject.GetComponent<T>(); }
		public T[] GetComponents<T>() { return m_gameObject.GetComponents<T>(); }
		public T GetComponentInChildren<T>() { return m_gameObject.GetComponentInChildren<T>(false); }
		public T GetComponentInChildren<T>(bool includeInactive) { return m_gameObject.GetComponentInChildren<T>(includeInactive); }
		public T[] GetComponentsInChildren<T>() { return m_gameObject.GetComponentsInChildren<T>(false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_gameObject.GetComponentsInChildren<T>(includeInactive); }
		public T GetComponentInParent<T>() { return m_gameObject.GetComponentInParent<T>(); }
		public T[] GetComponentsInParent<T>(bool includeInactive = false) { return m_gameObject.GetComponentsInParent<T>(includeInactive); }

		public Animation animation { get { return m_gameObject.Art<Animation>(); } }
		public AudioSource audio { get { return m_gameObject.Art<AudioSource>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Renderer renderer { get { return m_gameObject.Art<Renderer>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public GUITexture guiTexture { get { return m_gameObject.Art<GUITexture>(); } }

		// Hooks for the engine: per-frame work of engine components, copies of non-serialized state.
		internal virtual bool Ticks { get { return false; } }
		internal virtual void Tick(float dt) { }
		internal virtual void CopyStateFrom(Component source) { }
		internal bool IsLive
		{
			get
			{
				if (m_destroyed || m_gameObject == null || !m_gameObject.m_inScene) return false;
				if (this is Behaviour b && !b.m_enabled) return false;
				return m_gameObject.activeInHierarchy;
			}
		}
	}

	public class Behaviour : Component
	{
		internal bool m_enabled = true;
		public bool enabled
		{
			get { return m_enabled; }
			set
			{
				if (m_enabled == value) return;
				m_enabled = value;
				if (this is MonoBehaviour mb) Engine.RefreshBehaviour(mb);
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		// Lifecycle state, kept by Engine.
		[NonSerialized] internal bool m_awoken, m_started, m_live, m_startQueued, m_wired;

		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
		public void StopCoroutine(IEnumerator routine) { Engine.StopCoroutines(this, c => c.m_routine == routine); }
		// Unity stops by name only the routines started by name, and the client starts none that way.
		public void StopCoroutine(string methodName) { }
		public void StopAllCoroutines() { Engine.StopCoroutines(this, c => true); }
	}

	public class ScriptableObject : Object
	{
		public static T CreateInstance<T>() where T : ScriptableObject
		{
			// This stub only constructs the instance and blanks its name; Unity's CreateInstance
			// also calls the new object's Awake and OnEnable, which nothing calls here.
			var o = (T)Activator.CreateInstance(typeof(T), true);
			o.m_name = "";
			return o;
		}
	}

	// Yield instructions for coroutines.
	public class YieldInstruction { }
	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour m_owner;
		internal IEnumerator m_routine;
		internal bool m_done;
		internal object m_wait;         // what the routine yielded last
		internal int m_resumeFrame;
		internal float m_resumeTime;
		internal Coroutine m_child;     // nested routine being waited for
		internal Coroutine m_waiter;    // the routine waiting for this one
	}
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float m_Seconds;
		public WaitForSeconds(float seconds) { m_Seconds = seconds; }
	}
	public sealed class WaitForFixedUpdate : YieldInstruction { }

	// Script attributes: they change nothing here except SerializeField (and SerializePrivateVariables),
	// which mark fields that Instantiate copies and that the placeholder wiring fills.
	[AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
	[AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Class)] public sealed class SerializePrivateVariables : Attribute { }
	[AttributeUsage(AttributeTargets.Class)] public sealed class ExecuteInEditMode : Attribute { }
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }
	/// <summary>
	/// Unity's RequireComponent also has constructors that take two or three types; this stub keeps
	/// just one, so AddComponent can add at most one missing dependency per attribute.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		internal readonly Type m_Type0;
		public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
	}
	/// <summary>
	/// Unity's RangeAttribute derives from PropertyAttribute and stores min and max as public
	/// fields; this stub drops both values, so nothing here can read or clamp to them.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }
}
