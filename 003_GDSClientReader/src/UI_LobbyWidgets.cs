using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One equipment slot of the selected hero in the equipment window: the equipped item of PartSlot,
/// or the empty slot icon. A tap shows the item's details.
/// </summary>
public class UI_EquipSlot : MonoBehaviour
{
	public GDE_EquipSlot PartSlot;

	public UISprite SlotBack;
	public UI_ItemCellInfo cItemInfo;

	ulong EquipedItemSerial;

	void Awake()
	{
		ClearIcon();
	}

	public void Refresh()
	{
		ClearIcon();
		if (cItemInfo != null)
			cItemInfo.Init();

		if (PlayerData.gPlayerData == null || !LobbyManager.IsValid())
			return;

		GDE_ClassType selected = LobbyManager.GetInstance().GetSelectedCharacter();
		NetworkData.ItemInfo item = PlayerData.gPlayerData.Inven_GetEquipedItem((int)selected, PartSlot);
		if (item != null)
		{
			EquipedItemSerial = item.Serial;
			if (cItemInfo != null)
				cItemInfo.SetItemInfo(item);
		}
	}

	void OnClick()
	{
		if (EquipedItemSerial > 0 && LobbyManager.IsValid())
			LobbyManager.GetInstance().GetLobbyUIMgr().GoToInventory_Bag(EquipedItemSerial, (ulong)0);
	}

	void ClearIcon()
	{
		EquipedItemSerial = 0;

		if (SlotBack != null && cItemInfo != null && cItemInfo.cItemIcon != null)
		{
			SlotBack.atlas = cItemInfo.cItemIcon.P_GetEtcAtlas();
			SlotBack.spriteName = cItemInfo.cItemIcon.SetClearIcon(PartSlot);
		}
	}
}

/// <summary>
/// The two buttons that hide the costume weapon and the costume dress of the selected hero. The
/// choice is kept per character slot (LocalDataManager) and the lobby model is dressed again.
/// </summary>
public class UI_Btns_HideCostume : MonoBehaviour
{
	public GameObject Check_HideWeapon;		// lit while the costume weapon is hidden
	public GameObject Check_HideDress;		// lit while the costume dress is hidden

	public void Refresh()
	{
		CharactorCostumeLocalSetting setting = GetSetting();

		if (Check_HideWeapon != null)
			Check_HideWeapon.SetActive(setting != null && setting.isHideWeapon);
		if (Check_HideDress != null)
			Check_HideDress.SetActive(setting != null && setting.isHideDress);
	}

	public void OnClickHideWeapon()
	{
		Toggle(true);
	}

	public void OnClickHideDress()
	{
		Toggle(false);
	}

	void Toggle(bool bWeapon)
	{
		CharactorCostumeLocalSetting setting = GetSetting();
		if (setting == null)
			return;

		if (bWeapon)
			setting.isHideWeapon = !setting.isHideWeapon;
		else
			setting.isHideDress = !setting.isHideDress;
		PlayerData.gPlayerData.SaveCoustumeHideInfo();

		LobbyCharacter character = LobbyManager.GetInstance().GetSelectedLobbyCharacter();
		if (character != null)
			character.RefreshEquip(true);

		Refresh();
	}

	CharactorCostumeLocalSetting GetSetting()
	{
		if (PlayerData.gPlayerData == null || !LobbyManager.IsValid())
			return null;

		int slot = PlayerData.gPlayerData.FindSlot_ByClass(LobbyManager.GetInstance().GetSelectedCharacter());
		return (slot >= 0) ? PlayerData.gPlayerData.GetCostumeHideInfo(slot) : null;
	}
}

/// <summary>
/// The monthly gem pass mark: shown while the pass runs, with the days left. The days are shown
/// always when AlwaysShowInfo is set (the shop slot), otherwise while the mark is held.
/// </summary>
public class UI_Lobby_MonthGem : MonoBehaviour
{
	const string MonthPackageShop = "PACKAGE_MONTHGEM";
	const int DaySeconds = 24 * 60 * 60;

	public bool AlwaysShowInfo = false;

	public GameObject go_Info;
	public UILabel label_RemainDay;

	/// <summary>
	/// True while the pass runs; the mark shows itself only then.
	/// </summary>
	public bool Init()
	{
		long remain = GetRemainSeconds();
		bool active = remain > 0;

		gameObject.SetActive(active);
		if (go_Info != null)
			go_Info.SetActive(active && AlwaysShowInfo);
		if (label_RemainDay != null)
			label_RemainDay.text = active ? string.Format("D-{0}", (remain + DaySeconds - 1) / DaySeconds) : string.Empty;

		return active;
	}

	void OnPress(bool isPressed)
	{
		if (!AlwaysShowInfo && go_Info != null)
			go_Info.SetActive(isPressed);
	}

	/// <summary>
	/// Seconds until the pass bought last runs out; 0 or less when there is none running.
	/// </summary>
	long GetRemainSeconds()
	{
		if (PlayerData.gPlayerData == null)
			return 0;

		GDS_ClientDefine.GDS_PackageShop shop = GameDB.GetInstance().FindPackageShop_ByName(MonthPackageShop);
		if (shop == null)
			return 0;

		Mist.Common.PaidPackageGoods paid = PlayerData.gPlayerData.Find_PackagePaidInfo_LastDeactiveTime(shop.Package1);
		if (paid == null)
			return 0;

		return (long)paid.deactive_time - (long)PlayerData.gPlayerData.GetServerTime_UnixTimeStamp();
	}
}

/// <summary>
/// The lobby's main buttons: their team-level locks, and the way into the special stages.
/// </summary>
public class UI_LobbyBtn : MonoBehaviour
{
	public UI_OpenContents SpecialOpen;
	public UI_OpenContents[] ContentsOpen;		// the other buttons that open with team level

	public void Refresh()
	{
		if (SpecialOpen != null)
			SpecialOpen.Refresh();

		if (ContentsOpen != null)
		{
			foreach (UI_OpenContents open in ContentsOpen)
			{
				if (open != null)
					open.Refresh();
			}
		}
	}

	/// <summary>
	/// Opens the special stage map, or says which team level it needs.
	/// </summary>
	public void Btn_CombatSpecialEnter()
	{
		if (SpecialOpen != null && !SpecialOpen.IsEnter())
		{
			LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughTeamLv, SpecialOpen.GetReqLv());
			PlaySound(AudioClipManager.eEffectAudioClip.Warning_clip);
			return;
		}

		PlaySound(AudioClipManager.eEffectAudioClip.Open_clip);
		LobbyManager.GetInstance().GetLobbyUIMgr().GoToSpecialMap();
	}

	void PlaySound(AudioClipManager.eEffectAudioClip clip)
	{
		if (MonoSingleton<AudioClipManager>.instance != null)
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(clip);
	}
}

/// <summary>
/// The lobby's hot-time event notice: shown while any event runs, with their titles.
/// </summary>
public class UI_Lobby_Event : MonoBehaviour
{
	public UILabel label_Title;

	public void Refresh()
	{
		List<string> titles = new List<string>();
		if (PlayerData.gPlayerData != null)
		{
			foreach (NetworkData.EventInfo info in PlayerData.gPlayerData.GetNowHotTimeEventList())
				titles.Add(info.title);
		}

		gameObject.SetActive(titles.Count > 0);
		if (label_Title != null)
			label_Title.text = string.Join("\n", titles.ToArray());
	}
}
