using UnityEngine;

/// <summary>
/// Decides how the current round stands. StageManager starts it per room (StartRound, then
/// SetResultCheck with the stage row) and monsters and environment objects report their deaths.
/// The avatar's death fails the round and a duel opponent's death clears it; otherwise a round
/// whose clear pattern is EnvObject asks EnvObjectResultCheck, a duel round runs until a death, and
/// any other round clears once no room monster is left alive and no trigger is spawning.
/// </summary>
public class RoundResultChecker
{
	public enum RoundState
	{
		RoundRunning,
		RoundClear,
		RoundFaild,
	}

	/// <summary>
	/// Set by StageManager while an area trigger is spawning its monsters.
	/// </summary>
	public bool SpawningMobs { get; set; }

	/// <summary>
	/// Monsters of the current room that died since StartRound.
	/// </summary>
	public int RoundDiedMobCount { get; private set; }

	int RoundIdx = -1;
	int RoomNo = -1;
	bool DuelRound = false;
	GameMonsterSpawner MobSpawner = null;
	ResultCheck CurResultCheck = null;
	EnvObjectResultCheck EnvCheck = new EnvObjectResultCheck();

	public void StartRound(int roundIdx, int roomNo, GameMonsterSpawner spawner)
	{
		RoundIdx = roundIdx;
		RoomNo = roomNo;
		MobSpawner = spawner;
		RoundDiedMobCount = 0;
		SpawningMobs = false;
		CurResultCheck = null;
	}

	/// <summary>
	/// Picks the rule of the current round from the stage row's ClearPattern_1..5.
	/// </summary>
	public void SetResultCheck(GDS_ClientDefine.GDS_Stage StageInfo)
	{
		CurResultCheck = null;
		DuelRound = false;
		if (StageInfo == null)
			return;

		DuelRound = StageInfo.DungeonType == GDE_DungeonType.GDE_DungeonType_Duel ||
					StageInfo.DungeonType == GDE_DungeonType.GDE_DungeonType_TrainCenterPvP;

		if (GetClearPattern(StageInfo, RoundIdx) == EnvCheck.GetPattern())
		{
			EnvCheck.Reset();
			EnvCheck.Init(StageInfo, RoundIdx);
			CurResultCheck = EnvCheck;
		}
	}

	public void EndRound()
	{
		CurResultCheck = null;
		MobSpawner = null;
		SpawningMobs = false;
		RoomNo = -1;
	}

	public void DiedMonster(MonsterAI Mob)
	{
		if (Mob == null)
			return;

		if (Mob.RoomNo == RoomNo || Mob.RoomNo < 0)
			++RoundDiedMobCount;

		if (CurResultCheck != null)
			CurResultCheck.CheckMonster(Mob);
	}

	public void DiedEnvObject(EnvObject env)
	{
		if (env != null && CurResultCheck != null)
			CurResultCheck.CheckEnvObject(env);
	}

	public RoundState CheckResult()
	{
		PlayerUnit deadUnit = PlayerController.IsValid() ? PlayerController.GetInstance().IsDie() : null;
		if (deadUnit != null)
		{
			if (deadUnit.IsAvatar())
				return RoundState.RoundFaild;
			if (deadUnit._PlayerType == BeatableType.Beatable_NetPlayer)
				return RoundState.RoundClear;
		}

		if (CurResultCheck != null)
			return CurResultCheck.ClearResult();

		if (DuelRound || MobSpawner == null || SpawningMobs)
			return RoundState.RoundRunning;

		return (MobSpawner.RoomMobCount <= 0) ? RoundState.RoundClear : RoundState.RoundRunning;
	}

	static GDE_ClearPattern GetClearPattern(GDS_ClientDefine.GDS_Stage StageInfo, int RdIdx)
	{
		switch (RdIdx)
		{
			case 0: return StageInfo.ClearPattern_1;
			case 1: return StageInfo.ClearPattern_2;
			case 2: return StageInfo.ClearPattern_3;
			case 3: return StageInfo.ClearPattern_4;
			case 4: return StageInfo.ClearPattern_5;
		}
		return default(GDE_ClearPattern);
	}
}

/// <summary>
/// A round clear rule other than "kill every room monster" (see EnvObjectResultCheck).
/// </summary>
public abstract class ResultCheck
{
	public abstract GDE_ClearPattern GetPattern();
	public abstract void Reset();
	public abstract void Init(GDS_ClientDefine.GDS_Stage StageInfo, int RdIdx);
	public abstract void CheckMonster(MonsterAI Mob);
	public abstract void CheckEnvObject(EnvObject env);
	public abstract RoundResultChecker.RoundState ClearResult();
}
