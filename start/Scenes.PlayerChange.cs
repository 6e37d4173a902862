// The start's part of the combat HUD for the party swap: the swap buttons manager
// (UI_PlayerChangeButtonMgr), its two slot places (UI_SlotButton, which move the buttons about)
// and a swap button per party member (UI_PlayerChange, tapped to make that member the active one: its
// portrait, health ring and thumb, and the cooldown cover with its count, ring and fill).
using System.Collections.Generic;
using UnityEngine;

namespace Start
{
	static class PlayerChangePrefabs
	{
		const int Members = 3;

		public static void Build(GameObject hud)
		{
			GameObject root = Prefabs.Add(hud, "PlayerChange", true, typeof(UI_PlayerChangeButtonMgr));
			var mgr = root.GetComponent<UI_PlayerChangeButtonMgr>();
			mgr.slotBtn = new List<UI_SlotButton>();
			mgr.PlayerChange = new List<UI_PlayerChange>();
			for (int i = 0; i < Members; i++)
			{
				GameObject b = Prefabs.Add(root, "Change_" + i, true, typeof(UI_PlayerChange), typeof(BoxCollider));
				var change = b.GetComponent<UI_PlayerChange>();
				change.Index = i;
				change.changeBtnMgr = mgr;
				change.slots = mgr.slotBtn;
				change.PlayerIcon = Prefabs.Add(b, "Icon", true, typeof(UISprite)).GetComponent<UISprite>();
				change.HP = Prefabs.Add(b, "HP", true, typeof(UISlider));
				change.Thumb = Prefabs.Add(b, "HP/Thumb", true);
				change.InactiveSprite = Prefabs.Add(b, "Inactive", true);   // its Start finds the parts, then hides it
				Prefabs.Add(b, "Inactive/Count", true, typeof(UILabel));
				Prefabs.Add(b, "Inactive/coolLight", true);
				Prefabs.Add(b, "Inactive/cool", true, typeof(UISprite));
				mgr.PlayerChange.Add(change);
			}
			// The slots stand apart (a button tells its slot by sharing its place); a swap moves the
			// button of the member who left onto the slot tapped and hides the new active one's.
			var buttons = new List<GameObject>();
			foreach (UI_PlayerChange change in mgr.PlayerChange) buttons.Add(change.gameObject);
			for (int s = 0; s < 2; s++)
			{
				GameObject slot = Prefabs.Add(root, "Slot_" + s, true, typeof(UI_SlotButton));
				slot.transform.localPosition = new Vector3(100 * (s + 1), 0, 0);
				slot.GetComponent<UI_SlotButton>().m_Player = buttons;
				mgr.slotBtn.Add(slot.GetComponent<UI_SlotButton>());
			}
		}
	}
}
