/*
 * Builds the normal-stage round state machine for a StageManager and recycles instances through a
 * static object pool. GetInstance takes a pooled instance, RoundFSM.GetFSMSystem calls MakeFSM on
 * first use or Reset on reuse, and Destroy exits the current state before pooling.
 */
using UnityEngine;

public class NormalFSM : RoundFSM<StageManager>
{
    private NormalFSM() { }
    private static ObjectPool<NormalFSM> Pool = new ObjectPool<NormalFSM>(() =>
    {
        return new NormalFSM();
    });

    public static NormalFSM GetInstance()
    {
        if (Pool != null)
            return Pool.GetObject();

        return null;
    }

    public override void Destroy()
    {
        base.Destroy();

        if (Pool != null)
            Pool.PutObject(this);
    }

    protected override void MakeFSM()
    {
        UnityFSMSystem = new FSMSystem<StageManager>(null);
        if (UnityFSMSystem != null)
        {
            AddState(new NormalState_Ready<StageManager>(UnityFSMSystem));
            AddState(new NormalState_Running<StageManager>(UnityFSMSystem));
            AddState(new NormalState_Failed<StageManager>(UnityFSMSystem));
            AddState(new NormalState_Succeed<StageManager>(UnityFSMSystem));
            AddState(new NormalState_Ending<StageManager>(UnityFSMSystem));

            // Registers five states and starts in Ready; Reset returns a reused machine to Ready.
            UnityFSMSystem.Initialize(StateID.eStateID_GameState_Normal_Ready);
        }
    }

    public override void Reset()
    {
        if (UnityFSMSystem != null)
        {
            UnityFSMSystem.Initialize(StateID.eStateID_GameState_Normal_Ready);
        }
    }
}
