/*
 * Queues animation effect prefabs and spawns each one once the animation time passes its trigger
 * time. Init binds the owner and callback and empties the queue, and Insert adds entries. Process,
 * given the current time, instantiates each due prefab, runs every EffectObject found in it
 * against the owner and reports each one to the callback.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Linq;

using GDS_ClientDefine;

public class StateAnimEffectObject
{
    public delegate void EffectObjectCallback(EffectObject EffObj, int nTotalCount);
    public EffectObjectCallback EffObjCallback;

    Character Owner;
    private List<AnimationEffectObject> EffectObjects = new List<AnimationEffectObject>();

    /// <summary>
    /// Counts every Insert since the last Init or Clear and is not lowered when entries fire, so
    /// the callback gets the total queued, not the number still waiting.
    /// </summary>
    private int TotalCount = 0;

    public StateAnimEffectObject() {}

    public void Init(Character c, EffectObjectCallback callback)
    {
        Owner = c; EffObjCallback = callback;
        EffectObjects.Clear();
        TotalCount = 0;
    }

    public void Clear()
    {
        Owner = null;
        TotalCount = 0;
        EffectObjects.Clear();
    }

    public void Insert(AnimationEffectObject e)
    {
        EffectObjects.Add(e);
        TotalCount++;
    }

    public void Process(float fCurTime)
    {
        if (null == Owner || null == EffectObjects || EffectObjects.Count <= 0)
            return;

        // Iterates over a copy so that fired entries can be removed from the list inside the loop.
        AnimationEffectObject[] myArray = EffectObjects.ToArray();
        foreach(AnimationEffectObject item in myArray)
        {
            if(item.TriggerTime <= fCurTime)
            {
                RunEvent(item);
                EffectObjects.Remove(item);
            }
        }
    }

    private void RunEvent(AnimationEffectObject info)
    {
        Vector3 pos = Vector3.zero;
        Quaternion rotQuat = Quaternion.identity;

        // An entry with no prefab logs an error, but Process still removes it, so it is not
        // retried.
        if (null == info.Prefab)
        {
            Debug.LogError("Error AnimationEffectObjectPrefab is null. name : " + info.AnimName);
            return;
        }

        GameObject itemObject = GameObject.Instantiate(info.Prefab, pos, rotQuat) as GameObject;
        if (null != itemObject)
        {
            EffectObject[] AllEffectObject = itemObject.GetComponentsInChildren<EffectObject>();
            if (null != AllEffectObject)
            {
                foreach (EffectObject EffObj in AllEffectObject)
                {
                    if (null == EffObj) { continue; }
                    EffObj.RunEvent(Owner);

                    if (null != EffObjCallback)
                    {
                        EffObjCallback(EffObj, TotalCount);
                    }
                }
            }
        }
    }
}
