/*
 * Holds the AI state machines that drive units automatically in combat and runs them every frame.
 * There are three groups: one machine for player auto-combat, one for PvP auto-combat, and up to
 * two for ambush players, each taken from a PlayerUnit through GetAIFSM. The toggle methods swap
 * the first two machines through SetPlayerUnit and SetNetPlayerUnit, which destroy the previous
 * machine before storing the new one. The ambush slots are filled and cleared by their own
 * methods. Update and LateUpdate forward to every non-null machine, and Reset turns both modes off
 * and destroys the ambush machines.
 */
using UnityEngine;

public class AutoCombatManager : MonoSingleton<AutoCombatManager>
{
    bool AutoCombat = false;
    bool AutoCombatPVP = false;
    AIFSM CurAIFSM = null;
    AIFSM CurPvPAIFSM = null;
    /// <summary>
    /// Fixed two slots, where a null entry is free; SetAmbushPlayerAI fills them in index order.
    /// </summary>
    AIFSM[] CurAmbushAIFSM = new AIFSM[2];
    /// <summary>
    /// Destroys the current machine before replacing it so the old one isn't left running; passing
    /// null leaves the role empty.
    /// </summary>
    void SetPlayerUnit(PlayerUnit unit)
    {
        if (null != CurAIFSM)
        {
            CurAIFSM.Destroy();
            CurAIFSM = null;
        }

        CurAIFSM = null != unit ? unit.GetAIFSM() : null;
    }
    void SetNetPlayerUnit(PlayerUnit unit)
    {
        if (null != CurPvPAIFSM)
        {
            CurPvPAIFSM.Destroy();
            CurPvPAIFSM = null;
        }

        CurPvPAIFSM = null != unit ? unit.GetAIFSM() : null;
    }

    /// <summary>
    /// The default -1 is passed straight through to both machines, so its meaning lies in
    /// AIFSM.ResetAIData.
    /// </summary>
    public void ResetAIData(int ai = -1)
    {
        if (null != CurAIFSM)
            CurAIFSM.ResetAIData(ai);

        if (null != CurPvPAIFSM)
            CurPvPAIFSM.ResetAIData(ai);
    }

    public SimpleNavigator GetNavigator()
    {
        // Reuses a navigator found on this object or its children and adds one to this object only
        // when none exists, so repeated calls return the same component.
        SimpleNavigator navi = base.gameObject.GetComponentInChildren<SimpleNavigator>();
        if (null == navi)
        {
            navi = base.gameObject.AddComponent<SimpleNavigator>();
        }
        return navi;
    }

    public void Reset()
    {
        if (AutoCombat)
            ToggleAutoCombat(null, false);

        if (AutoCombatPVP)
            ToggleAutoCombatPVP(null);

        DelAmbushPlayerAIAll();
    }

    public void SetAIForceStop(StateID id)
    {
        // Works only when the auto-combat machine is a NetPlayerAIFSM; otherwise the cast yields
        // null and the call does nothing.
        NetPlayerAIFSM ai = CurAIFSM as NetPlayerAIFSM;
        if ( null != ai )
            ai.SetAIStateForce(id);
    }

    public void SetAutoCombat_Force(PlayerUnit unit, bool bValue)
    {
        // Returns early when the game controller is gone or the value is unchanged, so repeating
        // the same value doesn't rebuild the machine.
        if (false == GameController.IsValid() ||
            AutoCombat == bValue)
            return;

        AutoCombat = bValue;
        // Turning auto-combat off also clears the active player's pending combo string.
        if (false == AutoCombat)
        {
            Player activePlayer = PlayerController.GetInstance().GetActivePlayer();

            if (activePlayer != null)
            {
                activePlayer.ComboProcessor.ClearCompositeComboString();
            }
        }
        
        SetPlayerUnit(AutoCombat ? unit : null);
    }

    /// <summary>
    /// Has no guard, unlike SetAutoCombat_Force: setting true twice destroys the machine and
    /// fetches it again from unit.
    /// </summary>
    public bool ToggleAutoCombat(PlayerUnit unit, bool bAuto)
    {
        AutoCombat = bAuto;
        
        SetPlayerUnit(AutoCombat ? unit : null);
        return AutoCombat;
    }

