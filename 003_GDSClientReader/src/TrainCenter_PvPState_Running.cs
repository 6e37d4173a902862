/*
 * PvP fight state. On entry it sets a time limit from the training-center data for the player's
 * ship type, falling back to 120 seconds. It also spawns an auto-combat opponent unless PvP auto
 * combat is already on, and switches to the PvP UI. Each update counts the limit down and checks
 * the stage result: running out of time or failing leads to Failed, and clearing leads to Succeed.
 */
using UnityEngine;

public class TrainCenter_PvPState_Running<T> : NormalState_Base<T>
{
	private float	NextTimer;

	public TrainCenter_PvPState_Running(FSMSystem<T> Machine) : base(Machine)
	{
		ID = StateID.eStateID_GameState_TrainCenter_PvP_Running;
	}
	
	public override void OnEnter()
	{
		// The DB key comes from the player's TrainCenter_ShipType, converted by the lobby's train
		// center.
		GDS_ClientDefine.GDS_TrainCenter dbData = GameDB.GetInstance().FindTrainCenter(LobbyManager.GetInstance().GetTrainCenter().ConvertTrainGradetoDBData(PlayerData.gPlayerData.TrainCenter_ShipType));
		
		if(null != dbData)
			NextTimer = dbData.BattleTime;
		else
			NextTimer = 120f;
		
		CreateAIPlayer();
		
		if(null != MonoSingleton<UI_Manager>.instance.CombatUIMgr)
			MonoSingleton<UI_Manager>.instance.CombatUIMgr.ChallengePvP_ActivePvPUI();
		
		base.OnEnter();
	}
	
	private void CreateAIPlayer()
	{
		// Returning here when PvP auto combat is already active skips setting up another opponent.
		if(MonoSingleton<AutoCombatManager>.instance.IsAutoCombatPVP())
			return;
		
		// Player1 is set up as a network-player beatable type and placed at the stage's first
		// entry position.
		PlayerUnit playerUnit = PlayerController.GetInstance().InitPlayer(PlayerUnitID.Player1, BeatableType.Beatable_NetPlayer);
		if(null != playerUnit)
		{
			Player pl = playerUnit.GetActivePlayer();
			if(null != pl)
			{
				pl.SetPosition(GetStageManager().GetEnterRoomPos(0));
				
				MonoSingleton<AutoCombatManager>.instance.ToggleAutoCombatPVP(playerUnit);
			}
			
			// Knockdown prevention covers both the new unit and the Avatar unit, even when no
			// active player was found; null units are skipped.
			SetPlayerUnitPreventKnowDown(playerUnit);
			SetPlayerUnitPreventKnowDown(PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Avatar));

		}
		else
		{
			Debug.LogError("TrainCenter_PvPState_Running.CreateAIPlayer() :: Failed");
		}
	}
	
	private void SetPlayerUnitPreventKnowDown(PlayerUnit unit, bool prevent = true)
	{
		if(null != unit)
		{
			unit.AllPlayerPreventKnowDown(prevent);
		}
	}
	
	public override void OnExit()
	{
		base.OnExit();
	}
	
	public override void OnUpdate()
	{		
		base.OnUpdate();		
		NextTimer -= Time.deltaTime;
		RoundResultChecker.RoundState result = GetStageResult();
		
		// The timeout check runs before the result check, so if time runs out in the same frame
		// the round clears, Failed is requested first and Succeed after it.
		if(NextTimer <= 0f)
		{
			SetNextState(StateID.eStateID_GameState_TrainCenter_PvP_Failed);
		}
		
		if(result == RoundResultChecker.RoundState.RoundFaild)
		{
			SetNextState(StateID.eStateID_GameState_TrainCenter_PvP_Failed);
		}
		else if(result == RoundResultChecker.RoundState.RoundClear)
		{
			SetNextState(StateID.eStateID_GameState_TrainCenter_PvP_Succeed);
		}
	}
}
