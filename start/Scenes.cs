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
		public static void RegisterLevels()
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
			else
			{
				// The level test's stage (the inspector's test fields, used when the level loads with
				// no player data): the first Easy stage of this level's chapter, from its first room.
				var gc = controller.AddComponent<GameController>();
				GameDB db = GameDB.GetInstance();
				foreach (GDS_ClientDefine.GDS_Chapter chapter in db.DB_Chapter.DataList.Values)
					foreach (GDS_ClientDefine.GDS_Stage stage in db.DB_Stage.DataList.Values)
						if (chapter.LevelName == level && stage.Level_Index == chapter.ID && stage.StageType == GDE_StageMode.GDE_StageMode_Easy
							&& (gc.TestStageID == 0 || stage.StageID < gc.TestStageID))
						{
							gc.TestStageID = stage.StageID;
							gc.TestRoomNo = stage.Room_1;
							gc.TestStageMode = stage.StageType;
						}
			}
			foreach (int no in Rooms(level))
			{
				var room = new GameObject("Room " + no);
				room.transform.position = new Vector3(100f * no, 0f, 0f);
				GameObject root = Prefabs.Add(room, "RoomRoot", true);
				var enter = Prefabs.Add(room, "RoomRoot/RoomEnter", true, typeof(RoomEnterance)).GetComponent<RoomEnterance>();
				// The entrance's other place (StageManager.GetEnterRoomPos 0): where a duel's opponent stands, facing the player.
				enter.OtherPositions = new[] { Prefabs.Add(room, "RoomRoot/RoomEnter/Other_1", true) };
				enter.OtherPositions[0].transform.localPosition = new Vector3(0f, 0f, 10f);
				// The exit: a trigger the hero walks into (RoomExit.OnTriggerEnter).
				GameObject exit = Prefabs.Add(room, "RoomRoot/RoomExit", true, typeof(RoomExit), typeof(BoxCollider));
				exit.transform.localPosition = new Vector3(0f, 0f, 20f);
				exit.GetComponent<BoxCollider>().isTrigger = true;
				exit.GetComponent<BoxCollider>().size = new Vector3(4f, 2f, 2f);
				// The room's floor: a wide solid slab whose top is at the room's height.
				var floor = Prefabs.Add(room, "RoomRoot/Geometry", true, typeof(BoxCollider)).GetComponent<BoxCollider>();
				floor.center = new Vector3(0f, -0.5f, 0f);
				floor.size = new Vector3(400f, 1f, 400f);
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
			// The stage's floating texts (damage, gold and exp): the script and its label.
			foreach (var (path, script) in new[] { ("Program/Monster Demage", typeof(DemageBubble)), ("Program/Monster Demage Critical", typeof(DemageBubble)),
				("Program/Finish Demage", typeof(DemageBubble)), ("Program/FieldDrop_Text_Exp", typeof(FieldDropBubble)), ("Program/FieldDrop_Text_Gold", typeof(FieldDropBubble)) })
			{
				Type t = script;
				StandIn.RegisterPrefab(path, () =>
				{
					var go = new GameObject(path.Substring(path.LastIndexOf('/') + 1), t);
					Add(go, "Label", true, typeof(UILabel));
					Add(go, "Amount", true, typeof(UILabel));
					return go;
				});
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
				var camera = Add(root, "Camera", true, typeof(Camera)).GetComponent<Camera>();
				camera.orthographic = true;   // NGUI's UI camera: two units the screen's height (as UIRoot scales)
				camera.orthographicSize = 1f;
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
				Add(root, "LobbyPrefab/Btn_Inventory", true, typeof(InventoryPrefabs.BagButton));   // the way into the bag
				var top = Add(root, "TopAnchor/TopBarPrefab", true, typeof(UI_TobBarWindow)).GetComponent<UI_TobBarWindow>();
				top.NewMailEffect = Add(root, "TopAnchor/TopBarPrefab/NewMailEffect", false);   // the unread-mail badge, its count inside
				top._LabelMailCount = Add(root, "TopAnchor/TopBarPrefab/NewMailEffect/_LabelMailCount", true, typeof(UILabel)).GetComponent<UILabel>();
				// The energies: each one's count and timer inside the state object that TopbarChangeToNormal / TopbarChangeToSpecial shows.
				top.StateNormalBattery = Add(root, "TopAnchor/TopBarPrefab/StateNormalBattery", true);
				top._LabelBattery = Add(top.StateNormalBattery, "_LabelBattery", true, typeof(UILabel)).GetComponent<UILabel>();
				top._LabelBatteryTime = Add(top.StateNormalBattery, "_LabelBatteryTime", true, typeof(UILabel)).GetComponent<UILabel>();
				top.StateSpecialBattery = Add(root, "TopAnchor/TopBarPrefab/StateSpecialBattery", false);
				top._LabelSpecialBattery = Add(top.StateSpecialBattery, "_LabelSpecialBattery", true, typeof(UILabel)).GetComponent<UILabel>();
				top._LabelSpecialBatteryTime = Add(top.StateSpecialBattery, "_LabelSpecialBatteryTime", true, typeof(UILabel)).GetComponent<UILabel>();
				Add(root, "TopRightAnchor/TopRight", true);
				Add(root, "Global_ButtonPrefab", true, typeof(UI_Window_Global_Button));
				ui.AbilityButton = Add(root, "Ability_ButtonPrefab", true, typeof(UI_Ability_Button)).GetComponent<UI_Ability_Button>();
				ui.AbilityButton.MetaforceOpen = TutorialPrefabs.OpenContents(root, "Ability_ButtonPrefab/MetaforceOpen", GDE_OpenContents.GDE_OpenContents_Metaforce);
				var select = Add(root, "RotateCharacter/SelectCharacter", true, typeof(UI_Lobby_SelectCharacter)).GetComponent<UI_Lobby_SelectCharacter>();
				select.charInfo = new GameObject[3];
				for (int i = 0; i < 3; i++)
				{
					select.charInfo[i] = Add(root, "RotateCharacter/SelectCharacter/CharInfo_" + (i + 1), true, typeof(LobbyCharacterInfo));
					foreach (string part in new[] { "back", "Icon_leader", "@Label", "@LabelSub" }) Add(select.charInfo[i], part, true);   // faded while the heroes turn
				}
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
				Add(root, "TopBar", true, typeof(UI_InGameTobBarWindow));   // the gems and their shop button (GoToShop_Gem)
				// The challenge overlays: the duel's start countdown and the infinite challenge's wave
				// banner, each an animation with the label CombatUI finds by name.
				var hud = root.GetComponent<CombatUI>();
				// The stage clock (a widget, faded back in after a revive).
				hud.CombatTimer = Add(root, "CombatTimer", true, typeof(UI_Combat_Time), typeof(UIWidget)).GetComponent<UI_Combat_Time>();
				// The attack buttons (UI_ComboButton): X, and Y, each press a combo's next key.
				foreach (var (field, x) in new[] { ("btn_X", true), ("btn_Y", false) })
				{
					GameObject b = Add(root, field, true, typeof(UI_ComboButton), typeof(BoxCollider));
					b.GetComponent<UI_ComboButton>().IsXComboKey = x;
					Set(hud, field, b);
				}
				hud._StartPVP = Add(root, "_StartPVP", false, typeof(Animation)).GetComponent<Animation>();
				Add(root, "_StartPVP/@StartCount_txt", true, typeof(UILabel));
				Set(hud, "_StartWave", Add(root, "_StartWave", false, typeof(Animation)).GetComponent<Animation>());
				Add(root, "_StartWave/@Text_wave", true, typeof(UILabel));
				PlayerChangePrefabs.Build(root);   // the party swap buttons
				StagePrefabs.Hud(root);   // the combo list, the skill buttons' parts and the close menu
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
			{
				var area = new GameObject("AreaTriggerPrefab", typeof(SphereCollider), typeof(GameObject_MonsterSpawnTrigger_AreaSphere));
				area.GetComponent<SphereCollider>().isTrigger = true;
				return area;
			});
			// The stage camera rig: the camera that follows the player, the kill and result cameras.
			StandIn.RegisterPrefab("Program/RoomCamera", () =>
			{
				var root = new GameObject("RoomCamera");
				// The follow camera: the rig, its offset and the camera itself (Camera.main in the stage), whose
				// listener a cutscene switches off and on.
				var target = Add(root, "TargetCamera", true, typeof(TargetCamera)).GetComponent<TargetCamera>();
				Set(target, "tr_CamOffset", Add(root, "TargetCamera/CamOffset", true).transform);
				GameObject cam = Add(root, "TargetCamera/CamOffset/Camera", true, typeof(Camera), typeof(AudioListener));
				cam.tag = "MainCamera";
				cam.GetComponent<Camera>().cullingMask = ~(1 << LayerMask.NameToLayer("GUI"));   // the world, not the UI
				Set(target, "cam", cam.GetComponent<Camera>());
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
			StandIn.LeaveUnset(typeof(UI_Lobby_SelectCharacter), "swipe"); // Awake adds its own (a second one, never set up, fails on touches)
			StandIn.SetExecutionOrder(typeof(OneFingerSwipeModule), -100); // its users read the lift in their Update, before its LateUpdate clears it
			SocialPrefabs.Register();
			MailPrefabs.Register();
			TrainCenterPrefabs.Register();
			ShopPrefabs.Register();
			StagePrefabs.Register();
			ChallengePrefabs.Register();
			TutorialPrefabs.Register();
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
			// The item level-up window: an icon per material slot (five may be chosen), and its success effect.
			["Window_ItemLevelUpPrefab"] = root =>
			{
				var w = root.GetComponent<UI_ItemLevelUpWindow>();
				w._SrcItemIcons = new List<UI_ItemIcon>(Icons(root, "MatItems/Icon", 5));
				InventoryPrefabs.LevelUpAnim(root);
			},
			// The skill window: a tab per hero class and the common (passive) tab, fourth.
			["Window_NewSkillPrefab"] = root =>
			{
				var tabs = Add(root, "CharTabs", true, typeof(UI_TabButtonS)).GetComponent<UI_TabButtonS>();
				tabs.Tabs = new List<UI_TabButton>();
				for (int i = 0; i < 4; i++)
				{
					var tab = Add(root, "CharTabs/Tab_" + i, true, typeof(UI_CharTab)).GetComponent<UI_CharTab>();
					tab.NormalObject = Add(root, "CharTabs/Tab_" + i + "/Normal", true);
					tab.SelectObject = Add(root, "CharTabs/Tab_" + i + "/Select", false);
					tab.DisableObject = Add(root, "CharTabs/Tab_" + i + "/Disable", false);
					foreach (string state in new[] { "Normal", "Select", "Disable" })
						Add(root, "CharTabs/Tab_" + i + "/" + state + "/charName", true, typeof(UILabel));
					tabs.Tabs.Add(tab);
				}
				root.GetComponent<UI_WindowSkillUp>().char_tabs = tabs;
				InventoryPrefabs.Skill(root);
			},
			["Window_ComboPrefab"] = InventoryPrefabs.Combo,
			["Window_EquipSlotPrefab"] = InventoryPrefabs.EquipSlot,
			["Window_MetaForce"] = InventoryPrefabs.MetaForce,
			["Window_ItemEvolutionPrefab"] = InventoryPrefabs.Evolution,
			["Window_ItemInfo_InvenPrefab"] = InventoryPrefabs.InvenItemDesc,
			["Window_ItemInfo_SlotPrefab"] = InventoryPrefabs.EquipItemDesc,
			["Window_SubOptionChange"] = InventoryPrefabs.SubOptionChange,
			["Window_ItemPrefermentPrefab"] = InventoryPrefabs.ActUp,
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
				for (int i = 0; i < 4; i++)   // the tab buttons CheckBox_0..3 (main, game, option, language) → ClickTabs(itself)
					Add(root, "Tabs/CheckBox_" + i, true, typeof(ButtonMessage)).GetComponent<ButtonMessage>().Method = "ClickTabs";
				w.ui_GameInfo = Add(root, "ui_GameInfo", false, typeof(UI_AccountInfo_Game)).GetComponent<UI_AccountInfo_Game>();
				w.ui_GameInfo.Coupon = Add(root, "ui_GameInfo/Coupon", true, typeof(ButtonMessage));   // shown when the client config allows coupons
				w.ui_GameInfo.Coupon.GetComponent<ButtonMessage>().Method = "Open_Coupon";
				w.ui_Config = Add(root, "ui_Config", false, typeof(UI_AccountInfo_Option)).GetComponent<UI_AccountInfo_Option>();
				// The portrait popup: a cell per portrait slot (cell i shows portrait i+1), its child sprite the selection mark.
				w.ui_imgselet = Add(root, "ui_imgselet", false, typeof(UI_AccountInfo_ImgSelectPopup)).GetComponent<UI_AccountInfo_ImgSelectPopup>();
				w.ui_imgselet.CharImgList = new List<UI_AccountInfo_ImgCellInfo>();
				for (int i = 0; i < 8; i++)
				{
					GameObject cell = Add(root, "ui_imgselet/Img_" + (i + 1), true, typeof(UITexture), typeof(UI_AccountInfo_ImgCellInfo), typeof(UI_AccountInfo_ImgCell));
					Add(cell, "Select", true, typeof(UISprite));
					var info = cell.GetComponent<UI_AccountInfo_ImgCellInfo>();
					info.imgCell = cell.GetComponent<UI_AccountInfo_ImgCell>();
					info.imgCell.ImgCellInfo = info;
					info.imgCell.popup = w.ui_imgselet;
					w.ui_imgselet.CharImgList.Add(info);
				}
			},
			// The shop: a tab per category sold (named Tab_<category>), its scroll view with the grid inside, and the item cell it fills the grid with.
			["Window_ShopPrefab"] = root =>
			{
				var w = root.GetComponent<UI_Window_Shop>();
				w.scrollView = Add(root, "scrollView", true, typeof(UIScrollView)).GetComponent<UIScrollView>();
				w.ShopParentGrid = Add(root, "scrollView/ShopParentGrid", true, typeof(UIGrid)).GetComponent<UIGrid>();
				var tabs = new List<UI_Window_Shop_Tab>();
				foreach (GDE_ShopCategory cat in new[] { GDE_ShopCategory.GDE_ShopCategory_Gold, GDE_ShopCategory.GDE_ShopCategory_Gem,
					GDE_ShopCategory.GDE_ShopCategory_Battery, GDE_ShopCategory.GDE_ShopCategory_Consume, GDE_ShopCategory.GDE_ShopCategory_Costume })
				{
					var tab = Add(root, "Tabs/Tab_" + cat.ToString().Substring("GDE_ShopCategory_".Length), true, typeof(UI_Window_Shop_Tab)).GetComponent<UI_Window_Shop_Tab>();
					tab.TabType = cat;
					tabs.Add(tab);
				}
				w.Tabs = tabs.ToArray();
				w.PopUp = Add(root, "PopUp", false, typeof(UI_Window_Shop_PopUp)).GetComponent<UI_Window_Shop_PopUp>();
				w.PopUp.ShopMain = w;
				w.pref_ShopSlot = Resources.Load<GameObject>("Program/UI/Lobby/Shop_Cell");
				ShopPrefabs.CostumeTab(root, w);
			},
			// The bag's costume shop (hidden with its mode until chosen): a scroll view with the grid of its cells.
			["Window_InventoryPrefab"] = root =>
			{
				var bag = root.GetComponent<UI_InventoryBag>();
				// (the shop is the mode's object: the bag refreshes it while it is active itself)
				bag.wnd_CostumeShop = Add(root, "CostumeShopMode/CostumeShop", false, typeof(UI_CostumeShop)).GetComponent<UI_CostumeShop>();
				bag.goCostumeShopMode = bag.wnd_CostumeShop.gameObject;
				Set(bag.wnd_CostumeShop, "ScrollView", Add(root, "CostumeShopMode/CostumeShop/ScrollView", true, typeof(UIScrollView)).GetComponent<UIScrollView>());
				Add(root, "CostumeShopMode/CostumeShop/ScrollView/Grid", true, typeof(UIGrid));
				Add(root, "CostumeShopMode/CostumeShop/FilterTaps", true, typeof(UI_Tabs));
				StandIn.RegisterPrefab("Program/UI/Lobby/CostumeShop_Cell", () => new GameObject("CostumeShop_Cell", typeof(UI_CostumeShop_Cell)));
				Set(bag.wnd_CostumeShop, "prf_ShopCell", Resources.Load<GameObject>("Program/UI/Lobby/CostumeShop_Cell"));
				// The sort drop-down: a main button and one sub-button per UI_InventoryBag.Sort.
				var sort = Add(root, "Btns_Sort", true, typeof(UI_Btns_Sort)).GetComponent<UI_Btns_Sort>();
				Set(sort, "Btn_Main", Add(root, "Btns_Sort/Btn_Main", true, typeof(UI_Btn_Sort)).GetComponent<UI_Btn_Sort>());
				var subs = new UI_Btn_Sort[(int)UI_InventoryBag.Sort.Max];
				for (int i = 0; i < subs.Length; i++)
					subs[i] = Add(root, "Btns_Sort/Btn_" + (UI_InventoryBag.Sort)i, false, typeof(UI_Btn_Sort)).GetComponent<UI_Btn_Sort>();
				Set(sort, "Btn_Sub", subs);
				Set(bag, "Btn_Sort", sort);
				InventoryPrefabs.Bag(root);
			},
			// The item acquisition window's two kinds of single-item view (their field type is abstract).
			["Window_ItemAcqisitionPrefab"] = root =>
			{
				var w = root.GetComponent<UI_Window_ItemAcquisition>();
				var equip = Add(root, "itemAcq_Equip", false, typeof(UI_ItemAcq_EquipItem)).GetComponent<UI_ItemAcq_EquipItem>();
				Set(equip, "info_Sub", InventoryPrefabs.SubInfo(root, "itemAcq_Equip/info_Sub"));
				Set(w, "itemAcq_Equip", equip);
				Set(w, "itemAcq_Etc", Add(root, "itemAcq_Etc", false, typeof(UI_ItemAcq_Etc)).GetComponent<UI_ItemAcq_Etc>());
				// The re-buy price (its label and currency sprite) sits on the re-buy button, hidden with it.
				foreach (string view in new[] { "itemAcq_Equip", "itemAcq_Etc" })
				{
					UI_ItemAcq acq = root.transform.Find(view).GetComponent<UI_ItemAcq>();
					Set(acq, "Btn_ReBuy", Add(root, view + "/Btn_ReBuy", true));
					Set(acq, "label_GemPrice", Add(root, view + "/Btn_ReBuy/label_GemPrice", true, typeof(UILabel)).GetComponent<UILabel>());
					Set(acq, "Sprite_GemPrice", Add(root, view + "/Btn_ReBuy/Sprite_GemPrice", true, typeof(UISprite)).GetComponent<UISprite>());
				}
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
				SocialPrefabs.Chat(root);
			},
			// A story stage's window: the start buffs (three slots: HP, auto skill, auto sweep), the three
		// occupy rewards and the reward icons in a scroll view.
		["Scenario_StageDescription"] = root =>
		{
			var w = root.GetComponent<UI_WindowStageDescription>();
			w.StartBuff = StartBuff(root);
			w.OccupyIcon = Icons(root, "Occupy/Icon", 3);
			// The occupy rewards' panel: three reward slots and the one that plays the claim.
			var occupy = Add(root, "OccupyDesc", true, typeof(UI_WindowStageDesc_Occupy)).GetComponent<UI_WindowStageDesc_Occupy>();
			var slots = new UI_OccupyRewardItemIcon[3];
			for (int i = 0; i < 3; i++) slots[i] = Add(root, "OccupyDesc/Slot_" + i, true, typeof(UI_OccupyRewardItemIcon)).GetComponent<UI_OccupyRewardItemIcon>();
			Set(occupy, "_OccupyIcon", slots);
			Set(occupy, "_AnimIcon", Add(root, "OccupyDesc/Anim", false, typeof(UI_OccupyRewardItemIcon)).GetComponent<UI_OccupyRewardItemIcon>());
			Set(w, "occupyDesc", occupy);
			// The description label sits two levels below its clipped scroll view.
			Add(root, "DescScroll", true, typeof(UIPanel), typeof(UIScrollView));
			w.StageDescription = Add(root, "DescScroll/Grid/StageDescription", true, typeof(UILabel)).GetComponent<UILabel>();
			w.RewardObject = Add(root, "Reward", true, typeof(UIScrollView));
			Set(w, "RewardIcons", Icons(root, "Reward/Icon", 24));
			// The first play's auto/manual popup, hidden until CheckClearStage opens it.
			w.RewardAutoPopup = Add(root, "RewardAutoPopup", false, typeof(UI_RewardAuto_Popup)).GetComponent<UI_RewardAuto_Popup>();
		},
		["Special_StageDescription"] = root =>
		{
			var w = root.GetComponent<UI_Window_SpecialStageDescription>();
			w.StartBuff = StartBuff(root);
			w.RewardObject = Add(root, "Reward", true, typeof(UIScrollView));   // the reward icons scroll in it
			Set(w, "rewardIcons", Icons(root, "Reward/Icon", 24));
			// The description label sits two levels below its clipped scroll view.
			Add(root, "DescScroll", true, typeof(UIPanel), typeof(UIScrollView));
			w.StageDescription = Add(root, "DescScroll/Grid/StageDescription", true, typeof(UILabel)).GetComponent<UILabel>();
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
			("Program/gameJoystick", typeof(EasyJoystick)),
			// The stage's damage-text and gold pools (a pool registers under its name less "Pool_").
			("Program/Pooling/Pool_TextBubble", typeof(PathologicalGames.SpawnPool)),
			("Program/Pooling/Pool_DropGold", typeof(PathologicalGames.SpawnPool)),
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

		// The start-buff panel of the stage windows: an on mark, a lock and a frame per buff slot.
		internal static UI_StartBuff StartBuff(GameObject window)
		{
			var buff = Add(window, "StartBuff", true, typeof(UI_StartBuff)).GetComponent<UI_StartBuff>();
			buff.On = new GameObject[3];
			buff.Lock = new GameObject[3];
			buff.common = new GameObject[3];
			for (int i = 0; i < 3; i++)
			{
				buff.On[i] = Add(window, "StartBuff/Buff_" + i + "/On", false);
				buff.Lock[i] = Add(window, "StartBuff/Buff_" + i + "/Lock", false);
				buff.common[i] = Add(window, "StartBuff/Buff_" + i + "/Common", true);
			}
			return buff;
		}

		// n item icons named <path>_<i>.
		internal static UI_ItemIcon[] Icons(GameObject root, string path, int n)
		{
			var icons = new UI_ItemIcon[n];
			for (int i = 0; i < n; i++) icons[i] = Add(root, path + "_" + i, false, typeof(UI_ItemIcon)).GetComponent<UI_ItemIcon>();
			return icons;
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

	/// <summary>
	/// A prefab button whose click calls Method on the nearest script above it that has one, with the
	/// button itself (or its script of the type the method takes) as the argument when the method
	/// takes one (as the prefabs' buttons do).
	/// </summary>
	public sealed class ButtonMessage : MonoBehaviour
	{
		public string Method;

		void OnClick()
		{
			for (Transform t = transform; t != null; t = t.parent)
				foreach (MonoBehaviour mb in t.GetComponents<MonoBehaviour>())
				{
					System.Reflection.MethodInfo m = mb.GetType().GetMethod(Method);
					if (m == null) continue;
					Type arg = m.GetParameters().Length == 1 ? m.GetParameters()[0].ParameterType : null; // the button, or its script of that type
					m.Invoke(mb, arg == null ? new object[0] : new object[] { arg == typeof(GameObject) ? gameObject : (object)gameObject.GetComponent(arg.Name) });
					return;
				}
		}
	}
}
