// The start's prefabs for the stages: the world map (story chapters), the dropped gold's coin, and a
// stage's end: the reward panel (CheckStageResult_Reward: the auto-play and manual-play reward screens,
// each with its reward row and OK button), the team level-up notice and the reward pick
// (UI_Combat_Gotcha: three cards, each picked by its button, and the buttons shown after the pick);
// the failure screens' revive buttons with their price; the failure guide's buttons; the combat HUD's
// combo list, skill buttons and close menu (Hud).
// Registered after the rest (Prefabs.Register), so these win.
using System;
using System.Collections.Generic;
using UnityEngine;
using static Start.Prefabs;

namespace Start
{
	static class StagePrefabs
	{
		const int RewardSlots = 6;

		public static void Register()
		{
			StandIn.RegisterPrefab("Program/UI/Combat/StageResult_Reward", () =>
			{
				var root = new GameObject("StageResult_Reward", typeof(CheckStageResult_Reward));
				var check = root.GetComponent<CheckStageResult_Reward>();
				// Either screen's OK goes on to the reward pick (its GoToNextStage).
				check.reward = Add(root, "Reward", false, typeof(UI_StageResult_Reward));
				var reward = check.reward.GetComponent<UI_StageResult_Reward>();
				reward.OKBtn = Button(check.reward, "OKBtn", "GoToNextStage");
				reward.RewardItems = RewardItems(check.reward);
				check.auto_reward = Add(root, "AutoReward", false, typeof(UI_StageResult_AutoReward));
				var auto = check.auto_reward.GetComponent<UI_StageResult_AutoReward>();
				auto.OKBtn = Button(check.auto_reward, "OKBtn", "GoToNextStage");
				auto.RewardItems = RewardItems(check.auto_reward);
				return root;
			});
			StandIn.RegisterPrefab("Program/UI/Combat/Gacha", () =>
			{
				var root = new GameObject("Gacha", typeof(UI_Combat_Gotcha));
				var gotcha = root.GetComponent<UI_Combat_Gotcha>();
				Add(root, "background", true, typeof(UITexture));
				Set(gotcha, "background", root.transform.FindChild("background").gameObject);
				// The three cards, each with its flip animation and its particles before and after the
				// pick; a card's collider picks it (Pick_1..3).
				gotcha.GotchaBox = new UI_Gotcha_ItemBox[3];
				for (int i = 0; i < 3; i++)
				{
					GameObject box = Add(root, "Box_" + (i + 1), true, typeof(UI_Gotcha_ItemBox), typeof(Animation));
					gotcha.GotchaBox[i] = box.GetComponent<UI_Gotcha_ItemBox>();
					gotcha.GotchaBox[i].BeforeSelectObj = Add(box, "BeforeSelect", true, typeof(UI_Combat_gacha_patricle_before));
					gotcha.GotchaBox[i].AfterSelectObj = Add(box, "AfterSelect", false, typeof(UI_Combat_gacha_particle_after));
					gotcha.GotchaBox[i].ColBox = Button(box, "ColBox", "Pick_" + (i + 1));
					gotcha.GotchaBox[i].ItemName = Add(box, "ItemName", true, typeof(UILabel)).GetComponent<UILabel>();
				}
				gotcha.Btn_OneMore = Button(root, "Btn_OneMore", "RequestOneMore");
				// After the pick: the way on (GoToLobby lays out the stage buttons), then back to the
				// lobby, to this stage again or on to the next.
				gotcha.btnObject = Add(root, "btnObject", true);
				Button(gotcha.btnObject, "Btn_Continue", "GoToLobby");
				gotcha.gameBtnObject = Add(root, "gameBtnObject", true);
				Button(gotcha.gameBtnObject, "Btn_Lobby", "GameToLobby");
				Button(gotcha.gameBtnObject, "Btn_Retry", "GoToCurrentStage");
				Set(gotcha, "Btn_NextStage", Button(gotcha.gameBtnObject, "Btn_NextStage", "GoToNextStage"));
				return root;
			});
			// The stage's effect prefabs: the dropped gold's coin carries its particle system.
			StandIn.RegisterPrefab("Effect/GameEffectPrefabMgr", () =>
			{
				var root = new GameObject("GameEffectPrefabMgr", typeof(GameEffectPrefabManager));
				root.GetComponent<GameEffectPrefabManager>().Effect_DropCoin_1 = Add(root, "Effect_DropCoin_1", true);
				Add(root, "Effect_DropCoin_1/Coin", true, typeof(NcParticleSystem));
				return root;
			});
			// The world map (story chapters): the mode buttons (selected, selectable, locked per mode), a
			// window per story chapter of the Act table, and the stage buttons that the shown chapter
			// places (as many as its stages).
			StandIn.RegisterPrefab("Program/UI/Lobby/Scenario_StageSelectPrefab", () =>
			{
				var root = new GameObject("Scenario_StageSelectPrefab", typeof(UI_Window_StageSelect));
				var w = root.GetComponent<UI_Window_StageSelect>();
				w.modeSelect = Add(root, "ModeSelect", true, typeof(UI_ModeSelect)).GetComponent<UI_ModeSelect>();
				foreach (string mode in new[] { "Easy", "Normal", "Hard" })
				{
					var states = new GameObject[3];
					for (int i = 0; i < 3; i++) states[i] = Button(root, "ModeSelect/" + mode + "_" + i, "OnClick" + mode);
					Set(w.modeSelect, mode.ToLower() + "Button", states);
				}
				GameDB db = GameDB.GetInstance();
				var chapters = new List<UI_WindowStageChapter>();
				int stages = 0;
				foreach (GDS_ClientDefine.GDS_Act act in db.DB_Act.DataList.Values)
					foreach (int id in new[] { act.ChapterID_1, act.ChapterID_2 })
					{
						if (act.DungeonType != GDE_DungeonType.GDE_DungeonType_Story || id == 0) continue;
						var chapter = Add(root, "Chapter_" + id, false, typeof(UI_WindowStageChapter)).GetComponent<UI_WindowStageChapter>();
						chapter.ActID = act.ID;
						chapter.ChapterID = id;
						Set(chapter, "BackgroundColor", new[] { Color.white, Color.white, Color.white });
						var ids = new List<GDS_ClientDefine.GDS_Stage>();
						db.GetAllStageInChapter_ForInit(id, ref ids, GDE_StageMode.GDE_StageMode_Easy);
						var places = new Transform[ids.Count];
						for (int i = 0; i < places.Length; i++) places[i] = Add(root, "Chapter_" + id + "/Place_" + i, true).transform;
						Set(chapter, "objButtonOffSet", places);
						stages = Math.Max(stages, ids.Count);
						chapters.Add(chapter);
					}
				w.StageWindow = chapters.ToArray();
				var buttons = new GameObject[stages];
				for (int i = 0; i < stages; i++)
				{
					// A stage button: its mode marks (easy, normal, hard).
					buttons[i] = Add(root, "Stages/Stage_" + (i + 1), true, typeof(UI_ChapterStageButton), typeof(BoxCollider));
					Set(buttons[i].GetComponent<UI_ChapterStageButton>(), "stageMode", new[] { Add(buttons[i], "Easy", false), Add(buttons[i], "Normal", false), Add(buttons[i], "Hard", false) });
				}
				Set(w, "StageButtonList", buttons);
				return root;
			});
			// The stage's result (UI_Combat_StageResult): its failure screens (UI_MissionFailedNew: the
			// plain one and the one with the stage's items), each with the revive's button in the story's
			// and the special stages' button rows, the button showing the revive's gem price.
			StandIn.RegisterPrefab("Program/UI/Combat/StageResult", () =>
			{
				var root = new GameObject("StageResult", typeof(UI_Combat_StageResult));
				var failed = root.GetComponent<UI_Combat_StageResult>().StageResult_Failed = Add(root, "StageResult_Failed", true, typeof(UI_MissionFailedNew)).GetComponent<UI_MissionFailedNew>();
				foreach (var (field, script) in new[] { ("showFaileResult", typeof(UI_Combat_ShowFailedResult)), ("showFailedResultItem", typeof(UI_Combat_ShowFailedResultItem)) })
				{
					Component screen = Add(root, "StageResult_Failed/" + field, true, script).GetComponent(script.Name);
					Set(failed, field, screen);
					var gems = new List<UILabel>();
					foreach (string row in new[] { "StoryButton", "SpecialButton" })
					{
						Set(screen, row, Add(screen.gameObject, row, true));
						Button(screen.gameObject, row + "/Btn_Recovery", "Recovery");
						gems.Add(Add(screen.gameObject, row + "/Btn_Recovery/GemCount", true, typeof(UILabel)).GetComponent<UILabel>());
					}
					Set(screen, "GemCount", gems.ToArray());
				}
				return root;
			});
			// The failure guide (UI_Window_FailContents): in its button row the OK and the link to the
			// contents that would help (a GameButton the window wires, its label naming the contents).
			StandIn.RegisterPrefab("Program/UI/Lobby/Window_FailContents", () =>
			{
				var root = new GameObject("Window_FailContents", typeof(UI_Window_FailContents));
				var w = root.GetComponent<UI_Window_FailContents>();
				GameObject row = Add(root, "Buttons", true);
				Set(w, "_btnParent", row);
				Set(w, "_btnOK", Button(row, "Btn_OK", "OnClickOK"));
				Set(w, "_btnLink", Add(row, "Btn_Link", true, typeof(GameButton), typeof(BoxCollider)));
				Set(w, "_labelBtnLink", Add(row, "Btn_Link/Label", true, typeof(UILabel)).GetComponent<UILabel>());
				return root;
			});
			SpecialStagePrefabs.Register();
			// A combo list row (UI_ComboList): a widget 40 high, the place of its key icons, the icon
			// it copies per key and the backlight it copies when the combo is new.
			StandIn.RegisterPrefab("Program/UI/Combat/UI_ComboList", () =>
			{
				var row = new GameObject("UI_ComboList", typeof(UIWidget), typeof(UI_ComboList));
				row.GetComponent<UIWidget>().height = 40;
				var list = row.GetComponent<UI_ComboList>();
				list.Combocell_Parent = Add(row, "Keys", true);
				list.Combocell = Resources.Load<GameObject>("Program/UI/Combat/ComboKey");
				list.backLight = Resources.Load<GameObject>("Program/UI/Combat/ComboBackLight");
				return row;
			});
			StandIn.RegisterPrefab("Program/UI/Combat/ComboKey", () => new GameObject("ComboKey", typeof(UISprite)));
			StandIn.RegisterPrefab("Program/UI/Combat/ComboBackLight", () => new GameObject("ComboBackLight", typeof(UISprite), typeof(TweenAlpha)));
		}

