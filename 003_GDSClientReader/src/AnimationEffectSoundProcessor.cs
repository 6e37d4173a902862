/*
 * Fires per-animation effects and sounds for one GameObject at marked times. Prepare collects the
 * AnimationEffect and AnimationSound entries whose AnimName matches the clip about to play.
 * Process is then called with the current animation time and fires each entry once its AnimMark is
 * reached, removing it so it cannot fire again until the next Prepare. Effects are either parented
 * to a bone found by name under the owner or placed in world space, and are destroyed after their
 * lifetime. A separate pair of in-bone effects is created on demand and can be rescaled or
 * destroyed together.
 */
using UnityEngine;
using System.Collections.Generic;


public class AnimationEffectSoundProcessor
{
    private GameObject Owner;
    public AnimationEffect Effect;
    public AnimationSound Sound;

    /// <summary>
    /// Entries still waiting to fire for the prepared animation; each fired entry is removed.
    /// </summary>
    private List<AnimationEffectInfo> _CurAnimEffects = new List<AnimationEffectInfo>();
    private List<AnimationSoundInfo> _CurAnimSounds = new List<AnimationSoundInfo>();

    private string debug_ani_name = string.Empty;

    /// <summary>
    /// Instances made by CreateInBoneEffects; a non-empty list means they already exist.
    /// </summary>
    private List<GameObject> _InBoneEffects = new List<GameObject>();

    public AnimationEffectSoundProcessor(GameObject owner)
    {
        Owner = owner;

        // Either component may be missing and Prepare then skips that kind; group sounds only come
        // from Sound's own list, so Sound exists whenever one fires.
        Effect = Owner.GetComponent<AnimationEffect>();
        Sound = Owner.GetComponent<AnimationSound>();
    }

    public void Prepare(string aniname)
    {
        // Clearing first drops entries left unfired from the previous animation.
        Clear();

        if (Effect)
        {
            // Every entry whose name matches exactly becomes pending, so one animation can carry
            // several effects.
            for (int i = 0; i < Effect.AnimationEffects.Length; i++)
            {
                if (Effect.AnimationEffects[i].AnimName == aniname)
                {
                    _CurAnimEffects.Add(Effect.AnimationEffects[i]);
                }
            }
        }

        if (Sound)
        {
            for (int i = 0; i < Sound.AnimationSounds.Count; i++)
            {
                if (Sound.AnimationSounds[i].AnimName == aniname)
                {
                    _CurAnimSounds.Add(Sound.AnimationSounds[i]);
                }
            }
        }
    }

    /// <summary>
    /// Effects are checked before sounds, so an effect and a sound at the same mark fire in that
    /// order within one call.
    /// </summary>
    public void Process(float anitime)
    {
        CheckAndFireEffect(anitime);
        CheckAndFireSound(anitime);
    }

    public void Clear()
    {
        _CurAnimEffects.Clear();
        _CurAnimSounds.Clear();
    }

    private void CheckAndFireEffect(float anitime)
    {
        // Iterating backwards lets RemoveAt(i) drop entries without skipping the next one.
        // Example: pending marks 0.2 and 0.5 with anitime 0.3 fire only the 0.2 entry; the 0.5
        // entry fires on a later call with anitime 0.5 or more, and a jump past several marks
        // fires them all in one call.
        for (int i = _CurAnimEffects.Count - 1; i >= 0; i--)
        {
            AnimationEffectInfo animEffect = _CurAnimEffects[i];

            // An entry without a prefab is still removed, so it is checked only once.
            if (anitime >= animEffect.AnimMark)
            {
                if (animEffect.EffectPrefab)
                {
                    FireEffect(animEffect);
                }
                // No multiple fire!
                _CurAnimEffects.RemoveAt(i);
            }
        }
    }

    private void CheckAndFireSound(float anitime)
    {
        for (int i = _CurAnimSounds.Count - 1; i >= 0; i--)
        {
            AnimationSoundInfo animSound = _CurAnimSounds[i];

            if (anitime >= _CurAnimSounds[i].AnimMark)
            {
                FireSound(animSound);
                _CurAnimSounds.RemoveAt(i);
            }
        }
    }

