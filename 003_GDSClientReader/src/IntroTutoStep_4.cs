/*
 * Runs a tutorial step that asks the player to roll a set number of times and then waits for the
 * step's enemies to be killed. Update is polled on every frame and moves a small state machine
 * from Start to Rolling to Done. In Rolling it counts rolls by watching the active player's last
 * animation state name. In Done it clears the step once the mob trigger that shares this step's ID
 * reports that all kills are done.
 */
using UnityEngine;

public class IntroTutoStep_4: IntroTutoStepBase
{
	private enum State{
		Start = 0,
		Rolling,
		Done
	}
	State StepCnt = State.Rolling;

	string StepText_Rolling;
	string StepText_Done;

	int cnt_Rolling;
	/// <summary>
	/// Latch that makes each roll count once: it is set when a roll animation is seen and reset by
	/// any other animation, so a roll name that lasts across many frames is counted a single time.
	/// </summary>
	bool bCheck;

	public override void Init (int _stepID)
	{
		base.Init (_stepID);

		StepCnt = State.Start;
		cnt_Rolling = 2;
		bCheck = false;
		StepText_Rolling = Localization.Get("TUTORIAL_5");
		StepText_Done = Localization.Get("TUTORIAL_0");
	}

	public override bool Update ()
	{
		if (!base.Update ())
			return false;

		switch (StepCnt) {
		case State.Start:
			// StepText_Rolling is used as a format string whose {0} receives the number of rolls
			// still needed.
			tutoController.GetTutoUI ().ChangeStep (string.Format(StepText_Rolling, cnt_Rolling));
			tutoController.GetTutoUI().ShotVoice("TUTORIAL_5");
			CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().SetActive_GameBtns((int)CombatUI.GameBtns.Roll, true);
			tutoController.GetTutoUI ().Active_Focus (true, CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().GetGameBtnPixelPos(CombatUI.GameBtns.Roll));
			StepCnt = State.Rolling;
			break;

		case State.Rolling:
			switch (PlayerController.GetInstance().GetActivePlayer().LastStateAnimation)
			{
			case "dug_roll":
			case "gig_roll":
			case "str_roll":
				if(!bCheck)
				{
					bCheck = true;
					// With cnt_Rolling starting at 2, the first roll brings it to 1 and refreshes
					// the text, and the second brings it to 0, which ends the rolling part.
					if(--cnt_Rolling <= 0)
					{
						StepCnt = State.Done;
						tutoController.GetTutoUI ().ChangeStep (StepText_Done);
						tutoController.GetTutoUI ().Active_Focus (false, Vector3.zero);
					}else
						tutoController.GetTutoUI().UpdateStep(string.Format(StepText_Rolling, cnt_Rolling));
				}
				break;

			default:
				bCheck = false;
				break;
			}
			break;

		case State.Done:
			if(tutoController.gameStageMgr.GetMobSpawner().GetTriggerByID(StepID).IsKillDone())
				tutoController.ClearStep(true);
			break;
		}

		return true;
	}

	public override bool isDone ()
	{
		return StepCnt == State.Done;
	}
}
