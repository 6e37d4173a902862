/*
 * Finite state machine over a list of states keyed by StateID. SetNextState only records the
 * target; the switch happens at the start of the next Update or on ForceChangeState. A switch runs
 * OnExit and Reset on the old state, gives the pending callback to the new state, calls OnEnter,
 * then clears the NextStateParam values. Callers set those values before requesting a state so its
 * OnEnter can read them. States must be added with AddState before Initialize enters the first
 * one.
 */
using UnityEngine;
using System.Collections.Generic;

public class FSMSystem<T>
{
	public	FSMState<T>		_CurrentState;
	private List<FSMState<T>>	_States;
	
	private	StateID			_NextStateID;
	private StateCallback	_Callback;

	public FSMSystem( T Owner )
	{
		this.Owner = Owner;
		_NextStateID = StateID.eStateID_NULL;
		_CurrentState = null;
		_States = new List<FSMState<T>>();
	}

	public T			Owner { get; protected set; }

	public StateID	CurrentStateID
	{
		get
		{
			if ( _CurrentState != null )
				return _CurrentState.ID;
			return StateID.eStateID_NULL;
		}
	}
	/// <summary>
	/// Inputs for the state being entered. They are set through SetNextStateParam_* before the
	/// switch and cleared right after the new state's OnEnter.
	/// </summary>
	public string NextStateParam_string { get; private set; }
	public string NextStateParam_string2 { get; private set; }
	public float NextStateParam_float { get; private set; }
	public float NextStateParam_float2 { get; private set; }
	public float NextStateParam_float3 { get; private set; }
	public int NextStateParam_int { get; private set; }
	public int NextStateParam_int2 { get; private set; }

	public bool NextStateParam_bool { get; private set; }

	public Vector3 NextStateParam_Vec3 { get; private set; }

	public string DebugLastChangeLog { get; private set; }

	#region Interface
	/// <summary>
	/// Returns false when no state with initState was added. Update calls OnUpdate on the current
	/// state without a check, so Initialize has to succeed first.
	/// </summary>
	public bool	Initialize( StateID initState )
	{
		if ( !_SetInitialState( initState ) )
		{
			Debug.LogError( "Failed _SetInitialState().." );
			return false;
		}
		
		return true;
	}
	
	public void	ForceChangeState()
	{
		_ChangeStateInteranl();
	}
	
	public void	Update()
	{
		_ChangeStateInteranl();
		
		_CurrentState.OnUpdate();
	}
	
	public void	LateUpdate()
	{
		if ( _CurrentState != null )
			_CurrentState.OnLateUpdate();
	}
	
	/// <summary>
	/// Ignored while the current state is eStateID_Player_Victory_Stand, so that state cannot be
	/// left through this call. A later request before the next Update overwrites an earlier one,
	/// along with its callback.
	/// </summary>
	public void SetNextState( StateID newState, StateCallback callback = null )
	{
		if( _CurrentState.ID == StateID.eStateID_Player_Victory_Stand )
			return;

		_NextStateID = newState;
		_Callback = callback;
	}

	public void SetNextStateParam_String( string param )
	{
		NextStateParam_string = param;
	}

	public void SetNextStateParam_String2( string param )
	{
		NextStateParam_string2 = param;
	}

	public void SetNextStateParam_Float( float param )
	{
		NextStateParam_float = param;
	}

	public void SetNextStateParam_Float2( float param )
	{
		NextStateParam_float2 = param;
	}

	public void SetNextStateParam_Float3( float param )
	{
		NextStateParam_float3 = param;
	}

	public void SetNextStateParam_Int( int param )
	{
		NextStateParam_int = param;
	}

	public void SetNextStateParam_Int2( int param )
	{
		NextStateParam_int2 = param;
	}

	public void	SetNextStateParam_Bool( bool param )
	{
		NextStateParam_bool = param;
	}

	public void SetNextStateParam_Vec3( Vector3 v )
	{
		NextStateParam_Vec3 = v;
	}

	/// <summary>
	/// Ints reset to -1 and the other values to empty or zero. NextStateParam_bool is not among
	/// them and keeps its last value across switches.
	/// </summary>
	void ClearNextStateParam()
	{
		NextStateParam_string = string.Empty;
		NextStateParam_string2 = string.Empty;
		NextStateParam_float = 0;
		NextStateParam_float2 = 0;
		NextStateParam_float3 = 0;
		NextStateParam_int = -1;
		NextStateParam_int2 = -1;
		NextStateParam_Vec3 = Vector3.zero;
	}

	/// <summary>
	/// The state's ID must already be set. A second state with the same ID is not added, and an
	/// error is logged instead.
	/// </summary>
	public void AddState( FSMState<T> addState )
	{
		StateID addStateID = addState.ID;
		if ( _GetState( addStateID, true ) == null )
		{
			_States.Add(addState);
		}
		else
		{
			Debug.LogError( string.Format( "Duplicated StateID = {0}", addStateID ) );
		}
	}

	public bool	HasNextState()
	{
		return !( _NextStateID == StateID.eStateID_NULL );
	}

	public StateID	GetNextState()
	{
		return _NextStateID;
	}
	#endregion

	protected bool	_SetInitialState( StateID initState )
	{
		FSMState<T> newState = _GetState( initState, false );
		if ( newState == null )
		  return false;

		_CurrentState = newState;

		if ( _CurrentState != null )
		{
			_CurrentState.Reset();
			_CurrentState.OnEnter();
		}

		return true;
	}

	/// <summary>
	/// Linear search where the first match wins. bAddState only suppresses the not-found log, which
	/// AddState would otherwise trigger on every new state.
	/// </summary>
	FSMState<T>		_GetState( StateID stateID, bool bAddState )
	{
		foreach ( FSMState<T> state in _States )
		{
			if ( stateID == state.ID )
			{
				return state;
			}
		}
		if( !bAddState )
		{
			Debug.Log( string.Format( "FSMSystem._GetState() : Not Found State (stateid = {0})", stateID.ToString() ) );
		}
		
		return null;
	}

	/// <summary>
	/// When the entered state's OnEnter requests a different state, this recurses at once so a
	/// chain of entries settles within one call; old_state_id keeps the id just entered for that
	/// check. For an id that was never added, _CurrentState becomes null.
	/// </summary>
	void	_ChangeStateInteranl()
	{
		if ( _NextStateID == StateID.eStateID_NULL )
			return;

		// Records "old ===> new" before the switch for debugging.
		DebugLastChangeLog = string.Format( "{0} ===> {1}", _CurrentState.ID, _NextStateID );

		_CurrentState.OnExit();
		_CurrentState.Reset();

		StateID old_state_id = _NextStateID;
		
		_CurrentState = _GetState( _NextStateID, false );

		if( _CurrentState != null )
		{
			_CurrentState.SetCallback( _Callback );
			_CurrentState.OnEnter();

			_Callback = null;
			ClearNextStateParam();
			// 즉시 한번 더 돌려라.
			if ( old_state_id != _NextStateID )
				_ChangeStateInteranl();
		}

		// Also discards a request made in OnEnter for the same state just entered, since that case
		// does not recurse.
		_NextStateID = StateID.eStateID_NULL;
	}
}
