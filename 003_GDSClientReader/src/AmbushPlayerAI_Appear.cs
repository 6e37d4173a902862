/*
 * First ambush state. Its first update fetches the active player and queues the player's Appear
 * state, then later updates wait until that state and any queued transition end before moving to
 * Ready with a true bool parameter. If the ambush player's class type matches the controller's
 * active one, it asks AutoCombatManager to deactivate this ambush AI instead.
 */
using UnityEngine;


public class AmbushPlayerAI_Appear : Common_Base
{
    private Player _PC;

    public AmbushPlayerAI_Appear(FSMSystem<Character> Machine) : base(Machine)
    {
        ID = StateID.eStateID_AmbushPlayerAI_Appear;
    }

    public override void OnEnter()
    {
        base.OnEnter();
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    public override void OnUpdate()
    {
        // The first update only triggers the player's Appear and returns, so base.OnUpdate runs
        // from the next frame; with no player found it retries every frame.
        if(_PC == null)
        {
            _PC = GetActivePlayer();
            if (_PC != null)
            {
                _PC.StateMachine.SetNextState(StateID.eStateID_Player_Appear, null);
            }
            return;
        }

        base.OnUpdate();

        if(IsSameActiveCharacter())
        {
            return;
        }

        // Waits while the player is still in Appear or has a transition queued.
        if (_PC.StateMachine.CurrentStateID == StateID.eStateID_Player_Appear || _PC.StateMachine.HasNextState())
            return;

        // Sets the bool parameter before the transition; Combat reads the same NextStateParam_bool
        // as _CanUseSkill.
        _Machine.SetNextStateParam_Bool(true);
        SetNextState(StateID.eStateID_AmbushPlayerAI_Ready);
    }

    public bool IsSameActiveCharacter()
    {
        // Returns true after deactivating only when the class types match and AutoCombatManager
        // exists; without the manager it returns false.
        if(_PC.GetPlayerClassType() == PlayerController.GetInstance().GetActivePlayerClassType() && MonoSingleton<AutoCombatManager>.IsValid())
        {
            MonoSingleton<AutoCombatManager>.instance.InactiveAmbushPlayerAI(CurAIFSM.GetPlayerUnit());
            return true;
        }

        return false;
    }

}
