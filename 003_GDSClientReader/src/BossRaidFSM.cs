/*
 * Builds the boss-raid round state machine for a StageManager and recycles instances through a
 * static object pool. GetInstance hands out a pooled instance, RoundFSM.GetFSMSystem then calls
 * MakeFSM on first use or Reset on reuse, and Destroy exits the current state before the instance
 * goes back to the pool.
 */
using UnityEngine;

public class BossRaidFSM : RoundFSM<StageManager>
{
    private BossRaidFSM() { }
    private static ObjectPool<BossRaidFSM> Pool = new ObjectPool<BossRaidFSM>(() =>
    {
        return new BossRaidFSM();
    });

    public static BossRaidFSM GetInstance()
    {
        if (Pool != null)
            return Pool.GetObject();

        return null;
    }

    public override void Destroy()
    {
        base.Destroy();

        // Pooling comes after base.Destroy, so the instance returns with ControllUnit already
        // cleared; its built state machine is kept for the next user.
        if (Pool != null)
            Pool.PutObject(this);
    }

    protected override void MakeFSM()
    {
        UnityFSMSystem = new FSMSystem<StageManager>(null);
        if (UnityFSMSystem != null)
        {
            AddState(new BossRaidState_Ready<StageManager>(UnityFSMSystem));
            AddState(new BossRaidState_Running<StageManager>(UnityFSMSystem));
            AddState(new BossRaidState_Failed<StageManager>(UnityFSMSystem));
            AddState(new BossRaidState_Succeed<StageManager>(UnityFSMSystem));
            AddState(new BossRaidState_Ending<StageManager>(UnityFSMSystem));
            AddState(new BossRaidState_TimeOver<StageManager>(UnityFSMSystem));

            // A new machine starts in Ready, the same state Reset re-initializes to when the
            // instance is reused.
            UnityFSMSystem.Initialize(StateID.eStateID_GameState_BossRaid_Ready);
        }
    }

    public override void Reset()
    {
        if (UnityFSMSystem != null)
        {
            UnityFSMSystem.Initialize(StateID.eStateID_GameState_BossRaid_Ready);
        }
    }
}
