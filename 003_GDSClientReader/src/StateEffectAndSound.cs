/*
 * Schedules a character's animation-driven effects, sounds and camera effects. Prepare takes the
 * name of the animation about to play and copies the matching entries from the owner's
 * AnimationEffect, AnimationSound and AnimationCamEffect components into working lists. Process is
 * then called with the animation time and fires each entry once that time reaches its AnimMark,
 * removing it so it fires only once. Clear empties the lists and destroys tracked effect objects,
 * and Prepare calls it first so that a new animation drops the old one's pending entries.
 */
using UnityEngine;
using System.Collections.Generic;

using GDS_ClientDefine;


public class StateEffectAndSound
{
    Character Owner;

    AnimationEffect Effect;
    AnimationSound Sound;
    AnimationCamEffect CamEffect;

    private List<AnimationEffectInfo> _CurAnimEffects = new List<AnimationEffectInfo>();
    private List<AnimationSoundInfo> _CurAnimSounds = new List<AnimationSoundInfo>();
    private List<AnimationCamEffectInfo> _CurrAnimCamEffects = new List<AnimationCamEffectInfo>();

    /// <summary>
    /// Objects destroyed elsewhere compare equal to null under Unity's equality operator and are
    /// pruned in CheckAndFireEffect.
    /// </summary>
    private List<GameObject> _CurAnimEffectObjs = new List<GameObject>();

    /// <summary>
    /// When Prepare is called with an animation name equal to this value, it logs the names of the
    /// effect prefabs it collected.
    /// </summary>
    string debug_ani_name = string.Empty;

    public StateEffectAndSound(Character owner)
    {
        Owner = owner;
        Effect = Owner.GetComponent<AnimationEffect>();
        Sound = Owner.GetComponent<AnimationSound>();
        CamEffect = Owner.GetComponent<AnimationCamEffect>();
    }
    /// <summary>
    /// Looks up Character on the same object; CamEffect stays null here, so this owner collects and
    /// fires no camera effects.
    /// </summary>
    public StateEffectAndSound(LobbyCharacterBase owner)
    {
        Owner = ((MonoBehaviour)owner).GetComponent<Character>();
        Effect = ((MonoBehaviour)owner).GetComponent<AnimationEffect>();
        Sound = ((MonoBehaviour)owner).GetComponent<AnimationSound>();
    }

    public void Prepare(string aniname, bool isCritical)
    {
        Clear();

        if (Effect)
        {
            for (int i = 0; i < Effect.AnimationEffects.Length; i++)
            {
                if (Effect.AnimationEffects[i].AnimName != aniname) continue;
                _CurAnimEffects.Add(Effect.AnimationEffects[i]);
            }
        }

        if (Sound)
        {
            for (int i = 0; i < Sound.AnimationSounds.Count; i++)
            {
                if (Sound.AnimationSounds[i].AnimName != aniname) continue;
                _CurAnimSounds.Add(Sound.AnimationSounds[i]);
            }
        }

        BeatableType BeatType = Owner.GetBeatableType();
        // Camera effects are skipped when the owner's beatable flags contain the net-player or
        // ambush-player bit: with only Beatable_NetPlayer set, the AND is nonzero and nothing is
        // collected.
        if (CamEffect && (BeatType & (BeatableType.Beatable_NetPlayer | BeatableType.Beatable_AmbushPlayer)) == 0)
        {
            for (int i = 0; i < CamEffect.AnimationCamEffectInfos.Count; i++)
            {
                if (CamEffect.AnimationCamEffectInfos[i].AnimName != aniname) continue;
                _CurrAnimCamEffects.Add(CamEffect.AnimationCamEffectInfos[i]);
            }
        }

        if (debug_ani_name == aniname)
        {
            Debug.Log("StateEffectAndSound.Prepare() ======================================= " + debug_ani_name);
            for (int i = 0; i < _CurAnimEffects.Count; ++i)
            {
                Debug.Log(_CurAnimEffects[i].EffectPrefab.name);
            }
        }
    }

    public void Process(float anitime)
    {
        CheckAndFireEffect(anitime);
        CheckAndFireSound(anitime);
        CheckAndFireCamEffect(anitime);
    }

    public void Clear()
    {
        _CurAnimEffects.Clear();
        _CurAnimSounds.Clear();
        _CurrAnimCamEffects.Clear();

        ClearEffectObjs();
    }

    private void ClearEffectObjs()
    {
        // Iterates backwards; DestroyImmediate removes each object at once rather than at the end
        // of the frame.
        for (int i = _CurAnimEffectObjs.Count - 1; i >= 0; --i)
        {
            if (null != _CurAnimEffectObjs[i])
            {
                GameObject.DestroyImmediate(_CurAnimEffectObjs[i]);
            }
        }
        _CurAnimEffectObjs.Clear();
    }

    /// <summary>
    /// Fills a caller-owned list with the effects for an animation without touching the pending
    /// lists, clearing the list first.
    /// </summary>
    public void GetEffectInfos(string aniname, ref List<AnimationEffectInfo> effects)
    {
        effects.Clear();
        if (Effect)
        {
            for (int i = 0; i < Effect.AnimationEffects.Length; i++)
            {
                if (Effect.AnimationEffects[i].AnimName != aniname) continue;
                effects.Add(Effect.AnimationEffects[i]);
            }
        }
    }