    /// <summary>
    /// Flips the flag rather than setting it, so unit is used only when the flip turns the mode on;
    /// Reset passes null only when the flag is true.
    /// </summary>
    public bool ToggleAutoCombatPVP(PlayerUnit unit)
    {
        AutoCombatPVP = !AutoCombatPVP;

        SetNetPlayerUnit(AutoCombatPVP ? unit : null);
        return AutoCombatPVP;
    }

    public void SetAmbushPlayerAI( PlayerUnit unit )
    {
        // Stores the unit's machine in the first empty slot and stops, so with both slots taken
        // the call does nothing; a null unit returns at the first empty slot without filling it.
        for ( int i = 0; i < CurAmbushAIFSM.Length; ++i )
        {
            if ( null == CurAmbushAIFSM[i] )
            {
                CurAmbushAIFSM[i] = null != unit ? unit.GetAIFSM() : null;
                return;
            }
        }
    }

    public void InactiveAmbushPlayerAI(PlayerUnit unit)
    {
        // Clears the ambush character image first. With a unit, only slots holding a unit with the
        // same ID are released; with null, every slot is. Released slots are deactivated through
        // their unit and nulled rather than destroyed through AIFSM.Destroy as in
        // DelAmbushPlayerAIAll.
        CombatUI ui = CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI();
        if (null != ui)
            ui.unitFrame.ShowAmbushCharImg(GDE_ClassType.GDE_Class_None);

        for (int i = 0; i < CurAmbushAIFSM.Length; ++i )
        {
            if ( null != CurAmbushAIFSM[i] )
            {
                if (null != unit)
                {
                    if (CurAmbushAIFSM[i].GetPlayerUnit().IsSameUnitID(unit))
                    {
                        CurAmbushAIFSM[i].GetPlayerUnit().InactiveAmbushPlayer();
                        CurAmbushAIFSM[i] = null;
                    }
                }
                else
                {
                    CurAmbushAIFSM[i].GetPlayerUnit().InactiveAmbushPlayer();
                    CurAmbushAIFSM[i] = null;
                }
            }
        }
    }

    public bool IsAmbushPlayer()
    {
        // Only Player1 is checked against the ambush slots.
        PlayerUnit player = PlayerController.GetInstance().GetPlayerUnit( PlayerUnitID.Player1 );
        if ( null != player )
        {
            for ( int i = 0; i < CurAmbushAIFSM.Length; ++i )
	        {
                if ( null != CurAmbushAIFSM[i] && CurAmbushAIFSM[i].GetPlayerUnit().IsSameUnitID(player) )
                    return true;
	        }
        }
        return false;
    }

    public void DelAmbushPlayerAIAll()
    {
        for ( int i = 0; i < CurAmbushAIFSM.Length; ++i )
        {
            if ( null != CurAmbushAIFSM[i] )
            {
                CurAmbushAIFSM[i].Destroy();
                CurAmbushAIFSM[i] = null;
            }
        }
    }

    public bool IsAutoCombat()
    {
        return AutoCombat;
    }
    public bool IsAutoCombatPVP()
    {
        return AutoCombatPVP;
    }

    void Update()
    {
        // Per frame the order is auto-combat, then PvP, then ambush slots in index order;
        // LateUpdate keeps the same order.
        if (null != CurAIFSM)
            CurAIFSM.Update();

        if (null != CurPvPAIFSM)
            CurPvPAIFSM.Update();

        for (int i = 0; i < CurAmbushAIFSM.Length; ++i)
        {
            if ( null != CurAmbushAIFSM[i] )
                CurAmbushAIFSM[i].Update();
        }
    }

    void LateUpdate()
    {
        if (null != CurAIFSM)
            CurAIFSM.LateUpdate();

        if (null != CurPvPAIFSM)
            CurPvPAIFSM.LateUpdate();

        for (int i = 0; i < CurAmbushAIFSM.Length; ++i)
        {
            if ( null != CurAmbushAIFSM[i] )
                CurAmbushAIFSM[i].LateUpdate();
        }
    }
}
