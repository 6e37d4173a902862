/*
 * Coordinates cutscene playback. Triggers register themselves in the public lists, and
 * GoEnterMonsterSkill hands each monster skill event to every registered monster-skill trigger.
 * Start, end and cancel calls go to whichever trigger CutsceneTrigger.ActiveCutScene holds, and do
 * nothing when it is null. Props spawned from a CutsceneGenList are kept in an ID-keyed dictionary
 * until CutsceneEnd or Clear destroys them all. Init attaches the fade component that Clear later
 * resets.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CutsceneManager : MonoSingleton< CutsceneManager >
{
	/// <summary>
	/// Added to this game object by Init and reset by Clear; stays null until Init runs.
	/// </summary>
	CutsceneCinematicFade CutsceneCinematicFadeInOut = null;

    public List<CutsceneTrigger> TriggerNormalList = new List<CutsceneTrigger>();
    public List<CutsceneMonsterSkill> TriggerMonsterSkillList = new List<CutsceneMonsterSkill>();
	public List<SequenceCutsceneTrigger> TriggerSequenceList = new List<SequenceCutsceneTrigger>();

	// Cutscene Objects
	Dictionary<int, CutsceneObject> CutsceneObjects = new Dictionary<int, CutsceneObject>();

	//. public methods

	static public bool IsVaild()
	{
		// Reads the singleton field directly, so destroy handlers can test for the manager before
		// touching instance.
		return(null != m_Instance);
	}
	
	public override void Init()
	{
		if (null != gameObject)
		{
			// Keeps repeated Init calls from stacking extra fade components on the same object.
			if (null == CutsceneCinematicFadeInOut)
			{
				CutsceneCinematicFadeInOut = gameObject.AddComponent< CutsceneCinematicFade >();
			}
		}
	}
	
	public void Clear()
	{
		DestroyAllCutsceneObject();

		if (null != CutsceneCinematicFadeInOut)
		{
			CutsceneCinematicFadeInOut.Reset();
		}
	}

    public void GoCinematicFade(bool bFadeInOut, float fFadeTime, float fFadeHeight, EasingType eType)
	{
		if (!GameController.IsValid())
		{ 
			return;
		}
	}

    //. Monster Skill 
    public void GoEnterMonsterSkill(GDS_ClientDefine.GDS_MonsterSkill SkillInfo, MonsterAI OwnerMonster)
    {
		// Every trigger receives every skill event and filters it itself, for example with
		// IsCutsceneSkillID.
		foreach(var trigger in TriggerMonsterSkillList)
		{
			trigger.GoEvent(SkillInfo, OwnerMonster);
		}
    }

	public void GoCutsceneCancel()
	{
		if (null != CutsceneTrigger.ActiveCutScene)
		{
			CutsceneTrigger.ActiveCutScene.Cancel( 1.0f, 0.3f );
		}
	}

	//. cutscene
	public void OpenCutsceneWindow(bool bVisible)
	{
		if (!GameController.IsValid())
			return;

		GameController.GetInstance().gameStageMgr.CombatMgr.OpenCutscene(bVisible);
	}

	public void CutsceneStart()
	{	
		if (null != CutsceneTrigger.ActiveCutScene)
		{
			CutsceneTrigger.ActiveCutScene.OnCutsceneStart();
			CutsceneSoundManager.Instance.CutsceneStart();
		}
	}

	public void CutsceneEnd()
	{
		if (null != CutsceneTrigger.ActiveCutScene)
		{
			// Props are destroyed and cutscene music restored before the trigger is told the
			// cutscene ended.
			DestroyAllCutsceneObject();
			CutsceneSoundManager.Instance.CutsceneEnd();
			CutsceneTrigger.ActiveCutScene.OnCutsceneEnd();
		}
	}

	public void HideAllUI(bool bHide)
	{
		// The two branches mirror each other (player, combat UI, close button, game hold, monster
		// UI), so each hide call needs a matching show call.
		if(bHide)
		{
			PlayerController.GetInstance().GetActivePlayer().OnDisable();
			GameController.GetInstance().gameStageMgr.CombatMgr.ActiveCombatUIRoot(false);
			GameController.GetInstance().gameStageMgr.CombatMgr.ShowCloseButton(false);

			GameController.GetInstance().gameStatDataManager.GameHold();
			MonsterManager.HideUIAllMonsters(true);
		}
		else
		{
			PlayerController.GetInstance().GetActivePlayer().OnEnable();
			GameController.GetInstance().gameStageMgr.CombatMgr.ActiveCombatUIRoot(true);
			GameController.GetInstance().gameStageMgr.CombatMgr.ShowCloseButton(true);

			GameController.GetInstance().gameStatDataManager.GameContinue();
			MonsterManager.HideUIAllMonsters(false);
		}
	}

	//. cutsceneGenList
	public void SpawnCutsceneObject(CutsceneGenList cutsceneGenList, int idx, int nReservedID)
	{
		// A reserved ID that is already registered stops the spawn, so an existing prop is never
		// replaced.
		if(IsExisted(nReservedID))
		{
			Debug.LogError("It does not exist the CutscneObject.");
			return;
		}

		// An index past the end of the list or an empty slot is skipped without logging.
		if(idx >= cutsceneGenList.CutsceneObjectList.Count || null == cutsceneGenList.CutsceneObjectList[idx])
		{
			return;
		}

		CutsceneGenList.CutscneneObjectInfo cutsceneObjectInfo = cutsceneGenList.CutsceneObjectList[idx];

		UnityEngine.Object spawnPrefab = null;
		if (null != cutsceneObjectInfo.ObjectPrefab)
		{
			spawnPrefab = cutsceneObjectInfo.ObjectPrefab;
		}
		else
		{
			spawnPrefab = cutsceneGenList.CommonObjectPrefab;
		}

		if(null == spawnPrefab)
		{
			Debug.LogError("It failed to load the Resource.");
			return;
		}

		GameObject ObjectInstance = GameObject.Instantiate(spawnPrefab, cutsceneObjectInfo.vPos, Quaternion.Euler(cutsceneObjectInfo.vRot)) as GameObject;
		if(null == ObjectInstance)
		{
			Debug.LogError("It failed to instantiate the GameObject.");
			return;
		}

		ObjectInstance.transform.localScale = cutsceneObjectInfo.vScale;
		
		// Adding CutsceneObject runs its Awake at once, which strips gameplay components before
		// the animation list starts.
		CutsceneObject cutsceneObject = ObjectInstance.gameObject.AddComponent< CutsceneObject >();
		if(null == cutsceneObject)
		{
			Debug.LogError("It failed to addComponent the CutsceneObject.");
			return;
		}

		cutsceneObject.ID = nReservedID;

		cutsceneObject.PlayAnimList(cutsceneObjectInfo.AnimList);

		// The prop is registered only after every step succeeded, so a failed spawn leaves no
		// dictionary entry.
		CutsceneObjects[nReservedID] = cutsceneObject;
	}

	private void DestroyAllCutsceneObject()
	{
		foreach(KeyValuePair< int, CutsceneObject > Pair in CutsceneObjects)
		{
			if (null != Pair.Value)
			{
				// A zero delay destroys each prop at the end of this frame, and its attached
				// effects at once.
				Pair.Value.Remove(0.0f);
			}
		}
		
		// Cleared after the loop because the dictionary cannot change while it is being
		// enumerated.
		CutsceneObjects.Clear();
	}

	CutsceneObject FindCutsceneObject(int nID)
	{
		CutsceneObject cutsceneObj = null;
		
		if(IsExisted(nID))
		{
			cutsceneObj = CutsceneObjects[nID];
		}
		else
		{
			Debug.LogWarning("It does not find the CutsceneObject.");
		}

		return cutsceneObj;
	}

	bool IsExisted(int nID)
	{
		return CutsceneObjects.ContainsKey(nID);
	}
}
