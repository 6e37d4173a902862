/*
 * Adds console cheats that override the main stats of the avatar's class players and that ask the
 * lobby to reset the DB. PlayerUp parses up to three floats and pushes them into each PlayerStatus
 * it finds, then reinitialises that status. ApplyPlayerAbilityPower reads the public bCheat flag
 * and calls PlayerUp with either fixed boosted values or zeros.
 */
using UnityEngine;
public class CheatPlayerAbility : CheatBase
{
    //치트에 의해 Status에 적용될 값.
    public bool bCheat = false;

    void Start ()
    {
        AddCommand(new DevConsole.Command.OneStringArg(PlayerUp));
        AddCommand(new DevConsole.Command.NoArgs(DBClear));

    }

    public override void Reset()
    {
    }

    void PlayerUp(string sValue)
    {
        int idx = 0;
        bool bDebug = false;
        float fMainPower = 0.0f;
        float fAppliedCriRatePower = 0.0f;
        float fAppliedCriDamPower = 0.0f;

        string[] sParams = GetParams(sValue);

        // The parameters are read by position: main power, crit rate power, then crit damage
        // power. idx advances even if a parse fails, so positions stay fixed, and a failed or
        // missing value is left at 0.
        if (null != sParams && sParams.Length > idx)
            float.TryParse(sParams[idx++], out fMainPower);

        if (null != sParams && sParams.Length > idx)
            float.TryParse(sParams[idx++], out fAppliedCriRatePower);

        if (null != sParams && sParams.Length > idx)
            float.TryParse(sParams[idx++], out fAppliedCriDamPower);

        // The enum is stepped with ++, so every underlying value from Striker up to, but not
        // including, WeaponMaster is tried. Values that have no player get a null status and are
        // skipped.
        for (GDE_ClassType t = GDE_ClassType.GDE_Class_Striker; t < GDE_ClassType.GDE_Class_WeaponMaster; ++t)
        {
            PlayerStatus status = GetPlayerStatus(t);
            if (status != null)
            {
                status.RecalMainAbility(fMainPower, fAppliedCriRatePower, fAppliedCriDamPower);
                // InitStatus runs after RecalMainAbility for each status found.
                status.InitStatus();
            }
        }
    }


    PlayerStatus GetPlayerStatus(GDE_ClassType type)
    {
        // Returns null while no GameController is valid, so PlayerUp then changes nothing.
        if (!GameController.IsValid())
            return null;

        Player p = PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Avatar).GetPlayer(type);
        if (null != p)
            return p.GetStatus() as PlayerStatus;

        return null;
    }

    void DBClear()
    {
        if (ClientNetworkManager.GetInstance().UseNetwork)
        {
            // The reset request is only sent when networking is on.
            LobbyManager.GetInstance().GetProtocolHandler().Send_ResetDB();
        }
    }


	void Update ()
    {
	    
	}
    public void ApplyPlayerAbilityPower()
    {
        
        if (bCheat)
        {
            // This passes main power 9999, crit rate power 5000 and crit damage power 0; the else
            // branch sets all three to zero.
            PlayerUp("9999 5000 0"); 
        }
        else
        {
            PlayerUp("0 0 0");
        }
    
    }
}
