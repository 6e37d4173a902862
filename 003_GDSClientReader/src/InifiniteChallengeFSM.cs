/*
 * Builds the infinite-challenge round state machine for a StageManager and recycles instances
 * through a static object pool. GetInstance takes a pooled instance, RoundFSM.GetFSMSystem builds
 * the states with MakeFSM on first use or calls Reset on reuse, and Destroy exits the current
 * state and returns the instance.
 */
using UnityEngine;

public class InifiniteChallengeFSM : RoundFSM<StageManager>
{
    private InifiniteChallengeFSM() { }
    private static ObjectPool<InifiniteChallengeFSM> Pool = new ObjectPool<InifiniteChallengeFSM>(() =>
    {
        return new InifiniteChallengeFSM();
    });

    public static InifiniteChallengeFSM GetInstance()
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
            AddState(new InfiniteChallengeState_Ready<StageManager>(UnityFSMSystem));
            AddState(new InfiniteChallengeState_Running<StageManager>(UnityFSMSystem));
            // Unlike the other round machines, this one registers a NextWave state between Running
            // and the end states.
            AddState(new InfiniteChallengeState_NextWave<StageManager>(UnityFSMSystem));
            AddState(new InfiniteChallengeState_Failed<StageManager>(UnityFSMSystem));
            AddState(new InfiniteChallengeState_Succeed<StageManager>(UnityFSMSystem));
            AddState(new InfiniteChallengeState_Ending<StageManager>(UnityFSMSystem));

            // The machine starts in Ready; Reset puts a reused instance back into the same state.
            UnityFSMSystem.Initialize(StateID.eStateID_GameState_InfiniteChallenge_Ready);
        }
    }

    public override void Reset()
    {
        if (UnityFSMSystem != null)
        {
            UnityFSMSystem.Initialize(StateID.eStateID_GameState_InfiniteChallenge_Ready);
        }
    }
}