    public void GetSoundInfos(string aniname, ref List<AnimationSoundInfo> sounds)
    {
        sounds.Clear();
        if (Sound)
        {
            for (int i = 0; i < Sound.AnimationSounds.Count; i++)
            {
                if (Sound.AnimationSounds[i].AnimName != aniname) continue;
                sounds.Add(Sound.AnimationSounds[i]);
            }
        }
    }

    /// <summary>
    /// Unlike the two methods above, this one does not clear cameffects first, so repeated calls
    /// append to it.
    /// </summary>
    public void GetCamEffectInfos(string aniname, ref List<AnimationCamEffectInfo> cameffects)
    {
        if (CamEffect)
        {
            for (int i = 0; i < CamEffect.AnimationCamEffectInfos.Count; i++)
            {
                if (CamEffect.AnimationCamEffectInfos[i].AnimName != aniname) continue;
                cameffects.Add(CamEffect.AnimationCamEffectInfos[i]);
            }
        }
    }

    private void CheckAndFireEffect(float anitime)
    {
        
        // Loops backwards so that RemoveAt(i) does not shift entries not yet visited. Example:
        // with marks at 0.2 and 0.5 and a time of 0.3, only the first fires; the second fires on a
        // later Process once the time is 0.5 or more.
        for (int i = _CurAnimEffects.Count - 1; i >= 0; --i)
        {
            AnimationEffectInfo effect = _CurAnimEffects[i];
            if (anitime >= effect.AnimMark)
            {
                FireEffect(effect);
                _CurAnimEffects.RemoveAt(i);
            }
        }

        for (int i = _CurAnimEffectObjs.Count - 1; i >= 0; --i)
        {
            if (null == _CurAnimEffectObjs[i])
            {
                _CurAnimEffectObjs.RemoveAt(i);
            }
        }
    }

    private void CheckAndFireSound(float anitime)
    {       
        for (int i = _CurAnimSounds.Count - 1; i >= 0; --i)
        {
            AnimationSoundInfo sound = _CurAnimSounds[i] as AnimationSoundInfo;
            if (anitime >= sound.AnimMark)
            {
                FireSound(sound);
                _CurAnimSounds.RemoveAt(i);
            }
        }
    }

    private void CheckAndFireCamEffect(float anitime)
    {
        for (int i = _CurrAnimCamEffects.Count - 1; i >= 0; --i)
        {
            AnimationCamEffectInfo CamEffect = _CurrAnimCamEffects[i];
            if (anitime >= CamEffect.AnimMark)
            {
                FireCamEffect(CamEffect);
                _CurrAnimCamEffects.RemoveAt(i);
            }
        }
    }

    private void FireEffect(AnimationEffectInfo info)
    {
        // An entry without a prefab does nothing here, yet the caller still removes it from the
        // pending list.
        if (!info.EffectPrefab) return;
        GameObject EffObj = Owner.CreateEffect_AnimEffect(info.EffectPrefab, info.DetachFromParent, info.AttachBone, info.UseParentScale, info.LifeTime, false);
    }

    private void FireSound(AnimationSoundInfo info)
    {
        switch(info.type)
        {
            case AnimationSoundInfo.Type.Clip:
            case AnimationSoundInfo.Type.Voice:
            {
                 if (info.SoundClip != null)
                     Owner.CreateAnimSound(info.SoundClip, info.Volume, info.Pitch);
            }
            break;

            case AnimationSoundInfo.Type.Group:
            {
                // A group entry picks a weighted random item from the named group on the
                // AnimationSound component at fire time, so each play may differ; a null item or
                // clip plays nothing.
                AnimationSoundGroupItem item = Sound.GetRandomWeightItem(info.GroupName);
                if (item != null && item.SoundClip != null)
                    Owner.CreateAnimSound(item.SoundClip, item.Volume, item.Pitch);
            }
            break;
        }
    }

    private void FireCamEffect(AnimationCamEffectInfo info)
    {
        // Camera effects need a live GameController with a stage manager; otherwise the entry is
        // consumed without effect.
        if( GameController.IsValid() == true &&
            GameController.GetInstance().gameStageMgr != null )
        {
            switch (info.type)
            {
                case AnimationCamEffectInfo.Type.Normal:
                    // Normal passes this object's AnimationCamEffect component along with the
                    // entry to the main camera; Shake uses only the entry's AddTargetForward,
                    // KeepingTime and MulDist values.
                    GameController.GetInstance().gameStageMgr.mainCamera.targetCamera.SetCamEffectInfo(CamEffect, info);
                    break;
                case AnimationCamEffectInfo.Type.Shake:
                    GameController.GetInstance().gameStageMgr.mainCamera.targetCamera.ShakeCamera(info.AddTargetForward, info.KeepingTime, info.MulDist);
                    break;
            }
        }
    }

    public AnimationCamEffect GetCamEffect() 
    {
        return CamEffect;
    }
}
