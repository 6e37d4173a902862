/*
 * Walks a monster back to its spawn point and then switches it to Stand. The NavMeshAgent plans
 * the path and supplies a velocity at twice the default move speed, but updatePosition is off, so
 * the velocity is passed to the owner to move it. Every three seconds the state compares the
 * current position with the one from three seconds earlier. If the monster has moved less than one
 * unit in that time, it is teleported to SpawnPos.
 */
using UnityEngine;

public class MonsterState_Return : MonsterState_Base
{
    const float CheckTime = 3.0f;
    /// <summary>
    /// One distance threshold used both for arriving at SpawnPos and for deciding that the monster
    /// has not moved.
    /// </summary>
    const float CheckMoving = 1.0f;

    string _AnimationName;
    float fMoveTime;
    Vector3 vCheckPos = Vector3.zero;


    public MonsterState_Return(FSMSystem<Character> Machine) : base(Machine) { ID = StateID.eStateID_Monster_Return; }

    public override void OnEnter()
    {
        base.OnEnter();
        SetAnimationName();
        PlayAniamtion_CrossFade(_AnimationName, true, 0.2f, false, false);

        _Owner.NavAgent.speed = 2.0f * _Owner.GetDefaultMoveSpeed() * _Machine.Owner.GlobalAnimSpeedAdjust;
        SetAnimSpeed(_AnimationName, GetOwnerStatus().MoveSpeedRatio);
        // This first destination is the player's position, but OnUpdate replaces it with SpawnPos
        // on every frame.
        _Owner.NavAgent.SetDestination(GetPlayer().GetCurrentPosition());
        _Owner.NavAgent.updatePosition = false;
        _Owner.NavAgent.updateRotation = true;
        _Owner.NavAgent.velocity = Vector3.zero;

        InitCheckStuck();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        // Stuck example: after 3 s, a monster still within 1 unit of where the window began is
        // snapped to SpawnPos. Otherwise the window restarts from its new position.
        if (CheckStuck())
        {
            _Owner.transform.position = _Owner.SpawnPos;
            SetNextState(StateID.eStateID_Monster_Stand);
        }
        else
        {
            _Owner.NavAgent.SetDestination(_Owner.SpawnPos);
            _Owner.AddDeltaMoveingBelocity(_Owner.NavAgent.velocity);

            if (IsInDestance(_Owner.SpawnPos))
            {
                SetNextState(StateID.eStateID_Monster_Stand);
            }

        }
    }

    void InitCheckStuck() { fMoveTime = 0.0f; vCheckPos = _Owner.transform.position; }
    bool CheckStuck()
    {
        fMoveTime += Time.deltaTime;

        if (fMoveTime > CheckTime)
        {
            bool bStatus = IsInDestance(vCheckPos);

            InitCheckStuck();

            return bStatus;
        }

        return false;
    }

    public override void OnExit()
    {
        // Restores the walk clip's normal speed, because OnEnter scaled it by MoveSpeedRatio.
        SetAnimSpeed(_AnimationName, 1.0f);

        _Owner.NavAgent.Stop();
        base.OnExit();
    }

    bool IsInDestance(Vector3 vGoal)
    {
        float distance = (vGoal - _Owner.transform.position).magnitude;
        if (distance < CheckMoving)
            return true;

        return false;
    }

    void SetAnimationName()
    {
        _AnimationName = _Owner.MonsterAniPrefix + "_walk";
    }
}
