// The start's prefabs for the challenge modes. The three mode windows (duel, infinite challenge, solo
// raid): each has its ranking's two tabs (all, friends) at MainWidget/Ranking/Tabs, a UI_Tabs with a
// UI_Tab each (its "on" mark and name), which the windows select by path; and its two rank lists
// (all, friends), whose rows' button asks for the player's details (OnDetailInfo); the infinite
// challenge's and the raid's start buffs (as the stage window's). Another player's details window.
// The duel's result: the rank arrows that it sizes and whose sprite it sets (a UISprite each); the
// infinite challenge's and the raid's results: their rank change mark (ObjDiff, a UISprite). The
// weekly reward list's rows. The duel opponent's AI data (NetPlayerAIDatabase, entry 0 =
// NetPlayerAI_DatabaseID.NetPlayerAI_01): the weights of its behaviours by class and by who is ahead
// in health, when hard pressed or its foe is down, and its timings.
// Registered after the rest (Prefabs.Register), so these win.
using System;
using System.Linq;
using UnityEngine;
using static Start.Prefabs;

namespace Start
{
	static class ChallengePrefabs
	{
		// Weights in the order space out, defense, escape, read face, attack.
		static NetPlayerAI_BehaviorRatioData Ratio(float spaceOut, float defense, float escape, float readFace, float attack)
		{
			return new NetPlayerAI_BehaviorRatioData { SpaceOutRatio = spaceOut, DefenseRatio = defense, EscapeRatio = escape, ReadFaceRatio = readFace, AttackRatio = attack };
		}

		// Mostly attacking; when behind in health it reads, defends and escapes more; the gunner keeps its distance.
		static NetPlayerAIData NetPlayerAI()
		{
			NetPlayerAI_CharBehaviorData Class(GDE_ClassType type, NetPlayerAI_BehaviorRatioData high, NetPlayerAI_BehaviorRatioData low)
			{
				return new NetPlayerAI_CharBehaviorData { ClassType = type, ratioDatas_High = high, ratioDatas_Low = low };
			}
			return new NetPlayerAIData
			{
				data_CheckHpForChangeChar = new NetPlayerAI_Data_ChangeChar { UnderHpRatio = 0.3f, ChangeCoolTime = 60f },
				data_SelectBehavior = new NetPlayerAI_SelectBehaviorData
				{
					charDatas = new[]
					{
						Class(GDE_ClassType.GDE_Class_Striker, Ratio(5, 5, 0, 10, 80), Ratio(10, 15, 10, 15, 50)),
						Class(GDE_ClassType.GDE_Class_Shooter, Ratio(15, 5, 10, 10, 60), Ratio(20, 10, 20, 10, 40)),
						Class(GDE_ClassType.GDE_Class_Giantic, Ratio(5, 10, 0, 5, 80), Ratio(5, 25, 5, 15, 50)),
					},
					EnemyDownData = new NetPlayerAI_EnemyDownBehaviorData { UnderHpRatio = 0.3f, ratioDatas = Ratio(10, 20, 30, 10, 30) },
					atkCntOVerDatas = new[] { new NetPlayerAI_AtkCountOverBehaviorData { AtkCountOver = 3f, ratioDatas = Ratio(0, 30, 40, 10, 20) } },
				},
				data_Chase = new NetPlayerAI_Data_ChaseData { MaxChaseTime = 5f },
				data_Atk = new NetPlayerAI_AtkRatioData { SkillRatio = 0.3f },
				ReadFaceData = new NetPlayerAI_ReadFaceData { MinTime = 1f, MaxTime = 2f },
				EscapeData = new NetPlayerAI_EscapeData { MinTime = 1f, MaxTime = 2f, Distance = 6f },
				data_SpaceOut = new NetPlayerAI_SpaceOutData { MinTime = 1f, MaxTime = 2f },
			};
		}

