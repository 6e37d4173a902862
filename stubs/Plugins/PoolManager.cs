// Stand-in for the PathologicalGames PoolManager plug-in (PoolManager.Pools, SpawnPool): spawned instances
// are kept and reused per prefab instead of being destroyed. Not the vendor's code.
using System.Collections.Generic;
using UnityEngine;

namespace PathologicalGames
{
	public static class PoolManager
	{
		/// <summary>Every live SpawnPool by name.</summary>
		public static readonly SpawnPoolTable Pools = new SpawnPoolTable();
	}

	public class SpawnPoolTable
	{
		readonly Dictionary<string, SpawnPool> pools = new Dictionary<string, SpawnPool>();

		/// <summary>Throws KeyNotFoundException for a name no pool was registered under.</summary>
		public SpawnPool this[string poolName]
		{
			get
			{
				SpawnPool pool;
				if (!pools.TryGetValue(poolName, out pool) || pool == null)
					throw new KeyNotFoundException("No SpawnPool named '" + poolName + "'; pools: " + string.Join(", ", pools.Keys));
				return pool;
			}
		}

		public bool ContainsKey(string poolName)
		{
			SpawnPool pool;
			return pools.TryGetValue(poolName, out pool) && pool != null;
		}

		/// <summary>Makes a new GameObject "&lt;poolName&gt;Pool" holding a SpawnPool registered as poolName.</summary>
		public SpawnPool Create(string poolName)
		{
			if (ContainsKey(poolName))
			{
				Debug.LogError("SpawnPool '" + poolName + "' already exists");
				return pools[poolName];
			}
			GameObject go = new GameObject(poolName + "Pool");
			SpawnPool pool = go.AddComponent<SpawnPool>();
			pool.Register(poolName);
			return pool;
		}

		internal bool Add(string poolName, SpawnPool pool)
		{
			if (ContainsKey(poolName)) return pools[poolName] == pool;
			pools[poolName] = pool;
			return true;
		}

		internal void Remove(string poolName, SpawnPool pool)
		{
			SpawnPool known;
			if (poolName != null && pools.TryGetValue(poolName, out known) && (object)known == pool) pools.Remove(poolName);
		}
	}

	/// <summary>
	/// A pool of instances per prefab. A pool placed in a scene or prefab registers itself on Awake under its
	/// GameObject's name without "(Clone)" and "Pool" (e.g. "Pool_TextBubble(Clone)" becomes "TextBubble").
	/// </summary>
	public class SpawnPool : MonoBehaviour
	{
		string poolName;
		readonly Dictionary<GameObject, List<Transform>> idle = new Dictionary<GameObject, List<Transform>>();
		readonly Dictionary<Transform, GameObject> spawned = new Dictionary<Transform, GameObject>();
		readonly Dictionary<Transform, float> timedDespawns = new Dictionary<Transform, float>();

		void Awake()
		{
			if (poolName == null)
			{
				string n = gameObject.name.Replace("(Clone)", "").Replace("Pool", "").Trim(' ', '_', '-');
				Register(n);
			}
		}

		internal void Register(string name)
		{
			if (poolName == name) return;
			PoolManager.Pools.Remove(poolName, this);
			poolName = name;
			if (!PoolManager.Pools.Add(name, this))
				Debug.LogError("SpawnPool '" + name + "' already exists; " + gameObject.name + " is not registered");
		}

		void OnDestroy()
		{
			PoolManager.Pools.Remove(poolName, this);
		}

		/// <summary>Takes an idle instance of the prefab, or makes one, under this pool's transform.</summary>
		public Transform Spawn(GameObject prefab)
		{
			Transform t = Take(prefab, transform);
			t.gameObject.SetActive(true);
			return t;
		}

		public Transform Spawn(GameObject prefab, Vector3 position, Quaternion rotation)
		{
			Transform t = Take(prefab, transform);
			t.position = position;
			t.rotation = rotation;
			t.gameObject.SetActive(true);
			return t;
		}

		public Transform Spawn(GameObject prefab, Transform parent)
		{
			Transform t = Take(prefab, parent);
			t.gameObject.SetActive(true);
			return t;
		}

		Transform Take(GameObject prefab, Transform parent)
		{
			if (prefab == null) throw new System.ArgumentException("SpawnPool '" + poolName + "': the prefab to spawn is null");
			List<Transform> list;
			if (!idle.TryGetValue(prefab, out list)) idle[prefab] = list = new List<Transform>();
			Transform t = null;
			while (list.Count > 0 && t == null)
			{
				t = list[list.Count - 1];
				list.RemoveAt(list.Count - 1);   // destroyed instances are dropped here
			}
			if (t == null)
			{
				GameObject go = Instantiate(prefab) as GameObject;
				t = go.transform;
			}
			t.parent = parent;
			spawned[t] = prefab;
			return t;
		}

		/// <summary>Despawns the instance after the given seconds (of scaled time).</summary>
		public void Despawn(Transform instance, float seconds)
		{
			if (!spawned.ContainsKey(instance))
			{
				Debug.LogWarning("SpawnPool '" + poolName + "': " + (instance != null ? instance.name : "null") + " was not spawned here");
				return;
			}
			if (seconds <= 0f) Despawn(instance, transform);
			else timedDespawns[instance] = seconds;
		}

		/// <summary>Deactivates the instance, moves it under the given parent and keeps it for the next Spawn.</summary>
		public void Despawn(Transform instance, Transform parent)
		{
			GameObject prefab;
			if (instance == null || !spawned.TryGetValue(instance, out prefab))
			{
				Debug.LogWarning("SpawnPool '" + poolName + "': " + (instance != null ? instance.name : "null") + " was not spawned here");
				return;
			}
			spawned.Remove(instance);
			timedDespawns.Remove(instance);
			instance.gameObject.SetActive(false);
			instance.parent = parent;
			idle[prefab].Add(instance);
		}

		void Update()
		{
			if (timedDespawns.Count == 0) return;
			List<Transform> due = null;
			foreach (Transform t in new List<Transform>(timedDespawns.Keys))
			{
				float left = timedDespawns[t] - Time.deltaTime;
				timedDespawns[t] = left;
				if (left <= 0f) (due ?? (due = new List<Transform>())).Add(t);
			}
			if (due == null) return;
			foreach (Transform t in due)
			{
				if (t == null)
				{
					// destroyed while out of the pool
					timedDespawns.Remove(t);
					spawned.Remove(t);
				}
				else
				{
					Despawn(t, transform);
				}
			}
		}
	}
}
