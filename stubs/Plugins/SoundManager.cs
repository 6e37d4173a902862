// Stand-in for the AntiLunchBox Sound Manager plug-in (SoundManager, SoundManagerTools, SoundConnection):
// one music track with cross-fades, pooled SFX sources with a per-ID cap, and the
// music/SFX volume and mute state. Not the vendor's code.
using System.Collections.Generic;
using UnityEngine;

/// <summary>A music selection that can be handed back to SoundManager.PlayConnection to play it again.</summary>
public class SoundConnection
{
	internal readonly AudioClip Clip;
	internal readonly bool Loop;

	internal SoundConnection(AudioClip clip, bool loop)
	{
		Clip = clip;
		Loop = loop;
	}
}

public class SoundManager : MonoBehaviour
{
	const int CappedSfxPerId = 3;   // at most this many sources per capped ID; the oldest is reused past that
	const int MaxSfxSources = 32;   // the oldest non-looping SFX is cut past that

	/// <summary>Seconds a music change takes to fade between tracks.</summary>
	public float crossDuration = 1f;

	/// <summary>Ceiling of the music volume, multiplied with the music volume setting.</summary>
	public float maxMusicVolume = 1f;

	class Sfx
	{
		public AudioSource Source;
		public string CappedId;
		public float Volume;
		public bool Looping;
		public System.Action OnEnd;
		public int StartFrame;
	}

	static SoundManager instance;

	float volumeMusic = 1f, volumeSFX = 1f;
	bool musicMuted, sfxMuted;
	SoundConnection current;
	AudioSource music, fadingMusic;
	float fadeTime, fadingFromVolume;
	readonly List<Sfx> live = new List<Sfx>();
	readonly Stack<AudioSource> idle = new Stack<AudioSource>();

	/// <summary>The one SoundManager; made on first use if the scene has none.</summary>
	public static SoundManager Instance
	{
		get
		{
			if (instance == null)
			{
				GameObject go = new GameObject("SoundManager");
				instance = go.AddComponent<SoundManager>();
				DontDestroyOnLoad(go);
			}
			return instance;
		}
	}

	void Awake()
	{
		if (instance == null) instance = this;
		else if (instance != this) Destroy(gameObject);
	}

	// ---- music ----

	/// <summary>Plays the clip as music, cross-fading from the current track over crossDuration.</summary>
	public static void Play(AudioClip clip, bool loop)
	{
		if (clip == null) return;
		Instance.StartMusic(new SoundConnection(clip, loop));
	}

	public static void PlayConnection(SoundConnection connection)
	{
		if (connection == null) StopMusic();
		else Instance.StartMusic(connection);
	}

	/// <summary>The music selection now playing, or null.</summary>
	public static SoundConnection GetCurrentSoundConnection()
	{
		return Instance.current;
	}

	/// <summary>Fades the music out over crossDuration.</summary>
	public static void StopMusic()
	{
		SoundManager m = Instance;
		m.current = null;
		m.FadeOut();
		m.music = null;
	}

	public static void MuteMusic(bool mute)
	{
		Instance.musicMuted = mute;
		Instance.ApplyMusicVolume();
	}

	public static bool IsMusicMuted()
	{
		return Instance.musicMuted;
	}

	public static float GetVolumeMusic()
	{
		return Instance.volumeMusic;
	}

	public static void SetVolumeMusic(float volume)
	{
		Instance.volumeMusic = Mathf.Clamp01(volume);
		Instance.ApplyMusicVolume();
	}

	/// <summary>Mutes or unmutes music and sound effects together.</summary>
	public static void Mute(bool mute)
	{
		MuteMusic(mute);
		MuteSFX(mute);
	}

	void StartMusic(SoundConnection connection)
	{
		FadeOut();
		current = connection;
		music = NewSource("Music");
		music.clip = connection.Clip;
		music.loop = connection.Loop;
		music.pitch = 1f;
		music.spatialBlend = 0f;
		music.volume = 0f;
		music.Play();
		fadeTime = 0f;
		ApplyMusicVolume();
	}

	void FadeOut()
	{
		if (fadingMusic != null) Recycle(fadingMusic);
		fadingMusic = music;
		fadingFromVolume = music != null ? music.volume : 0f;
		fadeTime = 0f;
	}

	float MusicLevel()
	{
		return musicMuted ? 0f : volumeMusic * maxMusicVolume;
	}

	void ApplyMusicVolume()
	{
		if (music == null) return;
		float k = crossDuration > 0f ? Mathf.Clamp01(fadeTime / crossDuration) : 1f;
		music.volume = MusicLevel() * k;
		music.mute = musicMuted;
	}

	// ---- sound effects ----

	public static AudioSource PlaySFX(AudioClip clip, float volume)
	{
		return Instance.StartSfx(clip, null, volume, 1f, Instance.transform.position, false, 0f, null);
	}

