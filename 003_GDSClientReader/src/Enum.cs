using System;
using UnityEngine;


public static class PlayerSkillID
{
    public const int Striker_1 = 101;
    public const int Striker_2 = 102;
    public const int Striker_3 = 103;

    public const int Shooter_1 = 201;
    public const int Shooter_2 = 202;
    public const int Shooter_3 = 203;

    public const int Giantic_1 = 301;
    public const int Giantic_2 = 302;
    public const int Giantic_3 = 303;
}

public enum PlayerUnitID
{
    Avatar = 0,
    Player1 = 1,
    Player2 = 2,
    Max = 3,
    GlobalUser = Player1,   // another player's characters (the duel's opponent, the info window), from PlayerData.NetPlayerInfo
}

public enum NetPlayerAI_DatabaseID
{
    NetPlayerAI_01 = 0,
}

//---------------------------------------------------------------------
// Game Data Editor Enumeration.Do not edit below.
//---------------------------------------------------------------------
public enum GDE_ContentsSwitch {
	GDE_ContentsSwitch_StoryMode = 0,
	GDE_ContentsSwitch_SpecialMode = 1,
	GDE_ContentsSwitch_ChallengeMode = 2,
	GDE_ContentsSwitch_Max = 3,
}
public enum GDE_DOT_Type {
	GDE_DOT_None = 0,
	GDE_DOT_Fire = 1,
	GDE_DOT_Frozon = 2,
	GDE_DOT_ElectronicShock = 3,
	GDE_DOT_Poison = 4,
	GDE_DOT_MoveDown = 5,
	GDE_DOT_APDown = 6,
}
public enum GDE_DailyLogin {
	GDE_DailyLogin_None = 0,
	GDE_DailyLogin_Normal = 1,
	GDE_DailyLogin_New = 2,
	GDE_DailyLogin_Return = 3,
}
public enum GDE_DuelType {
	GDE_DuelType_Individual = 0,
}
public enum GDE_DungeonDate {
	GDE_None = 0,
	GDE_Everyday = 1,
	GDE_Mon = 2,
	GDE_Tue = 3,
	GDE_Wed = 4,
	GDE_Thu = 5,
	GDE_Fri = 6,
	GDE_Sat = 7,
	GDE_Sun = 8,
}
public enum GDE_DungeonType {
	GDE_DungeonType_Story = 0,
	GDE_DungeonType_Special = 1,
	GDE_DungeonType_Duel = 2,
	GDE_DungeonType_TimeAttack = 3,
	GDE_DungeonType_SoloRaid = 4,
	GDE_DungeonType_TrainCenter = 5,
	GDE_DungeonType_TrainCenterPvP = 6,
	GDE_DungeonType_Tutorial = 7,
	GDE_DungeonType_None = 8,
}
public enum GDE_EndCondition {
	GDE_EndCondition_None = 0,
	GDE_EndCondition_GameStartOrClickBtn = 1,
	GDE_EndCondition_Exit = 2,
	GDE_EndCondition_MissionSuccess = 3,
	GDE_EndCondition_MissionFail = 4,
	GDE_EndCondition_StageEnd = 5,
}
public enum GDE_EquipSlot {
	GDE_EquipSlot_None = 0,
	GDE_EquipSlot_Helmet = 1,
	GDE_EquipSlot_Armor = 2,
	GDE_EquipSlot_Glove = 3,
	GDE_EquipSlot_Shoes = 4,
	GDE_EquipSlot_Necklace = 5,
	GDE_EquipSlot_Wrist = 6,
	GDE_EquipSlot_Ring = 7,
	GDE_EquipSlot_Weapon = 8,
	GDE_EquipSlot_CostumeWeapon = 9,
	GDE_EquipSlot_CostumeDress = 10,
}
public enum GDE_GachaType {
	GDE_GachaType_None = 0,
	GDE_GachaType_EquipGacha = 1,
}
public enum GDE_GoodsType {
	GDE_GoodsType_Item = 0,
	GDE_GoodsType_Gold = 1,
	GDE_GoodsType_Gem = 2,
	GDE_GoodsType_Gacha = 3,
	GDE_GoodsType_Battery = 4,
	GDE_GoodsType_SpecialBattery = 5,
	GDE_GoodsType_EtcGacha = 6,
}
public enum GDE_InGameInput {
	GDE_None = 0,
	GDE_Move = 1,
	GDE_Roll = 2,
	GDE_X = 3,
	GDE_Y = 4,
	GDE_Skill_1 = 5,
	GDE_Skill_2 = 6,
	GDE_Skill_3 = 7,
	GDE_Excution = 8,
}
public enum GDE_ItemGrade {
	GDE_ItemGrade_None = 0,
	GDE_ItemGrade_Normal = 1,
	GDE_ItemGrade_Magic = 2,
	GDE_ItemGrade_Rare = 3,
	GDE_ItemGrade_Unique = 4,
	GDE_ItemGrade_Legendary = 5,
}
public enum GDE_ItemMainOption {
	GDE_ItemMainOption_None = 0,
	GDE_ItemMainOption_IncDamage = 1,
	GDE_ItemMainOption_IncDefence = 2,
	GDE_ItemMainOption_Max = 3,
}
public enum GDE_ItemMainType {
	GDE_ItemMainType_None = 0,
	GDE_ItemMainType_Weapon = 1,
	GDE_ItemMainType_Armor = 2,
	GDE_ItemMainType_Accessory = 3,
	GDE_ItemMainType_Consumable = 4,
	GDE_ItemMainType_Material = 5,
	GDE_ItemMainType_Gacha = 6,
	GDE_ItemMainType_Costume = 7,
}
public enum GDE_ItemOptionType {
	GDE_OptionNone = 0,
	GDE_WpnDPS = 1,
	GDE_BaseDefence = 2,
	GDE_AddAttack = 3,
	GDE_AddDefence = 4,
	GDE_AddMHP = 5,
	GDE_AddMST = 6,
	GDE_AddCritical = 7,
	GDE_AddCriticalDmg = 8,
	GDE_AddRegenST = 9,
	GDE_ExcutionRate = 10,
	GDE_InterruptRate = 11,
}
public enum GDE_ItemRank {
	GDE_ItemRank_None = 0,
	GDE_ItemRank_F = 1,
	GDE_ItemRank_E = 2,
	GDE_ItemRank_D = 3,
	GDE_ItemRank_C = 4,
	GDE_ItemRank_B = 5,
	GDE_ItemRank_A = 6,
	GDE_ItemRank_S = 7,
}
public enum GDE_ItemSubOption {
	GDE_ItemSubOption_None = 0,
	GDE_ItemSubOption_IncSkillDamage = 1,
	GDE_ItemSubOption_IncComboDamage = 2,
	GDE_ItemSubOption_IncCritical = 3,
	GDE_ItemSubOption_IncCriticalDamage = 4,
	GDE_ItemSubOption_HpAbsorption = 5,
	GDE_ItemSubOption_IncExecution = 6,
	GDE_ItemSubOption_IncInterrupt = 7,
	GDE_ItemSubOption_DecNearDamage = 8,
	GDE_ItemSubOption_DecFarDamage = 9,
	GDE_ItemSubOption_IncMaxHP = 10,
	GDE_ItemSubOption_IncMaxST = 11,
	GDE_ItemSubOption_RegenSecHP = 12,
	GDE_ItemSubOption_RegenSecST = 13,
	GDE_ItemSubOption_DecPosionDotDamage = 14,
	GDE_ItemSubOption_DecFireDotDamage = 15,
	GDE_ItemSubOption_DecFrozonDotTime = 16,
	GDE_ItemSubOption_DecElectronicDotTime = 17,
	GDE_ItemSubOption_Max = 18,
}
public enum GDE_ItemSubType {
	GDE_ItemSubType_None = 0,
	GDE_ItemSubType_Sword = 1,
	GDE_ItemSubType_Mace = 2,
	GDE_ItemSubType_FireArm = 3,
	GDE_ItemSubType_Head = 4,
	GDE_ItemSubType_Armor = 5,
	GDE_ItemSubType_Glove = 6,
	GDE_ItemSubType_Shoes = 7,
	GDE_ItemSubType_Necklace = 8,
	GDE_ItemSubType_Wrist = 9,
	GDE_ItemSubType_Ring = 10,
	GDE_ItemSubType_Potion = 11,
	GDE_ItemSubType_Scroll = 12,
	GDE_ItemSubType_Enchant = 13,
	GDE_ItemSubType_Upgrade = 14,
	GDE_ItemSubType_ItemExp = 15,
	GDE_ItemSubType_MetaExp = 16,
	GDE_ItemSubType_Battery = 17,
	GDE_ItemSubType_Gold = 18,
	GDE_ItemSubType_Gem = 19,
	GDE_ItemSubType_Gacha = 20,
	GDE_ItemSubType_HeroExp = 21,
	GDE_ItemSubType_CostumeWeapon = 22,
	GDE_ItemSubType_CostumeDress = 23,
	GDE_ItemSubType_ActUp = 24,
}
public enum GDE_LinkContents {
	GDE_LinkContents_None = 0,
	GDE_LinkContents_StoryStage = 1,
	GDE_LinkContents_SpecialStage = 2,
	GDE_LinkContents_TimeAttack = 3,
	GDE_LinkContents_SoloRaid = 4,
	GDE_LinkContents_Duel = 5,
	GDE_LinkContents_Inventory = 6,
	GDE_LinkContents_ActiveSkill = 7,
	GDE_LinkContents_PassiveSkill = 8,
	GDE_LinkContents_Metaforce = 9,
}
public enum GDE_LoadingType {
	GDE_LoadingType_None = 0,
	GDE_LoadingType_Main = 1,
	GDE_LoadingType_Random = 2,
}
public enum GDE_MailType {
	GDE_Mail_Week_Duel = 0,
	GDE_Mail_Win_Duel = 1,
	GDE_Mail_Week_TimeAttack = 2,
	GDE_Mail_Week_SoloRaid = 3,
	GDE_Mail_Shop = 4,
	GDE_Mail_Gift = 5,
	GDE_Mail_Notice = 6,
	GDE_Mail_Occupy_Train = 7,
	GDE_Mail_Plunder_Train = 8,
	GDE_Mail_Event = 9,
}
public enum GDE_MetaForceOption {
	GDE_MetaForceOption_None = 0,
	GDE_MetaForceOption_IncDefence = 1,
	GDE_MetaForceOption_IncMaxST = 2,
	GDE_MetaForceOption_IncAttack = 3,
	GDE_MetaForceOption_IncMaxHP = 4,
}
public enum GDE_MetaForceSkill {
	GDE_MetaForceSkill_Agility = 0,
	GDE_MetaForceSkill_Consentration = 1,
	GDE_MetaForceSkill_Detail = 2,
	GDE_MetaForceSkill_Strength = 3,
}
public enum GDE_MissionRepeat {
	GDE_MissionRepeat_None = 0,
	GDE_MissionRepeat_Day = 1,
	GDE_MissionRepeat_Continue = 2,
}
public enum GDE_MissionRewardType {
	GDE_MissionRewardType_None = 0,
	GDE_MissionRewardType_Gold = 1,
	GDE_MissionRewardType_Item = 2,
	GDE_MissionRewardType_Gem = 3,
}
public enum GDE_MissionTargetType {
	GDE_MissionTargetType_None = 0,
	GDE_MissionTargetType_StageKeyID = 1,
	GDE_MissionTargetType_StageGrade = 2,
	GDE_MissionTargetType_DuelWin = 3,
	GDE_MissionTargetType_DuelLose = 4,
	GDE_MissionTargetType_DuelSuccessive = 5,
	GDE_MissionTargetType_SoloRaidDamage = 6,
	GDE_MissionTargetType_TimeAttackWave = 7,
	GDE_MissionTargetType_Dead = 8,
	GDE_MissionTargetType_Revival = 9,
	GDE_MissionTargetType_Monster = 10,
	GDE_MissionTargetType_NoChangeClear = 11,
	GDE_MissionTargetType_NoShotClear = 12,
	GDE_MissionTargetType_Shot = 13,
	GDE_MissionTargetType_GradeEquip = 14,
	GDE_MissionTargetType_ItemID = 15,
	GDE_MissionTargetType_StartBuff = 16,
	GDE_MissionTargetType_StatusAttack = 17,
	GDE_MissionTargetType_StatusDefence = 18,
	GDE_MissionTargetType_StatusMaxHP = 19,
	GDE_MissionTargetType_StatusMaxST = 20,
	GDE_MissionTargetType_Level = 21,
	GDE_MissionTargetType_Hero = 22,
	GDE_MissionTargetType_TeamLevel = 23,
}
public enum GDE_MissionType {
	GDE_MissionType_None = 0,
	GDE_MissionType_StageStory = 1,
	GDE_MissionType_StageSpecial = 2,
	GDE_MissionType_StageDuel = 3,
	GDE_MissionType_StageTimeAttack = 4,
	GDE_MissionType_StageSoloRaid = 5,
	GDE_MissionType_StageTrain = 6,
	GDE_MissionType_ItemGet = 7,
	GDE_MissionType_ItemLvUp = 8,
	GDE_MissionType_ItemUpgrade = 9,
	GDE_MissionType_ItemBuy = 10,
	GDE_MissionType_ItemSell = 11,
	GDE_MissionType_HeroActiveSkill = 12,
	GDE_MissionType_HeroPassiveSkill = 13,
	GDE_MissionType_HeroMetaSkill = 14,
	GDE_MissionType_HeroInfo = 15,
	GDE_MissionType_PriceGoldGet = 16,
	GDE_MissionType_PriceGemGet = 17,
	GDE_MissionType_PriceGoldUse = 18,
	GDE_MissionType_PriceGemUse = 19,
	GDE_MissionType_StartBuff = 20,
	GDE_MissionType_TrainOccupy = 21,
	GDE_MissionType_TrainPlunder = 22,
	GDE_MissionType_TeamInfo = 23,
	GDE_MissionType_OccupyReward = 24,
}
public enum GDE_MobGrade {
	GDE_MobGrade_None = 0,
	GDE_MobGrade_Normal = 1,
	GDE_MobGrade_Elite = 2,
	GDE_MobGrade_Boss = 3,
}
public enum GDE_OpenContents {
	GDE_OpenContents_Special = 0,
	GDE_OpenContents_Challenge_Duel = 1,
	GDE_OpenContents_Challenge_TimeAttack = 2,
	GDE_OpenContents_Challenge_SoloRaid = 3,
	GDE_OpenContents_TrainCenter = 4,
	GDE_OpenContents_Metaforce = 5,
	GDE_OpenContents_ChallengeMode = 6,
}
public enum GDE_PackageGoodsType {
	GDE_PackageGoodsType_None = 0,
	GDE_PackageGoodsType_Curruncy = 1,
	GDE_PackageGoodsType_Item = 2,
	GDE_PackageGoodsType_Gacha = 3,
	GDE_PackageGoodsType_Battery = 4,
}
public enum GDE_PriceType {
	GDE_PriceType_None = 0,
	GDE_PriceType_Gold = 1,
	GDE_PriceType_Gem = 2,
	GDE_PriceType_Cash = 3,
	GDE_PriceType_TrainMoney = 4,
	GDE_PriceType_ChallengeMoney = 5,
	GDE_PriceType_MainOptionChange = 6,
	GDE_PriceType_SubOptionChange = 7,
	GDE_PriceType_ClassChange = 8,
	GDE_PriceType_AutoStage = 9,
	GDE_PriceType_CashGem = 10,
	GDE_PriceType_FriendPoint = 11,
	GDE_PriceType_DuelReset = 12,
}
public enum GDE_RewardType {
	GDE_RewardType_None = 0,
	GDE_RewardType_Curruncy = 1,
	GDE_RewardType_Item = 2,
	GDE_RewardType_Gacha = 3,
	GDE_RewardType_Battery = 4,
}
public enum GDE_SK_Active {
	GDE_SK_ACTIVE_None = 0,
	GDE_SK_ACTIVE_Str1_E1_Damage = 1,
	GDE_SK_ACTIVE_Str1_E2_Excution = 2,
	GDE_SK_ACTIVE_Str1_E3_CoolTime = 3,
	GDE_SK_ACTIVE_Str2_E1_KnockDownDuration = 4,
	GDE_SK_ACTIVE_Str2_E2_FinalDamage = 5,
	GDE_SK_ACTIVE_Str2_E3_CoolTime = 6,
	GDE_SK_ACTIVE_Str3_E1_InShieldTime = 7,
	GDE_SK_ACTIVE_Str3_E2_Absorb = 8,
	GDE_SK_ACTIVE_Str3_E3_CoolTime = 9,
	GDE_SK_ACTIVE_Dug1_E1_Damage = 10,
	GDE_SK_ACTIVE_Dug1_E2_Excution = 11,
	GDE_SK_ACTIVE_Dug1_E3_CoolTime = 12,
	GDE_SK_ACTIVE_Dug2_E1_KnockBackRange = 13,
	GDE_SK_ACTIVE_Dug2_E2_FinalDamage = 14,
	GDE_SK_ACTIVE_Dug2_E3_CoolTime = 15,
	GDE_SK_ACTIVE_Dug3_E1_ConfuseTime = 16,
	GDE_SK_ACTIVE_Dug3_E2_Heal = 17,
	GDE_SK_ACTIVE_Dug3_E3_CoolTime = 18,
	GDE_SK_ACTIVE_Gig1_E1_Damage = 19,
	GDE_SK_ACTIVE_Gig1_E2_Excution = 20,
	GDE_SK_ACTIVE_Gig1_E3_CoolTime = 21,
	GDE_SK_ACTIVE_Gig2_E1_StunDuration = 22,
	GDE_SK_ACTIVE_Gig2_E2_FinalDamage = 23,
	GDE_SK_ACTIVE_Gig2_E3_CoolTime = 24,
	GDE_SK_ACTIVE_Gig3_E1_AttackTime = 25,
	GDE_SK_ACTIVE_Gig3_E2_AttackPower = 26,
	GDE_SK_ACTIVE_Gig3_E3_CoolTime = 27,
}
public enum GDE_SK_Passive {
	GDE_SK_Passive_None = 0,
	GDE_SK_Passive_IncreaseAttack = 1,
	GDE_SK_Passive_IncreaseDefence = 2,
	GDE_SK_Passive_IncreaseMaxHP = 3,
	GDE_SK_Passive_IncreaseStamina = 4,
	GDE_SK_Passive_IncreaseCritical = 5,
	GDE_SK_Passive_IncreaseCriticalDamage = 6,
	GDE_SK_Passive_DecreaseRDY_CoolTime = 7,
	GDE_SK_Passive_IncreaseRDY_RegenHP = 8,
	GDE_SK_Passive_Max = 9,
}
public enum GDE_ShopCategory {
	GDE_ShopCategory_None = 0,
	GDE_ShopCategory_Gacha = 1,
	GDE_ShopCategory_Battery = 2,
	GDE_ShopCategory_Gold = 3,
	GDE_ShopCategory_Gem = 4,
	GDE_ShopCategory_Consume = 5,
	GDE_ShopCategory_Costume = 6,
	GDE_ShopCategory_ChallengeDefault = 7,
	GDE_ShopCategory_TrainDefault = 8,
	GDE_ShopCategory_ClassGacha = 9,
}
public enum GDE_ShopTagType {
	GDE_Tag_None = 0,
	GDE_Tag_New = 1,
	GDE_Tag_Hot = 2,
	GDE_Tag_Sale = 3,
}
public enum GDE_ShopType {
	GDE_ShopType_None = 0,
	GDE_ShopType_Shop = 1,
	GDE_ShopType_ChallengeShop = 2,
	GDE_ShopType_TrainShop = 3,
}
public enum GDE_SkillEffect {
	GDE_SKT_None = 0,
	GDE_SKT_Damage = 1,
	GDE_SKT_Stun = 2,
	GDE_SKT_KnockDown = 3,
	GDE_SKT_KnockBack = 4,
	GDE_SKT_KnockDownWeight = 5,
	GDE_SKT_KnockJump = 6,
	GDE_SKT_KnockJumpWeight = 7,
	GDE_SKT_KnockJumpWeight2 = 8,
	GDE_SKT_DemageNoStruckAni = 9,
	GDE_SKT_Tie = 10,
	GDE_SKT_ElectronicShock = 11,
	GDE_SKT_Freeze = 12,
	GDE_SKT_Recall = 13,
	GDE_SKT_Shield = 14,
	GDE_SKT_Confuse = 15,
	GDE_SKT_HealOfTime = 16,
	GDE_SKT_SteamPack = 17,
	GDE_SKT_MoveDown = 18,
	GDE_SKT_DamageDown = 19,
	GDE_SKT_IncAttack = 20,
	GDE_SKT_Dot = 21,
	GDE_SKT_Reflection = 22,
}
public enum GDE_SkillSubEffect {
	GDE_SubSkill_None = 0,
	GDE_SubSkill_Pull = 1,
}
public enum GDE_StageMode {
	GDE_StageMode_None = 0,
	GDE_StageMode_Easy = 1,
	GDE_StageMode_Normal = 2,
	GDE_StageMode_Hard = 3,
}
public enum GDE_StartBuff {
	GDE_Buff_None = 0,
	GDE_Buff_IncHP = 1,
	GDE_Buff_AutoSkill = 2,
	GDE_Buff_All = 3,
}
public enum GDE_TrainGrade {
	GDE_TrainGrade_Platinum = 0,
	GDE_TrainGrade_Diamond = 1,
	GDE_TrainGrade_Gold = 2,
	GDE_TrainGrade_Silver = 3,
	GDE_TrainGrade_Bronze = 4,
	GDE_TrainGrade_Individual = 5,
}
public enum GDE_TutoAction {
	GDE_TutoAction_None = 0,
	GDE_TutoAction_ShowDialogue = 1,
	GDE_TutoAction_PressButton = 2,
	GDE_TutoAction_InputInGameCommend = 3,
	GDE_TutoAction_TimeScale = 4,
	GDE_TutoAction_ObjSetActive = 5,
	GDE_TutoAction_UIFocus = 6,
	GDE_TutoAction_UIFocus_Release = 7,
}
public enum GDE_TutoCond {
	GDE_TutoCond_None = 0,
	GDE_TutoCond_ActiveObj = 1,
	GDE_TutoCond_InActiveObj = 2,
	GDE_TutoCond_LvOver = 3,
	GDE_TutoCond_AnimTime = 4,
}
public enum GDE_TutoScene {
	GDE_TutoScene_None = 0,
	GDE_TutoScene_Lobby = 1,
	GDE_TutoScene_Ingame = 2,
}
public enum GDE_eBlockType {
	GDE_eBlockType_None = 0,
	GDE_eBlockType_Slang = 1,
	GDE_eBlockType_InfoChange = 2,
	GDE_eBlockType_ServerInactive = 3,
	GDE_eBlockType_CharOver = 4,
	GDE_eBlockType_Advertise = 5,
	GDE_eBlockType_BreakGameRule = 6,
	GDE_eBlockType_CurseCompany = 7,
	GDE_eBlockType_PersonalInfo = 8,
	GDE_eBlockType_WrongNaming = 9,
	GDE_eBlockType_ImpersonateGM = 10,
	GDE_eBlockType_SystemBug = 11,
	GDE_eBlockType_UseHack = 12,
	GDE_eBlockType_DataChange = 13,
	GDE_eBlockType_Cheat = 14,
	GDE_eBlockType_StealAccount = 15,
	GDE_eBlockType_InvalidConn = 16,
	GDE_eBlockType_ETC = 17,
}
//---------------------------------------------------------------------
// Game Data Editor Enumeration.Do not edit above.
//---------------------------------------------------------------------


