/*
 * Holds the monster spawn groups loaded from a file and answers editor queries about them by group
 * name. Load records the filename and has GameMonsterSpawner fill MobSpawnGroups, and the lookups
 * scan that list in order.
 */
using UnityEngine;
using System.Collections.Generic;

public class MonsterSpawnInfoManager : MonoBehaviour
{
	public static string MgrToolGameObjectName = "@MonsterSpawnEditor";
	public static string EditingGroupName = "@MonsterSpawnGroup";
	public static string BaseDir = "/ResourcesMist/GameData/MonsterSpawnInfo/";
	public List<SpawnMobGroup>	MobSpawnGroups = new List<SpawnMobGroup>();

	private string	_SpawnFileName = string.Empty;

	public int GetAllSpawnMobGroupName(ref List<string> GroupNames)
	{
		// The caller's list is cleared first, so it ends up holding exactly the group names in
		// list order, duplicates included.
		GroupNames.Clear();
		for( int i = 0; i < MobSpawnGroups.Count; ++i )
		{
			GroupNames.Add( MobSpawnGroups[i].Name );
		}
		return GroupNames.Count;
	}

	public SpawnMobGroup FindMobGroup(string name)
	{
		// Returns the first group with a matching name, or null; GetSpawnMobGroupMobCount turns
		// that null into 0.
		for( int i = 0; i < MobSpawnGroups.Count; ++i )
		{
			if( MobSpawnGroups[i].Name == name )
				return	MobSpawnGroups[i];
		}
		return null;
	}

	public int GetSpawnMobGroupMobCount(string name)
	{
		SpawnMobGroup group = FindMobGroup( name );

		return group != null ? group.MobInfos.Count : 0;
	}

	public void	Load( string filename )
	{
		_SpawnFileName = filename;
		GameMonsterSpawner.LoadMonsterSpawnInfo( filename , ref MobSpawnGroups , true );
	}
}
