/*
 * Builds the PvP round state machine for a StageManager and recycles instances through a static
 * object pool. GetInstance takes a pooled instance, RoundFSM.GetFSMSystem calls MakeFSM on first
 * use or Reset on reuse, and Destroy exits the current state before pooling.
 */
using UnityEngine;

public class PVPFSM : RoundFSM<StageManager>
{
    private PVPFSM() { }
    private static ObjectPool<PVPFSM> Pool = new ObjectPool<PVPFSM>(() =>
    {
        return new PVPFSM();
    });

    public static PVPFSM GetInstance()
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
            AddState(new PVPState_Ready<StageManager>(UnityFSMSystem));
            AddState(new PVPState_Running<StageManager>(UnityFSMSystem));
            AddState(new PVPState_Failed<StageManager>(UnityFSMSystem));
            // TimeOver is registered alongside Failed and Succeed; Running enters it when the
            // battle time runs out.
            AddState(new PVPState_TimeOver<StageManager>(UnityFSMSystem));
            AddState(new PVPState_Succeed<StageManager>(UnityFSMSystem));
            AddState(new PVPState_Ending<StageManager>(UnityFSMSystem));

            // The machine starts in Ready, where the player is locked until the duel start is
            // requested.
            UnityFSMSystem.Initialize(StateID.eStateID_GameState_PVP_Ready);
        }
    }

    public override void Reset()
    {
        if (UnityFSMSystem != null)
        {
            UnityFSMSystem.Initialize(StateID.eStateID_GameState_PVP_Ready);
        }
    }
}
