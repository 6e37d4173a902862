using Xunit;

public class TrainCenterTests
{
	/// <summary>
	/// From the lobby: the Train Center, a ship's cabin list, an empty cabin's occupy button and its
	/// confirmation (C2S_RequestDuel → DSR_DuelAI), and the Train Center stage loads. (The won fight's
	/// occupy and the cabin list naming the player do not pass yet.)
	/// </summary>
	[Fact]
	public void AnEmptyCabinsOccupyButtonStartsTheTrainCenterStage()
	{
		using (Session session = new Session("P-train"))
		{
			session.Start(string.Format(Session.FirstStart, "Trainee1"));
			string screen = session.Run("tap LobbyUIManager.GoToTrainCenter()\nwait 1s\ntap UI_Window_TrainCenter.GoToShip()\nwait 1s\nshow\n");
			Assert.Contains("Rooms/Room_0/name  \"Empty\"", screen);
			screen = session.Run("tap Rooms/Room_0/UI_TrainCenter_ShipCabin.BtnEvent()\ntap UI_Window_PopUp.OnOk()\nwait 10s\nshow\n");
			Assert.Contains("[TrainCenter_Guard]", screen);
		}
	}
}
