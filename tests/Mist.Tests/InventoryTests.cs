using System;
using System.Collections.Generic;
using GDS_ClientDefine;
using NetworkData;
using Xunit;

/// <summary>
/// One lobby for the inventory, upgrade and skill tests: a GM account at team level 20 with gold from
/// the console's cheats, and its class's starting gear worn.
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
		Session.Run("touch 4\nconsole eSetAllLevel 20\nwait 1s\nconsole eMakeCurrency 1 49000\nwait 2s\n");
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

	// The bag from the lobby's button, beside the equipment window: a worn slot opens its item, whose
	// unequip takes it off (the stat panel drops by the item's main value); from the bag it goes back on.
	[Fact]
	public void TheWornWeaponAndArmorComeOffAndGoBackOnAndTheStatsOnScreenFollow()
	{
		ItemInfo weapon = Pd.Inven_GetEquipedItem((int)Hero, GDE_EquipSlot.GDE_EquipSlot_Weapon);
		ItemInfo armor = Pd.Inven_GetEquipedItem((int)Hero, GDE_EquipSlot.GDE_EquipSlot_Armor);
		string screen = lobby.Session.Run("tap LobbyUIManager.GoToMain()\ntap LobbyPrefab/Btn_Inventory\nwait 1\nshow\n");
		Assert.Contains("EquipSlot/Weapon/cItemInfo/cItemIcon/ItemIcon  sprite:Item_" + weapon.itemTypeID, screen);
		Assert.Contains("EquipSlot/Body/cItemInfo/cItemIcon/ItemIcon  sprite:Item_" + armor.itemTypeID, screen);
		string ap = Label(screen, "stat_window/AP_Value_Simple"), dp = Label(screen, "stat_window/DP_Value_Simple");
		Assert.Equal(UI_Helper.MakeUnitString(UI_Helper.UnitType.None, Attack()), ap);

		foreach (var (slot, item, stat, before) in new[] { ("Weapon", weapon, "AP", ap), ("Body", armor, "DP", dp) })
		{
			screen = lobby.Session.Run("tap EquipSlot/" + slot + "\nwait 1\nshow\n");
			int value = int.Parse(Label(screen, "Window_ItemInfo_SlotPrefab(Clone)/cItemInfo_Main/label_ItemMainOption_Value"));
			screen = lobby.Session.Run("tap UI_Window_EquipItemDesc.OnUnEquip()\nwait 1s\nshow\n");
			Assert.Equal(0, Pd.Inven_FindItem(item.Serial).OwnerCharacterID);
			Assert.Equal((int.Parse(before) - value).ToString(), Label(screen, "stat_window/" + stat + "_Value_Simple"));
			Assert.DoesNotContain("EquipSlot/" + slot + "/cItemInfo/cItemIcon/ItemIcon", screen);
		}
		foreach (var (slot, item) in new[] { ("Weapon", weapon), ("Body", armor) })
		{
			OpenFromBag(item.Serial);
			screen = lobby.Session.Run("tap UI_Window_InvenItemDesc.EquipItem()\nwait 1s\nshow\n");
			Assert.Equal((int)Hero, Pd.Inven_FindItem(item.Serial).OwnerCharacterID);
			Assert.Contains("EquipSlot/" + slot + "/cItemInfo/cItemIcon/ItemIcon  sprite:Item_" + item.itemTypeID, screen);
		}
		Assert.Contains("stat_window/AP_Value_Simple  \"" + ap + "\"", screen);
		Assert.Contains("stat_window/DP_Value_Simple  \"" + dp + "\"", screen);
		lobby.Session.Run("tap LobbyUIManager.GoToMain()\n");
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
		OpenFromBag(worn.Serial);
		lobby.Session.Run("tap UI_Window_InvenItemDesc.EquipItem()\nwait 1s\ntap LobbyUIManager.GoToMain()\n");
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

	// The level-up window, from a blade in the bag: the price of the powder chosen (50 gold each),
	// refused without the gold; with it, level-up after level-up in the same window (five powders at a
	// time) up to the top of the blade's exp table. Evolution then refuses without its three stones,
	// and with them turns the full blade into the next grade.
	[Fact]
	public void TheLevelUpWindowFillsABladeThenEvolutionTurnsItIntoTheNextGrade()
	{
		Make((30041, 1), (62001, 55));
		ItemInfo blade = Newest(30041), powder = Newest(62001);
		int gold = Gold;
		string screen;
		lobby.Session.Run("console eMakeCurrency 1 -" + (gold - 20) + "\nwait 2s\n");
		try
		{
			Assert.Equal(20, Gold);
			OpenFromBag(blade.Serial);
			lobby.Session.Run("tap UI_Window_InvenItemDesc.LevelUpItem()\nwait 1\n");
			screen = lobby.Session.Run("tap " + Cell(powder.Serial) + "\nwait 1\nshow\n");
			Assert.Contains("_ButtonGoldNum  \"50\"", screen);
			screen = lobby.Session.Run("tap UI_ItemLevelUpWindow.DoLevelUp()\nwait 1s\nshow\ntap UI_Window_PopUp.OnCancel()\n");
			Assert.Contains("You do not have enough gold.", screen);
			Assert.Equal(20, Gold);
			Assert.Equal(0, Pd.Inven_FindItem(blade.Serial).LevelUpExp);
			Assert.Equal(55, Stack(62001).StackCount);
		}
		finally
		{
			lobby.Session.Run("console eMakeCurrency 1 " + (gold - 20) + "\nwait 2s\n");
		}
		UI_ItemLevelUpWindow window = Ui.GetWindow(DefineLobbyUI.LobbyWindowID.ItemLevelUp) as UI_ItemLevelUpWindow;
		for (int round = 0; round < 11; round++)   // 55 x 100 exp: the top of its exp table
		{
			int exp = Pd.Inven_FindItem(blade.Serial).LevelUpExp;
			gold = Gold;
			string taps = "";
			for (int k = 0; k < 5; k++) taps += "tap " + Cell(powder.Serial) + "\n";
			screen = lobby.Session.Run(taps + "wait 1\nshow\ntap UI_ItemLevelUpWindow.DoLevelUp()\n");
			Assert.Contains("_ButtonGoldNum  \"250\"", screen);
			for (int f = 0; f < 200 && (Pd.Inven_FindItem(blade.Serial).LevelUpExp == exp || window.IsPlayLevelUpAnim); f++)
				lobby.Session.Run("wait 5\n");
			Assert.Equal(exp + 500, Pd.Inven_FindItem(blade.Serial).LevelUpExp);
			Assert.Equal(gold - 250, Gold);
			Assert.Equal(50 - 5 * round, Stack(62001)?.StackCount ?? 0);
		}
		screen = lobby.Session.Run("wait 1\nshow\n");
		Assert.Contains("Window_ItemLevelUpPrefab(Clone)/GaugeText  \"100%\"", screen);   // the top level
		Assert.DoesNotContain("Anim_LevelUp", screen);   // the success effect is over
		if (Stack(63001) != null)   // stones a stage dropped: sold first
		{
			OpenFromBag(Stack(63001).Serial);
			lobby.Session.Run("tap UI_Window_InvenItemDesc.SellItemConfirm()\nwait 1\ntap UI_Window_PopUp.OnOk()\nwait 1s\n");
		}

		// Without its three stones the window refuses with its message and sends nothing.
		gold = Gold;
		OpenFromBag(blade.Serial);
		screen = lobby.Session.Run("tap UI_Window_InvenItemDesc.GradeUpItem()\nwait 1\ntap UI_Window_Evolution.DoEvolution()\nwait 2s\nshow\ntap UI_Window_PopUp.OnOk()\n");
		Assert.Contains(Localization.Get("POP_DESC_ITEM_NONE_UPGRADE"), screen);
		Assert.Equal(30041, Pd.Inven_FindItem(blade.Serial).itemTypeID);
		Assert.Equal(gold, Gold);

		Make((63001, 3));
		OpenFromBag(blade.Serial);
		screen = lobby.Session.Run("tap UI_Window_InvenItemDesc.GradeUpItem()\nwait 1\ntap UI_Window_Evolution.DoEvolution()\nwait 3s\nshow\n");
		Assert.Equal(30042, Pd.Inven_FindItem(blade.Serial).itemTypeID);
		Assert.Equal(gold - 5000, Gold);
		Assert.Null(Stack(63001));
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

	// The costume bag lists the costumes (its count against the costume bag's size); a costume's window
	// names its main option, and its equip puts it in the costume slot. The hide button keeps its choice.
	[Fact]
	public void TheCostumeBagEquipsACostumeAndHidesTheCostumeWeaponAndKeepsTheChoice()
	{
		int id = 60041 + ((int)Hero - 1) * 100;   // the hero's festival weapon
		Make((id, 1));
		ItemInfo costume = Newest(id);
		string screen = lobby.Session.Run("tap LobbyUIManager.GoToMain()\ntap LobbyUIManager.GoToInventory_Costume()\nwait 1\nshow\n");
		Assert.Contains("ItemViewCount_value  \"" + Pd.Inven_GetCostumeUnequipedItemCount() + " / " + GameDB.GetInstance().FindConstance("InvenItemMaxCount_Costume") + "\"", screen);
		screen = lobby.Session.Run("tap " + Cell(costume.Serial) + "\nwait 1s\nshow\n");
		Assert.Contains("Window_ItemInfo_InvenPrefab(Clone)/cItemInfo_Main/label_ItemMainOption  \"" + Localization.Get("NAME_MAINOPTION_NONE") + "\"", screen);
		Assert.DoesNotContain("NAME_MAINOPTION_NONE", screen);
		screen = lobby.Session.Run("tap UI_Window_InvenItemDesc.EquipItem()\nwait 1s\nshow\n");
		Assert.Equal((int)Hero, Pd.Inven_FindItem(costume.Serial).OwnerCharacterID);
		Assert.Contains("CostumeSlot/Costume_Weapon/cItemInfo/cItemIcon/ItemIcon  sprite:Item_" + id, screen);

		int slot = Pd.FindSlot_ByClass(Hero);
		bool hidden = Pd.GetCostumeHideInfo(slot).isHideWeapon;
		lobby.Session.Run("tap UI_Btns_HideCostume.OnClickHideWeapon()\nwait 1\n");
		Assert.Equal(!hidden, Pd.GetCostumeHideInfo(slot).isHideWeapon);
		// Back to the equipment view (the bag with it) before leaving.
		lobby.Session.Run("tap UI_Btns_HideCostume.OnClickHideWeapon()\nwait 1\ntap UI_EquipSlotWindow.ToggleViewMode()\ntap LobbyUIManager.GoToMain()\n");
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

	// Opens an item from the bag as a player would: the lobby's bag button, then a tap on that item's cell.
	string OpenFromBag(ulong serial)
	{
		lobby.Session.Run("tap LobbyUIManager.GoToMain()\nwait 1\ntap LobbyPrefab/Btn_Inventory\nwait 1\n");
		return lobby.Session.Run("tap " + Cell(serial) + "\nwait 1s\nshow\n");
	}

	// The path of the bag's cell that shows an item.
	static string Cell(ulong serial)
	{
		string cell = null;
		foreach (UI_InvenItem_Cell c in Ui.GetWindow(DefineLobbyUI.LobbyWindowID.Inventory).GetComponentsInChildren<UI_InvenItem_Cell>())
			if (c.ItemSerial == serial) cell = c.name;
		Assert.NotNull(cell);
		return "Window_InventoryPrefab(Clone)/ScrollView2/Grid/" + cell;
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

		// The common tab: the six passives, the first one's details, whose gold button raises it.
		screen = lobby.Session.Run("tap CharTabs/Tab_3\nwait 1\nshow\n");
		Assert.Contains("Passives/Slot_6/Lv", screen);
		Assert.Contains("Passives/Detail/Name  \"" + Localization.Get(GameDB.GetInstance().FindLevelUpSkillEffect_UserPassive(GDE_SK_Passive.GDE_SK_Passive_IncreaseAttack, 1).Title) + "\"", screen);
		int passive = Pd.Skill_FindMyPassive(GDE_SK_Passive.GDE_SK_Passive_IncreaseAttack).Level;
		gold = Gold;
		lobby.Session.Run("tap Passives/Detail/UI_PassiveSkillCell_Info.OnUpGradeByGold()\nwait 2s\ntap LobbyUIManager.GoToMain()\n");
		Assert.Equal(passive + 1, Pd.Skill_FindMyPassive(GDE_SK_Passive.GDE_SK_Passive_IncreaseAttack).Level);
		Assert.Equal(gold - 1000 * (passive + 1), Gold);
	}

	[Fact]
	public void InAStageTheSwapButtonMakesAnotherHeroTheActiveOneAndTheTopBarOpensTheShop()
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

		// The top bar's gem button opens the in-combat shop (its list asked for in the stage, 3552 →
		// 2552); its cash gems are bought while this test's own store answers paid (3801 → 2801, 3802 →
		// 2802), the gems granted in the stage.
		GDS_ClientDefine.GDS_Shop row = GameDB.GetInstance().FindShopItem(2001);   // 100 gems for cash
		NetmarbleS.IAP.IAP.StandInPaid = true;
		try
		{
			NetmarbleS.IAP.IAP.StandInSkus.Add(new NetmarbleS.IAP.IAPSku(row.Name_ID, "g-100", "1,100", "KRW", "W", "1,100", "100 Gems", ""));
			MonoSingleton<ZENNOBEX_Mist>.instance.IAP_Create();
			screen = lobby.Session.Run("wait 1s\ntap TopBar/UI_InGameTobBarWindow.GoToShop_Gem()\nwait 2s\nshow\n");
			Assert.True(CombatManager.GetInstance().GetCombatUIMgr().IsActive_InGameShop());
			Assert.Contains("Window_InGameShopPrefab(Clone)/ScrollView/Grid/Shop_Cell(Clone)/Title  \"100 Gems\"", screen);
			int gems = Gems;
			screen = lobby.Session.Run("tap Shop_Cell(Clone)/UI_Window_Shop_Cell.ClickEvent()\nwait 1s\nshow\n");
			Assert.Contains("PopUp/ContentTitle  \"100 Gems\"", screen);
			lobby.Session.Run("tap UI_Window_Shop_PopUp.Click_Ok()\nwait 3s\n");
			Assert.Equal(gems + 100, Gems);
			Assert.True(GameController.IsValid());   // still in the stage
		}
		finally
		{
			NetmarbleS.IAP.IAP.StandInPaid = false;
			NetmarbleS.IAP.IAP.StandInSkus.Clear();
		}

		// Back to the lobby through the stage's menu.
		screen = lobby.Session.Run("tap CombatMenu/CloseButton\ntap UI_Combat_ClosePopup_NoneItem.OnBtnLobby()\ntap noneItem/ClosePopUp/UI_Combat_PopUp.Click_Ok()\nwait 8s\nuntil _LabelGold\nshow\n");
		Assert.Contains("[lobby]", screen);
	}
}
