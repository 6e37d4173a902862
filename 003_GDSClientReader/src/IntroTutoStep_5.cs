/*
 * Runs a tutorial step that teaches character switching. Once the player is idle or standing it
 * pauses the game and shows a text bubble between the two character-change buttons. Closing the
 * bubble invokes RestartForEndChangeDesc, which resumes play, focuses both buttons and moves the
 * state to Changed. Update then waits for any change animation, marks the step Done, and clears it
 * when the step's mob trigger reports its kills done. Wait_ChangeDesc does nothing, because only
 * the bubble callback leaves it.
 */
using UnityEngine;

public class IntroTutoStep_5: IntroTutoStepBase
{
	private enum State{
		Start = 0,
		Show_ChangeDesc,
		Wait_ChangeDesc,

		Changed,

		Done
	}

	State StepCnt;

	string StepText_Change;
	string StepText_Done;
	string BubbleText_ChangeDesc;

	int cnt_Rolling;

	bool bCheck;

	public override void Init (int _stepID)
	{
		base.Init (_stepID);
		
		StepCnt = State.Start;
		
		cnt_Rolling = 3;
		bCheck = false;

		StepText_Change = Localization.Get("TUTORIAL_6");
		StepText_Done = Localization.Get("TUTORIAL_0");
		BubbleText_ChangeDesc = Localization.Get("TUTORIAL_54");
	}


	public override bool Update ()
	{
		if (!base.Update ())
			return false;

		switch (StepCnt) {
		case State.Start:
			// Returning false keeps the step in Start on every frame until the player is idle or
			// standing.
			if(!Check_PlayerStateisIdleOrStand())
				return false;

			tutoController.GamePause();
			StepCnt = State.Show_ChangeDesc;
			break;
		
		case State.Wait_ChangeDesc:
			break;

		case State.Show_ChangeDesc:
			// The state is advanced before the bubble is shown, so the bubble is shown only once
			// even though Update runs on every frame.
			StepCnt = State.Wait_ChangeDesc;

			tutoController.GetTutoUI().ChangeStep(StepText_Change);
			tutoController.GetTutoUI().ShotVoice("TUTORIAL_6");
			// The two button values are combined with a bitwise OR, so both slots are enabled in
			// one call.
			CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().SetActive_GameBtns((int)CombatUI.GameBtns.CharChange_Slot1|(int)CombatUI.GameBtns.CharChange_Slot2, true);
			Vector3 crPos1 = CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().GetGameBtnPixelPos(CombatUI.GameBtns.CharChange_Slot1);
			Vector3 crPos2 = CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().GetGameBtnPixelPos(CombatUI.GameBtns.CharChange_Slot2);
			// The bubble is anchored at the midpoint between the two slot buttons and then shifted
			// 20 units to the left.
			Vector3 crPos = (crPos1 + crPos2)*0.5f;
			crPos.x -= 20;
			tutoController.GetTutoUI().ShowTextBubble(BubbleText_ChangeDesc, crPos, new EventDelegate.Callback(RestartForEndChangeDesc));
			break;

		case State.Changed:
			// This reads the current animation, not the last one. Any animation other than the
			// three change animations leaves the state at Changed.
			switch (PlayerController.GetInstance().GetActivePlayer().CurrStateAnimation)
			{
			case "dug_pc_change":
			case "gig_pc_change":
			case "str_pc_change":
				StepCnt = State.Done;
				tutoController.GetTutoUI ().ChangeStep (StepText_Done);
				tutoController.GetTutoUI ().Active_Focus (false, Vector3.zero);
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

	/// <summary>
	/// Bubble-close callback: it restores play and focuses both change buttons, and Update takes
	/// over from the Changed state.
	/// </summary>
	private void RestartForEndChangeDesc()
	{
		tutoController.GamePlay();

		StepCnt = State.Changed;
		tutoController.GetTutoUI().Active_Focus(true, CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().GetGameBtnPixelPos(CombatUI.GameBtns.CharChange_Slot1));
		tutoController.GetTutoUI().Active_Focus(true, CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().GetGameBtnPixelPos(CombatUI.GameBtns.CharChange_Slot2));
	}
}
