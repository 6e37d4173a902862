/*
 * Plays a scripted list of animation clips on a spawned cutscene prop and fires each clip's timed
 * effects and sounds. PlayAnimList starts the first clip, then Update checks each frame whether it
 * has ended. An ended clip leads either to a cross-fade into the next entry or to removal when the
 * clip was flagged for it. Otherwise any effects and sounds whose start time has passed are
 * spawned. Effects from AnimationEffect bones are attached in Start and live until Remove.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CutsceneObject : MonoBehaviour
{
	protected const float BlendTime = 0.15f;
	protected const float EndAnimationNormalizedTime = 0.9f; // end of animation(1.0f = 100%)
	
	//. variables
	public int ID = -1;
	
	//. protected varaiables
	protected Animation Anim = null;
	/// <summary>
	/// In-bone effects are created with no lifetime, so Remove destroys them explicitly.
	/// </summary>
	protected List<GameObject> AttachObjects = new List<GameObject>();
	protected CutscneneAnimInfo[] PlayList;
	protected CutscneneAnimInfo CurAnimInfo = null;
	/// <summary>
	/// Copied from the playing clip's bAfterDestory flag; once true, the object removes itself when
	/// that clip ends.
	/// </summary>
	protected bool AfterDestory = false;
	protected int CurPlay = 0;
	/// <summary>
	/// CurEffect and CurSound count the entries already fired for the current clip; PlayAnimInfo
	/// resets both.
	/// </summary>
	protected int CurEffect = 0;
	protected int CurSound = 0;
	
	// unity functions
	void Awake()
	{
		// Strips movement and AI components so the instance is driven only by this script's
		// animation list.
		UnityEngine.Object.DestroyImmediate(gameObject.GetComponent< MonsterAI >());
		UnityEngine.Object.DestroyImmediate(gameObject.GetComponent< NavMeshAgent >());
		UnityEngine.Object.DestroyImmediate(gameObject.GetComponent< CharacterController >());

		Anim = gameObject.GetComponent< Animation >();
		
		AfterDestory = false;
	}
	
	void Start()
	{
		CreateInBoneEffects(gameObject.GetComponent< AnimationEffect >());
	}

	// public methods
	public void Remove(float fTimer)
	{
		Destroy(gameObject, fTimer);

		DestroyAttachObjects();
	}

	void CreateInBoneEffects(AnimationEffect InBoneEffect)
	{
		if(null != InBoneEffect)
		{
			CreateInBoneEffects(InBoneEffect.InBoneEffect_1);
			CreateInBoneEffects(InBoneEffect.InBoneEffect_2);
		}
	}
	
	void CreateInBoneEffects(InBoneEffectInfo InBoneEffect)
	{
		if(null != InBoneEffect && null != InBoneEffect.EffectPrefab)
		{
			GameObject effectObj = CreateEffect(InBoneEffect.EffectPrefab, false, InBoneEffect.AttachBone, Vector3.zero, true, -1.0f);
			if ( effectObj )
			{
				AttachObjects.Add( effectObj );
			}
		}
	}

	void DestroyAttachObjects()
	{
		for (int i = 0; i < AttachObjects.Count; ++i )
		{
			if ( null != AttachObjects[ i ] )
			{
				DestroyImmediate( AttachObjects[ i ] );
			}
		}
		AttachObjects.Clear();
	}
	
	// animation functions
	
	void Update()
	{
		if(null == Anim || null == CurAnimInfo)
		{
			return;
		}

		if (IsEndAnimation())
		{
			NextAnimPlay();
		}
		else
		{
			UpdateEffect();	
			UpdateSound();
		}
	}

	void NextAnimPlay()
	{
		if (AfterDestory)
		{
			Remove(0.0f);
			return;
		}

		// is more play ?
		if (null != PlayList)
		{
			// After the last entry nothing new starts, and the end check simply repeats every
			// frame.
			if (PlayList.Length > CurPlay + 1 )
			{
				// The fade length is the time left in the ending clip, which for a non-looping
				// clip is at most BlendTime (0.15 s) because IsEndAnimation waits until then.
				PlayAnimInfo(PlayList[ ++CurPlay ], GetRemAnimTime());
			}	
		}
	}

	void UpdateEffect()
	{
		if(null == CurAnimInfo.EffectList)
		{
			return;
		}
		
		// Starts at CurEffect, the number already spawned for this clip; each entry whose
		// fStartTime has passed is spawned and counted.
		for(int i = CurEffect; i < CurAnimInfo.EffectList.Length; ++i)
		{
			CutscneneEffectInfo effInfo = CurAnimInfo.EffectList[i];
			float fCurTime = GetAnimTime();
			
			if (effInfo.fStartTime <= fCurTime)
			{
				// A non-empty bone name places the effect at that bone without parenting it; an
				// empty name parents it to the root.
				CreateEffect(effInfo.EffectPrefab, effInfo.strAttachBone.Length > 0, effInfo.strAttachBone, effInfo.vRotation, effInfo.bParentScale, effInfo.fLifeTime);
				CurEffect++;
			}
		}
	}
	
	void UpdateSound()
	{
		if(null == CurAnimInfo.SoundList)
		{
			return;
		}
		
		for(int i = CurSound; i < CurAnimInfo.SoundList.Length; ++i)
		{
			CutsceneSoundInfo SoundInfo = CurAnimInfo.SoundList[i];
			float fCurTime = GetAnimTime();
			
			if (SoundInfo.PlayFrame <= fCurTime)
			{
				CutsceneSoundManager.Instance.PlaySFX(SoundInfo, transform.position);
				CurSound++;
			}
		}
	}
	
	public float GetAnimNormalizedTime()
	{
		return Anim[CurAnimInfo.TargetAnim.name].normalizedTime;
	}

	public float GetAnimTime()
	{
		return Anim[CurAnimInfo.TargetAnim.name].time;
	}

	public float GetTotalAnimTime()
	{
		return Anim[CurAnimInfo.TargetAnim.name].length;
	}

	public bool IsPlayingAnim()
	{
		return Anim.IsPlaying(CurAnimInfo.TargetAnim.name);
	}

	public bool IsAnimLoop()
	{
		return (WrapMode.Loop == Anim[CurAnimInfo.TargetAnim.name].wrapMode);
	}

	public float GetRemAnimTime()
	{
		return (GetTotalAnimTime() - GetAnimTime());
	}

	public bool IsEndAnimation()
	{
		// Example for a non-looping 2 s clip: at 1.9 s the remaining 0.1 s is within BlendTime and
		// 0.95 normalized reaches 0.9, so it counts as ended. A clip that is no longer playing
		// counts as ended at any time.
		return (false == IsPlayingAnim() || 
			(false == IsAnimLoop() && GetRemAnimTime() <= CutsceneObject.BlendTime && GetAnimNormalizedTime() >= CutsceneObject.EndAnimationNormalizedTime));
	}

	public void PlayAnimList(CutscneneAnimInfo[] playList)
	{
		// An empty list leaves the current clip and index unchanged.
		if(playList.Length > 0)
		{
			CurPlay = 0;
			PlayList = playList;
			PlayAnimInfo(playList[0], 0.0f);
		}
	}
	
	public void PlayAnimInfo(CutscneneAnimInfo AnimInfo, float fFadeLength)
	{
		CurEffect = CurSound = 0;
		CurAnimInfo = AnimInfo;
		PlayAnimation(AnimInfo.TargetAnim.name, AnimInfo.bLoop, AnimInfo.fSpeed, AnimInfo.bAfterDestory, fFadeLength);
	}

	public void PlayAnimation(string strAnimName, bool bLoop, float fSpeed, bool bAfterDestory, float fFadeLength)
	{
		// Once a clip flagged bAfterDestory has started, every later play request is refused,
		// including ones from outside.
		if(AfterDestory)
		{
			//It is destroyed
			Debug.LogError("It does not play the animation because being to destory");
			return;
		}

		if(null == Anim)
		{
			Debug.LogError("It does not exist the animation component");
			return;
		}

		if(null == Anim.GetClip(strAnimName))
		{
			Debug.LogError("It does not find animation named \"" + strAnimName + "\"");
			return;
		}

		Anim.wrapMode = bLoop ? WrapMode.Loop : WrapMode.Once;

		// Rewinds so that replaying the same clip starts at its beginning; fades of 0.001 s or
		// less play at once instead of cross-fading.
		Anim[strAnimName].time = 0.0f;
		if (fFadeLength > 0.001f)
		{
			Anim.CrossFade(strAnimName, fFadeLength);
		}
		else
		{
			Anim.Play(strAnimName);
		}
		Anim[strAnimName].speed = fSpeed;
		
		// Stored last, so the refusal check above affects only later calls.
		AfterDestory = bAfterDestory;
	}

	/// <summary>
	/// Depth-first search that includes current itself; the first name match wins, and null means
	/// no match.
	/// </summary>
	public Transform SearchHierarchyForBone(Transform current, string name)
	{
		if (current.name == name) 
			return current;
		
		for (int i = 0; i < current.childCount; ++i)
		{
			Transform found = SearchHierarchyForBone(current.GetChild (i), name);
			if (found != null)
				return found;
		}
		
		return null;
	}
	
	public GameObject CreateEffect(GameObject effect_prefab, bool bDetachFromParent, string parentBoneName, Vector3 vRot, bool UseParentScale, float fDestroy)
	{
		if(!effect_prefab)
		{
			Debug.LogError( "CreateEffect_AnimEffect() ==> Effect Prefab is null" );
			return null;
		}
		
		// Cancels the object's x scale so a parented effect keeps its prefab size. Example: scale
		// 2 gives a factor of 0.5. UseParentScale keeps the factor at 1, so the effect grows with
		// the object.
		float scaleFactor = 1.0f / transform.localScale.x;
		if(UseParentScale)
		{
			scaleFactor = 1.0f;
		}
		
		Transform parentTM = transform;
		// An unknown bone name falls back to the object's root transform.
		if(string.Empty != parentBoneName)
		{ 
			parentTM = SearchHierarchyForBone(transform, parentBoneName);
			if(null == parentTM)
			{
				parentTM = transform;
			}
		}

		// A lifetime of 0 means until the current clip ends; a negative lifetime, as for in-bone
		// effects, skips the timed destroy.
		if (0 == fDestroy)
		{
			fDestroy = GetRemAnimTime();
		}

		GameObject newEffObj = null;
		
		if (false == bDetachFromParent)
		{
			newEffObj = Instantiate(effect_prefab) as GameObject;
			if(null != newEffObj)
			{
				newEffObj.transform.parent			= parentTM;
				// The prefab's own position and rotation become offsets local to the parent bone.
				newEffObj.transform.localPosition	= effect_prefab.transform.position;
				newEffObj.transform.localRotation	= effect_prefab.transform.rotation * Quaternion.Euler(vRot);
				newEffObj.transform.localScale		= effect_prefab.transform.localScale * scaleFactor;

				if (fDestroy >= 0)
				{
					DestroyObject(newEffObj, fDestroy);
				}
			}
		}
		else
		{
			// With w = 0 the matrix applies only the bone's rotation and scale to the prefab
			// offset, so the bone position is added separately below.
			Vector3 vPos = (parentTM.localToWorldMatrix * new Vector4(effect_prefab.transform.position.x, effect_prefab.transform.position.y, effect_prefab.transform.position.z, 0.0f));
			
			newEffObj = Instantiate(effect_prefab, parentTM.position + vPos, parentTM.transform.rotation * Quaternion.Euler(vRot)) as GameObject;
			if(null != newEffObj)
			{
				newEffObj.transform.localScale		= effect_prefab.transform.localScale * scaleFactor;

				if (fDestroy >= 0)
				{
					DestroyObject(newEffObj, fDestroy);
				}
			}
		}

		return newEffObj;
	}
};
