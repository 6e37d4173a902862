/*
 * Builds the training-center round state machine for a StageManager and recycles instances through
 * a static object pool. GetInstance takes a pooled instance, RoundFSM.GetFSMSystem calls MakeFSM
 * on first use or Reset on reuse, and Destroy exits the current state before pooling.
 */
using UnityEngine;

public class TrainCenterFSM : RoundFSM<StageManager>
{
    private TrainCenterFSM() { }

    static private ObjectPool<TrainCenterFSM> Pool = new ObjectPool<TrainCenterFSM>(() =>
    {
        return new TrainCenterFSM();
    });

    static public TrainCenterFSM GetInstance()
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
            AddState(new TrainCenterState_Ready<StageManager>(UnityFSMSystem));
            AddState(new TrainCenterState_Running<StageManager>(UnityFSMSystem));
            AddState(new TrainCenterState_Failed<StageManager>(UnityFSMSystem));
            AddState(new TrainCenterState_Succeed<StageManager>(UnityFSMSystem));
            AddState(new TrainCenterState_Ending<StageManager>(UnityFSMSystem));

            // Registers five states and starts in Ready; Reset returns a reused machine to the
            // same state.
            UnityFSMSystem.Initialize(StateID.eStateID_GameState_TrainCenter_Ready);
        }
    }

    public override void Reset()
    {
        if (UnityFSMSystem != null)
        {
            UnityFSMSystem.Initialize(StateID.eStateID_GameState_TrainCenter_Ready);
        }
    }
}
