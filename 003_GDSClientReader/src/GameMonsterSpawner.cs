/*
 * Turns per-level XML spawn data into live monsters, environment objects and sphere-shaped area
 * triggers, one room at a time. LoadMobSpawnFile fills MobSpawnGroups first. SpawnMonsterInRoom
 * then picks the group the room names, spawns its untriggered entries at once and builds a trigger
 * for each area, handing each trigger its own mobs. Loaded models share one cache keyed by
 * "Monster/" or "EnvObject/" plus the model name, which the precache, spawn and reserve paths fill
 * and consult. AllTrigger and the room counters persist across calls until DestroyAllMonsters or
 * DestroyAllTrigger resets them.
 */
using UnityEngine;
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;

public class GameMonsterSpawner
{
	/// <summary>
	/// Failed loads are not stored, so a missing model is requested again on the next call. Only
	/// DestroyAllMonsters empties this cache.
	/// </summary>
	Dictionary<string, UnityEngine.Object> AllLoadedMonsterResouces = new Dictionary<string, UnityEngine.Object>();
	
	public List<SpawnMobGroup> MobSpawnGroups = new List<SpawnMobGroup>();
	public List<GameObject_MonsterSpawnTrigger_AreaSphere> AllTrigger = new List<GameObject_MonsterSpawnTrigger_AreaSphere>();
	/// <summary>
	/// Only SpawnMonster adds here, for monsters created with bActive false. DestroyAllMonsters
	/// clears it.
	/// </summary>
	public List<MonsterAI> InactiveMonsterList = new List<MonsterAI>();
	public int RoomBossMobCount
	{
		get; private set;
	}
	/// <summary>
	/// SpawnMonsterInRoom resets this to zero. It then adds one for each monster spawned at once
	/// and one for each mob handed to an area trigger, and DecAliveMobCount lowers it.
	/// </summary>
	public int RoomMobCount
	{
		get; private set;
	}
	public bool IsUsingReserveMonsters()
	{
		// Without a valid GameController this defaults to true, so SpawnMonsterInRoom calls
		// ReserveAllMobs on every new trigger.
		if(GameController.IsValid())
		{
			return GameController.GetInstance().gameStageMgr.IsCacheRoomMonster();
		}
		else
		{
			return true;
		}
	}

	public void DecAliveMobCount(bool bBoss)
	{
		// Each count is clamped at zero, so extra death reports cannot make it negative. A boss
		// death lowers both counts.
		RoomMobCount = Math.Max(RoomMobCount - 1, 0);
		if(bBoss)
			RoomBossMobCount = Math.Max(RoomBossMobCount - 1, 0);
	}

	/// <summary>
	/// Picks, among non-null triggers that are not kill-done and whose IsEnterTrigger is true, the
	/// one with the lowest GetTriggerID. With OnlyIndicator set, triggers without TriggerIndicator
	/// are skipped. It returns null when no trigger qualifies.
	/// </summary>
	public GameObject_MonsterSpawnTrigger_AreaSphere GetNextSpawnTrigger(bool OnlyIndicator = true)
	{
		int nNextTriggerID = int.MaxValue;
		GameObject_MonsterSpawnTrigger_AreaSphere NextTrigger = null;
		GameObject_MonsterSpawnTrigger_AreaSphere Trigger = null;
		for(int i = 0 ; i < AllTrigger.Count ; i++)
		{
			Trigger = AllTrigger[i];
			if(null == Trigger)
				continue;

			if(false == Trigger.IsKillDone() && Trigger.IsEnterTrigger())
			{
				if(OnlyIndicator && false == Trigger.TriggerIndicator)
					continue;

				int nTriggerID = Trigger.GetTriggerID();
				// The strict comparison keeps the earliest trigger in the list when two share the
				// lowest ID.
				if( nNextTriggerID > nTriggerID)
				{
					NextTrigger = Trigger;
					nNextTriggerID = nTriggerID;
				}
			}
		}

		return NextTrigger;
	}

