/*
 * Accumulates per-session statistics: play times, field drops and counters. Update is meant to run
 * once per frame. It advances RealPlayTime always and PlayTime only while the game is neither
 * ended nor held, then zeroes the per-frame monster counters and recounts knocked-down monsters.
 * ExecutionWaitMobCount is a one-slot flag: UpdateMonsterStatData sets it when a monster enters
 * execution targeting, and ChangeMonsterExecutionState consumes it.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameStatDataManager
{
	public float PlayTime = 0.0f;
	public float RealPlayTime = 0.0f;
	public float AutoPlayTime = 0.0f;

	public int FieldDrop_Gold { get; private set; }
	public int FieldDrop_Exp { get; private set; }

	public int KnockDownMobCount = 0;
	public int InAirMobCount = 0;
	public int ExecutionWaitMobCount = 0;
	public int cnt_Revival = 0;
	public int cnt_Wave = 0;
	public int cnt_Breakobj = 0;
	public int Ranking = 0;
	public int WinningStreak = 0;

	public bool isGameHold
	{
		get { return bHold; }
	}

	public bool isGameEnd
	{
		get { return bEnd; }
	}

	private bool bEnd = false;
	private bool bHold = false;

	public void Update()
	{
		RealPlayTime += Time.deltaTime;
		if (!bEnd && !bHold)
			PlayTime += Time.deltaTime;

		ResetData();
		UpdateMonsterStatData();
	}

	public void AddFieldDrop(int Gold, int Exp)
	{
		FieldDrop_Gold += Gold;
		FieldDrop_Exp += Exp;
	}

	public void GameEnd()
	{
		// Nothing in this class clears bEnd, so PlayTime stays frozen after this call.
		bEnd = true;
	}

	public void GameHold()
	{
		bHold = true;
	}

	public void GameContinue()
	{
		bHold = false;
	}

	public void PlayTimeClear()
	{
		PlayTime = 0.0f;
	}

	public bool IsOverTime()
	{
		GDS_ClientDefine.GDS_Stage Stage = GameController.GetInstance().gameStageMgr.StageInfo;

		if (Stage != null &&
			Stage.DungeonType == GDE_DungeonType.GDE_DungeonType_TimeAttack)
			return Stage.CompleteCondition < (int)PlayTime;

		return false;
	}

	public void UpdateMonsterStatData()
	{
		if (!BeatableManager.IsValid())
			return;

		List<Beatable> AllMobList = new List<Beatable>();
		BeatableManager.GetInstance().GetTargetsGathering(BeatableType.Beatable_Monster, ref AllMobList);

		for (int i = 0; i < AllMobList.Count; ++i)
		{
			MonsterAI mob = AllMobList[i] as MonsterAI;
			if (null != mob && mob.StateMachine.CurrentStateID == StateID.eStateID_Monster_KnockDown_Hold)
			{
				KnockDownMobCount++;

				if (mob.IsExecutionWait() && mob.GetExcutionState() == MonsterStatus.MobExecutionState.Start)
				{
					// Set to 1 rather than incremented, so several monsters in one frame still
					// leave a single pending slot.
					ExecutionWaitMobCount = 1;
					mob.SetExcutionState(MonsterStatus.MobExecutionState.Targeting);
				}
			}
		}
	}

	void ResetData()
	{
		KnockDownMobCount = 0;
		InAirMobCount = 0;
	}

	public void ChangeMonsterExecutionState(MonsterStatus.MobExecutionState startState, MonsterStatus.MobExecutionState endState)
	{
		if (!BeatableManager.IsValid())
			return;

		List<Beatable> AllMobList = new List<Beatable>();
		BeatableManager.GetInstance().GetTargetsGathering(BeatableType.Beatable_Monster, ref AllMobList);

		for (int i = 0; i < AllMobList.Count; ++i)
		{
			MonsterAI mob = AllMobList[i] as MonsterAI;
			if (null != mob && mob.GetExcutionState() == startState && ExecutionWaitMobCount > 0)
			{
				// Clearing the flag inside the loop stops later matches, so at most one monster
				// changes state per call.
				ExecutionWaitMobCount = 0;
				mob.SetExcutionState(endState);
			}
		}
	}
}
