using System.Collections.Generic;
using Xunit;

/// <summary>
/// The challenge hub as a player uses it: from the lobby to the PvP duel against the opponent the
/// server builds, fought in the duel level under PVPFSM until the duel's time limit runs out.
/// </summary>
public class ChallengeTests
{
	static string FsmState()
	{
		if (!GameController.IsValid() || GameController.GetInstance().gameStageMgr == null) return "";
		StageManager sm = GameController.GetInstance().gameStageMgr;
		return sm.CurRoundFSM == null ? "" : sm.CurRoundFSM.GetStateId().ToString();
	}

	[Fact]
	public void DuelFromTheHubRunsUnderPvpFsmUntilTimeOver()
	{
		using (Session session = new Session("P-duel"))
		{
			// The hub opens at team level 3 (OpenContents): the server raises the new account before its player info.
			session.Start(string.Format(Session.FirstStart, "Duelist1").Replace("tap UI_Window_CreateCharacter.Btn_Choose()",
				"server level P-duel 10\ntap UI_Window_CreateCharacter.Btn_Choose()"));
			string screen = session.Run("tap LobbyUIManager.GoToChallengeMap()\nwait 1s\ntap UI_Window_ChallengeStageSelect.GoPVP()\nwait 2s\nshow\n");
			Assert.Contains("Challenge_PVPPrefab(Clone)/label_EnterCount  \"(5/5)\"", screen);

			screen = session.Run("tap UI_Window_ChallengePVPMain.GoPVP()\nwait 1s\nshow\n");
			Assert.Contains("Challenge_PVPReadyPrefab(Clone)/P1_Name  \"Duelist1 Lv.1\"", screen);
			Assert.Equal(1, PlayerData.gPlayerData.PlayerInfo.Challenge_PVP_Count);
			Assert.False(string.IsNullOrEmpty(PlayerData.gPlayerData.NetPlayerName));

			// The ready countdown, the start time (3607), then the fight until the time limit.
			var seen = new List<string>();
			for (int i = 0; i < 50 && !seen.Contains("eStateID_GameState_PVP_Ending"); i++)
			{
				screen = session.Run("wait 1s\nshow\n");
				string st = FsmState();
				if (st.Length > 0 && !seen.Contains(st)) seen.Add(st);
			}
			Assert.Contains("eStateID_GameState_PVP_Running", seen);
			// No blow lands in the stand-in level, so the duel is lost at its time limit (Duel BattleMaxTime, 20 s).
			Assert.Contains("eStateID_GameState_PVP_Failed", seen);
		}
	}
}
