using UnityEngine;
using System;

/// <summary>
/// Unity serializes these fields by name, so renaming one drops its stored inspector values. The
/// same holds for every serializable class in this file.
/// </summary>
[System.Serializable]
public class AnimationData_Combat
{
	public string AnimName;
	public float AttackRange;		 	// Unit=c	HitMark가 존재하지 않는 현재 상태에서 Combat을 파생시킬 시점을 결정하며, 만약 정해진 범위에서 Combat을 파생시키지 못하면, Combat을 발동하지 않는다.
	public float AttackAngle;			// Unit=각도(°)

	public float HitMark_1;				//  combat#1 안에서 이벤트 A
	public float HitMark_2;				//  combat#2 안에서 이벤트 B
	public float HitMark_3;				//  combat#3 안에서 이벤트 C
	public float HitMark_4;				//  combat#4 안에서 이벤트 D
	public bool ShakeCam;
	public float ShakeTime;
	public Vector3 ShakeOffset = Vector3.zero;
	public float ShakeMultiple = 1.0f;	//	흔들기 강도 측정계 
}

[Serializable]
public class AnimationData_Moving
{
	public string AnimName;
	public float MovingSpeed;					// Unit=c	시간당 전방 이동속도
	public float StartMovingAniTime;			// Unit=실수(float)	시간당 이동할 시간.
	public float EndMovingAniTime;			// Unit=실수(float)	시간당 이동할 시간.
	public bool RushMoving;
	public int RushMovingPercentage;
	public bool bJumpRushMoving;
	public bool IgnoreCollision;

	public bool DisableRotate;
	public float Start_DisableRotate;
	public float End_DisableRotate;
	public float Start_EnableTargetRotate;
	public float End_EnableTargetRotate;
	public float TargettingHeadAngle;
};

[Serializable]
public class AnimationData_Speed
{
	public string AnimName;
	public float AnimSpeed;					// Unit=c	1.0는 기준점이며 어차피 현재 게임 속도 자체가 애니메이션 빠르기이므로,
	// 기획서에 있는 수치의 10배로 기입하여 0.2의 의미는 결국 게임 전체 속도의 5%수준의 수치이다.
	public float StartAniTime;			// Unit=실수(float)	시간당 이동할 시간.
	public float EndAniTime;			// Unit=실수(float)	시간당 이동할 시간.
};

[Serializable]
public class AnimationEffectObject
{
	public float TriggerTime;		// Unit=실수(float)	시간당 이동할 시간.
	public GameObject Prefab;
	public string AnimName;
};

[Serializable]
public class AnimationEffectInfo
{
	public string AnimName;
	public float AnimMark;
	public string AttachBone;
	public GameObject EffectPrefab;
	public bool IsCritical;
	public bool DetachFromParent;
	public bool UseParentScale = true;
	public float LifeTime = 3.0f;
}

[System.Serializable]
public class InBoneEffectInfo
{
	public string AttachBone;
	public GameObject EffectPrefab;
}

/// <summary>
/// Holds two fixed in-bone slots plus any number of entries in AnimationEffects.
/// </summary>
public class AnimationEffect : MonoBehaviour
{
	public InBoneEffectInfo InBoneEffect_1;
	public InBoneEffectInfo InBoneEffect_2;
	public AnimationEffectInfo[] AnimationEffects;	//	캐릭터 근처에서 생성되는 이펙트
	
	public void PrecacheEffectObjects()
	{
	}
}
