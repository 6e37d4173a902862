/*
 * Plays clips on a legacy Animation component and fires the effect prefabs and sounds marked at
 * points in the current clip. Init stores the effect and sound assets and PrepareAnimation stores
 * the Animation. PrepareEffectAndSound clears earlier state and queues the entries for one clip;
 * CheckAndFireEffect and CheckAndFireSound are then fed the clip time and fire and dequeue each
 * entry once its mark is reached. Effects are spawned under a named bone or this object and
 * destroyed after their lifetime, and sounds go through SoundManager at this object's position.
 */
using UnityEngine;
using System.Collections.Generic;

public class EffectAndSound : MonoBehaviour
{
	AnimationEffect Effect;
	AnimationSound Sound;

	Animation _Animation;

	List<GameObject> _CurAnimEffectObjs = new List<GameObject>();
	/// <summary>
	/// Entries still waiting for their mark in the prepared clip; each is removed once it fires.
	/// </summary>
	List<AnimationEffectInfo> _CurAnimEffects = new List<AnimationEffectInfo>();
	List<AnimationSoundInfo> _CurAnimSounds = new List<AnimationSoundInfo>();

	public void Init(AnimationEffect _effect, AnimationSound _sound)
	{
		Effect = _effect;
		Sound = _sound;
	}

	public void PrepareAnimation(Animation _ani)
	{
		_Animation = _ani;
	}

	public GameObject CreateEffect_AnimEffect(GameObject effect_prefab, bool bDetachFromParent, string parentBoneName, bool UseParentScale, float LifeTime, bool bAutoDestroy = false)
	{
		if (null == effect_prefab)
		{
			Debug.LogError("CreateEffect_AnimEffect() ==> Effect Prefab is null");
			return null;
		}

		// Dividing by this object's X scale cancels it for effects parented here: at scale 2 the
		// effect is scaled by 0.5, so it shows at prefab size. UseParentScale keeps the prefab
		// scale, which lets the parent's scale show.
		float fScale = 1.0f / this.transform.localScale.x;
		if (UseParentScale)
			fScale = 1.0f;

		Transform parent = this.transform;

		// An unknown bone name falls back to this transform.
		if (parentBoneName != string.Empty)
		{
			parent = SearchHierarchyForBone(this.transform, parentBoneName);
			if (null == parent)
				parent = this.transform;
		}

		GameObject retObj;
		if (false == bDetachFromParent)
		{
			retObj = Instantiate(effect_prefab) as GameObject;
			if (retObj)
			{
				retObj.transform.parent = parent;
				// When attached, the prefab's own position and rotation serve as the offset from
				// the bone.
				retObj.transform.localPosition = effect_prefab.transform.position;
				retObj.transform.localRotation = effect_prefab.transform.rotation;
				retObj.transform.localScale = effect_prefab.transform.localScale * fScale;

				// The object is destroyed after LifeTime seconds unless bAutoDestroy is set.
				if (!bAutoDestroy)
				{
					Object.DestroyObject(retObj, LifeTime);
				}
			}
		}
		else
		{
			// Multiplying a Vector3 by the matrix uses w = 0, so the offset is rotated and scaled
			// by the bone but not moved; adding parent.position then places it. Example: offset
			// (0,1,0) on an unscaled bone turned 90 degrees about Z gives (-1,0,0) from the bone.
			Vector3 attachPos = parent.localToWorldMatrix * effect_prefab.transform.position;
			retObj = Instantiate(effect_prefab, parent.position + attachPos, parent.transform.rotation) as GameObject;

			if (retObj)
			{
				retObj.transform.localScale = effect_prefab.transform.localScale * fScale;

				if (!bAutoDestroy)
				{
					Object.DestroyObject(retObj, LifeTime);
				}
			}

		}



		return retObj;
	}

	/// <summary>
	/// Depth-first search that checks current itself first. It returns the first match in child
	/// order, or null if there is none.
	/// </summary>
	public Transform SearchHierarchyForBone(Transform current, string name)
	{
		if (current.name == name) return current;
		for (int i = 0; i < current.childCount; i++)
		{
			Transform found = SearchHierarchyForBone(current.GetChild(i), name);
			if (found != null) return found;
		}
		return null;
	}

	public void CheckAndFireEffect(float anitime)
	{
		// Walks backwards so RemoveAt does not skip entries. Every mark at or before anitime fires
		// in the same call; for example, marks 0.2 and 0.5 both fire when the time jumps to 0.6.
		for (int i = _CurAnimEffects.Count - 1; i >= 0; i--)
		{
			AnimationEffectInfo Info = _CurAnimEffects[i];
			if (anitime >= Info.AnimMark)
			{
				FireEffect(Info);
				_CurAnimEffects.RemoveAt(i);
			}
		}

		for (int i = _CurAnimEffectObjs.Count - 1; i >= 0; i--)
		{
			// Unity's null check is true for destroyed objects, so this drops effects whose
			// lifetime has ended.
			if (null == _CurAnimEffectObjs[i])
				_CurAnimEffectObjs.RemoveAt(i);
		}
	}

	void FireEffect(AnimationEffectInfo info)
	{
		// Entries with no prefab are skipped.
		if (!info.EffectPrefab)
			return;

		GameObject EffectObj = CreateEffect_AnimEffect(info.EffectPrefab, info.DetachFromParent, info.AttachBone, info.UseParentScale, info.LifeTime, false);
	}

