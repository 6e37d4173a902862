/*
 * Base for training-center states built on GameCommon_Base; its helper reaches the monster spawner
 * through the stage manager and returns null when there is no stage manager.
 */
using UnityEngine;

public class TrainCenterState_Base<T> : GameCommon_Base<T>
{	
	public TrainCenterState_Base(FSMSystem<T> Machine) : base(Machine)
	{	}

	protected GameMonsterSpawner GetMonsterSpawner()
	{
		StageManager stageMgr = GetStageManager();
		if(null != stageMgr)
			return stageMgr.GetMobSpawner();
		
		return null;
	}
	
	public override void OnUpdate()
	{
		base.OnUpdate();
	}
}
