/*
 * Accumulates per-stage combat statistics: counts of player deaths, hits, character changes and
 * recoveries, plus a total monster kill count and a breakdown by monster ID. Callers increment
 * these through the two methods, while the stage record and clear flag are plain fields set from
 * outside.
 */
using UnityEngine;

using System.Collections.Generic;

public class StageCombatResultInfo
{
	public GDS_ClientDefine.GDS_Stage				StageInfoDB;
	public bool													StageClear;
	
	public int													PlayerDeathCount;
	public int													PlayerRecoveryCount;
	public int													PlayerCharacterChangeCount;	
	public int													PlayerHitCount;
	
	public int													PlayerAllMonsterKillCount;
	public Dictionary<int, int>						PlayerMonsterKillCountList = new Dictionary<int, int>();
	
	
	
	/////////////////////////////////////////////////////////////////////////////////////////
	
	public void IncPlayerActionCount(EPlayerActionType type)
	{
		// Action types without a case leave every counter unchanged.
		switch(type)
		{
		case EPlayerActionType.Death: PlayerDeathCount++; break;
		case EPlayerActionType.Hit: PlayerHitCount++; break;
		case EPlayerActionType.CharacterChange: PlayerCharacterChangeCount++; break;
		case EPlayerActionType.Recovery: PlayerRecoveryCount++; break;
		}
	}
	
	public void IncMonsterKillCount(int monster_id)
	{
		// Total and per-ID counts move together; for example, killing ID 7 twice and ID 3 once
		// gives a total of 3 and {7:2, 3:1}.
		PlayerAllMonsterKillCount++;
		
		if(PlayerMonsterKillCountList.ContainsKey(monster_id))
			PlayerMonsterKillCountList[monster_id] += 1;
		else
			PlayerMonsterKillCountList.Add(monster_id, 1);
	}
}
