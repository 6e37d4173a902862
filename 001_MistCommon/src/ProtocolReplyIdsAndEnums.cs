/*
 * Defines the integer codes that server and client exchange as protobuf-net enums. These are
 * server-to-client message identifiers, store identifiers, community result codes, and
 * discovery-ship result, ship-type and cabin-status codes. Each member's ProtoEnum attribute
 * repeats the member name and gives a Value equal to the C# constant, so the number in code and
 * the number serialized are the same. The types hold no state or behavior. Because a serialized
 * enum is just its integer, renumbering, reusing or removing a member changes what both ends read
 * and write, so any change must be made on both sides together.
 */
namespace Mist.Common
{
    /// <summary>
    /// Message identifiers, with no member at 0. default(S2C_Protocol), the value of any field
    /// never assigned, is 0, which is not a named member, so Enum.IsDefined returns false for it
    /// and a switch over the members falls to its default branch. The values are grouped in
    /// hundreds from 2000 to 2900. Within a group many numbers are skipped: for example, 2001 and
    /// 2003 are absent. Casting a skipped integer to this enum still succeeds in C#, but yields an
    /// unnamed value.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"S2C_Protocol")]
    public enum S2C_Protocol
    {
        
        /// <summary>
        /// 2000 is the lowest member. Protobuf encodes enums as varints holding seven bits per
        /// byte, so 2000 (above 127, below 16384) takes two bytes on the wire, and so does every
        /// other member up to 2902.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_LoginResponse", Value=2000)]
        S2C_LoginResponse = 2000,
        
        /// <summary>
        /// Value and the constant are written as the same literal, 2002. Whichever of the two a
        /// serializer takes, the number is the same, and a change to one must be matched in the
        /// other or the attribute and the code disagree.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_CreateAccountResponse", Value=2002)]
        S2C_CreateAccountResponse = 2002,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_EnterLobbyResponse", Value=2004)]
        S2C_EnterLobbyResponse = 2004,
        
        /// <summary>
        /// 2005 directly follows 2004, while 2006 is skipped before 2007. Numbers are not
        /// consecutive even inside the 2000 group, so a new member cannot be assigned by simply
        /// counting from its neighbor.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_CreateCharacterResponse", Value=2005)]
        S2C_CreateCharacterResponse = 2005,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_GetPlayerInfoResponse", Value=2007)]
        S2C_GetPlayerInfoResponse = 2007,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_ReconnectServerResponse", Value=2010)]
        S2C_ReconnectServerResponse = 2010,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_UpdatePlayerAsset", Value=2012)]
        S2C_UpdatePlayerAsset = 2012,
        
        /// <summary>
        /// 2015 and 2016 sit after a gap from 2012. The unused numbers between them (2013, 2014)
        /// are free, but only if both ends agree before one is taken.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_EnterLobbyWithRandomID", Value=2015)]
        S2C_EnterLobbyWithRandomID = 2015,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_UpdatePlayerBattery", Value=2016)]
        S2C_UpdatePlayerBattery = 2016,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_SaveTutorialIndex", Value=2021)]
        S2C_SaveTutorialIndex = 2021,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_ChangePortrait", Value=2022)]
        S2C_ChangePortrait = 2022,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_UserInfoFromAuth", Value=2023)]
        S2C_UserInfoFromAuth = 2023,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_UserInfoFromGame", Value=2024)]
        S2C_UserInfoFromGame = 2024,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_SaveCurrLanguageCode", Value=2025)]
        S2C_SaveCurrLanguageCode = 2025,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_DetailBlockInfo", Value=2026)]
        S2C_DetailBlockInfo = 2026,
        
