/*
 * Marks a spawn position with its object type, monster ID, level and trigger IDs, and draws a
 * yellow editor sphere of radius 0.3 there.
 */
using UnityEngine;

public class MonsterSpawnPoint : MonoBehaviour
{
	public enum ObjectType
	{
		None,
		Monster,
		EnvObject,
	}
	public ObjectType objType = ObjectType.None;
	public int MonsterID = 0;
	public int MonsterLevel = 1;

	public bool Active = true;
	public bool	SpawnAni = true;

	public int	TriggerID	= 0;
	public int	TriggerGroupID	= 0;

	void OnDrawGizmos() 
	{  
		Gizmos.color = Color.yellow; 
		Gizmos.DrawSphere( transform.position , 0.3f );  
	}
}