    protected void FireEffect(AnimationEffectInfo info)
    {
        CreateAnimEffect(info.EffectPrefab, info.DetachFromParent, info.AttachBone, info.UseParentScale, info.LifeTime);
    }

    protected void FireSound(AnimationSoundInfo info)
    {
        // Clip and Voice both play SoundClip directly; a Voice entry gets that clip from
        // AnimationSoundInfo.Init.
        switch (info.type)
        {
            case AnimationSoundInfo.Type.Clip:
            case AnimationSoundInfo.Type.Voice:
                if (info.SoundClip != null)
                {
                    CreateAnimSound(info.SoundClip, info.Volume, info.Pitch);
                }
                break;
            case AnimationSoundInfo.Type.Group:
                // GetRandomWeightItem returns null for an unknown group or when no item is picked.
                // In that case no sound is played.
                AnimationSoundGroupItem item = Sound.GetRandomWeightItem(info.GroupName);
                if (item != null && item.SoundClip != null)
                {
                    CreateAnimSound(item.SoundClip, item.Volume, item.Pitch);
                }
                break;
        }
    }

    /// <summary>
    /// Unlike CreateAnimEffect, this adds the vPos offset, applies no owner-scale factor and
    /// schedules no destroy, so the caller owns the instance.
    /// </summary>
    public GameObject CreateEffect(GameObject effect_prefab, Vector3 vPos, bool bAttachParent, string parentBoneName)
    {
        if (!effect_prefab)
        {
            Debug.LogError("CreateEffect_AnimEffect() ==> Effect Prefab is null");
            return null;
        }

        Transform parentTr = Owner.transform;
        // An empty bone name means the owner itself, and a name not found anywhere under the owner
        // also falls back to the owner.
        if (parentBoneName != string.Empty)
        {
            parentTr = SearchHierarchyForBone(Owner.transform, parentBoneName);
            if (!parentTr)
            {
                parentTr = Owner.transform;
            }
        }

        GameObject effect_instance;
        if (bAttachParent)
        {
            effect_instance = Object.Instantiate(effect_prefab) as GameObject;
            
            if (effect_instance)
            {
                effect_instance.transform.parent = parentTr;
                // The prefab's own position plus vPos, and its rotation, become the offset from
                // the bone.
                effect_instance.transform.localPosition = effect_prefab.transform.position + vPos;
                effect_instance.transform.localRotation = effect_prefab.transform.rotation;
                effect_instance.transform.localScale = effect_prefab.transform.localScale;
            }
        }
        else
        {
            // A Vector3 multiplied by the Matrix4x4 becomes a Vector4 with w 0, so only the bone's
            // rotation and scale apply and its position is added on the next line; e.g. a prefab
            // at (0,1,0) under a bone scaled 2 lands 2 units along the bone's up axis.
            Vector4 vResultPos = parentTr.localToWorldMatrix * (effect_prefab.transform.position + vPos);
            effect_instance = Object.Instantiate(effect_prefab, parentTr.position + new Vector3(vResultPos.x, vResultPos.y, vResultPos.z), parentTr.transform.rotation) as GameObject;

            if (effect_instance)
            {
                effect_instance.transform.localScale = effect_prefab.transform.localScale;
            }
        }

        return effect_instance;
    }