	/// <summary>
	/// Plays a sound effect at a position. A looping one plays until stopped; onEnd runs when a non-looping one
	/// ends. ducking is the client's own SoundDuckingSetting enum (Enum.cs), so it is taken as System.Enum; only
	/// its first value, DoNotDuck, is supported (the client passes nothing else), others are played undocked
	/// with a warning.
	/// </summary>
	public static AudioSource PlaySFX(AudioClip clip, float volume, float pitch, Vector3 location, bool looping, float delay,
		System.Action onEnd, System.Enum ducking, float duckStartSpeed, float duckEndSpeed)
	{
		if (ducking != null && System.Convert.ToInt32(ducking) != 0)
			Debug.LogWarning("SoundManager.PlaySFX: ducking '" + ducking + "' is not supported; played without ducking");
		return Instance.StartSfx(clip, null, volume, pitch, location, looping, delay, onEnd);
	}

	/// <summary>Plays a sound effect of which at most a few copies with the same cappedID sound at once.</summary>
	public static AudioSource PlayCappedSFX(AudioClip clip, string cappedID)
	{
		return Instance.StartSfx(clip, cappedID, 1f, 1f, Instance.transform.position, false, 0f, null);
	}

	public static AudioSource PlayCappedSFX(AudioClip clip, string cappedID, float volume, float pitch, Vector3 location)
	{
		return Instance.StartSfx(clip, cappedID, volume, pitch, location, false, 0f, null);
	}

	public static float GetVolumeSFX()
	{
		return Instance.volumeSFX;
	}

	public static void MuteSFX(bool mute)
	{
		SoundManager m = Instance;
		m.sfxMuted = mute;
		foreach (Sfx s in m.live)
			if (s.Source != null) s.Source.mute = mute;
	}

	public static bool IsSFXMuted()
	{
		return Instance.sfxMuted;
	}

	/// <summary>Stops every sound effect now playing.</summary>
	public static void StopSFX()
	{
		SoundManager m = Instance;
		foreach (Sfx s in m.live)
			if (s.Source != null) m.Recycle(s.Source);
		m.live.Clear();
	}

	AudioSource StartSfx(AudioClip clip, string cappedId, float volume, float pitch, Vector3 location, bool looping, float delay, System.Action onEnd)
	{
		if (clip == null) return null;
		Prune();
		if (cappedId != null)
		{
			List<Sfx> same = live.FindAll(s => s.CappedId == cappedId);
			if (same.Count >= CappedSfxPerId) Finish(same[0], false);
		}
		if (live.Count >= MaxSfxSources)
		{
			Sfx oldest = live.Find(s => !s.Looping);
			if (oldest != null) Finish(oldest, false);
		}
		AudioSource src = NewSource("SFX");
		src.transform.position = location;
		src.clip = clip;
		src.pitch = pitch;
		src.loop = looping;
		src.volume = Mathf.Clamp01(volume) * volumeSFX;
		src.mute = sfxMuted;
		src.spatialBlend = 1f;
		if (delay > 0f) src.PlayDelayed(delay);
		else src.Play();
		live.Add(new Sfx { Source = src, CappedId = cappedId, Volume = volume, Looping = looping, OnEnd = onEnd, StartFrame = Time.frameCount });
		return src;
	}

	// Drops effects that have ended (or whose source was destroyed) and runs their onEnd.
	void Prune()
	{
		for (int i = live.Count - 1; i >= 0; i--)
		{
			Sfx s = live[i];
			if (s.Source == null) live.RemoveAt(i);
			else if (!s.Source.isPlaying && Time.frameCount > s.StartFrame) Finish(s, true);
		}
	}

	void Finish(Sfx s, bool ended)
	{
		live.Remove(s);
		if (s.Source != null) Recycle(s.Source);
		if (ended && s.OnEnd != null) s.OnEnd();
	}

	AudioSource NewSource(string name)
	{
		AudioSource src = null;
		while (idle.Count > 0 && src == null) src = idle.Pop();
		if (src == null)
		{
			GameObject go = new GameObject(name);
			go.transform.parent = transform;
			src = go.AddComponent<AudioSource>();
			src.playOnAwake = false;
		}
		src.gameObject.name = name;
		src.gameObject.SetActive(true);
		return src;
	}

	void Recycle(AudioSource src)
	{
		if (src == null) return;
		src.Stop();
		src.clip = null;
		src.gameObject.SetActive(false);
		idle.Push(src);
	}

	void Update()
	{
		Prune();
		fadeTime += Time.unscaledDeltaTime;
		float k = crossDuration > 0f ? Mathf.Clamp01(fadeTime / crossDuration) : 1f;
		ApplyMusicVolume();
		if (fadingMusic != null)
		{
			fadingMusic.volume = fadingFromVolume * (1f - k);
			if (k >= 1f)
			{
				Recycle(fadingMusic);
				fadingMusic = null;
			}
		}
		if (music != null && !music.isPlaying && !music.loop && fadeTime > 0f)
		{
			// a non-looping track has ended
			Recycle(music);
			music = null;
			current = null;
		}
	}
}

/// <summary>Helpers the client applies to the sources SoundManager returns.</summary>
public static class SoundManagerTools
{
	/// <summary>Makes the source non-positional (heard the same wherever the listener is).</summary>
	public static void make2D(ref AudioSource source)
	{
		if (source != null) source.spatialBlend = 0f;
	}

	/// <summary>The game's setting for sounds in the world: fully positional.</summary>
	public static void MistAudioControl(ref AudioSource source)
	{
		if (source != null) source.spatialBlend = 1f;
	}
}
