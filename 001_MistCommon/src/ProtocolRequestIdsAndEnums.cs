/*
 * Defines the numeric codes that client and server exchange through protobuf-net: request
 * identifiers sent from client to server, plus small enums for cheat commands, kick reasons,
 * target lookup contexts, test mail contents, friend invite replies and asset kinds. Each member's
 * ProtoEnum attribute repeats its C# name and value, so the number in code is the number written
 * to a message. Nothing here runs; the enums only fix a shared vocabulary. Both ends must be built
 * from the same values, because a renumbered member would be read as a different request or kind
 * by a peer still using the old numbers.
 */
namespace Mist.Common
{
    /// <summary>
    /// Request ids are grouped in numeric blocks by feature: 3000s account and lobby, 3100s items
    /// and skills, 3200s game sessions, 3300s chat, 3400s login reward and mail, 3500s friends and
    /// shop, 3600s challenge modes, missions and contents shop, 3700s duels and ship cabins, 3800s
    /// payments and platform features, 3900 cheat. Numbers such as 3004 or 3106 belong to no
    /// member, so a new request can take a free number in its block. It must not reuse a taken one,
    /// or two requests would be indistinguishable once encoded.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"C2S_Protocol")]
    public enum C2S_Protocol
    {
        
        /// <summary>
        /// Protobuf encodes an enum as its integer, so a message carrying C2S_CreateAccount holds
        /// 3000 in its binary form. The Name string labels the value in a schema and is not what is
        /// sent.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_CreateAccount", Value=3000)]
        C2S_CreateAccount = 3000,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_Login", Value=3001)]
        C2S_Login = 3001,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_EnterLobby", Value=3002)]
        C2S_EnterLobby = 3002,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_CreateCharacter", Value=3003)]
        C2S_CreateCharacter = 3003,
        /// <summary>
        /// The numbering jumps from 3003 to 3005 and then to 3011, so ids in this block cannot be
        /// computed as an offset from 3000 by position.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_GetPlayerInfo", Value=3005)]
        C2S_GetPlayerInfo = 3005,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_ResetPlayerDB", Value=3011)]
        C2S_ResetPlayerDB = 3011,
        /// <summary>
        /// 3011 to 3013 run contiguously, then the block skips to 3017 and stays contiguous up to
        /// 3025.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_ReconnectServer", Value=3012)]
        C2S_ReconnectServer = 3012,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_AliveCall", Value=3013)]
        C2S_AliveCall = 3013,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_EnterLobbyWithRandomID", Value=3017)]
        C2S_EnterLobbyWithRandomID = 3017,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_ResetRandomPlayerList", Value=3018)]
        C2S_ResetRandomPlayerList = 3018,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_EnterLobbyForFenreto", Value=3019)]
        C2S_EnterLobbyForFenreto = 3019,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_SelectHero", Value=3020)]
        C2S_SelectHero = 3020,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_SaveTutorialIndex", Value=3021)]
        C2S_SaveTutorialIndex = 3021,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_ChangePortrait", Value=3022)]
        C2S_ChangePortrait = 3022,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_UserInfoFromAuth", Value=3023)]
        C2S_UserInfoFromAuth = 3023,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_UserInfoFromGame", Value=3024)]
        C2S_UserInfoFromGame = 3024,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_SaveCurrLanguageCode", Value=3025)]
        C2S_SaveCurrLanguageCode = 3025,
        /// <summary>
        /// The item block starts exactly at 3100 and leaves 3106, 3107 and 3110 to 3112 unassigned.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_CloseInventory", Value=3100)]
        C2S_CloseInventory = 3100,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_EquipItem", Value=3101)]
        C2S_EquipItem = 3101,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_UnEquipItem", Value=3102)]
        C2S_UnEquipItem = 3102,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_SellItem", Value=3103)]
        C2S_SellItem = 3103,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_LevelUpItem", Value=3104)]
        C2S_LevelUpItem = 3104,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_GradeUpItem", Value=3105)]
        C2S_GradeUpItem = 3105,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_ChangeItemClass", Value=3108)]
        C2S_ChangeItemClass = 3108,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_UseItem", Value=3109)]
        C2S_UseItem = 3109,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_MainOptionChange", Value=3113)]
        C2S_MainOptionChange = 3113,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_SubOptionChange", Value=3114)]
        C2S_SubOptionChange = 3114,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_ActUpItem", Value=3115)]
        C2S_ActUpItem = 3115,
        /// <summary>
        /// Skill and meta force upgrades share the 3100 block with items, at 3120 to 3122.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_SkillUp_Passive", Value=3120)]
        C2S_SkillUp_Passive = 3120,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_SkillUp_Active", Value=3121)]
        C2S_SkillUp_Active = 3121,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_LevelUp_MetaForce", Value=3122)]
        C2S_LevelUp_MetaForce = 3122,
        /// <summary>
        /// Game session ids run from 3200 to 3205, with C2S_GetOccupyItem set apart at 3210.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_EnterGame", Value=3200)]
        C2S_EnterGame = 3200,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_EndGame", Value=3201)]
        C2S_EndGame = 3201,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_ReturnToLobby", Value=3202)]
        C2S_ReturnToLobby = 3202,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_ContinueGame", Value=3203)]
        C2S_ContinueGame = 3203,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_SelectReward", Value=3204)]
        C2S_SelectReward = 3204,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_AutoSweepGame", Value=3205)]
        C2S_AutoSweepGame = 3205,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_GetOccupyItem", Value=3210)]
        C2S_GetOccupyItem = 3210,
        /// <summary>
        /// Chat and channel ids run from 3300 to 3307. C2S_ChatAliveCall at 3307 is a separate
        /// value from C2S_AliveCall at 3013, so a receiver can tell the two apart by number alone.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_ChatMSG", Value=3300)]
        C2S_ChatMSG = 3300,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_EventMSG", Value=3301)]
        C2S_EventMSG = 3301,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_EnterChannel", Value=3302)]
        C2S_EnterChannel = 3302,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_ChangeChannel", Value=3303)]
        C2S_ChangeChannel = 3303,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_ChangeGuild", Value=3304)]
        C2S_ChangeGuild = 3304,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_ChangeChatCategory", Value=3305)]
        C2S_ChangeChatCategory = 3305,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_ChangeChatServer", Value=3306)]
        C2S_ChangeChatServer = 3306,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_ChatAliveCall", Value=3307)]
        C2S_ChatAliveCall = 3307,
        /// <summary>
        /// 3401 is the only member between 3400 and 3429, and mail ids follow from 3430.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_DailyLoginReward", Value=3401)]
        C2S_DailyLoginReward = 3401,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_LoadMail", Value=3430)]
        C2S_LoadMail = 3430,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_GetAllMailItem", Value=3431)]
        C2S_GetAllMailItem = 3431,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_GetMailDetailInfo", Value=3432)]
        C2S_GetMailDetailInfo = 3432,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_GetMailItem", Value=3433)]
        C2S_GetMailItem = 3433,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_DeleteMail", Value=3434)]
        C2S_DeleteMail = 3434,
        /// <summary>
        /// Mail ids are contiguous from 3430 to 3435, so a range test such as value &gt;= 3430
        /// &amp;&amp; value &lt;= 3435 covers every mail request in this enum and nothing else.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_NotifyNewMail", Value=3435)]
        C2S_NotifyNewMail = 3435,
        /// <summary>
        /// Friend ids are contiguous from 3500 to 3508, and shop ids continue in the same hundred
        /// from 3550.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_LoadRecommandFriendList", Value=3500)]
        C2S_LoadRecommandFriendList = 3500,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_InviteFriend", Value=3501)]
        C2S_InviteFriend = 3501,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_LoadFriendInviteList", Value=3502)]
        C2S_LoadFriendInviteList = 3502,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_ReplyFriendInvite", Value=3503)]
        C2S_ReplyFriendInvite = 3503,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_LoadFriendList", Value=3504)]
        C2S_LoadFriendList = 3504,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_DeleteFriend", Value=3505)]
        C2S_DeleteFriend = 3505,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_SendFriendGift", Value=3506)]
        C2S_SendFriendGift = 3506,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_SearchFriend", Value=3507)]
        C2S_SearchFriend = 3507,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_SendFriendGiftAll", Value=3508)]
        C2S_SendFriendGiftAll = 3508,
        /// <summary>
        /// Shop ids run from 3550 to 3554 without gaps.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_BuyShopItem", Value=3550)]
        C2S_BuyShopItem = 3550,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_BuyContentsShopItem", Value=3551)]
        C2S_BuyContentsShopItem = 3551,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_LoadShopItem", Value=3552)]
        C2S_LoadShopItem = 3552,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_LoadSpecialOffer", Value=3553)]
        C2S_LoadSpecialOffer = 3553,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_BuySpecialOffer", Value=3554)]
        C2S_BuySpecialOffer = 3554,
        /// <summary>
        /// Challenge ids step in fives: 3600 and 3601 first, then duel at 3605, time attack at 3610
        /// and solo raid at 3615. 3618 and 3619 carry no mode in their names.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_Challenge_Load_Target_Info", Value=3600)]
        C2S_Challenge_Load_Target_Info = 3600,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_Challenge_Load_Rank", Value=3601)]
        C2S_Challenge_Load_Rank = 3601,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_Challenge_Duel_Load_Player_Info", Value=3605)]
        C2S_Challenge_Duel_Load_Player_Info = 3605,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_Challenge_Duel_Get_Matching_Target", Value=3606)]
        C2S_Challenge_Duel_Get_Matching_Target = 3606,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_Challenge_Duel_Start_Fight", Value=3607)]
        C2S_Challenge_Duel_Start_Fight = 3607,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_Challenge_Duel_End_Fight", Value=3608)]
        C2S_Challenge_Duel_End_Fight = 3608,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_Challenge_TimeAttack_Load_Player_Info", Value=3610)]
        C2S_Challenge_TimeAttack_Load_Player_Info = 3610,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_Challenge_TimeAttack_Start_Stage", Value=3611)]
        C2S_Challenge_TimeAttack_Start_Stage = 3611,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_Challenge_TimeAttack_End_Stage", Value=3612)]
        C2S_Challenge_TimeAttack_End_Stage = 3612,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_Challenge_SoloRaid_Load_Player_Info", Value=3615)]
        C2S_Challenge_SoloRaid_Load_Player_Info = 3615,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_Challenge_SoloRaid_Start_Stage", Value=3616)]
        C2S_Challenge_SoloRaid_Start_Stage = 3616,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_Challenge_SoloRaid_End_Stage", Value=3617)]
        C2S_Challenge_SoloRaid_End_Stage = 3617,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_Challenge_Set_Start_Stage_Time", Value=3618)]
        C2S_Challenge_Set_Start_Stage_Time = 3618,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_ChallengeResetEntranceCount", Value=3619)]
        C2S_ChallengeResetEntranceCount = 3619,
        /// <summary>
        /// 3650 to 3671 hold three pairs spaced ten apart: login time rewards at 3650, lobby
        /// missions at 3660 and contents shop at 3670.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_Login_Time_Reward_Info", Value=3650)]
        C2S_Login_Time_Reward_Info = 3650,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_Login_Time_Reward", Value=3651)]
        C2S_Login_Time_Reward = 3651,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_LobbyUpdateClnCheckMissionInfo", Value=3660)]
        C2S_LobbyUpdateClnCheckMissionInfo = 3660,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_LobbyMissionReward", Value=3661)]
        C2S_LobbyMissionReward = 3661,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_LobbyLoadContentsShop", Value=3670)]
        C2S_LobbyLoadContentsShop = 3670,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_LobbyResetContentsShop", Value=3671)]
        C2S_LobbyResetContentsShop = 3671,
        /// <summary>
        /// The duel and ship cabin block starts at 3701, not 3700, and runs without gaps to 3714.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_RequestDuel", Value=3701)]
        C2S_RequestDuel = 3701,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_EndDuel", Value=3702)]
        C2S_EndDuel = 3702,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_AbandonDuel", Value=3703)]
        C2S_AbandonDuel = 3703,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_OccupyShipCabin", Value=3704)]
        C2S_OccupyShipCabin = 3704,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_PlunderShipCabin", Value=3705)]
        C2S_PlunderShipCabin = 3705,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_SeizeShipCabin", Value=3706)]
        C2S_SeizeShipCabin = 3706,
        /// <summary>
        /// The member names are used as they stand in both the C# name and the ProtoEnum Name, so
        /// renaming one side alone would make the schema name and the code name differ.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_EnterTreasureDiscoveryShipSytem", Value=3707)]
        C2S_EnterTreasureDiscoveryShipSytem = 3707,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_ExitTreasureDiscoveryShipSytem", Value=3708)]
        C2S_ExitTreasureDiscoveryShipSytem = 3708,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_EnterTreasureDiscoveryShip", Value=3709)]
        C2S_EnterTreasureDiscoveryShip = 3709,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_ExitTreasureDiscoveryShip", Value=3710)]
        C2S_ExitTreasureDiscoveryShip = 3710,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_GetOccupantInfo", Value=3711)]
        C2S_GetOccupantInfo = 3711,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_GetBlackList", Value=3712)]
        C2S_GetBlackList = 3712,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_GetPlundererInfo", Value=3713)]
        C2S_GetPlundererInfo = 3713,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_ResetShipTicket", Value=3714)]
        C2S_ResetShipTicket = 3714,
        /// <summary>
        /// Payment and platform ids start at 3801 and are contiguous up to 3809.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_InitializePayment", Value=3801)]
        C2S_InitializePayment = 3801,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_VerifyPayment", Value=3802)]
        C2S_VerifyPayment = 3802,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_InitializeDummyPayment", Value=3803)]
        C2S_InitializeDummyPayment = 3803,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_VerifyDummyPayment", Value=3804)]
        C2S_VerifyDummyPayment = 3804,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_Achievement", Value=3805)]
        C2S_Achievement = 3805,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_PurchasePackageGoodsForGameAsset", Value=3806)]
        C2S_PurchasePackageGoodsForGameAsset = 3806,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_VerifyRewardAndCoupon", Value=3807)]
        C2S_VerifyRewardAndCoupon = 3807,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_BeginPlatformQuest", Value=3808)]
        C2S_BeginPlatformQuest = 3808,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_EndPlatformQuest", Value=3809)]
        C2S_EndPlatformQuest = 3809,
        /// <summary>
        /// These two carry 2810 and 2811, below the 3000 that every other member of this enum is at
        /// or above. They are declared among the 3800s, but their place in the list has no effect
        /// on their values.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_GetPushStatus", Value=2810)]
        C2S_GetPushStatus = 2810,
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_SetPushStatus", Value=2811)]
        C2S_SetPushStatus = 2811,
        /// <summary>
        /// 3900 is the largest value in this enum.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"C2S_Cheat", Value=3900)]
        C2S_Cheat = 3900
    }
  
