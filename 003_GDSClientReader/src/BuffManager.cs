/*
 * Timed effects attached to a character's Status_Base, plus the per-character list that runs them.
 * BuffManager calls OnInit when a buff is inserted and ticks every buff through Buff.Update each
 * frame. It drops a buff once Update returns false, after the buff's own OnRemove has run. The two
 * concrete buffs take instances from a static ObjectPool through CreateBuff. They apply a change
 * to Status in OnInit, undo it in OnRemove and return themselves to the pool there.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Buff
{
    public BuffType Type { get; protected set; }
    /// <summary>
    /// Seconds left; Update subtracts each frame's time from it.
    /// </summary>
    public float Lifetime;

    /// <summary>
    /// Interval for the periodic OnUpdate call; zero or less turns it off.
    /// </summary>
    protected float UpdateEventTime; 
    protected float CurrentUpdateEventTime;

    /// <summary>
    /// Update the buff.
    /// </summary>
    /// <param name="Status"> Owner status. </param>
    public virtual bool Update(Status_Base Status)
    {
        Lifetime -= Time.deltaTime;
        
        // The periodic tick fires only while time remains, and the accumulator resets to 0,
        // dropping any overshoot: with an interval of 1 and 0.4 s frames it fires on the third
        // frame at 1.2 and again on the sixth.
        if (UpdateEventTime > 0.0f && Lifetime > 0f)
        {
            CurrentUpdateEventTime += Time.deltaTime;
            if (CurrentUpdateEventTime >= UpdateEventTime)
            {
                OnUpdate(Status);
                CurrentUpdateEventTime = 0.0f;
            }
        }

        // Strict less-than: a buff whose time reaches exactly 0 lives one more frame.
        if (Lifetime < 0.0f)
        {
            OnRemove(Status);
            return false;
        }

        return true;
    }

    public virtual void OnInit(Status_Base Status) { }
    public virtual void OnRemove(Status_Base Status) { }
    public virtual void OnUpdate(Status_Base Status) { }

    /// <summary>
    /// Event called when be damaged.
    /// </summary>
    /// <param name="Affecter"> who affect damage. </param>
    /// <param name="fDamage"> Damage value. </param>
    public virtual void OnDamage(Character Affecter, float fDamage) { }
}

public class BuffManager
{
    Status_Base Status;
    List<Buff> Buffs;

    public BuffManager(Status_Base status)
    {
        Status = status;
        Buffs = new List<Buff>();
    }

    public void Insert(Buff buff)
    {
        if (Buffs != null)
        {
            // OnInit runs before the buff joins the list, so its effect is in place before the
            // next Update.
            buff.OnInit(Status);
            Buffs.Add(buff);
        }
    }

    public void ClearAll()
    {
        // Walks backward so RemoveAt doesn't shift entries not yet visited, as do the other
        // removal loops here; OnRemove on the pooled buffs returns them to their pool.
        for (int i = Buffs.Count - 1; i >= 0; i--)
        {
            Buffs[i].OnRemove(Status);
            Buffs.RemoveAt(i);
        }
    }

    public void RemoveAllSameBuffType(BuffType type)
    {
        for (int i = Buffs.Count - 1; i >= 0; i--)
        {
            if (Buffs[i].Type == type)
            {
                Buffs[i].OnRemove(Status);
                Buffs.RemoveAt(i);
            }
        }
    }

    public void Update()
    {
        for (int i = Buffs.Count - 1; i >= 0; i--)
        {
            // Buff.Update has already called OnRemove when it returns false, so only the list
            // entry is dropped here.
            if (Buffs[i].Update(Status) == false)
                Buffs.RemoveAt(i);
        }
    }

    public bool HasBuff(BuffType type)
    {
        for (int i = Buffs.Count - 1;  i >= 0; i--)
        {
            if (Buffs[i].Type == type)
            {
                return true;
            }
        }

        return false;
    }

    public string GetDebugText()
    {
        string debugtext = "Buffs : ";

        for (int i = 0; i < Buffs.Count; i++)
        {
            debugtext += string.Format("[{0}] ", Buffs[i].Type.ToString());
        }

        return debugtext;
    }

    public void OnDamage(Character Affecter, float fDamage)
    {
        // Forwards damage to each buff, newest first.
        for (int i = Buffs.Count - 1; i >= 0; i--)
        {
            Buffs[i].OnDamage(Affecter, fDamage);
        }
    }
}

public class ChracterBuff_APRatio : Buff
{
    /// <summary>
    /// Extra AP multiple.
    /// </summary>
    public float fAPMul = 1.0f;

    protected ChracterBuff_APRatio()
    {
        // Every AP ratio buff shares this one type, so RemoveAllSameBuffType removes all stacked
        // ones at once.
        this.Type = BuffType.ChracterBuff_Begin;
    }

    /// <summary>
    /// Shared by all instances: CreateBuff takes from it and OnRemove puts this instance back, so a
    /// buff should not be used again after removal.
    /// </summary>
    protected static ObjectPool<ChracterBuff_APRatio> Pool = new ObjectPool<ChracterBuff_APRatio>(() => { return new ChracterBuff_APRatio(); });

    public static ChracterBuff_APRatio CreateBuff()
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
            if (this.fAPMul > 0.0f)
            {
                // Multiplies AP by the ratio, and OnRemove multiplies by its inverse, so stacked
                // buffs compose: 1.5 then 2 give 3, and removing the 1.5 buff leaves 2.
                Status.ApplyBuff_AP_Mul(this.fAPMul);
            }
            else
            {
                Debug.LogError("APBuff.OnInit() ==> APMul <= 0 !!");
            }
        }
    }

    public override void OnRemove(Status_Base Status)
    {
        if (Status != null)
        {
            if (this.fAPMul > 0.0f)
            {
                Status.ApplyBuff_AP_Mul(1f / this.fAPMul);
            }
            else
            {
                Debug.LogError("APBuff.OnInit() ==> APMul <= 0 !!");
            }
        }

        if (Pool != null)
        {
            Pool.PutObject(this);
        }
    }
}

public class CharacterBuff_MoveDown : Buff
{
    public float MoveDownRatio = 1f;
    protected CharacterBuff_MoveDown()
    {
        this.Type = BuffType.Chracter_MoveDown;
    }

    protected static ObjectPool<CharacterBuff_MoveDown> Pool = new ObjectPool<CharacterBuff_MoveDown>(() => { return new CharacterBuff_MoveDown(); });

    public static CharacterBuff_MoveDown CreateBuff()
    {
        if (Pool != null)
        {
            return Pool.GetObject();
        }

        return null;
    }

    public override void OnInit(Status_Base Status)
    {
        // OnRemove calls UnApplyMoveSpeedDown with no ratio, so how overlapping slow buffs combine
        // depends on Status_Base.
        Status.ApplyMoveSpeedDown(MoveDownRatio);
    }

    public override void OnRemove(Status_Base Status)
    {
        Status.UnApplyMoveSpeedDown();

        Pool.PutObject(this);
    }
}
