using System;
using System.Diagnostics;
using Mist.Common;
using Mist.TreasureDiscoveryShipData;
using Xunit;

/// <summary>
/// The Train Center's fight against a cabin's occupant (another player, Peer) from the lobby: the
/// occupant's info, the plunder and seize tabs, the duel under TrainCenter_PvPFSM, the plunder, the seizure and a lost duel (reported once) back to the lobby.
/// </summary>
public class TrainCenterDuelTests
{
	// The occupant takes a cabin of the Platinum ship (type 1) as its client would: the fight, its end, the occupation.
	static void Occupy(Peer p, int cabin)
	{
		S2C_RequestDuel duel = p.Ask<S2C_RequestDuel>((int)C2S_Protocol.C2S_RequestDuel, new C2S_RequestDuel { shipType = 1, cabinID = cabin }, (int)S2C_Protocol.S2C_RequestDuel);
		Assert.Equal(DiscoveryShipResult.DSR_DuelAI, duel.res);
		int crc = (int)new UUID(duel.certKey).CRC();
		Assert.Equal(DiscoveryShipResult.DSR_OK, p.Ask<S2C_EndDuel>((int)C2S_Protocol.C2S_EndDuel,
			new C2S_EndDuel { shipType = 1, cabinID = cabin, winner_id = p.Id, certCRC = crc }, (int)S2C_Protocol.S2C_EndDuel).res);
		Assert.Equal(DiscoveryShipResult.DSR_OK, p.Ask<S2C_OccupyShipCabin>((int)C2S_Protocol.C2S_OccupyShipCabin,
			new C2S_OccupyShipCabin { shipType = 1, cabinID = cabin, certCRC = crc }, (int)S2C_Protocol.S2C_OccupyShipCabin).res);
	}

