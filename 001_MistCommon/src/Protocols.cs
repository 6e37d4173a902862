/*
 * Declares the result codes and purchase kinds that are sent as Protocol Buffers enums through
 * protobuf-net, so that both ends of a connection agree on each number. Every member pairs a
 * ProtoEnum attribute whose Value equals its C# value and whose Name repeats its identifier. The
 * number is what travels in the binary encoding, while the Name string only labels the member in a
 * schema. Neither enum defines zero, so default(NetResult) and default(PurchaseType) hold a value
 * that matches no named member.
 */
using ProtoBuf;
namespace Mist.Common
{
	/// <summary>
	/// The contract Name sets the enum's name in a schema produced from this type. It has no effect
	/// on a serialized field, which holds only the member's number.
	/// </summary>
	[ProtoContract(Name=@"NetResult")]
	public enum NetResult
	{
		/// <summary>
		/// Success is 1, not 0. A result field left at default(NetResult) reads as 0, which is
		/// unequal to NR_OK and to every other member, so an unset result never compares as
		/// success. Renaming a member or its Name string leaves earlier encoded data readable,
		/// because only the number is stored; changing a number does not.
		/// </summary>
		[ProtoEnum(Name=@"NR_OK", Value=1)]
		NR_OK = 1,
		/// <summary>
		/// NR_Error is one failure code among many. A test of result == NR_Error misses every other
		/// failure, while result != NR_OK catches all of them, including an unset 0.
		/// </summary>
		[ProtoEnum(Name=@"NR_Error", Value=2)]
		NR_Error = 2,
		[ProtoEnum(Name=@"NR_InvalidItem", Value=3)]
		NR_InvalidItem = 3,
		[ProtoEnum(Name=@"NR_InvalidPlayerID", Value=4)]
		NR_InvalidPlayerID = 4,
		[ProtoEnum(Name=@"NR_InvalidSecurityKey", Value=5)]
		NR_InvalidSecurityKey = 5,
		[ProtoEnum(Name=@"NR_InvalidCharacter", Value=6)]
		NR_InvalidCharacter = 6,
		[ProtoEnum(Name=@"NR_AlreadyFriend", Value=7)]
		NR_AlreadyFriend = 7,
		/// <summary>
		/// The numbering skips 8: NR_AlreadyFriend is 7 and this member is 9. A received 8
		/// therefore names no member, and Enum.IsDefined(typeof(NetResult), 8) returns false.
		/// </summary>
		[ProtoEnum(Name=@"NR_OverPendingCount", Value=9)]
		NR_OverPendingCount = 9,
		/// <summary>
		/// From this member on, the values run without a gap to 184, one per member. That gives 175
		/// members from here to the end, and 183 in NetResult overall: seven for 1 through 7, one
		/// for 9, then these.
		/// </summary>
		[ProtoEnum(Name=@"NR_InvalidFriendID", Value=10)]
		NR_InvalidFriendID = 10,
		[ProtoEnum(Name=@"NR_InvalidStageID", Value=11)]
		NR_InvalidStageID = 11,
		[ProtoEnum(Name=@"NR_OverStageClearCount", Value=12)]
		NR_OverStageClearCount = 12,
		[ProtoEnum(Name=@"NR_NoMoreStage", Value=13)]
		NR_NoMoreStage = 13,
		[ProtoEnum(Name=@"NR_InvalidNextStageID", Value=14)]
		NR_InvalidNextStageID = 14,
		[ProtoEnum(Name=@"NR_InvalidEndGameUser", Value=15)]
		NR_InvalidEndGameUser = 15,
		[ProtoEnum(Name=@"NR_InvalidCertificateKey", Value=16)]
		NR_InvalidCertificateKey = 16,
		[ProtoEnum(Name=@"NR_InvalidStageClearTime", Value=17)]
		NR_InvalidStageClearTime = 17,
		[ProtoEnum(Name=@"NR_UnusualPlayerEnterStage", Value=18)]
		NR_UnusualPlayerEnterStage = 18,
		[ProtoEnum(Name=@"NR_AlreadyGameStageIn", Value=19)]
		NR_AlreadyGameStageIn = 19,
		/// <summary>
		/// Members whose names begin NR_NotEnough are not contiguous. They include 20 here, then
		/// 25, 26, 30, 39, 43, 54, 64, 85 and more, so no single numeric range test selects them.
		/// </summary>
		[ProtoEnum(Name=@"NR_NotEnoughBattery", Value=20)]
		NR_NotEnoughBattery = 20,
		[ProtoEnum(Name=@"NR_ServerSystemErr", Value=21)]
		NR_ServerSystemErr = 21,
		[ProtoEnum(Name=@"NR_ServerDropItemErr", Value=22)]
		NR_ServerDropItemErr = 22,
		[ProtoEnum(Name=@"NR_ServerFindDropErr", Value=23)]
		NR_ServerFindDropErr = 23,
		[ProtoEnum(Name=@"NR_InvalidRewardItemType", Value=24)]
		NR_InvalidRewardItemType = 24,
		[ProtoEnum(Name=@"NR_NotEnoughGold", Value=25)]
		NR_NotEnoughGold = 25,
		[ProtoEnum(Name=@"NR_NotEnoughGem", Value=26)]
		NR_NotEnoughGem = 26,
		[ProtoEnum(Name=@"NR_RewardStateError", Value=27)]
		NR_RewardStateError = 27,
		[ProtoEnum(Name=@"NR_InvalidSelectionIndex", Value=28)]
		NR_InvalidSelectionIndex = 28,
		[ProtoEnum(Name=@"NR_InvalidStageMode", Value=29)]
		NR_InvalidStageMode = 29,
		[ProtoEnum(Name=@"NR_NotEnoughChallengePoint", Value=30)]
		NR_NotEnoughChallengePoint = 30,
		[ProtoEnum(Name=@"NR_InvalidOccupyItemType", Value=31)]
		NR_InvalidOccupyItemType = 31,
		[ProtoEnum(Name=@"NR_InvalidEquipType", Value=32)]
		NR_InvalidEquipType = 32,
		[ProtoEnum(Name=@"NR_InvalidItemID", Value=33)]
		NR_InvalidItemID = 33,
		/// <summary>
		/// Database-related failures are spread out as well, with 34 here and 122 for
		/// NR_DBSaveError further down. A caller that groups them has to list each value.
		/// </summary>
		[ProtoEnum(Name=@"NR_InitDBError", Value=34)]
		NR_InitDBError = 34,
		[ProtoEnum(Name=@"NR_AlreadyConnectedUser", Value=35)]
		NR_AlreadyConnectedUser = 35,
		[ProtoEnum(Name=@"NR_InvalidStageState", Value=36)]
		NR_InvalidStageState = 36,
		[ProtoEnum(Name=@"NR_OccpyPointFull", Value=37)]
		NR_OccpyPointFull = 37,
		[ProtoEnum(Name=@"NR_ItemPowerUpExpFull", Value=38)]
		NR_ItemPowerUpExpFull = 38,
		[ProtoEnum(Name=@"NR_NotEnoughPowerupSton", Value=39)]
		NR_NotEnoughPowerupSton = 39,
		[ProtoEnum(Name=@"NR_InvalidEnchantID", Value=40)]
		NR_InvalidEnchantID = 40,
		[ProtoEnum(Name=@"NR_ItemLevelUpExpFull", Value=41)]
		NR_ItemLevelUpExpFull = 41,
		[ProtoEnum(Name=@"NR_InvalidUpgradeID", Value=42)]
		NR_InvalidUpgradeID = 42,
		[ProtoEnum(Name=@"NR_NotEnoughUpgradeSton", Value=43)]
		NR_NotEnoughUpgradeSton = 43,
		[ProtoEnum(Name=@"NR_MissionFailed", Value=44)]
		NR_MissionFailed = 44,
		[ProtoEnum(Name=@"NR_NoInServer", Value=45)]
		NR_NoInServer = 45,
		[ProtoEnum(Name=@"NR_RequireNickName", Value=46)]
		NR_RequireNickName = 46,
		/// <summary>
		/// Nickname length failures appear both as the single code 47 here and as the separate
		/// codes 58 (too short) and 59 (too long). A switch that covers only one of them sends the
		/// others to its default branch.
		/// </summary>
		[ProtoEnum(Name=@"NR_InvalidNickNameLength", Value=47)]
		NR_InvalidNickNameLength = 47,
		[ProtoEnum(Name=@"NR_DuplicatedNickName", Value=48)]
		NR_DuplicatedNickName = 48,
		[ProtoEnum(Name=@"NR_InvalidCharacterType", Value=49)]
		NR_InvalidCharacterType = 49,
		[ProtoEnum(Name=@"NR_DuplicatedCharaterType", Value=50)]
		NR_DuplicatedCharaterType = 50,
		[ProtoEnum(Name=@"NR_InvalidUserDBID", Value=51)]
		NR_InvalidUserDBID = 51,
		[ProtoEnum(Name=@"NR_InvalidActiveSkillID", Value=52)]
		NR_InvalidActiveSkillID = 52,
		[ProtoEnum(Name=@"NR_FullActiveSkillLevel", Value=53)]
		NR_FullActiveSkillLevel = 53,
		[ProtoEnum(Name=@"NR_NotEnoughCharacterLevel", Value=54)]
		NR_NotEnoughCharacterLevel = 54,
		[ProtoEnum(Name=@"NR_InvalidPassiveSkillID", Value=55)]
		NR_InvalidPassiveSkillID = 55,
		[ProtoEnum(Name=@"NR_FullPassiveSkillLevel", Value=56)]
		NR_FullPassiveSkillLevel = 56,
		/// <summary>
		/// Two timeout codes exist: 57 here and NR_ERR_TIMEOUT at 134. They are separate numbers
		/// and compare unequal, so a check for one does not match the other.
		/// </summary>
		[ProtoEnum(Name=@"NR_ClientTimeOut", Value=57)]
		NR_ClientTimeOut = 57,
		[ProtoEnum(Name=@"NR_NickNameLengthTooShort", Value=58)]
		NR_NickNameLengthTooShort = 58,
		[ProtoEnum(Name=@"NR_NickNameLengthTooLong", Value=59)]
		NR_NickNameLengthTooLong = 59,
		[ProtoEnum(Name=@"NR_InvalidChatChannel", Value=60)]
		NR_InvalidChatChannel = 60,
		[ProtoEnum(Name=@"NR_InvalidChangeItemID", Value=61)]
		NR_InvalidChangeItemID = 61,
		[ProtoEnum(Name=@"NR_InvalidMailSerialID", Value=62)]
		NR_InvalidMailSerialID = 62,
		[ProtoEnum(Name=@"NR_InvalidShopItemID", Value=63)]
		NR_InvalidShopItemID = 63,
		[ProtoEnum(Name=@"NR_NotEnoughPriceValue", Value=64)]
		NR_NotEnoughPriceValue = 64,
		[ProtoEnum(Name=@"NR_InvalidVenderType", Value=65)]
		NR_InvalidVenderType = 65,
		/// <summary>
		/// Several members are named Overflow or Over, such as 66 here and 140, 146, 147, 149, 150
		/// and 164 later. Each is its own number, and nothing in the enum groups them.
		/// </summary>
		[ProtoEnum(Name=@"NR_OverflowReqChallengeRankPageIdx", Value=66)]
		NR_OverflowReqChallengeRankPageIdx = 66,
		[ProtoEnum(Name=@"NR_InvalidChallengeType", Value=67)]
		NR_InvalidChallengeType = 67,
		[ProtoEnum(Name=@"NR_NotFoundTargetInfo", Value=68)]
		NR_NotFoundTargetInfo = 68,
		[ProtoEnum(Name=@"NR_NotFoundRankInfo", Value=69)]
		NR_NotFoundRankInfo = 69,
		[ProtoEnum(Name=@"NR_NotFoundChallengeDuelInfo", Value=70)]
		NR_NotFoundChallengeDuelInfo = 70,
		[ProtoEnum(Name=@"NR_NotFoundPlayerBattleInfo", Value=71)]
		NR_NotFoundPlayerBattleInfo = 71,
		[ProtoEnum(Name=@"NR_AlreadyInChallengeStage", Value=72)]
		NR_AlreadyInChallengeStage = 72,
		[ProtoEnum(Name=@"NR_InvalidEndChallengeStage", Value=73)]
		NR_InvalidEndChallengeStage = 73,
		[ProtoEnum(Name=@"NR_FailCertificateKeyCheck", Value=74)]
		NR_FailCertificateKeyCheck = 74,
		[ProtoEnum(Name=@"NR_InvalidShopPriceType", Value=75)]
		NR_InvalidShopPriceType = 75,
		[ProtoEnum(Name=@"NR_InvalidShopScriptInfo", Value=76)]
		NR_InvalidShopScriptInfo = 76,
		[ProtoEnum(Name=@"NR_FailCreateItem", Value=77)]
		NR_FailCreateItem = 77,
		[ProtoEnum(Name=@"NR_InvalidMailStartIdx", Value=78)]
		NR_InvalidMailStartIdx = 78,
		[ProtoEnum(Name=@"NR_NotFoundDetailMailInfo", Value=79)]
		NR_NotFoundDetailMailInfo = 79,
		[ProtoEnum(Name=@"NR_NotFoundStartBuffScript", Value=80)]
		NR_NotFoundStartBuffScript = 80,
		[ProtoEnum(Name=@"NR_InvalidGoodsType", Value=81)]
		NR_InvalidGoodsType = 81,
		[ProtoEnum(Name=@"NR_NotFoundChallengeStage", Value=82)]
		NR_NotFoundChallengeStage = 82,
		[ProtoEnum(Name=@"NR_NotFoundChallengeDuelScript", Value=83)]
		NR_NotFoundChallengeDuelScript = 83,
		[ProtoEnum(Name=@"NR_ChallengeDuelTimeOver", Value=84)]
		NR_ChallengeDuelTimeOver = 84,
		[ProtoEnum(Name=@"NR_NotEnoughTicket", Value=85)]
		NR_NotEnoughTicket = 85,
		[ProtoEnum(Name=@"NR_NotEnoughLoginTimeRewardTime", Value=86)]
		NR_NotEnoughLoginTimeRewardTime = 86,
		[ProtoEnum(Name=@"NR_InvalidMetaForceID", Value=87)]
		NR_InvalidMetaForceID = 87,
		[ProtoEnum(Name=@"NR_FullMetaForceLevel", Value=88)]
		NR_FullMetaForceLevel = 88,
		[ProtoEnum(Name=@"NR_NotEnoughMetaForceExp", Value=89)]
		NR_NotEnoughMetaForceExp = 89,
		[ProtoEnum(Name=@"NR_InvalidMetaForceLevelUpOrder", Value=90)]
		NR_InvalidMetaForceLevelUpOrder = 90,
		[ProtoEnum(Name=@"NR_NotEnoughModePoint", Value=91)]
		NR_NotEnoughModePoint = 91,
		[ProtoEnum(Name=@"NR_NotEnoughSweepTicket", Value=92)]
		NR_NotEnoughSweepTicket = 92,
		[ProtoEnum(Name=@"NR_NotClearStage", Value=93)]
		NR_NotClearStage = 93,
		[ProtoEnum(Name=@"NR_FailNotCompleteMission", Value=94)]
		NR_FailNotCompleteMission = 94,
		[ProtoEnum(Name=@"NR_NotFoundMissionScript", Value=95)]
		NR_NotFoundMissionScript = 95,
		[ProtoEnum(Name=@"NR_InvalidMissionRewardType", Value=96)]
		NR_InvalidMissionRewardType = 96,
		[ProtoEnum(Name=@"NR_NotFoundContestsShopInfo", Value=97)]
		NR_NotFoundContestsShopInfo = 97,
		[ProtoEnum(Name=@"NR_InvalidShopType", Value=98)]
		NR_InvalidShopType = 98,
		[ProtoEnum(Name=@"NR_NotUsableItem", Value=99)]
		NR_NotUsableItem = 99,
		/// <summary>
		/// 100 still encodes as a single varint byte, 0x64, since every value up to 127 fits in
		/// seven bits.
		/// </summary>
		[ProtoEnum(Name=@"NR_GameScriptErr", Value=100)]
		NR_GameScriptErr = 100,
		[ProtoEnum(Name=@"NR_InvalidShopReqTeamLV", Value=101)]
		NR_InvalidShopReqTeamLV = 101,
		/// <summary>
		/// Values 102 through 107 carry the NR_NM_ prefix. The NR_ERR_ members at 125 through 130
		/// use parallel names with different numbers, so handling one group leaves the other
		/// unhandled.
		/// </summary>
		[ProtoEnum(Name=@"NR_NM_Session", Value=102)]
		NR_NM_Session = 102,
		[ProtoEnum(Name=@"NR_NM_Protocol", Value=103)]
		NR_NM_Protocol = 103,
		[ProtoEnum(Name=@"NR_NM_System", Value=104)]
		NR_NM_System = 104,
		[ProtoEnum(Name=@"NR_NM_InvalidDataFormat", Value=105)]
		NR_NM_InvalidDataFormat = 105,
		[ProtoEnum(Name=@"NR_NM_NotExistGameToken", Value=106)]
		NR_NM_NotExistGameToken = 106,
		[ProtoEnum(Name=@"NR_NM_NotLatestGameToken", Value=107)]
		NR_NM_NotLatestGameToken = 107,
		[ProtoEnum(Name=@"NR_InvalidTimeContainerID", Value=108)]
		NR_InvalidTimeContainerID = 108,
		[ProtoEnum(Name=@"NR_HaveNoItemToConsume", Value=109)]
		NR_HaveNoItemToConsume = 109,
		[ProtoEnum(Name=@"NR_FailedToDefaultItemCreation", Value=110)]
		NR_FailedToDefaultItemCreation = 110,
		[ProtoEnum(Name=@"NR_FailedToMetaforceDBCreation", Value=111)]
		NR_FailedToMetaforceDBCreation = 111,
		[ProtoEnum(Name=@"NR_FailedToDefaultActiveSkill", Value=112)]
		NR_FailedToDefaultActiveSkill = 112,
		[ProtoEnum(Name=@"NR_FailedToDefaultBattery", Value=113)]
		NR_FailedToDefaultBattery = 113,
		[ProtoEnum(Name=@"NR_CouldNotFoundDefaultHero", Value=114)]
		NR_CouldNotFoundDefaultHero = 114,
		[ProtoEnum(Name=@"NR_AlreadyEnterChannel", Value=115)]
		NR_AlreadyEnterChannel = 115,
		[ProtoEnum(Name=@"NR_InvalidChatUser", Value=116)]
		NR_InvalidChatUser = 116,
		[ProtoEnum(Name=@"NR_InvalidChannelNumber", Value=117)]
		NR_InvalidChannelNumber = 117,
		[ProtoEnum(Name=@"NR_InvalidGuild", Value=118)]
		NR_InvalidGuild = 118,
		[ProtoEnum(Name=@"NR_BlockPlayer", Value=119)]
		NR_BlockPlayer = 119,
		[ProtoEnum(Name=@"NR_NotEnoughItemExp", Value=120)]
		NR_NotEnoughItemExp = 120,
		[ProtoEnum(Name=@"NR_InvalidAccount", Value=121)]
		NR_InvalidAccount = 121,
		[ProtoEnum(Name=@"NR_DBSaveError", Value=122)]
		NR_DBSaveError = 122,
		[ProtoEnum(Name=@"NR_FenretoConnectionErr", Value=123)]
		NR_FenretoConnectionErr = 123,
		[ProtoEnum(Name=@"NR_FenreToAuthError", Value=124)]
		NR_FenreToAuthError = 124,
		/// <summary>
		/// NR_ERR_SESSION (125) and NR_NM_Session (102) are distinct members. A peer that sends one
		/// is never matched by a comparison against the other.
		/// </summary>
		[ProtoEnum(Name=@"NR_ERR_SESSION", Value=125)]
		NR_ERR_SESSION = 125,
		[ProtoEnum(Name=@"NR_ERR_PROTOCOL", Value=126)]
		NR_ERR_PROTOCOL = 126,
		/// <summary>
		/// 127 is the largest value a protobuf varint holds in one byte, 0x7F. Members before this
		/// line take one byte on the wire, and members after it take two.
		/// </summary>
		[ProtoEnum(Name=@"NR_ERR_SYSTEM", Value=127)]
		NR_ERR_SYSTEM = 127,
		/// <summary>
		/// 128 is the first two-byte value. Its low seven bits are 0, written with the continuation
		/// bit set as 0x80, and the remaining bit follows as 0x01, giving the bytes 0x80 0x01.
		/// </summary>
		[ProtoEnum(Name=@"NR_ERR_INVALID_DATA_FORMAT", Value=128)]
		NR_ERR_INVALID_DATA_FORMAT = 128,
		[ProtoEnum(Name=@"NR_ERR_NOT_EXIST_GAMETOKEN", Value=129)]
		NR_ERR_NOT_EXIST_GAMETOKEN = 129,
		[ProtoEnum(Name=@"NR_ERR_NOT_LATEST_GAMETOKEN", Value=130)]
		NR_ERR_NOT_LATEST_GAMETOKEN = 130,
		[ProtoEnum(Name=@"NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO", Value=131)]
		NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO = 131,
		[ProtoEnum(Name=@"NR_ERR_NOT_SUPPORTED", Value=132)]
		NR_ERR_NOT_SUPPORTED = 132,
		[ProtoEnum(Name=@"NR_ERR_INVALID_KEY_LENGTH", Value=133)]
		NR_ERR_INVALID_KEY_LENGTH = 133,
		[ProtoEnum(Name=@"NR_ERR_TIMEOUT", Value=134)]
		NR_ERR_TIMEOUT = 134,
		/// <summary>
		/// The NR_Duplicated members are spread across the range: 48 and 50 earlier, then 135, 136
		/// and 137 here. A caller that needs every duplicate case must name each number.
		/// </summary>
		[ProtoEnum(Name=@"NR_DuplicatedAccount", Value=135)]
		NR_DuplicatedAccount = 135,
		[ProtoEnum(Name=@"NR_DuplicatedPlayerInfoDB", Value=136)]
		NR_DuplicatedPlayerInfoDB = 136,
		[ProtoEnum(Name=@"NR_DuplicatedPlayerStatusDB", Value=137)]
		NR_DuplicatedPlayerStatusDB = 137,
		[ProtoEnum(Name=@"NR_InvalidResourceInfo", Value=138)]
		NR_InvalidResourceInfo = 138,
		[ProtoEnum(Name=@"NR_NotEnoughOccupyRewardTime", Value=139)]
		NR_NotEnoughOccupyRewardTime = 139,
		[ProtoEnum(Name=@"NR_OverflowRivivalCount", Value=140)]
		NR_OverflowRivivalCount = 140,
		[ProtoEnum(Name=@"NR_NotEnoughChallengeEnterCount", Value=141)]
		NR_NotEnoughChallengeEnterCount = 141,
		[ProtoEnum(Name=@"NR_NotEnoughMetaForceResource", Value=142)]
		NR_NotEnoughMetaForceResource = 142,
		[ProtoEnum(Name=@"NR_FailStageTimeOver", Value=143)]
		NR_FailStageTimeOver = 143,
		[ProtoEnum(Name=@"NR_InvalidDungeonType", Value=144)]
		NR_InvalidDungeonType = 144,
		[ProtoEnum(Name=@"NR_NotExistFriend", Value=145)]
		NR_NotExistFriend = 145,
		[ProtoEnum(Name=@"NR_OverflowFriendInviteCount", Value=146)]
		NR_OverflowFriendInviteCount = 146,
		[ProtoEnum(Name=@"NR_OverflowFriendDeleteCount", Value=147)]
		NR_OverflowFriendDeleteCount = 147,
		[ProtoEnum(Name=@"NR_NotEnoughTimeToSendFriendGift", Value=148)]
		NR_NotEnoughTimeToSendFriendGift = 148,
		[ProtoEnum(Name=@"NR_OverflowFriendCount", Value=149)]
		NR_OverflowFriendCount = 149,
		[ProtoEnum(Name=@"NR_OverflowTargetFriendCount", Value=150)]
		NR_OverflowTargetFriendCount = 150,
		[ProtoEnum(Name=@"NR_LoginError", Value=151)]
		NR_LoginError = 151,
		[ProtoEnum(Name=@"NR_InvisibleShopItem", Value=152)]
		NR_InvisibleShopItem = 152,
		[ProtoEnum(Name=@"NR_InvalidShopSequence", Value=153)]
		NR_InvalidShopSequence = 153,
		[ProtoEnum(Name=@"NR_AlreadyLoadedShopData", Value=154)]
		NR_AlreadyLoadedShopData = 154,
		[ProtoEnum(Name=@"NR_UnusableNickName", Value=155)]
		NR_UnusableNickName = 155,
		/// <summary>
		/// NR_ContentsSwitchOff is the same kind of distinct number as every other failure code.
		/// The enum itself carries no flag marking which codes a client may retry.
		/// </summary>
		[ProtoEnum(Name=@"NR_ContentsSwitchOff", Value=156)]
		NR_ContentsSwitchOff = 156,
		[ProtoEnum(Name=@"NR_OverFlowFriendGiftRecvCount", Value=157)]
		NR_OverFlowFriendGiftRecvCount = 157,
		[ProtoEnum(Name=@"NR_NotFoundFriendInfoByName", Value=158)]
		NR_NotFoundFriendInfoByName = 158,
		[ProtoEnum(Name=@"NR_NotFoundFriendInfoInServer", Value=159)]
		NR_NotFoundFriendInfoInServer = 159,
		[ProtoEnum(Name=@"NR_GameServerIsFull", Value=160)]
		NR_GameServerIsFull = 160,
		[ProtoEnum(Name=@"NR_InvalidParam", Value=161)]
		NR_InvalidParam = 161,
		[ProtoEnum(Name=@"NR_InvalidSellType", Value=162)]
		NR_InvalidSellType = 162,
		[ProtoEnum(Name=@"NR_InventoryIsFull", Value=163)]
		NR_InventoryIsFull = 163,
		[ProtoEnum(Name=@"NR_OverPackageLimitCount", Value=164)]
		NR_OverPackageLimitCount = 164,
		[ProtoEnum(Name=@"NR_NoMorePurchase", Value=165)]
		NR_NoMorePurchase = 165,
		[ProtoEnum(Name=@"NR_NotFoundTutorialStepScript", Value=166)]
		NR_NotFoundTutorialStepScript = 166,
		/// <summary>
		/// 167 and the neighbouring codes are plain integers like the rest. A receiver that only
		/// knows an older list of members still gets the number, but Enum.IsDefined reports it as
		/// undefined there.
		/// </summary>
		[ProtoEnum(Name=@"NR_ReconnectInSameSession", Value=167)]
		NR_ReconnectInSameSession = 167,
		[ProtoEnum(Name=@"NR_InvalidPortraitID", Value=168)]
		NR_InvalidPortraitID = 168,
		[ProtoEnum(Name=@"NR_InvalidAppVersion", Value=169)]
		NR_InvalidAppVersion = 169,
		[ProtoEnum(Name=@"NR_NotEnoughActUpResource", Value=170)]
		NR_NotEnoughActUpResource = 170,
		[ProtoEnum(Name=@"NR_NotEnoughPlayerEnableAct", Value=171)]
		NR_NotEnoughPlayerEnableAct = 171,
		[ProtoEnum(Name=@"NR_AlreadyBeginPlatformQuest", Value=172)]
		NR_AlreadyBeginPlatformQuest = 172,
		[ProtoEnum(Name=@"NR_AlreadyCompletePlatformQuest", Value=173)]
		NR_AlreadyCompletePlatformQuest = 173,
		[ProtoEnum(Name=@"NR_NotInProgressPlatformQuest", Value=174)]
		NR_NotInProgressPlatformQuest = 174,
		[ProtoEnum(Name=@"NR_InvalidPlatformQuestID", Value=175)]
		NR_InvalidPlatformQuestID = 175,
		[ProtoEnum(Name=@"NR_NotEnoughTeamLevel", Value=176)]
		NR_NotEnoughTeamLevel = 176,
		[ProtoEnum(Name=@"NR_NotClearedPrevStage", Value=177)]
		NR_NotClearedPrevStage = 177,
		/// <summary>
		/// 178 encodes as 0xB2 0x01: 178 minus 128 leaves 50 (0x32), which gets the continuation
		/// bit (0xB2), followed by 0x01 for the 128.
		/// </summary>
		[ProtoEnum(Name=@"NR_ServerChecking", Value=178)]
		NR_ServerChecking = 178,
		[ProtoEnum(Name=@"NR_RedisConnectError", Value=179)]
		NR_RedisConnectError = 179,
		[ProtoEnum(Name=@"NR_NotEnoughTimeToSpecialOfferBuy", Value=180)]
		NR_NotEnoughTimeToSpecialOfferBuy = 180,
		[ProtoEnum(Name=@"NR_NotFoundSpecialOfferGoodsInfo", Value=181)]
		NR_NotFoundSpecialOfferGoodsInfo = 181,
		[ProtoEnum(Name=@"NR_InvalidSpecialOfferRewardType", Value=182)]
		NR_InvalidSpecialOfferRewardType = 182,
		[ProtoEnum(Name=@"NR_FullChatChannel", Value=183)]
		NR_FullChatChannel = 183,
		/// <summary>
		/// NR_DoReboot, at 184, is the highest code and encodes as 0xB8 0x01 (184 = 128 + 56, with
		/// 56 being 0x38, so 0x38 | 0x80 = 0xB8, then 0x01). It has no trailing comma, so a new
		/// member after it needs a comma added on this line. The new member also needs a number not
		/// used above, because a reused number would make two names decode to one code.
		/// </summary>
		[ProtoEnum(Name=@"NR_DoReboot", Value=184)]
		NR_DoReboot = 184
	}
	
	/// <summary>
	/// PurchaseType is a separate contract with its own numbering from 1. Its values 1 and 2
	/// coincide with NR_OK and NR_Error, so a number alone cannot say which enum it belongs to; the
	/// declared type of each field decides that.
	/// </summary>
	[ProtoContract(Name=@"PurchaseType")]
	public enum PurchaseType
	{
		/// <summary>
		/// Like every member in this document, PT_IAP's attribute Value matches its C# value, so
		/// the number written for it and the number code compares against are the same, 1.
		/// </summary>
		[ProtoEnum(Name=@"PT_IAP", Value=1)]
		PT_IAP = 1,
		/// <summary>
		/// PT_EXP is the last member and, like NR_DoReboot, has no trailing comma. A member added
		/// after it needs a comma here and an unused number such as 3.
		/// </summary>
		[ProtoEnum(Name=@"PT_EXP", Value=2)]
		PT_EXP = 2
	}
	
}
