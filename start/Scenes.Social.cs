// The start's prefabs for the friends and chat windows: the parts their code links or finds (scroll
// lists with their row templates, the tab buttons the prefab wires to ChangeTab, the inputs, the
// chat line with its labels). Registered after the rest (Prefabs.Register), so these win.
using System.Collections.Generic;
using UnityEngine;
using static Start.Prefabs;

namespace Start
{
	static class SocialPrefabs
	{
		public static void Register()
		{
			StandIn.RegisterPrefab("Program/UI/Lobby/Window_FriendPrefab", Friend);
			// One chat line: the labels UI_Chat_Cell fills and measures.
			StandIn.RegisterPrefab("Program/UI/Utility/ChatCellInfo", () =>
			{
				return ChatLine(new GameObject("ChatCellInfo", typeof(UI_Chat_Cell)));
			});
		}

		// A chat line (an object with UI_Chat_Cell) gets the labels UI_Chat_Cell fills and measures.
		static GameObject ChatLine(GameObject line)
		{
			line.AddComponent<BoxCollider>();
			var c = line.GetComponent<UI_Chat_Cell>();
			c.categoryLabel = Add(line, "category", true, typeof(UILabel));
			c.nameLabel = Add(line, "name", true, typeof(UILabel), typeof(BoxCollider)); // a name and an item take taps
			c.mainLabel = Add(line, "main", true, typeof(UILabel));
			c.itemlabel = Add(line, "item", true, typeof(UILabel), typeof(BoxCollider));
			c.subLabel1 = Add(line, "sub1", true, typeof(UILabel));
			c.subLabel2 = Add(line, "sub2", true, typeof(UILabel));
			return line;
		}

		// A UIScrollView2 list at 'path' whose rows are clones of a row carrying 'cell'.
		static UIScrollView2 List(GameObject root, string path, System.Type cell)
		{
			var view = Add(root, path, true, typeof(UIPanel), typeof(UIScrollView2)).GetComponent<UIScrollView2>();
			Add(root, path + "/Grid", true, typeof(UIGrid));
			view.ItemTemplate = Add(root, path + "/Grid/Cell", false, cell);
			view.CellSize = new Vector2(600f, 100f);
			return view;
		}

		// Friends: the game-friends and add-friends tabs, three lists, the search popup with its input,
		// its one result row and its no-result notice.
		static GameObject Friend()
		{
			var root = new GameObject("Window_FriendPrefab", typeof(UI_Window_Friend));
			var w = root.GetComponent<UI_Window_Friend>();
			Add(root, "Tabs", true, typeof(UI_Tabs)).GetComponent<UI_Tabs>().Tabs = new List<UI_Tab>();
			Add(root, "Tabs/GameFriends", true, typeof(BoxCollider), typeof(FriendTab)).GetComponent<FriendTab>().State = UI_Window_Friend.STATE._GAME_FRIENDS;
			Add(root, "Tabs/AddFriends", true, typeof(BoxCollider), typeof(FriendTab)).GetComponent<FriendTab>().State = UI_Window_Friend.STATE._ADD_FRIENDS;
			Set(w, "go_GameFriendContents", Add(root, "GameFriends", true));
			Set(w, "go_AddFriendContents", Add(root, "AddFriends", false));
			Set(w, "scroll_Friend", List(root, "GameFriends/scroll_Friend", typeof(UI_Cell_Friend_Game)));
			Set(w, "scroll_Invite", List(root, "AddFriends/scroll_Invite", typeof(UI_Cell_Friend_Invite)));
			Set(w, "scroll_Recommend", List(root, "AddFriends/scroll_Recommend", typeof(UI_Cell_Friend_Recommend)));
			var search = Add(root, "ui_SearchFriend", false, typeof(UI_SearchFriend)).GetComponent<UI_SearchFriend>();
			Set(search, "label_NickName", Add(root, "ui_SearchFriend/label_NickName", true, typeof(UILabel), typeof(UIInput)).GetComponent<UILabel>());
			Set(search, "UI_Friend", Add(root, "ui_SearchFriend/UI_Friend", false, typeof(UI_Cell_Friend_Recommend)).GetComponent<UI_Cell_Friend_Recommend>());
			Set(search, "go_Fail", Add(root, "ui_SearchFriend/go_Fail", false));
			Add(root, "ui_SearchFriend/go_Fail/label_Fail", true, typeof(UILabel)).GetComponent<UILabel>().text = "No player has that ID."; // what the prefab shows
			Set(w, "ui_SearchFriend", search);
			return root;
		}

		// Chat (beside the filter drop-down of Scenes.cs): the list of lines and the message input.
		internal static void Chat(GameObject root)
		{
			var w = root.GetComponent<UI_Window_Chat>();
			var view = Add(root, "scrollView2", true, typeof(UIPanel), typeof(UIScrollView2)).GetComponent<UIScrollView2>();
			view.ItemTemplate = ChatLine(Add(root, "scrollView2/Line", false, typeof(UI_Chat_Cell)));
			view.CellSize = new Vector2(1040f, 40f);
			Set(w, "scrollView2", view);
			Set(w, "chatScrollPanel", view.panel);
			w.label_Input = Add(root, "label_Input", true, typeof(UILabel), typeof(UIInput)).GetComponent<UILabel>();
		}
	}

	// A tab button of the friends window: the prefab's onClick that calls ChangeTab with its tab.
	public class FriendTab : MonoBehaviour
	{
		public UI_Window_Friend.STATE State;
		void OnClick() { GetComponentInParent<UI_Window_Friend>().ChangeTab(State); }
	}
}
