/*
 * Pooled state machine for the tutorial stage. It is obtained through GetInstance from a static
 * pool and returned to it by Destroy after the base teardown. MakeFSM registers the Ready, Running
 * and End tutorial states and starts at Ready, and Reset restarts an existing machine at Ready for
 * reuse.
 */
using UnityEngine;

public class TutorialFSM : RoundFSM<StageManager>
{
	private TutorialFSM() { }
	
	private static ObjectPool<TutorialFSM>	Pool = new ObjectPool<TutorialFSM>( () => new TutorialFSM() );
	public static TutorialFSM GetInstance()
	{
		if(null != Pool)
			return Pool.GetObject();

		return null;
	}

	#region IPoolObject
	public override void Destroy()
	{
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
			AddState(new TutorialState_Ready<StageManager>(UnityFSMSystem));
			AddState(new TutorialState_Running<StageManager>(UnityFSMSystem));
			AddState(new TutorialState_End<StageManager>(UnityFSMSystem));
			
			UnityFSMSystem.Initialize(StateID.eStateID_GameState_Tutorial_Ready);
		}
	}

	public override void Reset()
	{
		if (null != UnityFSMSystem)
		{
			UnityFSMSystem.Initialize(StateID.eStateID_GameState_Tutorial_Ready);
		}
	}
}
