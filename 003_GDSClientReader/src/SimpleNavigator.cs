/*
 * Uses a NavMeshAgent only to compute paths. SetNavAgent finds or adds an agent with zero speed
 * that updates neither position nor rotation, and SetDestination places it at one end and asks for
 * a path to the other. With inverse, the agent stands at vDest and paths to vSrc, so the corners
 * are walked backwards, still moving from vSrc toward vDest. SetNavAgent must run first, since the
 * position getters do not check for a missing agent.
 */
using UnityEngine;

public class SimpleNavigator : MonoBehaviour {

	protected UnityEngine.NavMeshAgent NavAgent = null;
	
	public void SetNavAgent(Vector3 vPos, bool bEnable)
	{
		if(null == NavAgent)
			NavAgent = gameObject.GetComponentInChildren<NavMeshAgent>();
		
		if(null == NavAgent)
		{
			NavAgent = gameObject.AddComponent<NavMeshAgent>() as UnityEngine.NavMeshAgent;
			
			NavAgent.angularSpeed= NavAgent.acceleration= 
				NavAgent.speed= 0.0f;
			
			NavAgent.autoTraverseOffMeshLink = 
				NavAgent.autoRepath = 
				NavAgent.autoBraking = false;
			
			NavAgent.obstacleAvoidanceType = UnityEngine.ObstacleAvoidanceType.NoObstacleAvoidance;
			
			NavAgent.updateRotation = 
				NavAgent.updatePosition = false;
			
			NavAgent.velocity= Vector3.zero;
			
			NavAgent.height= NavAgent.radius= 0.01f;
		}
		
		if(null != NavAgent)
		{
			if(NavAgent.enabled != bEnable)
				NavAgent.enabled = bEnable;
			
			// The agent is warped only when enabling; disabling leaves it where it was.
			if(bEnable)
				NavAgent.Warp(vPos);
		}
	}

	public static Vector3 GetGround(Vector3 vPos, float fDistance)
	{
		RaycastHit hit;

		// A 0.25-radius sphere is cast down from 0.5 units above vPos, ignoring the Monster layer.
		// The result is the ground hit point, or vPos itself on a miss.
		int nLayerMask = 1 << LayerMask.NameToLayer("Monster");
		if(Physics.SphereCast(vPos + Vector3.up * 0.5f , 0.25f, -Vector3.up, out hit, fDistance, ~(nLayerMask)))
			return hit.point;

		return vPos;
	}
	
	public static Vector3 GetCurPlayerPosition()
	{
		if(GameController.IsValid())
		{
			Player playerController = PlayerController.GetInstance().GetActivePlayer();
			if(null != playerController)
				return playerController.GetCurrentPosition();
		}

		return Vector3.zero;
	}

	///////////////////////
	// Navigator
	
	public void SetDestination(Vector3 vSrc, Vector3 vDest, bool inverse=true)
	{
		if(null != NavAgent)
		{
			if(inverse)
			{
				 NavAgent.gameObject.transform.position = vDest;
				 NavAgent.SetDestination(vSrc);
			}
			else
			{
				NavAgent.gameObject.transform.position = vSrc;
				NavAgent.SetDestination(vDest);
			}
		}
	}
	
	public Vector3 GetNextPosition(float fDistanceOffset,  bool inverse = true)
	{
		if(null != NavAgent)
		{
			// Example, not inverse: corners A, B, C with |AB| 3, |BC| 5 and an offset of 4. AB
			// brings the sum to 3, and BC crosses 4, so the result is 1 unit past B toward C. With
			// two corners or fewer, or an offset beyond the path's end, the destination is
			// returned.
			if(NavAgent.path.corners.Length > 2)
			{	
				float fDist = 0;
				Vector3 vCur = GetCurPosition(inverse);
				int nStart = 0;
				int nEnd = 0;
				int nStep = 0;
				
				if(inverse)
				{
					nStart= NavAgent.path.corners.Length -2;
					nEnd = - 1;
					nStep = -1;
				}
				else
				{
					nStart = 1;
					nEnd = NavAgent.path.corners.Length;
					nStep = 1;
				}
				
				for(int i = nStart ; i != nEnd ; i += nStep)
				{
					Vector3 vPath = NavAgent.path.corners[i];
					Vector3 vSub = vPath - vCur;
					float fDist2 = vSub.magnitude;
					if(fDist + fDist2 >= fDistanceOffset)
						return vCur + vSub.normalized * (fDistanceOffset - fDist);
					
					fDist += fDist2;
					vCur = vPath;
				}
			}
			return GetDestPosition(inverse);
		}
		return Vector3.zero;
	}
	
	public Vector3 GetNextPosition(bool inverse = true)
	{
		if(null != NavAgent)
		{
			if(NavAgent.path.corners.Length > 2)
			{	
				// Unlike the overload above, this returns the first corner at least 0.5 units of
				// path from the current end, not an interpolated point.
				float fDistanceOffset = 0.5f;
				float fDist= 0.0f;
				int nStart = 0;
				int nEnd = 0;
				int nStep = 0;
				
				if(inverse)
				{
					nStart = NavAgent.path.corners.Length -2;
					nEnd = - 1;
					nStep = -1;
				}
				else
				{
					nStart = 1;
					nEnd = NavAgent.path.corners.Length - 1;
					nStep = 1;
				}
				
				Vector3 vCur = GetCurPosition(inverse);
				for(int i = nStart; i != nEnd ; i += nStep)
				{
					Vector3 vPath = NavAgent.path.corners[i];
					Vector3 vSub = vPath - vCur;
					float fDist2 = vSub.magnitude;
					if(fDist + fDist2 >= fDistanceOffset)
						return vPath;
					
					fDist += fDist2;
					vCur = vPath;
				}
			}
			return GetDestPosition(inverse);
		}
		return Vector3.zero;
	}
	
	public Vector3 GetCurPosition(bool inverse = true)
	{
		return GetDestPosition(!inverse);
	}
	
	public Vector3 GetDestPosition(bool inverse = true)
	{
		if(inverse)
			return NavAgent.gameObject.transform.position;
		else
			return NavAgent.destination;
	}
	
	public void Warp(Vector3 vPos)
	{
		if(null != NavAgent)
			NavAgent.Warp(vPos);
	}
}
