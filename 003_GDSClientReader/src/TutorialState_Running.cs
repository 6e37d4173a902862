/*
 * Main tutorial state. Each update first opens barricades whose triggers report all kills done,
 * then acts on the stage result. On earlier rounds a failure triggers recovery and a clear
 * advances the round, while on the last round a failure or clear ends the tutorial. During the
 * last round, once the boss object is active and playing its walk animation, a 30-second countdown
 * starts that also ends the tutorial; a showing cutscene pauses this logic.
 */
using UnityEngine;

public class TutorialState_Running<T> : NormalState_Base<T>
{
	private TutorialController_InGame tutoController;
	protected GameObject go_Boss;
	protected bool isStartCombatToBoss;
	protected float LastRoundTime;
	
	public TutorialState_Running(FSMSystem<T> Machine) : base(Machine)
	{
		ID = StateID.eStateID_GameState_Tutorial_Running;
	}
	
	public override void OnEnter()
	{
		base.OnEnter();
		tutoController = GameController.GetInstance() as TutorialController_InGame;
		
		go_Boss = null;
		isStartCombatToBoss = false;
		// Seconds the last-round boss fight lasts before End is requested; at 60 frames per second
		// that is about 1800 updates.
		LastRoundTime = 30;
	}

	public override void OnUpdate()
	{		
		base.OnUpdate();
		CheckEndTrigger();
		
		RoundResultChecker.RoundState result = GetStageResult();
		
		switch(GetStageResult())
		{
		case RoundResultChecker.RoundState.RoundRunning:
			if(GetStageManager().IsLastRound())
			{
				// While a cutscene shows, neither the boss check nor the countdown advances.
				if(tutoController.gameStageMgr.CombatMgr.GetCombatUIMgr().IsShowCutScene())
					return;
					
				if(isStartCombatToBoss)
				{
					LastRoundTime -= Time.deltaTime;
					if(LastRoundTime <= 0)
					{
						SetNextState(StateID.eStateID_GameState_Tutorial_End);
					}
				}
				else
				{
					if(go_Boss == null)
						go_Boss = GameObject.Find("Amsar_Boss(Clone)");
						
					// A missing or inactive boss keeps the state waiting, and the countdown does
					// not start.
					if(go_Boss == null || !go_Boss.activeInHierarchy)
						return;
					
					// Becomes true once the walk animation is playing, which moves later updates
					// into the countdown branch.
					isStartCombatToBoss = (go_Boss.animation.isPlaying && go_Boss.animation.IsPlaying("amsar_boss_walk"));
				}
			}
			break;
			
			case RoundResultChecker.RoundState.RoundFaild:
			if(GetStageManager().IsLastRound())
			{
				SetNextState(StateID.eStateID_GameState_Tutorial_End);
			}
			else
			{
				// On earlier rounds a failure calls Recovery instead of ending the tutorial.
				GameController.GetInstance().gameStageMgr.Recovery();
			}
				
			break;
			
			case RoundResultChecker.RoundState.RoundClear:
			if(GetStageManager().IsLastRound())
			{
				SetNextState(StateID.eStateID_GameState_Tutorial_End);
			}
			else
			{
				GetStageManager().OnRoundClear();
			}
			break;
		}
	}
	
	private void CheckEndTrigger()
	{
		GameMonsterSpawner mobSpawner = GetMonsterSpawner();
		if(null != mobSpawner)
		{
			for(int i = 0; i < mobSpawner.AllTrigger.Count; ++i)
			{
				// Barricades that are already open are skipped, so each one is opened once.
				if(mobSpawner.AllTrigger[i].IsOpendBarricade)
					continue;
					
				if(!mobSpawner.AllTrigger[i].IsKillDone())
					continue;
				
				mobSpawner.AllTrigger[i].OpenBarricade();
			}
		}
	}
}
