// Stand-in for the Unity engine (UnityEngine): physics and navigation on bounds — colliders (world
// AABBs), ray/sphere/line casts, rigidbody motion, trigger/collision enter and stay messages,
// CharacterController.Move landing on colliders, NavMeshAgent moving in straight lines, layers.
// Not Unity's code.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Layers 1 to 7 have no names here, so NameToLayer gives -1 and LayerToName gives "" for names
	/// Unity builds in, such as "Ignore Raycast" (layer 2) or "Water" (layer 4). In Unity these
	/// names map to their layers.
	/// </summary>
	public static class LayerMask
	{
		// The layer names that the client passes, after Unity's built-in layer 0.
		static readonly string[] s_names =
		{
			"Default", null, null, null, null, null, null, null,
			"GUI", "GUI_Back", "Player", "Monster", "Bake1", "Collision", "VisibleCollision", "FakePlayerOnlyCollision",
			"AreaTrigger", "CameraColl", "CutScene", "UICutScene",
		};
		public static int NameToLayer(string layerName) { return Array.IndexOf(s_names, layerName); }
		public static string LayerToName(int layer) { return layer >= 0 && layer < s_names.Length ? s_names[layer] ?? "" : ""; }
	}

	public class Collider : Component
	{
		internal static readonly List<Collider> s_all = new List<Collider>();
		internal bool m_enabled = true;
		public Collider() { s_all.Add(this); }

		public bool enabled { get { return m_enabled; } set { m_enabled = value; } }
		public bool isTrigger { get; set; }
		PhysicMaterial m_material;
		// Never null: a collider without one gets its own default material, as in Unity.
		public PhysicMaterial material
		{
			get { return m_material ?? (m_material = new PhysicMaterial { m_name = "Default (Instance)" }); }
			set { m_material = value; }
		}
		public Bounds bounds { get { return WorldBounds(); } }

		/// <summary>
		/// Every collider shape is tested as the axis-aligned box around this local box. Spheres
		/// and capsules therefore reach into their corners, unlike Unity, which tests the true
		/// shape.
		/// </summary>
		internal virtual Bounds LocalBox() { return new Bounds(Vector3.zero, Vector3.one); }
		// World AABB of the local box.
		internal Bounds WorldBounds()
		{
			Bounds lb = LocalBox();
			Matrix4x4 m = transform.localToWorldMatrix;
			Vector3 c = m.MultiplyPoint3x4(lb.center), e = lb.extents;
			Vector3 ax = m.MultiplyVector(new Vector3(e.x, 0f, 0f)), ay = m.MultiplyVector(new Vector3(0f, e.y, 0f)), az = m.MultiplyVector(new Vector3(0f, 0f, e.z));
			var ext = new Vector3(Math.Abs(ax.x) + Math.Abs(ay.x) + Math.Abs(az.x), Math.Abs(ax.y) + Math.Abs(ay.y) + Math.Abs(az.y), Math.Abs(ax.z) + Math.Abs(ay.z) + Math.Abs(az.z));
			return new Bounds(c, ext * 2f);
		}
		internal bool Active { get { return m_enabled && !m_destroyed && m_gameObject != null && m_gameObject.m_inScene && m_gameObject.activeInHierarchy; } }
	}
	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;
		internal override Bounds LocalBox() { return new Bounds(center, size); }
	}
	public class SphereCollider : Collider
	{
		internal Vector3 center;
		public float radius { get; set; } = 0.5f;
		internal override Bounds LocalBox() { return new Bounds(center, Vector3.one * radius * 2f); }
	}
	public class CapsuleCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		public int direction { get; set; } = 1;   // 0 x, 1 y, 2 z
		internal override Bounds LocalBox()
		{
			float d = radius * 2f, h = Math.Max(height, d);
			return new Bounds(center, new Vector3(direction == 0 ? h : d, direction == 1 ? h : d, direction == 2 ? h : d));
		}
	}
	/// <summary>
	/// No mesh is held, so a MeshCollider is the unit cube around its transform. In Unity its shape
	/// comes from its mesh.
	/// </summary>
	public class MeshCollider : Collider { }

	public class PhysicMaterial : Object
	{
		public float dynamicFriction { get; set; } = 0.6f;
	}

	[Flags] public enum CollisionFlags { None = 0, CollidedBelow = 4 }

	// Moves its transform; lands on the top of a solid collider that its feet reach.
	public class CharacterController : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		public float slopeLimit { get; set; } = 45f;
		public bool isGrounded { get; private set; }
		internal override Bounds LocalBox() { return new Bounds(center, new Vector3(radius * 2f, Math.Max(height, radius * 2f), radius * 2f)); }

		/// <summary>
		/// Motion is only ever raised to land on a collider top within the 0.08 skin below the
		/// feet. Walls and ceilings never block or deflect it, and Sides or Above are never
		/// reported. Unity's CharacterController collides and slides in every direction.
		/// </summary>
		public CollisionFlags Move(Vector3 motion)
		{
			Transform t = transform;
			Bounds b0 = WorldBounds();
			float feetOffset = b0.min.y - t.position.y;
			float feet0 = b0.min.y, feet1 = feet0 + motion.y;
			Vector3 c1 = b0.center + motion, e = b0.extents;
			CollisionFlags flags = CollisionFlags.None;
			float land = float.NegativeInfinity;
			const float skin = 0.08f;
			foreach (Collider c in Physics.Solids(this))
			{
				Bounds cb = c.WorldBounds();
				Vector3 mn = cb.min, mx = cb.max;
				if (c1.x + e.x < mn.x || c1.x - e.x > mx.x || c1.z + e.z < mn.z || c1.z - e.z > mx.z) continue;
				float top = mx.y;
				if (feet0 >= top - skin && feet1 <= top + skin && top > land) land = top;
			}
			Vector3 p = t.position + motion;
			if (!float.IsNegativeInfinity(land))
			{
				p.y = Math.Max(p.y, land - feetOffset);
				flags |= CollisionFlags.CollidedBelow;
			}
			t.position = p;
			isGrounded = (flags & CollisionFlags.CollidedBelow) != 0;
			return flags;
		}
	}

	public enum ForceMode { Force = 0, VelocityChange = 2 }

	public class Rigidbody : Component
	{
		internal static readonly List<Rigidbody> s_all = new List<Rigidbody>();
		public Rigidbody() { s_all.Add(this); }
		public Vector3 velocity { get; set; }
		public bool useGravity { get; set; } = true;
		public bool freezeRotation { get; set; }
		public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }
		public void AddForce(Vector3 force, ForceMode mode)
		{
			velocity += mode == ForceMode.VelocityChange ? force : force * Time.deltaTime; // mass 1
		}
	}

	public struct RaycastHit
	{
		internal Vector3 m_point;
		internal float m_distance;
		internal Collider m_collider;
		public Vector3 point { get { return m_point; } }
		public float distance { get { return m_distance; } }
		public Collider collider { get { return m_collider; } }
	}

	public class Collision
	{
		internal Collider m_collider;
		public Collider collider { get { return m_collider; } }
		public GameObject gameObject { get { return m_collider != null ? m_collider.gameObject : null; } }
	}

	public static class Physics
	{
		const int DefaultRaycastLayers = ~(1 << 2);
		static readonly bool[,] s_ignore = new bool[32, 32];
		static readonly HashSet<(Collider, Collider)> s_contacts = new HashSet<(Collider, Collider)>();

		public static Vector3 gravity { get; set; } = new Vector3(0f, -9.81f, 0f);

		public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore)
		{
			if (layer1 < 0 || layer1 > 31 || layer2 < 0 || layer2 > 31) return;
			s_ignore[layer1, layer2] = s_ignore[layer2, layer1] = ignore;
		}
		public static bool GetIgnoreLayerCollision(int layer1, int layer2)
		{
			return layer1 >= 0 && layer1 < 32 && layer2 >= 0 && layer2 < 32 && s_ignore[layer1, layer2];
		}

		static IEnumerable<Collider> Live()
		{
			s_all_compact();
			foreach (Collider c in Collider.s_all.ToArray())
				if (c.Active) yield return c;
		}
		static void s_all_compact()
		{
			if (Collider.s_all.Count > 64) Collider.s_all.RemoveAll(c => c.m_destroyed);
		}
		// Non-trigger colliders that 'self' can stand on.
		internal static IEnumerable<Collider> Solids(Collider self)
		{
			int l = self.gameObject.layer;
			foreach (Collider c in Live())
				if (c != self && !c.isTrigger && !GetIgnoreLayerCollision(l, c.gameObject.layer) && c.gameObject != self.gameObject) yield return c;
		}

		// ---- queries ----

		static bool Cast(Vector3 origin, Vector3 direction, float radius, out RaycastHit hit, float maxDistance, int layerMask)
		{
			hit = default(RaycastHit);
			if (direction.sqrMagnitude < 1e-12f) return false;
			var ray = new Ray(origin, direction);
			float best = float.PositiveInfinity;
			foreach (Collider c in Live())
			{
				if ((layerMask & (1 << c.gameObject.layer)) == 0) continue;
				Bounds b = c.WorldBounds();
				if (radius > 0f) b.extents += Vector3.one * radius;
				if (b.Contains(origin)) continue; // casts do not hit what they start inside
				if (b.IntersectRay(ray, out float d) && d <= maxDistance && d < best)
				{
					best = d;
					hit.m_collider = c;
					hit.m_distance = d;
					hit.m_point = ray.GetPoint(d) - ray.direction * radius;
				}
			}
			return hit.m_collider != null;
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			return Cast(origin, direction, 0f, out hitInfo, maxDistance, DefaultRaycastLayers);
		}
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			return Cast(origin, direction, 0f, out hitInfo, maxDistance, layerMask);
		}
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			return Cast(ray.origin, ray.direction, 0f, out hitInfo, maxDistance, layerMask);
		}
		public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			return Cast(origin, direction, radius, out hitInfo, maxDistance, DefaultRaycastLayers);
		}
		public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			return Cast(origin, direction, radius, out hitInfo, maxDistance, layerMask);
		}
		public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo)
		{
			return Cast(start, end - start, 0f, out hitInfo, (end - start).magnitude, DefaultRaycastLayers);
		}

		// ---- the fixed step: rigidbody motion, then trigger/collision messages ----

		internal static void Step(float dt)
		{
			Rigidbody.s_all.RemoveAll(r => r.m_destroyed);
			foreach (Rigidbody rb in Rigidbody.s_all.ToArray())
			{
				if (!rb.IsLive) continue;
				if (rb.useGravity) rb.velocity += gravity * dt;
				// Bodies move straight through colliders: contacts only send messages and never
				// push anything apart. In Unity, a non-trigger contact stops or separates the
				// bodies.
				rb.transform.position += rb.velocity * dt;
			}

			var all = new List<Collider>(Live());
			var boxes = new Bounds[all.Count];
			var movers = new List<int>();
			for (int i = 0; i < all.Count; i++)
			{
				boxes[i] = all[i].WorldBounds();
				if (all[i] is CharacterController || all[i].GetComponentInParent<Rigidbody>() != null) movers.Add(i);
			}
			var now = new HashSet<(Collider, Collider)>();
			foreach (int mi in movers)
			{
				Collider m = all[mi];
				for (int oi = 0; oi < all.Count; oi++)
				{
					Collider o = all[oi];
					if (o == m || o.gameObject == m.gameObject || GetIgnoreLayerCollision(m.gameObject.layer, o.gameObject.layer)) continue;
					if (!Intersects(boxes[mi], boxes[oi])) continue;
					var key = m.GetInstanceID() < o.GetInstanceID() ? (m, o) : (o, m);
					now.Add(key);
				}
			}
			// Only Enter messages for collisions and Enter or Stay messages for triggers are sent.
			// A pair that stops touching sends no OnTriggerExit or OnCollisionExit, and a lasting
			// collision sends no OnCollisionStay, unlike Unity.
			foreach ((Collider a, Collider b) in now)
			{
				bool trigger = a.isTrigger || b.isTrigger;
				bool first = !s_contacts.Contains((a, b));
				if (trigger)
				{
					string msg = first ? "OnTriggerEnter" : "OnTriggerStay";
					Notify(a, msg, b);
					Notify(b, msg, a);
				}
				else if (first)
				{
					Notify(a, "OnCollisionEnter", new Collision { m_collider = b });
					Notify(b, "OnCollisionEnter", new Collision { m_collider = a });
				}
			}
			s_contacts.Clear();
			s_contacts.UnionWith(now);
		}
		static bool Intersects(Bounds a, Bounds b)
		{
			Vector3 amin = a.min, amax = a.max, bmin = b.min, bmax = b.max;
			return amin.x <= bmax.x && amax.x >= bmin.x && amin.y <= bmax.y && amax.y >= bmin.y && amin.z <= bmax.z && amax.z >= bmin.z;
		}
		static void Notify(Collider c, string msg, object arg)
		{
			if (c.m_destroyed || !c.gameObject.activeInHierarchy) return;
			foreach (Component comp in c.gameObject.m_components.ToArray())
				if (comp is MonoBehaviour mb && !mb.m_destroyed) Engine.Send(mb, msg, arg);
		}
		internal static void Reset()
		{
			Collider.s_all.Clear();
			Rigidbody.s_all.Clear();
			s_contacts.Clear();
			Array.Clear(s_ignore, 0, s_ignore.Length);
			gravity = new Vector3(0f, -9.81f, 0f);
		}
	}

	// ---- navigation: the whole ground is walkable; paths are straight lines ----

	public enum ObstacleAvoidanceType { NoObstacleAvoidance = 0 }

	public struct NavMeshHit
	{
		internal Vector3 m_position;
		public Vector3 position { get { return m_position; } }
	}
	public sealed class NavMeshPath
	{
		internal Vector3[] m_corners = new Vector3[0];
		public Vector3[] corners { get { return m_corners; } }
	}
	public static class NavMesh
	{
		public const int AllAreas = -1;
		/// <summary>
		/// Always succeeds and returns the input point unchanged, whatever the distance and mask.
		/// Unity moves the point onto the nearest NavMesh and fails when none is within
		/// maxDistance.
		/// </summary>
		public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
		{
			hit = new NavMeshHit { m_position = sourcePosition };
			return true;
		}
	}

	public class NavMeshAgent : Behaviour
	{
		Vector3 m_destination;
		bool m_hasPath, m_stopped;
		[NonSerialized] readonly NavMeshPath m_path = new NavMeshPath();

		public float speed { get; set; } = 3.5f;
		public float angularSpeed { get; set; } = 120f;
		public float acceleration { get; set; } = 8f;
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		public bool updatePosition { get; set; } = true;
		public bool updateRotation { get; set; } = true;
		public bool autoTraverseOffMeshLink { get; set; } = true;
		public bool autoRepath { get; set; } = true;
		public bool autoBraking { get; set; } = true;
		public ObstacleAvoidanceType obstacleAvoidanceType { get; set; }
		public Vector3 velocity { get; set; }
		public Vector3 destination { get { return m_destination; } set { SetDestination(value); } }
		public NavMeshPath path
		{
			get
			{
				m_path.m_corners = m_hasPath ? new[] { transform.position, m_destination } : new Vector3[0];
				return m_path;
			}
		}

		public bool SetDestination(Vector3 target)
		{
			m_destination = target;
			m_hasPath = true;
			m_stopped = false;
			return true;
		}
		public void Stop() { m_stopped = true; velocity = Vector3.zero; }
		public bool Warp(Vector3 newPosition)
		{
			transform.position = newPosition;
			m_hasPath = false;
			velocity = Vector3.zero;
			return true;
		}

		internal override bool Ticks { get { return true; } }
		internal override void Tick(float dt)
		{
			if (dt <= 0f) return;
			Transform t = transform;
			Vector3 want = Vector3.zero;
			float dist = 0f;
			if (m_hasPath && !m_stopped)
			{
				// Height is dropped, so the agent moves on x and z and keeps its own y. In Unity,
				// an agent follows the NavMesh surface height.
				Vector3 to = m_destination - t.position;
				to.y = 0f;
				dist = to.magnitude;
				if (dist < 0.01f) { m_hasPath = false; velocity = Vector3.zero; return; }
				float s = Math.Min(speed, dist / dt);
				if (autoBraking && acceleration > 0f) s = Math.Min(s, (float)Math.Sqrt(2f * acceleration * dist)); // stop at the end
				want = to / dist * s;
			}
			Vector3 v = velocity;
			if (acceleration <= 0f) v = want;
			else
			{
				Vector3 dv = want - v;
				float max = acceleration * dt;
				v = dv.magnitude <= max ? want : v + dv.normalized * max;
			}
			velocity = v;
			if (updatePosition)
			{
				Vector3 step = v * dt;
				if (m_hasPath && step.magnitude >= dist) { t.position = new Vector3(m_destination.x, t.position.y, m_destination.z); m_hasPath = false; velocity = Vector3.zero; }
				else t.position += step;
			}
			if (updateRotation && new Vector2(v.x, v.z).sqrMagnitude > 1e-6f)
			{
				Quaternion goal = Quaternion.LookRotation(new Vector3(v.x, 0f, v.z));
				float angle = Quaternion.Angle(t.rotation, goal);
				float stepDeg = angularSpeed * dt;
				t.rotation = angle <= stepDeg || angle < 1e-3f ? goal : Quaternion.Slerp(t.rotation, goal, stepDeg / angle);
			}
		}
	}

	public static class GeometryUtility
	{
		// The six planes (left, right, bottom, top, near, far) of the camera's frustum, normals inward.
		public static Plane[] CalculateFrustumPlanes(Camera camera)
		{
			Matrix4x4 m = camera.projectionMatrix * camera.worldToCameraMatrix;
			var planes = new Plane[6];
			for (int i = 0; i < 6; i++)
			{
				float s = i % 2 == 0 ? 1f : -1f;
				int r = i / 2; // row 3 plus or minus row 0 (x), 1 (y), 2 (z)
				var n = new Vector3(m[3, 0] + s * m[r, 0], m[3, 1] + s * m[r, 1], m[3, 2] + s * m[r, 2]);
				float d = m[3, 3] + s * m[r, 3], len = n.magnitude;
				planes[i] = len < 1e-12f ? new Plane(Vector3.up, 0f) : new Plane(n / len, d / len);
			}
			return planes;
		}
		public static bool TestPlanesAABB(Plane[] planes, Bounds bounds)
		{
			Vector3 c = bounds.center, e = bounds.extents;
			foreach (Plane p in planes)
			{
				Vector3 n = p.normal;
				float r = e.x * Math.Abs(n.x) + e.y * Math.Abs(n.y) + e.z * Math.Abs(n.z);
				if (p.GetDistanceToPoint(c) + r < 0f) return false;
			}
			return true;
		}
	}
}