public enum GameCenterDataSendType
{
    RELIABLE = 0,           // 신뢰성 있는 데이터 전송.
    UNRELIABLE              // 신뢰성 없는 데이터 전송.
};

//---------------------------------------------------------------------
// Mobile Platform 에서 사용하는 Enumeration.Do not edit below
//---------------------------------------------------------------------
public enum NMChannel
{
    EveryNetmarble = 0,
    Facebook = 1,
    Kakao = 2,
    GooglePlus = 5,
    AppleGameCenter = 6,
    Naver = 7,
};

public enum NMChannelConnectOptionType
{
    CancelChannelConnection = 0,
    UpdateChannelConnection = 1,
    LoadChannelConnection = 2,
    CreateChannelConnection = 3,
};

public enum NMCipherType
{
    RC4_40 = 0,
    AES_128_CBC = 1,
};

public enum NMQuickMenuType
{
    NMQuickMenuViewTypeTopToBottom = 0,
    NMQuickMenuViewTypeRightToLeft = 1,
    NMQuickMenuViewTypeBottomToTop = 2,
    NMQuickMenuViewTypeLeftToRight = 3,
};

public enum NMUiViewState
{
    OPENED = 0,
    CLOSED = 1,
    FAILED = 2,
    REWARDED = 3
};

