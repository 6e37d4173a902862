/*
 * Shared base for training-center PvP states; its update only defers to GameCommon_Base.
 */
using UnityEngine;

public class TrainCenter_PvPState_Base<T> : GameCommon_Base<T>
{	
	public TrainCenter_PvPState_Base(FSMSystem<T> Machine) : base(Machine)
	{	}
	
	public override void OnUpdate()
	{
		base.OnUpdate();
	}
}