		// The combat HUD's parts for the stages: the combo list (UI_MistOperator: its panel with the
		// background and the rows' place, the buttons that show and hide it, and the row it copies per
		// combo), the skill buttons' script and parts, the close menu's button and its dialog: the panel
		// without items (UI_Combat_ClosePopup_NoneItem) and the one with the stage's items
		// (UI_Combat_ClosePopup_HaveItem: the items), each with its confirm popup and its buttons:
		// continue, lobby, world map.
		internal static void Hud(GameObject hud)
		{
			var combo = Add(hud, "ComboList", true, typeof(UI_MistOperator)).GetComponent<UI_MistOperator>();
			combo.PrefabUIComboList = Add(hud, "ComboList/List", true);
			combo.Background = Add(hud, "ComboList/List/Background", true, typeof(UISprite)).GetComponent<UISprite>();
			combo.ComboList_Parent = Add(hud, "ComboList/List/Rows", true);
			combo.OpenComboGuideButton = Button(combo.gameObject, "Open", "ComboGuide_On");
			combo.CloseComboGuideButton = Button(combo.gameObject, "Close", "ComboGuid_Off");
			combo.ComboGuidWindow = Add(hud, "ComboList/GuideWindow", false, typeof(TweenAlpha));
			combo.PlayerChange = hud.GetComponentInChildren<UI_PlayerChangeButtonMgr>(true).PlayerChange;
			combo.ComboList = Resources.Load<GameObject>("Program/UI/Combat/UI_ComboList");
			hud.GetComponent<CombatUI>().ComboList = combo;

			// The active-skill buttons (SkillButton, by slot): a tap uses the hero's skill of that slot;
			// the cool-down cover (its fill, light and seconds left), the lock with the level that
			// learns it, and the effect played on use.
			for (int i = 0; i < 3; i++)
			{
				GameObject b = hud.transform.Find("SkillButton/Skill_" + i).gameObject;
				var skill = b.AddComponent<SkillButton>();
				skill.ButtonIndex = i;
				Set(skill, "sprite_Icon", b.transform.Find("Icon").GetComponent<UISprite>());
				Set(skill, "goCool", Add(b, "Cool", false));
				Set(skill, "sprite_Cool", Add(b, "Cool/Fill", true, typeof(UISprite)).GetComponent<UISprite>());
				Set(skill, "goCoolLight", Add(b, "Cool/Light", true));
				Set(skill, "label_RemainTime", Add(b, "Cool/RemainTime", true, typeof(UILabel)).GetComponent<UILabel>());
				Set(skill, "goLock", Add(b, "Lock", false));
				Set(skill, "label_ReqLv", Add(b, "Lock/ReqLv", true, typeof(UILabel)).GetComponent<UILabel>());
				skill.anim = Add(b, "UseEffect", false, typeof(Animation)).GetComponent<Animation>();
			}

			var menu = hud.GetComponent<CombatUI>().CombatMenu = Add(hud, "CombatMenu", true, typeof(UI_Combat_Menu)).GetComponent<UI_Combat_Menu>();
			menu.CloseButton = Add(hud, "CombatMenu/CloseButton", true, typeof(UI_CloseButton), typeof(BoxCollider));
			menu.CloseDialog = Add(hud, "CombatMenu/closePopup", false, typeof(UI_Combat_ClosePopup));   // shown while the menu is open
			var close = menu.closePopup = menu.CloseDialog.GetComponent<UI_Combat_ClosePopup>();
			GameObject none = Add(hud, "CombatMenu/closePopup/noneItem", true, typeof(UI_Combat_ClosePopup_NoneItem));
			close.noneItem = none.GetComponent<UI_Combat_ClosePopup_NoneItem>();
			close.noneItem.ClosePopUp = Add(none, "ClosePopUp", false, typeof(UI_Combat_PopUp)).GetComponent<UI_Combat_PopUp>();
			TargetButton(none, "Btn_Continue", close.noneItem, "OnBtnContinue");
			TargetButton(none, "Btn_Lobby", close.noneItem, "OnBtnLobby");
			TargetButton(none, "Btn_WorldMap", close.noneItem, "OnBtnGoWorld");
			GameObject have = Add(hud, "CombatMenu/closePopup/haveItem", true, typeof(UI_Combat_ClosePopup_HaveItem));
			close.haveItem = have.GetComponent<UI_Combat_ClosePopup_HaveItem>();
			close.haveItem.ClosePopUp = Add(have, "ClosePopUp", false, typeof(UI_Combat_PopUp)).GetComponent<UI_Combat_PopUp>();
			Set(close.haveItem, "items", RewardItems(have, "items"));
			TargetButton(have, "Btn_Continue", close.noneItem, "OnBtnContinue");
			TargetButton(have, "Btn_Lobby", close.haveItem.ClosePopUp, "SetPopUp_GoToLobby");
			TargetButton(have, "Btn_WorldMap", close.haveItem.ClosePopUp, "SetPopUp_GoToWorldMap");
		}