    /// <summary>
    /// Cheat kinds are numbered 1 to 25 without gaps and with no zero member. A field of this type
    /// left at its C# default therefore holds 0, which names no cheat.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"EnumCheatType")]
    public enum EnumCheatType
    {
       [global::ProtoBuf.ProtoEnum(Name=@"eMakeMail", Value=1)]
        eMakeMail = 1,
            
       [global::ProtoBuf.ProtoEnum(Name=@"eHeroLevelUp", Value=2)]
        eHeroLevelUp = 2,
            
       [global::ProtoBuf.ProtoEnum(Name=@"eInvenClear", Value=3)]
        eInvenClear = 3,
            
       /// <summary>
       /// eMakeCurrency at 4 and eMakeBattery at 15 are separate codes, so one is never read as a
       /// case of the other.
       /// </summary>
       [global::ProtoBuf.ProtoEnum(Name=@"eMakeCurrency", Value=4)]
        eMakeCurrency = 4,
            
       [global::ProtoBuf.ProtoEnum(Name=@"eResetDailyMission", Value=5)]
        eResetDailyMission = 5,
            
       [global::ProtoBuf.ProtoEnum(Name=@"eAddTeamExp", Value=6)]
        eAddTeamExp = 6,
            
       [global::ProtoBuf.ProtoEnum(Name=@"eGetAllHero", Value=7)]
        eGetAllHero = 7,
            
