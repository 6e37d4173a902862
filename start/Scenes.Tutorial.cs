// The start's prefab for the lobby tutorial (TutorialManager): TutorialController with the tutorial
// on (ActiveTutorial, as the game ships it), and its TutorialPanel: the panel that lifts a focused
// object, its back and front covers, the focus mark and the step label (the skip prompt). The steps
// come from the TutorialStep table; a dialogue step shows UI_DialogueBox (its prefab here too: the box
// on its own UIPanel), whose next button ends it.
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
				var box = root.GetComponent<UI_DialogueBox>();
				Set(box, "MainWidget", Add(root, "MainWidget", true));
				Set(box, "tex_Char", Add(root, "MainWidget/tex_Char", true, typeof(UITexture)).GetComponent<UITexture>());
				Set(box, "label_Name", Add(root, "MainWidget/label_Name", true, typeof(UILabel)).GetComponent<UILabel>());
				Set(box, "label_Dial", Add(root, "MainWidget/label_Dial", true, typeof(UILabel)).GetComponent<UILabel>());
				Set(box, "Btn_Next", Add(root, "MainWidget/Btn_Next", true));
				return root;
			});
		}
	}
}
