/*
 * Describes one spawn entry (object type, monster ID and level, trigger membership, pose and
 * flags), copied from a MonsterSpawnPoint in the scene or read from a Monster XML node.
 */
using System;
using System.Xml;
using System.Globalization;
using UnityEngine;

[System.Serializable]
public class SpawnMobInfo
{
	public MonsterSpawnPoint.ObjectType ObjType;
	public int MonsterID;
	public int TriggerID;
	public int TriggerGroupID;
	public int MonsterLv;
	public Vector3 Pos;
	public Quaternion Rot;
	public bool Active = true;
	public bool SpawnAni = true;

	/// <summary>
	/// Takes world-space position and rotation from the point's transform; MonsterLevel is stored
	/// as MonsterLv.
	/// </summary>
	public void SetData(MonsterSpawnPoint spawnpoint)
	{
		ObjType = spawnpoint.objType;
		MonsterID = spawnpoint.MonsterID;
		TriggerID = spawnpoint.TriggerID;
		TriggerGroupID = spawnpoint.TriggerGroupID;
		MonsterLv = spawnpoint.MonsterLevel;
		Active = spawnpoint.Active;
		SpawnAni = spawnpoint.SpawnAni;
		Pos = spawnpoint.transform.position;
		Rot = spawnpoint.transform.rotation;
	}
	
	public void LoadElement(XmlNode Node)
	{
		// Stays -1 when the node is not Monster or parsing fails before MobID, marking an entry
		// that was not loaded.
		MonsterID = -1;
		if(Node.Name == "Monster")
		{
			try
			{
				// ObjType is taken as the enum's integer value and defaults to Monster; only
				// Monster entries are picked by SpawnMobGroup.GetTriggerMobs.
				if(Node.Attributes["ObjType"] != null)
				{
					ObjType = (MonsterSpawnPoint.ObjectType)Convert.ToInt32(Node.Attributes["ObjType"].Value);
				}
				else
				{
					ObjType = MonsterSpawnPoint.ObjectType.Monster;
				}
				// MobID, TriggerID and every position and rotation part are required; a missing
				// one throws, the error is logged, and later fields keep their prior values.
				MonsterID = Convert.ToInt32(Node.Attributes["MobID"].Value);
				TriggerID = Convert.ToInt32(Node.Attributes["TriggerID"].Value);
				// MobLv defaults to 1 when absent.
				if(Node.Attributes["MobLv"] != null)
				{
					MonsterLv = Convert.ToInt32(Node.Attributes["MobLv"].Value);
				}
				else
				{
					MonsterLv = 1;
				}
				// Convert.ToSingle parses with the invariant culture's number format.
				Pos.x =	Convert.ToSingle(Node.Attributes["Pos_X"].Value, CultureInfo.InvariantCulture);
				Pos.y =	Convert.ToSingle(Node.Attributes["Pos_Y"].Value, CultureInfo.InvariantCulture);
				Pos.z =	Convert.ToSingle(Node.Attributes["Pos_Z"].Value, CultureInfo.InvariantCulture);
				Rot.x = Convert.ToSingle(Node.Attributes["Rot_X"].Value, CultureInfo.InvariantCulture);
				Rot.y = Convert.ToSingle(Node.Attributes["Rot_Y"].Value, CultureInfo.InvariantCulture);
				Rot.z = Convert.ToSingle(Node.Attributes["Rot_Z"].Value, CultureInfo.InvariantCulture);
				Rot.w = Convert.ToSingle(Node.Attributes["Rot_W"].Value, CultureInfo.InvariantCulture);
				// Active and SpawnAni default to true and TriggerGroupID to 0; Convert.ToBoolean
				// accepts only "True" or "False" in any case, so a value such as "1" throws and is
				// logged.
				if(Node.Attributes["Active"] != null)
				{
					Active = Convert.ToBoolean(Node.Attributes["Active"].Value);
				}
				else
				{
					Active = true;
				}
				if(Node.Attributes["TriggerGroupID"] != null)
				{
					TriggerGroupID = Convert.ToInt32(Node.Attributes["TriggerGroupID"].Value);
				}
				else
				{
					TriggerGroupID = 0;
				}
				if(Node.Attributes["SpawnAni"] != null)
				{
					SpawnAni = Convert.ToBoolean(Node.Attributes["SpawnAni"].Value);
				}
				else
				{
					SpawnAni = true;
				}
			}
			catch(Exception ex)
			{
				Debug.LogError("Could not parse Monster Spawn Info : ex " + ex); 
			}
		}
	}
}
