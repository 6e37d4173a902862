using UnityEngine;

/// <summary>
/// Interface sounds that are not tied to a position; each plays the matching AudioClipManager clip,
/// so the effect-sound option applies.
/// </summary>
public static class GameSoundManager
{
	public enum E2D_SOUND
	{
		Warning		= (int)AudioClipManager.eEffectAudioClip.Warning_clip,
		ClickItem	= (int)AudioClipManager.eEffectAudioClip.Item_clip,
		OpenWindow	= (int)AudioClipManager.eEffectAudioClip.Open_clip,
		ClickStage	= (int)AudioClipManager.eEffectAudioClip.Enter_clip,
	}

	public static void Play2DSound(E2D_SOUND sound)
	{
		AudioClipManager clips = MonoSingleton<AudioClipManager>.instance;
		if (clips != null)
			clips.BtnEff_SoundEvent((AudioClipManager.eEffectAudioClip)sound);
	}
}

/// <summary>
/// The background music: one track at a time on the SoundManager music channel, muted while the
/// BGM option is off. A Fade of the track already playing only changes its volume.
/// </summary>
public class BGM_SoundManager : MonoSingleton<BGM_SoundManager>
{
	/// <summary>
	/// Seconds a Fade cross-fades from the previous track.
	/// </summary>
	public float FadeTime = 1.0f;

	AudioClip _Clip;
	SoundConnection _Connection;
	float _Volume = 1.0f;

	/// <summary>
	/// The track last started, kept after Stop so it can be played again.
	/// </summary>
	public AudioClip Clip { get { return _Clip; } }

	/// <summary>
	/// False once the track was stopped, replaced outside this class, or a track that does not
	/// loop has ended.
	/// </summary>
	public bool IsPlaying
	{
		get { return _Connection != null && SoundManager.GetCurrentSoundConnection() == _Connection; }
	}

	public override void Init()
	{
		SetMuteBGM();
	}

	public void Fade(AudioClip clip, float volume, bool loop)
	{
		if (clip == null)
			return;

		if (clip == _Clip && IsPlaying)
		{
			_Volume = volume;
			SoundManager.Instance.maxMusicVolume = volume;
			return;
		}
		Play(clip, volume, loop, FadeTime);
	}

	/// <summary>
	/// Starts the track at once, cutting the previous one.
	/// </summary>
	public void PlayImmediately(AudioClip clip)
	{
		if (clip == null)
			return;

		Play(clip, _Volume, true, 0f);
	}

	/// <summary>
	/// Resumes the track that was playing before a cutscene stopped it.
	/// </summary>
	public void PlaySound_AfterCutScene(AudioClip clip)
	{
		Fade(clip, _Volume, true);
	}

	public void Stop()
	{
		if (IsPlaying)
			SoundManager.StopMusic();
		_Connection = null;
	}

	/// <summary>
	/// Replaces the remembered track without playing it; a different clip (null too) stops the
	/// current one, so the next Fade starts from the beginning.
	/// </summary>
	public void setAudioClip(AudioClip clip)
	{
		if (clip != _Clip)
			Stop();
		_Clip = clip;
	}

	/// <summary>
	/// Applies the saved BGM option.
	/// </summary>
	public void SetMuteBGM()
	{
		SoundManager.MuteMusic(!MonoSingleton<LocalDataManager>.instance.BGM_Enable_Get());
	}

	void Play(AudioClip clip, float volume, bool loop, float fadeTime)
	{
		SoundManager sound = SoundManager.Instance;
		sound.crossDuration = fadeTime;
		sound.maxMusicVolume = volume;
		SoundManager.Play(clip, loop);

		_Clip = clip;
		_Volume = volume;
		_Connection = SoundManager.GetCurrentSoundConnection();
	}
}
