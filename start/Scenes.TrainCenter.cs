// The start's prefabs for the Train Center's lobby windows: the ship-grade window (a tab and a ship
// model per grade, the private ship's button, the grade's reward panel) and the ship window (a page of
// ten cabin rows with their labels and button, the scrolling cabin list, the blacklist, a held cabin's
// details); the fight's result window. Registered after the rest
// (Prefabs.Register), so these win.
using System;
using System.Collections.Generic;
using UnityEngine;
using static Start.Prefabs;

namespace Start
{
	static class TrainCenterPrefabs
	{
		const int RoomsPerPage = 10;

		public static void Register()
		{
			StandIn.RegisterPrefab("Program/UI/Lobby/Window_TrainCenter", () =>
			{
				var root = new GameObject("Window_TrainCenter", typeof(UI_Window_TrainCenter));
				var w = root.GetComponent<UI_Window_TrainCenter>();
				GDE_TrainGrade[] grades = (GDE_TrainGrade[])Enum.GetValues(typeof(GDE_TrainGrade));
				w.Tabs = new UI_TrainCenterTab[grades.Length];
				w.BattleShips = new GameObject[grades.Length];
				for (int i = 0; i < grades.Length; i++)
				{
					string name = grades[i].ToString().Substring("GDE_TrainGrade_".Length);
					w.Tabs[i] = Add(root, "Tabs/Tab_" + name, true, typeof(UI_TrainCenterTab), typeof(BoxCollider)).GetComponent<UI_TrainCenterTab>();
					w.Tabs[i].eTrainGrade = grades[i];
					w.Tabs[i].TrainName = Add(root, "Tabs/Tab_" + name + "/Name", true, typeof(UILabel)).GetComponent<UILabel>();
					w.Tabs[i].TrainSeatCount = Add(root, "Tabs/Tab_" + name + "/Seats", true, typeof(UILabel)).GetComponent<UILabel>();
					w.BattleShips[i] = Add(root, "Ships/" + name, false);
				}
				w.EnterShipBtn = Add(root, "EnterShip", true, typeof(BoxCollider));
				w.EnterPrivateShipBtn = Add(root, "EnterPrivateShip", true, typeof(BoxCollider), typeof(UI_TrainCenter_PrivateShipInfo));
				w.ShipInfo_Win = ShipInfo(root, "ShipInfo", false);
				return root;
			});
			// The fight's result: the occupation's rewards or the plunder.
			StandIn.RegisterPrefab("Program/UI/Combat/TrainCenter_Result", () =>
			{
				var root = new GameObject("TrainCenter_Result", typeof(UI_Window_TrainCenter_Result));
				var w = root.GetComponent<UI_Window_TrainCenter_Result>();
				w.Occupy = Add(root, "Occupy", false);
				w.Plunder = Add(root, "Plunder", false);
				w.OccupyRewardInfo = ShipInfo(root, "Occupy/OccupyRewardInfo", true);
				return root;
			});
			StandIn.RegisterPrefab("Program/UI/Lobby/Window_TrainCenter_Ship", () =>
			{
				var root = new GameObject("Window_TrainCenter_Ship", typeof(UI_Window_TrainCenter_Ship));
				var w = root.GetComponent<UI_Window_TrainCenter_Ship>();
				w.Title = Add(root, "Title", true, typeof(UILabel)).GetComponent<UILabel>();
				w.ShipRooms = Add(root, "Rooms", true, typeof(UI_TrainCenter_ShipRooms)).GetComponent<UI_TrainCenter_ShipRooms>();
				w.ShipRooms.Rooms = new UI_TrainCenter_ShipCabin[RoomsPerPage];
				for (int i = 0; i < RoomsPerPage; i++)
				{
					var c = Cabin(root, "Rooms/Room_" + i, true).GetComponent<UI_TrainCenter_ShipCabin>();
					w.ShipRooms.Rooms[i] = c;
				}
				// The scrolling cabin list (a UIScrollView2 of cabin rows) and the button that shows it.
				w.ShipList = Add(root, "ShipList", false, typeof(UI_TrainCenter_ShipList)).GetComponent<UI_TrainCenter_ShipList>();
				w.ShipList.ScrollView2 = Add(root, "ShipList/List", true, typeof(UIPanel), typeof(UIScrollView2)).GetComponent<UIScrollView2>();
				Add(root, "ShipList/List/Grid", true, typeof(UIGrid));
				w.ShipList.ScrollView2.ItemTemplate = Cabin(root, "ShipList/List/Grid/Cell", false);
				w.ShipList.ScrollView2.CellSize = new Vector2(600f, 100f);
				w.Btn_ShowList = StagePrefabs.Button(root, "Btn_ShowList", "CabinList_On");
				// The blacklist: a UIScrollView2 whose rows carry the plunderer's level, name, count and cabin.
				w.BlackList = Add(root, "BlackList", false, typeof(UI_TrainCenter_BlackList)).GetComponent<UI_TrainCenter_BlackList>();
				w.BlackList.ScrollView2 = Add(root, "BlackList/List", true, typeof(UIPanel), typeof(UIScrollView2)).GetComponent<UIScrollView2>();
				Add(root, "BlackList/List/Grid", true, typeof(UIGrid));
				GameObject cell = Add(root, "BlackList/List/Grid/Cell", false, typeof(UI_TrainCenter_BlackListCell));
				var b = cell.GetComponent<UI_TrainCenter_BlackListCell>();
				b.Lv = Add(cell, "Lv", true, typeof(UILabel)).GetComponent<UILabel>();
				b.Name = Add(cell, "Name", true, typeof(UILabel)).GetComponent<UILabel>();
				b.Times = Add(cell, "Times", true, typeof(UILabel)).GetComponent<UILabel>();
				b.Location = Add(cell, "Location", true, typeof(UILabel)).GetComponent<UILabel>();
				b.FindIcon = Add(cell, "FindIcon", false, typeof(BoxCollider));
				w.BlackList.ScrollView2.ItemTemplate = cell;
				w.BlackList.ScrollView2.CellSize = new Vector2(600f, 100f);
				// A held cabin's details: the fight tabs (in PlayerData.ETrainCenter_FightType's order) and the occupant's heroes.
				w.RoomDetailInfo = Add(root, "RoomDetailInfo", false, typeof(UI_TrainCenter_RoomDetailInfo)).GetComponent<UI_TrainCenter_RoomDetailInfo>();
				w.RoomDetailInfo.Tabs = Add(root, "RoomDetailInfo/Tabs", true, typeof(UI_Tabs)).GetComponent<UI_Tabs>();
				w.RoomDetailInfo.Tabs.Tabs = new List<UI_Tab>();
				foreach (PlayerData.ETrainCenter_FightType f in Enum.GetValues(typeof(PlayerData.ETrainCenter_FightType)))
				{
					string tab = "RoomDetailInfo/Tabs/" + f.ToString().Substring("eTrainCenter_".Length);
					var t = Add(root, tab, true, typeof(UI_Tab), typeof(BoxCollider)).GetComponent<UI_Tab>();
					t.ID = (int)f;
					t.On = Add(root, tab + "/On", false);
					w.RoomDetailInfo.Tabs.Tabs.Add(t);
				}
				w.RoomDetailInfo.Dummy = Add(root, "RoomDetailInfo/Dummy", true, typeof(UI_DummyCharacter)).GetComponent<UI_DummyCharacter>();
				w.RoomDetailInfo.Dummy.SlotChar = new GameObject[3];
				for (int i = 0; i < 3; i++)
				{
					w.RoomDetailInfo.Dummy.SlotChar[i] = Add(root, "RoomDetailInfo/Dummy/Char_" + i, true, typeof(BoxCollider));
					Add(root, "RoomDetailInfo/Dummy/Char_" + i + "/On", false);
				}
				return root;
			});
		}

