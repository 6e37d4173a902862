/*
 * Observer with empty virtual hooks that subclasses override to hear when a state with a given
 * StateID is entered or exited.
 */
using UnityEngine;

public class StateCallback
{
	public StateCallback()
	{
	}
	public virtual void OnEnter( StateID stateid )
	{
	}
	public virtual void OnExit( StateID stateid )
	{

	}
}