        /// <summary>
        /// The 2100 group starts here. A new member fits in the group whose hundreds match its
        /// neighbors. It must take a number unused anywhere in the enum: C# accepts two members
        /// with the same value, so a repeated number would compile, yet the two would become
        /// indistinguishable once serialized.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_CloseInventory", Value=2100)]
        S2C_CloseInventory = 2100,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_EquipItem", Value=2101)]
        S2C_EquipItem = 2101,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_UnEquipItem", Value=2102)]
        S2C_UnEquipItem = 2102,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_SellItem", Value=2103)]
        S2C_SellItem = 2103,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_LevelUpItem", Value=2104)]
        S2C_LevelUpItem = 2104,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_GradeUpItem", Value=2105)]
        S2C_GradeUpItem = 2105,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_AppendItem", Value=2108)]
        S2C_AppendItem = 2108,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_LevelUpCharacter", Value=2109)]
        S2C_LevelUpCharacter = 2109,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_UpdateItem", Value=2110)]
        S2C_UpdateItem = 2110,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_ChangeItemClass", Value=2111)]
        S2C_ChangeItemClass = 2111,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_UseItem", Value=2112)]
        S2C_UseItem = 2112,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_MainOptionChange", Value=2113)]
        S2C_MainOptionChange = 2113,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_SubOptionChange", Value=2114)]
        S2C_SubOptionChange = 2114,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_ActUpItem", Value=2115)]
        S2C_ActUpItem = 2115,
        
        /// <summary>
        /// The numbering jumps from 2115 to 2120 here, leaving 2116 through 2119 unnamed. 2120 to
        /// 2122 form a short run of their own within the 2100 group.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_SkillUp_Passive", Value=2120)]
        S2C_SkillUp_Passive = 2120,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_SkillUp_Active", Value=2121)]
        S2C_SkillUp_Active = 2121,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_LevelUp_MetaForce", Value=2122)]
        S2C_LevelUp_MetaForce = 2122,
        
        /// <summary>
        /// The 2200 group starts at 2200, then skips 2201 and 2203. 2202 and 2204 through 2207
        /// follow, and 2210 ends the group after another gap.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_EnterGame", Value=2200)]
        S2C_EnterGame = 2200,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_StageReward", Value=2202)]
        S2C_StageReward = 2202,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_ContinueGame", Value=2204)]
        S2C_ContinueGame = 2204,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_SelectReward", Value=2205)]
        S2C_SelectReward = 2205,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_AutoSweepGame", Value=2206)]
        S2C_AutoSweepGame = 2206,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_ResetChallengeEnterCount", Value=2207)]
        S2C_ResetChallengeEnterCount = 2207,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_GetOccupyItem", Value=2210)]
        S2C_GetOccupyItem = 2210,
        
        /// <summary>
        /// The 2300 group runs consecutively from 2300 to 2307, with no gaps. A new member here
        /// would take 2308 or later to avoid colliding with these eight values.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_EventMsg", Value=2300)]
        S2C_EventMsg = 2300,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_ChatMsg", Value=2301)]
        S2C_ChatMsg = 2301,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_ChangeChannel", Value=2302)]
        S2C_ChangeChannel = 2302,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_EnterChannel", Value=2303)]
        S2C_EnterChannel = 2303,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_ChangeGuild", Value=2304)]
        S2C_ChangeGuild = 2304,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_ChangeChatCategory", Value=2305)]
        S2C_ChangeChatCategory = 2305,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_ChangeChatServer", Value=2306)]
        S2C_ChangeChatServer = 2306,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_UpdateChatServerInfo", Value=2307)]
        S2C_UpdateChatServerInfo = 2307,
        
        /// <summary>
        /// 2350 stands alone in the middle of the 2300 group, separate from the 2300–2307 run
        /// above. Its number does not follow from its neighbors.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_Update_Hero_info", Value=2350)]
        S2C_Update_Hero_info = 2350,
        
        /// <summary>
        /// 2401 opens the 2400 group with no member at 2400. The next members jump to 2430–2435.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_DailyLoginReward", Value=2401)]
        S2C_DailyLoginReward = 2401,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_LoadMail", Value=2430)]
        S2C_LoadMail = 2430,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_GetAllMailItem", Value=2431)]
        S2C_GetAllMailItem = 2431,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_GetMailDetailInfo", Value=2432)]
        S2C_GetMailDetailInfo = 2432,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_GetMailItem", Value=2433)]
        S2C_GetMailItem = 2433,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_DeleteMail", Value=2434)]
        S2C_DeleteMail = 2434,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_NotifyNewMail", Value=2435)]
        S2C_NotifyNewMail = 2435,
        
