/*
 * Runs a tutorial step that teaches the ambush attack through a chain of three bubbles: the ambush
 * button, the combo list and the ambush gauge. While each bubble is open the state rests in
 * Wait_Desc, and that bubble's close callback picks the next Show state. After the gauge bubble
 * appears, Update fills the gauge from 0 to ComboPointMax over MaxComboGaugeTime seconds of
 * unscaled time. Closing the last bubble resumes play, forces the gauge to full and waits for it
 * to drop to 0. At Done it waits for the step trigger's kills, then re-enables every game button
 * before clearing the step.
 */
using UnityEngine;
using Debug = UnityEngine.Debug;

public class IntroTutoStep_6: IntroTutoStepBase
{
	private enum State{
		Start = 0,
		Show_AmbushDesc,
		Show_ComboDesc,
		Show_AmbushGageDesc,
		Wait_Desc,

		Update_AmbushGage,
		CheckUseAmbush,

		Done
	}

	State StepCnt;

	string StepText_AmbushBtn;
	string StepText_Done;
	string BubbleText_AmbushBtn;
	string BubbleText_Combo;
	string BubbleText_AmbushGage;

	int cnt_Rolling;

	bool bCheck;

	float CurrComboGaugeTime;
	/// <summary>
	/// Length in seconds of the gauge fill animation. CurrComboGaugeTime counts up to it and is
	/// reset only in Init.
	/// </summary>
	float MaxComboGaugeTime = 1.5f;

	public override void Init (int _stepID)
	{
		base.Init (_stepID);

		BubbleText_AmbushBtn = Localization.Get("TUTORIAL_59");
		BubbleText_Combo = Localization.Get("TUTORIAL_60");
		BubbleText_AmbushGage = Localization.Get("TUTORIAL_61");
		StepText_AmbushBtn = Localization.Get("TUTORIAL_62");
		StepText_Done = Localization.Get("TUTORIAL_0");

		StepCnt = State.Start;

		CurrComboGaugeTime = 0;
	}

	public override bool Update ()
	{
		if (!base.Update ())
			return false;

		switch (StepCnt) {
		case State.Start:
			if(!Check_PlayerStateisIdleOrStand())
				return false;

			tutoController.GamePause();
			StepCnt = State.Show_AmbushDesc;
			break;
		
		case State.Show_AmbushDesc:
			StepCnt = State.Wait_Desc;

			tutoController.GetTutoUI().ChangeStep(null);
			// Only the ambush button is enabled here. The Done state turns all buttons back on.
			CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().SetActive_GameBtns((int)CombatUI.GameBtns.Ambush, true);
			tutoController.GetTutoUI().Active_Focus(true, CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().GetGameBtnPixelPos(CombatUI.GameBtns.Ambush));
			Vector3 crPos = CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().GetGameBtnPixelPos(CombatUI.GameBtns.Ambush);
			tutoController.GetTutoUI().ShowTextBubble(BubbleText_AmbushBtn, crPos, new EventDelegate.Callback(RestartForEndAnbushDesc));
			break;

		case State.Show_ComboDesc:
			StepCnt = State.Wait_Desc;
			CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().ComboList.gameObject.SetActive(true);
			Vector3 comboListPos = CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().ComboList.transform.position;
			// InverseTransformVector applies only the UI root's inverse rotation and scale, not
			// its translation, to the world position. The bubble is then placed 120 units to the
			// right of the list.
			comboListPos = tutoController.GetTutoUI().GetComponentInParent<UIRoot>().transform.InverseTransformVector(comboListPos);
			comboListPos.x += 120;
			tutoController.GetTutoUI().ShowTextBubble(BubbleText_Combo, comboListPos, new EventDelegate.Callback(RestartForEndComboDesc));
			break;
		
		case State.Show_AmbushGageDesc:
			StepCnt = State.Update_AmbushGage;
			Vector3 crPos2 = CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().GetGameBtnPixelPos(CombatUI.GameBtns.Ambush);
			tutoController.GetTutoUI().ShowTextBubble(BubbleText_AmbushGage, crPos2, new EventDelegate.Callback(RestartForEndGageDesc));
			// The gauge is forced to 0 so that the fill animation in Update_AmbushGage starts from
			// empty.
			CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().btn_Ambush.SetComboPoint_Force(0);
			break;
		
		case State.Wait_Desc:
			break;

		case State.Update_AmbushGage:
			// Once the gauge is full this state does nothing more. It stays here until the gauge
			// bubble's callback moves it on.
			if(CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().btn_Ambush.GetComboPoint() >= GameDB.GetInstance().ComboPointMax)
				return true;
			
			int _crtPoint = GameDB.GetInstance().ComboPointMax;
			// Example with ComboPointMax 10: at 0.75 s the rate is 0.5, giving 5 points. After 1.5
			// s the branch is skipped and _crtPoint stays at 10. Using unscaledDeltaTime keeps the
			// fill moving whatever Time.timeScale is.
			if(CurrComboGaugeTime < MaxComboGaugeTime)
			{
				float _rate = CurrComboGaugeTime/MaxComboGaugeTime;
				_crtPoint = Mathf.RoundToInt(_rate*GameDB.GetInstance().ComboPointMax);
				CurrComboGaugeTime += Time.unscaledDeltaTime;
			}

			CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().btn_Ambush.SetComboPoint_Force(_crtPoint);
			break;

		case State.CheckUseAmbush:
			// A gauge at 0 is taken as a sign that the player has used the ambush.
			if(CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().btn_Ambush.GetComboPoint() == 0)
			{
				StepCnt = State.Done;
				tutoController.GetTutoUI ().ChangeStep (StepText_Done);
				tutoController.GetTutoUI ().Active_Focus (false, Vector3.zero);
			}
			break;

		case State.Done:
			if(tutoController.gameStageMgr.GetMobSpawner().GetTriggerByID(StepID).IsKillDone())
			{
				// int.MaxValue has every flag bit set, so every game button is enabled.
				CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().SetActive_GameBtns(int.MaxValue, true);
				tutoController.ClearStep(true);
			}
			break;
		}

		return true;
	}

	public override bool isDone ()
	{
		return StepCnt == State.Done;
	}

	private void RestartForEndAnbushDesc()
	{
		StepCnt = State.Show_ComboDesc;
	}

	private void RestartForEndComboDesc()
	{
		StepCnt = State.Show_AmbushGageDesc;
	}

	private void RestartForEndGageDesc()
	{
		tutoController.GamePlay();
		StepCnt = State.CheckUseAmbush;
		tutoController.GetTutoUI ().ChangeStep (StepText_AmbushBtn);
		tutoController.GetTutoUI().ShotVoice("TUTORIAL_62");
		// The gauge is forced to full so that the player can trigger the ambush that
		// CheckUseAmbush waits for.
		CombatManager.GetInstance().GetCombatUIMgr().GetCombatUI().btn_Ambush.SetComboPoint_Force(GameDB.GetInstance().ComboPointMax);
	}
}
