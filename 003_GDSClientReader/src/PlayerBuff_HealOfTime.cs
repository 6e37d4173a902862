/*
 * Heal-over-time buff drawn from and returned to a per-class pool. It applies AddHP to the status
 * once on init and again on each update, and it notifies the owning Player when it starts and when
 * it is removed.
 */
using System;

public class PlayerBuff_HealOfTime : Buff
{
    public float AddHP;
    protected PlayerBuff_HealOfTime()
    {
        Type = BuffType.HealOfTime;
    }
    protected static ObjectPool<PlayerBuff_HealOfTime> Pool = new ObjectPool<PlayerBuff_HealOfTime>(() =>
    {
        return new PlayerBuff_HealOfTime();
    });
    /// <summary>
    /// Pooled instances keep AddHP and their other fields from their previous use, so callers set
    /// them after CreateBuff.
    /// </summary>
    public static PlayerBuff_HealOfTime CreateBuff()
    {
        if (Pool != null)
        {
            return Pool.GetObject();
        }
        return null;
    }
    public void SetHealUpdateEventTime(float update_event_time)
    {
        this.UpdateEventTime = update_event_time;
    }
    public override void OnInit(Status_Base Status)
    {
        if (Status != null)
        {
            Status.ApplyBuff_HealOfTime(AddHP);
            Player _player = Status._OwnerChar as Player;
            if (_player)
            {
                _player.OnBuffEvent_HealOfTime(true);
            }
        }
    }
    public override void OnRemove(Status_Base Status)
    {
        Player _player = Status._OwnerChar as Player;
        if (_player)
        {
            _player.OnBuffEvent_HealOfTime(false);
        }
        // After this call the instance belongs to the pool and may be handed out again.
        Pool.PutObject(this);
    }

    public override void OnUpdate(Status_Base Status)
    {
        Status.ApplyBuff_HealOfTime(AddHP);
    }
}