public enum NMGender
{
    MALE = 0,
    FEMALE,
    OTHER
};

public enum NMLanguage
{
    None = 0,
    Korean = 1,
    Japanese = 2,
    English = 3,
    Thai = 4,
    SimplifiedChinese = 5,
    TraditionalChinese = 6,
    Turkish = 7,
    Arabic = 8,
};

public enum ServerMappingInfo
{
    ExternalServer = 0,
    InternalServer_nalkaro01,
    InternalServer_dungdoggy01,
    InternalServer_ClientDev,
    InternalServer_ClientAlpha,
    InternalServer_ClientIntra,
    InternalServer_ClientNetmarbleQA,
    InternalServer_PerfQA,
    InternalServer_ClientNetmarbleIOS,
    InternalServer_CBT_Real
};

public enum NMCustomerSupportPage
{
    Home = 0,
    FAQ,
    Inquiry,
    Guide,
    InquiryHistory
};

public enum IOSGallaeryLoadImageFormat
{
    PNG = 0,
    JPEG = 1
};

public enum IOSDialogResult
{
    YES,
    NO,
    RATED,
    REMIND,
    DECLINED,
};

public enum IOSTransactionErrorCode
{
    SKErrorUnknown,
    SKErrorClientInvalid,
    SKErrorPaymentCancelled,
    SKErrorPaymentInvalid,
    SKErrorPaymentNotAllowed,
    SKErrorStoreProductNotAvailable
};

public enum InAppPurchaseState
{
    Purchased,
    Failed,
    Deferred,
    Restored
};

public enum SoundDuckingSetting
{
    DoNotDuck,
    OnlyDuckSFX,
    OnlyDuckMusic,
    DuckAll
}
//---------------------------------------------------------------------
// Mobile Platform 에서 사용하는 Enumeration.Do not edit above
//---------------------------------------------------------------------


[Flags]
public enum GameVersionDiff
{
    Nothing = 0,
    RequiredToUpdateClient = 1,
    RequiredToUpdateBundles = 2,
    RequiredToUpdateCahceClear = 3
}

public enum StageRewardType
{
    Gold = 0,
    Item = 1,
    Tear = 2,
}

public enum LobbyPlayerType
{
    RankDetailInfo,
    PVPStartP1,
    PVPStartP2
}

public enum ScreenFadeMode
{
    FADE_OUT = 0,
    FADE_IN,
    FADE_OUTIN
}

public enum GraphicQuality
{
    Low = 0,
    High = 1
}

public interface IGameCommandDataDeserializer
{
    object Deserialize(byte[] data);
}

public enum ItemOptionAddValueType
{
    Attack,
    Defence,
    MHP,
    MSP,
    CriticalProb,
    CriticalDmg
}