        /// <summary>
        /// The 2500 group runs 2500 through 2508 consecutively. 2550 through 2554 follow as a
        /// second run within the same hundred.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_LoadRecommandFriendList", Value=2500)]
        S2C_LoadRecommandFriendList = 2500,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_InviteFriend", Value=2501)]
        S2C_InviteFriend = 2501,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_LoadFriendInviteList", Value=2502)]
        S2C_LoadFriendInviteList = 2502,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_ReplyFriendInvite", Value=2503)]
        S2C_ReplyFriendInvite = 2503,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_LoadFriendList", Value=2504)]
        S2C_LoadFriendList = 2504,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_DeleteFriend", Value=2505)]
        S2C_DeleteFriend = 2505,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_SendFriendGift", Value=2506)]
        S2C_SendFriendGift = 2506,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_SearchFriend", Value=2507)]
        S2C_SearchFriend = 2507,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_SendFriendGiftAll", Value=2508)]
        S2C_SendFriendGiftAll = 2508,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_BuyShopItem", Value=2550)]
        S2C_BuyShopItem = 2550,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_BuyContentsShopItem", Value=2551)]
        S2C_BuyContentsShopItem = 2551,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_LoadShopItem", Value=2552)]
        S2C_LoadShopItem = 2552,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_LoadSpecialOffer", Value=2553)]
        S2C_LoadSpecialOffer = 2553,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_BuySpecialOffer", Value=2554)]
        S2C_BuySpecialOffer = 2554,
        
        /// <summary>
        /// The 2600 group is laid out in short runs that start near multiples of five: 2600–2601,
        /// 2605–2608, 2610–2612 and 2615–2619. 2650–2651, 2660–2661 and 2670–2671 complete the
        /// hundred. Gaps inside each run should be treated as reserved unless both ends agree to
        /// use them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_Challenge_Load_Target_Info", Value=2600)]
        S2C_Challenge_Load_Target_Info = 2600,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_Challenge_Load_Rank", Value=2601)]
        S2C_Challenge_Load_Rank = 2601,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_Challenge_Duel_Load_Player_Info", Value=2605)]
        S2C_Challenge_Duel_Load_Player_Info = 2605,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_Challenge_Duel_Get_Matching_Target", Value=2606)]
        S2C_Challenge_Duel_Get_Matching_Target = 2606,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_Challenge_Duel_Start_Fight", Value=2607)]
        S2C_Challenge_Duel_Start_Fight = 2607,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_Challenge_Duel_End_Fight", Value=2608)]
        S2C_Challenge_Duel_End_Fight = 2608,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_Challenge_TimeAttack_Load_Player_Info", Value=2610)]
        S2C_Challenge_TimeAttack_Load_Player_Info = 2610,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_Challenge_TimeAttack_Start_Stage", Value=2611)]
        S2C_Challenge_TimeAttack_Start_Stage = 2611,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_Challenge_TimeAttack_End_Stage", Value=2612)]
        S2C_Challenge_TimeAttack_End_Stage = 2612,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_Challenge_SoloRaid_Load_Player_Info", Value=2615)]
        S2C_Challenge_SoloRaid_Load_Player_Info = 2615,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_Challenge_SoloRaid_Start_Stage", Value=2616)]
        S2C_Challenge_SoloRaid_Start_Stage = 2616,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_Challenge_SoloRaid_End_Stage", Value=2617)]
        S2C_Challenge_SoloRaid_End_Stage = 2617,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_Challenge_Set_Start_Stage_Time", Value=2618)]
        S2C_Challenge_Set_Start_Stage_Time = 2618,
        
        /// <summary>
        /// 2619 follows 2618 directly. This is the last value in the 2600–2619 challenge range; the
        /// next member jumps to 2650.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_ChallengeResetEntranceCount", Value=2619)]
        S2C_ChallengeResetEntranceCount = 2619,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_Login_Time_Reward_Info", Value=2650)]
        S2C_Login_Time_Reward_Info = 2650,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_Login_Time_Reward", Value=2651)]
        S2C_Login_Time_Reward = 2651,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_Update_Mission_Info", Value=2660)]
        S2C_Update_Mission_Info = 2660,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_LobbyMissionReward", Value=2661)]
        S2C_LobbyMissionReward = 2661,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_LobbyLoadContentsShop", Value=2670)]
        S2C_LobbyLoadContentsShop = 2670,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_LobbyResetContentsShop", Value=2671)]
        S2C_LobbyResetContentsShop = 2671,
        
