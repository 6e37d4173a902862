/*
 * Pooled state machine for training-center PvP rounds over a StageManager. Instances come only
 * from GetInstance, which draws from a static pool, and Destroy runs the base teardown and then
 * puts the object back in that pool. MakeFSM registers the Ready, Running, Failed, Succeed and
 * Ending PvP states and starts at Ready. Reset re-enters Ready on an existing machine so a pooled
 * instance can be reused.
 */
using UnityEngine;

public class TrainCenter_PvPFSM : RoundFSM<StageManager>
{
	/// <summary>
	/// Private, so the pool's factory lambda is the only creator.
	/// </summary>
	private TrainCenter_PvPFSM() { }
	
	private static ObjectPool<TrainCenter_PvPFSM>	Pool = new ObjectPool<TrainCenter_PvPFSM>( () => new TrainCenter_PvPFSM() );
	public static TrainCenter_PvPFSM GetInstance()
	{
		if(null != Pool)
			return Pool.GetObject();

		return null;
	}

	#region IPoolObject
	public override void Destroy()
	{
		// Base teardown runs first, so the object goes back to the pool already torn down.
		base.Destroy();

		if(null != Pool)
			Pool.PutObject(this);
	}
	#endregion

	protected override void MakeFSM()
	{
		UnityFSMSystem = new FSMSystem<StageManager>(null);

		if ( null != UnityFSMSystem )
		{
			AddState(new TrainCenter_PvPState_Ready<StageManager>(UnityFSMSystem));
			AddState(new TrainCenter_PvPState_Running<StageManager>(UnityFSMSystem));
			AddState(new TrainCenter_PvPState_Failed<StageManager>(UnityFSMSystem));
			AddState(new TrainCenter_PvPState_Succeed<StageManager>(UnityFSMSystem));
			AddState(new TrainCenter_PvPState_Ending<StageManager>(UnityFSMSystem));
			
			UnityFSMSystem.Initialize(StateID.eStateID_GameState_TrainCenter_PvP_Ready);
		}
	}

	public override void Reset()
	{
		if (null != UnityFSMSystem)
		{
			UnityFSMSystem.Initialize(StateID.eStateID_GameState_TrainCenter_PvP_Ready);
		}
	}
}