	public void PostAreaSpawn(GameObject_MonsterSpawnTrigger_AreaSphere area)
	{
		GameObject_MonsterSpawnTrigger_AreaSphere Trigger = null;
		// A null area makes the loop condition false at once, so nothing is forced. Every other
		// trigger with the same TriggerID is force-spawned, and the area itself is skipped.
		for(int i = 0 ; null != area && i < AllTrigger.Count ; i++)
		{
			Trigger = AllTrigger[i];
			if(null == Trigger || Trigger == area)
			{
				continue;
			}
			else if(Trigger.TriggerID == area.TriggerID)
			{
				Trigger.ForceSpawn();
			}
		}
	}


	///////////////////////////////////
	/// temp. 
	/// 
	Vector3 GetPlayerPos()
	{
		if(PlayerController.GetInstance() != null)
		{
			return PlayerController.GetInstance().GetActivePlayer().GetCurrentPosition();
		}

		return Vector3.zero;
	}

	////////////////////////////
	//// Monster Spawn

	static public bool LoadMonsterSpawnInfo(string filename, ref List<SpawnMobGroup> listGroup, bool bCheckDuplicated)
	{
		// Returns false and leaves listGroup untouched when the asset is missing or the XML fails
		// to parse. After parsing, the list is cleared, so a wrong root element returns false with
		// an empty list.
		TextAsset textassetXmlDoc =  MonoSingleton<DataLoadManager>.instance.LoadGameData_MonsterSpawnInfo(filename);	
		
		if (!textassetXmlDoc)
			return false;
		
		MemoryStream fs = new MemoryStream(textassetXmlDoc.bytes);
		
		XmlReader reader = XmlReader.Create(fs);
		
		XmlDocument doc = new XmlDocument();
		try
		{
			doc.Load(reader);
		}
		catch(System.Exception)
		{
			return false;
		}
		
		listGroup.Clear();

		XmlElement root = doc.DocumentElement;
		if(root.Name == "MonsterSpawnInfo")
		{
			// GetElementsByTagName searches the whole document, so SpawnGroup elements are found
			// at any depth.
			XmlNodeList GroupNodeList= doc.GetElementsByTagName("SpawnGroup");

			for(int i = 0 ; i < GroupNodeList.Count ; i++)
			{
				SpawnMobGroup pMobGroup = new SpawnMobGroup();
				pMobGroup.LoadElement(GroupNodeList[i]);

				// Groups with no MobInfos are dropped, area triggers included. A room naming such
				// a group then finds nothing to spawn.
				if(pMobGroup.MobInfos.Count > 0)
					listGroup.Add(pMobGroup);
			}

			if(bCheckDuplicated)
			{
				HashSet<string> pHashSpawnGroupName = new HashSet<string>();
				for(int i = 0 ; i < listGroup.Count ; i++)
				{
					if(false == pHashSpawnGroupName.Add(listGroup[i].Name))
						break;
				}
			}
			return true;
		}
		return false;
	}

	// Load Mob Spawn info per Level
	public void LoadMobSpawnFile(string LevelName, GDE_StageMode StageMode)
	{
		// The file name is the level name plus a difficulty suffix. For example, "Stage01" on
		// Normal gives "Stage01_normal", and any unlisted mode falls back to "_hard". The load
		// result is ignored, so on failure MobSpawnGroups either keeps its old groups or is left
		// empty, depending on where loading stopped.
		string TemplateFilename = LevelName;
        switch (StageMode)
        {
            case GDE_StageMode.GDE_StageMode_Easy: TemplateFilename += "_easy"; break;
            case GDE_StageMode.GDE_StageMode_Normal: TemplateFilename += "_normal"; break;
            case GDE_StageMode.GDE_StageMode_Hard: TemplateFilename += "_hard"; break;
            default: TemplateFilename += "_hard"; break;
        }

		LoadMonsterSpawnInfo(TemplateFilename, ref MobSpawnGroups, false);
	}