       [global::ProtoBuf.ProtoEnum(Name=@"eCompleteStage", Value=8)]
        eCompleteStage = 8,
            
       [global::ProtoBuf.ProtoEnum(Name=@"eCreateItem", Value=9)]
        eCreateItem = 9,
            
       /// <summary>
       /// eDailyReset at 10 is a separate code from eResetDailyMission at 5, even though both names
       /// mention daily resets.
       /// </summary>
       [global::ProtoBuf.ProtoEnum(Name=@"eDailyReset", Value=10)]
        eDailyReset = 10,
            
       [global::ProtoBuf.ProtoEnum(Name=@"eResetStageOccupyReward", Value=11)]
        eResetStageOccupyReward = 11,
            
       [global::ProtoBuf.ProtoEnum(Name=@"eCreateSetItem", Value=12)]
        eCreateSetItem = 12,
            
       [global::ProtoBuf.ProtoEnum(Name=@"eSetAllLevel", Value=13)]
        eSetAllLevel = 13,
            
       /// <summary>
       /// eSetStageOccupyCount at 14 is a separate value from eResetStageOccupyReward at 11, so a
       /// receiver distinguishes setting a count from resetting a reward by number.
       /// </summary>
       [global::ProtoBuf.ProtoEnum(Name=@"eSetStageOccupyCount", Value=14)]
        eSetStageOccupyCount = 14,
            
