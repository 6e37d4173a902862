/*
 * Sets up the ambush AI. MakeFSM registers nine states and starts the machine in Appear.
 * SetAIStateForce lets outside code queue any state. Destroy asks PlayerController to destroy the
 * driven unit before clearing it.
 */
using UnityEngine;

public class AmbushPlayerAIFSM : AIFSM
{
    public AmbushPlayerAIFSM() : base() { }

    public override void Destroy()
    {
        // The ControllUnit check stops a second Destroy from asking PlayerController again, and
        // IsValid skips the call when no controller exists.
        if(ControllUnit != null)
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
            AddState(new AmbushPlayerAI_Appear(UnityFSMSystem));
            AddState(new AmbushPlayerAI_Ready(UnityFSMSystem));
            AddState(new AmbushPlayerAI_Run(UnityFSMSystem));
            AddState(new AmbushPlayerAI_Combat(UnityFSMSystem));
            AddState(new AmbushPlayerAI_Chase(UnityFSMSystem));
            AddState(new AmbushPlayerAI_Skill(UnityFSMSystem));
            AddState(new AmbushPlayerAI_Combo(UnityFSMSystem));
            AddState(new AmbushPlayerAI_ReadyToLeave(UnityFSMSystem));
            AddState(new AmbushPlayerAI_Leave(UnityFSMSystem));

            // Runs after every state is added, so the machine starts in Appear with all nine
            // registered.
            UnityFSMSystem.Initialize(StateID.eStateID_AmbushPlayerAI_Appear);
        }
    }

    public void SetAIStateForce(StateID state)
    {
        // Queues the given state with a null parameter; any StateID is passed through as is.
        UnityFSMSystem.SetNextState(state, null);
    }
}
