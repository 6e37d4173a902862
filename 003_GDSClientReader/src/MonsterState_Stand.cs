/*
 * Idle state that loops the basic animation until the player comes within sight range, judged by
 * the gap between the two bounding spheres. A monster that can chase goes to Chase when that
 * happens; one that cannot goes to ReadyAttack. Death has priority over both.
 */
using UnityEngine;

public class MonsterState_Stand : MonsterState_Base
{
    string _AnimationName;

    public MonsterState_Stand(FSMSystem<Character> Machine) : base(Machine) { ID = StateID.eStateID_Monster_Stand; }

    public override void OnEnter()
    {
        base.OnEnter();
        SetAnimationName();
        PlayAniamtion_Play(_AnimationName, true, false);
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        if (CheckDead())
        {
            SetNextState(StateID.eStateID_Monster_Diying);
        }
        else if (Think_Chase())
        {
            SetNextState(StateID.eStateID_Monster_Chase);
        }
        else if (CanAttack())
        {
            SetNextState(StateID.eStateID_Monster_ReadyAttack);
        }
    }

    bool CanAttack()
    {
        float range = GetOwnerStatus().SightRange ;

        Vector3 playerPos = GetPlayer().GetCurrentPosition();
        float playerBoundRadius = GetPlayer().GetBoundingRadius();
        Vector3 monsterPos = _Owner.GetCurrentPosition();
        float monsterBoundRadius = _Owner.GetBoundingRadius();

        // Example: centres 5 units apart with radii 0.5 and 1 give a gap of 3.5, which is inside a
        // sight range of 4. Because of Abs, overlapping spheres are also judged by the size of
        // their gap.
        float dist = Mathf.Abs(Vector3.Distance(playerPos, monsterPos) - (playerBoundRadius + monsterBoundRadius));
        if (dist < range)
            return true;

        return false;
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    /// <summary>
    /// Uses the same sight test as CanAttack, so a monster with CanChase set never goes from here
    /// straight to ReadyAttack.
    /// </summary>
    bool Think_Chase()
    {
        if (!_Owner.CanChase)
            return false;



        return CanAttack();
    }

    void SetAnimationName()
    {
        _AnimationName = _Owner.MonsterAniPrefix + "_basic";
    }
}
