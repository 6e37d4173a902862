/*
 * Queues one combo for the ambush player on enter, waits while the player runs its AI combo state,
 * then moves to Leave. AddComboAttack picks a random combo sequence from the player's
 * ComboProcessor and falls back to the "xxx" string when the list is too short or stamina is too
 * low. A class match with the active player deactivates this ambush AI.
 */
using UnityEngine;
using System.Collections.Generic;

public class AmbushPlayerAI_Combo : Common_Base
{
    private Player _PC;
    private string SelComboString = null;
    private float _fHoldAttackTime = 0f;

    List<string> _tmp_ComboList = new List<string>();

    public AmbushPlayerAI_Combo(FSMSystem<Character> Machine) : base(Machine)
    {
        ID = StateID.eStateID_AmbushPlayerAI_Combo;
    }

    public override void OnEnter()
    {
        // Sets _PC as a side effect; the return value is ignored, and with no player _PC keeps its
        // old value.
        AddComboAttack();

        base.OnEnter();
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        if(IsSameActiveCharacter())
        {
            return;
        }

        if (_PC != CurAIFSM.GetActivePlayer() && GameController.GetInstance().gameStageMgr.CurStageState != StageManager.StageState.StageRunning)
        {
            SetNextState(StateID.eStateID_AmbushPlayerAI_Ready);
            return;
        }

        // Stays while the player is in ComboForAI or has a queued change; once both end, the
        // ambush moves to Leave.
        if (_PC.StateMachine.CurrentStateID == StateID.eStateID_Player_ComboForAI || _PC.StateMachine.HasNextState())
            return;

        SetNextState(StateID.eStateID_AmbushPlayerAI_Leave);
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

    private bool AddComboAttack()
    {
        if(CurAIFSM != null)
        {
            _PC = CurAIFSM.GetActivePlayer();
            if(_PC != null)
            {
                _tmp_ComboList.Clear();

                _PC.ComboProcessor.GetAllComboSequence(ref _tmp_ComboList);

                // Needs more than three sequences; with three or fewer the "xxx" string is queued.
                if (_tmp_ComboList.Count > 3)
                {
                    // Picks an index from 2 to Count-1, skipping the first two entries: with Count
                    // 5, Range(0, 3) gives 0 to 2, plus 2 gives 2 to 4.
                    int selidx = UnityEngine.Random.Range(0, _tmp_ComboList.Count-2) + 2;

                    // Cost is skill stamina plus level minus one, e.g. stamina 10 at level 3 needs
                    // 12, so with 11 current stamina the "xxx" string is queued instead.
                    if (_PC.ComboProcessor.GetComboInfo(_tmp_ComboList[selidx]).Skill.Stamina + _PC.GetLv() - 1 > _PC.GetCurrentStamina())
                    {
                        SelComboString = "xxx";
                    }
                    else
                    {
                        SelComboString = _tmp_ComboList[selidx];
                    }
                }
                else
                {
                    SelComboString = "xxx";
                }

                // Queued on both branches, so the player gets a combo request even when the
                // fallback string was chosen.
                _PC.ComboProcessor.AddComboAttackForAI(SelComboString);

                return true;
            }   
        }

        return false;
    }
}