	public bool SpawnMonsterInRoom(RoomInfo room)
	{
		// The counters are reset even when the room or its group is missing and false is returned.
		RoomBossMobCount = 0;
		RoomMobCount = 0;
		if(null != room)
		{
			// The first group whose Name matches is used, so later groups with the same name are
			// never reached.
			var group = MobSpawnGroups.Find((x) => x.Name == room.GetRoomMobSpawnGroupName());

			if(null != group)
			{
				for (int i = 0; i < group.MobInfos.Count; i++)
				{
					SpawnMobInfo mobInfo = group.MobInfos[i];
					if(null == mobInfo)
						continue;

					// Entries with a positive TriggerID belong to an area trigger and are handed
					// to it below instead of being spawned now.
					if( mobInfo.TriggerID > 0)
						continue;

					switch(mobInfo.ObjType)
					{
					case MonsterSpawnPoint.ObjectType.Monster:
					{
						SpawnMonster(mobInfo.Pos, mobInfo.Rot, mobInfo.MonsterID, mobInfo.MonsterLv, room.RoomNo, mobInfo.Active, mobInfo.SpawnAni);
						// Only monsters add to RoomMobCount; environment objects do not.
						RoomMobCount++;
					}
					break;
					
					case MonsterSpawnPoint.ObjectType.EnvObject:
					{
						SpawnEnvObject(mobInfo.Pos, mobInfo.Rot, mobInfo.MonsterID);
					}
						break;	
					}
				}

				for(int i = 0; i < group.AreaTriggers.Count; i++)
				{
					AreaTriggerInfo AreaInfo = group.AreaTriggers[i];
					if(null == AreaInfo)
						continue;

					// The area's mobs and every barricade inside its radius are gathered before
					// the trigger object is built, so both can be passed to SpawnAreaTrigger.
					List<SpawnMobInfo> trigger_mob = new List<SpawnMobInfo>();
					group.GetTriggerMobs(AreaInfo.TriggerID, AreaInfo.TriggerGroupID, ref trigger_mob);

					List<Barricade> listbarricade = new List<Barricade>();
					FindBarricade(AreaInfo.Pos, AreaInfo.Radius, ref listbarricade);

					GameObject_MonsterSpawnTrigger_AreaSphere area = SpawnAreaTrigger(AreaInfo, room.RoomNo, ref trigger_mob, ref listbarricade);

					GameController.GetInstance().Attach_AreaSphereStorage(area);
					// Trigger mobs are not instantiated here. Only their models are cached, but
					// each one still adds to RoomMobCount.
					for (int j = 0; j < trigger_mob.Count; j++)
					{
						PrecacheMonster(trigger_mob[j].MonsterID);
						RoomMobCount++;
					}

					if(IsUsingReserveMonsters())
						area.ReserveAllMobs();
				}

				// This runs once per trigger, after the loop above has added every area of this
				// room to AllTrigger. Triggers from earlier rooms are still in the list unless
				// DestroyAllTrigger ran.
				for (int i = 0; i < AllTrigger.Count; ++i)
				{
					AllTrigger[i].SetNextTrigger();
				}

				return true;
			}
		}
		return false;
	}

	public void DestroyAllTrigger()
	{
		// The objects are found by their AreaTrigger tag, not through the list, so triggers that
		// were never in AllTrigger are destroyed as well.
		AllTrigger.Clear();

		GameObject[] MonsterObjs = GameObject.FindGameObjectsWithTag("AreaTrigger");
		for (int i = 0; i < MonsterObjs.Length; i++)
		{
			GameObject.Destroy(MonsterObjs[i]);
		}
	}