        /// <summary>
        /// The 2700 group starts at 2702, so 2700 and 2701 are not members. It then runs
        /// consecutively to 2719.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_RequestDuel", Value=2702)]
        S2C_RequestDuel = 2702,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_EndDuel", Value=2703)]
        S2C_EndDuel = 2703,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_AbandonDuel", Value=2704)]
        S2C_AbandonDuel = 2704,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_OccupyShipCabin", Value=2705)]
        S2C_OccupyShipCabin = 2705,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_PlunderShipCabin", Value=2706)]
        S2C_PlunderShipCabin = 2706,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_SeizeShipCabin", Value=2707)]
        S2C_SeizeShipCabin = 2707,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_EnterTreasureDiscoveryShipSystemResponse", Value=2708)]
        S2C_EnterTreasureDiscoveryShipSystemResponse = 2708,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_RefreshTDSPrefaceInfo", Value=2709)]
        S2C_RefreshTDSPrefaceInfo = 2709,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_EnterDiscoveryShipResponse", Value=2710)]
        S2C_EnterDiscoveryShipResponse = 2710,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_RefreshDiscoveryShipInfoList", Value=2711)]
        S2C_RefreshDiscoveryShipInfoList = 2711,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_ExitDiscoveryShipResponse", Value=2712)]
        S2C_ExitDiscoveryShipResponse = 2712,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_GetOccupantInfo", Value=2713)]
        S2C_GetOccupantInfo = 2713,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_GetBlackList", Value=2714)]
        S2C_GetBlackList = 2714,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_GetPlundererInfo", Value=2715)]
        S2C_GetPlundererInfo = 2715,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_DiscoveryShipSystemTerminate", Value=2716)]
        S2C_DiscoveryShipSystemTerminate = 2716,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_DiscoveryShipDBBroken", Value=2717)]
        S2C_DiscoveryShipDBBroken = 2717,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_ResetShipTicket", Value=2718)]
        S2C_ResetShipTicket = 2718,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_RefreshPrivateShip", Value=2719)]
        S2C_RefreshPrivateShip = 2719,
        
        /// <summary>
        /// The 2800 group runs from 2801 to 2811 without gaps, and 2800 itself is unnamed.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_InitializePayment", Value=2801)]
        S2C_InitializePayment = 2801,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_VerifyPayment", Value=2802)]
        S2C_VerifyPayment = 2802,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_Achievement", Value=2803)]
        S2C_Achievement = 2803,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_PurchasePackageGoodsForGameAsset", Value=2804)]
        S2C_PurchasePackageGoodsForGameAsset = 2804,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_InitializeDummyPayment", Value=2805)]
        S2C_InitializeDummyPayment = 2805,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_VerifyDummyPayment", Value=2806)]
        S2C_VerifyDummyPayment = 2806,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_VerifyRewardAndCoupon", Value=2807)]
        S2C_VerifyRewardAndCoupon = 2807,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_BeginPlatformQuest", Value=2808)]
        S2C_BeginPlatformQuest = 2808,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_EndPlatformQuest", Value=2809)]
        S2C_EndPlatformQuest = 2809,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_GetPushStatus", Value=2810)]
        S2C_GetPushStatus = 2810,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_SetPushStatus", Value=2811)]
        S2C_SetPushStatus = 2811,
        
        /// <summary>
        /// The 2900 group holds the highest values, 2900 to 2902. These are far below the int limit
        /// behind a C# enum, so adding members cannot overflow.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_Cheat", Value=2900)]
        S2C_Cheat = 2900,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_KickPlayer", Value=2901)]
        S2C_KickPlayer = 2901,
        
        [global::ProtoBuf.ProtoEnum(Name=@"S2C_EmergencyNotice", Value=2902)]
        S2C_EmergencyNotice = 2902,
    }
    
