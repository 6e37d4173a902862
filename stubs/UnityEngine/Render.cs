// Stand-in for the Unity engine (UnityEngine): Camera (real projection math) and the parts that only
// hold the values they are given — renderers, materials, shaders, textures, meshes, fonts, audio,
// particles, lights, immediate-mode GUI, gizmos, render/quality settings, Social, the Android bridge.
// Nothing is drawn or played. Not Unity's code.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		internal static Camera s_main;

		public float fieldOfView { get; set; } = 60f;
		// An orthographic camera sees 2 * orthographicSize world units of height (in the viewport conversions).
		public bool orthographic { get; set; }
		public float orthographicSize { get; set; } = 5f;
		internal float nearClipPlane = 0.3f, farClipPlane = 1000f;
		public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
		public Color backgroundColor { get; set; } = new Color(0.192f, 0.302f, 0.475f, 0f);
		public int cullingMask { get; set; } = -1;

		// The first enabled, active camera tagged "MainCamera".
		public static Camera main
		{
			get
			{
				if (s_main != null && s_main.IsLive && s_main.gameObject.tag == "MainCamera") return s_main;
				s_main = null;
				foreach (GameObject go in Engine.LiveObjects())
				{
					if (go.m_tag != "MainCamera" || !go.m_inScene) continue;
					Camera c = go.GetComponent<Camera>();
					if (c != null && c.IsLive) return s_main = c;
				}
				return null;
			}
		}

		Rect PixelRect
		{
			get
			{
				Rect r = rect;
				return new Rect(r.x * Screen.width, r.y * Screen.height, r.width * Screen.width, r.height * Screen.height);
			}
		}
		float Aspect { get { Rect p = PixelRect; return p.height > 0f ? p.width / p.height : 1f; } }
		// World to camera space (right-handed, looking down -z, as Unity's camera matrix).
		internal Matrix4x4 worldToCameraMatrix
		{
			get
			{
				Matrix4x4 flip = Matrix4x4.identity;
				flip.m22 = -1f;
				return flip * Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse;
			}
		}
		/// <summary>
		/// Always a perspective matrix, even when orthographic is set, so CalculateFrustumPlanes
		/// gives a perspective frustum for an orthographic camera. Unity builds an orthographic
		/// projection in that case.
		/// </summary>
		internal Matrix4x4 projectionMatrix
		{
			get
			{
				float f = 1f / (float)Math.Tan(fieldOfView * Mathf.Deg2Rad * 0.5f), n = nearClipPlane, fa = farClipPlane;
				var m = new Matrix4x4();
				m.m00 = f / Aspect; m.m11 = f;
				m.m22 = -(fa + n) / (fa - n); m.m23 = -2f * fa * n / (fa - n);
				m.m32 = -1f;
				return m;
			}
		}

		// Viewport x, y in 0..1 and z the distance in front of the camera.
		public Vector3 WorldToViewportPoint(Vector3 p)
		{
			Vector3 c = Quaternion.Inverse(transform.rotation) * (p - transform.position);
			if (orthographic) return new Vector3((c.x / (orthographicSize * Aspect) + 1f) * 0.5f, (c.y / orthographicSize + 1f) * 0.5f, c.z);
			float t = (float)Math.Tan(fieldOfView * Mathf.Deg2Rad * 0.5f);
			if (Math.Abs(c.z) < 1e-12f) return new Vector3(0.5f, 0.5f, 0f);
			float nx = c.x / (c.z * t * Aspect), ny = c.y / (c.z * t);
			return new Vector3((nx + 1f) * 0.5f, (ny + 1f) * 0.5f, c.z);
		}
		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			Vector3 v = WorldToViewportPoint(p);
			Rect r = PixelRect;
			return new Vector3(r.x + v.x * r.width, r.y + v.y * r.height, v.z);
		}
		public Vector3 ViewportToWorldPoint(Vector3 v)
		{
			float t = orthographic ? orthographicSize : (float)Math.Tan(fieldOfView * Mathf.Deg2Rad * 0.5f) * v.z;
			var c = new Vector3((v.x * 2f - 1f) * t * Aspect, (v.y * 2f - 1f) * t, v.z);
			return transform.position + transform.rotation * c;
		}
		public Vector3 ScreenToWorldPoint(Vector3 s)
		{
			Rect r = PixelRect;
			return ViewportToWorldPoint(new Vector3(r.width > 0f ? (s.x - r.x) / r.width : 0f, r.height > 0f ? (s.y - r.y) / r.height : 0f, s.z));
		}
		public Ray ScreenPointToRay(Vector3 s)
		{
			Vector3 near = ScreenToWorldPoint(new Vector3(s.x, s.y, nearClipPlane));
			Vector3 far = ScreenToWorldPoint(new Vector3(s.x, s.y, nearClipPlane + 1f));
			return new Ray(near, far - near);
		}
	}

	// ---- assets that hold values ----

	public class Shader : Object
	{
		/// <summary>
		/// Any name, unknown or not, gives a new Shader with that name. Unity returns null for a
		/// shader it cannot find.
		/// </summary>
		public static Shader Find(string name) { return new Shader { m_name = name ?? "" }; }
	}

	public class Texture : Object
	{
		internal int m_width = 1, m_height = 1;
	}

	public class Texture2D : Texture
	{
		internal Color[] m_pixels = new Color[1];
		internal Texture2D() { }
		public Texture2D(int width, int height)
		{
			m_width = Math.Max(1, width); m_height = Math.Max(1, height);
			m_pixels = new Color[m_width * m_height];
		}
		internal override Object CloneAsset()
		{
			var t = (Texture2D)base.CloneAsset();
			t.m_pixels = (Color[])m_pixels.Clone();
			return t;
		}
		public void SetPixel(int x, int y, Color color)
		{
			if (x >= 0 && y >= 0 && x < m_width && y < m_height) m_pixels[y * m_width + x] = color;
		}
		public void Apply() { }
		// A real PNG (8-bit RGBA) of the pixels held.
		public byte[] EncodeToPNG()
		{
			var raw = new MemoryStream();
			for (int y = m_height - 1; y >= 0; y--) // PNG rows go top-down; Unity's y goes up
			{
				raw.WriteByte(0);
				for (int x = 0; x < m_width; x++)
				{
					Color c = m_pixels[y * m_width + x];
					raw.WriteByte(B(c.r)); raw.WriteByte(B(c.g)); raw.WriteByte(B(c.b)); raw.WriteByte(B(c.a));
				}
			}
			var z = new MemoryStream();
			using (var zs = new ZLibStream(z, CompressionLevel.Optimal, true)) raw.WriteTo(zs);
			var png = new MemoryStream();
			png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A });
			var ihdr = new byte[13];
			BE(ihdr, 0, m_width); BE(ihdr, 4, m_height);
			ihdr[8] = 8; ihdr[9] = 6;
			Chunk(png, "IHDR", ihdr);
			Chunk(png, "IDAT", z.ToArray());
			Chunk(png, "IEND", new byte[0]);
			return png.ToArray();
		}
		static byte B(float f) { return (byte)Math.Round(Mathf.Clamp01(f) * 255f); }
		static void BE(byte[] b, int o, int v) { b[o] = (byte)(v >> 24); b[o + 1] = (byte)(v >> 16); b[o + 2] = (byte)(v >> 8); b[o + 3] = (byte)v; }
		static void Chunk(Stream s, string type, byte[] data)
		{
			var head = new byte[8];
			BE(head, 0, data.Length);
			for (int i = 0; i < 4; i++) head[4 + i] = (byte)type[i];
			s.Write(head, 0, 8);
			s.Write(data, 0, data.Length);
			uint crc = 0xFFFFFFFFu;
			for (int i = 4; i < 8 + data.Length; i++)
			{
				crc ^= i < 8 ? head[i] : data[i - 8];
				for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320u : crc >> 1;
			}
			var c = new byte[4];
			BE(c, 0, (int)~crc);
			s.Write(c, 0, 4);
		}
	}

	public class Material : Object
	{
		readonly Dictionary<string, object> m_props = new Dictionary<string, object>();
		internal Material() { }
		public Material(Shader shader) { this.shader = shader; m_name = ""; }
		public Material(Material source)
		{
			if (source == null) return;
			shader = source.shader; renderQueue = source.renderQueue; m_name = source.m_name;
			CopyPropertiesFromMaterial(source);
		}
		public Shader shader { get; set; }
		public int renderQueue { get; set; } = 2000;
		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
		public Texture mainTexture { get { return m_props.TryGetValue("_MainTex", out object t) ? t as Texture : null; } set { m_props["_MainTex"] = value; } }

		public void SetColor(string name, Color value) { m_props[name] = value; }
		public Color GetColor(string name) { return m_props.TryGetValue(name, out object v) && v is Color c ? c : Color.white; }
		public void SetFloat(string name, float value) { m_props[name] = value; }
		public float GetFloat(string name) { return m_props.TryGetValue(name, out object v) && v is float f ? f : 0f; }
		public void SetTexture(string name, Texture value) { m_props[name] = value; }
		public void SetTextureOffset(string name, Vector2 offset) { m_props[name + "_ST_offset"] = offset; }
		public void SetTextureScale(string name, Vector2 scale) { m_props[name + "_ST_scale"] = scale; }
		internal override Object CloneAsset() { return new Material(this); }
		public void CopyPropertiesFromMaterial(Material mat)
		{
			if (mat == null) return;
			foreach (KeyValuePair<string, object> kv in mat.m_props) m_props[kv.Key] = kv.Value;
		}
	}

	public class Mesh : Object
	{
		public Mesh() { }
		public Vector3[] vertices { get; set; } = new Vector3[0];
		public int[] triangles { get; set; } = new int[0];
		public Vector2[] uv { get; set; } = new Vector2[0];
		public Color[] colors { get; set; } = new Color[0];
		public void Clear() { vertices = new Vector3[0]; triangles = new int[0]; uv = new Vector2[0]; colors = new Color[0]; }
		/// <summary>
		/// These three do nothing: no bounds or normals are kept for a mesh here. In Unity they
		/// compute and store them from the vertices and triangles.
		/// </summary>
		public void Optimize() { }
		public void RecalculateBounds() { }
		public void RecalculateNormals() { }
	}

	public class Font : Object { }
	public class Sprite : Object { }

	// ---- renderers ----

	public class Renderer : Component
	{
		internal Material m_shared;
		internal Material[] m_sharedArray;
		[NonSerialized] bool m_instanced;

		public bool enabled { get; set; } = true;
		public Material sharedMaterial
		{
			get { return m_shared; }
			set { m_shared = value; m_instanced = false; }
		}
		public Material[] sharedMaterials
		{
			get { return m_sharedArray ?? (m_shared != null ? new[] { m_shared } : new Material[0]); }
			set { m_sharedArray = value; m_shared = value != null && value.Length > 0 ? value[0] : null; m_instanced = false; }
		}
		// Reading 'material' or 'materials' gives this renderer its own copies, as in Unity.
		public Material material
		{
			get { Instance(); return m_shared; }
			set { sharedMaterial = value; }
		}
		public Material[] materials
		{
			get { Instance(); return (Material[])m_sharedArray.Clone(); }
			set { sharedMaterials = value; }
		}
		void Instance()
		{
			if (m_instanced) return;
			Material[] src = sharedMaterials;
			if (src.Length == 0) src = new Material[1];
			m_sharedArray = new Material[src.Length];
			for (int i = 0; i < src.Length; i++)
				m_sharedArray[i] = src[i] != null ? new Material(src[i]) { m_name = src[i].m_name + " (Instance)" } : new Material((Shader)null);
			m_shared = m_sharedArray[0];
			m_instanced = true;
		}
		// A unit box around the transform, scaled by it.
		public Bounds bounds { get { return new Bounds(transform.position, transform.lossyScale); } }
	}
	public class SkinnedMeshRenderer : Renderer
	{
		public Transform[] bones { get; set; } = new Transform[0];
		public Transform rootBone { get; set; }
		public Mesh sharedMesh { get; set; }
	}
	public class LineRenderer : Renderer
	{
		Vector3[] m_positions = new Vector3[0];
		public bool useWorldSpace { get; set; } = true;
		public void SetVertexCount(int count) { Array.Resize(ref m_positions, Math.Max(0, count)); }
		public void SetPosition(int index, Vector3 position) { if (index >= 0 && index < m_positions.Length) m_positions[index] = position; }
		/// <summary>
		/// Colors and widths are not kept in this stub, while the positions set above are.
		/// </summary>
		public void SetColors(Color start, Color end) { }
		public void SetWidth(float start, float end) { }
	}
	public class ParticleSystemRenderer : Renderer
	{
		public float lengthScale { get; set; } = 2f;
		public float velocityScale { get; set; }
	}

	public class ParticleSystem : Component
	{
		bool m_playing;
		public bool enableEmission { get; set; } = true;
		public float startSize { get; set; } = 1f;
		public float startSpeed { get; set; } = 5f;
		/// <summary>
		/// Always 0, even after Play. Unity counts the particles that are alive.
		/// </summary>
		public int particleCount { get { return 0; } }
		public void Play() { m_playing = true; }
		public void Stop() { m_playing = false; }
	}

	public enum LightShadows { None = 0, Hard = 1 }
	public class Light : Behaviour
	{
		public LightShadows shadows { get; set; }
	}

	public class GUITexture : Behaviour
	{
		public Color color { get; set; } = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Rect pixelInset { get; set; }
		public Texture texture { get; set; }
	}

	// ---- audio ----

	public class AudioClip : Object
	{
		internal float m_length = 1f;
	}
	public class AudioListener : Behaviour { }
	// Tracks play time against the clip length; makes no sound.
	public class AudioSource : Behaviour
	{
		bool m_playing;
		float m_delay;
		public AudioClip clip { get; set; }
		public bool playOnAwake { get; set; } = true;
		public float pitch { get; set; } = 1f;
		public float volume { get; set; } = 1f;
		public bool loop { get; set; }
		public bool mute { get; set; }
		public float spatialBlend { get; set; }
		public float time { get; set; }
		public bool isPlaying { get { return m_playing; } }
		public void Play() { m_playing = clip != null; time = 0f; m_delay = 0f; }
		public void PlayDelayed(float delay) { Play(); m_delay = delay; }
		/// <summary>
		/// Plays nothing and tracks no time for the clip. Unity plays the clip on top of whatever
		/// this source is playing.
		/// </summary>
		public void PlayOneShot(AudioClip clip) { }
		public void PlayOneShot(AudioClip clip, float volumeScale) { }
		public void Stop() { m_playing = false; time = 0f; }

		internal override bool Ticks { get { return true; } }
		internal override void Tick(float dt)
		{
			if (!m_playing) return;
			if (m_delay > 0f) { m_delay -= dt; return; }
			time += dt * Math.Abs(pitch);
			if (clip == null) Stop();
			else if (time >= clip.m_length)
			{
				if (loop) time %= Math.Max(clip.m_length, 1e-3f);
				else Stop();
			}
		}
	}

	// ---- immediate-mode GUI and debug drawing: draw nothing ----

	public class GUIStyleState
	{
		public Texture2D background { get; set; }
	}
	[Serializable]
	public class GUIStyle
	{
		public GUIStyleState normal { get; set; } = new GUIStyleState();
	}
	public class GUIContent
	{
		public static GUIContent none { get { return new GUIContent(); } }
	}
	public static class GUI
	{
		public static Color color { get; set; } = Color.white;
		public static void Label(Rect position, string text) { }
		public static void Box(Rect position, GUIContent content, GUIStyle style) { }
		/// <summary>
		/// There is no input here, so a button never reports a click. In Unity it returns true on
		/// the frame it is clicked.
		/// </summary>
		public static bool Button(Rect position, string text) { return false; }
		public static void DrawTexture(Rect position, Texture image) { }
	}
	public static class Gizmos
	{
		public static Color color { get; set; } = Color.white;
		public static void DrawSphere(Vector3 center, float radius) { }
		public static void DrawIcon(Vector3 center, string name) { }
	}
	public static class Graphics
	{
		public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer) { }
	}
	public static class RenderSettings
	{
		public static bool fog { get; set; }
		public static Color fogColor { get; set; } = Color.gray;
		public static float fogDensity { get; set; } = 0.01f;
		public static float fogStartDistance { get; set; }
		public static float fogEndDistance { get; set; } = 300f;
		public static Color ambientLight { get; set; } = new Color(0.2f, 0.2f, 0.2f, 1f);
		public static Material skybox { get; set; }
	}
	public static class QualitySettings
	{
		internal static int s_level;
		public static void SetQualityLevel(int index) { s_level = index; }
	}

	// ---- platform services: no account is signed in, there is no Java VM ----

	public interface ILocalUser
	{
		bool authenticated { get; }
	}
	public static class Social
	{
		sealed class NoUser : ILocalUser { public bool authenticated { get { return false; } } }
		static readonly ILocalUser s_user = new NoUser();
		public static ILocalUser localUser { get { return s_user; } }
	}

	// No Java VM: calls are logged and not run, except what the client waits on from the game's own
	// activity (com.fenreto.mist.MainActivity): its object exists, and the account permission
	// request is refused (GetPermissionState 2), as on a device without a Google account.
	public class AndroidJavaObject
	{
		internal const string GameActivity = "com.fenreto.mist.MainActivity";
		protected readonly string m_className;
		int m_permissionState; // 0 not asked, 2 refused
		internal AndroidJavaObject(string className) { m_className = className; }
		public void Call(string methodName, params object[] args)
		{
			if (m_className == GameActivity && methodName == "requestPermission") m_permissionState = 2;
			else Missing(methodName);
		}
		public T Call<T>(string methodName, params object[] args)
		{
			if (m_className == GameActivity && methodName == "GetPermissionState" && typeof(T) == typeof(int)) return (T)(object)m_permissionState;
			// The device's push registration: MIST_PUSH_ID (none: this device has no push).
			if (m_className == GameActivity && methodName == "GetRegistrationId" && typeof(T) == typeof(string))
				return (T)(object)(System.Environment.GetEnvironmentVariable("MIST_PUSH_ID") ?? string.Empty);
			Missing(methodName);
			return default(T);
		}
		protected void Missing(string methodName) { Debug.LogWarning("AndroidJava: no Java VM here; " + m_className + "." + methodName + " not called"); }
	}
	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
		public void CallStatic(string methodName, params object[] args) { Missing(methodName); }
		public T CallStatic<T>(string methodName, params object[] args)
		{
			if (m_className == GameActivity && methodName == "getAndroidJavaObject" && typeof(T) == typeof(AndroidJavaObject))
				return (T)(object)new AndroidJavaObject(GameActivity);
			Missing(methodName);
			return default(T);
		}
	}
}
