/*
 * Shared base for monster finite-state-machine states, adding facing, target-relative root and
 * head rotation, hit tests and pause handling on top of CharacterStateBase. A state reads the
 * player's signed angle into _TargetAngle, and ProcessRotate opens the rotate window from the
 * animation data. OnLateUpdate then eases the root bone toward that angle and turns the head for
 * the remainder. When the next state is ReadyAttack, SetNextState passes the accumulated root
 * angle on, and that state's OnEnter adds it to the transform's yaw before the per-state angles
 * are reset.
 */
using UnityEngine;

public class MonsterState_Base : CharacterStateBase
{
    protected MonsterAI _Owner;
    public bool _Wait = false;                                          // 특정 State 타입을 기다려야 할 경우 true

    protected bool _TargetRootRotate = false;                           // 타겟을 향하도록 회전 중이다?
    protected float _TargetRootAngle = 0.0f;                            // 루트 회전값
    protected float _TargetAngle = 0.0f;                                // 타겟을 보는 각도

    /// <summary>
    /// Lerp rate per second used by FaceToPlayer; a larger value turns faster.
    /// </summary>
    private float _FaceToPlayerSmooth = 5.0f;

    public MonsterState_Base(FSMSystem<Character> Machine)
        : base(Machine)
    {
        _Owner = _Machine.Owner as MonsterAI;
        if (!_Owner)
        {
            Debug.LogError("MonsterState_Base.MonsterState_Base ==> Could not found << MonsterAI >> component!!!");
        }
    }

    /// <summary>
    /// LookAtRotate must run before InitTargeRotate. It bakes the angle carried from the previous
    /// state into the transform, so the turn survives the reset of the root angle.
    /// </summary>
    public override void OnEnter()
    {
        base.OnEnter();
        LookAtRotate();
        InitTargeRotate();

        _Wait = false;
    }

    public override void OnExit()
    {
        base.OnExit();

        InitTargeRotate();

        _Wait = false;
    }

    protected void InitTargeRotate()
    {
        _TargetAngle = _TargetRootAngle = 0.0f;
        _TargetRootRotate = false;
    }

    /// <summary>
    /// Carries the root angle into ReadyAttack so that the turn shown on the root bone is kept once
    /// the bone offset is reset.
    /// </summary>
    protected override void SetNextState(StateID newState)
    {
        base.SetNextState(newState);
        if (newState == StateID.eStateID_Monster_ReadyAttack)
        {
            _Machine.SetNextStateParam_Float(_TargetRootAngle);
        }
    }


    public bool IsWait()
    {
        return _Wait;
    }

    /// <summary>
    /// Turns only in the horizontal plane, moving a fraction of smooth times deltaTime each frame.
    /// The monster therefore approaches the player's direction over several frames instead of
    /// snapping.
    /// </summary>
    protected void FaceToPlayer()
    {
        Vector3 dirToTarget = GetPlayer().GetCurrentPosition() - _Owner.GetCurrentPosition();
        dirToTarget.y = 0.0f;
        _Owner.SetRotation(Quaternion.Lerp(_Owner.GetCurrentRot(), Quaternion.LookRotation(dirToTarget.normalized), _FaceToPlayerSmooth * Time.deltaTime));
    }

    protected void FaceToPlayerImmediate()
    {
        Vector3 dirToTarget = GetPlayer().GetCurrentPosition() - _Owner.GetCurrentPosition();
        dirToTarget.y = 0.0f;
        _Owner.SetRotation(Quaternion.LookRotation(dirToTarget.normalized));
    }

    protected void FaceToSpecialPos(Vector3 vPos)
    {
        Vector3 dirToTarget = vPos - _Owner.GetCurrentPosition();
        dirToTarget.y = 0.0f;
        _Owner.SetRotation(Quaternion.LookRotation(dirToTarget.normalized));
    }

    protected Player GetPlayer()
    {
        return PlayerController.GetInstance().GetActivePlayer();
    }

    protected MonsterStatus GetOwnerStatus()
    {
        return _Owner.GetMonsterStatus_UseOnlyMonsterState();
    }

    protected bool CheckDead()
    {
        if (!_Owner.IsAlive())
        {            
            return true;
        }

        return false;
    }

    protected bool IsLookAtRotate()
    {
        return (StateID.eStateID_Monster_ReadyAttack == _Owner.StateMachine.CurrentStateID) ? true : false;
    }

