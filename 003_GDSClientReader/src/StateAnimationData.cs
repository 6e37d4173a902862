/*
 * Holds the per-state animation parameters as plain public fields: hit timing, attack area,
 * movement and rush, rotation locks, playback speed control and camera shake.
 */
using UnityEngine;

using GDS_ClientDefine;

public class StateAnimationData
{
    public int HitCount = 0;
    public float AttackRange = 0.0f;
    public float AttackAngle = 0.0f;
    public float MovingSpeed = 0.0f;
    public float MovingStartAniTime = 0.0f;
    public float MovingEndAniTime = 0.0f;
    public float CalMovingDistance = 0.0f;
    /// <summary>
    /// Fixed at four slots; Clear zeroes each one by index.
    /// </summary>
    public float[] HitMark = new float[4];
    public float RushMovingSpeed = 0.0f;
    public bool RushMoving = false;
    public int RushMovingPercentage = 0;
    public bool IgnoreCullision = false;
    public GameObject RushMovingTarget = null;
    public bool bJumpRushMoving = false;
    public bool DisableRotate = false;
    public float DisableRotate_Start = 0.0f;
    public float DisableRotate_End = 0.0f;
    public float EnableTargetRotate_Start = 0.0f;
    public float EnableTargetRotate_End = 0.0f;
    public float TargettingHeadAngle = 0.0f;
    public float AnimSpeed = 0.0f;
    public float AnimSpeedControl_Start = 0.0f;
    public float AnimSpeedControl_End = 0.0f;
    public bool ShakeCam = false;
    public Vector3 ShakeOffset = Vector3.zero;
    public float ShakeTime = 0.0f;
    public float ShakeMultiple = 0.0f;

    public StateAnimationData() { }

    /// <summary>
    /// Clear does not restore the constructor defaults: RushMovingPercentage becomes 100 and
    /// ShakeMultiple becomes 1.0 rather than 0. RushMoving, IgnoreCullision, RushMovingTarget and
    /// CalMovingDistance are left untouched and keep their previous values.
    /// </summary>
    public void Clear()
    {
        MovingSpeed = 0.0f;
        MovingStartAniTime = 0.0f;
        MovingEndAniTime = 0.0f;
        DisableRotate_Start = 0.0f;
        DisableRotate_End = 0.0f;
        DisableRotate = false;
        EnableTargetRotate_Start = 0.0f;
        EnableTargetRotate_End = 0.0f;
        TargettingHeadAngle = 0.0f;
        AttackRange = 0.0f;
        AttackAngle = 0.0f;
        HitMark[0] = 0.0f;
        HitMark[1] = 0.0f;
        HitMark[2] = 0.0f;
        HitMark[3] = 0.0f;
        HitCount = 0;
        AnimSpeed = 0.0f;
        AnimSpeedControl_Start = 0.0f;
        AnimSpeedControl_End = 0.0f;
        RushMovingSpeed = 0.0f;
        RushMovingPercentage = 100;
        bJumpRushMoving = false;
        ShakeCam = false;
        ShakeOffset = Vector3.zero;
        ShakeTime = 0.0f;
        ShakeMultiple = 1.0f;
    }
}
