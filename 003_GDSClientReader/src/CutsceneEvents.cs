/*
 * Public methods that forward to the CutsceneSoundManager and CutsceneManager singletons: music
 * playback, spawning cutscene objects, cutscene start and end, and cinematic bars. Two methods act
 * directly on the scene instead: one toggles named components on tagged objects, and one sets the
 * global time scale.
 */
using UnityEngine;

public class CutsceneEvents : MonoBehaviour
{
    public void PlayMusic(AudioClip SoundClip, float FadeTime, float Volume)
    {
        CutsceneSoundManager.Instance.PlayMusic(SoundClip, FadeTime, Volume);
    }

    public void StopMusic()
    {
        CutsceneSoundManager.Instance.StopMusic();
    }

    public void TagedComponentActive(string TagedName, string TagedComponentName, bool Active)
    {
        GameObject[] TargetArray = GameObject.FindGameObjectsWithTag(TagedName);

        for (int i = 0; i < TargetArray.Length; ++i)
        {
            // The component is looked up by its type name. A result that is missing or is not a
            // MonoBehaviour becomes null and is skipped.
            MonoBehaviour TargetComponent = TargetArray[i].GetComponent(TagedComponentName) as MonoBehaviour;
            if (TargetComponent)
            {
                TargetComponent.enabled = Active;
            }
        }
    }
    public void SpawnCutsceneObjects(CutsceneGenList cutsceneGenList, int nReservedStartID)
    {

        for (int i = 0; i < cutsceneGenList.CutsceneObjectList.Count; i++)
        {
            // The IDs are consecutive. For example, a reserved start of 100 with three entries
            // gives the IDs 100, 101 and 102.
            MonoSingleton<CutsceneManager>.instance.SpawnCutsceneObject(cutsceneGenList, i, nReservedStartID + i);
        }
    }
    public void CutsceneStart()
    {
        MonoSingleton<CutsceneManager>.instance.CutsceneStart();
    }

    public void CutsceneEnd()
    {
        MonoSingleton<CutsceneManager>.instance.CutsceneEnd();
    }

    public void CinematicFade(bool bFadeInOut, float fFadeTime, float fFadeHeight)
    {
        // The easing type is always Quartic for this event.
        MonoSingleton<CutsceneManager>.instance.GoCinematicFade(bFadeInOut, fFadeTime, fFadeHeight, EasingType.Quartic);
    }

    public void TimeScale(float fScale)
    {
        // The change is global. It also scales Time.deltaTime, which drives the fade and wait
        // timers, so 0 freezes them.
        Time.timeScale = fScale;
    }
}