    protected GameObject CreateAnimEffect(GameObject effect_prefab, bool bDetachFromParent, string parentBoneName, bool UseParentScale, float LifeTime, bool bAutoDestroy = false)
    {
        if (!effect_prefab)
        {
            Debug.LogError("CreateEffect_AnimEffect() ==> Effect Prefab is null");
            return null;
        }

        // Counters the owner's x scale: an owner at scale 2 gives 0.5, so a parented prefab of
        // scale 1 ends at 0.5 locally and prefab size in the world; a detached instance takes the
        // factor as its own scale. A zero x scale gives an infinite factor.
        float fScale = (1 / Owner.transform.localScale.x);

        // UseParentScale keeps the factor at 1, so a parented effect grows and shrinks with the
        // owner.
        if (UseParentScale)
        {
            fScale = 1;
        }

        Transform parentTr = Owner.transform;
        if (parentBoneName != string.Empty)
        {
            parentTr = SearchHierarchyForBone(Owner.transform, parentBoneName);

            if (!parentTr)
            {
                parentTr = Owner.transform;
            }
        }

        GameObject effect_instance;

        if (!bDetachFromParent)
        {
            effect_instance = Object.Instantiate(effect_prefab) as GameObject;
            
            if (effect_instance)
            {
                effect_instance.transform.parent = parentTr;
                effect_instance.transform.localPosition = effect_prefab.transform.position;
                effect_instance.transform.localRotation = effect_prefab.transform.rotation;
                effect_instance.transform.localScale = effect_prefab.transform.localScale*fScale;

                // With the default bAutoDestroy false the instance is destroyed after LifeTime
                // seconds; passing true leaves cleanup to the caller.
                if (!bAutoDestroy)
                {
                    Object.DestroyObject(effect_instance, LifeTime);
                }
            }
        }
        else
        {
            // Same w-0 transform as in CreateEffect, without the extra offset.
            Vector4 vResultPos = parentTr.localToWorldMatrix * effect_prefab.transform.position;
            effect_instance = Object.Instantiate(effect_prefab, parentTr.position + new Vector3(vResultPos.x, vResultPos.y, vResultPos.z), parentTr.transform.rotation) as GameObject;

            if (effect_instance)
            {
                effect_instance.transform.localScale = effect_prefab.transform.localScale*fScale;

                if (!bAutoDestroy)
                {
                    Object.DestroyObject(effect_instance, LifeTime);
                }
            }
        }

        return effect_instance;
    }

    /// <summary>
    /// Depth-first search that tests current itself first; the first match in child order wins, so
    /// a duplicated bone name resolves to the earliest one.
    /// </summary>
    protected Transform SearchHierarchyForBone(Transform current, string name)
    {
        if (current.name == name)
        {
            return current;
        }

        for (int i = 0; i < current.childCount; ++i)
        {
            Transform resultTr = SearchHierarchyForBone(current.GetChild(i), name);

            if (resultTr != null)
            {
                return resultTr;
            }
        }

        return null;
    }

    public void CreateAnimSound(AudioClip audioClip, float volume, float pitch)
    {
        if (audioClip)
        {

            // A null result means nothing was played, and MistAudioControl is then skipped.
            AudioSource audioSource = SoundManager.PlayCappedSFX(audioClip, audioClip.name, volume, pitch, Owner.transform.position);
            if (audioSource)
            {
                SoundManagerTools.MistAudioControl(ref audioSource);
            }
        }
    }

    public void CreateInBoneEffects()
    {
        // Existing instances block re-creation, so repeated calls do not stack effects;
        // DestroyInBoneEffects must run before a rebuild.
        if (null == Effect || _InBoneEffects.Count > 0)
            return;

        if (Effect && Effect.InBoneEffect_1.EffectPrefab)
        {
            // Attached to the bone with a zero offset and no lifetime, so the instance lives until
            // DestroyInBoneEffects.
            GameObject effect_instance = CreateEffect(Effect.InBoneEffect_1.EffectPrefab, Vector3.zero, true, Effect.InBoneEffect_1.AttachBone);
            if (effect_instance)
            {
                _InBoneEffects.Add(effect_instance);
            }
        }

        if (Effect.InBoneEffect_2.EffectPrefab)
        {
            GameObject effect_instance = CreateEffect(Effect.InBoneEffect_2.EffectPrefab, Vector3.zero, true, Effect.InBoneEffect_2.AttachBone);

            if (effect_instance)
            {
                _InBoneEffects.Add(effect_instance);
            }
        }
    }

    public void ScaleInBoneEffects(float fScale)
    {
        for (int i = 0; i < _InBoneEffects.Count; i++)
        {
            // Sets an absolute uniform scale rather than multiplying, so the prefab's own scale is
            // replaced.
            _InBoneEffects[i].transform.localScale = Vector3.one * fScale;
        }
    }

    public void DestroyInBoneEffects()
    {
        for (int i = 0; i < _InBoneEffects.Count; i++)
        {
            // DestroyImmediate removes them in the same frame, and clearing the list lets
            // CreateInBoneEffects build them again.
            Object.DestroyImmediate(_InBoneEffects[i]);
        }

        _InBoneEffects.Clear();
    }
}
