/*
 * Collects components from beneath this object for spawning: MonsterSpawnPoint components on
 * direct children, either all of them or split by trigger membership, and MonsterSpawnTrigger_Area
 * components anywhere below. A point belongs to a trigger when its TriggerID is positive. Each
 * query builds a new array in child order and returns an empty one when nothing matches.
 */
using UnityEngine;
using System.Collections.Generic;

public class MonsterSpawnGroup : MonoBehaviour {

	public string GroupName = string.Empty;
	
	void OnDrawGizmos() 
	{
	}

	public MonsterSpawnPoint[] GetAllSpawnPoints()
	{
		List<MonsterSpawnPoint> SpawnPointList = new List<MonsterSpawnPoint>();
		
		for (int count = 0; count < transform.childCount; count++)
		{
			// Children without the component are skipped, and grandchildren are never checked.
			MonsterSpawnPoint spawnpoint = transform.GetChild(count).GetComponent<MonsterSpawnPoint>();
			
			if(spawnpoint)
			{
				SpawnPointList.Add(spawnpoint);
			}
		}
		
		MonsterSpawnPoint[] arrayOnePoint = new MonsterSpawnPoint[SpawnPointList.Count];
		
		for(int count = 0; count < SpawnPointList.Count; count++)
		{
			arrayOnePoint[count] = SpawnPointList[count];
		}

		return arrayOnePoint;
	}

	public MonsterSpawnTrigger_Area[] GetAllSpawnTriggers_Area()
	{
		// Searches this object and all its descendants, skipping inactive ones by Unity's default.
		return GetComponentsInChildren<MonsterSpawnTrigger_Area>();
	}

	public MonsterSpawnPoint[] GetAllNoneTriggerSpawnPoint()
	{
		List<MonsterSpawnPoint> SpawnPointList = new List<MonsterSpawnPoint>();
		
		for (int count = 0; count < transform.childCount; count++)
		{
			MonsterSpawnPoint spawnpoint = transform.GetChild(count).GetComponent<MonsterSpawnPoint>();
			
			if(spawnpoint && IsTriggerRefSpawnPoint(spawnpoint) == false)
			{		
				SpawnPointList.Add(spawnpoint);
			}
		}
		
		MonsterSpawnPoint[] arrayOnePoint = new MonsterSpawnPoint[SpawnPointList.Count];
		
		for(int count = 0; count < SpawnPointList.Count; count++)
		{
			arrayOnePoint[count] = SpawnPointList[count];
		}
		
		return arrayOnePoint;
	}

	public MonsterSpawnPoint[] GetAllTriggerSpawnPoint(int TriggerID, int TriggerGroupID)
	{
		List<MonsterSpawnPoint> SpawnPointList = new List<MonsterSpawnPoint>();
		
		for (int count = 0; count < transform.childCount; count++)
		{
			MonsterSpawnPoint spawnpoint = transform.GetChild(count).GetComponent<MonsterSpawnPoint>();
			
			// Both IDs must match and TriggerID must be positive, so asking for TriggerID 0 always
			// returns an empty array.
			if(spawnpoint && spawnpoint.TriggerID > 0 && spawnpoint.TriggerID == TriggerID && spawnpoint.TriggerGroupID == TriggerGroupID)
			{
				SpawnPointList.Add(spawnpoint);
			}
		}
		
		MonsterSpawnPoint[] arrayOnePoint = new MonsterSpawnPoint[SpawnPointList.Count];
		
		for(int count = 0; count < SpawnPointList.Count; count++)
		{
			arrayOnePoint[count] = SpawnPointList[count];
		}
		
		return arrayOnePoint;
	}

	public bool IsTriggerRefSpawnPoint(MonsterSpawnPoint sp)
	{
		// Zero or negative TriggerIDs count as not owned by a trigger.
		if(sp.TriggerID > 0)
			return true;

		return false;
	}
	
}
