/*
 * Second part of the Striker execution. It looks up the target whose instance ID the first part
 * stored as the next-state integer, and falls back to the base target search when that lookup
 * gives null. The chosen target is faced and stored as the face target, and the finish camera
 * started by the first part ends here on exit.
 */
using UnityEngine;

public class PlayerState_Execution_Striker_Second : PlayerState_SkillBase
{
    public PlayerState_Execution_Striker_Second(FSMSystem<Character> Machine)
        : base(Machine, ActionID.StrikerExecution_2)
    {
        ID = StateID.eStateID_Player_Execution2;

        _FindExecutionTarget = true;
        _HitTimeExecutionTargetCheck = true;
    }

    protected override Beatable FaceToAttackableTarget()
    {
        uint InstID = (uint)_Machine.NextStateParam_int;

        Beatable Trg = GetCharacterFromSerial(InstID);

        if (Trg == null)
        {
            Trg = base.FaceToAttackableTarget();
        }

        if (Trg != null)
        {
            Vector3 dir = Trg.gameObject.transform.position - _Owner.GetCurrentPosition();
            // Zeroing y keeps the rotation level, so a target above or below the owner does not
            // tilt it.
            dir.y = 0;
            _Owner.SetRotation(Quaternion.LookRotation(dir.normalized));

            _FaceTargt = Trg;
        }

        return Trg;
    }


    public override void OnExit()
    {
        if (_Owner.IsAvatar())
        {
            _Owner.EndFinishCameraSequence();
        }
        base.OnExit();
    }

    protected override void OnSkillLevelUpEffectEvent_OnEnter()
    {
    }

    protected override void OnSkillLevelUpEffectEvent_OnExit()
    {
    }

    protected override void OnSkillLevelUpEffectEvent_OnHitMark(bool bLastHit, ref float Damage, GDE_SkillEffect sktype, ref float p1, ref float p2, ref float p3)
    {
    }
}
