/*
 * Marks a room entrance and draws a green editor sphere there.
 */
using UnityEngine;
	
public class RoomEnterance : MonoBehaviour
{
	public GameObject[] OtherPositions;

	void OnDrawGizmos() 
	{  
		Gizmos.color = Color.green; 
		Gizmos.DrawSphere( transform.position, 0.3f );  
	}
}
