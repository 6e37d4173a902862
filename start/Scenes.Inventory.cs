// Stand-ins for the inventory job's prefab parts (see Scenes.cs): the skill window's views.
using System.Collections.Generic;
using UnityEngine;

namespace Start
{
	static class InventoryPrefabs
	{
		// The skill window (Window_NewSkillPrefab), after its class tabs: the active view (the three
		// skill tabs, the chosen skill's three effect slots and the effect's details), the common
		// view (six passive slots and the chosen passive's details), a "new" mark per tab and the
		// tip buttons of the second and third tab (shown while that hero is not owned).
		internal static void Skill(GameObject root)
		{
			var w = root.GetComponent<UI_WindowSkillUp>();
			w.ActiveSkillInfo = Prefabs.Add(root, "ActiveSkillInfo", true);
			var tab = Prefabs.Add(root, "ActiveSkillInfo/SkillTab", true, typeof(UI_ActiveSkillTab)).GetComponent<UI_ActiveSkillTab>();
			w.ActiveSkillTab = tab;
			// Each skill's tab button (a sprite, faded unless chosen), with its name, description and icon.
			var buttons = new GameObject[3];
			for (int i = 0; i < 3; i++)
			{
				string at = "ActiveSkillInfo/SkillTab/Skill_" + (i + 1);
				buttons[i] = Prefabs.Add(root, at, true, typeof(UISprite), typeof(BoxCollider), typeof(ButtonMessage));
				buttons[i].GetComponent<ButtonMessage>().Method = "ChangeTabToSkill" + (i + 1);
				Prefabs.Set(tab, "NameSkill_" + (i + 1), new[] { Prefabs.Add(root, at + "/Name", true, typeof(UILabel)).GetComponent<UILabel>() });
			}
			tab.BtnSkill_1 = buttons[0];
			tab.BtnSkill_2 = buttons[1];
			tab.BtnSkill_3 = buttons[2];
			var info = Prefabs.Add(root, "ActiveSkillInfo/Effects", true, typeof(UI_ActiveSkillInfo)).GetComponent<UI_ActiveSkillInfo>();
			info.SubSkill = new UI_ActiveSkillEffect_Slot[3];
			for (int i = 0; i < 3; i++)
				info.SubSkill[i] = Prefabs.Add(root, "ActiveSkillInfo/Effects/SubSkill_" + (i + 1), true, typeof(UI_ActiveSkillEffect_Slot)).GetComponent<UI_ActiveSkillEffect_Slot>();
			info.SubSkill_1 = info.SubSkill[0];
			info.SubSkill_2 = info.SubSkill[1];
			info.SubSkill_3 = info.SubSkill[2];
			info.ActiveSkill_Info = Prefabs.Add(root, "ActiveSkillInfo/Effects/Detail", true, typeof(UI_ActiveSkillEffect_Info)).GetComponent<UI_ActiveSkillEffect_Info>();
			w.ActiveSkillTab.ActiveSkillInfo = info;
			w.ActiveSkillEffectInfo = info.ActiveSkill_Info;
			Prefabs.Set(w, "skillInfo", info);

			w.CommonSkillInfo = Prefabs.Add(root, "CommonSkillInfo", false, typeof(UI_PassiveControler));
			var passive = Prefabs.Add(root, "CommonSkillInfo/Passives", true, typeof(UI_PassiveSkillInfo)).GetComponent<UI_PassiveSkillInfo>();
			passive.PassiveSkillSlots = new UI_PassiveSkillCell_Slot[6];
			for (int i = 0; i < 6; i++)
				passive.PassiveSkillSlots[i] = Prefabs.Add(root, "CommonSkillInfo/Passives/Slot_" + (i + 1), true, typeof(UI_PassiveSkillCell_Slot)).GetComponent<UI_PassiveSkillCell_Slot>();
			passive.PassiveSkill_Info = Prefabs.Add(root, "CommonSkillInfo/Passives/Detail", true, typeof(UI_PassiveSkillCell_Info)).GetComponent<UI_PassiveSkillCell_Info>();
			w.CommonSkillInfo.GetComponent<UI_PassiveControler>().PassiveSkillInfo = passive;
			w.PassiveSkillInfo = passive;

			// A tap on a class tab selects it (its own click) and shows that hero's view.
			var tabs = w.char_tabs.Tabs;
			for (int i = 0; i < tabs.Count; i++)
			{
				tabs[i].ID = i;
				tabs[i].gameObject.AddComponent<BoxCollider>();
				tabs[i].gameObject.AddComponent<ButtonMessage>().Method = "SelectTabEvent";
			}
			var marks = new GameObject[4];
			for (int i = 0; i < 4; i++) marks[i] = Prefabs.Add(root, "CharTabs/Tab_" + i + "/New", false);
			Prefabs.Set(w, "newObj", marks);
			w.charTips = Tips(root);
		}

