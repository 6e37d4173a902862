/*
 * Turns one purchase-response message into protobuf wire format through protobuf-net's
 * ProtoWriter. It first rejects any object whose runtime type is not exactly the message type. It
 * then writes the result code as field 1, using an explicit table from each enum member to a wire
 * number. Next come four repeated message fields, 2 to 5, where each element is wrapped as a
 * length-delimited sub-message and filled in by the matching Write overload of this class. Last,
 * it appends any extension data the object carries. The only shared state is the writer dest_,
 * which collects output in call order, so every StartSubItem has to be closed by its own
 * EndSubItem before the next field header is written.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;


public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Writes every field of one S2C_PurchasePackageGoodsForGameAsset into dest_, in ascending
	/// field-number order. object_ must be non-null: its GetType call on the next line would
	/// otherwise throw NullReferenceException before anything reaches the writer. The method
	/// returns nothing, and the output exists only as what has been appended to dest_.
	/// </summary>
	private static void Write(Mist.Common.S2C_PurchasePackageGoodsForGameAsset object_, ProtoBuf.ProtoWriter dest_)
	{
		// Compares Type objects by reference, so only the exact class passes and any subclass is
		// routed to ThrowUnexpectedSubtype. Without this check, a derived object would be written
		// using only the base layout, and its extra members would be silently dropped from the
		// output.
		if(object.ReferenceEquals(object_.GetType(), typeof(Mist.Common.S2C_PurchasePackageGoodsForGameAsset)) == false)
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_PurchasePackageGoodsForGameAsset), object_.GetType());
		{
			// The result code is read into a local once, so the switch and the error path both use
			// the same value.
			Mist.Common.NetResult val = object_.res;
			// Field 1 is written on every call, including for NR_OK, because nothing here skips a
			// default value. With Variant wire type the header is (1 << 3) | 0, a single byte
			// 0x08, and the case below then appends the number as a varint. The header is already
			// in the stream before the switch runs, so when the default branch throws, dest_ holds
			// a header with no value after it.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest_);
			// Each case writes a fixed literal instead of casting val. The numbers on the wire
			// therefore come from this table alone, and renumbering the enum's underlying values
			// would not change the output. Any new enum member needs its own case here, or writing
			// it falls to the default branch.
			switch(val)
			{
				// A trace for success: NR_OK writes the varint 1, so field 1 appears on the wire
				// as the two bytes 08 01.
				case Mist.Common.NetResult.NR_OK: ProtoBuf.ProtoWriter.WriteInt32((int)1, dest_); break;
				case Mist.Common.NetResult.NR_Error: ProtoBuf.ProtoWriter.WriteInt32((int)2, dest_); break;
				case Mist.Common.NetResult.NR_InvalidItem: ProtoBuf.ProtoWriter.WriteInt32((int)3, dest_); break;
				case Mist.Common.NetResult.NR_InvalidPlayerID: ProtoBuf.ProtoWriter.WriteInt32((int)4, dest_); break;
				case Mist.Common.NetResult.NR_InvalidSecurityKey: ProtoBuf.ProtoWriter.WriteInt32((int)5, dest_); break;
				case Mist.Common.NetResult.NR_InvalidCharacter: ProtoBuf.ProtoWriter.WriteInt32((int)6, dest_); break;
				case Mist.Common.NetResult.NR_AlreadyFriend: ProtoBuf.ProtoWriter.WriteInt32((int)7, dest_); break;
				// The table does not use consecutive numbers. NR_AlreadyFriend writes 7 and
				// NR_OverPendingCount writes 9, and no case here writes 8.
				case Mist.Common.NetResult.NR_OverPendingCount: ProtoBuf.ProtoWriter.WriteInt32((int)9, dest_); break;
				case Mist.Common.NetResult.NR_InvalidFriendID: ProtoBuf.ProtoWriter.WriteInt32((int)10, dest_); break;
				case Mist.Common.NetResult.NR_InvalidStageID: ProtoBuf.ProtoWriter.WriteInt32((int)11, dest_); break;
				case Mist.Common.NetResult.NR_OverStageClearCount: ProtoBuf.ProtoWriter.WriteInt32((int)12, dest_); break;
				case Mist.Common.NetResult.NR_NoMoreStage: ProtoBuf.ProtoWriter.WriteInt32((int)13, dest_); break;
				case Mist.Common.NetResult.NR_InvalidNextStageID: ProtoBuf.ProtoWriter.WriteInt32((int)14, dest_); break;
				case Mist.Common.NetResult.NR_InvalidEndGameUser: ProtoBuf.ProtoWriter.WriteInt32((int)15, dest_); break;
				case Mist.Common.NetResult.NR_InvalidCertificateKey: ProtoBuf.ProtoWriter.WriteInt32((int)16, dest_); break;
				case Mist.Common.NetResult.NR_InvalidStageClearTime: ProtoBuf.ProtoWriter.WriteInt32((int)17, dest_); break;
				case Mist.Common.NetResult.NR_UnusualPlayerEnterStage: ProtoBuf.ProtoWriter.WriteInt32((int)18, dest_); break;
				case Mist.Common.NetResult.NR_AlreadyGameStageIn: ProtoBuf.ProtoWriter.WriteInt32((int)19, dest_); break;
				case Mist.Common.NetResult.NR_NotEnoughBattery: ProtoBuf.ProtoWriter.WriteInt32((int)20, dest_); break;
				case Mist.Common.NetResult.NR_ServerSystemErr: ProtoBuf.ProtoWriter.WriteInt32((int)21, dest_); break;
				case Mist.Common.NetResult.NR_ServerDropItemErr: ProtoBuf.ProtoWriter.WriteInt32((int)22, dest_); break;
				case Mist.Common.NetResult.NR_ServerFindDropErr: ProtoBuf.ProtoWriter.WriteInt32((int)23, dest_); break;
				case Mist.Common.NetResult.NR_InvalidRewardItemType: ProtoBuf.ProtoWriter.WriteInt32((int)24, dest_); break;
				case Mist.Common.NetResult.NR_NotEnoughGold: ProtoBuf.ProtoWriter.WriteInt32((int)25, dest_); break;
				case Mist.Common.NetResult.NR_NotEnoughGem: ProtoBuf.ProtoWriter.WriteInt32((int)26, dest_); break;
				case Mist.Common.NetResult.NR_RewardStateError: ProtoBuf.ProtoWriter.WriteInt32((int)27, dest_); break;
				case Mist.Common.NetResult.NR_InvalidSelectionIndex: ProtoBuf.ProtoWriter.WriteInt32((int)28, dest_); break;
				case Mist.Common.NetResult.NR_InvalidStageMode: ProtoBuf.ProtoWriter.WriteInt32((int)29, dest_); break;
				case Mist.Common.NetResult.NR_NotEnoughChallengePoint: ProtoBuf.ProtoWriter.WriteInt32((int)30, dest_); break;
				case Mist.Common.NetResult.NR_InvalidOccupyItemType: ProtoBuf.ProtoWriter.WriteInt32((int)31, dest_); break;
				case Mist.Common.NetResult.NR_InvalidEquipType: ProtoBuf.ProtoWriter.WriteInt32((int)32, dest_); break;
				case Mist.Common.NetResult.NR_InvalidItemID: ProtoBuf.ProtoWriter.WriteInt32((int)33, dest_); break;
				case Mist.Common.NetResult.NR_InitDBError: ProtoBuf.ProtoWriter.WriteInt32((int)34, dest_); break;
				case Mist.Common.NetResult.NR_AlreadyConnectedUser: ProtoBuf.ProtoWriter.WriteInt32((int)35, dest_); break;
				case Mist.Common.NetResult.NR_InvalidStageState: ProtoBuf.ProtoWriter.WriteInt32((int)36, dest_); break;
				case Mist.Common.NetResult.NR_OccpyPointFull: ProtoBuf.ProtoWriter.WriteInt32((int)37, dest_); break;
				case Mist.Common.NetResult.NR_ItemPowerUpExpFull: ProtoBuf.ProtoWriter.WriteInt32((int)38, dest_); break;
				case Mist.Common.NetResult.NR_NotEnoughPowerupSton: ProtoBuf.ProtoWriter.WriteInt32((int)39, dest_); break;
				case Mist.Common.NetResult.NR_InvalidEnchantID: ProtoBuf.ProtoWriter.WriteInt32((int)40, dest_); break;
				case Mist.Common.NetResult.NR_ItemLevelUpExpFull: ProtoBuf.ProtoWriter.WriteInt32((int)41, dest_); break;
				case Mist.Common.NetResult.NR_InvalidUpgradeID: ProtoBuf.ProtoWriter.WriteInt32((int)42, dest_); break;
				case Mist.Common.NetResult.NR_NotEnoughUpgradeSton: ProtoBuf.ProtoWriter.WriteInt32((int)43, dest_); break;
				case Mist.Common.NetResult.NR_MissionFailed: ProtoBuf.ProtoWriter.WriteInt32((int)44, dest_); break;
				case Mist.Common.NetResult.NR_NoInServer: ProtoBuf.ProtoWriter.WriteInt32((int)45, dest_); break;
				case Mist.Common.NetResult.NR_RequireNickName: ProtoBuf.ProtoWriter.WriteInt32((int)46, dest_); break;
				case Mist.Common.NetResult.NR_InvalidNickNameLength: ProtoBuf.ProtoWriter.WriteInt32((int)47, dest_); break;
				case Mist.Common.NetResult.NR_DuplicatedNickName: ProtoBuf.ProtoWriter.WriteInt32((int)48, dest_); break;
				case Mist.Common.NetResult.NR_InvalidCharacterType: ProtoBuf.ProtoWriter.WriteInt32((int)49, dest_); break;
				case Mist.Common.NetResult.NR_DuplicatedCharaterType: ProtoBuf.ProtoWriter.WriteInt32((int)50, dest_); break;
				case Mist.Common.NetResult.NR_InvalidUserDBID: ProtoBuf.ProtoWriter.WriteInt32((int)51, dest_); break;
				case Mist.Common.NetResult.NR_InvalidActiveSkillID: ProtoBuf.ProtoWriter.WriteInt32((int)52, dest_); break;
				case Mist.Common.NetResult.NR_FullActiveSkillLevel: ProtoBuf.ProtoWriter.WriteInt32((int)53, dest_); break;
				case Mist.Common.NetResult.NR_NotEnoughCharacterLevel: ProtoBuf.ProtoWriter.WriteInt32((int)54, dest_); break;
				case Mist.Common.NetResult.NR_InvalidPassiveSkillID: ProtoBuf.ProtoWriter.WriteInt32((int)55, dest_); break;
				case Mist.Common.NetResult.NR_FullPassiveSkillLevel: ProtoBuf.ProtoWriter.WriteInt32((int)56, dest_); break;
				case Mist.Common.NetResult.NR_ClientTimeOut: ProtoBuf.ProtoWriter.WriteInt32((int)57, dest_); break;
				case Mist.Common.NetResult.NR_NickNameLengthTooShort: ProtoBuf.ProtoWriter.WriteInt32((int)58, dest_); break;
				case Mist.Common.NetResult.NR_NickNameLengthTooLong: ProtoBuf.ProtoWriter.WriteInt32((int)59, dest_); break;
				case Mist.Common.NetResult.NR_InvalidChatChannel: ProtoBuf.ProtoWriter.WriteInt32((int)60, dest_); break;
				case Mist.Common.NetResult.NR_InvalidChangeItemID: ProtoBuf.ProtoWriter.WriteInt32((int)61, dest_); break;
				case Mist.Common.NetResult.NR_InvalidMailSerialID: ProtoBuf.ProtoWriter.WriteInt32((int)62, dest_); break;
				case Mist.Common.NetResult.NR_InvalidShopItemID: ProtoBuf.ProtoWriter.WriteInt32((int)63, dest_); break;
				case Mist.Common.NetResult.NR_NotEnoughPriceValue: ProtoBuf.ProtoWriter.WriteInt32((int)64, dest_); break;
				case Mist.Common.NetResult.NR_InvalidVenderType: ProtoBuf.ProtoWriter.WriteInt32((int)65, dest_); break;
				case Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx: ProtoBuf.ProtoWriter.WriteInt32((int)66, dest_); break;
				case Mist.Common.NetResult.NR_InvalidChallengeType: ProtoBuf.ProtoWriter.WriteInt32((int)67, dest_); break;
				case Mist.Common.NetResult.NR_NotFoundTargetInfo: ProtoBuf.ProtoWriter.WriteInt32((int)68, dest_); break;
				case Mist.Common.NetResult.NR_NotFoundRankInfo: ProtoBuf.ProtoWriter.WriteInt32((int)69, dest_); break;
				case Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo: ProtoBuf.ProtoWriter.WriteInt32((int)70, dest_); break;
				case Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo: ProtoBuf.ProtoWriter.WriteInt32((int)71, dest_); break;
				case Mist.Common.NetResult.NR_AlreadyInChallengeStage: ProtoBuf.ProtoWriter.WriteInt32((int)72, dest_); break;
				case Mist.Common.NetResult.NR_InvalidEndChallengeStage: ProtoBuf.ProtoWriter.WriteInt32((int)73, dest_); break;
				case Mist.Common.NetResult.NR_FailCertificateKeyCheck: ProtoBuf.ProtoWriter.WriteInt32((int)74, dest_); break;
				case Mist.Common.NetResult.NR_InvalidShopPriceType: ProtoBuf.ProtoWriter.WriteInt32((int)75, dest_); break;
				case Mist.Common.NetResult.NR_InvalidShopScriptInfo: ProtoBuf.ProtoWriter.WriteInt32((int)76, dest_); break;
				case Mist.Common.NetResult.NR_FailCreateItem: ProtoBuf.ProtoWriter.WriteInt32((int)77, dest_); break;
				case Mist.Common.NetResult.NR_InvalidMailStartIdx: ProtoBuf.ProtoWriter.WriteInt32((int)78, dest_); break;
				case Mist.Common.NetResult.NR_NotFoundDetailMailInfo: ProtoBuf.ProtoWriter.WriteInt32((int)79, dest_); break;
				case Mist.Common.NetResult.NR_NotFoundStartBuffScript: ProtoBuf.ProtoWriter.WriteInt32((int)80, dest_); break;
				case Mist.Common.NetResult.NR_InvalidGoodsType: ProtoBuf.ProtoWriter.WriteInt32((int)81, dest_); break;
				case Mist.Common.NetResult.NR_NotFoundChallengeStage: ProtoBuf.ProtoWriter.WriteInt32((int)82, dest_); break;
				case Mist.Common.NetResult.NR_NotFoundChallengeDuelScript: ProtoBuf.ProtoWriter.WriteInt32((int)83, dest_); break;
				case Mist.Common.NetResult.NR_ChallengeDuelTimeOver: ProtoBuf.ProtoWriter.WriteInt32((int)84, dest_); break;
				case Mist.Common.NetResult.NR_NotEnoughTicket: ProtoBuf.ProtoWriter.WriteInt32((int)85, dest_); break;
				case Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime: ProtoBuf.ProtoWriter.WriteInt32((int)86, dest_); break;
				case Mist.Common.NetResult.NR_InvalidMetaForceID: ProtoBuf.ProtoWriter.WriteInt32((int)87, dest_); break;
				case Mist.Common.NetResult.NR_FullMetaForceLevel: ProtoBuf.ProtoWriter.WriteInt32((int)88, dest_); break;
				case Mist.Common.NetResult.NR_NotEnoughMetaForceExp: ProtoBuf.ProtoWriter.WriteInt32((int)89, dest_); break;
				case Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder: ProtoBuf.ProtoWriter.WriteInt32((int)90, dest_); break;
				case Mist.Common.NetResult.NR_NotEnoughModePoint: ProtoBuf.ProtoWriter.WriteInt32((int)91, dest_); break;
				case Mist.Common.NetResult.NR_NotEnoughSweepTicket: ProtoBuf.ProtoWriter.WriteInt32((int)92, dest_); break;
				case Mist.Common.NetResult.NR_NotClearStage: ProtoBuf.ProtoWriter.WriteInt32((int)93, dest_); break;
				case Mist.Common.NetResult.NR_FailNotCompleteMission: ProtoBuf.ProtoWriter.WriteInt32((int)94, dest_); break;
				case Mist.Common.NetResult.NR_NotFoundMissionScript: ProtoBuf.ProtoWriter.WriteInt32((int)95, dest_); break;
				case Mist.Common.NetResult.NR_InvalidMissionRewardType: ProtoBuf.ProtoWriter.WriteInt32((int)96, dest_); break;
				case Mist.Common.NetResult.NR_NotFoundContestsShopInfo: ProtoBuf.ProtoWriter.WriteInt32((int)97, dest_); break;
				case Mist.Common.NetResult.NR_InvalidShopType: ProtoBuf.ProtoWriter.WriteInt32((int)98, dest_); break;
				case Mist.Common.NetResult.NR_NotUsableItem: ProtoBuf.ProtoWriter.WriteInt32((int)99, dest_); break;
				case Mist.Common.NetResult.NR_GameScriptErr: ProtoBuf.ProtoWriter.WriteInt32((int)100, dest_); break;
				case Mist.Common.NetResult.NR_InvalidShopReqTeamLV: ProtoBuf.ProtoWriter.WriteInt32((int)101, dest_); break;
				case Mist.Common.NetResult.NR_NM_Session: ProtoBuf.ProtoWriter.WriteInt32((int)102, dest_); break;
				case Mist.Common.NetResult.NR_NM_Protocol: ProtoBuf.ProtoWriter.WriteInt32((int)103, dest_); break;
				case Mist.Common.NetResult.NR_NM_System: ProtoBuf.ProtoWriter.WriteInt32((int)104, dest_); break;
				case Mist.Common.NetResult.NR_NM_InvalidDataFormat: ProtoBuf.ProtoWriter.WriteInt32((int)105, dest_); break;
				case Mist.Common.NetResult.NR_NM_NotExistGameToken: ProtoBuf.ProtoWriter.WriteInt32((int)106, dest_); break;
				case Mist.Common.NetResult.NR_NM_NotLatestGameToken: ProtoBuf.ProtoWriter.WriteInt32((int)107, dest_); break;
				case Mist.Common.NetResult.NR_InvalidTimeContainerID: ProtoBuf.ProtoWriter.WriteInt32((int)108, dest_); break;
				case Mist.Common.NetResult.NR_HaveNoItemToConsume: ProtoBuf.ProtoWriter.WriteInt32((int)109, dest_); break;
				case Mist.Common.NetResult.NR_FailedToDefaultItemCreation: ProtoBuf.ProtoWriter.WriteInt32((int)110, dest_); break;
				case Mist.Common.NetResult.NR_FailedToMetaforceDBCreation: ProtoBuf.ProtoWriter.WriteInt32((int)111, dest_); break;
				case Mist.Common.NetResult.NR_FailedToDefaultActiveSkill: ProtoBuf.ProtoWriter.WriteInt32((int)112, dest_); break;
				case Mist.Common.NetResult.NR_FailedToDefaultBattery: ProtoBuf.ProtoWriter.WriteInt32((int)113, dest_); break;
				case Mist.Common.NetResult.NR_CouldNotFoundDefaultHero: ProtoBuf.ProtoWriter.WriteInt32((int)114, dest_); break;
				case Mist.Common.NetResult.NR_AlreadyEnterChannel: ProtoBuf.ProtoWriter.WriteInt32((int)115, dest_); break;
				case Mist.Common.NetResult.NR_InvalidChatUser: ProtoBuf.ProtoWriter.WriteInt32((int)116, dest_); break;
				case Mist.Common.NetResult.NR_InvalidChannelNumber: ProtoBuf.ProtoWriter.WriteInt32((int)117, dest_); break;
				case Mist.Common.NetResult.NR_InvalidGuild: ProtoBuf.ProtoWriter.WriteInt32((int)118, dest_); break;
				case Mist.Common.NetResult.NR_BlockPlayer: ProtoBuf.ProtoWriter.WriteInt32((int)119, dest_); break;
				case Mist.Common.NetResult.NR_NotEnoughItemExp: ProtoBuf.ProtoWriter.WriteInt32((int)120, dest_); break;
				case Mist.Common.NetResult.NR_InvalidAccount: ProtoBuf.ProtoWriter.WriteInt32((int)121, dest_); break;
				case Mist.Common.NetResult.NR_DBSaveError: ProtoBuf.ProtoWriter.WriteInt32((int)122, dest_); break;
				case Mist.Common.NetResult.NR_FenretoConnectionErr: ProtoBuf.ProtoWriter.WriteInt32((int)123, dest_); break;
				// Numbers above 127 take two varint bytes. For example, NR_ERR_INVALID_DATA_FORMAT
				// writes 128, which encodes as 80 01, so field 1 grows to three bytes for those
				// codes.
				case Mist.Common.NetResult.NR_FenreToAuthError: ProtoBuf.ProtoWriter.WriteInt32((int)124, dest_); break;
				case Mist.Common.NetResult.NR_ERR_SESSION: ProtoBuf.ProtoWriter.WriteInt32((int)125, dest_); break;
				case Mist.Common.NetResult.NR_ERR_PROTOCOL: ProtoBuf.ProtoWriter.WriteInt32((int)126, dest_); break;
				case Mist.Common.NetResult.NR_ERR_SYSTEM: ProtoBuf.ProtoWriter.WriteInt32((int)127, dest_); break;
				case Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT: ProtoBuf.ProtoWriter.WriteInt32((int)128, dest_); break;
				case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN: ProtoBuf.ProtoWriter.WriteInt32((int)129, dest_); break;
				case Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN: ProtoBuf.ProtoWriter.WriteInt32((int)130, dest_); break;
				case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO: ProtoBuf.ProtoWriter.WriteInt32((int)131, dest_); break;
				case Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED: ProtoBuf.ProtoWriter.WriteInt32((int)132, dest_); break;
				case Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH: ProtoBuf.ProtoWriter.WriteInt32((int)133, dest_); break;
				case Mist.Common.NetResult.NR_ERR_TIMEOUT: ProtoBuf.ProtoWriter.WriteInt32((int)134, dest_); break;
				case Mist.Common.NetResult.NR_DuplicatedAccount: ProtoBuf.ProtoWriter.WriteInt32((int)135, dest_); break;
				case Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB: ProtoBuf.ProtoWriter.WriteInt32((int)136, dest_); break;
				case Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB: ProtoBuf.ProtoWriter.WriteInt32((int)137, dest_); break;
				case Mist.Common.NetResult.NR_InvalidResourceInfo: ProtoBuf.ProtoWriter.WriteInt32((int)138, dest_); break;
				case Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime: ProtoBuf.ProtoWriter.WriteInt32((int)139, dest_); break;
				case Mist.Common.NetResult.NR_OverflowRivivalCount: ProtoBuf.ProtoWriter.WriteInt32((int)140, dest_); break;
				case Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount: ProtoBuf.ProtoWriter.WriteInt32((int)141, dest_); break;
				case Mist.Common.NetResult.NR_NotEnoughMetaForceResource: ProtoBuf.ProtoWriter.WriteInt32((int)142, dest_); break;
				case Mist.Common.NetResult.NR_FailStageTimeOver: ProtoBuf.ProtoWriter.WriteInt32((int)143, dest_); break;
				case Mist.Common.NetResult.NR_InvalidDungeonType: ProtoBuf.ProtoWriter.WriteInt32((int)144, dest_); break;
				case Mist.Common.NetResult.NR_NotExistFriend: ProtoBuf.ProtoWriter.WriteInt32((int)145, dest_); break;
				case Mist.Common.NetResult.NR_OverflowFriendInviteCount: ProtoBuf.ProtoWriter.WriteInt32((int)146, dest_); break;
				case Mist.Common.NetResult.NR_OverflowFriendDeleteCount: ProtoBuf.ProtoWriter.WriteInt32((int)147, dest_); break;
				case Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift: ProtoBuf.ProtoWriter.WriteInt32((int)148, dest_); break;
				case Mist.Common.NetResult.NR_OverflowFriendCount: ProtoBuf.ProtoWriter.WriteInt32((int)149, dest_); break;
				case Mist.Common.NetResult.NR_OverflowTargetFriendCount: ProtoBuf.ProtoWriter.WriteInt32((int)150, dest_); break;
				case Mist.Common.NetResult.NR_LoginError: ProtoBuf.ProtoWriter.WriteInt32((int)151, dest_); break;
				case Mist.Common.NetResult.NR_InvisibleShopItem: ProtoBuf.ProtoWriter.WriteInt32((int)152, dest_); break;
				case Mist.Common.NetResult.NR_InvalidShopSequence: ProtoBuf.ProtoWriter.WriteInt32((int)153, dest_); break;
				case Mist.Common.NetResult.NR_AlreadyLoadedShopData: ProtoBuf.ProtoWriter.WriteInt32((int)154, dest_); break;
				case Mist.Common.NetResult.NR_UnusableNickName: ProtoBuf.ProtoWriter.WriteInt32((int)155, dest_); break;
				case Mist.Common.NetResult.NR_ContentsSwitchOff: ProtoBuf.ProtoWriter.WriteInt32((int)156, dest_); break;
				case Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount: ProtoBuf.ProtoWriter.WriteInt32((int)157, dest_); break;
				case Mist.Common.NetResult.NR_NotFoundFriendInfoByName: ProtoBuf.ProtoWriter.WriteInt32((int)158, dest_); break;
				case Mist.Common.NetResult.NR_NotFoundFriendInfoInServer: ProtoBuf.ProtoWriter.WriteInt32((int)159, dest_); break;
				case Mist.Common.NetResult.NR_GameServerIsFull: ProtoBuf.ProtoWriter.WriteInt32((int)160, dest_); break;
				case Mist.Common.NetResult.NR_InvalidParam: ProtoBuf.ProtoWriter.WriteInt32((int)161, dest_); break;
				case Mist.Common.NetResult.NR_InvalidSellType: ProtoBuf.ProtoWriter.WriteInt32((int)162, dest_); break;
				case Mist.Common.NetResult.NR_InventoryIsFull: ProtoBuf.ProtoWriter.WriteInt32((int)163, dest_); break;
				case Mist.Common.NetResult.NR_OverPackageLimitCount: ProtoBuf.ProtoWriter.WriteInt32((int)164, dest_); break;
				case Mist.Common.NetResult.NR_NoMorePurchase: ProtoBuf.ProtoWriter.WriteInt32((int)165, dest_); break;
				case Mist.Common.NetResult.NR_NotFoundTutorialStepScript: ProtoBuf.ProtoWriter.WriteInt32((int)166, dest_); break;
				case Mist.Common.NetResult.NR_ReconnectInSameSession: ProtoBuf.ProtoWriter.WriteInt32((int)167, dest_); break;
				case Mist.Common.NetResult.NR_InvalidPortraitID: ProtoBuf.ProtoWriter.WriteInt32((int)168, dest_); break;
				case Mist.Common.NetResult.NR_InvalidAppVersion: ProtoBuf.ProtoWriter.WriteInt32((int)169, dest_); break;
				case Mist.Common.NetResult.NR_NotEnoughActUpResource: ProtoBuf.ProtoWriter.WriteInt32((int)170, dest_); break;
				case Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct: ProtoBuf.ProtoWriter.WriteInt32((int)171, dest_); break;
				case Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest: ProtoBuf.ProtoWriter.WriteInt32((int)172, dest_); break;
				case Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest: ProtoBuf.ProtoWriter.WriteInt32((int)173, dest_); break;
				case Mist.Common.NetResult.NR_NotInProgressPlatformQuest: ProtoBuf.ProtoWriter.WriteInt32((int)174, dest_); break;
				case Mist.Common.NetResult.NR_InvalidPlatformQuestID: ProtoBuf.ProtoWriter.WriteInt32((int)175, dest_); break;
				case Mist.Common.NetResult.NR_NotEnoughTeamLevel: ProtoBuf.ProtoWriter.WriteInt32((int)176, dest_); break;
				case Mist.Common.NetResult.NR_NotClearedPrevStage: ProtoBuf.ProtoWriter.WriteInt32((int)177, dest_); break;
				case Mist.Common.NetResult.NR_ServerChecking: ProtoBuf.ProtoWriter.WriteInt32((int)178, dest_); break;
				case Mist.Common.NetResult.NR_RedisConnectError: ProtoBuf.ProtoWriter.WriteInt32((int)179, dest_); break;
				case Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy: ProtoBuf.ProtoWriter.WriteInt32((int)180, dest_); break;
				case Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo: ProtoBuf.ProtoWriter.WriteInt32((int)181, dest_); break;
				case Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType: ProtoBuf.ProtoWriter.WriteInt32((int)182, dest_); break;
				case Mist.Common.NetResult.NR_FullChatChannel: ProtoBuf.ProtoWriter.WriteInt32((int)183, dest_); break;
				// NR_DoReboot writes 184, the highest number in this table.
				case Mist.Common.NetResult.NR_DoReboot: ProtoBuf.ProtoWriter.WriteInt32((int)184, dest_); break;
				// Covers any value of val that matches none of the cases above, such as an integer
				// cast to NetResult that names no member. ThrowEnumException reports the value
				// instead of writing a number, so serialization stops partway through, with only
				// the field 1 header in dest_.
				default: ProtoBuf.ProtoWriter.ThrowEnumException(dest_, val); break;
			}
		}
		// A null list and an empty list give the same output, because both write nothing for field
		// 2. A reader of the bytes therefore cannot tell them apart.
		if(object_.changed_currency != null)
		{
			List<Mist.Common.PlayerAsset> list1 = object_.changed_currency;
			// Elements are written in list order, each as a separate occurrence of field 2, not
			// packed. A list of three assets yields three field-2 entries, one after another.
			foreach(Mist.Common.PlayerAsset e1 in list1)
			{
				// String wire type means length-delimited, so the header is (2 << 3) | 2, which is
				// the byte 0x12.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest_);
				// StartSubItem opens a length-prefixed region for the element, and the returned
				// token identifies that region. The length is only known once EndSubItem runs, so
				// both calls must bracket exactly the bytes written by the nested Write.
				ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(e1, dest_);
				// The static type of e1 picks the PlayerAsset overload of Write. The nested call
				// writes into the same dest_ and lands inside the open sub-item.
				Write(e1, dest_);
				// Closes the region opened for e1 using its token. Skipping this call, or closing
				// out of order, would leave the length prefix wrong, and every later field would
				// be misread.
				ProtoBuf.ProtoWriter.EndSubItem(token_, dest_);
			}
		}
		// Field 3 follows the same rule as field 2: nothing is written when changed_battery is
		// null or empty.
		if(object_.changed_battery != null)
		{
			// changed_battery has the same element type as changed_currency. Its entries are kept
			// apart on the wire only by field number 3.
			List<Mist.Common.PlayerAsset> list2 = object_.changed_battery;
			foreach(Mist.Common.PlayerAsset e2 in list2)
			{
				// The header for field 3 with length-delimited wire type is (3 << 3) | 2, which is
				// 0x1A.
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest_);
				// Each loop declares its own token_ inside the loop body, so the four loops can
				// reuse the name without clashing.
				ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(e2, dest_);
				Write(e2, dest_);
				// Each battery entry must be closed before the loop moves on to the next one.
				ProtoBuf.ProtoWriter.EndSubItem(token_, dest_);
			}
		}
		// Field 4 carries the created items, written once per list entry. A null or empty list
		// writes no field-4 entries.
		if(object_.create_item != null)
		{
			List<Mist.Common.ItemInfoArgs> list3 = object_.create_item;
			foreach(Mist.Common.ItemInfoArgs e3 in list3)
			{
				// The header for field 4 with length-delimited wire type is (4 << 3) | 2, which is
				// 0x22.
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest_);
				ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(e3, dest_);
				// The ItemInfoArgs overload of Write fills the sub-message, chosen by the static
				// type of e3.
				Write(e3, dest_);
				ProtoBuf.ProtoWriter.EndSubItem(token_, dest_);
			}
		}
		// Field 5 is the last known field. A null or empty paidPackageGoodsList writes nothing
		// here.
		if(object_.paidPackageGoodsList != null)
		{
			List<Mist.Common.PaidPackageGoods> list4 = object_.paidPackageGoodsList;
			foreach(Mist.Common.PaidPackageGoods e4 in list4)
			{
				// The header for field 5 with length-delimited wire type is (5 << 3) | 2, which is
				// 0x2A.
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest_);
				ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(e4, dest_);
				// The PaidPackageGoods overload of Write fills the sub-message inside the region
				// opened just above.
				Write(e4, dest_);
				ProtoBuf.ProtoWriter.EndSubItem(token_, dest_);
			}
		}
		// Runs after all known fields, so any extension data the object carries is appended after
		// field 5 in the output. It comes after every EndSubItem has been called, so it is written
		// at the message's top level, not inside a sub-item.
		ProtoBuf.ProtoWriter.AppendExtensionData(object_, dest_);
	}
}
