/*
 * Scores one candidate target for the player so candidates can be compared. Horizontal distance,
 * facing angle, the target's state and execution wait, and the target's own adjust value all feed
 * the score.
 */
using UnityEngine;

public class PlayerTargetPriorityCalculator
{
    public PlayerTargetPriorityCalculator()
    {
    }

    static public float CalcualteTargetPriority(Player _Owner, Beatable target, float CheckMaxRange, float WeightRange_1000, StateID targetState, bool bCheckExecution, int ignoreserial)
    {
		float AdjustVal = 1.0f;

        float PriorityVal_Distance = 0.0f;		//거리 타겟 가중치 통계 %
        float PriorityVal_Angle = 0.0f;			//캐릭터 각도 타겟 가중치 통계 %
        float PriorityVal_Check = 0.0f;			//캐릭터 상태 타겟 가중치 통계 % / such as executing or state executionwait.

        Vector3 dist = target.GetBeatablePos() - _Owner.GetCurrentPosition();
        dist.y = 0;
        float tDist = dist.magnitude;

		float	TargetBoundRadius = target.GetBoundingRadius();
		float	PlayerBoundRadius = _Owner.GetBoundingRadius();

		// Targets beyond CheckMaxRange, measured on the horizontal plane, get -1 and no further
		// scoring.
		if (tDist > CheckMaxRange) return -1.0f;
		
		Character charTargetForInstID = target as Character;

		// 우선순위 대상 인스턴트 ID가 있다면
		if (ignoreserial >= 0 && charTargetForInstID && (int)charTargetForInstID.BeatableInstID == ignoreserial)
		{
			// The character whose instance ID equals ignoreserial gets a fixed 1.0 without any
			// other scoring. A negative ignoreserial turns this case off.
			return 1.0f;
		}
		
		//거리 타겟 가중치 계산
		PriorityVal_Distance = CalculateDistancePriority(tDist) * WeightRange_1000;

		//캐릭터 각도 타겟 가중치 계산
		float angle = Mathf.Abs(Vector3.Angle(_Owner.GetForwardDir(), dist.normalized));
		// WeightRange_1000 splits 1000 points between distance and angle. With a weight of 600, a
		// target 3 away scores 0.8 × 600 = 480, and one 45 degrees off scores 0.75 × 400 = 300.
		PriorityVal_Angle = CalculateAnglePriority(angle) * (1000.0f - WeightRange_1000);
		
		//캐릭터 상태 타겟 가중치 계산
		if (targetState != StateID.eStateID_NULL && charTargetForInstID && charTargetForInstID.StateMachine.CurrentStateID == targetState)
		{
			// Each matching condition adds 3000, more than distance and angle can give together.
			PriorityVal_Check += 3000.0f;
		}

        if( bCheckExecution && charTargetForInstID && charTargetForInstID.IsExecutionWait() )
        {
            PriorityVal_Check += 3000.0f;
		}

		AdjustVal = target.GetPriorityAdjustValue();

		return (PriorityVal_Check + PriorityVal_Distance + PriorityVal_Angle) * AdjustVal;
	}

	static private float CalculateDistancePriority(float fDist)
    {
		// Distances past 15 score 0, whatever CheckMaxRange is.
		float Max_Distance = 15.0f;

		float Dist = Mathf.Clamp(fDist, 0.0f, Max_Distance);

		return (Max_Distance - Dist) / Max_Distance;
	}

	static private float CalculateAnglePriority(float Angle)
    {
		float Max_Angle = 180.0f;

		float ClampedAngle = Mathf.Clamp(Angle, 0.0f, Max_Angle);

		return (Max_Angle - ClampedAngle) / Max_Angle;
	}

}