		// The bag's item list: a UIScrollView2 of five cells a line, each cell opening its item; its modes.
		internal static void Bag(GameObject root)
		{
			var view = Prefabs.Add(root, "ScrollView2", true, typeof(UIPanel), typeof(UIScrollView2)).GetComponent<UIScrollView2>();
			Prefabs.Add(root, "ScrollView2/Grid", true, typeof(UIGrid));
			view.ItemTemplate = Prefabs.Add(root, "ScrollView2/Grid/Cell", false, typeof(UI_InvenItem_Cell), typeof(BoxCollider), typeof(ButtonMessage));
			view.ItemTemplate.GetComponent<ButtonMessage>().Method = "clickCell";
			view.Columns = 5;
			var bag = root.GetComponent<UI_InventoryBag>();
			bag.ScrollView2 = view;
			// The modes with a filter tab bar (found by name), hidden until their mode is chosen.
			bag.goNormalMode = Prefabs.Add(root, "goNormalMode", false);
			bag.goAllSellMode = Prefabs.Add(root, "goAllSellMode", false);
			bag.goCostumeMode = Prefabs.Add(root, "goCostumeMode", false);
			foreach (GameObject mode in new[] { bag.goNormalMode, bag.goAllSellMode, bag.goCostumeMode })
				Prefabs.Add(mode, "FilterTaps", true, typeof(UI_Tabs));
		}

		// The equipment window: the worn slots, each naming its part, under the equipment view, and
		// the two costume slots under the costume view; each slot's "Animation" child plays its
		// ItemEquipON when an item goes on (hidden until then).
		internal static void EquipSlot(GameObject root)
		{
			var w = root.GetComponent<UI_EquipSlotWindow>();
			w.EquipSlot = Prefabs.Add(root, "EquipSlot", true);
			w.CostumeSlot = Prefabs.Add(root, "CostumeSlot", false);
			foreach (var (field, part) in new[] { ("Head", GDE_EquipSlot.GDE_EquipSlot_Helmet), ("Body", GDE_EquipSlot.GDE_EquipSlot_Armor),
				("Weapon", GDE_EquipSlot.GDE_EquipSlot_Weapon), ("Neck", GDE_EquipSlot.GDE_EquipSlot_Necklace), ("Bracelet", GDE_EquipSlot.GDE_EquipSlot_Wrist),
				("Ring", GDE_EquipSlot.GDE_EquipSlot_Ring), ("Glove", GDE_EquipSlot.GDE_EquipSlot_Glove), ("Shose", GDE_EquipSlot.GDE_EquipSlot_Shoes),
				("Costume_Weapon", GDE_EquipSlot.GDE_EquipSlot_CostumeWeapon), ("Costume_Dress", GDE_EquipSlot.GDE_EquipSlot_CostumeDress) })
			{
				string view = part >= GDE_EquipSlot.GDE_EquipSlot_CostumeWeapon ? "CostumeSlot/" : "EquipSlot/";
				var slot = Prefabs.Add(root, view + field, true, typeof(UI_EquipSlot)).GetComponent<UI_EquipSlot>();
				slot.PartSlot = part;
				Prefabs.Add(slot.gameObject, "Animation", false, typeof(Animation));
				Prefabs.Set(w, field, slot);
			}
		}

		// The lobby's bag button (its onClick: LobbyManager.GoItemManagement, which opens the bag for
		// the chosen hero, the lead one when none is chosen).
		internal sealed class BagButton : MonoBehaviour
		{
			void OnClick() { LobbyManager.GetInstance().GoItemManagement(); }
		}

