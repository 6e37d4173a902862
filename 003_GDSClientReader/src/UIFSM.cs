/*
 * Runs a small state machine for UI screens. States are registered with AddState under unique
 * integer IDs, and Initialize enters the first one. Later switches are queued with SetNextState
 * and applied at the start of the next Update, or at once by ForceChangeState. A switch calls
 * OnExit and Reset on the old state, then OnEnter on the new one. Update and LateUpdate pass
 * through to the current state's hooks, so the owner must call them each frame.
 */
using System.Collections.Generic;
using UnityEngine;


public class UIFSM
{
	/// <summary>
	/// Means both "no switch queued" and "no current state". Any negative ID is treated the same
	/// way when switching.
	/// </summary>
	public const int InvalidStateID = -1;
	
	public UIFSM( GameObject Owner )
	{
		this.Owner = Owner;
		
		_NextStateID	= InvalidStateID;
		_CurrentState	= null;
		
		_States			= new List<UIFSMState>();
	}
	
	public GameObject Owner
	{ get; protected set; }	
	
	private List<UIFSMState> _States;
	
	/// <summary>
	/// Null until Initialize finds the initial state, and null again after a switch to an ID that
	/// was never added.
	/// </summary>
	public UIFSMState _CurrentState;
	
	private int _NextStateID;
	
	public int CurrentStateID { 
		get 
		{ 
			if( null != _CurrentState ) { return _CurrentState.ID; } 		
			return InvalidStateID;
		} 
	}
		
	/// <summary>
	/// Returns false and logs an error when initStateID was never added, so states must be added
	/// before this call.
	/// </summary>
	public bool Initialize( int initStateID )
	{
		if( false == _SetInitialState( initStateID ) ) 
		{
			Debug.LogError( "Failed _SetInitialState().." ); 
			return false; 
		}
		
		return true;
	}
	
	public void ForceChangeState()
	{
		_ChangeStateInteranl();
	}
		
	/// <summary>
	/// The queued switch is applied before the update hook, so a new state's OnUpdate runs in the
	/// same frame it is entered.
	/// </summary>
	public void Update()
	{
		_ChangeStateInteranl();
		if( null != _CurrentState ) { _CurrentState.OnUpdate(); }
	}
	
	public void LateUpdate()
	{
		if( null != _CurrentState ) { _CurrentState.OnLateUpdate(); }
	}
	
	/// <summary>
	/// Only queues the ID, and nothing changes until Update or ForceChangeState runs. Queuing twice
	/// before then keeps only the last ID.
	/// </summary>
	public void SetNextState( int newStateID )
	{
		_NextStateID = newStateID;
	}
	

	public void AddState( UIFSMState addState )
	{	
		int tempStateKey = addState.ID;
		
		// Passing true suppresses the not-found log, because a miss is the expected case here. A
		// duplicate ID logs an error and the new state is dropped.
		if( null == _GetState( tempStateKey, true) )
		{
			_States.Add( addState );
		}
		else
		{
			Debug.LogError( string.Format( "Duplicated StateID = {0}", tempStateKey ) );
		}
	}
	
	protected bool _SetInitialState( int initStateID )
	{
		UIFSMState pTemp = _GetState(initStateID, false);
		if( null == pTemp )
		{
			return false;
		}
		
		_CurrentState = pTemp;
		
		if( null != _CurrentState )
		{
			// The initial state gets Reset before OnEnter, while later switches reset a state as
			// it exits.
			_CurrentState.Reset();
			_CurrentState.OnEnter();
		}
		
		return true;
	}
	
	
	/// <summary>
	/// Linear search by ID that returns the first match, or null.
	/// </summary>
	private UIFSMState _GetState(int stateID, bool bAddState)
	{
		foreach( UIFSMState item in _States )
		{
			if( stateID == item.ID )
			{
				return item;
			}
		}
		
		if( false == bAddState )
		{
			Debug.Log( string.Format( "UIFSM._GetState() : Not Found State (stateid = {0})", stateID.ToString() ) );
		}		
		
		return null;
	}
	
	
	private void _ChangeStateInteranl()
	{
		// A negative ID means nothing is queued. If the queued ID is not registered, the old state
		// still exits and the machine is left with no current state.
		if( _NextStateID >= 0 )
		{
			if( null != _CurrentState )
			{
				_CurrentState.OnExit();
				_CurrentState.Reset();
			}
			_CurrentState = _GetState(_NextStateID, false);
			
			if( _CurrentState != null )
			{
				_CurrentState.OnEnter();
			}
			
			// Clearing the queue makes each SetNextState apply at most once.
			_NextStateID = InvalidStateID;
		}
	}

	/// <summary>
	/// Intro screen state IDs: the IntroUIManager.UIState value of each screen.
	/// </summary>
	public enum IntroUIState
	{
		FenretoTerms				= (int)IntroUIManager.UIState.FenretoTerms,
		MistTitleTouch				= (int)IntroUIManager.UIState.MistTitleTouch,
		MistResorceDownload			= (int)IntroUIManager.UIState.MistResorceDownload,
		MistAccountCertification	= (int)IntroUIManager.UIState.MistAccountCertification,
		Start						= (int)IntroUIManager.UIState.MistStart,
	}
}