       [global::ProtoBuf.ProtoEnum(Name=@"eMakeBattery", Value=15)]
        eMakeBattery = 15,
            
       [global::ProtoBuf.ProtoEnum(Name=@"eLoginReward", Value=16)]
        eLoginReward = 16,
            
       [global::ProtoBuf.ProtoEnum(Name=@"eLevelupMeta", Value=17)]
        eLevelupMeta = 17,
            
       [global::ProtoBuf.ProtoEnum(Name=@"eSetDailyCount", Value=18)]
        eSetDailyCount = 18,
            
       [global::ProtoBuf.ProtoEnum(Name=@"eCompleteMission", Value=19)]
        eCompleteMission = 19,
            
       [global::ProtoBuf.ProtoEnum(Name=@"eAddFriend", Value=20)]
        eAddFriend = 20,
            
       [global::ProtoBuf.ProtoEnum(Name=@"eAddChallengeDummy", Value=21)]
        eAddChallengeDummy = 21,
            
       [global::ProtoBuf.ProtoEnum(Name=@"eSetChallengeScore", Value=22)]
        eSetChallengeScore = 22,
            
       [global::ProtoBuf.ProtoEnum(Name=@"eClearChallengeRewardInfo", Value=23)]
        eClearChallengeRewardInfo = 23,
            