		// The level-up window's success effect (hidden until it plays), with the item's icon and one
		// per material: its clip holds its end (ClampForever), so the window sees the clip pass its
		// end while the gauge fills.
		internal static void LevelUpAnim(GameObject root)
		{
			var w = root.GetComponent<UI_ItemLevelUpWindow>();
			w.Anim_LevelUp = Prefabs.Add(root, "Anim_LevelUp", false, typeof(Animation)).GetComponent<Animation>();
			w.Anim_LevelUp.clip = new AnimationClip { name = "Anim_LevelUp" };
			w.Anim_LevelUp.wrapMode = WrapMode.ClampForever;
			w.Icon_MainAnim = Prefabs.Add(root, "Anim_LevelUp/Icon_Main", false, typeof(UI_ItemIcon)).GetComponent<UI_ItemIcon>();
			w.Icon_LevelUpAnim = new List<UI_ItemIcon>(Prefabs.Icons(root, "Anim_LevelUp/Icon", 5));
		}

		// The item windows' sub-option lists (UI_ItemInfo_Sub): a line and its label for each of the
		// four sub-options an item may have.
		internal static UI_ItemInfo_Sub SubInfo(GameObject root, string path)
		{
			var sub = Prefabs.Add(root, path, true, typeof(UI_ItemInfo_Sub)).GetComponent<UI_ItemInfo_Sub>();
			var lines = new GameObject[4];
			var labels = new UILabel[4];
			for (int i = 0; i < 4; i++)
			{
				lines[i] = Prefabs.Add(root, path + "/SubAvil_" + i, false);
				labels[i] = Prefabs.Add(lines[i], "Label", true, typeof(UILabel)).GetComponent<UILabel>();
			}
			Prefabs.Set(sub, "go_SubAvils", lines);
			Prefabs.Set(sub, "label_SubAvils", labels);
			return sub;
		}

		internal static void InvenItemDesc(GameObject root) { root.GetComponent<UI_Window_InvenItemDesc>().cItemInfo_Sub = SubInfo(root, "cItemInfo_Sub"); }
		internal static void EquipItemDesc(GameObject root) { root.GetComponent<UI_Window_EquipItemDesc>().cItemInfo_Sub = SubInfo(root, "cItemInfo_Sub"); }
		internal static void SubOptionChange(GameObject root)
		{
			var w = root.GetComponent<UI_Window_SubOptionChange>();
			Prefabs.Set(w, "Info_Sub", SubInfo(root, "Info_Sub"));
			Prefabs.Set(w, "Info_Sub_Result", SubInfo(root, "Info_Sub_Result"));
		}

		// The evolution window's sub-option lists, its success effect (hidden until it plays: the animation whose clip
		// length the result waits for) and the result's OK button.
		internal static void Evolution(GameObject root)
		{
			var w = root.GetComponent<UI_Window_Evolution>();
			w.itemInfo_Cur_Sub = SubInfo(root, "itemInfo_Cur_Sub");
			w.itemInfo_Evolution_Sub = SubInfo(root, "itemInfo_Evolution_Sub");
			w.obj_Driecting = Prefabs.Add(root, "obj_Driecting", false);
			Prefabs.Add(root, "obj_Driecting/Anim_Evolution", true, typeof(Animation));
			GameObject ok = Prefabs.Add(root, "Btn_Evolution_ResultOK", false, typeof(BoxCollider), typeof(ButtonMessage));
			ok.GetComponent<ButtonMessage>().Method = "Click_ResultOK";
			Prefabs.Set(w, "Btn_Evolution_ResultOK", ok);
		}

		// The act-up window's failure text (a label object the window names by GameObject).
		internal static void ActUp(GameObject root)
		{
			Prefabs.Set(root.GetComponent<UI_Window_ItemActUp>(), "fail_text", Prefabs.Add(root, "FailedObj/fail_text", true, typeof(UILabel)));
		}

