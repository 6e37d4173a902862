/*
 * Pooled buff that, when its holder is damaged, puts a damage-over-time effect of DOT_Type on the
 * attacker, built from the configured DOT fields.
 */
using UnityEngine;

[AddComponentMenu("BT_Util/Buff/ReflectionDotBuff")]
public class ReflectionDotBuff : Buff
{
    // reflection dot
    public GDE_DOT_Type                 DOT_Type = GDE_DOT_Type.GDE_DOT_None;
    public float                        DOT_Damage = 0.0f;
    public float                        DOT_DamageMul;
    public float                        DOT_Duration = 0.0f;

    protected ReflectionDotBuff()
    {
        Type = BuffType.Monster_ReflectDotBeDamaged;
    }

    /// <summary>
    /// Shared by all instances; OnRemove returns the buff here, so it must not be used after
    /// removal.
    /// </summary>
    protected static ObjectPool<ReflectionDotBuff> Pool = new ObjectPool<ReflectionDotBuff>(() => { return new ReflectionDotBuff(); });

    public static ReflectionDotBuff CreateBuff()
    {
        if (null != Pool)
        {
            return Pool.GetObject();
        }
        return null;
    }

    public override void OnRemove(Status_Base Status)
    {
        if (null != Pool)
        {
            Pool.PutObject(this);
        }
    }

    /// <summary>
    /// Skipped when no DOT type is set or when the attacker already has a DOT of that type, so
    /// repeated hits do not stack the same type.
    /// </summary>
    public override void OnDamage(Character Affecter, float fDamage)
    {
        if (GDE_DOT_Type.GDE_DOT_None != DOT_Type && false == Affecter.IsDotDamage(DOT_Type))
        {
            Affecter.AddDotDemage(DOT_Type, DOT_DamageMul, DOT_Damage, DOT_Duration, 1, BeatableType.Beatable_Monster);
        }
    }
}
