using UnityEngine;
using System.Collections.Generic;
using System;

public class MonsterIndicator : NavIndicator
{
	public float IndicatorPlusRatio = 0.1f;	// 몬스터 중심좌표로부터 화면 Bounding Box를 Central Monster 와의 거리에서 몇 퍼센트만큼 더 연장 시킬 것인지
	public float IndicatorMinDistance = 8.0f;	// 해당 거리를 넘어가야 Bounding Plus를 하는 최소거리 (예: 본 거리 미만일 경우 bounding을 연장 시키지 않는다.)

	List<Beatable> AllMobList = new List<Beatable>();

	/// <summary>
	/// The arrow points at the average position of live monsters, and only while every live monster
	/// is off-screen.
	/// </summary>
	protected override bool SetDestinationPos(Vector3 vFocusPos)
	{
		DestinationPos = GetCenterMonsterPos(vFocusPos);

		// Vector3.zero stands for no target, so a real average exactly at the origin also hides
		// the arrow.
		bool ret = (DestinationPos != Vector3.zero);
		if (ret)
		{
			UnityEngine.NavMeshHit hit;
			// The target must lie within 1 unit of the NavMesh or no path can be built.
			ret = UnityEngine.NavMesh.SamplePosition(DestinationPos, out hit, 1.0f, UnityEngine.NavMesh.AllAreas);
		}

		return ret;
	}

	private Vector3 GetCenterMonsterPos(Vector3 vFocusPos)
	{
		if (Camera.main == null)
			return Vector3.zero;

		// Mobs
		AllMobList.Clear();
		BeatableManager.GetInstance().GetTargetsGathering(BeatableType.Beatable_Monster, ref AllMobList);

		if (AllMobList.Count <= 0)
			return Vector3.zero;

		// Camera Bounding
		Plane[] ViewPlanes = GeometryUtility.CalculateFrustumPlanes(Camera.main);
		if (ViewPlanes == null)
			return Vector3.zero;

		int cnt = 0;
		Vector3 v = Vector3.zero;

		for (int i = 0; i < AllMobList.Count; ++i)
		{
			MonsterAI mob = AllMobList[i] as MonsterAI;
			if (null == mob || null == mob.collider || !mob.IsAlive())
				continue;

			float fDist = 0.0f;
			// Mob의 Bounding 이 화면 밖이면 해당 몹을 기준으로 방향을 잡는다. (끌어당김 방지)
			if (!IsOutFocus(mob, vFocusPos, ViewPlanes, ref fDist))
				return Vector3.zero;

			cnt++;
			v += mob.GetCurrentPosition();
		}

		if (cnt <= 0)
			return Vector3.zero;

		return v / (float)cnt;
	}

	private bool IsOutFocus(MonsterAI mob, Vector3 vFocusPos, Plane[] ViewPlanes, ref float fDist)
	{
		Vector3 vCurPos = mob.GetCurrentPosition();
		vCurPos.y = vFocusPos.y;

		Vector3 vOffset = vCurPos - vFocusPos;
		fDist = vOffset.magnitude;

		Bounds objectBounds = mob.collider.bounds;

		// Beyond the minimum distance the bounds move outward by 10% of the extra distance; at a
		// distance of 18 that is (18-8)*0.1 = 1 unit, so a monster just inside the screen edge
		// still counts as visible.
		if (fDist > IndicatorMinDistance)
		{
			float fOffLen = fDist - IndicatorMinDistance;
			float fBoundOffLen = fOffLen * IndicatorPlusRatio;

			objectBounds.center += vOffset.normalized * fBoundOffLen;
			objectBounds.min += vOffset.normalized * fBoundOffLen;
			objectBounds.max += vOffset.normalized * fBoundOffLen;
		}

		if (GeometryUtility.TestPlanesAABB(ViewPlanes, objectBounds))
			return false;

		return true;
	}
}
