using System.Diagnostics;
using GameServer;
using Mist.Common;
using Mist.TreasureDiscoveryShipData;
using Xunit;

/// <summary>The Train Center from the lobby against the server stand-in: ships, a cabin's fight and occupation, tickets.</summary>
public class TrainCenterTests
{
	/// <summary>
	/// From the lobby: the Train Center and its ship's rewards, the Platinum ship's cabins and its
	/// scrolling cabin list, an empty cabin's occupy button and its confirmation (C2S_RequestDuel →
	/// DSR_DuelAI), the guard stage (TrainCenterFSM) won (C2S_EndDuel, C2S_OccupyShipCabin), the result
	/// window with the occupation's rewards and its way back to the lobby, and the ship's cabin list
	/// naming the player. Then another player's plunder in the blacklist, the occupation's
	/// end with its time rewards, the refusal with no ticket left and its reset for gems, and leaving.
	/// </summary>
	[Fact]
	public void AWonGuardFightOccupiesTheCabinAndTheShipsListNamesThePlayer()
	{
		using (Session session = new Session("P-train"))
		using (Peer bob = new Peer(session.Server, "P-train-bob", "Bobby17"))
		{
			try
			{
				session.Server.SetGm("P-train", true);
				session.Start(string.Format(Session.FirstStart, "Trainee1"));
				// The ship's reward window lists the TrainCenter row's time rewards (items), in order.
				string screen = session.Run("tap LobbyUIManager.GoToTrainCenter()\nwait 1s\ntap UI_Window_TrainCenter.OpenShipInfoWin()\nshow\n");
				Assert.Contains("ShipInfo/Items/Item_0/ItemIcon  sprite:Item_63001", screen);
				Assert.Contains("ShipInfo/Items/Item_9/ItemIcon  sprite:Item_62001", screen);
				screen = session.Run("tap UI_TrainCenter_ShipInfo.Event_Exit()\ntap UI_Window_TrainCenter.GoToShip()\nwait 1s\nshow\n");
				Assert.Contains("Title  \"Platinum Ship\"", screen);
				Assert.Contains("Rooms/Room_0/name  \"Empty\"", screen);
				Assert.Contains("Rooms/TrainTicket  \"5\"", screen);

				// Its button opens the scrolling cabin list, whose first row's button asks to occupy.
				screen = session.Run("tap Btn_ShowList\nwait 1\nshow\n");
				Assert.Contains("ShipList/List/Grid/Cell_4/idx  \"5\"", screen);
				Assert.Contains("ShipList/List/Grid/Cell_0/name  \"Empty\"", screen);
				screen = session.Run("tap ShipList/List/Grid/Cell_0/UI_TrainCenter_ShipCabin.BtnEvent()\ntap UI_Window_PopUp.OnOk()\nuntil [TrainCenter_Guard]\nwait 2s\nshow\n");
				Assert.Contains("[TrainCenter_Guard]", screen);

				// The guards fall (each through its own damage rule): the stage succeeds and shows the occupy result.
				foreach (MonsterAI mob in StageRoundTests.LiveMonsters()) StageRoundTests.Kill(mob);
				screen = session.Run("until UI_Window_TrainCenter_Result.Event_GotoLobby()\nwait 2s\nshow\n");
				Stopwatch held = Stopwatch.StartNew();
				Assert.Equal(StageManager.StageState.StageResult_Clear, GameController.GetInstance().gameStageMgr.CurStageState);
				Assert.Contains("TrainCenter_Result(Clone)/Occupy/OccupyRewardInfo/Items/Item_0/ItemIcon  sprite:Item_63001", screen);

				// Back in the lobby, the Train Center again: the cabin is the player's, protected, and a ticket was spent.
				screen = session.Run("tap UI_Window_TrainCenter_Result.Event_GotoLobby()\nwait 2s\nuntil [lobby]\nwait 2s\ntap LobbyUIManager.GoToTrainCenter()\nwait 1s\nshow\n");
				Assert.Contains("Tab_Platinum/Seats  \"1/5\"", screen);
				screen = session.Run("tap UI_Window_TrainCenter.GoToShip()\nwait 1s\nshow\n");
				Assert.Contains("Rooms/Room_0/name  \"Trainee1\"", screen);
				Assert.Contains("Rooms/Room_0/state  \"SCS_Protection\"", screen);
				Assert.Contains("Rooms/Room_1/name  \"Empty\"", screen);
				Assert.Contains("Rooms/TrainTicket  \"4\"", screen);

				// Once the protection (PlunderSafeTime, 60 s) is over, another player plunders the cabin;
				// the blacklist names the plunderer.
				int left = 62 - (int)held.Elapsed.TotalSeconds;
				if (left > 0) session.Run("wait " + left + "s\n");
				S2C_RequestDuel duel = bob.Ask<S2C_RequestDuel>((int)C2S_Protocol.C2S_RequestDuel, new C2S_RequestDuel { shipType = 1, cabinID = 1 }, (int)S2C_Protocol.S2C_RequestDuel);
				Assert.Equal(DiscoveryShipResult.DSR_DuelPlayer, duel.res);
				int crc = (int)new UUID(duel.certKey).CRC();
				bob.Ask<S2C_EndDuel>((int)C2S_Protocol.C2S_EndDuel, new C2S_EndDuel { shipType = 1, cabinID = 1, winner_id = bob.Id, certCRC = crc }, (int)S2C_Protocol.S2C_EndDuel);
				Assert.Equal(DiscoveryShipResult.DSR_OK, bob.Ask<S2C_PlunderShipCabin>((int)C2S_Protocol.C2S_PlunderShipCabin,
					new C2S_PlunderShipCabin { shipType = 1, cabinID = 1, certCRC = crc }, (int)S2C_Protocol.S2C_PlunderShipCabin).res);
				screen = session.Run("wait 1s\ntap UI_Window_TrainCenter_Ship.BlackList_Open()\nwait 2s\nshow\n");
				Assert.Contains("Rooms/Room_0/state  \"SCS_Protection\"", screen);
				Assert.Contains("BlackList/List/Grid/Cell_0/Name  \"Bobby17\"", screen);
				Assert.Contains("BlackList/List/Grid/Cell_0/Times  \"1\"", screen);
				Assert.Contains("BlackList/List/Grid/Cell_0/Location  \"비점령중\"", screen);   // the plunderer holds no cabin

				// A day later the occupation is over (MaxOccupyTime): the cabin is empty again and its
				// time rewards (ten slots: five upgrade stones, five polishing powders) are the player's.
				int stones = PlayerData.gPlayerData.Inven_FindItemStackCount(63001), powders = PlayerData.gPlayerData.Inven_FindItemStackCount(62001);
				session.Server.Admin("day 1");
				screen = session.Run("tap UI_TrainCenter_BlackList.Event_Exit()\ntap LobbyUIManager.GoBack()\nwait 1s\ntap UI_Window_TrainCenter.GoToShip()\nwait 1s\nshow\n");
				Assert.Contains("Rooms/Room_0/name  \"Empty\"", screen);

				// No ticket left (a GM's cheat takes them; the player info that follows brings the rewards):
				// another cabin's button is refused with the ticket popup, whose OK resets the tickets for
				// TrainTicketResetGem (50) gems.
				screen = session.Run("touch 4\nwait 2\nconsole eMakeBattery 3 -5\nwait 2s\ntap Rooms/Room_1/UI_TrainCenter_ShipCabin.BtnEvent()\nwait 1s\nshow\n");
				Assert.Equal(stones + 5, PlayerData.gPlayerData.Inven_FindItemStackCount(63001));
				Assert.Equal(powders + 5, PlayerData.gPlayerData.Inven_FindItemStackCount(62001));
				Assert.Contains("Rooms/TrainTicket  \"0\"", screen);
				Assert.Contains("TextTitle  \"탐사선 승차권이 부족합니다.\"", screen);
				Assert.Contains("TextGem  \"50\"", screen);
				int gems = int.Parse(System.Text.RegularExpressions.Regex.Match(screen, "_LabelTear  \"(\\d+)\"").Groups[1].Value);
				screen = session.Run("tap UI_Window_PopUp.OnOk()\nwait 2s\nshow\n");
				Assert.Contains("Rooms/TrainTicket  \"5\"", screen);
				Assert.Contains("_LabelTear  \"" + (gems - 50) + "\"", screen);

				// Leaving the ship, then the Train Center.
				session.Run("tap LobbyUIManager.GoBack()\nwait 1s\n");
				Assert.Equal(-1, LobbyManager.GetInstance().GetTrainCenter().GetShipType());
				screen = session.Run("tap LobbyUIManager.GoBack()\nwait 1s\nshow\n");
				Assert.DoesNotContain("Window_TrainCenter", screen);
			}
			finally
			{
				Server.DayOffset = 0;
			}
		}
	}
}