	[Fact]
	public void DuelsWonAgainstOccupantsPlunderOrSeizeTheirCabinsAndALostDuelLeavesTheCabin()
	{
		using (Session session = new Session("P-raid"))
		using (Peer bob = new Peer(session.Server, "P-raid-bob", "Bobby16"))
		using (Peer carol = new Peer(session.Server, "P-raid-carol", "Carol16"))
		using (Peer dave = new Peer(session.Server, "P-raid-dave", "Dave16"))
		{
			session.Server.SetGm("P-raid", true);   // for the time-out's PlayerUp
			session.Start(string.Format(Session.FirstStart, "Raider1"));
			Occupy(bob, 1);
			Occupy(carol, 2);
			Occupy(dave, 3);
			Stopwatch held = Stopwatch.StartNew();
			string screen = session.Run("tap LobbyUIManager.GoToTrainCenter()\nwait 1s\ntap UI_Window_TrainCenter.GoToShip()\nwait 1s\nshow\n");
			Assert.Contains("Rooms/Room_0/name  \"Bobby16\"", screen);
			Assert.Contains("Rooms/Room_0/state  \"SCS_Protection\"", screen);

			// The held cabin's button asks for the occupant's info (C2S_GetOccupantInfo) and opens its details.
			screen = session.Run("tap Rooms/Room_0/UI_TrainCenter_ShipCabin.BtnEvent()\nwait 2s\nshow\n");
			Assert.Contains("RoomDetailInfo/Tabs/Plunder  [button]", screen);
			Assert.Equal(bob.Id, PlayerData.gPlayerData.NetPlayerInfo.player_id);
			Assert.Equal("Bobby16", PlayerData.gPlayerData.NetPlayerName);

			// Once the occupation's protection (PlunderSafeTime, 60 s) is over: the plunder tab, the fight
			// (C2S_RequestDuel → DSR_DuelPlayer) and the duel stage with the occupant as the net player.
			int left = 62 - (int)held.Elapsed.TotalSeconds;
			if (left > 0) session.Run("wait " + left + "s\n");
			screen = session.Run("tap RoomDetailInfo/Tabs/Plunder\ntap UI_TrainCenter_RoomDetailInfo.GotoFight()\nuntil [TrainCenter_Duel]\nwait 3s\nshow\n");
			Assert.Equal(PlayerData.ETrainCenter_FightType.eTrainCenter_Plunder, PlayerData.gPlayerData.TrainCenter_FightType);
			StageManager stage = GameController.GetInstance().gameStageMgr;
			Assert.Equal(StateID.eStateID_GameState_TrainCenter_PvP_Running, stage.CurRoundFSM.GetStateId());
			PlayerUnit net = PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Player1);
			Assert.Equal(BeatableType.Beatable_NetPlayer, net._PlayerType);

			// The occupant falls (through its own damage rule): the duel is won (C2S_EndDuel), the
			// plunder sent (C2S_PlunderShipCabin), and the result window shows the plunder.
			net.GetActivePlayer().GetPlayerStatus_UseOnlyPlayerState().TakeDamage(1e7f, 1, 1, 1f, BeatableType.Beatable_Player);
			screen = session.Run("until UI_Window_TrainCenter_Result.Event_GotoLobby()\nwait 2s\nshow\n");
			Assert.Equal(StageManager.StageState.StageResult_Clear, stage.CurStageState);
			ShipBlackList list = bob.Ask<S2C_GetBlackList>((int)C2S_Protocol.C2S_GetBlackList, null, (int)S2C_Protocol.S2C_GetBlackList).blacklist;
			Assert.Equal("Raider1", Assert.Single(list.plunderlist).name);

			// Back in the lobby: the table's PlunderGold (1000) added to the first 1000.
			screen = session.Run("tap UI_Window_TrainCenter_Result.Event_GotoLobby()\nwait 2s\nuntil [lobby]\nwait 2s\nshow\n");
			Assert.Contains("_LabelGold  \"2000\"", screen);

			// The seize tab (the details' first) on Carol's cabin, unprotected by now: the duel won, the
			// seize sent (C2S_SeizeShipCabin), and the ship's list names the player in her cabin.
			screen = session.Run("tap LobbyUIManager.GoToTrainCenter()\nwait 1s\ntap UI_Window_TrainCenter.GoToShip()\nwait 1s\n" +
				"tap Rooms/Room_1/UI_TrainCenter_ShipCabin.BtnEvent()\nwait 2s\ntap RoomDetailInfo/Tabs/Seize\ntap UI_TrainCenter_RoomDetailInfo.GotoFight()\nuntil [TrainCenter_Duel]\nwait 3s\nshow\n");
			Assert.Equal(PlayerData.ETrainCenter_FightType.eTrainCenter_Seize, PlayerData.gPlayerData.TrainCenter_FightType);
			Assert.Equal(carol.Id, PlayerData.gPlayerData.NetPlayerInfo.player_id);
			stage = GameController.GetInstance().gameStageMgr;
			net = PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Player1);
			net.GetActivePlayer().GetPlayerStatus_UseOnlyPlayerState().TakeDamage(1e7f, 1, 1, 1f, BeatableType.Beatable_Player);
			session.Run("until UI_Window_TrainCenter_Result.Event_GotoLobby()\nwait 2s\ntap UI_Window_TrainCenter_Result.Event_GotoLobby()\nwait 2s\nuntil [lobby]\nwait 2s\n");
			Assert.Equal(StageManager.StageState.StageResult_Clear, stage.CurStageState);
			screen = session.Run("tap LobbyUIManager.GoToTrainCenter()\nwait 1s\ntap UI_Window_TrainCenter.GoToShip()\nwait 1s\nshow\n");
			Assert.Contains("Rooms/Room_1/name  \"Raider1\"", screen);

