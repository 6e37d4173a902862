// Stand-ins for the engine's scenes and the prefabs whose structure the code relies on (neither is
// in the tree): each scene is the code that creates its root objects; each prefab builder makes
// the objects and script links that the prefab carried. Everything else the scripts make themselves
// (MonoSingleton managers, windows loaded from Resources, placeholders for unset fields).
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Start
{
	public static class Scenes
	{
		const string Tutorial = "chapter_intro";

		public static void Register()
		{
			// Build index 0 is the intro (Application.loadedLevel == 0 is checked by the code).
			StandIn.RegisterScene("intro", Intro);
			StandIn.RegisterScene(Tutorial, () => Level(Tutorial));
			StandIn.RegisterScene("lobby", Lobby);
			Prefabs.Register();
		}

		// The intro: PatchObject with the PatchManager (found by name); PatchManager.Start loads the intro UI.
		static void Intro()
		{
			new GameObject("PatchObject").AddComponent<PatchManager>();
		}

		// The lobby: LobbyManager, the 3D lobby objects that LobbyUIManager finds by name, and the
		// managers beside them. Registers the stage levels that the Chapter table names.
		static void Lobby()
		{
			RegisterLevels();
			new GameObject("LobbyManager").AddComponent<LobbyManager>();
			new GameObject("ChatManager").AddComponent<ChatManager>();
			// The heroes' stand: a spin board with three slots, the lobby positions and equipment
			// frames that LobbyCharacterManager finds by name.
			var characters = new GameObject("Characters");
			var cm = characters.AddComponent<LobbyCharacterManager>();
			cm._SpinBoard = Prefabs.Add(characters, "SpinBoard", true).transform;
			var slots = new Transform[LobbyCharacterManager.MaxCount];
			for (int i = 0; i < slots.Length; i++)
			{
				slots[i] = Prefabs.Add(characters, "SpinBoard/Slot_" + (i + 1), true).transform;
				Prefabs.Add(characters, "Position_" + (i + 1), true);
			}
			Prefabs.Set(cm, "_CharacterSlots", slots);
			foreach (string tm in new[] { "EquipTm_Striker", "EquipTm_Gunner", "EquipTm_Heavy" })
				Prefabs.Add(characters, tm, true);
			cm.LobbyCharacterPrefab_Strker = Prefabs.LobbyHero(GDE_ClassType.GDE_Class_Striker);
			cm.LobbyCharacterPrefab_Gunner = Prefabs.LobbyHero(GDE_ClassType.GDE_Class_Shooter);
			cm.LobbyCharacterPrefab_Heavy = Prefabs.LobbyHero(GDE_ClassType.GDE_Class_Giantic);
			new GameObject("LobbyLight_Main").AddComponent<Light>();
			new GameObject("Lobby3dSceneRoot");
			// The lobby camera and its two places (LobbyCameraTweener.CameraLocation: main, equipment).
			var camera = new GameObject("LobbyCamera", typeof(Camera), typeof(LobbyCameraTweener));
			camera.GetComponent<LobbyCameraTweener>().Locations = new[]
			{
				Prefabs.Add(camera, "Location_LobbyMain", true).transform,
				Prefabs.Add(camera, "Location_Equip", true).transform,
			};
		}

		// One scene per level name in the Chapter table (GameDB is loaded by then).
		static void RegisterLevels()
		{
			foreach (GDS_ClientDefine.GDS_Chapter chapter in GameDB.GetInstance().DB_Chapter.DataList.Values)
			{
				string level = chapter.LevelName;
				if (!string.IsNullOrEmpty(level) && level != Tutorial) StandIn.RegisterScene(level, () => Level(level));
			}
		}

		// A stage level: its GameController (the tutorial's own in chapter_intro), which makes the
		// StageManager and that the CombatManager and the rest; and the level's rooms, "Room <n>" for
		// each room that the Stage table names for this level's chapter, each with its root, entrance
		// and exit. The monsters come from the level's spawn file.
		static void Level(string level)
		{
			var controller = new GameObject("GameController");
			if (level == Tutorial)
			{
				// The tutorial's overlay (moved into the combat UI by the controller): two sliding
				// step labels.
				var tuto = new GameObject("TutorialUI", typeof(UI_Tutorial_InGame), typeof(AudioSource));
				foreach (string label in new[] { "currLabel", "nextLabel" })
					Prefabs.Set(tuto.GetComponent<UI_Tutorial_InGame>(), label,
						Prefabs.Add(tuto, label, true, typeof(UILabel), typeof(TweenPosition), typeof(TweenAlpha)).GetComponent<UILabel>());
				Prefabs.Set(controller.AddComponent<TutorialController_InGame>(), "tutoInGameUI", tuto.GetComponent<UI_Tutorial_InGame>());
			}
			else controller.AddComponent<GameController>();
			foreach (int no in Rooms(level))
			{
				var room = new GameObject("Room " + no);
				room.transform.position = new Vector3(100f * no, 0f, 0f);
				GameObject root = Prefabs.Add(room, "RoomRoot", true);
				Prefabs.Add(room, "RoomRoot/RoomEnter", true, typeof(RoomEnterance));
				Prefabs.Add(room, "RoomRoot/RoomExit", true, typeof(RoomExit)).transform.localPosition = new Vector3(0f, 0f, 20f);
				Prefabs.Add(room, "RoomRoot/Geometry", true);
				room.AddComponent<RoomInfo>().RoomRoot = root;
			}
		}

		static IEnumerable<int> Rooms(string level)
		{
			var rooms = new SortedSet<int>();
			GameDB db = GameDB.GetInstance();
			foreach (GDS_ClientDefine.GDS_Chapter chapter in db.DB_Chapter.DataList.Values)
			{
				if (chapter.LevelName != level) continue;
				foreach (GDS_ClientDefine.GDS_Stage stage in db.DB_Stage.DataList.Values)
					if (stage.Level_Index == chapter.ID)
						foreach (int no in new[] { stage.Room_1, stage.Room_2, stage.Room_3, stage.Room_4, stage.Room_5 })
							if (no > 0) rooms.Add(no);
			}
			return rooms;
		}
	}

	static class Prefabs
	{
		public static void Register()
		{
			foreach (var (path, script) in s_scripted)
			{
				Type t = script;
				StandIn.RegisterPrefab(path, () => new GameObject(path.Substring(path.LastIndexOf('/') + 1), t));
			}
			// The button sounds: one clip for each AudioClipManager.eEffectAudioClip, in that order.
			StandIn.RegisterPrefab("Program/UI/AllAudioClipManager", () =>
			{
				var go = new GameObject("AllAudioClipManager", typeof(AllEffSoundClip));
				var clips = new List<AudioClip>();
				foreach (string name in Enum.GetNames(typeof(AudioClipManager.eEffectAudioClip)))
					clips.Add(Resources.Load<AudioClip>("Sound/" + name));
				go.GetComponent<AllEffSoundClip>().AllClipList = clips;
				return go;
			});
			// The UI root (kept across scenes by UI_Manager): the camera and the network overlays and
			// popup that UI_Manager finds by name, all hidden until shown.
			StandIn.RegisterPrefab("Program/UI/UI Root", () =>
			{
				var root = new GameObject("UI Root", typeof(UIRoot));
				Add(root, "Camera", true, typeof(Camera));
				Add(root, "Camera/LobbyAudioListener", true);
				foreach (string overlay in new[] { "NetUI_Preloader", "NetUI_TxtPleaseWait", "NetUI_ConnectServerScreenMask", "NetUI_NotRecive", "ENMSDK_LogViewer" })
					Add(root, overlay, false);
				Add(root, "NetUI_LogViewer", false, typeof(UI_LogViewer));
				Add(root, "NetUI_ErrorResult", false, typeof(NetUI_ErrorResult));
				Add(root, "NetUI_RetryReconnect", false, typeof(NetUI_RetryConnectServer));
				Add(root, "LocalCheat_Viewer", false, typeof(UI_ShowCheatLog));
				Add(root, "Window_PopUpPrefab", false, typeof(UI_Window_PopUp));
				return root;
			});
			// The lobby UI: the objects that LobbyUIManager finds by path, linked to its fields where
			// both name the same object; the notices start hidden (shown after login).
			StandIn.RegisterPrefab("Program/UI/LobbyUIManager", () =>
			{
				var root = new GameObject("LobbyUIManager", typeof(LobbyUIManager));
				var ui = root.GetComponent<LobbyUIManager>();
				Add(root, "BackgroundUI", false);
				ui.LobbyButton = Add(root, "LobbyPrefab", true, typeof(UI_LobbyBtn)).GetComponent<UI_LobbyBtn>();
				Add(root, "TopAnchor/TopBarPrefab", true, typeof(UI_TobBarWindow));
				Add(root, "TopRightAnchor/TopRight", true);
				Add(root, "Global_ButtonPrefab", true, typeof(UI_Window_Global_Button));
				ui.AbilityButton = Add(root, "Ability_ButtonPrefab", true, typeof(UI_Ability_Button)).GetComponent<UI_Ability_Button>();
				var select = Add(root, "RotateCharacter/SelectCharacter", true, typeof(UI_Lobby_SelectCharacter)).GetComponent<UI_Lobby_SelectCharacter>();
				select.charInfo = new GameObject[3];
				for (int i = 0; i < 3; i++) select.charInfo[i] = Add(root, "RotateCharacter/SelectCharacter/CharInfo_" + (i + 1), true, typeof(LobbyCharacterInfo));
				ui.noti_mgr = Add(root, "NotificationManager", false, typeof(NotificationManager)).GetComponent<NotificationManager>();
				return root;
			});
			// The lobby windows (LobbyUIManager.RegisterWindow loads them by these names).
			foreach (var (name, script) in s_windows)
			{
				Type t = script;
				StandIn.RegisterPrefab("Program/UI/Lobby/" + name, () =>
				{
					var root = new GameObject(name, t);
					if (s_windowParts.TryGetValue(name, out Action<GameObject> parts)) parts(root);
					return root;
				});
			}
			// The combat HUD: the three active-skill buttons with their icons.
			StandIn.RegisterPrefab("Program/UI/Combat/Combat UI Root", () =>
			{
				var root = new GameObject("Combat UI Root", typeof(CombatUI));
				var skills = Add(root, "SkillButton", true, typeof(UI_Combat_SkillButton)).GetComponent<UI_Combat_SkillButton>();
				var buttons = new GameObject[3];
				var icons = new GameObject[3];
				for (int i = 0; i < 3; i++)
				{
					buttons[i] = Add(root, "SkillButton/Skill_" + i, true, typeof(BoxCollider));
					icons[i] = Add(root, "SkillButton/Skill_" + i + "/Icon", true, typeof(UISprite));
				}
				Set(skills, "SkillBtn", buttons);
				Set(skills, "skillIcon", icons);
				root.GetComponent<CombatUI>().SkillButton = skills;
				return root;
			});
			// The heroes' info window of the loading screen: the two tab buttons with their labels, the
			// description in a scroll view, a mark, name pair and stat bars per hero.
			StandIn.RegisterPrefab("Program/UI/UI_Loading_CharInfo", () =>
			{
				var root = new GameObject("UI_Loading_CharInfo", typeof(UI_LoadingCharInfo));
				var w = root.GetComponent<UI_LoadingCharInfo>();
				w.CharInfoBtn = Add(root, "CharInfoBtn", true);
				Add(root, "CharInfoBtn/Label", true, typeof(UILabel));
				w.CharComboInfoBtn = Add(root, "CharComboInfoBtn", true);
				Add(root, "CharComboInfoBtn/Label", true, typeof(UILabel));
				Add(root, "CharInfo/ScrollView", true, typeof(UIScrollView));
				w.Char_Explantion = Add(root, "CharInfo/ScrollView/Char_Explantion", true, typeof(UILabel)).GetComponent<UILabel>();
				w.CharInfo = root.transform.FindChild("CharInfo").gameObject;
				w.SelectImg = new List<GameObject>();
				w.SelectedChar = new List<GameObject>();
				var selectNames = new List<UILabel>();
				var normalNames = new List<UILabel>();
				for (int i = 1; i <= 3; i++)
				{
					w.SelectImg.Add(Add(root, "Hero_" + i + "/SelectImg", true));
					w.SelectedChar.Add(Add(root, "Hero_" + i + "/Selected", true));
					selectNames.Add(Add(root, "Hero_" + i + "/SelectName", true, typeof(UILabel)).GetComponent<UILabel>());
					normalNames.Add(Add(root, "Hero_" + i + "/Name", true, typeof(UILabel)).GetComponent<UILabel>());
				}
				Set(w, "SelectCharName", selectNames);
				Set(w, "NormalCharName", normalNames);
				w.Ablity_Slider = new UISlider[4];
				for (int i = 0; i < 4; i++) w.Ablity_Slider[i] = Add(root, "CharInfo/Ability_" + i, true, typeof(UISlider)).GetComponent<UISlider>();
				w.ComboInfo_wnd = Add(root, "ComboInfo", true);
				w.ComboParentGrid = Add(root, "ComboInfo/Grid", true, typeof(UIGrid), typeof(UIScrollView));
				w.comboCell = Resources.Load<GameObject>("Program/UI/LoadingCharComboCell");
				return root;
			});
			// One combo row of that window (a prefab the window links).
			StandIn.RegisterPrefab("Program/UI/LoadingCharComboCell", () =>
			{
				var cell = new GameObject("ComboCell", typeof(UI_LoadingCharComboCell));
				cell.GetComponent<UI_LoadingCharComboCell>().ComboGuide = ComboGuide(cell);
				return cell;
			});
			// A monster spawn area: a sphere trigger.
			StandIn.RegisterPrefab("Program/AreaTriggerPrefab", () =>
				new GameObject("AreaTriggerPrefab", typeof(SphereCollider), typeof(GameObject_MonsterSpawnTrigger_AreaSphere)));
			// The stage camera rig: the camera that follows the player, the kill and result cameras.
			StandIn.RegisterPrefab("Program/RoomCamera", () =>
			{
				var root = new GameObject("RoomCamera");
				Add(root, "TargetCamera", true, typeof(Camera), typeof(TargetCamera));
				Add(root, "KillCamera", true, typeof(KillCamera));
				Add(root, "ResultCamera", true, typeof(ResultCamera_Success));
				return root;
			});
			// The combat UI and its cutscene window (found by name).
			StandIn.RegisterPrefab("Program/UI/CombatUIManager", () =>
			{
				var root = new GameObject("CombatUIManager", typeof(CombatUIManager));
				Add(root, "CutsceneWindow", true, typeof(UI_CutsceneWindow));
				return root;
			});
			// The intro screens, one child each, linked to IntroUIManager's fields.
			StandIn.RegisterPrefab("Program/UI/IntroUIManager", () =>
			{
				GameObject root = Build<IntroUIManager>("IntroUIManager",
					("m_goFenretoLogo", typeof(UI_FenretoLogoAnim)),
					("m_goFenretoTerms", typeof(UI_FenretoTerms)),
					("m_goMistTitle", typeof(UI_MistTitle)),
					("m_goMistTitleTouch", typeof(UI_MistTitleTouch)),
					("m_goMistResorceDownload", typeof(UI_MistResorceDownload)),
					("m_goMistAccountCertification", typeof(UI_MistAccountCertification)),
					("m_goMistStart", null));
				Add(root, "MistTitleTouch/Touch The Screen", true);
				return root;
			});
			StandIn.LeaveUnset(typeof(UI_MistResorceDownload), "PatchMgr"); // the script finds the scene's one
		}

		static readonly (string name, Type script)[] s_windows =
		{
			("Window_AccountInfo", typeof(UI_Window_AccountInfo)), ("Window_ActOpenPrefab", typeof(UI_Window_ActOpenPopup)),
			("Window_AutoSweepPrefab", typeof(UI_Window_AutoSweep)), ("Challenge_IfCPrefab", typeof(UI_Window_ChallengeIfCMain)),
			("Challenge_PVPPrefab", typeof(UI_Window_ChallengePVPMain)), ("Challenge_PVPReadyPrefab", typeof(UI_Window_ChallengePVPReady)),
			("Challenge_RaidPrefab", typeof(UI_Window_ChallengeRaidMain)), ("Challenge_ShopPrefab", typeof(UI_Window_ChallengeShop)),
			("Challenge_StageSelectPrefab", typeof(UI_Window_ChallengeStageSelect)),
			("Challenge_WeeklyRewardPrefab", typeof(UI_Window_ChallengeWeeklyReward)), ("Window_CharOpen", typeof(UI_Window_CharOpenPopup)),
			("Window_Chat", typeof(UI_Window_Chat)), ("Window_ComboPrefab", typeof(UI_ComboListWindow)),
			("Window_CommonSkillPrefab", typeof(UI_Window_CommonSkill)), ("Window_CreateCharacterPrefab", typeof(UI_Window_CreateCharacter)),
			("Window_CreateNickNamePrefab", typeof(UI_Window_CreateNickName)), ("Window_DailyLoginReward", typeof(UI_Window_DailyLoginReward)),
			("Window_EquipSlotPrefab", typeof(UI_EquipSlotWindow)), ("Window_FailContents", typeof(UI_Window_FailContents)),
			("Window_FriendPrefab", typeof(UI_Window_Friend)), ("Window_ItemInfo_InvenPrefab", typeof(UI_Window_InvenItemDesc)),
			("Window_InventoryPrefab", typeof(UI_InventoryBag)), ("Window_ItemAcqisitionPrefab", typeof(UI_Window_ItemAcquisition)),
			("Window_ItemPrefermentPrefab", typeof(UI_Window_ItemActUp)), ("Window_ItemEvolutionPrefab", typeof(UI_Window_Evolution)),
			("Window_ItemLevelUpPrefab", typeof(UI_ItemLevelUpWindow)), ("Window_MailBoxPrefab", typeof(UI_Window_MailBox)),
			("Window_MainOptionChange", typeof(UI_Window_ItemQualityChange)), ("Window_MapDescription", typeof(UI_Window_MapDescription)),
			("Window_MetaForce", typeof(UI_Window_MetaForce)), ("Window_Mission", typeof(UI_Window_Mission)),
			("Challenge_OtherStatus", typeof(UI_Window_OtherStatus)), ("Window_PackagePrefab", typeof(UI_Window_PackageShop)),
			("Window_PopUpCheckPrefab", typeof(UI_PopupCheck)), ("Window_ShopPrefab", typeof(UI_Window_Shop)),
			("Window_NewSkillPrefab", typeof(UI_WindowSkillUp)), ("Window_ItemInfo_SlotPrefab", typeof(UI_Window_EquipItemDesc)),
			("Window_SpecialOffer", typeof(UI_Window_SpecialOffer)), ("Special_StageDescription", typeof(UI_Window_SpecialStageDescription)),
			("Special_StageMapPrefab", typeof(UI_Window_SpecialStageMap)), ("Special_StageSelectPrefab", typeof(UI_Window_SpecialStageSelect)),
			("Scenario_StageDescription", typeof(UI_WindowStageDescription)), ("Scenario_StageSelectPrefab", typeof(UI_Window_StageSelect)),
			("Window_SubOptionChange", typeof(UI_Window_SubOptionChange)), ("Winodw_ToolTipPrefab", typeof(UI_Window_ToolTip)),
			("Window_NotiWebView", typeof(UI_Window_webView)),
		};

		// What some windows' prefabs hold beyond their script (the parts their code relies on).
		static readonly Dictionary<string, Action<GameObject>> s_windowParts = new Dictionary<string, Action<GameObject>>
		{
			// Account info: the sign-in marks (two on/off pairs each for Netmarble and Facebook), a
			// check box per LanguageCode and the tab bar.
			["Window_AccountInfo"] = root =>
			{
				var w = root.GetComponent<UI_Window_AccountInfo>();
				w.ui_Main = Add(root, "ui_Main", true, typeof(UI_AccountInfo_Main)).GetComponent<UI_AccountInfo_Main>();
				foreach (string marks in new[] { "Fenreto_On", "Fenreto_Off", "Facebook_On", "Facebook_Off" })
					Set(w.ui_Main, marks, new[] { Add(root, "ui_Main/" + marks + "_1", true), Add(root, "ui_Main/" + marks + "_2", true) });
				w.ui_lang = Add(root, "ui_lang", true, typeof(UI_AccountInfo_Language)).GetComponent<UI_AccountInfo_Language>();
				string[] languages = Enum.GetNames(typeof(UI_AccountInfo_Language.LanguageCode));
				var boxes = new UI_AccountInfo_Language_CheckBox[languages.Length];
				for (int i = 0; i < boxes.Length; i++)
					boxes[i] = Add(root, "ui_lang/" + languages[i], true, typeof(UI_AccountInfo_Language_CheckBox)).GetComponent<UI_AccountInfo_Language_CheckBox>();
				Set(w.ui_lang, "languageCheckBox", boxes);
				Add(root, "Tabs", true, typeof(UI_Tabs));
			},
			// The chat's filter drop-down: a main button and its sub-buttons (named ButtonSort<i>), with colliders.
			["Window_Chat"] = root =>
			{
				var sorts = Add(root, "Sorts", true, typeof(UI_Chat_Sorts)).GetComponent<UI_Chat_Sorts>();
				Set(sorts, "Btn_Main", Add(root, "Sorts/ButtonMain", true, typeof(BoxCollider)));
				var subs = new GameObject[3];
				for (int i = 0; i < subs.Length; i++) subs[i] = Add(root, "Sorts/ButtonSort" + i, true, typeof(BoxCollider));
				Set(sorts, "Btn_Sub", subs);
				Set(root.GetComponent<UI_Window_Chat>(), "btnSorts", sorts);
			},
			// The hero's description label scrolls inside a panel; four stat bars (attack, defence, HP, stamina).
			["Window_CreateCharacterPrefab"] = root =>
			{
				var w = root.GetComponent<UI_Window_CreateCharacter>();
				Add(root, "Description", true, typeof(UIPanel));
				w.CharDescription = Add(root, "Description/CharDescription", true, typeof(UILabel), typeof(UI_CharacterDescription)).GetComponent<UI_CharacterDescription>();
				w.Ablity_Slider = new UISlider[4];
				string[] bars = { "ATT", "DEF", "HP", "ST" };
				for (int i = 0; i < 4; i++) w.Ablity_Slider[i] = Add(root, "Ability/" + bars[i], true, typeof(UISlider)).GetComponent<UISlider>();
			},
		};

		// Prefabs that are one object carrying a script not named like the prefab.
		static readonly (string path, Type script)[] s_scripted =
		{
			("Program/UI/UI_Loading", typeof(LoadingUI)),
			("Program/UI/UI_GachaAni", typeof(ItemGet_Ani)),
			("Program/UI/Lobby/TutorialManager", typeof(TutorialController)),
			("Program/UI/Utility/DialogueBox", typeof(UI_DialogueBox)),
			("Program/UI/Utility/TeamLvUpNotification", typeof(TeamLevelUpNotification)),
			("Program/UI/Utility/ItemTooltip", typeof(UI_ItemTooltip)),
			("Program/UI/Utility/CharTooltip", typeof(UI_CharToolTip)),
			("Program/UI/Utility/ChatCellInfo", typeof(UI_Chat_Cell)),
			("Program/UI/Combat/CutScene_Subtitle", typeof(UI_CutsceneSubtitle)),
			("Program/UI/Combat/Gacha", typeof(UI_Combat_Gotcha)),
			("Program/UI/Combat/IfCResult", typeof(UI_Window_ChallengeIfCResult)),
			("Program/UI/Combat/PVPResult", typeof(UI_Window_ChallengePVPResult)),
			("Program/UI/Combat/RaidResult", typeof(UI_Window_ChallengeRaidResult)),
			("Program/UI/Combat/StageResult", typeof(UI_Combat_StageResult)),
			("Program/UI/Combat/StageResult_Reward", typeof(CheckStageResult_Reward)),
			("Program/UI/Combat/StageResult_RewardSpecial", typeof(UI_StageResult_SpecialReward)),
			("Program/UI/Combat/TrainCenter_Result", typeof(UI_Window_TrainCenter_Result)),
			("Program/UI/Combat/Window_InGameShopPrefab", typeof(UI_Window_InGameShop)),
			("Program/gameJoystick", typeof(EasyJoystick)),
			("Effect/GameEffectPrefabMgr", typeof(GameEffectPrefabManager)),
		};

		// A hero's lobby model (a prefab asset the lobby scene links): LobbyCharacter of that class.
		internal static GameObject LobbyHero(GDE_ClassType cls)
		{
			string path = "Lobby/LobbyCharacter_" + cls;
			StandIn.RegisterPrefab(path, () =>
			{
				var go = new GameObject("LobbyCharacter_" + cls, typeof(LobbyCharacter));
				go.GetComponent<LobbyCharacter>().ClassType = cls;
				return go;
			});
			return Resources.Load<GameObject>(path);
		}

		// A combo's input guide: five icons named Combo1..Combo5 (found by name).
		internal static UI_Combo_Cell_Guide ComboGuide(GameObject parent)
		{
			var guide = Add(parent, "ComboGuide", true, typeof(UI_Combo_Cell_Guide));
			for (int i = 1; i <= 5; i++) Add(guide, "Combo" + i, true, typeof(UISprite));
			return guide.GetComponent<UI_Combo_Cell_Guide>();
		}

		// Sets a field (any access) of a script, as the editor's inspector would.
		internal static void Set(object script, string field, object value)
		{
			for (Type t = script.GetType(); t != null; t = t.BaseType)
			{
				System.Reflection.FieldInfo f = t.GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public
					| System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
				if (f != null) { f.SetValue(script, value); return; }
			}
			throw new MissingFieldException(script.GetType().Name, field);
		}

		// The object at 'path' under 'root' (made, with its parents, if missing), with the scripts added.
		internal static GameObject Add(GameObject root, string path, bool active, params Type[] scripts)
		{
			Transform t = root.transform;
			string[] names = path.Split('/');
			for (int i = 0; i < names.Length; i++)
			{
				bool leaf = i == names.Length - 1;
				Transform next = leaf ? null : t.FindChild(names[i]);
				if (next == null)
				{
					next = (leaf ? new GameObject(names[i], scripts) : new GameObject(names[i])).transform;
					next.parent = t;
					next.localPosition = Vector3.zero; // placed at its parent, as made in the editor
					next.localRotation = Quaternion.identity;
				}
				t = next;
			}
			t.gameObject.SetActive(active);
			return t.gameObject;
		}

		// A root with script T and, for each GameObject field named, an inactive child carrying the
		// given script, set into that field.
		static GameObject Build<T>(string name, params (string field, Type script)[] children) where T : MonoBehaviour
		{
			var root = new GameObject(name);
			T main = root.AddComponent<T>();
			foreach (var (field, script) in children)
			{
				string childName = field.StartsWith("m_go") ? field.Substring(4) : field;
				GameObject child = script != null ? new GameObject(childName, script) : new GameObject(childName);
				child.SetActive(false);
				child.transform.parent = root.transform;
				typeof(T).GetField(field).SetValue(main, child);
			}
			return root;
		}
	}
}