		// A button (a collider) under 'parent' that calls the method of the script above it.
		internal static GameObject Button(GameObject parent, string name, string method)
		{
			GameObject b = Add(parent, name, true, typeof(BoxCollider), typeof(ButtonMessage));
			b.GetComponent<ButtonMessage>().Method = method;
			return b;
		}

		// A button that calls a method (no arguments) of a script elsewhere in the prefab, as an NGUI
		// button's event list names its target.
		static GameObject TargetButton(GameObject parent, string name, MonoBehaviour target, string method)
		{
			GameObject b = Add(parent, name, true, typeof(BoxCollider), typeof(UIButton));
			b.GetComponent<UIButton>().onClick.Add(new EventDelegate(target, method));
			return b;
		}

		// The reward row: an icon and a holder per dropped item, filled from the end; a holder opens
		// with its fade, scale and turn (StartOpenAni).
		internal static UI_StageResult_Reward_Items RewardItems(GameObject screen, string name = "RewardItems")
		{
			var items = Add(screen, name, true, typeof(UI_StageResult_Reward_Items)).GetComponent<UI_StageResult_Reward_Items>();
			items.Items = Icons(screen, name + "/Icon", RewardSlots);
			items.ItemHolders = new UI_StageResult_Reward_Items_Holder[RewardSlots];
			for (int i = 0; i < RewardSlots; i++)
				items.ItemHolders[i] = Add(screen, name + "/Holder_" + i, false, typeof(UI_StageResult_Reward_Items_Holder),
					typeof(TweenAlpha), typeof(TweenScale), typeof(TweenRotation)).GetComponent<UI_StageResult_Reward_Items_Holder>();
			return items;
		}
	}
}