    protected void LookAtRotate()
    {
        if (IsLookAtRotate() == false)
        {
            return;
        }

        // A value of zero means no angle was carried, so the yaw is left alone.
        if (_Owner.StateMachine.NextStateParam_float == 0.0f)
        {
            return;
        }

        Vector3 angle = _Owner.transform.eulerAngles;
        angle.y += _Owner.StateMachine.NextStateParam_float;
        _Owner.transform.eulerAngles = angle;
    }

    /// <summary>
    /// Equal start and end times mean there is no rotate window. This also keeps
    /// LookAtTargetWithRoot from dividing by a zero window length.
    /// </summary>
    protected bool IsTargetRotate()
    {
        return (_StateAnimData.EnableTargetRotate_Start == _StateAnimData.EnableTargetRotate_End) ? false : true;
    }

    /// <summary>
    /// The window is tested against GetCurAnimTime, and the parameter is not read. Outside the
    /// window the flag drops and the root keeps its last angle.
    /// </summary>
    protected void ProcessRotate(float nomalized_ani_time)
    {
        bool bRotate = false;
        if (IsTargetRotate())
        {
            float ani_time = GetCurAnimTime();
            if (_StateAnimData.EnableTargetRotate_Start <= ani_time && _StateAnimData.EnableTargetRotate_End >= ani_time)
            {
                bRotate = true;
            }
        }

        _TargetRootRotate = bRotate;
    }

    /// <summary>
    /// Gives the side of the turn from fwd to targetDir as seen from above. The cross product's y
    /// is positive for a target on the right, so fwd (0,0,1) with target (1,0,0) gives 1, and
    /// collinear vectors give 0.
    /// </summary>
    public float AngleDir(Vector3 fwd, Vector3 targetDir)
    {
        Vector3 right = Vector3.Cross(fwd, targetDir);
        float dir = Vector3.Dot(right, Vector3.up);
     
        if (dir > 0.0f)
        {
            return 1.0f;
        }
        else if (dir < 0.0f)
        {
            return -1.0f;
        }
        else
            return 0.0f;
    }


    /// <summary>
    /// The head offset is the target angle minus the angle the root already covers, clamped to plus
    /// or minus TargettingHeadAngle, then eased in over the first 0.3 seconds of the animation.
    /// Example: target 50, root 20 and limit 40 give 30.
    /// </summary>
    protected void LookAtTargetWithHead()
    {
        if (_StateAnimData.TargettingHeadAngle == 0.0f || !_Owner.IsAlive())
        {
            return;
        }

        Transform trLooker = _Owner.SearchHierarchyForBone(_Owner.transform, "Bip001 Head");
        if (null != trLooker)
        {
            float target_angle = GetTargetAngle();
            float correction_time = 0.3f;
            target_angle = Mathf.Max(Mathf.Min(target_angle - _TargetRootAngle, _StateAnimData.TargettingHeadAngle), -_StateAnimData.TargettingHeadAngle);
            float t = CutsceneEasing.EaseInOut(Mathf.Min(correction_time, GetCurAnimTime()) / correction_time, EasingType.Sine);
            trLooker.eulerAngles = RotateAngle(trLooker.eulerAngles, target_angle * t);
        }
    }

    /// <summary>
    /// While the window is open, the root angle is _TargetAngle times the eased fraction of the
    /// window elapsed. After the window closes, the last value is still applied every late update
    /// until a reset.
    /// </summary>
    protected void LookAtTargetWithRoot()
    {
        if (_TargetRootRotate == false && _TargetRootAngle == 0.0f)
        {
            return;
        }

        Transform trLooker = _Owner.SearchHierarchyForBone(_Owner.transform, "root");
        if (null != trLooker)
        {
            if (_TargetRootRotate)
            {
                float total_correction_time = _StateAnimData.EnableTargetRotate_End - _StateAnimData.EnableTargetRotate_Start;
                float ani_time = GetCurAnimTime() - _StateAnimData.EnableTargetRotate_Start;
                float t = CutsceneEasing.EaseInOut(Mathf.Min(ani_time, total_correction_time) / total_correction_time, EasingType.Sine);
                _TargetRootAngle = _TargetAngle * t;
            }

            trLooker.eulerAngles = RotateAngle(trLooker.eulerAngles, _TargetRootAngle);
        }
    }

