/*
 * Registers three developer console commands for auto combat. One toggles it for the avatar unit;
 * the other two take a numeric argument and work only during PVP auto combat, either changing
 * Player1's active class or resetting the AI data.
 */
using System;
using UnityEngine;

public class CheatAutoCombat : CheatBase {

	bool bAuto = false;
	/// <summary>
	/// CheatBase registers each method as a console command under the method's own name.
	/// </summary>
	void Start()
	{
		AddCommand( AutoCombat );
		AddCommand(AutoCombatPVPChangePlayer);
		AddCommand(AutoCombatPVPChangeAI);
	}
	
	void AutoCombat()
	{
		if (GameController.IsValid())
		{
			// This component keeps its own on/off flag, which flips only while a GameController
			// exists; the new value is passed to the manager for the avatar unit.
			bAuto = !bAuto;
			MonoSingleton<AutoCombatManager>.instance.ToggleAutoCombat(PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Avatar),bAuto);
		}

	}

    private void SetPlayerUnitPreventKnowDown(PlayerUnit unit, bool prevent = true)
    {
        if (unit != null)
        {
            unit.AllPlayerPreventKnowDown(prevent);
        }
    }


	private void AutoCombatPVPChangePlayer(string sValue)
	{
		string[] sParam = GetParams(sValue);
		if (sParam == null || sParam.Length <= 0)
		{
			return;
		}
		int playerClass = 0;
		

		// Only the first space-separated token is read, and a non-numeric token is ignored. A
		// number is cast to GDE_ClassType and applied to Player1, but only while PVP auto combat
		// is active.
		if (System.Int32.TryParse(sParam[0],out playerClass))
		{			
			PlayerUnit playerUnit = null;
			if (MonoSingleton<AutoCombatManager>.instance.IsAutoCombatPVP())
			{
				playerUnit = PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Player1);
				if (playerUnit != null)
				{
					playerUnit.SetActivePlayer((GDE_ClassType)playerClass);
				}
			}
		}

	}

	private void AutoCombatPVPChangeAI(string sValue)
	{
		string[] sParam = GetParams(sValue);
		if (sParam == null || sParam.Length <= 0)
		{
			return;
		}
		int playerClass = 0;

		if (System.Int32.TryParse(sParam[0], out playerClass))
		{
			if(MonoSingleton<AutoCombatManager>.instance.IsAutoCombatPVP())
			{
				MonoSingleton<AutoCombatManager>.instance.ResetAIData(playerClass);
			}
		}
		
	}

	void Update()
	{
		if (false == GameController.IsValid())
			return;
	}
}
