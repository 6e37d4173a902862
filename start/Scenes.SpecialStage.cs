// The start's prefabs for the special stages: the special map (UI_Window_SpecialStageSelect: a card
// per special chapter, each card a button to its chapter) and a chapter's stage list
// (UI_Window_SpecialStageMap with UI_Window_SpecialStageChapter: a button per stage slot), and a
// special stage's reward screen (UI_StageResult_SpecialReward).
// Registered with StagePrefabs (after the rest), so these win over the plain window prefabs.
using UnityEngine;
using static Start.Prefabs;

namespace Start
{
	static class SpecialStagePrefabs
	{
		// A special chapter's stage slots (UI_Window_SpecialStageDescription moves through six).
		const int StageSlots = 6;

		public static void Register()
		{
			// The card the map copies for each chapter; a tap on a card selects its chapter.
			StandIn.RegisterPrefab("Program/UI/Lobby/Special_ChapterCell", () =>
			{
				var cell = new GameObject("Special_ChapterCell", typeof(UI_Chapter_SpecialCell), typeof(BoxCollider), typeof(ButtonMessage));
				cell.GetComponent<ButtonMessage>().Method = "OnClickSelectChapter";
				cell.GetComponent<UI_Chapter_SpecialCell>().ChapterTime = Add(cell, "ChapterTime", false, typeof(UILabel));
				return cell;
			});
			StandIn.RegisterPrefab("Program/UI/Lobby/Special_StageSelectPrefab", () =>
			{
				var root = new GameObject("Special_StageSelectPrefab", typeof(UI_Window_SpecialStageSelect));
				var w = root.GetComponent<UI_Window_SpecialStageSelect>();
				w.ChapterGrid = Add(root, "ChapterGrid", true, typeof(UIGrid)).GetComponent<UIGrid>();
				w.ChapterCellPrefab = Resources.Load<GameObject>("Program/UI/Lobby/Special_ChapterCell");
				return root;
			});
			StandIn.RegisterPrefab("Program/UI/Lobby/Special_StageMapPrefab", () =>
			{
				var root = new GameObject("Special_StageMapPrefab", typeof(UI_Window_SpecialStageMap));
				var chapter = Add(root, "StageChapter", true, typeof(UI_Window_SpecialStageChapter)).GetComponent<UI_Window_SpecialStageChapter>();
				chapter.StageButton = new UI_Chapter_SpecialStageButton[StageSlots];
				for (int i = 0; i < StageSlots; i++)
					chapter.StageButton[i] = Add(root, "StageChapter/Stage_" + (i + 1), true, typeof(UI_Chapter_SpecialStageButton), typeof(BoxCollider))
						.GetComponent<UI_Chapter_SpecialStageButton>();
				root.GetComponent<UI_Window_SpecialStageMap>().StageChapter = chapter;
				return root;
			});
			// A special stage's end: the materials won and those held of the chapter's kind, and the way
			// back to the lobby or to the stage's window.
			StandIn.RegisterPrefab("Program/UI/Combat/StageResult_RewardSpecial", () =>
			{
				var root = new GameObject("StageResult_RewardSpecial", typeof(UI_StageResult_SpecialReward));
				var w = root.GetComponent<UI_StageResult_SpecialReward>();
				Set(w, "RewardMaterials", StagePrefabs.RewardItems(root, "RewardMaterials"));
				Set(w, "HaveMaterials", StagePrefabs.RewardItems(root, "HaveMaterials"));
				StagePrefabs.Button(root, "Btn_Exit", "BtnSpecial_Exit");
				StagePrefabs.Button(root, "Btn_Retry", "BtnSpecial_Retry");
				return root;
			});
		}
	}
}
