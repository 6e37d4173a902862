/*
 * Pooled buff that, each time its holder takes damage, strikes the attacker back through a monster
 * damager that carries the incoming damage and uses Percentage as its multiplier.
 */
using UnityEngine;

[AddComponentMenu("BT_Util/Buff/ReflectionDamageBuff")]
public class ReflectionDamageBuff : Buff
{
    /// <summary>
    /// Passed to the damager as DamageMul; zero or less disables the reflection.
    /// </summary>
    public float Percentage;

    protected ReflectionDamageBuff()
    {
        Type = BuffType.MonsterBuff_Begin;
    }

    protected static ObjectPool<ReflectionDamageBuff> Pool = new ObjectPool<ReflectionDamageBuff>(() => { return new ReflectionDamageBuff(); });

    public static ReflectionDamageBuff CreateBuff()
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

    public override void OnDamage(Character Affecter, float fDamage)
    {
        // Affecter is cast to Beatable, so an attacker of any other type throws
        // InvalidCastException.
        MonsterEffectObjectDamager Damager = MonsterEffectObjectDamager.CreateDamager(false, 1);
        if (null != Damager && Percentage > 0.0f)
        {
            Damager.Damage = fDamage;
            Damager.DamageMul = Percentage;
            Damager.SkillInfo = null;
            Damager.OnDamage((Beatable)Affecter, Affecter.GetCurrentPosition(), 0, 1);
        }
    }
}
