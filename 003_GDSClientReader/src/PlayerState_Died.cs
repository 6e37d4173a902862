/*
 * On enter, locks rotation and calls DestroyClear on the owner; after that, each frame only lowers
 * _RemainTime by the frame time.
 */
using UnityEngine;

public class PlayerState_Died : PlayerState_Base
{
	private float _RemainTime = 3f;

	public PlayerState_Died(FSMSystem<Character> Machine) : base(Machine)
	{
		this.ID = StateID.eStateID_Player_Died;
	}

	public override void OnEnter()
	{
		this._Owner.EnableRotate(false);
		this._Owner.DestroyClear();
		base.OnEnter();
	}

	public override void OnUpdate()
	{
		this._RemainTime -= Time.deltaTime;
		if (this._RemainTime > 0f)
		{
		}
	}
}
