/*
 * Wraps an FSMSystem<Character> together with the unit it drives and an index into AI data. Init
 * builds the machine once through the virtual MakeFSM, then binds the unit and the index. Update
 * and LateUpdate only forward to the machine when it exists. Subclasses fill MakeFSM through
 * AddState, which links each state back to this wrapper before registering it.
 */
using UnityEngine;


public class AIFSM 
{
    protected FSMSystem<Character> UnityFSMSystem = null;

    protected PlayerUnit ControllUnit = null;
    protected int AIDataIndex = -1;

    public AIFSM() { }

    public void Init(PlayerUnit unit, int ai)
    {
        // MakeFSM runs only on the first Init; later Inits reuse the same machine and its states.
        if (UnityFSMSystem == null)
        {
            MakeFSM();
        }

        // Init expects Destroy to have cleared the previous unit; here it only logs, and a
        // non-null unit still replaces it.
        if (ControllUnit != null)
        {
            Debug.LogError("Error Not destroy AIFSM.");
        }

        if (unit != null)
        {
            ControllUnit = unit;

            SetAIData(ai);
        }
    }

    public virtual void Destroy()
    {
        ControllUnit = null;
    }

	protected virtual void MakeFSM()
    {

	}

    public void SetAIData(int idx) 
    {
        // Negative indices are ignored and the old index stays, e.g. ResetAIData() with its
        // default -1 leaves AIDataIndex unchanged.
        if (idx >= 0)
        { 
            AIDataIndex = idx;
        }
    }

    public virtual AIData GetAIData() { return null; }

    public virtual void ResetAIData(int idx = -1)
    {
        SetAIData(idx);
    }

    protected void AddState(Common_Base state)
    {
        if (state != null)
        {
            // Linking first lets the state reach this wrapper; AddState needs MakeFSM to have
            // created UnityFSMSystem.
            state.SetAIFSM(this);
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

    public PlayerUnit GetPlayerUnit() { return ControllUnit; }
    /// <summary>
    /// Callers need a unit bound by Init, since ControllUnit is used here without a null check.
    /// </summary>
    public Player GetActivePlayer() { return ControllUnit.GetActivePlayer(); }
}