    /// <summary>
    /// Store identifiers, numbered 1 through 13 without gaps. There is no member at 0, so an
    /// unassigned StoreType is 0 and matches no store. Every value is at most 127, so each one
    /// encodes as a single varint byte.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"StoreType")]
    public enum StoreType
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"ST_GooglePlay", Value=1)]
        ST_GooglePlay = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"ST_AppStore", Value=2)]
        ST_AppStore = 2,
        
        [global::ProtoBuf.ProtoEnum(Name=@"ST_TStore", Value=3)]
        ST_TStore = 3,
        
        [global::ProtoBuf.ProtoEnum(Name=@"ST_UPlus", Value=4)]
        ST_UPlus = 4,
        
        [global::ProtoBuf.ProtoEnum(Name=@"ST_Olleh", Value=5)]
        ST_Olleh = 5,
        
        [global::ProtoBuf.ProtoEnum(Name=@"ST_NStore", Value=6)]
        ST_NStore = 6,
        
        [global::ProtoBuf.ProtoEnum(Name=@"ST_Cayenne", Value=7)]
        ST_Cayenne = 7,
        
        [global::ProtoBuf.ProtoEnum(Name=@"ST_Fet", Value=8)]
        ST_Fet = 8,
        
        [global::ProtoBuf.ProtoEnum(Name=@"ST_NMPay", Value=9)]
        ST_NMPay = 9,
        
        [global::ProtoBuf.ProtoEnum(Name=@"ST_AShop", Value=10)]
        ST_AShop = 10,
        
        [global::ProtoBuf.ProtoEnum(Name=@"ST_OneTwoCall", Value=11)]
        ST_OneTwoCall = 11,
        
        [global::ProtoBuf.ProtoEnum(Name=@"ST_TrueMoney", Value=12)]
        ST_TrueMoney = 12,
        
        /// <summary>
        /// 13 is the highest store value. A new store added after it would take 14, which still
        /// fits in one varint byte.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ST_KakaoMarket", Value=13)]
        ST_KakaoMarket = 13,
    }
}
namespace Mist.CommunicationData
{
    
    
    /// <summary>
    /// Result codes for community operations. Success is CR_OK = 1, not 0, so an unassigned
    /// CommunityResult (0) is neither success nor any listed error. Callers must compare against
    /// CR_OK explicitly rather than treat a zero value as success.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CommunityResult")]
    public enum CommunityResult
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"CR_OK", Value=1)]
        CR_OK = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CR_Err", Value=2)]
        CR_Err = 2,
        
        /// <summary>
        /// The same reason appears in DiscoveryShipResult under a different number:
        /// DSR_UnavailableServer is 10. The two enums cannot be cast into each other: 3 here means
        /// CR_UnavailableServer, but 3 in DiscoveryShipResult means DSR_ProtectectionStatus.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CR_UnavailableServer", Value=3)]
        CR_UnavailableServer = 3,
        
        [global::ProtoBuf.ProtoEnum(Name=@"CR_NoResponseFromServer", Value=4)]
        CR_NoResponseFromServer = 4,
        
        /// <summary>
        /// 5 is the highest community result. Values 1 through 5 are consecutive, so any received
        /// integer outside that range is an unnamed value.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CR_CommunityServerIsBusy", Value=5)]
        CR_CommunityServerIsBusy = 5,
    }
}
namespace Mist.TreasureDiscoveryShipData
{
    
    
    /// <summary>
    /// Result codes for discovery-ship operations. The values run from 1 through 28 except 7, so
    /// the enum has 27 members. As with the other enums here, success is DSR_OK = 1, and a zero
    /// value matches no member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"DiscoveryShipResult")]
    public enum DiscoveryShipResult
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_OK", Value=1)]
        DSR_OK = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_Err", Value=2)]
        DSR_Err = 2,
        
        /// <summary>
        /// The member name is spelled DSR_ProtectectionStatus. Code refers to it by exactly this
        /// spelling, and the ProtoEnum Name carries the same text.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_ProtectectionStatus", Value=3)]
        DSR_ProtectectionStatus = 3,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_DuelStatus", Value=4)]
        DSR_DuelStatus = 4,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_InvalidStatus", Value=5)]
        DSR_InvalidStatus = 5,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_OverPlunderCount", Value=6)]
        DSR_OverPlunderCount = 6,
        
        /// <summary>
        /// 7 is skipped between DSR_OverPlunderCount (6) and this member (8). Casting 7 to
        /// DiscoveryShipResult produces an unnamed value. A new member given 7 would fill the gap
        /// without shifting any existing number.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_AlreadyDominated", Value=8)]
        DSR_AlreadyDominated = 8,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_DiscoveryFinished", Value=9)]
        DSR_DiscoveryFinished = 9,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_UnavailableServer", Value=10)]
        DSR_UnavailableServer = 10,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_DBAccessError", Value=11)]
        DSR_DBAccessError = 11,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_InvalidPlunder", Value=12)]
        DSR_InvalidPlunder = 12,
        
