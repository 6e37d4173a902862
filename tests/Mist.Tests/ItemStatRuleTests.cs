using System;
using System.Collections.Generic;
using System.IO;
using GDS_ClientDefine;
using NetworkData;
using UnityEngine;
using Xunit;

/// <summary>
/// The stat rules the inventory job rests on, with no session: the game data loaded from the
/// shipped tables, a hero described as another player's would be (PlayerDesc), and the client's
/// own calculators (CombatFomular, PlayerStatCalculator).
/// </summary>
public class ItemStatRuleTests : IDisposable
{
	readonly GameDB db;

	public ItemStatRuleTests()
	{
		StandIn.Reset();
		string repo = AppContext.BaseDirectory;
		while (!File.Exists(Path.Combine(repo, "Mist.sln"))) repo = Path.GetDirectoryName(repo);
		StandIn.ResourcesRoot = Path.Combine(repo, "003_GDSClientReader", "Resources");
		StandIn.EchoLog = false;
		GameDB.Clear();
		db = GameDB.GetInstance();
		PlayerData.gPlayerData = new PlayerData();
	}

	public void Dispose()
	{
		PlayerData.gPlayerData = null;
		GameDB.Clear();
		StandIn.EchoLog = true;
	}

	static ItemInfo Item(int typeId, GDE_ItemMainOption option, float value, int exp)
	{
		GDS_Item row = GameDB.GetInstance().FindItem(typeId);
		return new ItemInfo
		{
			Serial = (ulong)typeId, itemTypeID = typeId, StackCount = 1, LevelUpExp = exp,
			mainAvil = new ItemInfo.Main_Avil { avilType = option, value = value, MainValue = GameDB.GetInstance().Find_MainAvil(row.OptionID).MainValue },
		};
	}

	// The exp that fills an item's exp table (its top level).
	int TopExp(int typeId)
	{
		int top = 0, exp = 0;
		foreach (GDS_ItemExp e in db.DB_ItemExp.DataList.Values)
			if (e.ID == db.FindItem(typeId).ItemExpID && e.GainExp > 0 && e.Price > 0 && e.Lv > top) { top = e.Lv; exp = e.GainExp; }
		return exp;
	}

	[Fact]
	public void GearGainsTwoPercentOfItsBaseAPerLevelAndAccessoriesFour()
	{
		float progress = 0;
		// A new blade (level 1) adds nothing to its rolled value.
		Assert.Equal(95f, CombatFomular.Cal_MainAvilValue(Item(30041, GDE_ItemMainOption.GDE_ItemMainOption_IncDamage, 95, 0)));

		// At the top of its table: level 11, ten steps of 2 (2% of base 100) on the rolled value.
		int top = TopExp(30041);
		Assert.Equal(11, db.CalculateItemLevel(30041, top, ref progress));
		Assert.Equal(95f + 10 * 2, CombatFomular.Cal_MainAvilValue(Item(30041, GDE_ItemMainOption.GDE_ItemMainOption_IncDamage, 95, top)));

		// An accessory's step is 4% of its base, rounded half up before it is multiplied.
		ItemInfo ring = Item(52041, db.Find_MainAvil(db.FindItem(52041).OptionID).MainOption, 30, TopExp(52041));
		int level = db.CalculateItemLevel(52041, ring.LevelUpExp, ref progress);
		Assert.True(level > 1);
		Assert.Equal(30f + (int)(ring.mainAvil.MainValue * 0.04f + 0.5f) * (level - 1), CombatFomular.Cal_MainAvilValue(ring));
	}

	[Fact]
	public void AttackAndDefenceAddTheLevelBaseTheWornGearThePassiveAndTheMetaforce()
	{
		int exp = db.GetPlayerReqExp(9);   // enough for level 10
		var hero = new PlayerDesc();
		hero.CharInfo.CharacterID = (int)GDE_ClassType.GDE_Class_Striker;
		hero.CharInfo.Exp = exp;
		int level = db.CalculatePlayerLevel(exp);
		GDS_PlayerLevelStat stat = db.FindPlayerLevelStat(GDE_ClassType.GDE_Class_Striker, level);

		// No gear, no passive, no metaforce: the level's base.
		var bare = new PlayerStatCalculator(hero, false);   // another player's hero: its own gear and passives
		Assert.Equal(stat.Base_Attack, bare.AP_Avg);
		Assert.Equal(stat.Base_Defence, bare.DP);

		// A levelled blade, an armor, attack passive level 2 and the Detail metaforce (attack) at 3.
		int top = TopExp(30041);
		hero.EquipInfo.Add(Item(30041, GDE_ItemMainOption.GDE_ItemMainOption_IncDamage, 100, top));
		hero.EquipInfo.Add(Item(35041, GDE_ItemMainOption.GDE_ItemMainOption_IncDefence, 50, 0));
		hero.PassiveSkills.Add(new UserPassiveSkill { TypeID = (int)GDE_SK_Passive.GDE_SK_Passive_IncreaseAttack, Level = 2 });
		hero.MetaForcesInfos.Add(new MetaForceInfo { owner = hero.CharInfo.CharacterID, meta_force_id = (int)GDE_MetaForceSkill.GDE_MetaForceSkill_Detail, level = 3 });
		var geared = new PlayerStatCalculator(hero, false);

		GDS_MetaForce detail = db.FindMetaForce(GDE_MetaForceSkill.GDE_MetaForceSkill_Detail);
		float passive = db.FindLevelUpSkillEffect_UserPassive(GDE_SK_Passive.GDE_SK_Passive_IncreaseAttack, 2).EffectValue;
		float meta = detail.DefaultValue + detail.FormulaParam * db.FindMetaForceLevel(3).Lv;
		Assert.True(passive > 0 && meta > 0);
		Assert.Equal(stat.Base_Attack + (100 + 10 * 2) + passive + meta, geared.AP_Avg);
		Assert.Equal(stat.Base_Defence + 50, geared.DP);
		// The hit range spreads around the average, never below the bare level's base.
		Assert.True(geared.AP_Min <= geared.AP_Avg && geared.AP_Avg <= geared.AP_Max && geared.AP_Min > stat.Base_Attack);
	}
}
