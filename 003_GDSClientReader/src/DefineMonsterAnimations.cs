using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Every value starts with an underscore, so it forms the ending of a clip name and must match that
/// ending exactly.
/// </summary>
public class DefineMonsterAnimations
{
	public const string Spawn = "_spawn";
	public const string Stand = "_basic";
	public const string Run = "_walk";
	public const string BasicAttack1 = "_basic_attack_1_1";
	public const string BasicAttack2 = "_basic_attack_1_2";
	public const string Struck = "_struck";
	public const string Die = "_die";
	public const string KnockDie = "_knockdie";
	public const string KnockDown = "_knock";				// 슬롯 근접5타 뒤집기
	public const string KnockStand = "_knockstand";
	public const string KnockHold = "_knockhold";
	public const string Stun = "_stun";
	public const string Shock = "_elec_shock";
	public const string Skill = "_skillstun";
}


public class DefinePlayerAnimation : MonoBehaviour
{
	public int dyingState;
	public int locomotionState;
	public int deadBool;
	public int speedFloat;					// 애니메이션 속도 표현.
	public int angularSpeedFloat;			// 몸체가 회전하는 애니메이션 속도.
	
	/// <summary>
	/// Hashes are filled in Awake, so reading them earlier gives 0.
	/// </summary>
	private void Awake()
	{
		// State hashes need the full layer path, while parameter hashes use the bare name.
		// Renaming a state or parameter in the controller leaves these hashes matching nothing,
		// with no error here.
		dyingState = Animator.StringToHash("Base Layer.Dying");
		locomotionState = Animator.StringToHash("Base Layer.Locomotion");
		deadBool = Animator.StringToHash("Dead");
		speedFloat = Animator.StringToHash("RunSpeed");
		angularSpeedFloat = Animator.StringToHash("AngularSpeed");
	}
}


/// <summary>
/// Unity stores these fields per entry. MulDist 1 and FOV 45 apply only to entries created after
/// the defaults exist.
/// </summary>
[System.Serializable]
public class AnimationCamEffectInfo
{
    public enum Type
    {
        Normal, // DefaultCameraOffset을 적용한 카메라 을 포커싱하며, 부가적으로 FOV와 MulDist를 조절한다.
        Shake
    }
    public Type type;
    public string AnimName;
    public float AnimMark;
    public int Depth;				// 깊이.  Depth 확인 후 일치 할 경우 실행.
    public bool OverrideDepth;		// true 일 경우 depth 무시하고 무조건 message 받은 것 처럼 처리
    public float KeepingTime;
    public float ArrivalTime;
    public float MulDist = 1.0f;	// Distance의 배수 - 카메라가 플레이어로부터 떨어진 반지름거리(Normal 타입 전용)
    public float FOV = 45.0f;			// 카메라 FOV를 셋팅한다.(Normal 타입 전용)
    public Vector3 AddTargetForward;
    public bool UseInput;				// 최종 결과 위치 값에서 유저의 입력에 Pich, Yaw값을 더해줄 것인지 여부.
}

public class AnimationCamEffect : MonoBehaviour
{
    public int Depth;				// 깊이.  Depth 확인 후 일치 할 경우 실행.
    public bool OverrideDepth;		// true 일 경우 depth 무시하고 무조건 message 받은 것 처럼 처리
    public List<AnimationCamEffectInfo> AnimationCamEffectInfos = new List<AnimationCamEffectInfo>();
}
