/*
 * Base for monster attack states. Enter and exit pass through to MonsterState_Base, and the class
 * adds a static range-and-cone test and a damage reduction by the player's defence.
 */
using UnityEngine;

public class MonsterState_BaseAttack : MonsterState_Base
{
    public MonsterState_BaseAttack(FSMSystem<Character> Machine)
        : base(Machine)
    {
    }

    public override void OnEnter()
    {
        base.OnEnter();
    }
    public override void OnExit()
    {
        base.OnExit();
    }

    /// <summary>
    /// Flattens both points and tests the direction from vTo toward vFrom: it must be within fRange
    /// and within half of fAngle of vDir.
    /// </summary>
    public static bool IsValidAttack(Vector3 vFrom, Vector3 vTo, Vector3 vDir, float fRange, float fAngle)
    {
        Vector3 raw_dir = vFrom;
        Vector3 raw_to = vTo;
        raw_dir.y = raw_to.y = 0;

        Vector3 target_dir = raw_dir - raw_to;
        if (target_dir.magnitude <= fRange)
        {
            float angle = Vector3.Angle(target_dir.normalized, vDir);
            if (angle <= fAngle * 0.5f)
            {
                return true;            
            }
        }

        return false;
    }


    /// <summary>
    /// The damage after subtracting the player's DP cannot fall below (int)(damage*0.05)+1, and a
    /// floor of zero or less becomes 1. Example: 100 against DP 98 gives 2, under the floor of 6,
    /// so 6; 10 against DP 50 gives 1.
    /// </summary>
    public void DemageWeight(ref float demage)
    {
        float tdemage = (int)(demage - GetPlayer().GetDP());
        int mdemage = (int)(demage * 0.05f) + 1;


        if (tdemage < mdemage)
        {
            tdemage = mdemage;
            if (tdemage <= 0)
            {
                tdemage = 1;
            }
        }
        demage = tdemage;
    }
}
