/*
 * Points the navigation indicator at the next area trigger, or at the room exit after a round
 * clear, and shows it only while every monster is dead and the stage is running or round-cleared.
 */
using UnityEngine;

public class RoadIndicator : NavIndicator
{
	bool NextTrigger = false;
	bool PreNextTrigger = false;
	public float DisappearDistance = 2.0f;

	public override void OnEnable()
	{
		NextTrigger = false;
		base.OnEnable();
	}

	protected override bool SetDestinationPos(Vector3 vFocusPos)
	{
		// A found target is kept until monsters are alive again or the focus comes within
		// DisappearDistance of it, and is then looked up afresh. For example, with
		// DisappearDistance 2, a focus 1.5 units away hides the indicator.
		bool bKillAll = MonsterManager.IsDiedAllMonsters();
		if(bKillAll && !NextTrigger)
			NextTrigger = GetNextPosition(ref DestinationPos);

		PreNextTrigger = NextTrigger;
		NextTrigger = bKillAll && NextTrigger;
		float fDist = Vector3.Magnitude(vFocusPos - DestinationPos);
		if(fDist < DisappearDistance)
			NextTrigger = false;

		return NextTrigger;
	}

	static bool IsVisibleIndicator()
	{
		return GameController.GetInstance().gameStageMgr.CurStageState == StageManager.StageState.StageRunning
		|| StageManager.StageState.StageRoundClear == GameController.GetInstance().gameStageMgr.CurStageState;
	}

	static public bool GetNextPosition(ref Vector3 vPos)
	{
		if(!GameController.IsValid() || !IsVisibleIndicator())
			return false;

		GameObject_MonsterSpawnTrigger_AreaSphere trigger = GameController.GetInstance().gameStageMgr.GetMobSpawner().GetNextSpawnTrigger();
		if(null != trigger)
		{
			vPos = trigger.transform.position;
			return true;
		}
		else if(GameController.GetInstance().gameStageMgr.CurStageState == StageManager.StageState.StageRoundClear)
		{
			vPos = GameController.GetInstance().gameStageMgr.GetExitPosition();
			return true;
		}

		return false;
	}

}
