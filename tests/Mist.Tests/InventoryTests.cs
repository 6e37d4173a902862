using System;
using System.Collections.Generic;
using GDS_ClientDefine;
using NetworkData;
using Xunit;

/// <summary>
/// One lobby for the inventory, upgrade and skill tests: a GM account at team level 20 with gold,
/// polishing powder and upgrade stones from the console's cheats, and its class's starting gear worn.
/// </summary>
public sealed class InventoryLobby : IDisposable
{
	public const string Pid = "P-inv11";
	public readonly Session Session = new Session(Pid);
	public readonly string Screen;

	public InventoryLobby()
	{
		Session.Server.SetGm(Pid, true);
		Screen = Session.Start(string.Format(Session.FirstStart, "Bagger11"));
		Session.Run("touch 4\nconsole eSetAllLevel 20\nwait 1s\nconsole eMakeCurrency 1 49000\nwait 1s\n"
			+ "console eCreateItem 6 62001 10\nwait 1s\nconsole eCreateItem 6 63001 5\nwait 2s\n");
	}

	public void Dispose() { Session.Dispose(); }
}

public class InventoryTests : IClassFixture<InventoryLobby>
{
	readonly InventoryLobby lobby;
	public InventoryTests(InventoryLobby lobby) { this.lobby = lobby; }

	static PlayerData Pd { get { return PlayerData.gPlayerData; } }
	static LobbyUIManager Ui { get { return LobbyManager.GetInstance().GetLobbyUIMgr(); } }
	static int Gold { get { return Pd.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold); } }
	static GDE_ClassType Hero { get { return (GDE_ClassType)Pd.PlayerInfo.MainCharacterID; } }

	static ItemInfo Stack(int typeId)
	{
		List<ulong> all = new List<ulong>();
		Pd.Inven_GetAllItemSerial(ref all);
		foreach (ulong s in all)
			if (Pd.Inven_FindItem(s).itemTypeID == typeId) return Pd.Inven_FindItem(s);
		return null;
	}

	static float Attack() { return new PlayerStatCalculator(Pd.FindCharacterDesc(Hero)).AP_Avg; }

	static ProtocolHandler Net { get { return LobbyManager.GetInstance().GetProtocolHandler(); } }

	[Fact]
	public void TheWornWeaponComesOffAndGoesBackOnAndTheStatsFollow()
	{
		ItemInfo weapon = Pd.Inven_GetEquipedItem((int)Hero, GDE_EquipSlot.GDE_EquipSlot_Weapon);
		Assert.NotNull(weapon);
		float armed = Attack();

		Net.Send_UnEquipItem(weapon.Serial);
		lobby.Session.Run("wait 1s\n");
		Assert.Equal(0, Pd.Inven_FindItem(weapon.Serial).OwnerCharacterID);
		Assert.Null(Pd.Inven_GetEquipedItem((int)Hero, GDE_EquipSlot.GDE_EquipSlot_Weapon));
		Assert.True(Attack() < armed);

		Net.Send_EquipItem(weapon.Serial, (int)Hero);
		lobby.Session.Run("wait 1s\n");
		Assert.Equal((int)Hero, Pd.Inven_FindItem(weapon.Serial).OwnerCharacterID);
		Assert.Equal(armed, Attack());
	}

	[Fact]
	public void LevelUpSpendsGoldForItsMaterials()
	{
		ItemInfo armor = Pd.Inven_GetEquipedItem((int)Hero, GDE_EquipSlot.GDE_EquipSlot_Armor);
		ItemInfo powder = Stack(62001);
		int gold = Gold, stack = powder.StackCount, exp = armor.LevelUpExp;

		Net.Send_LevelUpItem(armor.Serial, new List<ulong> { powder.Serial, powder.Serial });
		lobby.Session.Run("wait 2s\n");
		Assert.Equal(gold - 2 * GameDB.GetInstance().FindItem(62001).ItemPrice, Gold);
		Assert.Equal(exp + 200, Pd.Inven_FindItem(armor.Serial).LevelUpExp);
		Assert.Equal(stack - 2, Stack(62001).StackCount);
	}

	[Fact]
	public void TheLevelUpWindowShowsThePriceAndWithoutGoldRefusesUnsent()
	{
		ItemInfo weapon = Pd.Inven_GetEquipedItem((int)Hero, GDE_EquipSlot.GDE_EquipSlot_Weapon);
		ItemInfo powder = Stack(62001);
		int gold = Gold, stack = powder.StackCount, exp = weapon.LevelUpExp;
		try
		{
			lobby.Session.Run("console eMakeCurrency 1 -" + (gold - 20) + "\nwait 2s\n");
			Assert.Equal(20, Gold);
			Ui.GoToItemLevelUp(weapon.Serial);
			UI_ItemLevelUpWindow window = Ui.GetWindow(DefineLobbyUI.LobbyWindowID.ItemLevelUp) as UI_ItemLevelUpWindow;
			Assert.True(Pd.ItemMultiSelect_Add(powder.Serial));
			window.RefreshMaterial();
			Assert.Equal("50", window._ButtonGoldNum.text);
			string screen = lobby.Session.Run("tap UI_ItemLevelUpWindow.DoLevelUp()\nwait 2s\nshow\n");
			Assert.Contains("You do not have enough gold.", screen);
			Assert.Equal(20, Gold);
			Assert.Equal(exp, Pd.Inven_FindItem(weapon.Serial).LevelUpExp);
			Assert.Equal(stack, Stack(62001).StackCount);
		}
		finally
		{
			lobby.Session.Run("tap LobbyUIManager.GoToMain()\nconsole eMakeCurrency 1 " + (gold - 20) + "\nwait 2s\n");
		}
	}

	[Fact]
	public void ActiveAndPassiveSkillUpsRaiseTheLevelForTheirGold()
	{
		CharacterActiveSkill active = null;
		foreach (CharacterActiveSkill s in Pd.CharacterActiveSkill)
			if (GameDB.GetInstance().FindLevelUpSkillEffect_PlayerActive((GDE_SK_Active)s.TypeID, s.Level + 1)?.ClassType == Hero) { active = s; break; }
		UserPassiveSkill passive = Pd.UserPassiveSkill[0];
		int activeLevel = active.Level, passiveLevel = passive.Level, gold = Gold;

		Net.Send_SkillUp_Active(active.Serial, Mist.Common.GameAssetType.GAT_GOLD);
		lobby.Session.Run("wait 2s\n");
		Assert.Equal(activeLevel + 1, Pd.Skill_FindMyActive(active.Serial).Level);
		Assert.Equal(gold - 500 * (activeLevel + 1), Gold);

		gold = Gold;
		Net.Send_SkillUp_Passive(passive.Serial, (Mist.Common.GameAssetType)GDE_PriceType.GDE_PriceType_Gold);
		lobby.Session.Run("wait 2s\n");
		Assert.Equal(passiveLevel + 1, Pd.Skill_FindMyPassive(passive.Serial).Level);
		Assert.Equal(gold - 1000 * (passiveLevel + 1), Gold);
	}
}