       [global::ProtoBuf.ProtoEnum(Name=@"eReloadChallengeRanking", Value=24)]
        eReloadChallengeRanking = 24,
            
       /// <summary>
       /// eGenSpecialOffer closes the range at 25. The next free value that keeps the numbering
       /// contiguous is 26.
       /// </summary>
       [global::ProtoBuf.ProtoEnum(Name=@"eGenSpecialOffer", Value=25)]
        eGenSpecialOffer = 25
    }
  
    /// <summary>
    /// KickType_None is 0, the C# default, so a kick type that was never set reads as no kick
    /// rather than as one of the four reasons numbered 1 to 4.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"EnumKickType")]
    public enum EnumKickType
    {
       [global::ProtoBuf.ProtoEnum(Name=@"KickType_None", Value=0)]
        KickType_None = 0,
            
       [global::ProtoBuf.ProtoEnum(Name=@"KickType_GMTool", Value=1)]
        KickType_GMTool = 1,
            
       [global::ProtoBuf.ProtoEnum(Name=@"KickType_DataChange", Value=2)]
        KickType_DataChange = 2,
            
       [global::ProtoBuf.ProtoEnum(Name=@"KickType_ServerShutDown", Value=3)]
        KickType_ServerShutDown = 3,
            
       [global::ProtoBuf.ProtoEnum(Name=@"KickType_DuplicatedConnect", Value=4)]
        KickType_DuplicatedConnect = 4
    }
  