    protected void LookAtTargetAngle()
    {
        _TargetAngle = GetTargetAngle();
    }

    /// <summary>
    /// Runs after animation, so these bone rotations are laid over the animated pose each frame.
    /// The root goes first because the head offset subtracts the root angle.
    /// </summary>
    public override void OnLateUpdate()
    {
        LookAtTargetWithRoot();
        LookAtTargetWithHead();
    }

    protected Vector3 RotateAngle(Vector3 vOrgin, float fAngle)
    {
        vOrgin.y += fAngle;
        return vOrgin;
    }

    /// <summary>
    /// Signed horizontal angle in degrees from the monster's forward direction to the player,
    /// positive to the right; a player 30 degrees to the left gives -30.
    /// </summary>
    protected float GetTargetAngle()
    {
        Vector3 vPlayerPos = GetPlayer().GetCurrentPosition();
        Vector3 vMyPos = _Owner.GetCurrentPosition();
        Vector3 vMyDir = _Owner.GetForwardDir();

        vPlayerPos.y = vMyPos.y = 0.0f;
        Vector3 dir = vPlayerPos - vMyPos;
        
        float angle = Vector3.Angle(vMyDir, dir.normalized);
        return angle * AngleDir(vMyDir, dir.normalized);
    }

    /// <summary>
    /// Rolls 0 to 99 and rushes when the roll is at most RushMovingPercentage, so a value of 30
    /// passes on 31 of 100 rolls; zero disables the rush.
    /// </summary>
    protected void SetMovingTarget()
    {
        if (_StateAnimData.RushMoving && _StateAnimData.RushMovingPercentage != 0 && _StateAnimData.RushMovingPercentage >= UnityEngine.Random.RandomRange(0, 100))
        {
            SetRushMovingData(GetPlayer().gameObject, _StateAnimData.bJumpRushMoving);
        }
    }

    protected void ProcessAnimEvent(float anitime)
    {
        ProcessHitMark(anitime);
        ProcessStateMoving(anitime, 1.0f);              // Speed Ratio
        ProcessStateAnimSpeed(anitime);
        ProcessRotate(anitime);
        ProcessAnimEffectAndSound(anitime);
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        ProcessAnimEffectObject(GetAnimTime());             // 루프인 경우는 계산 안하는 형태
    }

    /// <summary>
    /// Also switches invincibility to match the global monster pause, so calling it has a side
    /// effect.
    /// </summary>
    protected bool IsPause()
    {
        if (MonsterManager.IsPauseAllMonsters() == true)
        {
            _Owner.SetInvincible(true);
            return true;
        }
        else
        {
            _Owner.SetInvincible(false);
            return false;
        }
    }

    /// <summary>
    /// 공격 대상의 충돌 범위 파라미터로 판정.
    /// </summary>
    protected bool CheckHit(float attack_range, float attack_angle, Vector3 PlayerPos)
    {
        // A player within 0.7 of the owner is always hit. Up to attack_range plus both radii plus
        // 2.0 away, the horizontal angle is tested against half of attack_angle, widened by the
        // angle the player's 0.6 radius covers. Example: distance 5, owner radius 1 and
        // attack_angle 60 give 0.6/sqrt(24.4), about 0.121, which is about 6.9 degrees, so the
        // limit is about 36.9.
        float my_radius = _Owner.GetBoundingRadius();
        float player_radius = 0.6f;
        
        Vector3 tar_dir = PlayerPos - _Owner.GetCurrentPosition();
        if (tar_dir.magnitude <= player_radius + 0.1f)
        {
            return true;
        }       
        else if (tar_dir.magnitude < attack_range + player_radius + my_radius + 2.0f)
        {
            Vector3 fwd_dir = _Owner.GetForwardDir();
            Vector3 target_dir = tar_dir;
            fwd_dir.y = 0.0f;
            target_dir.y = 0.0f;

            float offset = player_radius / Mathf.Sqrt(tar_dir.sqrMagnitude - player_radius * my_radius);
            float offset_angle = Mathf.Atan(offset) * Mathf.Rad2Deg;
            
            float angle = Vector3.Angle(fwd_dir.normalized, target_dir.normalized);
            if (Mathf.Abs(angle) <= attack_angle * 0.5f + offset_angle)
            {
                return true;
            }
        }

        return false;
    }
}
