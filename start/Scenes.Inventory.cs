// Stand-ins for the inventory job's prefab parts (see Scenes.cs): the skill window's views.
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
			w.charTips = new GameObject[2];
			for (int i = 0; i < 2; i++)
			{
				w.charTips[i] = Prefabs.Add(root, "CharTabs/Tab_" + (i + 1) + "/tipBtn" + i, false, typeof(BoxCollider), typeof(ButtonMessage));
				w.charTips[i].GetComponent<ButtonMessage>().Method = "OnCharacterTips";
			}
		}
	}
}