    /// <summary>
    /// Challenge is 1 and Friend is 2, with no zero member, so a default-initialized value matches
    /// neither context.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"EnumTargetInfoContentsType")]
    public enum EnumTargetInfoContentsType
    {
       [global::ProtoBuf.ProtoEnum(Name=@"Challenge", Value=1)]
        Challenge = 1,
            
       [global::ProtoBuf.ProtoEnum(Name=@"Friend", Value=2)]
        Friend = 2
    }
  
    /// <summary>
    /// eTestMailType_None is 1, not 0, so the C# default value 0 is not None. Code testing for None
    /// must compare against 1, and that test does not match an unset value.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"EnumTestMailType")]
    public enum EnumTestMailType
    {
       [global::ProtoBuf.ProtoEnum(Name=@"eTestMailType_None", Value=1)]
        eTestMailType_None = 1,
            
       [global::ProtoBuf.ProtoEnum(Name=@"eTestMailType_Gold", Value=2)]
        eTestMailType_Gold = 2,
            
       [global::ProtoBuf.ProtoEnum(Name=@"eTestMailType_Gem", Value=3)]
        eTestMailType_Gem = 3,
            
       [global::ProtoBuf.ProtoEnum(Name=@"eTestMailType_Item", Value=4)]
        eTestMailType_Item = 4,
            
       /// <summary>
       /// eTestMailType_All at 5 is an ordinary value, not a combination of Gold, Gem and Item. The
       /// enum has no Flags attribute, so 2 | 3 | 4 gives 7, which names no member.
       /// </summary>
       [global::ProtoBuf.ProtoEnum(Name=@"eTestMailType_All", Value=5)]
        eTestMailType_All = 5
    }
  
    /// <summary>
    /// Accept is 0, the C# default, so a reply whose value was never set reads as acceptance.
    /// Refusal needs an explicit 1.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"FriendInviteType")]
    public enum FriendInviteType
    {
       [global::ProtoBuf.ProtoEnum(Name=@"eFriendInviteType_Accept", Value=0)]
        eFriendInviteType_Accept = 0,
            
       [global::ProtoBuf.ProtoEnum(Name=@"eFriendInviteType_Refuse", Value=1)]
        eFriendInviteType_Refuse = 1
    }
  
    /// <summary>
    /// Asset kinds run 1 to 11 without gaps. Many names echo MistTestType, but the numbers differ
    /// after the first three, so converting between the two enums has to go by name rather than by
    /// casting the integer.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GameAssetType")]
    public enum GameAssetType
    {
       [global::ProtoBuf.ProtoEnum(Name=@"GAT_BATTERY", Value=1)]
        GAT_BATTERY = 1,
            
       [global::ProtoBuf.ProtoEnum(Name=@"GAT_TEARGEM", Value=2)]
        GAT_TEARGEM = 2,
            
       [global::ProtoBuf.ProtoEnum(Name=@"GAT_GOLD", Value=3)]
        GAT_GOLD = 3,
            
       [global::ProtoBuf.ProtoEnum(Name=@"GAT_TICKET", Value=4)]
        GAT_TICKET = 4,
            
       /// <summary>
       /// GAT_BATTERYTIME is 5 here, while T_BATTERYTIME in MistTestType is 4. Casting a
       /// MistTestType value of 4 straight to GameAssetType gives GAT_TICKET.
       /// </summary>
       [global::ProtoBuf.ProtoEnum(Name=@"GAT_BATTERYTIME", Value=5)]
        GAT_BATTERYTIME = 5,
            
