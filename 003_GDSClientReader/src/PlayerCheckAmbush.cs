/*
 * Picks a class for an ambushing player unit and activates that unit outside duel dungeons.
 * InitAmbushUnit creates the unit in the Player1 slot through PlayerController and keeps it.
 * CheckAmbush, called later, skips duels and runs Ambush, which rolls a random score for each
 * class that PlayerController has but that is not the active one, and takes the highest. The
 * chosen class is stored in charImgType, applied to the kept unit with its AI when that unit
 * exists, and shown in the combat UI's unit frame.
 */
using UnityEngine;
using System.Collections.Generic;
using NetworkData;

public class PlayerCheckAmbush
{
    public GDE_ClassType charImgType;
    /// <summary>
    /// Null until InitAmbushUnit succeeds; Ambush then skips the unit and AI setup but still
    /// updates the UI.
    /// </summary>
    PlayerUnit AmbushUnit = null;
    PlayerUnitID AmbushUnitID = PlayerUnitID.Player1;

    public PlayerCheckAmbush()
    {
    }

    // 매복유닛을 만든다.
    public void InitAmbushUnit()
    {
        StageManager stage_manager = GameController.GetInstance().gameStageMgr;

        // The duel check only runs when StageInfo exists; with no stage info the unit is still
        // created.
        if( stage_manager.StageInfo != null )
        {
            if( stage_manager.StageInfo.DungeonType == GDE_DungeonType.GDE_DungeonType_Duel )
            {
                return;
            }
        }

        PlayerData.gPlayerData.NetPlayerInfo = null;

        PlayerController.GetInstance().InitPlayer(AmbushUnitID, BeatableType.Beatable_AmbushPlayer);
        AmbushUnit = PlayerController.GetInstance().GetPlayerUnit(AmbushUnitID);

        if (AmbushUnit == null)
        {
            Debug.LogError("PlayerCheckAmbush::InitAmbushUnit() : Failed");
        }
    }

    public void CheckAmbush()
    {
        StageManager stage_manager = GameController.GetInstance().gameStageMgr;

        if (stage_manager.StageInfo.DungeonType == GDE_DungeonType.GDE_DungeonType_Duel)
        {
            return;
        }

        Ambush();
    }

    // 잠입실행
    void Ambush()
    {
        // Nothing is rerolled while AutoCombatManager already reports an ambush player.
        if (MonoSingleton<AutoCombatManager>.instance.IsAmbushPlayer())
        {
            return;
        }

        GDE_ClassType activePlayerClass = PlayerController.GetInstance().GetActivePlayerClassType();

        List<int> charList = new List<int>();
        charList.Add(0);
        // Positions 1 to 3 score 1 to 99 (integer Random.Range excludes the maximum), and only for
        // a class that is not the active one and that PlayerController has; positions 0 and 4 are
        // always 0.
        charList.Add((activePlayerClass != GDE_ClassType.GDE_Class_Striker && PlayerController.GetInstance().GetPlayer(GDE_ClassType.GDE_Class_Striker)) ? Random.Range(1, 100) : 0);
        charList.Add((activePlayerClass != GDE_ClassType.GDE_Class_Shooter && PlayerController.GetInstance().GetPlayer(GDE_ClassType.GDE_Class_Shooter)) ? Random.Range(1, 100) : 0);
        charList.Add((activePlayerClass != GDE_ClassType.GDE_Class_Giantic && PlayerController.GetInstance().GetPlayer(GDE_ClassType.GDE_Class_Giantic)) ? Random.Range(1, 100) : 0);
        charList.Add(0);

        // Starts at 1, so when every score is 0 index 1 is used; the strict comparison keeps the
        // earlier index on ties. Example: scores 0, 40, 0, 72, 0 give index 3.
        int iMaxIndex = 1;
        int iMaxValue = 0;
        for (int i = 0; i < charList.Count; ++i)
        {
            if (iMaxValue < charList[i])
            {
                iMaxValue = charList[i];
                iMaxIndex = i;
            }
        }

        // The winning list index is cast directly to GDE_ClassType.
        charImgType = (GDE_ClassType)iMaxIndex;

        if (AmbushUnit != null)
        {
            AmbushUnit.SetActiveAmbushPlayer(charImgType);
            MonoSingleton<AutoCombatManager>.instance.SetAmbushPlayerAI(AmbushUnit);
        }

        CombatUI combatUI = CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI();
        if (combatUI != null)
        {
            combatUI.unitFrame.ShowAmbushCharImg(charImgType);
        }
    }
}
