/*
 * Base class for one state of UIFSM. It keeps its ID, its machine and that machine's Owner, and
 * offers empty hooks for subclasses to override.
 */
using UnityEngine;


public class UIFSMState
{
	public UIFSMState( UIFSM Machine, int id )
	{
		ID = id;
		_Machine = Machine;
		Owner = Machine.Owner;
	}
	
	public int ID
	{ get; protected set; }
	
	public GameObject Owner
	{ get; protected set; }
	
	public UIFSM _Machine
	{ get; protected set; }	
	
	public virtual void OnEnter()
	{
	}
	public virtual void OnUpdate()
	{			
	}
	public virtual void OnLateUpdate()
	{
	}
	public virtual void OnExit()
	{
	}
	public virtual void Reset()
	{
	}
}
