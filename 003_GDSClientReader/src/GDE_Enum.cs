//---------------------------------------------------------------------
// Game Data Editor enumerations that Enum.cs does not hold.
// The GDS_*Mgr readers take them from the data files as Int16, so the values below are the
// ones the data files must use. As in Enum.cs, "_None" is 0 where the enum has one.
// Where callers spell one member in several ways, the other spellings are aliases of it.
//---------------------------------------------------------------------

// Player classes. The server's hero_type / CharacterID is this value (1 to 3), UI slots map
// slot i to class i + 1, and arrays are sized by GDE_Class_Max and indexed by the value.
public enum GDE_ClassType {
	GDE_Class_None = 0,
	GDE_Class_Striker = 1,
	GDE_Class_Shooter = 2,
	GDE_Class_Giantic = 3,
	GDE_Class_WeaponMaster = 4,
	GDE_Class_Max = 5,

	GDE_ClassType_None = GDE_Class_None,
	GDE_ClassType_NONE = GDE_Class_None,
	GDE_Class_Null = GDE_Class_None,
	GDE_Class_END = GDE_Class_Max,
}
public enum GDE_BatteryType {
	GDE_BatteryType_None = 0,
	GDE_BatteryType_Battery = 1,
	GDE_BatteryType_SpecialBattery = 2,
	GDE_BatteryType_TrainBattery = 3,
}
// Story chapters are None; the others are the special-stage categories.
public enum GDE_ChapterType {
	GDE_ChapterType_None = 0,
	GDE_ChapterType_ActUpAll = 1,
	GDE_ChapterType_MetaAll = 2,
	GDE_ChapterType_ItemExp = 3,
	GDE_ChapterType_Upgrade = 4,
	GDE_ChapterType_ActUpArmor = 5,
	GDE_ChapterType_ActUpWeapon = 6,
	GDE_ChapterType_MetaAgility = 7,
	GDE_ChapterType_MetaConsentration = 8,
	GDE_ChapterType_MetaStrength = 9,
	GDE_ChapterType_MetaDetail = 10,
}
// 0 is a round with no clear pattern.
public enum GDE_ClearPattern {
	GDE_ClearPattern_EnvObject = 1,
}
// Indexes of the item sub-option totals in PlayerStatCalculator, which are filled by
// GDE_ItemSubOption value, so each member equals the sub-option it totals.
public enum GDE_AvilType {
	Avil_Skill_Damage = (int)GDE_ItemSubOption.GDE_ItemSubOption_IncSkillDamage,
	Avil_ComboDamage = (int)GDE_ItemSubOption.GDE_ItemSubOption_IncComboDamage,
	Avil_CriticalRate = (int)GDE_ItemSubOption.GDE_ItemSubOption_IncCritical,
	Avil_CriticalDamage = (int)GDE_ItemSubOption.GDE_ItemSubOption_IncCriticalDamage,
	Avil_HpAbsorption = (int)GDE_ItemSubOption.GDE_ItemSubOption_HpAbsorption,
	Avil_ExecutionRate = (int)GDE_ItemSubOption.GDE_ItemSubOption_IncExecution,
	Avil_RigiRate = (int)GDE_ItemSubOption.GDE_ItemSubOption_IncInterrupt,
	Avil_Endure_NeerAtk = (int)GDE_ItemSubOption.GDE_ItemSubOption_DecNearDamage,
	Avil_Endure_FarAtk = (int)GDE_ItemSubOption.GDE_ItemSubOption_DecFarDamage,
	Avil_Hp_Rate = (int)GDE_ItemSubOption.GDE_ItemSubOption_IncMaxHP,
	Avil_St_Rate = (int)GDE_ItemSubOption.GDE_ItemSubOption_IncMaxST,
	Avil_HpRegen = (int)GDE_ItemSubOption.GDE_ItemSubOption_RegenSecHP,
	Avil_SpRegen = (int)GDE_ItemSubOption.GDE_ItemSubOption_RegenSecST,
	Avil_PoisonRegist = (int)GDE_ItemSubOption.GDE_ItemSubOption_DecPosionDotDamage,
	Avil_FireRegist = (int)GDE_ItemSubOption.GDE_ItemSubOption_DecFireDotDamage,
	Avil_FrozenRegist = (int)GDE_ItemSubOption.GDE_ItemSubOption_DecFrozonDotTime,
	Avil_ElecRegist = (int)GDE_ItemSubOption.GDE_ItemSubOption_DecElectronicDotTime,
}
// Weekly-reward modes, in the GDE_DungeonType order.
public enum GDE_Challenge {
	GDE_Challenge_Duel = 0,
	GDE_Challenge_TimeAttack = 1,
	GDE_Challenge_SoloRaid = 2,
}
// Combos of type None (0) and xx have no input guide and are left out of the combo lists.
public enum GDE_ComboType {
	GDE_Combo_None = 0,
	GDE_Combo_xx = 1,

	GDE_Combo_NONE = GDE_Combo_None,
}
public enum GDE_AttackType {
	GDE_NearAttack = 0,
	GDE_FarAttack = 1,
}
// No member is named by the code; the values come from the stage table.
public enum GDE_Attribute {
}
// No member is named by the code; the values come from the battery table.
public enum GDE_BatteryChargingType {
}