		// A rank list (UIScrollView2) at 'path' whose rows are clones of a row carrying the mode's cell,
		// with the labels (its score's among them) and the textures that the cell fills.
		static UIScrollView2 RankList(GameObject root, string path, Type cell, string[] scores)
		{
			var view = Add(root, path, true, typeof(UIPanel), typeof(UIScrollView2)).GetComponent<UIScrollView2>();
			Add(root, path + "/Grid", true, typeof(UIGrid));
			GameObject row = Add(root, path + "/Grid/Cell", false, cell);
			var c = row.GetComponent<UI_Challenge_CellBase>();
			foreach (string label in new[] { "label_Rank", "label_Name" }.Concat(scores))
				Set(c, label, Add(row, label, true, typeof(UILabel)).GetComponent<UILabel>());
			Set(c, "sprite_Rank", Add(row, "sprite_Rank", true, typeof(UISprite)).GetComponent<UISprite>());
			foreach (string texture in new[] { "char_texture", "char_edge" })
				Set(c, texture, Add(row, texture, true, typeof(UITexture)).GetComponent<UITexture>());
			view.ItemTemplate = row;
			view.CellSize = new Vector2(600f, 100f);
			return view;
		}

		public static void Register()
		{
			string[] score = { "label_Score" }, waveTime = { "label_Wave", "label_Time" };
			foreach (var (name, script, cell, friends, labels) in new[] { ("Challenge_PVPPrefab", typeof(UI_Window_ChallengePVPMain), typeof(UI_Challenge_Cell_PVP), "FriendScroll", score),
				("Challenge_IfCPrefab", typeof(UI_Window_ChallengeIfCMain), typeof(UI_Challenge_Cell_IfC), "FriendScollView", waveTime),
				("Challenge_RaidPrefab", typeof(UI_Window_ChallengeRaidMain), typeof(UI_Challenge_Cell_Raid), "FriendScollView", score) })
			{
				Type t = script;
				StandIn.RegisterPrefab("Program/UI/Lobby/" + name, () =>
				{
					var root = new GameObject(name, t);
					var tabs = Add(root, "MainWidget/Ranking/Tabs", true, typeof(UI_Tabs)).GetComponent<UI_Tabs>();
					tabs.Tabs = new System.Collections.Generic.List<UI_Tab>();
					for (int i = 0; i < 2; i++)
					{
						string path = "MainWidget/Ranking/Tabs/Tab" + i;
						var tab = Add(root, path, true, typeof(UI_Tab)).GetComponent<UI_Tab>();
						tab.ID = i;
						tab.On = Add(root, path + "/On", false, typeof(UISprite));
						tab.name = Add(root, path + "/Name", true, typeof(UILabel)).GetComponent<UILabel>();
						tabs.Tabs.Add(tab);
					}
					Set(root.GetComponent<UI_WindowLobbyBase>(), "ScrollView2", RankList(root, "MainWidget/Ranking/All", cell, labels));
					Set(root.GetComponent<UI_WindowLobbyBase>(), friends, RankList(root, "MainWidget/Ranking/Friends", cell, labels));
					if (t != typeof(UI_Window_ChallengePVPMain)) Set(root.GetComponent<UI_WindowLobbyBase>(), "StartBuff", StartBuff(root));
					// The entry count on the enter button (the duel's window hides the button once the entries are used up).
					Set(root.GetComponent<UI_WindowLobbyBase>(), "go_BtnEnter", Add(root, "go_BtnEnter", true));
					Set(root.GetComponent<UI_WindowLobbyBase>(), "label_EnterCount", Add(root, "go_BtnEnter/label_EnterCount", true, typeof(UILabel)).GetComponent<UILabel>());
					// The duel's reset button in its place once they are used up: the price's icon (gems, or the reset tickets owned) and amount.
					if (t == typeof(UI_Window_ChallengePVPMain))
					{
						Set(root.GetComponent<UI_WindowLobbyBase>(), "go_BtnResetCount", Add(root, "go_BtnResetCount", false));
						Set(root.GetComponent<UI_WindowLobbyBase>(), "sprite_ResetIcon", Add(root, "go_BtnResetCount/sprite_ResetIcon", true, typeof(UISprite)).GetComponent<UISprite>());
						Set(root.GetComponent<UI_WindowLobbyBase>(), "label_ResetCount", Add(root, "go_BtnResetCount/label_ResetCount", true, typeof(UILabel)).GetComponent<UILabel>());
					}
					return root;
				});
			}
			// Another player's details (the rank rows', friends' and chat's): the name and level labels,
			// the stat labels, a slot per hero (its "On" mark) and the two arrows between them.
			StandIn.RegisterPrefab("Program/UI/Lobby/Challenge_OtherStatus", () =>
			{
				var root = new GameObject("Challenge_OtherStatus", typeof(UI_Window_OtherStatus));
				var w = root.GetComponent<UI_Window_OtherStatus>();
				w.PlayerInfo_Main = Add(root, "PlayerInfo_Main", true, typeof(UI_OtherStatusPlayerStat_Name_Lv)).GetComponent<UI_OtherStatusPlayerStat_Name_Lv>();
				foreach (string label in new[] { "Name", "Lv", "percent", "CharName" })
					Set(w.PlayerInfo_Main, label, Add(root, "PlayerInfo_Main/" + label, true, typeof(UILabel)).GetComponent<UILabel>());
				w.PlayerStat_Window = Add(root, "PlayerStat_Window", true, typeof(UI_OtherStatusPlayerStat_Info)).GetComponent<UI_OtherStatusPlayerStat_Info>();
				foreach (string label in new[] { "AP_Value_Simple", "DP_Value_Simple", "HP_Value_Simple", "ST_Value_Simple" })
					Set(w.PlayerStat_Window, label, Add(root, "PlayerStat_Window/" + label, true, typeof(UILabel)).GetComponent<UILabel>());
				w.SlotChar = new GameObject[3];
				for (int i = 0; i < w.SlotChar.Length; i++)
				{
					w.SlotChar[i] = Add(root, "SlotWindow/Slot_" + (i + 1), false);
					Add(root, "SlotWindow/Slot_" + (i + 1) + "/On", false, typeof(UISprite));
				}
				w.Btn_Arrows = new[] { Add(root, "SlotWindow/Prev", false, typeof(BoxCollider)), Add(root, "SlotWindow/Next", false, typeof(BoxCollider)) };
				return root;
			});
			StandIn.RegisterPrefab("Program/AI/NetPlayerAIDatabase", () =>
			{
				var root = new GameObject("NetPlayerAIDatabase", typeof(NetPlayerAIDatabase));
				root.GetComponent<NetPlayerAIDatabase>().AiData = new[] { NetPlayerAI() };
				return root;
			});
			// The weekly reward list: a row (its rank text, gems and challenge money) for each of the
			// ChallengeReward table's three tiers.
			StandIn.RegisterPrefab("Program/UI/Lobby/Challenge_WeeklyRewardPrefab", () =>
			{
				var root = new GameObject("Challenge_WeeklyRewardPrefab", typeof(UI_Window_ChallengeWeeklyReward));
				var rows = new RewardInfo[3];
				for (int i = 0; i < rows.Length; i++)
				{
					string row = "MainWidget/Reward" + (i + 1) + "/";
					rows[i] = new RewardInfo { Desc = Add(root, row + "Desc", true, typeof(UILabel)).GetComponent<UILabel>(),
						Num = Add(root, row + "Num", true, typeof(UILabel)).GetComponent<UILabel>(),
						ChallengeMoney = Add(root, row + "ChallengeMoney", true, typeof(UILabel)).GetComponent<UILabel>() };
				}
				root.GetComponent<UI_Window_ChallengeWeeklyReward>().AllInfos = rows;
				return root;
			});
			StandIn.RegisterPrefab("Program/UI/Combat/IfCResult", () =>
			{
				var root = new GameObject("IfCResult", typeof(UI_Window_ChallengeIfCResult));
				root.GetComponent<UI_Window_ChallengeIfCResult>().ObjDiff = Add(root, "ObjDiff", true, typeof(UISprite));
				return root;
			});
			StandIn.RegisterPrefab("Program/UI/Combat/RaidResult", () =>
			{
				var root = new GameObject("RaidResult", typeof(UI_Window_ChallengeRaidResult));
				root.GetComponent<UI_Window_ChallengeRaidResult>().ObjDiff = Add(root, "ObjDiff", true, typeof(UISprite));
				return root;
			});
			StandIn.RegisterPrefab("Program/UI/Combat/PVPResult", () =>
			{
				var root = new GameObject("PVPResult", typeof(UI_Window_ChallengePVPResult));
				var w = root.GetComponent<UI_Window_ChallengePVPResult>();
				w.SuccessArrow = Add(root, "RootSucceed/SuccessArrow", true, typeof(UISprite));
				w.FailArrow = Add(root, "RootFailed/FailArrow", true, typeof(UISprite));
				return root;
			});
		}
	}
}