	//-------------------------------------------------------------------------------------------------------
	//
	//	SOUND
	//
	public void CheckAndFireSound(float anitime)
	{
		for (int i = _CurAnimSounds.Count - 1; i >= 0; i--)
		{
			AnimationSoundInfo Info = _CurAnimSounds[i];
			if (anitime >= Info.AnimMark)
			{
				FireSound(Info);
				_CurAnimSounds.RemoveAt(i);
			}
		}
	}

	void FireSound(AnimationSoundInfo info)
	{
		// Clip and Voice play the entry's own clip; Group picks a weighted random item from the
		// sound asset by group name.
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
				AnimationSoundGroupItem item = Sound.GetRandomWeightItem(info.GroupName);
				if (item != null && item.SoundClip != null)
				{
					CreateAnimSound(item.SoundClip, item.Volume, item.Pitch);
				}
				break;
		}
	}

	public void PrepareEffectAndSound(string animName, bool isCritical, AnimationEffectInfo[] _effect, AnimationSoundInfo[] _sound)
	{
		// Clearing first drops entries not yet fired and destroys tracked effects left from the
		// previous clip.
		Clear();

		for (int i = 0; i < _effect.Length; i++) {
			if (_effect[i].AnimName == animName) {
				_CurAnimEffects.Add(_effect[i]);
			}
		}

		for (int i = 0; i < _sound.Length; i++) {
			if (_sound[i].AnimName == animName) {
				_CurAnimSounds.Add(_sound[i]);
			}
		}
	}

	void ClearEffectObjs()
	{
		for (int i = _CurAnimEffectObjs.Count - 1; i >= 0; i--)
		{
			if (null != _CurAnimEffectObjs[i]) {
				// DestroyImmediate removes them within this call rather than at the end of the
				// frame.
				DestroyImmediate(_CurAnimEffectObjs[i]);
				}
		}
		_CurAnimEffectObjs.Clear();
	}

	public void Clear()
	{
		_CurAnimEffects.Clear();
		_CurAnimSounds.Clear();

		ClearEffectObjs();
	}

	public void CreateAnimSound(AudioClip audioClip, float volume, float pitch)
	{
		if (audioClip)
		{
			AudioSource asrc = SoundManager.PlayCappedSFX(audioClip, audioClip.name, volume, pitch, this.transform.position);
			if (asrc)
			{
				SoundManagerTools.MistAudioControl(ref asrc);
			}
		}
	}

	public void CreateAnimSound(string groupName)
	{
		// Without a sound asset nothing plays and nothing is logged; a group that yields no item
		// logs an error.
		if ( ! Sound) return;

		AnimationSoundGroupItem item = (AnimationSoundGroupItem)Sound.GetRandomWeightItem(groupName);

		if(item != null ) {
			CreateAnimSound(item.SoundClip, item.Volume, item.Pitch);
			return;
		}	
		
		Debug.LogError(">>>>>>>>>>> Could not find sound group name ");
	}

	public void GetEffectInfos(string aniname, ref List<AnimationEffectInfo> effects)
	{
		// The list is cleared first, so with no effect asset the caller gets an empty list.
		effects.Clear();

		if (Effect)
		{
			for (int i = 0; i < Effect.AnimationEffects.Length; i++)
			{
				if (Effect.AnimationEffects[i].AnimName == aniname)
				{
					effects.Add(Effect.AnimationEffects[i]);
				}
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
				if (Sound.AnimationSounds[i].AnimName == aniname)
				{
					sounds.Add(Sound.AnimationSounds[i]);
				}
			}
		}
	}

	public void PlayAniamtion_CrossFade(string aniname, bool bLoop, float fadetime, bool bCritical)
	{
		WrapMode mode = bLoop ? WrapMode.Loop : WrapMode.Once;
		_PlayAnimation(true, aniname, mode, fadetime, bCritical);
	}

	public void PlayAniamtion_Play(string aniname, bool bLoop, bool bCritical)
	{
		WrapMode mode = bLoop ? WrapMode.Loop : WrapMode.Once;
		_PlayAnimation(false, aniname, mode, 0, bCritical);
	}

	public void PlayAnimation_PlayLastKey(string aniname)
	{
		// ClampForever holds the last frame after the clip ends.
		_PlayAnimation(false, aniname, WrapMode.ClampForever, 0, false);
	}

	void _PlayAnimation(bool bUseCroseFade, string aniname, WrapMode mode, float fadetime, bool bCritical)
	{
		// A missing clip logs an error and leaves the current animation unchanged.
		if (!_Animation.GetClip(aniname))
		{
			Debug.LogError(">>>>>>>>>>>>>> _PlayAnimation --> Could not find animation clip [" + aniname + "]");
			return;
		}

		// Rewinding to 0 restarts the clip even when it is already playing.
		_Animation[aniname].time = 0;

		// 指定循環的方式
		_Animation.wrapMode = mode;

		// 播放
		if (bUseCroseFade)
		{
			_Animation.CrossFade(aniname, fadetime);
		}
		else
		{
			_Animation.Play(aniname);
		}
	}
}
