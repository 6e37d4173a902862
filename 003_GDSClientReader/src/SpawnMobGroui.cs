/*
 * Holds serializable spawn data for monster groups and their area triggers, filled either from
 * scene components through SetData or from XML through LoadElement. SpawnMobGroup.LoadElement
 * reads a SpawnGroup node, builds a SpawnMobInfo for each Monster child and an AreaTriggerInfo for
 * each AreaTrigger child, and falls back to the mean monster position when the group position is
 * zero. GetTriggerMobs then selects one trigger's monsters, and CompareFunc orders groups by the
 * number in their names.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Globalization;
using UnityEngine;

[System.Serializable]
public class AreaTriggerInfo
{
	public int TriggerID;
	public float SpawnDelayTimer = 0;
	public int TriggerGroupID = 0;
	public float NextTriggerTimer = 0;
	public float Radius;
	public Vector3 Pos;
	public Quaternion Rot;
	public bool Active = true;
	public bool Indicator = true;
	public bool VisibleSpawnPoint = true;
	
	/// <summary>
	/// Copies the trigger's settings and takes its world-space position and rotation from its
	/// transform.
	/// </summary>
	public void SetData(MonsterSpawnTrigger_Area trigger)
	{
		TriggerID = trigger.TriggerID;
		SpawnDelayTimer = trigger.SpawnDelayTimer;
		TriggerGroupID = trigger.TriggerGroupID;
		NextTriggerTimer = trigger.NextTriggerTimer;
		Radius = trigger.Radius;
		Active = trigger.Active;
		Indicator = trigger.Indicator;
		VisibleSpawnPoint = trigger.VisibleSpawnPoint;
		Pos = trigger.transform.position;
		Rot = trigger.transform.rotation;
	}
	
	public void LoadElement(XmlNode Node)
	{
		// Stays -1 when the node is not an AreaTrigger or TriggerID fails to parse, which marks
		// the entry as not loaded.
		TriggerID = -1;
		if(Node.Name == "AreaTrigger")
		{
			try
			{
				// Required attributes are read first; a missing or malformed one throws inside the
				// try, so every field after it keeps its earlier value and only an error is
				// logged.
				TriggerID = Convert.ToInt32(Node.Attributes["TriggerID"].Value);
				Radius = Convert.ToSingle(Node.Attributes["Radius"].Value, CultureInfo.InvariantCulture);
				Pos.x =	Convert.ToSingle(Node.Attributes["Pos_X"].Value, CultureInfo.InvariantCulture);
				Pos.y =	Convert.ToSingle(Node.Attributes["Pos_Y"].Value, CultureInfo.InvariantCulture);
				Pos.z =	Convert.ToSingle(Node.Attributes["Pos_Z"].Value, CultureInfo.InvariantCulture);
				Rot.x = Convert.ToSingle(Node.Attributes["Rot_X"].Value, CultureInfo.InvariantCulture);
				Rot.y = Convert.ToSingle(Node.Attributes["Rot_Y"].Value, CultureInfo.InvariantCulture);
				Rot.z = Convert.ToSingle(Node.Attributes["Rot_Z"].Value, CultureInfo.InvariantCulture);
				// Rotation parts are stored exactly as read, with no normalization.
				Rot.w = Convert.ToSingle(Node.Attributes["Rot_W"].Value, CultureInfo.InvariantCulture);
				// Optional attributes fall back to defaults: Active, Indicator and
				// VisibleSpawnPoint to true, and the group ID and both timers to 0.
				if(Node.Attributes["Active"] != null)
				{
					Active = Convert.ToBoolean(Node.Attributes["Active"].Value);
				}
				else
				{
					Active = true;
				}
				if(Node.Attributes["Indicator"] != null)
				{
					Indicator = Convert.ToBoolean(Node.Attributes["Indicator"].Value);
				}
				else
				{
					Indicator = true;
				}
				if (Node.Attributes["TriggerGroupID"] != null)
				{
					TriggerGroupID = Convert.ToInt32(Node.Attributes["TriggerGroupID"].Value);
				}
				else
				{
					TriggerGroupID = 0;
				}
				if (Node.Attributes["NextTriggerTimer"] != null)
				{
					NextTriggerTimer = Convert.ToSingle(Node.Attributes["NextTriggerTimer"].Value, CultureInfo.InvariantCulture);
				}
				else
				{
					NextTriggerTimer = 0.0f;
				}
				if (Node.Attributes["SpawnDelayTimer"] != null)
				{
					SpawnDelayTimer = Convert.ToSingle(Node.Attributes["SpawnDelayTimer"].Value, CultureInfo.InvariantCulture);
				}
				else
				{
					SpawnDelayTimer = 0.0f;
				}
                if (Node.Attributes["VisibleSpawnPoint"] != null)
                {
                    VisibleSpawnPoint = Convert.ToBoolean(Node.Attributes["VisibleSpawnPoint"].Value);
                }
                else
                {
                    VisibleSpawnPoint = true;
                }
			}
			catch(Exception ex)
			{
				Debug.LogError("Could not parse Monster Spawn Info : ex " + ex); 
			}
		}
	}
}

[System.Serializable]
public class SpawnMobGroup
{
	public string Name;
	public Vector3 Pos;
	public List<SpawnMobInfo> MobInfos = new List<SpawnMobInfo>();
	public List<AreaTriggerInfo> AreaTriggers = new List<AreaTriggerInfo>();
	
	public void LoadElement(XmlNode Node)
	{
		if(Node.Name == "SpawnGroup")
		{
			// Name is read outside the try, so a missing Name attribute throws out of LoadElement
			// to the caller.
			Name = Node.Attributes["Name"].Value;
			// A failed position parse is only logged, and the child nodes are still read.
			try
			{
				Pos.x =	Convert.ToSingle(Node.Attributes["Pos_X"].Value, CultureInfo.InvariantCulture);
				Pos.y =	Convert.ToSingle(Node.Attributes["Pos_Y"].Value, CultureInfo.InvariantCulture);
				Pos.z =	Convert.ToSingle(Node.Attributes["Pos_Z"].Value, CultureInfo.InvariantCulture);
			}
			catch(Exception ex)
			{
				Debug.LogError("Could not parse Monster group : ex " + ex); 
			}
			// Child nodes with any other name are ignored.
			for(int i = 0; i < Node.ChildNodes.Count; i++)
			{
				if(Node.ChildNodes[i].Name == "Monster")
				{
				SpawnMobInfo Mobinfo = new SpawnMobInfo();
					Mobinfo.LoadElement(Node.ChildNodes[i]);
					MobInfos.Add(Mobinfo);
				}
				else if(Node.ChildNodes[i].Name == "AreaTrigger")
				{
					AreaTriggerInfo areatrigger = new AreaTriggerInfo();
					areatrigger.LoadElement(Node.ChildNodes[i]);
					AreaTriggers.Add(areatrigger);
				}
			}
			// A zero position is replaced by the mean of all entries: monsters at (0,0,2) and
			// (4,0,0) give (2,0,1); with no Monster children the count is 0 and every component
			// becomes NaN.
			if(Pos == Vector3.zero)
			{
				for(int i = 0; i < MobInfos.Count; i++)
				{
					Pos += MobInfos[i].Pos;
				}
				Pos/=(float)MobInfos.Count;
			}
		}
	}
	
	/// <summary>
	/// Clears the list first, then adds only Monster-type entries whose trigger ID and group ID
	/// both match.
	/// </summary>
	public void GetTriggerMobs(int TriggerID, int TriggerGroupID, ref List<SpawnMobInfo> list)
	{
		list.Clear();
		for(int i = 0; i < MobInfos.Count; i++)
		{
			if(MobInfos[i].ObjType == MonsterSpawnPoint.ObjectType.Monster)
			{
				if(MobInfos[i].TriggerID == TriggerID && MobInfos[i].TriggerGroupID == TriggerGroupID)
				{
					list.Add(MobInfos[i]);
				}
			}
		}
	}
	
	/// <summary>
	/// Fits List.Sort as a comparison: it parses the integer after the first five characters of
	/// Name, so "Group7" sorts before "Group12"; a shorter or non-numeric name throws.
	/// </summary>
	public static int CompareFunc(SpawnMobGroup left, SpawnMobGroup right)
	{
		int leftNum = Convert.ToInt32(left.Name.Substring(5));
		int rightNum = Convert.ToInt32(right.Name.Substring(5));
		
		return leftNum.CompareTo(rightNum);
	}
}
