/*
 * Holds one state machine and the unit it controls, on which the round FSMs build their states.
 * GetFSMSystem builds the machine through MakeFSM on first use or calls Reset afterward, then
 * stores the unit. Destroy exits the current state and clears the unit so the instance can be
 * reused. AddState links each state back to this FSM before registering it, and Update, LateUpdate
 * and SetNextState pass straight to the machine when it exists.
 */
using UnityEngine;

public class RoundFSM<T> 
    where T:class
{
    protected FSMSystem<T> UnityFSMSystem;
    protected T ControllUnit;
    public RoundFSM()
    {
    }

    /// <summary>
    /// Subclasses decide the states and start state in MakeFSM and Reset; the base versions do
    /// nothing, leaving the machine null.
    /// </summary>
    public FSMSystem<T> GetFSMSystem(T unit)
    {
        if (UnityFSMSystem == null)
        {
            MakeFSM();
        }
        else
        {
            Reset();
        }

        if (ControllUnit != null)
        {
            // A unit still stored means Destroy was not called since the last use; the error is
            // logged but the new unit still replaces it.
            Debug.LogError("Error Not destroy RoundFSM.");
        }

        // A null unit leaves any stored unit in place.
        if (unit != null)
        {
            ControllUnit = unit;
        }

        return UnityFSMSystem;
    }

    public virtual void Destroy()
    {
        if (UnityFSMSystem != null)
        {
            if (UnityFSMSystem._CurrentState != null)
                UnityFSMSystem._CurrentState.OnExit();
        }
        ControllUnit = null;
    }

    protected virtual void MakeFSM()
    {
    }

    public virtual void Reset()
    {

    }

    public void SetNextState(StateID newState)
    {
        if (UnityFSMSystem != null)
        {
            UnityFSMSystem.SetNextState(newState);
        }
    }

    protected void AddState(GameCommon_Base<T> state)
    {
        if (state != null)
        {
            // The state gets a reference to this FSM before it is added to the machine.
            state.SetRoundFSM<T>(this);
            UnityFSMSystem.AddState(state);
        }
    }

    public void Update()
    {
        if (UnityFSMSystem != null)
        {
            UnityFSMSystem.Update();
        }
    }
    public void LateUpdate()
    {
        if (UnityFSMSystem != null)
        {
            UnityFSMSystem.LateUpdate();
        }
    }

    public T GetControllUnit()
    {
        return ControllUnit;
    }

    public StateID GetStateId()
    {
        // The machine must already be built, since UnityFSMSystem is used without a null check.
        return UnityFSMSystem.CurrentStateID;
    }
}