	public void DestroyAllMonsters()
	{
		// Resets all spawner state: both lists, the scene objects tagged Monster or AreaTrigger,
		// the model cache and both counters. Environment objects carry the Monster tag, so they
		// are destroyed here too.
		AllTrigger.Clear();
		InactiveMonsterList.Clear();
		RemoveAllMonsterGameObjects();
		RemoveAllLoadedMonsterResources();

		RoomBossMobCount = 0;
		RoomMobCount = 0;
	}

	public bool SpawnMonster(Vector3 pos, Quaternion rot, int MonsterID, int MonsterLv, int RoomNO, bool bActive, bool bSpawnAni, GameObject_MonsterSpawnTrigger_AreaSphere Trigger = null)
	{
		// Nothing spawns once the stage is cleared or failed. This check reads GameController
		// without the IsValid test used further down, so a controller must exist.
		if(StageManager.StageState.StageResult_Clear == GameController.GetInstance().gameStageMgr.CurStageState
		   ||StageManager.StageState.StageResult_Failed == GameController.GetInstance().gameStageMgr.CurStageState)
			return false;
		
		GDS_ClientDefine.GDS_Monster monsterData = GameDB.GetInstance().FindMonster(MonsterID);
		if(null != monsterData)
		{

			string ModelName = "Monster/" + monsterData.Model;
			UnityEngine.Object MonsterModelObj = null;

			// The cache key combines the "Monster/" prefix with the model name, so an environment
			// object whose model has the same name is kept apart.
			if (AllLoadedMonsterResouces.ContainsKey(ModelName) == true)
			{
				MonsterModelObj = AllLoadedMonsterResouces[ModelName];
			}
			else
			{			   
				MonsterModelObj = MonoSingleton<DataLoadManager>.instance.LoadMonster(monsterData.Model);

				if (MonsterModelObj)
				{
					
					AllLoadedMonsterResouces.Add(ModelName, MonsterModelObj);
				}
			}

			if (MonsterModelObj)
			{
				 // The object is placed 0.1 units above pos, the same offset ReserveMonster,
				 // SpawnEnvObject and SpawnAreaTrigger use.
				 GameObject Monster = UnityEngine.Object.Instantiate( MonsterModelObj , pos + Vector3.up * 0.1f,  rot) as GameObject;
				if (GameController.IsValid())
				{
					GameController.GetInstance().Attach_SpawnedObjectStorage(Monster);
				}
				Monster.tag = "Monster";
				
				MonsterAI monsterAI = Monster.GetComponent<MonsterAI>();
				if (monsterAI)
				{
					
					// The ID, room number, spawn-animation flag and trigger are all set before
					// InitMonster and OnSpawn run.
					monsterAI.SetMonsterID(MonsterID);
					monsterAI.RoomNo = RoomNO;
					monsterAI.SpanwAniMob = bSpawnAni;
					monsterAI.SetTrigger(Trigger);
					monsterAI.InitMonster();
					monsterAI.OnSpawn();

					if(false == bActive)
						InactiveMonsterList.Add(monsterAI);

					Monster.SetActive(bActive);
				}
				else
				{
				}

				// Returns true once the object exists, even when it has no MonsterAI to set up.
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Uses the same cache lookup and instantiation as SpawnMonster, but skips the stage-state
	/// check and OnSpawn. The object is returned disabled and is not added to InactiveMonsterList,
	/// so enabling it is left to the caller.
	/// </summary>
	public GameObject ReserveMonster(Vector3 pos, Quaternion rot, int MonsterID, int MonsterLv, int RoomNO, bool bActive, bool bSpawnAni, GameObject_MonsterSpawnTrigger_AreaSphere Trigger = null)
	{
		GDS_ClientDefine.GDS_Monster monsterData = GameDB.GetInstance().FindMonster(MonsterID);
		if(null != monsterData)
		{

			string ModelName = "Monster/" + monsterData.Model;
			UnityEngine.Object MonsterModelObj = null;

			if (AllLoadedMonsterResouces.ContainsKey(ModelName) == true)
			{
				MonsterModelObj = AllLoadedMonsterResouces[ModelName];
			}
			else
			{			            
				MonsterModelObj = MonoSingleton<DataLoadManager>.instance.LoadMonster(monsterData.Model);

				if (MonsterModelObj)
				{
					
					AllLoadedMonsterResouces.Add(ModelName, MonsterModelObj);
				}
			}


			if (MonsterModelObj)
			{
				 GameObject Monster = UnityEngine.Object.Instantiate( MonsterModelObj , pos + Vector3.up * 0.1f,  rot) as GameObject;
				if (GameController.IsValid())
				{
					GameController.GetInstance().Attach_SpawnedObjectStorage(Monster);
				}
				Monster.tag = "Monster";
				MonsterAI monsterAI = Monster.GetComponent<MonsterAI>();
				if (monsterAI)
				{
					
					monsterAI.SetMonsterID(MonsterID);
					monsterAI.RoomNo = RoomNO;
					monsterAI.SpanwAniMob = bSpawnAni;

					monsterAI.SetTrigger(Trigger);
					monsterAI.InitMonster();
				}
				else
				{
				}

				Monster.SetActive(false);
				return Monster;
			}
		}
		return null;
	}
	
	/// <summary>
	/// Returns the first trigger with a matching TriggerID in list order, or null.
	/// </summary>
	public GameObject_MonsterSpawnTrigger_AreaSphere GetTriggerByID(int TriggerID)
	{
		for(int i = 0 ; i <  AllTrigger.Count ; i++)
		{
			if(AllTrigger[i].TriggerID == TriggerID)
				return AllTrigger[i];
		}
		return null;
	}

	public bool PrecacheMonster(int MonsterID)
	{
		GDS_ClientDefine.GDS_Monster monsterData = GameDB.GetInstance().FindMonster(MonsterID);
		if(null != monsterData)
		{

			string ModelName = "Monster/" + monsterData.Model;
			GameObject MonsterModelObj = null;
			if (AllLoadedMonsterResouces.ContainsKey(ModelName) == false)
			{
				// On a cache miss, the model is loaded and has its materials walked by
				// PreloadTexture before it is stored. A later SpawnMonster then finds it in the
				// cache.
				MonsterModelObj = MonoSingleton<DataLoadManager>.instance.LoadMonster(monsterData.Model);
				if (MonsterModelObj)
				{
					PreloadTexture(MonsterModelObj);
					AllLoadedMonsterResouces.Add(ModelName, MonsterModelObj);
				}
			}
			else
			{
				return true;
			}
		}
		return false;
	}

	public bool SpawnInTrigger()
	{
		return false;
	}
	
	public static void PreloadTexture(GameObject tarObj)
	{
		// Includes inactive children, and reads the main texture of every non-null shared material
		// on each renderer.
		Renderer[] renderds = tarObj.GetComponentsInChildren<Renderer>(true);
		foreach( Renderer ren in renderds)
		{
			if(ren.sharedMaterials == null || ren.sharedMaterials.Length <= 0)
				continue;
			
			foreach(Material mtrl in ren.sharedMaterials)
			{
				if(null != mtrl && null != mtrl.mainTexture)
				{
					var tex = mtrl.mainTexture;
				}
			}
		}
	}

	/// <summary>
	/// Walks the room's group the same way SpawnMonsterInRoom does, but without instantiating
	/// anything. It caches models for untriggered monsters and environment objects, and for the
	/// monster-type mobs of each area trigger.
	/// </summary>
	public void PrecachMonstersInRoom(RoomInfo room)
	{
		if(null != room)
		{
			var group = MobSpawnGroups.Find((x) => x.Name == room.GetRoomMobSpawnGroupName());
		
			if(null != group)
			{
				for (int i = 0; i < group.MobInfos.Count; i++)
				{
					SpawnMobInfo mobInfo = group.MobInfos[i];
					if(null == mobInfo)
						continue;
					
					if( mobInfo.TriggerID > 0)
						continue;
					
					switch(mobInfo.ObjType)
					{
					case MonsterSpawnPoint.ObjectType.Monster:
						PrecacheMonster(mobInfo.MonsterID);
						break;
						
					case MonsterSpawnPoint.ObjectType.EnvObject:
						PrecacheEnvObject(mobInfo.MonsterID);
						break;
					}
				}
				
				for(int i = 0; i < group.AreaTriggers.Count; i++)
				{
					AreaTriggerInfo AreaInfo = group.AreaTriggers[i];
					if(null == AreaInfo)
						continue;
					
					List<SpawnMobInfo> trigger_mob = new List<SpawnMobInfo>();
					group.GetTriggerMobs(AreaInfo.TriggerID, AreaInfo.TriggerGroupID, ref trigger_mob);
				
					for (int j = 0; j < trigger_mob.Count; j++)
					{
						if(trigger_mob[j].ObjType == MonsterSpawnPoint.ObjectType.Monster)
						{
							PrecacheMonster(trigger_mob[j].MonsterID);
						}
					}
				}
			}
			else
			{
			}
		}
	}
	
	/// <summary>
	/// Environment-object models share the cache, so they are counted here along with monster
	/// models.
	/// </summary>
	public int GetPrecachedMobModelCount()
	{
		return AllLoadedMonsterResouces.Count;
	}
	
	GameObject_MonsterSpawnTrigger_AreaSphere SpawnAreaTrigger(AreaTriggerInfo info, int roomno, ref List<SpawnMobInfo> triggerMobs, ref List<Barricade> listbarricade)
	{
		// The prefab is loaded from Resources on every call. If the clone lacks the trigger
		// component, null is returned and nothing is added to AllTrigger.
		GameObject areaTriggerPrefab = Resources.Load("Program/AreaTriggerPrefab") as GameObject;
		GameObject areaTriggerObj = UnityEngine.Object.Instantiate(areaTriggerPrefab, info.Pos + Vector3.up * 0.1f, info.Rot) as GameObject;

		if(null == areaTriggerObj)
			return null;
		
		areaTriggerObj.tag = "AreaTrigger";
		areaTriggerObj.SetActive(info.Active);
		areaTriggerObj.GetComponent<SphereCollider>().radius = info.Radius;
		GameObject_MonsterSpawnTrigger_AreaSphere areaTrigger = areaTriggerObj.GetComponent<GameObject_MonsterSpawnTrigger_AreaSphere>();
		if(null == areaTrigger)
			return null;
		
		for (int i = 0; i < triggerMobs.Count; i++)
		{
			areaTrigger.TriggerMobs.Add(triggerMobs[i]);
		}

		// The area data is copied in before Init runs, and the trigger joins AllTrigger only after
		// that setup.
		areaTrigger.RoomNO = roomno;
		areaTrigger.MobSpawner = this;
		areaTrigger.TriggerIndicator = info.Indicator;
		areaTrigger.TriggerGroupID = info.TriggerGroupID;
		areaTrigger.TriggerID = info.TriggerID;
		areaTrigger.NextTriggerTimer = info.NextTriggerTimer;
		areaTrigger.SpawnDelayTimer = info.SpawnDelayTimer;
		areaTrigger.Init();
		// SetBarricade is skipped when no barricade lies inside the radius.
		if (listbarricade.Count > 0)
		    areaTrigger.SetBarricade(ref listbarricade);

		AllTrigger.Add(areaTrigger);

		return areaTrigger;
	}

	void RemoveAllLoadedMonsterResources()
	{
		AllLoadedMonsterResouces.Clear();
	}
	
	void RemoveAllMonsterGameObjects()
	{
		// Destroy All Monsters
		GameObject[] MonsterObjs = GameObject.FindGameObjectsWithTag("Monster");
		for (int i = 0; i < MonsterObjs.Length; i++)
		{
			GameObject.Destroy(MonsterObjs[i]);
		}

		GameObject[] MonsterTriggers = GameObject.FindGameObjectsWithTag("AreaTrigger");
		for (int i = 0; i < MonsterTriggers.Length; i++)
		{
			GameObject.Destroy(MonsterTriggers[i]);
		}
	}

	void FindBarricade(Vector3 pos, float radius, ref List<Barricade> list_barricade)
	{
		Barricade[] FindBarriers = UnityEngine.Object.FindObjectsOfType<Barricade>();

		for(int i = 0 ; i < FindBarriers.Length ; i++)
		{
			// The distance test is strict. With radius 5, a barricade exactly 5 units away is left
			// out. Every Barricade in the scene is scanned once for each area.
			if(Vector3.Distance(FindBarriers[i].transform.position, pos) < radius)
				list_barricade.Add(FindBarriers[i]);
		}
	}

	/// for wave mode
	public int GetAllRoomMobCount(RoomInfo room)
	{
		// Counts every entry in the group, including triggered mobs and environment objects, not
		// just the monsters spawned at once.
		if(null != room)
		{
			var group = MobSpawnGroups.Find((x) => x.Name == room.GetRoomMobSpawnGroupName());

			if(null != group)
			{
				return group.MobInfos.Count;
			}
		}
		return 0;
	}

	public bool PrecacheEnvObject(int EnvObjID)
	{
		// Uses the same caching as PrecacheMonster, under an "EnvObject/" key.
		GDS_ClientDefine.GDS_EnvObject envobjData = GameDB.GetInstance().FindEnvObject(EnvObjID);
		if(null != envobjData)
		{
			
			string ModelName = "EnvObject/" + envobjData.Model;
			GameObject EnvObjModelObj = null;
			if (AllLoadedMonsterResouces.ContainsKey(ModelName) == false)
			{
				EnvObjModelObj = MonoSingleton<DataLoadManager>.instance.LoadEnvObject(envobjData.Model);
				if (EnvObjModelObj)
				{
					PreloadTexture(EnvObjModelObj);
					AllLoadedMonsterResouces.Add(ModelName, EnvObjModelObj);
				}
			}
			else
			{
				return true;
			}
		}
		return false;
	}
	
	public bool SpawnEnvObject(Vector3 pos, Quaternion rot, int EnvObjectID)
	{
		// Unlike SpawnMonster, there is no stage-state check, and the result does not change
		// RoomMobCount.
		GDS_ClientDefine.GDS_EnvObject envobjData = GameDB.GetInstance().FindEnvObject(EnvObjectID);
		if(null != envobjData)
		{
			
			string ModelName = "EnvObject/" + envobjData.Model;
			UnityEngine.Object EnvObjectModelObj = null;
			if (AllLoadedMonsterResouces.ContainsKey(ModelName) == true)
			{
				EnvObjectModelObj = AllLoadedMonsterResouces[ModelName];
			}
			else
			{			            
				EnvObjectModelObj = MonoSingleton<DataLoadManager>.instance.LoadEnvObject(envobjData.Model);
				
				if (EnvObjectModelObj)
				{
					
					AllLoadedMonsterResouces.Add(ModelName, EnvObjectModelObj);
				}
			}

			if (EnvObjectModelObj)
			{
				 GameObject EnvObj = UnityEngine.Object.Instantiate( EnvObjectModelObj , pos + Vector3.up * 0.1f,  rot) as GameObject;
				if (GameController.IsValid())
				{
					GameController.GetInstance().Attach_SpawnedObjectStorage(EnvObj);
				}
				// The Monster tag means RemoveAllMonsterGameObjects destroys these objects along
				// with the monsters.
				EnvObj.tag = "Monster";

				EnvObject envObj = EnvObj.GetComponent<EnvObject>();
				if (envObj)
				{					
					envObj.SetEnvObjectID(EnvObjectID);
				}
				else
				{
				}

				return true;
			}
		}
		return false;
	}
}