		// The combo list: a class tab per hero, the grid (in its scroll view) that the window fills
		// with a cell per combo, the cell prefab, and the tip buttons.
		internal static void Combo(GameObject root)
		{
			var w = root.GetComponent<UI_ComboListWindow>();
			w.char_tabs = CharTabs(root, 3);
			w.charTips = Tips(root);
			w.ComboParentGrid = Prefabs.Add(root, "ScrollView/Grid", true, typeof(UIGrid), typeof(UIScrollView));
			StandIn.RegisterPrefab("Program/UI/Lobby/Combo_Cell", () =>
			{
				var cell = new GameObject("Combo_Cell", typeof(UI_Combo_Cell));
				cell.GetComponent<UI_Combo_Cell>().ComboGuide = Prefabs.ComboGuide(cell);
				return cell;
			});
			w._comboCell = Resources.Load<GameObject>("Program/UI/Lobby/Combo_Cell");
		}

		// The metaforce window: a class tab per hero, the four skill circles (named metaforce<i>,
		// which a tap reports to the window), the detail with its gauge, and the four level-up
		// animations (hidden).
		internal static void MetaForce(GameObject root)
		{
			var w = root.GetComponent<UI_Window_MetaForce>();
			w.char_tabs = CharTabs(root, 3);
			w.charTips = Tips(root);
			w.metaCircle = new List<MetaForceCircle>();
			for (int i = 0; i < 4; i++)
			{
				GameObject circle = Prefabs.Add(root, "Circles/metaforce" + i, true, typeof(MetaForceCircle), typeof(BoxCollider), typeof(ButtonMessage));
				circle.GetComponent<ButtonMessage>().Method = "OnClickMetafoce";
				circle.GetComponent<MetaForceCircle>().forceBackground = Prefabs.Add(circle, "Focus", false);
				w.metaCircle.Add(circle.GetComponent<MetaForceCircle>());
			}
			w.metaForceDetail = Prefabs.Add(root, "metaForceDetail", true, typeof(MetaForceDetail)).GetComponent<MetaForceDetail>();
			w.metaForceDetail.gauge = Prefabs.Add(root, "metaForceDetail/gauge", true, typeof(UIProgressBar)).GetComponent<UIProgressBar>();
			var anims = new Animation[4];
			for (int i = 0; i < 4; i++) anims[i] = Prefabs.Add(root, "metaForceDetail/LevelUp_" + i, false, typeof(Animation)).GetComponent<Animation>();
			Prefabs.Set(w.metaForceDetail, "metaforceAnim", anims);
		}

		// The class tabs of the hero windows (as the skill window's, Scenes.cs): n tabs, each with its
		// normal, chosen and disabled look and name, selecting itself and telling the window.
		static UI_TabButtonS CharTabs(GameObject root, int n)
		{
			var tabs = Prefabs.Add(root, "CharTabs", true, typeof(UI_TabButtonS)).GetComponent<UI_TabButtonS>();
			tabs.Tabs = new List<UI_TabButton>();
			for (int i = 0; i < n; i++)
			{
				var tab = Prefabs.Add(root, "CharTabs/Tab_" + i, true, typeof(UI_CharTab), typeof(BoxCollider), typeof(ButtonMessage)).GetComponent<UI_CharTab>();
				tab.ID = i;
				tab.GetComponent<ButtonMessage>().Method = "SelectTabEvent";
				tab.NormalObject = Prefabs.Add(root, "CharTabs/Tab_" + i + "/Normal", true);
				tab.SelectObject = Prefabs.Add(root, "CharTabs/Tab_" + i + "/Select", false);
				tab.DisableObject = Prefabs.Add(root, "CharTabs/Tab_" + i + "/Disable", false);
				foreach (string state in new[] { "Normal", "Select", "Disable" })
					Prefabs.Add(root, "CharTabs/Tab_" + i + "/" + state + "/charName", true, typeof(UILabel));
				tabs.Tabs.Add(tab);
			}
			return tabs;
		}

		// The tip buttons of the second and third class tab (tipBtn0, tipBtn1), shown while that hero is not owned.
		static GameObject[] Tips(GameObject root)
		{
			var tips = new GameObject[2];
			for (int i = 0; i < 2; i++)
			{
				tips[i] = Prefabs.Add(root, "CharTabs/Tab_" + (i + 1) + "/tipBtn" + i, false, typeof(BoxCollider), typeof(ButtonMessage));
				tips[i].GetComponent<ButtonMessage>().Method = "OnCharacterTips";
			}
			return tips;
		}
	}
}
