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

		// The equipment window's stat panel (UI_PlayerStat_Info) shows the calculator's attack.
		Ui.GoToInventory_Bag(0UL, 0UL);
		string screen = lobby.Session.Run("wait 1\nshow\ntap LobbyUIManager.GoToMain()\n");
		Assert.Contains("stat_window/AP_Value_Simple  \"" + UI_Helper.MakeUnitString(UI_Helper.UnitType.None, armed) + "\"", screen);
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

	[Fact]
	public void ABladeFromTheBagIsComparedWithTheWornOneAndEquippedInItsPlace()
	{
		Make((30041, 1));
		ItemInfo spare = Newest(30041), worn = Pd.Inven_GetEquipedItem((int)Hero, GDE_EquipSlot.GDE_EquipSlot_Weapon);
		string screen = OpenFromBag(spare.Serial);
		Assert.Contains("Window_ItemInfo_SlotPrefab(Clone)", screen);   // the worn one beside it
		lobby.Session.Run("tap UI_Window_InvenItemDesc.EquipItem()\nwait 2s\n");
		Assert.Equal(spare.Serial, Pd.Inven_GetEquipedItem((int)Hero, GDE_EquipSlot.GDE_EquipSlot_Weapon).Serial);
		Assert.Equal(0, Pd.Inven_FindItem(worn.Serial).OwnerCharacterID);
		Net.Send_EquipItem(worn.Serial, (int)Hero);
		lobby.Session.Run("wait 1s\ntap LobbyUIManager.GoToMain()\n");
		Assert.Equal(worn.Serial, Pd.Inven_GetEquipedItem((int)Hero, GDE_EquipSlot.GDE_EquipSlot_Weapon).Serial);
	}

	[Fact]
	public void TheBagOpensABookThatIsUsedAndTheRestSold()
	{
		Make((20002, 3));
		ItemInfo book = Newest(20002);
		CharacterInfo hero = Pd.CharacterSlot_FindCharacter((int)Hero);
		long exp = hero.Exp;
		string screen = OpenFromBag(book.Serial);
		Assert.Contains("label_ItemName  \"" + Localization.Get(GameDB.GetInstance().FindItem(20002).Name) + "\"", screen);

		// A short press uses one: the hero gets its exp.
		lobby.Session.Run("tap UI_Window_InvenItemDesc.UseItem_Press()\nwait 2\ntap UI_Window_InvenItemDesc.UseItem_Release()\nwait 2s\n");
		Assert.Equal(exp + GameDB.GetInstance().FindItem(20002).ItemUse, Pd.CharacterSlot_FindCharacter((int)Hero).Exp);
		Assert.Equal(2, Pd.Inven_FindItem(book.Serial).StackCount);

		// Selling asks first, with the price of the whole stack, then pays it.
		int gold = Gold, price = 2 * GameDB.GetInstance().FindItem(20002).ItemPriceVender;
		OpenFromBag(book.Serial);
		screen = lobby.Session.Run("tap UI_Window_InvenItemDesc.SellItemConfirm()\nwait 1\nshow\n");
		Assert.Contains(price.ToString(), screen);
		lobby.Session.Run("tap UI_Window_PopUp.OnOk()\nwait 2s\ntap LobbyUIManager.GoToMain()\n");
		Assert.Null(Pd.Inven_FindItem(book.Serial));
		Assert.Equal(gold + price, Gold);
	}

	[Fact]
	public void EvolutionRefusesWithoutStonesThenTurnsAFullBladeIntoTheNextGrade()
	{
		Make((30041, 1), (62001, 55));
		lobby.Session.Run("console eMakeCurrency 1 10000\nwait 2s\n");
		ItemInfo blade = Newest(30041);
		List<ulong> powder = new List<ulong>();
		for (int i = 0; i < 55; i++) powder.Add(Newest(62001).Serial);
		Net.Send_LevelUpItem(blade.Serial, powder);   // 55 x 100 exp: the top of its exp table
		if (Stack(63001) != null) Net.Send_SellItems(new List<ulong> { Stack(63001).Serial });
		lobby.Session.Run("wait 2s\n");

		// Without its three stones the window refuses with its message and sends nothing.
		int gold = Gold;
		Ui.GoToItemEvolution(blade.Serial);
		string screen = lobby.Session.Run("wait 1\ntap UI_Window_Evolution.DoEvolution()\nwait 2s\nshow\ntap UI_Window_PopUp.OnOk()\n");
		Assert.Contains(Localization.Get("POP_DESC_ITEM_NONE_UPGRADE"), screen);
		Assert.Equal(30041, Pd.Inven_FindItem(blade.Serial).itemTypeID);
		Assert.Equal(gold, Gold);

		Make((63001, 3));
		int stones = Stack(63001).StackCount;
		Ui.GoToItemEvolution(blade.Serial);
		screen = lobby.Session.Run("wait 1\ntap UI_Window_Evolution.DoEvolution()\nwait 3s\nshow\n");
		Assert.Equal(30042, Pd.Inven_FindItem(blade.Serial).itemTypeID);
		Assert.Equal(gold - 5000, Gold);
		Assert.Equal(stones - 3, Stack(63001) == null ? 0 : Stack(63001).StackCount);
		Assert.Contains("Btn_Evolution_ResultOK", screen);
		Assert.Contains("itemInfo_Evolution_Main/label_ItemName  \"" + Localization.Get(GameDB.GetInstance().FindItem(30042).Name) + "\"", screen);
		lobby.Session.Run("tap UI_Window_Evolution.Click_ResultOK()\nwait 1\ntap LobbyUIManager.GoToMain()\n");
	}

	[Fact]
	public void GemsRerollTheMainAndSubOptionsAndChangeTheClass()
	{
		Make((30042, 1), (31041, 1));
		lobby.Session.Run("console eMakeCurrency 2 500\nwait 2s\n");
		ItemInfo blade = Newest(30042), pistols = Newest(31041);

		// Quality: the window's price, asked first, then a new main value in the option's range.
		OpenFromBag(blade.Serial);
		string screen = lobby.Session.Run("tap UI_Window_InvenItemDesc.GoChangeMainOption()\nwait 1\nshow\n");
		int gems = Gems, price = int.Parse(Label(screen, "Window_MainOptionChange(Clone)/label_BtnPrice"));
		string[] range = Label(screen, "Window_MainOptionChange(Clone)/label_ResultValue").Split(" ~ ");   // the values it may roll
		lobby.Session.Run("tap UI_Window_ItemQualityChange.Try_ChangeQuailty()\nwait 1\ntap UI_Window_PopUp.OnOk()\nwait 3s\n");
		Assert.Equal(gems - price, Gems);
		float main = Pd.Inven_FindItem(blade.Serial).mainAvil.value;
		Assert.InRange(main, float.Parse(range[0]), float.Parse(range[1]));

		// Sub-options: re-rolled for the window's price, as many as before.
		OpenFromBag(blade.Serial);
		screen = lobby.Session.Run("tap UI_Window_InvenItemDesc.GoChangeSubOption()\nwait 1\nshow\n");
		gems = Gems;
		price = int.Parse(Label(screen, "Window_SubOptionChange(Clone)/label_BtnPrice"));
		int subs = Pd.Inven_FindItem(blade.Serial).Cnt_SubAvil;
		lobby.Session.Run("tap UI_Window_SubOptionChange.Try_ChangeQuailty()\nwait 1\ntap UI_Window_PopUp.OnOk()\nwait 3s\n");
		Assert.Equal(gems - price, Gems);
		Assert.Equal(subs, Pd.Inven_FindItem(blade.Serial).Cnt_SubAvil);

		// Another class's weapon becomes this hero's (its first alternative) for its gems.
		OpenFromBag(pistols.Serial);
		gems = Gems;
		lobby.Session.Run("tap UI_Window_InvenItemDesc.ChangeItem()\nwait 1\ntap UI_ItemChangeInfo.SelectItem1()\ntap UI_ItemChangeInfo.OnOk()\nwait 1\n"
			+ "tap UI_Window_PopUp.OnOk()\nwait 4s\ntap LobbyUIManager.GoToMain()\n");
		Assert.Equal(GameDB.GetInstance().FindItem(31041).OtherItem1, Pd.Inven_FindItem(pistols.Serial).itemTypeID);
		Assert.Equal(gems - GameDB.GetInstance().FindItem(31041).ItemChangeGem, Gems);
	}

	[Fact]
	public void ActUpRaisesTheLegendaryBladeForItsStonesAndGold()
	{
		Make((30045, 1), (64301, 5));
		lobby.Session.Run("console eMakeCurrency 1 60000\nwait 2s\n");
		ItemInfo blade = Newest(30045);
		int gold = Gold;
		OpenFromBag(blade.Serial);
		string screen = lobby.Session.Run("tap UI_Window_InvenItemDesc.GoItemActUp()\nwait 1\nshow\n");
		int price = int.Parse(Label(screen, "Window_ItemPrefermentPrefab(Clone)/Label_Price"));
		screen = lobby.Session.Run("tap UI_Window_ItemActUp.MaxMatItemCount()\ntap UI_Window_ItemActUp.Try_ItemActuUp()\nwait 1\n"
			+ "tap UI_Window_PopUp.OnOk()\nwait 6s\nshow\n");
		Assert.Equal(30046, Pd.Inven_FindItem(blade.Serial).itemTypeID);
		Assert.Equal(gold - price, Gold);
		Assert.Null(Newest(64301));
		Assert.Contains("itemAcq_Equip/info_Main/label_ItemName  \"" + Localization.Get(GameDB.GetInstance().FindItem(30046).Name) + "\"", screen);
		lobby.Session.Run("tap LobbyUIManager.GoToMain()\nwait 1\n");
	}

	[Fact]
	public void TheMetaforceWindowLearnsWithCrystalsAndTheComboListShowsTheHerosCombos()
	{
		Make((70101, 10));
		MetaForceInfo agility = Pd.MetaForce_FindInfoByID(Hero, (GDE_MetaForceSkill)0);
		int level = agility == null ? 0 : agility.level, crystals = Newest(70101).StackCount;
		string screen = lobby.Session.Run("tap LobbyUIManager.GoToMain()\ntap LobbyUIManager.GoToMetaForce()\nwait 1\nshow\n");
		Assert.Contains("metaforce0/nowForceLevel  \"" + level + "/60\"", screen);
		screen = lobby.Session.Run("tap metaForceDetail/MetaForceDetail.OnNotifyLearnClickEvent()\nwait 3s\nshow\n");
		Assert.Equal(level + 1, Pd.MetaForce_FindInfoByID(Hero, (GDE_MetaForceSkill)0).level);
		Assert.True(Newest(70101) == null || Newest(70101).StackCount < crystals);
		Assert.Contains("metaforce0/nowForceLevel  \"" + (level + 1) + "/60\"", screen);

		// The combo tab: a cell per combo of the hero's class (the table's placeholder kinds left out).
		screen = lobby.Session.Run("tap LobbyUIManager.GoToCombo()\nwait 1\nshow\n");
		List<GDS_ClientDefine.GDS_PlayerCombo> combos = new List<GDS_ClientDefine.GDS_PlayerCombo>();
		GameDB.GetInstance().FindClassComboList(ref combos, Hero);
		int shown = combos.FindAll(c => c.ComboType != GDE_ComboType.GDE_Combo_NONE && c.ComboType != GDE_ComboType.GDE_Combo_xx).Count;
		Assert.True(shown > 0);
		Assert.Equal(shown, Ui.GetWindow(DefineLobbyUI.LobbyWindowID.ComboList).GetComponentsInChildren<UI_Combo_Cell>().Length);
		lobby.Session.Run("tap LobbyUIManager.GoToMain()\n");
	}

	[Fact]
	public void TheCostumeBagHidesTheCostumeWeaponAndKeepsTheChoice()
	{
		lobby.Session.Run("tap LobbyUIManager.GoToMain()\ntap LobbyUIManager.GoToInventory_Costume()\nwait 1\n");
		int slot = Pd.FindSlot_ByClass(Hero);
		bool hidden = Pd.GetCostumeHideInfo(slot).isHideWeapon;
		lobby.Session.Run("tap UI_Btns_HideCostume.OnClickHideWeapon()\nwait 1\n");
		Assert.Equal(!hidden, Pd.GetCostumeHideInfo(slot).isHideWeapon);
		lobby.Session.Run("tap UI_Btns_HideCostume.OnClickHideWeapon()\nwait 1\ntap LobbyUIManager.GoToMain()\n");
		Assert.Equal(hidden, Pd.GetCostumeHideInfo(slot).isHideWeapon);
	}

	// The text of the label at the end of 'path' on a shown screen.
	static string Label(string screen, string path)
	{
		foreach (string line in screen.Split('\n'))
		{
			int at = line.IndexOf(path + "  \"");
			if (at >= 0) return line.Substring(at + path.Length + 3).TrimEnd('"');
		}
		throw new Xunit.Sdk.XunitException("no label " + path);
	}

	static int Gems { get { return Pd.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem); } }

	// The newest item of a type (the one a cheat just made).
	static ItemInfo Newest(int typeId)
	{
		List<ulong> all = new List<ulong>();
		Pd.Inven_GetAllItemSerial(ref all);
		ItemInfo found = null;
		foreach (ulong s in all)
			if (Pd.Inven_FindItem(s).itemTypeID == typeId && (found == null || s > found.Serial)) found = Pd.Inven_FindItem(s);
		return found;
	}

	// Items made by the console's cheat (type 6: an item of that ID), then a wait for the reply.
	string Make(params (int id, int count)[] items)
	{
		string commands = "";
		foreach (var (id, count) in items) commands += "console eCreateItem 6 " + id + " " + count + "\nwait 1s\n";
		return lobby.Session.Run(commands + "wait 1s\n");
	}

	// Opens an item from the bag as a player would: the bag, then a tap on that item's cell.
	string OpenFromBag(ulong serial)
	{
		lobby.Session.Run("tap LobbyUIManager.GoToMain()\nwait 1\n");
		Ui.GoToInventory_Bag(0UL, 0UL);
		lobby.Session.Run("wait 1\n");
		string cell = null;
		foreach (UI_InvenItem_Cell c in Ui.GetWindow(DefineLobbyUI.LobbyWindowID.Inventory).GetComponentsInChildren<UI_InvenItem_Cell>())
			if (c.ItemSerial == serial) cell = c.name;
		Assert.NotNull(cell);
		return lobby.Session.Run("tap Window_InventoryPrefab(Clone)/ScrollView2/Grid/" + cell + "\nwait 1s\nshow\n");
	}

	[Fact]
	public void TheSkillWindowShowsTheHerosSkillsAndItsGoldButtonRaisesTheChosenEffect()
	{
		string screen = lobby.Session.Run("tap LobbyUIManager.GoToMain()\ntap LobbyUIManager.GoToSkill()\nwait 1s\nshow\n");
		GDS_ClientDefine.GDS_Player hero = GameDB.GetInstance().FindPlayer(Hero);
		Assert.Contains(Localization.Get(GameDB.GetInstance().FindPlayerActiveSkill(hero.ActiveSkill_1).Name), screen);
		UI_WindowSkillUp window = Ui.GetWindow(DefineLobbyUI.LobbyWindowID.Skill) as UI_WindowSkillUp;
		GDE_SK_Active effect = GameDB.GetInstance().FindPlayerActiveSkill(hero.ActiveSkill_1).SkillLevelEffect_1;
		CharacterActiveSkill skill = Pd.Skill_FindMyActive(effect);
		int level = skill.Level, gold = Gold, price = int.Parse(window.ActiveSkillEffectInfo.UpGrade_GoldValue.text);
		Assert.Contains("SubSkill_1/Lv  \"" + level + " / 15\"", screen);

		screen = lobby.Session.Run("tap Effects/Detail/UI_ActiveSkillEffect_Info.OnUpGradeByGold()\nwait 2s\nshow\n");
		Assert.Equal(level + 1, Pd.Skill_FindMyActive(effect).Level);
		Assert.Equal(gold - price, Gold);
		Assert.Contains("SubSkill_1/Lv  \"" + (level + 1) + " / 15\"", screen);

		// The gem button asks first (the window's popup), then spends the shown gems.
		lobby.Session.Run("console eMakeCurrency 2 100\nwait 2s\n");
		int gems = Gems, gemPrice = int.Parse(window.ActiveSkillEffectInfo.UpGrade_GemValue.text);
		Assert.True(gemPrice > 0);
		lobby.Session.Run("tap Effects/Detail/UI_ActiveSkillEffect_Info.OnUpGradeByGem()\nwait 1\ntap UI_WindowSkillUp_PopUp.OnOk()\nwait 2s\n");
		Assert.Equal(level + 2, Pd.Skill_FindMyActive(effect).Level);
		Assert.Equal(gems - gemPrice, Gems);

		// The common tab: the six passives, the first one's details.
		screen = lobby.Session.Run("tap CharTabs/Tab_3\nwait 1\nshow\ntap LobbyUIManager.GoToMain()\n");
		Assert.Contains("Passives/Slot_6/Lv", screen);
		Assert.Contains("Passives/Detail/Name  \"" + Localization.Get(GameDB.GetInstance().FindLevelUpSkillEffect_UserPassive(GDE_SK_Passive.GDE_SK_Passive_IncreaseAttack, 1).Title) + "\"", screen);
	}

	[Fact]
	public void InAStageTheSwapButtonMakesAnotherHeroTheActiveOne()
	{
		// The other heroes (the GM cheat), then stage 1-1 played by hand: a swap button for each hero
		// but the active one.
		lobby.Session.Run("console eGetAllHero\nwait 3s\n");
		Assert.Equal(3, Pd.CharacterSlot.Count);
		string screen = lobby.Session.Run("tap LobbyUIManager.GoToScenarioMap()\nwait 1s\ntap Stages/Stage_1\nwait 1s\ntap UI_WindowStageDescription.CheckClearStage()\n"
			+ "tap UI_RewardAuto_Popup.SelectManualPlay()\ntap UI_RewardAuto_Popup.GotoCombat()\nwait 5s\nuntil PlayerChange/Change_\nshow\n");
		PlayerController pc = PlayerController.GetInstance();
		Assert.Equal(3, pc.GetPlayerCount());
		int first = pc.GetActivePlayerSlotNo(), next = (first + 1) % 3;
		GDE_ClassType left = pc.GetActivePlayerClassType(), picked = pc.GetPlayer(next).GetPlayerClassType();
		Assert.DoesNotContain("PlayerChange/Change_" + first + "  [button]", screen);
		Assert.Contains("PlayerChange/Change_" + next + "  [button]", screen);

		// The tap swaps: the picked hero fights in the one who left's place, whose button takes the
		// slot with its swap cooldown counting down; tapping it back during the cooldown does nothing.
		screen = lobby.Session.Run("tap PlayerChange/Change_" + next + "\nwait 1s\nshow\n");
		Assert.Equal(picked, pc.GetActivePlayerClassType());
		Assert.Equal(next, pc.GetActivePlayerSlotNo());
		Assert.DoesNotContain("PlayerChange/Change_" + next + "  [button]", screen);
		Assert.Contains("PlayerChange/Change_" + first + "  [button]", screen);
		Assert.True(pc.GetCoolTime(left) > 0f);
		Assert.Matches("PlayerChange/Change_" + first + "/Inactive/Count  \"[1-9][0-9]*\"", screen);
		lobby.Session.Run("tap PlayerChange/Change_" + first + "\nwait 1\n");
		Assert.Equal(picked, pc.GetActivePlayerClassType());

		// Back to the lobby through the stage's menu.
		screen = lobby.Session.Run("tap UI_Combat_ClosePopup_NoneItem.OnBtnLobby()\ntap noneItem/ClosePopUp/UI_Combat_PopUp.Click_Ok()\nwait 8s\nuntil _LabelGold\nshow\n");
		Assert.Contains("[lobby]", screen);
	}
}
