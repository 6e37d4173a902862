using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 화살투사체
/// - 주인공 뒤에 있는 타겟을 타격할 수 있다.
/// </summary>
public class FakeProjectile : Projectile
{
	#region 변수
	// 변수: 타겟 객체
	private Character Target;
	
	// 변수: 주인 객체
	private Character _Owner;
	
	// 변수: 관통 화살 => 처형 정보와 엮여있음.
	public bool ThroughShot = true;
	public bool ExcutionShot = true;
	
	// 변수: 추가 테스트 타겟
	private float virtualBound = 1.0f;
	/// <summary>
	/// Each entry holds a target and the seconds left until it is hit; entries are removed as they
	/// fire, so each target is damaged once.
	/// </summary>
	private List<ThroughShotTargetInfo> _ThougtShotTargets = new List<ThroughShotTargetInfo>() ;
	
	// 변수: 지속 시간.
	private float ProjectileLifeTime = 2.0f;
	#endregion

	#region 화살 객체
	/// <summary>
	/// 타겟을 설정한다.
	/// </summary>
	public void SetTarget(Character target)
	{
		Target = target;
	}
	
	/// <summary>
	/// 주인 객체를 설정.
	/// </summary>
	public void SetOwner(Character owner)
	{
		_Owner = owner;
	}

	/// <summary>
	/// 화살 초기화 설정.
	/// </summary>
	protected override void Start()
	{
		base.Start();

		if(Target)
		{
			// 테스트 타겟 처리
			if(ThroughShot)
			{
				// Both points are flattened to y = 0 so the pierce line runs along the ground and
				// height differences between units don't matter.
				Vector3 _TmpOwner = _Owner.GetCurrentPosition();
				_TmpOwner.y = 0.0f;
	
				Vector3 _TmpTarget = Target.GetBeatablePos();
				_TmpTarget.y = 0.0f;
				
				Ray _TmpRay = new Ray(_TmpOwner, _TmpTarget - _TmpOwner);
				
				// 모든 타격 객체
				List<Beatable> AllTargets = new List<Beatable>();
				_Owner.GetTargetsGathering(ref AllTargets);
	
				// 추가적으로 타격할 객체 찾기
				for(int i = 0 ; i < AllTargets.Count ; ++i)
				{
					Beatable nowCheck = AllTargets[i];
					if(!nowCheck || !nowCheck.IsTargetable()) continue;
					// The main target is skipped here because it is added once after the loop.
					if(nowCheck == Target) continue;
					
					Vector3 _TmpPos = nowCheck.GetBeatablePos();
					_TmpPos.y = 0.0f;
					
					// 반대쪽에 있으면 넘어간다.
					if(Vector3.Dot(_TmpRay.direction, nowCheck.GetBeatablePos() - _TmpRay.origin) <= 0.0f) continue;
					
					// 거리 테스트
					float distTest = DistanceToLine(_TmpRay, _TmpPos );
					// A unit is pierced when its distance from the flattened line is less than its
					// bounding radius plus 0.35; e.g. radius 0.5 gives a 0.85 corridor.
					if(distTest < nowCheck.GetBoundingRadius() + 0.35f )
					{
						AddTargetInfo(nowCheck);
					}
				}
			}
			
			// The main target is always queued last, after any pierced targets.
			AddTargetInfo(Target);
		}
	}
	
	/// <summary>
	/// 화살 처리
	/// </summary>
	void LateUpdate()
	{
		// This moves the arrow itself; no collider decides the hits, and damage is timed by each
		// target's BangTime instead.
		base.transform.position += GetMovingDirection() * ProjectileSpeed * Time.deltaTime;
		
		bool isExcutionCheck = false;
		
		// The loop runs backwards so RemoveAt(i) does not skip the next entry.
		for(int i = _ThougtShotTargets.Count - 1 ; i >= 0 ; --i)
		{
			_ThougtShotTargets[i].BangTime -= Time.deltaTime;
			if(_ThougtShotTargets[i].BangTime <= 0.0f)
			{
				GoCamShake(false);
				
				// 임시로 기존값 저장
				float _TmpDamage = Damager.Damage;
				
				if(ExcutionShot)
				{
					MonsterAI monAI = _ThougtShotTargets[i].Target as MonsterAI; 
					if(monAI && monAI.IsExecutionWait() && monAI.GetMonsterStatus_UseOnlyMonsterState().IsBoss)
					{
						isExcutionCheck = true;
					}
				}

				// 데미지 실행
				OnDamage(_ThougtShotTargets[i].Target, base.transform.position, 0, 1);
				
				// 값 바꿔치기.
				Damager.Damage = _TmpDamage;
				
				// 삭제
				_ThougtShotTargets.RemoveAt(i);
			}
		}
		
		// 처형 처리
		if(ExcutionShot)
		{
			// This runs every frame while ExcutionShot is set, whether or not any target was hit
			// this frame.
			GameController.GetInstance().gameStageMgr.CombatMgr.AddNewCombatResult_Excution(1, isExcutionCheck);
		}
		
		// 화살 업데이트
		ProjectileLifeTime -= Time.deltaTime;
		if(ProjectileLifeTime <= 0.0f)
		{
			DestroySelf();
		}
	}
	
	/// <summary>
	/// 충돌시 Event 호출
	/// </summary>
	void OnCollisionEnter(Collision collision)
	{
		// PS => 자체적으로 충돌이 가능하므로 충돌 객체 재확인 처리 필요없을듯 하다.
	}

	/// <summary>
	/// 충돌시 Event 호출
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		// PS => 자체적으로 충돌이 가능하므로 충돌 객체 재확인 처리 필요없을듯 하다.
	}

	/// <summary>
	/// 타겟 정보 추가
	/// </summary>
	protected void AddTargetInfo(Beatable t)
	{
		float _dist = Vector3.Distance(base.transform.position, t.GetBeatablePos() );
		// The first virtualBound of distance is taken off only when the target is farther than
		// that, so the result is never negative; e.g. 5.0 becomes 4.0, and 0.6 stays 0.6.
		if(_dist > virtualBound)
		{
			_dist -= virtualBound;
		}

		ThroughShotTargetInfo uTarget = new ThroughShotTargetInfo();
		uTarget.Target = t;
		// The delay is distance over speed; 4.0 at the default speed of 1.5 gives about 2.67 s.
		// That is longer than the 2 s lifetime, so targets that far away are never hit.
		uTarget.BangTime = _dist/ProjectileSpeed;
		_ThougtShotTargets.Add(uTarget);
	}
	
	float DistanceToLine(Ray ray, Vector3 point) {
		// The cross product's magnitude is the distance from the point to the line only because
		// Ray normalizes its direction.
		return Vector3.Cross(ray.direction, point - ray.origin).magnitude;
	}
	#endregion

	#region 클래스
	/// <summary>
	/// 타겟 정보
	/// </summary>
	protected class ThroughShotTargetInfo
	{
		public Beatable Target;
		public float BangTime;
	}
	#endregion
}
