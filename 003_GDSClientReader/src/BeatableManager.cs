/*
 * Keeps a registry of Beatable objects grouped by type, reachable through a static instance made
 * by Create and cleared by Destroy. Registered objects get a 32-bit ID that packs the type in the
 * upper 16 bits and a counter in the lower 16, which lets FindBeatable go straight to the right
 * list. The targeting queries walk every group whose type shares a bit with the given flags and
 * keep only objects that report themselves targetable.
 */
using System.Collections.Generic;
using UnityEngine;


public class BeatableManager
{
    /// <summary>
    /// One counter shared by all types; the ushort cast wraps it from 65535 back to 0.
    /// </summary>
    ushort InstanceID = 0;
    Dictionary<BeatableType, List<Beatable>> _BeatableObjects = new Dictionary<BeatableType, List<Beatable>>();
    static public BeatableManager gInstance = null;

    static public BeatableManager GetInstance()
    {
        return gInstance;
    }

    static public void Create()
    {
        gInstance = new BeatableManager();
    }

    static public void Destroy()
    {
        if (gInstance != null)
        {
            gInstance.ClearAll();
            gInstance = null;
        }
    }

    static public bool IsValid()
    {
        return (gInstance != null);
    }

    uint MakeNewIntanceID(BeatableType type)
    {
        // [ type(16bit) instance ID(16bit) ]
        uint newInstID = (uint)type << 16;
        // Increments first, so the first ID for type 3 is (3 << 16) + 1 = 196609; after the
        // counter wraps, IDs repeat.
        newInstID += InstanceID = (ushort)(InstanceID + 1);
        return newInstID;
    }

    public void    AddToList(Beatable obj)
    {
        if (null == obj || _BeatableObjects == null)
        {
            return;
        }

        BeatableType type = obj.GetBeatableType();

        // Objects of type None are not stored and keep their default ID.
        if (type == BeatableType.Beatable_None)
        {
            return;
        }

        if (!_BeatableObjects.ContainsKey(type))
        {
            _BeatableObjects.Add(type, new List<Beatable>());
        }

        List<Beatable> list = _BeatableObjects[type];
        if (list != null)
        {
            obj.SetBeatableInstID(MakeNewIntanceID(type));
            list.Add(obj);
        }
    }

    public void    RemoveToList(Beatable obj)
    {
        // A type with no list yet means the object was never added, so this returns quietly; only
        // an object missing from an existing list is logged.
        if (_BeatableObjects == null || _BeatableObjects.ContainsKey(obj.GetBeatableType()) == false)
        {
            return;
        }

        BeatableType type = obj.GetBeatableType();
        if (type == BeatableType.Beatable_None)
        {
            return;
        }

        List<Beatable> list = _BeatableObjects[type];
        if (list != null && list.Remove(obj) == false)
        {
            Debug.LogError("Error not register objest. : " + type.ToString());
        }
    }

    protected void ClearAll()
    {
        _BeatableObjects.Clear();
    }

    public Beatable FindBeatable(uint BeatableInstID)
    {
        // Reads the type back from the upper 16 bits. An ID whose type has no list makes the
        // dictionary indexer throw KeyNotFoundException, and a list without the ID gives null.
        BeatableType type = (BeatableType)(BeatableInstID >> 16);
        List<Beatable> list = _BeatableObjects[type];

        foreach (Beatable obj in list)
        {
            if (obj.BeatableInstID == BeatableInstID)
                return obj;
        }

        return null;
    }

    public int GetAllTargetableCount(BeatableType flags)
    {
        int nCount = 0;

        foreach (KeyValuePair<BeatableType, List<Beatable>> kvp in _BeatableObjects)
        {
            // A group counts when its key shares any bit with flags.
            if ((kvp.Key & flags) != 0)
            {
                for (int i = 0; i < kvp.Value.Count; ++i)
                {
                    if (kvp.Value[i].IsTargetable())
                        ++nCount;
                }
            }
        }

        return nCount;
    }

    /// <summary>
    /// Adds to list without clearing it, so a true result also reflects entries the caller put
    /// there earlier.
    /// </summary>
    public bool GetTargetsGathering(BeatableType flags, ref List<Beatable> list)
    {
        foreach (KeyValuePair<BeatableType, List<Beatable>> kvp in _BeatableObjects)
        {
            if ((kvp.Key & flags) != 0)
            {
                for (int i = 0; i < kvp.Value.Count; ++i)
                {
                    if( kvp.Value[i].IsTargetable() )
                        list.Add(kvp.Value[i]);
                }
            }
        }

        return list != null && list.Count > 0;
    }

    public Beatable GetNearestBeatable(BeatableType flags, Vector3 vCurPos)
    {
        Beatable pTarget = null;
        float min_dist = float.MaxValue;

        List<Beatable> listBeatable = new List<Beatable>();
        if (GetTargetsGathering(flags, ref listBeatable))
        {
            for (int i = 0; i < listBeatable.Count; i++)
            {
                Beatable pBeatable = listBeatable[i];
                // Repeats the targetable check that gathering already made.
                if (null == pBeatable || pBeatable.IsTargetable() == false)
                    continue;

                Vector3 vDir = pBeatable.GetBeatablePos();
                // Copies the caller's height into the target position so distance is horizontal
                // only; for example (3, 10, 4) seen from the origin gives 5, not about 11.2.
                vDir.y = vCurPos.y;

                float dist = Vector3.Distance(vCurPos, vDir);

                // Strict less-than keeps the first of equally distant targets; the result is null
                // when nothing was gathered.
                if (dist < min_dist)
                {
                    pTarget = pBeatable;
                    min_dist = dist;
                }
            }
        }

        return pTarget;
    }
}
