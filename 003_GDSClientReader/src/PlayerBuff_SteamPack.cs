/*
 * Attack-boost buff from a per-class pool. On init it saves the status's AP_Max and AP_Min and
 * sets them raised by MulBaseAP. On removal it writes the saved values back. It notifies the
 * owning Player both times.
 */
using System;

/// <summary>
/// MulBaseAP   : 공격력 상승 = SkillModValue 원래는 이 값으로 %를 계산. 초당공격력 상승 * MulBaseAP
/// </summary>
public class PlayerBuff_SteamPack : Buff
{
    public float MulBaseAP = 1.0f;
    float Org_AP_Max;
    float Org_AP_Min;

    protected PlayerBuff_SteamPack()
    {
        Type = BuffType.SteamPack;
    }
    protected static ObjectPool<PlayerBuff_SteamPack> Pool = new ObjectPool<PlayerBuff_SteamPack>(() =>
    {
        return new PlayerBuff_SteamPack();
    });

    public static PlayerBuff_SteamPack CreateBuff()
    {
        if (Pool != null)
        {
            return Pool.GetObject();
        }
        return null;
    }
    public override void OnInit(Status_Base Status)
    {
        if (Status != null)
        {
            this.Org_AP_Max = Status.AP_Max;
            this.Org_AP_Min = Status.AP_Min;

            // Example: AP_Max 100 with MulBaseAP 0.5 becomes 150; the default of 1.0 doubles it.
            Status.ApplyBuff_SteamPack(
                Org_AP_Max + (Org_AP_Max * MulBaseAP),
                Org_AP_Min + (Org_AP_Min * MulBaseAP));

            Player _player = Status._OwnerChar as Player;
            if (_player)
            {
                _player.OnBuffEvent_SteamPack(true);
            }

        }
    }
    public override void OnRemove(Status_Base Status)
    {
        if (Status != null)
        {
            // Restores the saved absolute values rather than subtracting the boost, so any AP
            // change made while the buff was active is overwritten.
            Status.ApplyBuff_SteamPack(Org_AP_Max, Org_AP_Min);
            Player _player = Status._OwnerChar as Player;
            if (_player)
            {
                _player.OnBuffEvent_SteamPack(false);
            }
        }
        Pool.PutObject(this);
    }
}
