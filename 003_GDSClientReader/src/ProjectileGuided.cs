using UnityEngine;

/// <summary>
/// 투사체 => 가이드 형식
/// </summary>
public class ProjectileGuided : Projectile
{
	#region 변수
	// 변수
	private Beatable TargetChar;
	#endregion
	
	#region 상속
	public override void RunEvent (Beatable beat)
	{
		base.RunEvent (beat);
		
		// 타겟 찾기
		TargetChar = GetTarget();
	}
	
	private void Update()
	{
		// 타겟을 찾을 수 없거나, 타겟이 너무 멀리 떨어져 있으면 파괴.
		if(null == TargetChar || !TargetChar.IsTargetable())
		{
			DestroySelf();
			return;
		}

		// 위치 및 방향 계산
		Vector3 HeadPos = TargetChar.GetBeatablePos();
		Vector3 v3Dir = HeadPos - transform.position;
		
		//대상을 지났을 경우(UP TMI)
		if(null != ProjectileRbody && Vector3.Dot(ProjectileRbody.velocity.normalized, v3Dir.normalized) < 0 && v3Dir.magnitude <= 1.5)
		{
			DestroySelf();
			return;
		}
		
		// 화살 처리
		if(null != ProjectileRbody)
		{
			ProjectileRbody.velocity = v3Dir.normalized * ProjectileSpeed ;
		}
		else 
		{
			transform.position += v3Dir.normalized * ProjectileSpeed * Time.deltaTime;
		}
		

		transform.LookAt(HeadPos);
		
		// 라이프 타임 체크
		ProjectileLifetime -= Time.deltaTime;
		if(ProjectileLifetime < 0.0f)
		{
			DestroySelf();
		}
	}
	#endregion
}
