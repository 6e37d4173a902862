/*
 * Attaches an empty gizmo hook to an object; it draws nothing.
 */
using UnityEngine;

public class Arrow : MonoBehaviour
{	
	void OnDrawGizmos()
	{
	}
}
