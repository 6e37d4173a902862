// Stand-in for FXMaker's Nc* effect scripts (NcUvAnimation, NcSpriteAnimation, NcCurveAnimation, NcTrailTexture,
// NcParticleSystem): each runs on the frame loop, ResetAnimation starts it over, and with m_bAutoDestruct the
// effect's GameObject is destroyed when it ends. Not the vendor's code.
using System.Collections.Generic;
using UnityEngine;

/// <summary>Scrolls the renderer's main texture offset; ends after one full texture when m_bRepeat is off.</summary>
public class NcUvAnimation : MonoBehaviour
{
	public float m_fScrollSpeedX;
	public float m_fScrollSpeedY;
	public float m_fTilingX = 1f;
	public float m_fTilingY = 1f;
	public float m_fOffsetX;
	public float m_fOffsetY;
	public bool m_bUseSmoothDeltaTime;
	/// <summary>Tiling is multiplied by the object's world scale, so a tile keeps its size.</summary>
	public bool m_bFixedTileSize;
	public bool m_bRepeat = true;
	public bool m_bAutoDestruct;

	float scrolledX, scrolledY, smoothDt = -1f;
	bool ended;

	public void ResetAnimation()
	{
		scrolledX = scrolledY = 0f;
		ended = false;
		enabled = true;
		Apply();
	}

	void Start()
	{
		Apply();
	}

	void Update()
	{
		if (ended) return;
		float dt = Time.deltaTime;
		if (m_bUseSmoothDeltaTime)
		{
			// exponential average of the frame time
			smoothDt = smoothDt < 0f ? dt : smoothDt + (dt - smoothDt) * 0.2f;
			dt = smoothDt;
		}
		scrolledX += m_fScrollSpeedX * dt;
		scrolledY += m_fScrollSpeedY * dt;
		if (!m_bRepeat && (Mathf.Abs(scrolledX) >= 1f || Mathf.Abs(scrolledY) >= 1f))
		{
			scrolledX = Mathf.Clamp(scrolledX, -1f, 1f);
			scrolledY = Mathf.Clamp(scrolledY, -1f, 1f);
			ended = true;
		}
		Apply();
		if (ended && m_bAutoDestruct) Destroy(gameObject);
	}

	void Apply()
	{
		Renderer r = GetComponent<Renderer>();
		if (r == null || r.material == null) return;
		float ox = m_fOffsetX + scrolledX, oy = m_fOffsetY + scrolledY;
		if (m_bRepeat)
		{
			ox -= Mathf.Floor(ox);
			oy -= Mathf.Floor(oy);
		}
		Vector2 tiling = new Vector2(m_fTilingX, m_fTilingY);
		if (m_bFixedTileSize)
		{
			Vector3 s = transform.lossyScale;
			tiling = new Vector2(m_fTilingX * s.x, m_fTilingY * s.y);
		}
		r.material.SetTextureScale("_MainTex", tiling);
		r.material.SetTextureOffset("_MainTex", new Vector2(ox, oy));
	}
}

/// <summary>Steps through a sprite sheet (cells across and down) at a frame rate; ends after the last cell unless looping.</summary>
public class NcSpriteAnimation : MonoBehaviour
{
	public bool m_bAutoDestruct;

	[SerializeField] int m_nTilingX = 4;
	[SerializeField] int m_nTilingY = 4;
	[SerializeField] int m_nFrameCount = 16;
	[SerializeField] float m_fFps = 20f;
	[SerializeField] bool m_bLoop;

	float time;
	int shownFrame = -1;
	bool ended;

	public void ResetAnimation()
	{
		time = 0f;
		shownFrame = -1;
		ended = false;
		enabled = true;
		Show(0);
	}

	void Update()
	{
		if (ended) return;
		time += Time.deltaTime;
		int count = Mathf.Max(1, m_nFrameCount);
		int frame = (int)(time * m_fFps);
		if (frame >= count)
		{
			if (m_bLoop) frame %= count;
			else
			{
				ended = true;
				if (m_bAutoDestruct) Destroy(gameObject);
				return;
			}
		}
		Show(frame);
	}

	void Show(int frame)
	{
		if (frame == shownFrame) return;
		shownFrame = frame;
		Renderer r = GetComponent<Renderer>();
		if (r == null || r.material == null) return;
		int tx = Mathf.Max(1, m_nTilingX), ty = Mathf.Max(1, m_nTilingY);
		r.material.SetTextureScale("_MainTex", new Vector2(1f / tx, 1f / ty));
		// cells run left to right, top row first
		r.material.SetTextureOffset("_MainTex", new Vector2((frame % tx) / (float)tx, 1f - (frame / tx % ty + 1) / (float)ty));
	}
}

/// <summary>A timed animation of the object (delay, then duration); ends when the duration is over.</summary>
public class NcCurveAnimation : MonoBehaviour
{
	public bool m_bAutoDestruct;

	[SerializeField] float m_fDelayTime;
	[SerializeField] float m_fDurationTime = 1f;

	float time;
	bool ended;

	public void ResetAnimation()
	{
		time = 0f;
		ended = false;
		enabled = true;
	}

	void Update()
	{
		if (ended) return;
		time += Time.deltaTime;
		if (time < m_fDelayTime + m_fDurationTime) return;
		ended = true;
		if (m_bAutoDestruct) Destroy(gameObject);
	}
}

/// <summary>
/// Keeps the trail points the object leaves as it moves, each fading after m_fLifeTime; with m_bAutoDestruct the
/// object is destroyed once the object has stopped and its trail has faded.
/// </summary>
public class NcTrailTexture : MonoBehaviour
{
	public bool m_bAutoDestruct;

	[SerializeField] float m_fLifeTime = 0.7f;
	[SerializeField] float m_fMinVertexDistance = 0.1f;

	readonly List<Vector3> points = new List<Vector3>();
	readonly List<float> born = new List<float>();
	float time;
	bool drew;

	void Update()
	{
		time += Time.deltaTime;
		Vector3 p = transform.position;
		if (points.Count == 0 || Vector3.Distance(points[points.Count - 1], p) >= m_fMinVertexDistance)
		{
			points.Add(p);
			born.Add(time);
			if (points.Count >= 2) drew = true;
		}
		// the newest point stays as the trail's head
		while (points.Count > 1 && time - born[0] > m_fLifeTime)
		{
			points.RemoveAt(0);
			born.RemoveAt(0);
		}
		if (m_bAutoDestruct && drew && points.Count == 1 && time - born[0] > m_fLifeTime) Destroy(gameObject);
	}
}

/// <summary>Restarts the particle systems under the object.</summary>
public class NcParticleSystem : MonoBehaviour
{
	/// <param name="clearParticles">true: stop first, so the particles already out are dropped; false: keep them and emit again.</param>
	public void ResetParticleEmit(bool clearParticles)
	{
		foreach (ParticleSystem ps in GetComponentsInChildren<ParticleSystem>())
		{
			if (clearParticles) ps.Stop();
			ps.Play();
		}
	}
}