       /// <summary>
       /// GAT_ITEM is 6, and the same number in MistTestType is T_SPECIALBATTERY. T_ITEM is 5,
       /// which here means GAT_BATTERYTIME.
       /// </summary>
       [global::ProtoBuf.ProtoEnum(Name=@"GAT_ITEM", Value=6)]
        GAT_ITEM = 6,
            
       [global::ProtoBuf.ProtoEnum(Name=@"GAT_EXP", Value=7)]
        GAT_EXP = 7,
            
       /// <summary>
       /// GAT_METAFORCE, GAT_MODEPOINT and GAT_SWEEPTICKET, values 8 to 10, have no counterpart
       /// names in MistTestType.
       /// </summary>
       [global::ProtoBuf.ProtoEnum(Name=@"GAT_METAFORCE", Value=8)]
        GAT_METAFORCE = 8,
            
       [global::ProtoBuf.ProtoEnum(Name=@"GAT_MODEPOINT", Value=9)]
        GAT_MODEPOINT = 9,
            
       [global::ProtoBuf.ProtoEnum(Name=@"GAT_SWEEPTICKET", Value=10)]
        GAT_SWEEPTICKET = 10,
            
       /// <summary>
       /// GAT_ETC takes the last value, 11. MistTestType's T_ETC is 9, which here means
       /// GAT_MODEPOINT.
       /// </summary>
       [global::ProtoBuf.ProtoEnum(Name=@"GAT_ETC", Value=11)]
        GAT_ETC = 11
    }
  
    /// <summary>
    /// Numbered 1 to 9 with no zero member. Battery, tear gem and gold share values 1 to 3 with
    /// GameAssetType, but there is no ticket member, so the later matching names do not line up
    /// numerically.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"MistTestType")]
    public enum MistTestType
    {
       [global::ProtoBuf.ProtoEnum(Name=@"T_BATTERY", Value=1)]
        T_BATTERY = 1,
            
       [global::ProtoBuf.ProtoEnum(Name=@"T_TEARGEM", Value=2)]
        T_TEARGEM = 2,
            
       [global::ProtoBuf.ProtoEnum(Name=@"T_GOLD", Value=3)]
        T_GOLD = 3,
            
       /// <summary>
       /// The offset to GameAssetType is not constant. Taking MistTestType minus GameAssetType, it
       /// is -1 for battery time (4 vs 5) and item (5 vs 6), +1 for exp (8 vs 7) and -2 for etc (9
       /// vs 11).
       /// </summary>
       [global::ProtoBuf.ProtoEnum(Name=@"T_BATTERYTIME", Value=4)]
        T_BATTERYTIME = 4,
            
       [global::ProtoBuf.ProtoEnum(Name=@"T_ITEM", Value=5)]
        T_ITEM = 5,
            
       /// <summary>
       /// T_SPECIALBATTERY and T_SPECIALBATTERYTIME, values 6 and 7, have no counterpart in
       /// GameAssetType.
       /// </summary>
       [global::ProtoBuf.ProtoEnum(Name=@"T_SPECIALBATTERY", Value=6)]
        T_SPECIALBATTERY = 6,
            
       [global::ProtoBuf.ProtoEnum(Name=@"T_SPECIALBATTERYTIME", Value=7)]
        T_SPECIALBATTERYTIME = 7,
            
       /// <summary>
       /// T_EXP is 8, one above GAT_EXP at 7. This is the only pair of matching names where the
       /// MistTestType value is the larger one.
       /// </summary>
       [global::ProtoBuf.ProtoEnum(Name=@"T_EXP", Value=8)]
        T_EXP = 8,
            
       /// <summary>
       /// T_ETC is 9 against GAT_ETC at 11, so the two catch-all kinds differ by two.
       /// </summary>
       [global::ProtoBuf.ProtoEnum(Name=@"T_ETC", Value=9)]
        T_ETC = 9
    }
}
