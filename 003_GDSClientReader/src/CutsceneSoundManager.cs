/*
 * Swaps in cutscene music and restores the game's music afterwards. The first PlayMusic or
 * StopMusic of a cutscene saves SoundManager's cross-fade duration, max music volume and current
 * connection. CutsceneEnd puts them back and replays the saved connection or stops music.
 * StoreCurMusic chooses between saving and restoring from RunCutsceneMusic, so the flag is set
 * before each call.
 */
using UnityEngine;

public class CutsceneSoundManager : MonoSingleton<CutsceneSoundManager>
{
	SoundConnection		CurSndConnection = null;
	bool				RunCutsceneMusic = false;
	float				CurFadeMusic = 1.0f;
	float				CurMaxVolumeMusic = 1.0f;

	//. public methods
	public static CutsceneSoundManager Instance
	{
		get
		{
			return instance;
		}
	}

	public void CutsceneStart()
	{
	}

	public void CutsceneEnd()
	{
		if (RunCutsceneMusic)
		{
			RunCutsceneMusic = false;
			StoreCurMusic();
		}
	}

	public void PlayMusic(AudioClip SoundClip, float FadeTime, float Volume)
	{
		if (null == SoundClip)
		{
			return;
		}

		if (false == RunCutsceneMusic)
		{
			RunCutsceneMusic = true;
			StoreCurMusic();
		}

		PlayInnerMusic(SoundClip, FadeTime, Volume);
	}

	void StoreCurMusic()
	{
		if(RunCutsceneMusic)
		{
			CurFadeMusic = SoundManager.Instance.crossDuration;
			CurMaxVolumeMusic = SoundManager.Instance.maxMusicVolume;
			CurSndConnection = SoundManager.GetCurrentSoundConnection();
		}
		else
		{
			// Restore path; the saved fields are zeroed afterwards so the next save starts fresh.
			SoundManager.StopSFX();
			
			SoundManager.Instance.maxMusicVolume = CurMaxVolumeMusic;
			if (null != CurSndConnection)
			{
				SoundManager.PlayConnection(CurSndConnection);
			}
			else
			{
				SoundManager.StopMusic();
			}
			
			SoundManager.Instance.crossDuration = CurFadeMusic;

			CurFadeMusic = 0.0f;
			CurMaxVolumeMusic = 0.0f;
			CurSndConnection = null;
		}
	}

	void PlayInnerMusic(AudioClip SoundClip, float FadeTime, float Volume)
	{
		if (null != SoundClip)
		{
			// A volume of 0 or less keeps the current max music volume.
			if(Volume > 0.0f)
			{
				SoundManager.Instance.maxMusicVolume = Volume;
			}
			
			SoundManager.Instance.crossDuration = FadeTime;
			SoundManager.Play(SoundClip, false);
		}
	}

	public void StopMusic()
	{
		if(false == RunCutsceneMusic)
		{
			RunCutsceneMusic = true;
			StoreCurMusic();
		}
		SoundManager.StopMusic();
	}

	public void PlaySFX(CutsceneSoundInfo info, Vector3 Pos)
	{
		if (null == info.SoundClip)
		{
			return;
		}

		AudioSource PlaySound = SoundManager.PlayCappedSFX(info.SoundClip, info.SoundClip.name, info.Volume, info.Pitch, Pos);
		if (PlaySound)
		{
			// Playback begins PlayStartTime seconds into the clip.
			PlaySound.time = info.PlayStartTime;
			SoundManagerTools.make2D(ref PlaySound);
		}
	}
}
