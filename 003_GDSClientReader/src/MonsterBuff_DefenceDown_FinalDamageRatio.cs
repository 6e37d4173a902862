/*
 * Pooled monster buff that applies DefenceDown_FinalDamageRatio to a monster's final damage ratio
 * while active, and tells the monster's AI when the buff starts and ends. Instances come from
 * CreateBuff and go back to Pool in OnRemove.
 */
using UnityEngine;

[AddComponentMenu("BT_Util/Buff/MonsterBuff_DefenceDown_FinalDamageRatio")]
public class MonsterBuff_DefenceDown_FinalDamageRatio : Buff
{
    /// <summary>
    /// Value handed to ApplyBuff_FinalDamageRatio; it must be set before OnInit runs.
    /// </summary>
    public float         DefenceDown_FinalDamageRatio = 1.0f;

    protected MonsterBuff_DefenceDown_FinalDamageRatio()
    {
        Type = BuffType.Monster_FinalDamageRatio;
    }

    protected static ObjectPool<MonsterBuff_DefenceDown_FinalDamageRatio> Pool = new ObjectPool<MonsterBuff_DefenceDown_FinalDamageRatio>(() => { return new MonsterBuff_DefenceDown_FinalDamageRatio(); });

    public static MonsterBuff_DefenceDown_FinalDamageRatio CreateBuff()
{
        if (null != Pool)
        {
            return Pool.GetObject();
        }
        return null;
    }

    public override void OnInit(Status_Base Status)
    {
        MonsterStatus MonsterStat = Status as MonsterStatus;
        if (null != MonsterStat)
        {
            MonsterStat.ApplyBuff_FinalDamageRatio(DefenceDown_FinalDamageRatio);
            MonsterAI MonsterAI = MonsterStat._OwnerChar as MonsterAI;
            // Unity's object bool check also skips an AI component that has been destroyed.
            if (MonsterAI)
            {
                MonsterAI.OnBuffEvent_DefenceDownFinalDmgRatio(true);
            }
        }
    }

    /// <summary>
    /// Returns the instance to Pool even when Status is not a MonsterStatus, so the object must not
    /// be touched after removal.
    /// </summary>
    public override void OnRemove(Status_Base Status)
    {
        MonsterStatus MonsterStat = Status as MonsterStatus;
        if (null != MonsterStat)
        {
            MonsterStat.UnApplyBuff_FinalDamageRatio();
            MonsterAI MonsterAI = MonsterStat._OwnerChar as MonsterAI;
            if (MonsterAI)
            {
                MonsterAI.OnBuffEvent_DefenceDownFinalDmgRatio(false);
            }
        }

        Pool.PutObject(this);
    }
}
