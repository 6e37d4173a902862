using UnityEngine;

/// <summary>
/// 투사체 => 타겟 추적 형식
/// </summary>
public class TargetTraceProjectile : Projectile
{
	#region 변수
	// 변수
	private Character Target;
	#endregion
	
	#region 상속
	public void SetTarget(Character target)
	{
		Target = target;
	}

	/// <summary>
	/// 움직일 방향 계산.
	/// </summary>
	protected override Vector3 GetMovingDirection()
	{
		// Without a target, the projectile keeps flying straight along its forward axis.
		Vector3 v3Dir = transform.forward;
		
		// 타겟이 있으면 타겟쪽으로...
		if(Target)
		{
			// It heads for the target's current position each frame. Speed stays constant because
			// the direction is normalized.
			v3Dir = Target.GetCurrentPosition() - transform.position;
			v3Dir.Normalize();
		}
		
		return v3Dir;
	}
	#endregion
}
