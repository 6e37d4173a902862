/*
 * Drives a scripted session. A new player goes from the title to the lobby with the starting gold
 * and tears, and account info shows the chosen nickname. A second Start taps the title and returns
 * to the lobby.
 */
using Xunit;

public class StartTests
{
	[Fact]
	public void NewUserGoesFromTheIntroToTheLobbyAndASecondStartGoesStraightThere()
	{
		using (Session session = new Session("P-start"))
		{
			// The title, before the patch brings the localization table, reads the one shipped in Resources.
			string screen = session.Start(string.Format(Session.FirstStart, "Hero01x").Replace("tap UI_MistTitleTouch", "show\ntap UI_MistTitleTouch"));
			Assert.Contains("screen_touch  \"Touch the screen\"", screen);
			Assert.Contains("[lobby]", screen);
			Assert.Contains("TopBarPrefab/_LabelGold  \"1000\"", screen);
			Assert.Contains("TopBarPrefab/_LabelTear  \"100\"", screen);
			Assert.Contains("_labelName  \"Starfell\"", screen);

			screen = session.Run("tap LobbyUIManager.GoToAccountInfo()\nwait 1s\nshow\n");
			Assert.Contains("label_NickName  \"Hero01x\"", screen);

			screen = session.Start("wait 8s\nuntil UI_MistTitleTouch.OnClickEvent()\ntap UI_MistTitleTouch.OnClickEvent()\nwait 10s\nuntil _labelName\nshow\n");
			Assert.Contains("[lobby]", screen);
			Assert.Contains("_labelName  \"Starfell\"", screen);
		}
	}
}
