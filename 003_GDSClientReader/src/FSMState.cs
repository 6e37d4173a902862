/*
 * Generic base state for FSMSystem<T>. It holds the machine, its StateID and an optional
 * StateCallback that is told of entry and exit. ID starts as eStateID_NULL, so subclasses set it
 * before the state is added. SetNextState queues a transition on the machine without a callback.
 */
using UnityEngine;

public class FSMState<T>
{
	protected FSMSystem<T>	_Machine;
	protected StateID		_ID;
	protected StateCallback _Callback;

	public FSMState( FSMSystem<T> machine )
	{
		_ID = StateID.eStateID_NULL;
		_Machine = machine;
	}
#region Interface
	public StateID	ID
	{
		get { return _ID; }
		protected set { _ID = value; }
	}
	
	public virtual void OnEnter()
	{
		if ( _Callback != null )
			_Callback.OnEnter( _ID );
	}
	public virtual void OnUpdate()
	{
	}
	public virtual void OnLateUpdate()
	{
	}
	/// <summary>
	/// The callback fires and is then dropped, so each one covers a single stay in the state.
	/// FSMSystem attaches the next one before OnEnter.
	/// </summary>
	public virtual void OnExit()
	{
		if ( _Callback != null )
			_Callback.OnExit( _ID );
		_Callback = null;
	}

	public virtual void	Reset()
	{
	}
#endregion

	public void	SetCallback( StateCallback callback )
	{
		_Callback = callback;
	}

	protected virtual void SetNextState( StateID newState )
	{
		_Machine.SetNextState( newState, null );  
	}
}
