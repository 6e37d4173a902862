using UnityEngine;

/// <summary>
/// Base of the manager components that exist once. instance returns the live T: the registered
/// one, else one found in the scene, else a new one on its own GameObject (named after T) that
/// is kept across scene loads. Init runs once each time an object becomes the instance.
/// A subclass with its own Awake or OnDestroy hides the ones here; instance still registers it,
/// and a destroyed instance compares equal to null, so the next access makes a new one.
/// </summary>
public class MonoSingleton<T> : MonoBehaviour where T : MonoBehaviour
{
    protected static T m_Instance = null;

    public static T instance
    {
        get
        {
            if (m_Instance == null)
            {
                T[] live = FindObjectsOfType<T>();
                T found = (live.Length > 0) ? live[0] : null;
                if (found == null)
                {
                    GameObject go = new GameObject(typeof(T).Name);
                    DontDestroyOnLoad(go);
                    // Awake runs inside AddComponent and may register the object already.
                    found = go.AddComponent<T>();
                }
                Register(found);
            }
            return m_Instance;
        }
    }

    /// <summary>
    /// True while an instance is live; unlike instance, this never creates one.
    /// </summary>
    public static bool IsValid()
    {
        return m_Instance != null;
    }

    public virtual void Init()
    {
    }

    protected virtual void Awake()
    {
        // A second object of the same type leaves the live instance in place.
        if (m_Instance == null)
        {
            Register(this as T);
        }
    }

    protected virtual void OnDestroy()
    {
        if (m_Instance == this)
        {
            m_Instance = null;
        }
    }

    static void Register(T obj)
    {
        if (obj == null || ReferenceEquals(m_Instance, obj))
            return;

        m_Instance = obj;
        MonoSingleton<T> singleton = obj as MonoSingleton<T>;
        if (singleton != null)
        {
            singleton.Init();
        }
    }
}
