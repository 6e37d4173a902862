/*
 * Idle state between attacks. It loops the basic animation while a wait timer counts up to the
 * monster's attack speed (AS). Each frame it checks, in this order, for death, lets the brain
 * re-evaluate, sends the monster to Chase if the player is out of reach, and otherwise asks the
 * brain for a reserved action once the wait has elapsed. An Attack action goes to NormalAttack
 * with its clip name. A Skill action is handed to the owner's FireSkill along with its parameters.
 */
using UnityEngine;

public class MonsterState_ReadyAttack : MonsterState_Base
{
    string _AnimationName;

    /// <summary>
    /// Kept on the state object across visits; starting it at AS means the first attack check can
    /// pass after a single frame.
    /// </summary>
    float _AttackWaitingTime;

    /// <summary>
    /// Per-action override from the last brain action: when above zero, an attack may come sooner
    /// than AS.
    /// </summary>
    float _ForceIntervalTime;

    public MonsterState_ReadyAttack(FSMSystem<Character> Machine) : base(Machine) { ID = StateID.eStateID_Monster_ReadyAttack; _AttackWaitingTime = GetOwnerStatus().AS; }

    public override void OnEnter()
    {
        base.OnEnter();
        SetAnimationName();
        PlayAniamtion_CrossFade(_AnimationName, true, 0.2f, false, false);

    }
    public override void OnUpdate()
    {
        base.OnUpdate();

        // While paused, returning before the timer increment means the paused time does not count
        // toward the next attack.
        if (IsPause()) return;

        _AttackWaitingTime += Time.deltaTime;

        if (CheckDead())
        {
            SetNextState(StateID.eStateID_Monster_Diying);
            return;
        }

        _Owner.GetBrain().CheckCondition();

        if (ShouldChase())
        {
            // The timer is primed to AS before chasing, so the monster can attack almost
            // immediately when it comes back into range.
            _AttackWaitingTime = GetOwnerStatus().AS;
            SetNextState(StateID.eStateID_Monster_Chase);
            return;
        }

        

        if (!CanAttack())
            return;


        MonsterBrain.Action action = _Owner.GetBrain().GetReservedAction();
        if (action != null)
        {
            DoBrainSequenceAction(action);
            _ForceIntervalTime = action.ForceIntervalTime;
            
            return;
        }

       
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    void SetAnimationName()
    {
        _AnimationName = _Owner.MonsterAniPrefix + "_basic";
    }


    /// <summary>
    /// Example: AS 1.5 and ForceIntervalTime 0.5 allow an attack after 0.5 s; AS of zero or less is
    /// treated as 0.1 s. The timer is reset whenever the interval passes, even when the player is
    /// dead and false is returned.
    /// </summary>
    bool CanAttack()
    {
        float as_time = GetOwnerStatus().AS;
        if (as_time <= 0)
            as_time = 0.1f;

        if (_AttackWaitingTime > as_time || (_ForceIntervalTime > 0.0f && _AttackWaitingTime > _ForceIntervalTime) )
        {
            _AttackWaitingTime = 0.0f;

            if (GetPlayer().IsAlive())
                return true;
        }

        return false;

    }

    bool ShouldChase()
    {

        if (!_Owner.CanChase)
            return false;

        float attack_range = _Owner.GetBrain().GetReservedActionAttackRange();

        // Example: a reserved action range of 3 sends the monster chasing once the player is more
        // than 4.4 units away.
        if (Vector3.Distance(GetPlayer().GetCurrentPosition(), _Owner.GetCurrentPosition()) > attack_range + 1.4f)
            return true;

        return false;
    }

    void DoBrainSequenceAction(MonsterBrain.Action action)
    {
        if (action.Type == MonsterBrain.ActionType.Attack)
        {
            _Machine.SetNextStateParam_String(action.ParamStr);
            SetNextState(StateID.eStateID_Monster_NormalAttack);
        }
        else if (action.Type == MonsterBrain.ActionType.Skill)
        {
            _Machine.SetNextStateParam_String2(action.ParamAniSpeed);

            // A zero vector means there is no forced look target, and the parameter is left unset;
            // MonsterState_SpecialSkill makes the same check on its side.
            if (action.ForceLookTargetPos.magnitude > 0.0f)
                _Machine.SetNextStateParam_Vec3(action.ForceLookTargetPos);

            _Owner.FireSkill(action.ParamInt_1, action.ParamStr, action.ParamInt_2);
        }
    }
}