		// A cabin row: its number, occupant, time, state and button.
		static GameObject Cabin(GameObject root, string row, bool active)
		{
			var c = Add(root, row, active, typeof(UI_TrainCenter_ShipCabin)).GetComponent<UI_TrainCenter_ShipCabin>();
			c.idx = Add(root, row + "/idx", true, typeof(UILabel)).GetComponent<UILabel>();
			c.name = Add(root, row + "/name", true, typeof(UILabel)).GetComponent<UILabel>();
			c.time = Add(root, row + "/time", true, typeof(UILabel)).GetComponent<UILabel>();
			c.state = Add(root, row + "/state", true, typeof(UILabel)).GetComponent<UILabel>();
			c.Btn = Add(root, row + "/Btn", true, typeof(UISprite), typeof(BoxCollider)).GetComponent<UISprite>();
			c.BtnLabel = Add(root, row + "/Btn/Label", true, typeof(UILabel)).GetComponent<UILabel>();
			return c.gameObject;
		}

		// A ship grade's reward panel: an icon per time reward of the TrainCenter row.
		static UI_TrainCenter_ShipInfo ShipInfo(GameObject root, string path, bool active)
		{
			var info = Add(root, path, active, typeof(UI_TrainCenter_ShipInfo)).GetComponent<UI_TrainCenter_ShipInfo>();
			info.Items = new UI_ItemIcon[10];
			for (int i = 0; i < 10; i++) info.Items[i] = Add(root, path + "/Items/Item_" + i, true, typeof(UI_ItemIcon)).GetComponent<UI_ItemIcon>();
			return info;
		}
	}
}
