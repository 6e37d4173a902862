/*
 * Holds inspector settings for a circular spawn trigger: radius, trigger IDs, delays, flags and a
 * barricade; its gizmo draws nothing.
 */
using UnityEngine;


public class MonsterSpawnTrigger_Area : MonoBehaviour
{
	public float Radius = 5.0f;
	public int TriggerID = 0;
	public float SpawnDelayTimer = 0f;
	public int TriggerGroupID = 0;
	public float NextTriggerTimer = 0f;
	public bool Active = true;
	public bool Indicator = true;
	public bool VisibleSpawnPoint = true;
	public Barricade Barricade;
	
	void OnDrawGizmos()
	{

	}
}
