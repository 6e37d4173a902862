/*
 * Net-player AI wrapper. MakeFSM registers ten states and starts in Ready, Destroy asks
 * PlayerController to destroy the driven unit before clearing it, and SetAIStateForce queues any
 * state from outside. GetAIData loads the database prefab from Resources on first use, caches its
 * component and returns the profile at AIDataIndex.
 */
using UnityEngine;

public class NetPlayerAIFSM : AIFSM
{
    private NetPlayerAIDatabase Database = null;

	public NetPlayerAIFSM() : base()
	{ 

	}

    public override void Destroy()
    {
        if (ControllUnit != null)
        {
            if (PlayerController.IsValid())
            {
                PlayerController.GetInstance().DestroyPlayerUnit(ControllUnit._PlayerUnitID);
            }

            ControllUnit = null;
        }

        base.Destroy();
    }

    protected override void MakeFSM()
    {
        UnityFSMSystem = new FSMSystem<Character>(null);

        if (UnityFSMSystem != null)
        {
            AddState(new NetPlayerAI_Ready(UnityFSMSystem));
            AddState(new NetPlayerAI_CheckHpForChangeChar(UnityFSMSystem));
            AddState(new NetPlayerAI_SelectBehavior(UnityFSMSystem));
            AddState(new NetPlayerAI_Chase(UnityFSMSystem));
            AddState(new NetPlayerAI_Combat(UnityFSMSystem));
            AddState(new NetPlayerAI_Defense(UnityFSMSystem));
            AddState(new NetPlayerAI_Escape(UnityFSMSystem));
            
            AddState(new NetPlayerAI_ReadFace(UnityFSMSystem));
            AddState(new NetPlayerAI_SpaceOut(UnityFSMSystem));
            AddState(new NetPlayerAI_Failed(UnityFSMSystem));

            UnityFSMSystem.Initialize(StateID.eStateID_NetPlayerAI_Ready);
        }
    }

    public void SetAIStateForce(StateID state)
    {
        UnityFSMSystem.SetNextState(state, null);
    }

    public override AIData GetAIData() 
    {
        if (null == Database)
        {
            // Loads Program/AI/NetPlayerAIDatabase from a Resources folder; a failed load leaves
            // Database null, so the next call tries again.
            GameObject db = Resources.Load<GameObject>("Program" + "/" + "AI" + "/" + "NetPlayerAIDatabase");
            if (null != db)
            {
                Database = db.GetComponent<NetPlayerAIDatabase>();
            }
        }

        // Example: with 4 profiles, indices 0 to 3 return an entry, while -1 (never set) or 4 log
        // the error and return null.
        if (null != Database && AIDataIndex >= 0 && Database.AiData.Length > AIDataIndex)
        {
            return Database.AiData[AIDataIndex];
        }
        
        Debug.LogError("NetAI - Error not exist AIDatabase profab.");
        return null; 
    }

    public override void ResetAIData(int idx = -1)
    {
        base.ResetAIData(idx);
        // Dropping the cached component makes the next GetAIData load the prefab again.
        Database = null;
    }
}
