// The start's prefab for the lobby tutorial (TutorialManager): TutorialController with the tutorial
// on (ActiveTutorial, as the game ships it), and its TutorialPanel: the panel that lifts a focused
// object, its back and front covers, the focus mark and the step label (the skip prompt). The steps
// come from the TutorialStep table; a dialogue step shows UI_DialogueBox (its prefab here too: the box
// on its own UIPanel), whose next button ends it. Also the unlock notices: the team level-up notice,
// the locks of content that opens with the team level, and the new act's popup.
// Registered after the rest (Prefabs.Register), so it wins.
using UnityEngine;
using static Start.Prefabs;

namespace Start
{
	static class TutorialPrefabs
	{
		public static void Register()
		{
			StandIn.RegisterPrefab("Program/UI/Lobby/TutorialManager", () =>
			{
				var root = new GameObject("TutorialManager", typeof(TutorialController));
				var c = root.GetComponent<TutorialController>();
				Set(c, "ActiveTutorial", true);
				var panel = Add(root, "TutorialPanel", true, typeof(TutorialPanel)).GetComponent<TutorialPanel>();
				Set(panel, "uiPanel", Add(root, "TutorialPanel/Panel", false, typeof(UIPanel)).GetComponent<UIPanel>());
				Set(panel, "tex_Back", Add(root, "TutorialPanel/Panel/Back", false, typeof(UITexture)).GetComponent<UITexture>());
				Set(panel, "tex_Front", Add(root, "TutorialPanel/Panel/Front", false, typeof(UITexture)).GetComponent<UITexture>());
				Set(panel, "go_Focus", Add(root, "TutorialPanel/Panel/Focus", false));
				Set(panel, "label_Step", Add(root, "TutorialPanel/label_Step", true, typeof(UILabel)).GetComponent<UILabel>());
				Set(c, "tutoPanel", panel);
				return root;
			});
			// The dialogue box on its own panel (the tutorial raises its depth): the main widget (shown
			// while a line is up) holds the speaker's picture and name, the line and the next button.
			StandIn.RegisterPrefab("Program/UI/Utility/DialogueBox", () =>
			{
				var root = new GameObject("DialogueBox", typeof(UI_DialogueBox), typeof(UIPanel));
				root.layer = LayerMask.NameToLayer("GUI");   // it goes under the camera that draws its layer (the UI's, not a stage's)
				var box = root.GetComponent<UI_DialogueBox>();
				Set(box, "MainWidget", Add(root, "MainWidget", true));
				Set(box, "tex_Char", Add(root, "MainWidget/tex_Char", true, typeof(UITexture)).GetComponent<UITexture>());
				Set(box, "label_Name", Add(root, "MainWidget/label_Name", true, typeof(UILabel)).GetComponent<UILabel>());
				Set(box, "label_Dial", Add(root, "MainWidget/label_Dial", true, typeof(UILabel)).GetComponent<UILabel>());
				Set(box, "Btn_Next", Add(root, "MainWidget/Btn_Next", true));
				return root;
			});
			ActOpen();
			// The team level-up notice: the new level, and the cells it fills in order (the battery
			// cap, a skill to raise, each content opened at this level), each an icon and a text.
			StandIn.RegisterPrefab("Program/UI/Utility/TeamLvUpNotification", () =>
			{
				var root = new GameObject("TeamLvUpNotification", typeof(TeamLevelUpNotification));
				var n = root.GetComponent<TeamLevelUpNotification>();
				Set(n, "label_TeamLv", Add(root, "label_TeamLv", true, typeof(UILabel)).GetComponent<UILabel>());
				var cells = new TeamLevelUp_Cell[LevelUpCells];
				for (int i = 0; i < cells.Length; i++)
				{
					cells[i] = Add(root, "Cells/Cell_" + i, false, typeof(TeamLevelUp_Cell)).GetComponent<TeamLevelUp_Cell>();
					cells[i].Icon = Add(root, "Cells/Cell_" + i + "/Icon", true, typeof(UISprite)).GetComponent<UISprite>();
					cells[i].Text = Add(root, "Cells/Cell_" + i + "/Text", true, typeof(UILabel)).GetComponent<UILabel>();
				}
				cells[0].Text.text = "Max energy up"; // the battery cell keeps what the prefab shows
				Set(n, "cells", cells);
				n.NotifyAnim = root.AddComponent<Animation>();
				return root;
			});
		}

		const int LevelUpCells = 4;

		// The new act's popup (a story clear that opens a chapter): the boss picture, the title, the
		// story, and the contents it opens (the world mission first, with its hard-mode label).
		static void ActOpen()
		{
			StandIn.RegisterPrefab("Program/UI/Lobby/Window_ActOpenPrefab", () =>
			{
				var root = new GameObject("Window_ActOpenPrefab", typeof(UI_Window_ActOpenPopup));
				var w = root.GetComponent<UI_Window_ActOpenPopup>();
				Set(w, "tex_BossImg", Add(root, "tex_BossImg", true, typeof(UITexture)).GetComponent<UITexture>());
				foreach (string label in new[] { "label_Title", "label_Story" })
					Set(w, label, Add(root, label, true, typeof(UILabel)).GetComponent<UILabel>());
				Set(w, "CloseCol", Add(root, "CloseCol", true, typeof(BoxCollider)).GetComponent<BoxCollider>());
				var contents = new GameObject[3];
				string[] names = { "World", "Exclusive", "Abyss" };
				for (int i = 0; i < contents.Length; i++) contents[i] = Add(root, "OpenContents/" + names[i], true);
				Set(w, "label_OpenDiff", Add(root, "OpenContents/World/label_OpenDiff", true, typeof(UILabel)).GetComponent<UILabel>());
				Set(w, "go_OpenContents", contents);
				return root;
			});
		}

		// A lock of content opened by team level (UI_OpenContents): its open and closed looks.
		internal static UI_OpenContents OpenContents(GameObject root, string path, GDE_OpenContents contents)
		{
			var lk = Add(root, path, true, typeof(UI_OpenContents)).GetComponent<UI_OpenContents>();
			lk.OpenContents = contents;
			lk.Open = Add(root, path + "/Open", false);
			lk.Close = Add(root, path + "/Close", true, typeof(UISprite));
			lk.Close.GetComponent<UISprite>().spriteName = "Lock";
			return lk;
		}
	}
}
