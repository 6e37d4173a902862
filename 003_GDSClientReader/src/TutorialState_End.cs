/*
 * Closing tutorial state. It pauses the game and fires the end cutscene trigger on both the combat
 * UI and the tutorial controller. It then waits until the cutscene is no longer showing before
 * asking the controller to return to the lobby.
 */
using UnityEngine;

public class TutorialState_End<T> : NormalState_Base<T>
{
	private TutorialController_InGame tutoController;
	private bool bTryLobbyLoad;
	
	public TutorialState_End(FSMSystem<T> Machine) : base(Machine)
	{
		ID = StateID.eStateID_GameState_Tutorial_End;
	}

	public override void OnEnter()
	{
		base.OnEnter();
		// Requires the current GameController to be a TutorialController_InGame; otherwise the
		// cast yields null.
		tutoController = GameController.GetInstance() as TutorialController_InGame;
		GameController.GetInstance().GamePause();
		
		tutoController.gameStageMgr.CombatMgr.GetCombatUIMgr().CheckCutSceneTrigger(UI_CutsceneSubtitle.ECUTSCENE_TRIGGER_TYPE.ECTT_END);
		tutoController.OnTrigger(UI_CutsceneSubtitle.ECUTSCENE_TRIGGER_TYPE.ECTT_END);
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
		// The flag limits the lobby request to one call, since the cutscene stays hidden on every
		// later frame.
		if(bTryLobbyLoad == false &&
			tutoController.gameStageMgr.CombatMgr.GetCombatUIMgr().GetCutSceneSubTitle().isShowCutScene == false)
		{
			bTryLobbyLoad = true;
			tutoController.GoToLobbyByMenu();
		}
	}
}
