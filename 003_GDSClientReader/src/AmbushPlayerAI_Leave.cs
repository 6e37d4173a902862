/*
 * Final ambush state. On enter it queues the player's Leave state, then waits until that state and
 * any queued transition are over before asking AutoCombatManager to deactivate this ambush AI. It
 * deactivates at once when the player or PlayerController is missing, or when the ambush player's
 * class matches the active one.
 */
using UnityEngine;


public class AmbushPlayerAI_Leave : Common_Base
{
    Player _PC;

    public AmbushPlayerAI_Leave(FSMSystem<Character> Machine) : base(Machine)
    {
        ID = StateID.eStateID_AmbushPlayerAI_Leave;
    }

    public override void OnEnter()
    {
        base.OnEnter();

        _PC = GetActivePlayer();

        _PC.StateMachine.SetNextState(StateID.eStateID_Player_Leave, null);
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        // A missing player or controller ends the ambush without waiting for the Leave state.
        if(_PC == null || PlayerController.IsValid() == false)
        {
            MonoSingleton<AutoCombatManager>.instance.InactiveAmbushPlayerAI(CurAIFSM.GetPlayerUnit());
            return;
        }

        if(IsSameActiveCharacter())
        {
            return;
        }

        if (_PC.StateMachine.CurrentStateID == StateID.eStateID_Player_Leave || _PC.StateMachine.HasNextState())
            return;

        if(MonoSingleton<AutoCombatManager>.IsValid())
        {
            MonoSingleton<AutoCombatManager>.instance.InactiveAmbushPlayerAI(CurAIFSM.GetPlayerUnit());
        }
    }

    public bool IsSameActiveCharacter()
    {
        if (_PC.GetPlayerClassType() == PlayerController.GetInstance().GetActivePlayerClassType() && MonoSingleton<AutoCombatManager>.IsValid())
        {
            MonoSingleton<AutoCombatManager>.instance.InactiveAmbushPlayerAI(CurAIFSM.GetPlayerUnit());
            return true;
        }

        return false;
    }
}