			// A duel lost on Dave's cabin: the player falls, the Failed state reports the loss (C2S_EndDuel
			// naming the occupant the winner) and the stage's failure screen follows, with the Train
			// Center's button back to the lobby.
			session.Run("tap Rooms/Room_2/UI_TrainCenter_ShipCabin.BtnEvent()\nwait 2s\ntap RoomDetailInfo/Tabs/Plunder\ntap UI_TrainCenter_RoomDetailInfo.GotoFight()\nuntil [TrainCenter_Duel]\nwait 3s\n");
			stage = GameController.GetInstance().gameStageMgr;
			PlayerUnit me = PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Avatar);
			me.GetActivePlayer().GetPlayerStatus_UseOnlyPlayerState().TakeDamage(1e7f, 1, 1, 1f, BeatableType.Beatable_NetPlayer);
			screen = session.Run("until UI_Combat_ShowFailedResult.TrainCenterLose()\nwait 2s\nshow\n");
			Assert.Equal(StateID.eStateID_GameState_TrainCenter_PvP_Failed, stage.CurRoundFSM.GetStateId());
			Assert.Equal(StageManager.StageState.StageResult_Failed, stage.CurStageState);
			Assert.Contains("ContentText  \"Stage Failed\"", screen);

			// The failure screen's button leads back to the lobby (nothing won), and the ship's list
			// still names Dave in his cabin.
			screen = session.Run("tap UI_Combat_ShowFailedResult.TrainCenterLose()\nwait 2s\nuntil [lobby]\nwait 2s\nshow\n");
			Assert.Contains("_LabelGold  \"2000\"", screen);
			screen = session.Run("tap LobbyUIManager.GoToTrainCenter()\nwait 1s\ntap UI_Window_TrainCenter.GoToShip()\nwait 1s\nshow\n");
			Assert.Contains("Rooms/Room_2/name  \"Dave16\"", screen);

			// A duel run out of time (the row's BattleTime, 180 s, on the start's clock): the player
			// made too tough to fall (the GM's PlayerUp) and not striking, both stand at the end, and
			// the time-out counts as a loss, with the failure screen's time-over text. The loss is
			// reported once (C2S_EndDuel): the failure screen stays up long past the Failed state's
			// five seconds and no repeat comes back refused (DSR_NotDuelStatus).
			session.Run("tap Rooms/Room_2/UI_TrainCenter_ShipCabin.BtnEvent()\nwait 2s\ntap RoomDetailInfo/Tabs/Plunder\ntap UI_TrainCenter_RoomDetailInfo.GotoFight()\nuntil [TrainCenter_Duel]\nwait 3s\ntouch 4\nconsole PlayerUp 1000000 0 0\nwait 1\n");
			stage = GameController.GetInstance().gameStageMgr;
			Assert.Equal(StateID.eStateID_GameState_TrainCenter_PvP_Running, stage.CurRoundFSM.GetStateId());
			int refused = 0;
			Action<string> log = line => { if (line.Contains("Process_TrainCenter_EndDuel")) System.Threading.Interlocked.Increment(ref refused); };
			UnityEngine.StandIn.Log += log;
			Start.Program.RealTime = false;
			try
			{
				for (int i = 0; i < 190 && stage.CurRoundFSM.GetStateId() == StateID.eStateID_GameState_TrainCenter_PvP_Running; i++)
					session.Run("wait 1s\n");
				Assert.Equal(StateID.eStateID_GameState_TrainCenter_PvP_Failed, stage.CurRoundFSM.GetStateId());
				Assert.True(PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Avatar).GetActivePlayer().IsAlive());
				Assert.True(PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Player1).GetActivePlayer().IsAlive());
				session.Run("wait 20s\n");
				Start.Program.RealTime = true;
				screen = session.Run("until UI_Combat_ShowFailedResult.TrainCenterLose()\nwait 2s\nshow\n");
			}
			finally { Start.Program.RealTime = true; UnityEngine.StandIn.Log -= log; }
			Assert.Contains("ContentText  \"Time Over\"", screen);
			Assert.Equal(0, refused);
			session.Run("tap UI_Combat_ShowFailedResult.TrainCenterLose()\nwait 2s\nuntil [lobby]\n");

			// Both fights lost: Dave still holds the cabin, and another player may fight for it.
			S2C_RequestDuel next = carol.Ask<S2C_RequestDuel>((int)C2S_Protocol.C2S_RequestDuel, new C2S_RequestDuel { shipType = 1, cabinID = 3 }, (int)S2C_Protocol.S2C_RequestDuel);
			Assert.Equal(DiscoveryShipResult.DSR_DuelPlayer, next.res);
			Assert.Equal(dave.Id, next.occupant.player_id);
		}
	}
}
