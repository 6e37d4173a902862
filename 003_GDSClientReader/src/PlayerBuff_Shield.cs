/*
 * Shield buff taken from a per-class pool. Init applies DmgAbsorbRate only when the status is a
 * PlayerStatus, removal undoes it for any non-null status, and both notify the owning Player.
 */
using System;

/// <summary>
/// DmgAbsorbRate   : FloatEquationValue, 피흡  %
/// </summary>
public class PlayerBuff_Shield : Buff
{
    /// <summary>
    /// Passed unchanged to ApplyBuff_Shield; it is not reset between pooled uses.
    /// </summary>
    public float DmgAbsorbRate;
    protected PlayerBuff_Shield()
    {
        Type = BuffType.PlayerBuff_Begin;
    }
    protected static ObjectPool<PlayerBuff_Shield> Pool = new ObjectPool<PlayerBuff_Shield>(() =>
    {
        return new PlayerBuff_Shield();
    });
    public static PlayerBuff_Shield CreateBuff()
    {
        if (Pool != null)
        {
            return Pool.GetObject();
        }
        return null;
    }
    public override void OnInit(Status_Base Status)
    {
        PlayerStatus status = Status as PlayerStatus;
        if(status != null)
        {
            Status.ApplyBuff_Shield(DmgAbsorbRate);
            Player _player = Status._OwnerChar as Player;
            if (_player)
            {
                _player.OnBuffEvent_Shield(true);
            }
        }
    }
    public override void OnRemove(Status_Base Status)
    {
        if (Status != null)
        {
            Status.UnApplyBuff_Shield();
            Player _player = Status._OwnerChar as Player;
            if (_player)
            {
                _player.OnBuffEvent_Shield(false);
            }
        }
        // The buff returns to the pool even when Status is null, so the same instance must not be
        // kept after removal.
        Pool.PutObject(this);
    }
}
