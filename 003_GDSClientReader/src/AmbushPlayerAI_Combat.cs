/*
 * Decision state of the ambush AI. Each update hands off to Skill or Combo depending on the bool
 * parameter read on enter, or returns to Ready when the cached player is missing or has changed,
 * or the stage is not running. A class match with the active player deactivates this ambush AI.
 */
using UnityEngine;
using System.Collections.Generic;

public class AmbushPlayerAI_Combat : Common_AttackBase
{
    private Beatable Target;
    private Player _PC;
    private bool _CanUseSkill;

    private string SelComboString = null;
    private int NextComboIdx = 0;
    List<string> _tmp_ComboList = new List<string>();
    float _fHoldAttackTime = 0f;

    public AmbushPlayerAI_Combat(FSMSystem<Character> Machine) : base(Machine)
    {
        ID = StateID.eStateID_AmbushPlayerAI_Combat;
    }

    public override void OnEnter()
    {
        base.OnEnter();

        // Read on enter, so the bool parameter set before this state decides the branch for the
        // whole visit.
        _CanUseSkill = _Machine.NextStateParam_bool;
        _PC = CurAIFSM.GetActivePlayer();
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        if(_PC == null)
        {
            SetNextState(StateID.eStateID_AmbushPlayerAI_Ready);
            return;
        }

        // Comparing with the current active player catches a switch made after OnEnter.
        if (_PC != CurAIFSM.GetActivePlayer() || GameController.GetInstance().gameStageMgr.CurStageState != StageManager.StageState.StageRunning)
        {
            SetNextState(StateID.eStateID_AmbushPlayerAI_Ready);
            return;
        }

        if (IsSameActiveCharacter())
        {
            return;
        }

        if (_CanUseSkill)
        {
            // On -1 the int parameter is left as it was, yet Skill is still entered.
            int selIdx = SelRandSkill(false);
            if (selIdx != -1)
            {
                _Machine.SetNextStateParam_Int(selIdx);
            }
            SetNextState(StateID.eStateID_AmbushPlayerAI_Skill);
        }
        else
        {
            SetNextState(StateID.eStateID_AmbushPlayerAI_Combo);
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
