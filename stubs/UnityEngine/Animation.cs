// Stand-in for the Unity engine (UnityEngine): the legacy Animation component — clips by name (a clip
// asked for by name that was never added is made blank with a length of 1 s), Play/CrossFade/Stop,
// states whose time advances with the frame loop and obeys the wrap mode. Poses are not applied.
// Not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum WrapMode { Default = 0, Once = 1, Loop = 2, ClampForever = 8 }
	public enum AnimationCullingType { AlwaysAnimate = 0, BasedOnRenderers = 1 }

	public class AnimationClip : Object
	{
		internal float m_length = 1f;
		public AnimationClip() { }
		public float length { get { return m_length; } }
		internal WrapMode wrapMode;
	}

	/// <summary>
	/// Has no members here, so it holds no keys and cannot be evaluated, unlike Unity's class.
	/// </summary>
	[Serializable]
	public class AnimationCurve
	{
	}

	public static class Animator
	{
		// Unity hashes names with CRC-32; this is the same CRC.
		public static int StringToHash(string name)
		{
			uint crc = 0xFFFFFFFFu;
			foreach (byte b in System.Text.Encoding.UTF8.GetBytes(name ?? ""))
			{
				crc ^= b;
				for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320u : crc >> 1;
			}
			return (int)~crc;
		}
	}

	public sealed class AnimationState
	{
		internal Animation m_owner;
		internal bool m_playing;
		internal AnimationState() { }

		public string name { get; set; }
		public AnimationClip clip { get; internal set; }
		public float length { get { return clip != null ? clip.length : 0f; } }
		public float time { get; set; }
		public float normalizedTime
		{
			get { float l = length; return l > 0f ? time / l : 0f; }
			set { time = value * length; }
		}
		public float speed { get; set; } = 1f;
		public float normalizedSpeed
		{
			get { float l = length; return l > 0f ? speed / l : 0f; }
			set { speed = value * length; }
		}
		public WrapMode wrapMode { get; set; }

		internal WrapMode EffectiveWrap
		{
			get
			{
				if (wrapMode != WrapMode.Default) return wrapMode;
				if (m_owner != null && m_owner.m_wrapMode != WrapMode.Default) return m_owner.m_wrapMode;
				return clip != null && clip.wrapMode != WrapMode.Default ? clip.wrapMode : WrapMode.Once;
			}
		}
	}

	public class Animation : Behaviour, IEnumerable
	{
		[NonSerialized] List<AnimationState> m_states = new List<AnimationState>();
		internal WrapMode m_wrapMode;

		public AnimationClip clip { get; set; }
		public AnimationCullingType cullingType { get; set; }
		public WrapMode wrapMode
		{
			get { return m_wrapMode; }
			set { m_wrapMode = value; foreach (AnimationState s in m_states) s.wrapMode = value; }
		}

		AnimationState Find(string name)
		{
			foreach (AnimationState s in m_states) if (s.name == name) return s;
			return null;
		}
		// The state of that name; a blank 1-second clip is made for a name never added.
		AnimationState State(string name)
		{
			AnimationState s = Find(name);
			if (s != null) return s;
			var c = new AnimationClip { m_name = name ?? "" };
			return Add(c, name);
		}
		AnimationState Add(AnimationClip c, string name)
		{
			var s = new AnimationState { m_owner = this, name = name, clip = c, wrapMode = m_wrapMode };
			m_states.Add(s);
			return s;
		}

		/// <summary>
		/// A name never added gives a new blank state here, where Unity's indexer gives null;
		/// GetClip likewise gives a blank clip instead of null.
		/// </summary>
		public AnimationState this[string name] { get { return State(name); } }
		public IEnumerator GetEnumerator() { return m_states.ToArray().GetEnumerator(); }
		public int GetClipCount() { return m_states.Count; }
		public AnimationClip GetClip(string name) { return State(name).clip; }
		public void AddClip(AnimationClip clip, string newName)
		{
			if (clip == null) return;
			AnimationState s = Find(newName);
			if (s != null) s.clip = clip;
			else Add(clip, newName);
		}

		public bool isPlaying
		{
			get { foreach (AnimationState s in m_states) if (s.m_playing) return true; return false; }
		}
		public bool IsPlaying(string name) { AnimationState s = Find(name); return s != null && s.m_playing; }

		public bool Play()
		{
			if (clip == null) return false;
			if (Find(clip.name) == null) Add(clip, clip.name);
			return Play(clip.name);
		}
		// Stops the other states; a state already playing goes on from where it is.
		public bool Play(string animation)
		{
			if (string.IsNullOrEmpty(animation)) return false;
			// Unity's Play returns false for a name with no clip, but here such a name gets a
			// blank state and starts playing.
			AnimationState s = State(animation);
			foreach (AnimationState o in m_states)
				if (o != s && o.m_playing) { o.m_playing = false; o.time = 0f; }
			if (!s.m_playing)
			{
				s.m_playing = true;
				if (s.speed < 0f && s.time <= 0f) s.time = s.length;
			}
			return true;
		}
		/// <summary>
		/// fadeLength is ignored: the named state starts at once and the others stop at once, where
		/// Unity blends between them over fadeLength seconds.
		/// </summary>
		public void CrossFade(string animation, float fadeLength) { Play(animation); }

		public void Stop() { foreach (AnimationState s in m_states) { s.m_playing = false; s.time = 0f; } }
		public void Stop(string name) { AnimationState s = Find(name); if (s != null) { s.m_playing = false; s.time = 0f; } }
		public void Rewind() { foreach (AnimationState s in m_states) s.time = 0f; }
		/// <summary>
		/// Does nothing, where Unity applies the current states' pose at once.
		/// </summary>
		public void Sample() { }

		internal override bool Ticks { get { return true; } }
		internal override void Tick(float dt)
		{
			foreach (AnimationState s in m_states.ToArray())
			{
				if (!s.m_playing) continue;
				s.time += dt * s.speed;
				WrapMode w = s.EffectiveWrap;
				if (w == WrapMode.Once || w == WrapMode.Default)
				{
					if ((s.speed >= 0f && s.time >= s.length) || (s.speed < 0f && s.time <= 0f))
					{
						s.m_playing = false;
						s.time = 0f;
					}
				}
			}
		}
		internal override void CopyStateFrom(Component source)
		{
			var src = (Animation)source;
			m_states = new List<AnimationState>();
			foreach (AnimationState s in src.m_states)
				m_states.Add(new AnimationState
				{
					m_owner = this, name = s.name, clip = s.clip, wrapMode = s.wrapMode, speed = s.speed,
					time = s.time, m_playing = s.m_playing,
				});
		}
	}
}
