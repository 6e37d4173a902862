// The start's prefabs for the mail box and the daily login reward window. The mail box: the list (a
// UIScrollView2 whose rows carry MailInfoCell with its labels), the viewer with its attachment cells,
// the confirm and reward popups, linked as the prefab linked them. The daily reward: the grid of day
// slots that the window lays out from the DailyLogin table (one UI_DailyRewardSlot a day, with its
// labels and the two receive animations). The missions: the two tabs (named Tab0, Tab1 as the window
// reads them, each with its active mark and labels), the list of UI_MissionItemRenderer rows.
// Registered after the rest (Prefabs.Register), so these win.
using UnityEngine;
using static Start.Prefabs;

namespace Start
{
	static class MailPrefabs
	{
		const int Days = 7, Attachments = 4;

		public static void Register()
		{
			StandIn.RegisterPrefab("Program/UI/Lobby/Window_MailBoxPrefab", MailBox);
			StandIn.RegisterPrefab("Program/UI/Lobby/Window_Mission", Mission);
			StandIn.RegisterPrefab("Program/UI/Lobby/Window_DailyLoginReward", () =>
			{
				var root = new GameObject("Window_DailyLoginReward", typeof(UI_Window_DailyLoginReward));
				var w = root.GetComponent<UI_Window_DailyLoginReward>();
				w.grid_RewardSlot = Add(root, "Grid", true, typeof(UIGrid)).GetComponent<UIGrid>();
				for (int i = 1; i <= Days; i++)
				{
					string slot = "Grid/Day_" + i;
					var s = Add(root, slot, true, typeof(UI_DailyRewardSlot)).GetComponent<UI_DailyRewardSlot>();
					s.label_DailyID = Add(root, slot + "/DailyID", true, typeof(UILabel)).GetComponent<UILabel>();
					s.label_StackCount = Add(root, slot + "/StackCount", true, typeof(UILabel)).GetComponent<UILabel>();
					Set(s, "_anim_Arrow", Add(root, slot + "/Arrow", true, typeof(Animation)).GetComponent<Animation>());
					Set(s, "_anim_Around", Add(root, slot + "/Around", true, typeof(Animation)).GetComponent<Animation>());
				}
				return root;
			});
		}

		static GameObject Mission()
		{
			var root = new GameObject("Window_Mission", typeof(UI_Window_Mission));
			var w = root.GetComponent<UI_Window_Mission>();
			var tabs = new GameObject[2];
			var active = new UISprite[2];
			UILabel[] on = new UILabel[2], off = new UILabel[2];
			for (int i = 0; i < 2; i++)
			{
				tabs[i] = Add(root, "Tabs/Tab" + i, true, typeof(BoxCollider), typeof(MissionTab));
				active[i] = Add(root, "Tabs/Tab" + i + "/Active", true, typeof(UISprite)).GetComponent<UISprite>();
				on[i] = Add(root, "Tabs/Tab" + i + "/LabelOn", true, typeof(UILabel)).GetComponent<UILabel>();
				off[i] = Add(root, "Tabs/Tab" + i + "/LabelOff", true, typeof(UILabel)).GetComponent<UILabel>();
			}
			Set(w, "tabBtn", tabs);
			Set(w, "tabActive", active);
			Set(w, "tabLabelOn", on);
			Set(w, "tabLabelOff", off);
			var view = Add(root, "List", true, typeof(UIPanel), typeof(UIScrollView2)).GetComponent<UIScrollView2>();
			Add(root, "List/Grid", true, typeof(UIGrid));
			GameObject row = Add(root, "List/Grid/Mission", false, typeof(UI_MissionItemRenderer));
			var r = row.GetComponent<UI_MissionItemRenderer>();
			foreach (string label in new[] { "Label_MissionName", "Label_MissionDesc", "Label_RewardTeamExp", "Label_RewardStack", "Label_MissionProgress" })
				Set(r, label, Add(row, label, true, typeof(UILabel)).GetComponent<UILabel>());
			r.Slider_MissionProgress = Add(row, "Progress", true, typeof(UISlider)).GetComponent<UISlider>();
			r.ReceiveReward_Component = Add(row, "ReceiveReward", false, typeof(BoxCollider));
			r.MoveMissionButton = Add(row, "MoveMission", false, typeof(BoxCollider));
			r.windowMission = w;
			view.ItemTemplate = row;
			view.CellSize = new Vector2(600f, 100f);
			w.MissionScrollList = view;
			return root;
		}

		// A tab's click as the prefab linked it (its button's onClick: the window's OnClickBtnTab with the
		// tab itself); a script, since Instantiate copies no EventDelegate lists.
		sealed class MissionTab : MonoBehaviour
		{
			void OnClick() { GetComponentInParent<UI_Window_Mission>().OnClickBtnTab(gameObject); }
		}

		static GameObject MailBox()
		{
			var root = new GameObject("Window_MailBoxPrefab", typeof(UI_Window_MailBox));
			var w = root.GetComponent<UI_Window_MailBox>();
			w.mailList = Add(root, "mailList", true, typeof(UI_MailList)).GetComponent<UI_MailList>();
			var view = Add(root, "mailList/scrollView", true, typeof(UIPanel), typeof(UIScrollView2)).GetComponent<UIScrollView2>();
			Add(root, "mailList/scrollView/Grid", true, typeof(UIGrid));
			GameObject row = Add(root, "mailList/scrollView/Grid/Mail", false, typeof(MailInfoCell));
			var cell = row.GetComponent<MailInfoCell>();
			foreach (string label in new[] { "label_Sender", "label_Content", "label_RemainTime" })
				Set(cell, label, Add(row, label, true, typeof(UILabel)).GetComponent<UILabel>());
			view.ItemTemplate = row;
			view.CellSize = new Vector2(600f, 100f);
			w.mailList.scrollView = view;
			w.mailViewer = Add(root, "mailViewer", false, typeof(UI_MailViewer)).GetComponent<UI_MailViewer>();
			w.mailViewer.mailbox_Window = w;
			w.mailViewer.attachItemsContainor = Add(root, "mailViewer/Attachments", true);
			w.mailViewer.attachItemList = new System.Collections.Generic.List<MailAttachItemCell>();
			for (int i = 1; i <= Attachments; i++)
				w.mailViewer.attachItemList.Add(Add(root, "mailViewer/Attachments/Item_" + i, false, typeof(MailAttachItemCell)).GetComponent<MailAttachItemCell>());
			w.mailPopUp = Add(root, "mailPopUp", false, typeof(UI_Window_Mail_PopUp)).GetComponent<UI_Window_Mail_PopUp>();
			w.mailReward = Add(root, "mailReward", false, typeof(UI_MailReward_Popup)).GetComponent<UI_MailReward_Popup>();
			// The unread count: its label inside the object that the window hides when none are unread.
			w.mailUnreadCountObject = Add(root, "mailUnreadCount", false);
			w.mailUnreadCountLabel = Add(root, "mailUnreadCount/Label", true, typeof(UILabel)).GetComponent<UILabel>();
			return root;
		}
	}
}
