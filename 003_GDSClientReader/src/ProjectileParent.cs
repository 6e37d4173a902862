/*
 * Fires a volley of five curved missiles from an owner at a target and applies the hit once they
 * have arrived. SetTarget and SetOwner, or SetTargetOwner, must run before StartBullet, because
 * the next Update calls MakeBullet, which reads both. MakeBullet spawns five ProjectilePrefab
 * children, each with a ProjectileCurve and its own five-point curve. The children call SetDamaged
 * on arrival and SetDestroySelf when done, counting damaged and death down. When damaged reaches
 * zero, Update applies damage to Target once, and once death reaches zero it destroys this object.
 * ProtectTime destroys it after 1.5 s regardless of state.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ProjectileParent : Projectile
{
	#region 변수
	// 변수
	private enum BulletParentState
	{
		None,
		SetTaget,
		Move,
		Shot,
		Explosion,
		Finish,
	}
	
	private BulletParentState nowState;
	
	/// <summary>
	/// This is a hard lifetime cap, checked every frame in every state. Destroying a GameObject
	/// also destroys its children, so the parented missiles go with it.
	/// </summary>
	private float ProtectTime = 1.5f;
	
	/// <summary>
	/// 타겟 객체
	/// </summary>
	private Character Target;
	private Character _Owner;
	
	private List<Vector3>[] curveList;
	
	/// <summary>
	/// Both counters start at five, the number of missiles MakeBullet spawns, and each child call
	/// lowers one of them by one.
	/// </summary>
	private int death = 5;
	private int damaged = 5;
	
	private bool isDamaged = false;
	
	public AudioClip missileSound;
	private float randTime;
	#endregion
	
	#region Function
	/// <summary>
	/// 타겟을 설정한다.
	/// </summary>
	public void SetTarget(Character target)
	{
		this.Target = target;
	}
	
	/// <summary>
	/// 주인 객체를 설정.
	/// </summary>
	public void SetOwner(Character owner)
	{
		_Owner = owner;
	}
	
	/// <summary>
	/// 타겟 & 주인 객체를 설정.
	/// </summary>
	public void SetTargetOwner(Character target, Character owner)
	{
		this.Target = target;
		_Owner = owner;
	}

	/// <summary>
	/// 미사일 시작.
	/// </summary>
	public void StartBullet()
	{
		nowState = BulletParentState.SetTaget;
	}
	
	public void SetDestroySelf()
	{
		death -= 1;
		if(death <= 0)
		{
			nowState = BulletParentState.Finish;
		}
	}
	
	public void SetDamaged()
	{
		damaged -= 1;
		if(damaged <= 0)
		{
			nowState = BulletParentState.Explosion;
		}
	}
	
	void Update()
	{
		switch (nowState)
		{
		case BulletParentState.SetTaget:
			MakeBullet();
			nowState = BulletParentState.Move;
			break;
		case BulletParentState.Move:
			if(damaged<=0)
			{
				nowState = BulletParentState.Explosion;
			}
			break;
		case BulletParentState.Explosion:
			// Damager.Damage is saved before the hit and written back after it, so whatever
			// OnDamage leaves there does not carry over.
			float _TmpDamage = Damager.Damage;
			
			MonsterAI m = Target as MonsterAI;
			// An execution result is recorded only when the target is a MonsterAI waiting for
			// execution, and it is flagged by whether that monster is a boss.
			if(m && m.IsExecutionWait())
			{
				GameController.GetInstance().gameStageMgr.CombatMgr.AddNewCombatResult_Excution(1, m.GetMonsterStatus_UseOnlyMonsterState().IsBoss);
			}
			
			OnDamage(Target, transform.position, 0, 1);
			
			Damager.Damage = _TmpDamage;
			
			nowState = BulletParentState.Finish;
			break;
		case BulletParentState.Finish:
			if(death <= 0)
			{
				nowState = BulletParentState.None;
				GameObject.Destroy(this.gameObject);
			}
			break;
		}
		
		ProtectTime -= Time.deltaTime;
		if(ProtectTime <= 0.0f)
		{
			GameObject.Destroy(this.gameObject);
		}
	}
	
	private void MakeBullet()
	{
		Vector3 s = _Owner.GetCurrentPosition();
		Vector3 e = Target.GetBeatablePos();
		
		curveList = new List<Vector3>[5];
		
		// The launch point is raised one unit above the owner's position.
		s.y += 1.0f;
		
		for (int i = 0; i < 5; ++i)
		{
			StartCoroutine(WaitForTime(Random.Range(0.0f, 3.0f)));
			
			curveList[i] = new List<Vector3>( curveList.Length );
			
			// Each missile is parented to this object so that ProjectileCurve can reach it through
			// transform.parent.
			GameObject bulletOnlyCurve = Instantiate(ProjectilePrefab, transform.position, transform.rotation) as GameObject;
			bulletOnlyCurve.transform.parent = this.transform;
			ProjectileCurve missile = bulletOnlyCurve.AddComponent<ProjectileCurve>();
			
			missile.ShakeCam = true;
			missile.ShakeOffset = new Vector3(10.0f,5.0f,0.0f);
			missile.ShakeTime = 0.2f;
			missile.ShakeMultiple = 2.0f;

			missile.ProjectileSpeed = 25.0f;
			missile.StructEffectLifetime = 2.0f;
			missile.ProjectileOffset = new Vector3(0, 0.8f, 0.0f);
			missile.StruckEffectPrefab = StruckEffectPrefab;
			missile.StruckSound = StruckSound;
			missile.MissileClip = missileSound;
			// The end point is jittered by a random XZ vector, which SetMissileVector scales, so
			// the five missiles land around the target rather than on one spot.
			missile.GetCurvedList(SetMissileVector(s, e, i, Target.GetCharacterRadius(),new Vector3(Random.Range(-1f, 1f), 0, Random.Range(-1f, 1f))));
		}
	}
	
	IEnumerator WaitForTime(float time)
	{
	    yield return new WaitForSeconds(time);
	}
	
	private List<Vector3> SetMissileVector(Vector3 startPos, Vector3 endPos, int listCount,float radius, Vector3 randVector)
	{
		List<Vector3> curveList = new List<Vector3>(5);
		
		// The offset grows with the target radius: radius 1 and randVector (1, 0, -0.5) move the
		// end by (1.5, 0, -0.75).
		endPos += randVector * (radius + 0.5f);
		
		Vector3 normalVector = endPos - startPos;
		float distance = normalVector.magnitude;
		normalVector *= 1 / distance;
		
		// The control points are: the start, B four units behind the start along the aim line, C
		// five units above B, D five units above the start, and then the end.
		curveList.Add(startPos); // Start
		
		Vector3 tmpVector = startPos;
		tmpVector += normalVector * -4.0f;
		curveList.Add(tmpVector); // pointB
		
		tmpVector.y += 5.0f; // pointC
		curveList.Add(tmpVector);
		
		tmpVector = startPos;
		tmpVector.y += 5.0f; // pointD
		curveList.Add(tmpVector);

		curveList.Add(endPos); // End
		
		// point A => D roll point B, C
		for (int i = 1; i < curveList.Count - 1; ++i)
		{
			// Interior points B, C and D are turned about the start-to-end axis by listCount × 36
			// − 72 degrees. That gives −72, −36, 0, 36 and 72 degrees for missiles 0 to 4, so the
			// curves fan out.
			float rotDegree = listCount * 36.0f - 72.0f;
			curveList[i] = RotateVector(curveList[i], startPos, normalVector, rotDegree);
		}
		
		return curveList;
	}

	/// <summary>
	/// Rotates Pos by Degree degrees about the axis that passes through NormalStart along the unit
	/// vector normal, using the axis-angle rotation matrix. The point is shifted so the pivot sits
	/// at the origin, multiplied, then shifted back.
	/// </summary>
	private Vector3 RotateVector(Vector3 Pos, Vector3 NormalStart, Vector3 normal, float Degree)
	{
		Matrix4x4 revolVector;
		revolVector = new Matrix4x4();
		
	    // 0.0174532922 converts degrees to radians, and alpha and betta are the cosine and sine of
	    // the angle.
	    float alpha = Mathf.Cos(Degree * 0.0174532922f);
	    float betta = Mathf.Sin(Degree * 0.0174532922f);
	    
	    revolVector.m00 = alpha + normal.x * normal.x * (1 - alpha);
        revolVector.m01 = normal.x * normal.y * (1 - alpha) - normal.z * betta;
        revolVector.m02 = normal.x * normal.z * (1 - alpha) + normal.y * betta;
        revolVector.m03 = 0.0f;

        revolVector.m10 = normal.y * normal.x * (1 - alpha) + normal.z * betta;
        revolVector.m11 = alpha + normal.y * normal.y * (1 - alpha);
        revolVector.m12 = normal.y * normal.z * (1 - alpha) - normal.x * betta;
        revolVector.m13 = 0.0f;

        revolVector.m20 = normal.z * normal.x * (1 - alpha) - normal.y * betta;
        revolVector.m21 = normal.z * normal.y * (1 - alpha) + normal.x * betta;
        revolVector.m22 = alpha + normal.z * normal.z * (1 - alpha);
        revolVector.m23 = 0.0f;
        
        revolVector.m30 = 0.0f;
        revolVector.m31 = 0.0f;
        revolVector.m32 = 0.0f;
        revolVector.m33 = 0.0f;

		Vector4 t = new Vector4(Pos.x - NormalStart.x, Pos.y - NormalStart.y, Pos.z - NormalStart.z, 1);
		t = revolVector * t; 
		return new Vector3(t.x + NormalStart.x, t.y + NormalStart.y, t.z + NormalStart.z);
	}
	#endregion
}
