/*
 * Adds a console command that jumps a time-attack challenge to a given wave. It clears the
 * monsters, resets the spawn triggers, and restarts the round after a one-second wait.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class CheatChallenge : CheatBase 
{
    void Start()
    {          
        AddCommand(GotoWave);
    }
   
	private void GotoWave(string sValue)
	{
		string[] cParam = GetParams(sValue);
		if (cParam == null || cParam.Length <= 0)
		{
			return;
		}

		int nWave = 0;
		// Zero, negative or non-numeric input does nothing.
		if (System.Int32.TryParse(cParam[0], out nWave) && nWave > 0 )
		{
			MonsterManager.KillAllMonstersByResult();
            // Passing -1 re-initialises every trigger whose ID is -1 or more before the delayed
            // jump.
            ResetTriggerWave(-1);

            StartCoroutine(GotoRoundWave(nWave));
        }
    }
	
    private IEnumerator GotoRoundWave(int wave)
    {
        yield return new WaitForSeconds(1f);
        // These checks run again after the wait, so the jump is skipped if the controller is gone
        // or the stage is not a time-attack dungeon.
        if (GameController.IsValid() && GameController.GetInstance().gameStageMgr.StageInfo.DungeonType == GDE_DungeonType.GDE_DungeonType_TimeAttack)
        {         
            ResetTriggerWave(wave);
            GameController.GetInstance().gameStageMgr.CurRoundFSM.SetNextState(StateID.eStateID_GameState_InfiniteChallenge_Running);
        }
    }
    
    //wave 이상의 트리거들을 init 시킨다. 
    void ResetTriggerWave(int wave)
    {
        List<GameObject_MonsterSpawnTrigger_AreaSphere> _triggers = GameController.GetInstance().gameStageMgr.GetMobSpawner().AllTrigger;
        GameObject_MonsterSpawnTrigger_AreaSphere trigger = null;

        for (int i = 0; i < _triggers.Count; ++i)
        {
            trigger = _triggers[i];

            if (null == trigger)
                continue;

            // Example: for wave 3, triggers with IDs below 3 (such as 1 and 2) are force-spawned
            // and those from 3 up are re-initialised.
            if (trigger.TriggerID < wave)
                trigger.ForceSpawn();
            else                
                trigger.Init();            
        }       
    }


	void Update () 
	{

	}
}
