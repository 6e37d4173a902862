/*
 * Moves the ambush player toward the enemy chosen on enter, steering with the nav helpers of
 * Common_MovingBase, until the enemy is within attack range, then switches to Combat. It falls
 * back to Ready when the target is gone or untargetable or the stage is not running. A class match
 * with the active player deactivates this ambush AI.
 */
using UnityEngine;


public class AmbushPlayerAI_Chase : Common_MovingBase
{
    private float TargetTimer;
    private Beatable Target;
    public AmbushPlayerAI_Chase(FSMSystem<Character> Machine) : base(Machine)
    {
        ID = StateID.eStateID_AmbushPlayerAI_Chase;
    }

    public override void OnEnter()
    {
        TargetTimer = 0;
        Target = GetNearestEnemy();

        base.OnEnter();
    }

    public override void OnExit()
    {
        Target = null;

        base.OnExit();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        if (IsSameActiveCharacter())
        {
            return;
        }

        // Target is picked only in OnEnter, so a lost target is not replaced here; the state
        // returns to Ready.
        if (Target == null || !Target.IsTargetable() || GameController.GetInstance().gameStageMgr.CurStageState != StageManager.StageState.StageRunning)
        {
            SetNextState(StateID.eStateID_AmbushPlayerAI_Ready);
            return;
        }

        // Example: attack range 2 and bounding radius 0.5 give a threshold of 2.5, so at distance
        // 3 the player keeps moving and at 2.4 it enters Combat.
        Vector3 vTargetPos = Target.GetBeatablePos();
        if (GetDistance(vTargetPos) > GetAttackRange() + Target.GetBoundingRadius())    // 몸의 반경을 더해 공격범위로 계산 
        {
            // The nav destination drops by half the bounds height, e.g. a size.y of 2 lowers it by
            // 1; a zero bounds size leaves it unchanged.
            float fTargetHalfHeight = 0.0f;
            if (Target.GetBoundsSize() != Vector3.zero)
            {
                fTargetHalfHeight = Target.GetBoundsSize().y * 0.5f;
            }
            vTargetPos.y -= fTargetHalfHeight;

            UpdateNav(vTargetPos);

            Vector3 movingPos = GetNextPosition();
            GoMoving(movingPos);
        }
        else
        {
             SetNextState(StateID.eStateID_AmbushPlayerAI_Combat);
        }
    }

    public bool IsSameActiveCharacter()
    {
        // Looks up the player through GetActivePlayer on every call, where the other ambush states
        // use their cached player.
        if (GetActivePlayer().GetPlayerClassType() == PlayerController.GetInstance().GetActivePlayerClassType() && MonoSingleton<AutoCombatManager>.IsValid())
        {
            MonoSingleton<AutoCombatManager>.instance.InactiveAmbushPlayerAI(CurAIFSM.GetPlayerUnit());
            return true;
        }

        return false;
    }
}
