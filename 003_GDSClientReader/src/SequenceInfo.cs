/*
 * Holds one cinematic's settings and runs its audio and fog alongside the sequencer. Awake
 * prepares the AudioSource and loads the voice clips by name. Play re-arms every voice cue, starts
 * the sequencer and BGM, enables Update and applies fog; Stop halts the sequencer and audio and
 * undoes the fog change. While the sequencer runs, Update plays each voice clip once as running
 * time reaches its shot time.
 */
using UnityEngine;
using System.Collections.Generic;
using WellFired;
[RequireComponent(typeof(AudioSource))]
public class SequenceInfo : MonoBehaviour
{
    public enum FogType
    {
        UseRoomFog = 0,
        Custom = 1,
        FogOff = 2,
    };
    public USSequencer Sequencer;
	public GameObject GroupObj;
	public Material mat_SkyBox;
    public List<GameObject> InActiveRenderer;
    public List<int> SpawnMobIDs_CutSceneEnd;
    public bool bStartFade = true;
    public bool bEndFade = true;
    public bool bEnd_SetPlayerPosSync = true;

    AudioSource audioSrc;
    public AudioClip BGM_audioClip;
    public float BGM_Delay;
    public float BGM_Pitch;

    public List<string> VoiceClip_Name;
    public List<float> VoiceClip_ShotTime;
    /// <summary>
    /// Matches VoiceClips, VoiceClip_Name and VoiceClip_ShotTime by index, and true means the cue
    /// has not played yet in this run. Both this list and VoiceClips stay null when no names are
    /// set.
    /// </summary>
    List<bool> VoiceClip_PlayCheck = null;
    List<AudioClip> VoiceClips = null;

    public FogType fogType;
    public Color fogColor;

    public bool prevFog = false;

    void Awake()
    {
        audioSrc = audio;
        if (audioSrc == null)
        {
            audioSrc = gameObject.AddComponent<AudioSource>();
        }

        audioSrc.playOnAwake = false;
        
        LoadVoiceClips();

    }
    void Update()
    {
        UpdateVoice();
    }

    /// <summary>
    /// A clip that loads as null is still added, so indices stay aligned with the names and shot
    /// times; UpdateVoice skips it.
    /// </summary>
    private void LoadVoiceClips()
    {
        if (VoiceClip_Name == null || VoiceClip_Name.Count <= 0)
            return;

        if (VoiceClips == null)
            VoiceClips = new List<AudioClip>(VoiceClip_Name.Count);

        if (VoiceClip_PlayCheck == null)
            VoiceClip_PlayCheck = new List<bool>(VoiceClip_Name.Count);

        for (int i = 0; i < VoiceClip_Name.Count; i++)
        {
			VoiceClips.Add(MonoSingleton<DataLoadManager>.instance.LoadVoice_CrrLanguage(VoiceClip_Name[i]));
            if (i >= VoiceClip_PlayCheck.Count)
                VoiceClip_PlayCheck.Add(true);
            else
                VoiceClip_PlayCheck[i] = true;
        }
    }
    void OnDisable()
    {
        audioSrc.Stop();
    }

    public void Play()
    {
        if (VoiceClip_PlayCheck != null)
        {
            for (int i = 0; i < VoiceClip_PlayCheck.Count; i++)
            {
                VoiceClip_PlayCheck[i] = true;
            }
        }

        Sequencer.Play();
        PlayBGM();

        // Enabling the component lets Update run the voice checks.
        enabled = true;
        switch (fogType)
        {
            // This swaps rather than assigns, so after Play the field holds the previous room
            // color and Stop's identical swap restores it. For example, with a grey room and a red
            // field, Play gives red fog with grey stored, and Stop gives grey fog with red stored
            // again.
            case FogType.Custom:
                Color temp = RenderSettings.fogColor;
                RenderSettings.fogColor = fogColor;
                fogColor = temp;
                break;
            case FogType.FogOff:
                // prevFog keeps the room's fog switch so Stop can restore it.
                prevFog = RenderSettings.fog;
                RenderSettings.fog = false;
                break;
        }
    }

    public void Stop()
    {
        Sequencer.Stop();
        audioSrc.Stop();

        switch (fogType)
        {
            case FogType.Custom:
                Color temp = RenderSettings.fogColor;
                RenderSettings.fogColor = fogColor;
                fogColor = temp;
                break;
            case FogType.FogOff:
                RenderSettings.fog = prevFog;
                break;
        }
    }

    /// <summary>
    /// A positive BGM_Delay postpones the start by that many seconds. A negative one starts at once
    /// and skips ahead, so -2 begins 2 seconds into the clip.
    /// </summary>
    void PlayBGM()
    {
        audioSrc.Stop();

        // The source is stopped before this check, so with BGM disabled the cinematic runs without
        // music.
        if (MonoSingleton<LocalDataManager>.instance.BGM_Enable_Get() == false)
            return;

        if (BGM_audioClip == null)
        {
            Debug.LogError("SequenceInfo -> PlayAudio is Faild : BGM_Clip is Null");
            return;
        }

        audioSrc.pitch = BGM_Pitch;
        audioSrc.clip = BGM_audioClip;
        if (BGM_Delay > 0f)
        {
            audioSrc.PlayDelayed(BGM_Delay);
        }
        else if (BGM_Delay <= 0f)
        {
            audioSrc.Play();
            if (BGM_Delay < 0f)
                audioSrc.time = -BGM_Delay;
        }
    }

    private void UpdateVoice()
    {
        if (VoiceClips == null)
            return;

        if (Sequencer.IsPlaying == false)
            return;

        for (int i = 0; i < VoiceClips.Count; i++)
        {
            if (VoiceClips[i] == null)
                continue;

            if (VoiceClip_PlayCheck[i] == false)
                continue;

            // A cue fires on the first frame where running time reaches its shot time: a shot at
            // 3.0 plays on a frame at 3.02. It then stays blocked until the next Play re-arms it.
            if (Sequencer.RunningTime >= VoiceClip_ShotTime[i])
            {
                VoiceClip_PlayCheck[i] = false;

                // Played as a one-shot on the component's AudioSource, so it layers over the BGM
                // instead of replacing the clip.
                audio.PlayOneShot(VoiceClips[i]);
            }
        }
    }
}