        /// <summary>
        /// 13 here means no response from the server. CommunityResult gives the same meaning the
        /// number 4, so each enum must be read only as its own type.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_NoResponseFromServer", Value=13)]
        DSR_NoResponseFromServer = 13,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_InvalidShipID", Value=14)]
        DSR_InvalidShipID = 14,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_DuelAI", Value=15)]
        DSR_DuelAI = 15,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_DuelPlayer", Value=16)]
        DSR_DuelPlayer = 16,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_InvalidCertKey", Value=17)]
        DSR_InvalidCertKey = 17,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_NotEnoughTicket", Value=18)]
        DSR_NotEnoughTicket = 18,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_InvalidOccupant", Value=19)]
        DSR_InvalidOccupant = 19,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_FailedToInitServer", Value=20)]
        DSR_FailedToInitServer = 20,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_OverDuelTime", Value=21)]
        DSR_OverDuelTime = 21,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_NotEnoughDuelTime", Value=22)]
        DSR_NotEnoughDuelTime = 22,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_NotDuelStatus", Value=23)]
        DSR_NotDuelStatus = 23,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_InvalidChallenger", Value=24)]
        DSR_InvalidChallenger = 24,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_NotSelectionStatus", Value=25)]
        DSR_NotSelectionStatus = 25,
        
        /// <summary>
        /// 26 parallels CR_CommunityServerIsBusy, which is 5. The two enums are separate types, so
        /// converting one into the other by casting changes the meaning of the value.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_ServerIsBusy", Value=26)]
        DSR_ServerIsBusy = 26,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_WaitForRequestDuelResult", Value=27)]
        DSR_WaitForRequestDuelResult = 27,
        
        /// <summary>
        /// 28 is the highest result value. 27 and 28 are adjacent, and a new result would take 29
        /// or the free 7.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"DSR_FinishWaitForRequestDuel", Value=28)]
        DSR_FinishWaitForRequestDuel = 28,
    }
    
    /// <summary>
    /// Ship types numbered 1 through 6 in declaration order. Relational operators on enums compare
    /// these integers, so DST_Platinum (1) &lt; DST_Bronze (5). Any ordering by value follows this
    /// declaration order, and reordering the numbers would change it.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"DiscoveryShipType")]
    public enum DiscoveryShipType
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"DST_Platinum", Value=1)]
        DST_Platinum = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DST_Diamond", Value=2)]
        DST_Diamond = 2,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DST_Gold", Value=3)]
        DST_Gold = 3,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DST_Silver", Value=4)]
        DST_Silver = 4,
        
        [global::ProtoBuf.ProtoEnum(Name=@"DST_Bronze", Value=5)]
        DST_Bronze = 5,
        
        /// <summary>
        /// DST_Private = 6 comes last. It is numerically greater than every other ship type, so a
        /// range check such as value &lt;= DST_Bronze excludes it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"DST_Private", Value=6)]
        DST_Private = 6,
    }
    
    /// <summary>
    /// Cabin states numbered 1 through 5 with no member at 0, so an unassigned ShipCabinStatus
    /// matches none of them.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ShipCabinStatus")]
    public enum ShipCabinStatus
    {
        
        [global::ProtoBuf.ProtoEnum(Name=@"SCS_Protection", Value=1)]
        SCS_Protection = 1,
        
        [global::ProtoBuf.ProtoEnum(Name=@"SCS_Duel", Value=2)]
        SCS_Duel = 2,
        
        [global::ProtoBuf.ProtoEnum(Name=@"SCS_Occupation", Value=3)]
        SCS_Occupation = 3,
        
        /// <summary>
        /// SCS_Void is 4 and SCS_Selection is 5. The numeric order is the declaration order, so
        /// SCS_Void &lt; SCS_Selection even though the two names imply no ranking.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"SCS_Void", Value=4)]
        SCS_Void = 4,
        
        [global::ProtoBuf.ProtoEnum(Name=@"SCS_Selection", Value=5)]
        SCS_Selection = 5,
    }
}
