/*
 * Serializes an S2C_Challenge_SoloRaid_End_Stage message into protobuf wire format through
 * protobuf-net's ProtoWriter, as one part of the partial ProtocolSerializer type model. The single
 * Write method emits fields 1 to 6 in ascending tag order: the result code, mapped to a fixed
 * integer by an explicit switch; three int32 counters; an optional nested PlayerAsset; and a
 * repeated ItemInfoArgs list. Nested values go to other Write overloads of this class on the same
 * writer. Each one is bracketed by StartSubItem and EndSubItem, so the writer's sub-item state
 * must stay balanced across those calls. Any extension data held on the message is appended after
 * all known fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using Mist.Common;

public sealed partial class ProtocolSerializer : TypeModel {
    /// <summary>
    /// Writes obj's fields into writer in tag order. The writer is shared with the nested Write
    /// calls below, so each of them must return with the writer positioned after its own
    /// sub-message. obj must be non-null, because the first step calls GetType on it. Nothing is
    /// returned, and output goes only to writer.
    /// </summary>
    private static void Write(S2C_Challenge_SoloRaid_End_Stage obj, ProtoBuf.ProtoWriter writer) {
        // Requires an exact type match. A derived instance throws here before any byte reaches the
        // writer, so this method only ever serializes this exact message type.
        if (obj.GetType() != typeof(S2C_Challenge_SoloRaid_End_Stage)) TypeModel.ThrowUnexpectedSubtype(typeof(S2C_Challenge_SoloRaid_End_Stage), obj.GetType());
        // The result is read once into a local, so the switch and the error path in the default
        // branch see the same value.
        NetResult __enum_res = obj.res;
        // The field 1 header is written before the switch checks that the value can be mapped, so
        // an unmapped result throws after this tag is already in the writer. For field 1 with the
        // varint wire type, the header is the single byte 8 ((1 << 3) | 0).
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Each NetResult member is turned into a fixed wire integer by its own case rather than by
        // casting the enum. The numbers on the wire therefore depend only on these cases, not on
        // the enum's underlying values. A member added to NetResult needs a matching case here, or
        // it falls into the default branch and throws.
        switch (__enum_res) {
            // Success is sent as 1, not 0. For example, an NR_OK result produces the bytes 8, 1
            // for field 1.
            case NetResult.NR_OK: ProtoBuf.ProtoWriter.WriteInt32(((int)1), writer); break;
            case NetResult.NR_Error: ProtoBuf.ProtoWriter.WriteInt32(((int)2), writer); break;
            case NetResult.NR_InvalidItem: ProtoBuf.ProtoWriter.WriteInt32(((int)3), writer); break;
            case NetResult.NR_InvalidPlayerID: ProtoBuf.ProtoWriter.WriteInt32(((int)4), writer); break;
            case NetResult.NR_InvalidSecurityKey: ProtoBuf.ProtoWriter.WriteInt32(((int)5), writer); break;
            case NetResult.NR_InvalidCharacter: ProtoBuf.ProtoWriter.WriteInt32(((int)6), writer); break;
            case NetResult.NR_AlreadyFriend: ProtoBuf.ProtoWriter.WriteInt32(((int)7), writer); break;
            // The numbering skips 8: NR_AlreadyFriend writes 7, this case writes 9, and no case in
            // the switch writes 8. From here on, each code is one more than the one before it, up
            // to 184.
            case NetResult.NR_OverPendingCount: ProtoBuf.ProtoWriter.WriteInt32(((int)9), writer); break;
            case NetResult.NR_InvalidFriendID: ProtoBuf.ProtoWriter.WriteInt32(((int)10), writer); break;
            case NetResult.NR_InvalidStageID: ProtoBuf.ProtoWriter.WriteInt32(((int)11), writer); break;
            case NetResult.NR_OverStageClearCount: ProtoBuf.ProtoWriter.WriteInt32(((int)12), writer); break;
            case NetResult.NR_NoMoreStage: ProtoBuf.ProtoWriter.WriteInt32(((int)13), writer); break;
            case NetResult.NR_InvalidNextStageID: ProtoBuf.ProtoWriter.WriteInt32(((int)14), writer); break;
            case NetResult.NR_InvalidEndGameUser: ProtoBuf.ProtoWriter.WriteInt32(((int)15), writer); break;
            case NetResult.NR_InvalidCertificateKey: ProtoBuf.ProtoWriter.WriteInt32(((int)16), writer); break;
            case NetResult.NR_InvalidStageClearTime: ProtoBuf.ProtoWriter.WriteInt32(((int)17), writer); break;
            case NetResult.NR_UnusualPlayerEnterStage: ProtoBuf.ProtoWriter.WriteInt32(((int)18), writer); break;
            case NetResult.NR_AlreadyGameStageIn: ProtoBuf.ProtoWriter.WriteInt32(((int)19), writer); break;
            case NetResult.NR_NotEnoughBattery: ProtoBuf.ProtoWriter.WriteInt32(((int)20), writer); break;
            case NetResult.NR_ServerSystemErr: ProtoBuf.ProtoWriter.WriteInt32(((int)21), writer); break;
            case NetResult.NR_ServerDropItemErr: ProtoBuf.ProtoWriter.WriteInt32(((int)22), writer); break;
            case NetResult.NR_ServerFindDropErr: ProtoBuf.ProtoWriter.WriteInt32(((int)23), writer); break;
            case NetResult.NR_InvalidRewardItemType: ProtoBuf.ProtoWriter.WriteInt32(((int)24), writer); break;
            case NetResult.NR_NotEnoughGold: ProtoBuf.ProtoWriter.WriteInt32(((int)25), writer); break;
            case NetResult.NR_NotEnoughGem: ProtoBuf.ProtoWriter.WriteInt32(((int)26), writer); break;
            case NetResult.NR_RewardStateError: ProtoBuf.ProtoWriter.WriteInt32(((int)27), writer); break;
            case NetResult.NR_InvalidSelectionIndex: ProtoBuf.ProtoWriter.WriteInt32(((int)28), writer); break;
            case NetResult.NR_InvalidStageMode: ProtoBuf.ProtoWriter.WriteInt32(((int)29), writer); break;
            case NetResult.NR_NotEnoughChallengePoint: ProtoBuf.ProtoWriter.WriteInt32(((int)30), writer); break;
            case NetResult.NR_InvalidOccupyItemType: ProtoBuf.ProtoWriter.WriteInt32(((int)31), writer); break;
            case NetResult.NR_InvalidEquipType: ProtoBuf.ProtoWriter.WriteInt32(((int)32), writer); break;
            case NetResult.NR_InvalidItemID: ProtoBuf.ProtoWriter.WriteInt32(((int)33), writer); break;
            case NetResult.NR_InitDBError: ProtoBuf.ProtoWriter.WriteInt32(((int)34), writer); break;
            case NetResult.NR_AlreadyConnectedUser: ProtoBuf.ProtoWriter.WriteInt32(((int)35), writer); break;
            case NetResult.NR_InvalidStageState: ProtoBuf.ProtoWriter.WriteInt32(((int)36), writer); break;
            case NetResult.NR_OccpyPointFull: ProtoBuf.ProtoWriter.WriteInt32(((int)37), writer); break;
            case NetResult.NR_ItemPowerUpExpFull: ProtoBuf.ProtoWriter.WriteInt32(((int)38), writer); break;
            case NetResult.NR_NotEnoughPowerupSton: ProtoBuf.ProtoWriter.WriteInt32(((int)39), writer); break;
            case NetResult.NR_InvalidEnchantID: ProtoBuf.ProtoWriter.WriteInt32(((int)40), writer); break;
            case NetResult.NR_ItemLevelUpExpFull: ProtoBuf.ProtoWriter.WriteInt32(((int)41), writer); break;
            case NetResult.NR_InvalidUpgradeID: ProtoBuf.ProtoWriter.WriteInt32(((int)42), writer); break;
            case NetResult.NR_NotEnoughUpgradeSton: ProtoBuf.ProtoWriter.WriteInt32(((int)43), writer); break;
            case NetResult.NR_MissionFailed: ProtoBuf.ProtoWriter.WriteInt32(((int)44), writer); break;
            case NetResult.NR_NoInServer: ProtoBuf.ProtoWriter.WriteInt32(((int)45), writer); break;
            case NetResult.NR_RequireNickName: ProtoBuf.ProtoWriter.WriteInt32(((int)46), writer); break;
            case NetResult.NR_InvalidNickNameLength: ProtoBuf.ProtoWriter.WriteInt32(((int)47), writer); break;
            case NetResult.NR_DuplicatedNickName: ProtoBuf.ProtoWriter.WriteInt32(((int)48), writer); break;
            case NetResult.NR_InvalidCharacterType: ProtoBuf.ProtoWriter.WriteInt32(((int)49), writer); break;
            case NetResult.NR_DuplicatedCharaterType: ProtoBuf.ProtoWriter.WriteInt32(((int)50), writer); break;
            case NetResult.NR_InvalidUserDBID: ProtoBuf.ProtoWriter.WriteInt32(((int)51), writer); break;
            case NetResult.NR_InvalidActiveSkillID: ProtoBuf.ProtoWriter.WriteInt32(((int)52), writer); break;
            case NetResult.NR_FullActiveSkillLevel: ProtoBuf.ProtoWriter.WriteInt32(((int)53), writer); break;
            case NetResult.NR_NotEnoughCharacterLevel: ProtoBuf.ProtoWriter.WriteInt32(((int)54), writer); break;
            case NetResult.NR_InvalidPassiveSkillID: ProtoBuf.ProtoWriter.WriteInt32(((int)55), writer); break;
            case NetResult.NR_FullPassiveSkillLevel: ProtoBuf.ProtoWriter.WriteInt32(((int)56), writer); break;
            case NetResult.NR_ClientTimeOut: ProtoBuf.ProtoWriter.WriteInt32(((int)57), writer); break;
            case NetResult.NR_NickNameLengthTooShort: ProtoBuf.ProtoWriter.WriteInt32(((int)58), writer); break;
            case NetResult.NR_NickNameLengthTooLong: ProtoBuf.ProtoWriter.WriteInt32(((int)59), writer); break;
            case NetResult.NR_InvalidChatChannel: ProtoBuf.ProtoWriter.WriteInt32(((int)60), writer); break;
            case NetResult.NR_InvalidChangeItemID: ProtoBuf.ProtoWriter.WriteInt32(((int)61), writer); break;
            case NetResult.NR_InvalidMailSerialID: ProtoBuf.ProtoWriter.WriteInt32(((int)62), writer); break;
            case NetResult.NR_InvalidShopItemID: ProtoBuf.ProtoWriter.WriteInt32(((int)63), writer); break;
            case NetResult.NR_NotEnoughPriceValue: ProtoBuf.ProtoWriter.WriteInt32(((int)64), writer); break;
            case NetResult.NR_InvalidVenderType: ProtoBuf.ProtoWriter.WriteInt32(((int)65), writer); break;
            case NetResult.NR_OverflowReqChallengeRankPageIdx: ProtoBuf.ProtoWriter.WriteInt32(((int)66), writer); break;
            case NetResult.NR_InvalidChallengeType: ProtoBuf.ProtoWriter.WriteInt32(((int)67), writer); break;
            case NetResult.NR_NotFoundTargetInfo: ProtoBuf.ProtoWriter.WriteInt32(((int)68), writer); break;
            case NetResult.NR_NotFoundRankInfo: ProtoBuf.ProtoWriter.WriteInt32(((int)69), writer); break;
            case NetResult.NR_NotFoundChallengeDuelInfo: ProtoBuf.ProtoWriter.WriteInt32(((int)70), writer); break;
            case NetResult.NR_NotFoundPlayerBattleInfo: ProtoBuf.ProtoWriter.WriteInt32(((int)71), writer); break;
            case NetResult.NR_AlreadyInChallengeStage: ProtoBuf.ProtoWriter.WriteInt32(((int)72), writer); break;
            case NetResult.NR_InvalidEndChallengeStage: ProtoBuf.ProtoWriter.WriteInt32(((int)73), writer); break;
            case NetResult.NR_FailCertificateKeyCheck: ProtoBuf.ProtoWriter.WriteInt32(((int)74), writer); break;
            case NetResult.NR_InvalidShopPriceType: ProtoBuf.ProtoWriter.WriteInt32(((int)75), writer); break;
            case NetResult.NR_InvalidShopScriptInfo: ProtoBuf.ProtoWriter.WriteInt32(((int)76), writer); break;
            case NetResult.NR_FailCreateItem: ProtoBuf.ProtoWriter.WriteInt32(((int)77), writer); break;
            case NetResult.NR_InvalidMailStartIdx: ProtoBuf.ProtoWriter.WriteInt32(((int)78), writer); break;
            case NetResult.NR_NotFoundDetailMailInfo: ProtoBuf.ProtoWriter.WriteInt32(((int)79), writer); break;
            case NetResult.NR_NotFoundStartBuffScript: ProtoBuf.ProtoWriter.WriteInt32(((int)80), writer); break;
            case NetResult.NR_InvalidGoodsType: ProtoBuf.ProtoWriter.WriteInt32(((int)81), writer); break;
            case NetResult.NR_NotFoundChallengeStage: ProtoBuf.ProtoWriter.WriteInt32(((int)82), writer); break;
            case NetResult.NR_NotFoundChallengeDuelScript: ProtoBuf.ProtoWriter.WriteInt32(((int)83), writer); break;
            case NetResult.NR_ChallengeDuelTimeOver: ProtoBuf.ProtoWriter.WriteInt32(((int)84), writer); break;
            case NetResult.NR_NotEnoughTicket: ProtoBuf.ProtoWriter.WriteInt32(((int)85), writer); break;
            case NetResult.NR_NotEnoughLoginTimeRewardTime: ProtoBuf.ProtoWriter.WriteInt32(((int)86), writer); break;
            case NetResult.NR_InvalidMetaForceID: ProtoBuf.ProtoWriter.WriteInt32(((int)87), writer); break;
            case NetResult.NR_FullMetaForceLevel: ProtoBuf.ProtoWriter.WriteInt32(((int)88), writer); break;
            case NetResult.NR_NotEnoughMetaForceExp: ProtoBuf.ProtoWriter.WriteInt32(((int)89), writer); break;
            case NetResult.NR_InvalidMetaForceLevelUpOrder: ProtoBuf.ProtoWriter.WriteInt32(((int)90), writer); break;
            case NetResult.NR_NotEnoughModePoint: ProtoBuf.ProtoWriter.WriteInt32(((int)91), writer); break;
            case NetResult.NR_NotEnoughSweepTicket: ProtoBuf.ProtoWriter.WriteInt32(((int)92), writer); break;
            case NetResult.NR_NotClearStage: ProtoBuf.ProtoWriter.WriteInt32(((int)93), writer); break;
            case NetResult.NR_FailNotCompleteMission: ProtoBuf.ProtoWriter.WriteInt32(((int)94), writer); break;
            case NetResult.NR_NotFoundMissionScript: ProtoBuf.ProtoWriter.WriteInt32(((int)95), writer); break;
            case NetResult.NR_InvalidMissionRewardType: ProtoBuf.ProtoWriter.WriteInt32(((int)96), writer); break;
            case NetResult.NR_NotFoundContestsShopInfo: ProtoBuf.ProtoWriter.WriteInt32(((int)97), writer); break;
            case NetResult.NR_InvalidShopType: ProtoBuf.ProtoWriter.WriteInt32(((int)98), writer); break;
            case NetResult.NR_NotUsableItem: ProtoBuf.ProtoWriter.WriteInt32(((int)99), writer); break;
            case NetResult.NR_GameScriptErr: ProtoBuf.ProtoWriter.WriteInt32(((int)100), writer); break;
            case NetResult.NR_InvalidShopReqTeamLV: ProtoBuf.ProtoWriter.WriteInt32(((int)101), writer); break;
            // The NR_NM_ group (102 to 107) and the NR_ERR_ group further down (125 to 130 for the
            // matching names) have separate wire values. A reader sees them as distinct codes even
            // though the names pair up.
            case NetResult.NR_NM_Session: ProtoBuf.ProtoWriter.WriteInt32(((int)102), writer); break;
            case NetResult.NR_NM_Protocol: ProtoBuf.ProtoWriter.WriteInt32(((int)103), writer); break;
            case NetResult.NR_NM_System: ProtoBuf.ProtoWriter.WriteInt32(((int)104), writer); break;
            case NetResult.NR_NM_InvalidDataFormat: ProtoBuf.ProtoWriter.WriteInt32(((int)105), writer); break;
            case NetResult.NR_NM_NotExistGameToken: ProtoBuf.ProtoWriter.WriteInt32(((int)106), writer); break;
            case NetResult.NR_NM_NotLatestGameToken: ProtoBuf.ProtoWriter.WriteInt32(((int)107), writer); break;
            case NetResult.NR_InvalidTimeContainerID: ProtoBuf.ProtoWriter.WriteInt32(((int)108), writer); break;
            case NetResult.NR_HaveNoItemToConsume: ProtoBuf.ProtoWriter.WriteInt32(((int)109), writer); break;
            case NetResult.NR_FailedToDefaultItemCreation: ProtoBuf.ProtoWriter.WriteInt32(((int)110), writer); break;
            case NetResult.NR_FailedToMetaforceDBCreation: ProtoBuf.ProtoWriter.WriteInt32(((int)111), writer); break;
            case NetResult.NR_FailedToDefaultActiveSkill: ProtoBuf.ProtoWriter.WriteInt32(((int)112), writer); break;
            case NetResult.NR_FailedToDefaultBattery: ProtoBuf.ProtoWriter.WriteInt32(((int)113), writer); break;
            case NetResult.NR_CouldNotFoundDefaultHero: ProtoBuf.ProtoWriter.WriteInt32(((int)114), writer); break;
            case NetResult.NR_AlreadyEnterChannel: ProtoBuf.ProtoWriter.WriteInt32(((int)115), writer); break;
            case NetResult.NR_InvalidChatUser: ProtoBuf.ProtoWriter.WriteInt32(((int)116), writer); break;
            case NetResult.NR_InvalidChannelNumber: ProtoBuf.ProtoWriter.WriteInt32(((int)117), writer); break;
            case NetResult.NR_InvalidGuild: ProtoBuf.ProtoWriter.WriteInt32(((int)118), writer); break;
            case NetResult.NR_BlockPlayer: ProtoBuf.ProtoWriter.WriteInt32(((int)119), writer); break;
            case NetResult.NR_NotEnoughItemExp: ProtoBuf.ProtoWriter.WriteInt32(((int)120), writer); break;
            case NetResult.NR_InvalidAccount: ProtoBuf.ProtoWriter.WriteInt32(((int)121), writer); break;
            case NetResult.NR_DBSaveError: ProtoBuf.ProtoWriter.WriteInt32(((int)122), writer); break;
            case NetResult.NR_FenretoConnectionErr: ProtoBuf.ProtoWriter.WriteInt32(((int)123), writer); break;
            case NetResult.NR_FenreToAuthError: ProtoBuf.ProtoWriter.WriteInt32(((int)124), writer); break;
            case NetResult.NR_ERR_SESSION: ProtoBuf.ProtoWriter.WriteInt32(((int)125), writer); break;
            case NetResult.NR_ERR_PROTOCOL: ProtoBuf.ProtoWriter.WriteInt32(((int)126), writer); break;
            case NetResult.NR_ERR_SYSTEM: ProtoBuf.ProtoWriter.WriteInt32(((int)127), writer); break;
            // From 128 upward the varint takes two bytes: 128 is written as 0x80 0x01, while 127
            // in the case above still fits in one byte.
            case NetResult.NR_ERR_INVALID_DATA_FORMAT: ProtoBuf.ProtoWriter.WriteInt32(((int)128), writer); break;
            case NetResult.NR_ERR_NOT_EXIST_GAMETOKEN: ProtoBuf.ProtoWriter.WriteInt32(((int)129), writer); break;
            case NetResult.NR_ERR_NOT_LATEST_GAMETOKEN: ProtoBuf.ProtoWriter.WriteInt32(((int)130), writer); break;
            case NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO: ProtoBuf.ProtoWriter.WriteInt32(((int)131), writer); break;
            case NetResult.NR_ERR_NOT_SUPPORTED: ProtoBuf.ProtoWriter.WriteInt32(((int)132), writer); break;
            case NetResult.NR_ERR_INVALID_KEY_LENGTH: ProtoBuf.ProtoWriter.WriteInt32(((int)133), writer); break;
            case NetResult.NR_ERR_TIMEOUT: ProtoBuf.ProtoWriter.WriteInt32(((int)134), writer); break;
            case NetResult.NR_DuplicatedAccount: ProtoBuf.ProtoWriter.WriteInt32(((int)135), writer); break;
            case NetResult.NR_DuplicatedPlayerInfoDB: ProtoBuf.ProtoWriter.WriteInt32(((int)136), writer); break;
            case NetResult.NR_DuplicatedPlayerStatusDB: ProtoBuf.ProtoWriter.WriteInt32(((int)137), writer); break;
            case NetResult.NR_InvalidResourceInfo: ProtoBuf.ProtoWriter.WriteInt32(((int)138), writer); break;
            case NetResult.NR_NotEnoughOccupyRewardTime: ProtoBuf.ProtoWriter.WriteInt32(((int)139), writer); break;
            case NetResult.NR_OverflowRivivalCount: ProtoBuf.ProtoWriter.WriteInt32(((int)140), writer); break;
            case NetResult.NR_NotEnoughChallengeEnterCount: ProtoBuf.ProtoWriter.WriteInt32(((int)141), writer); break;
            case NetResult.NR_NotEnoughMetaForceResource: ProtoBuf.ProtoWriter.WriteInt32(((int)142), writer); break;
            case NetResult.NR_FailStageTimeOver: ProtoBuf.ProtoWriter.WriteInt32(((int)143), writer); break;
            case NetResult.NR_InvalidDungeonType: ProtoBuf.ProtoWriter.WriteInt32(((int)144), writer); break;
            case NetResult.NR_NotExistFriend: ProtoBuf.ProtoWriter.WriteInt32(((int)145), writer); break;
            case NetResult.NR_OverflowFriendInviteCount: ProtoBuf.ProtoWriter.WriteInt32(((int)146), writer); break;
            case NetResult.NR_OverflowFriendDeleteCount: ProtoBuf.ProtoWriter.WriteInt32(((int)147), writer); break;
            case NetResult.NR_NotEnoughTimeToSendFriendGift: ProtoBuf.ProtoWriter.WriteInt32(((int)148), writer); break;
            case NetResult.NR_OverflowFriendCount: ProtoBuf.ProtoWriter.WriteInt32(((int)149), writer); break;
            case NetResult.NR_OverflowTargetFriendCount: ProtoBuf.ProtoWriter.WriteInt32(((int)150), writer); break;
            case NetResult.NR_LoginError: ProtoBuf.ProtoWriter.WriteInt32(((int)151), writer); break;
            case NetResult.NR_InvisibleShopItem: ProtoBuf.ProtoWriter.WriteInt32(((int)152), writer); break;
            case NetResult.NR_InvalidShopSequence: ProtoBuf.ProtoWriter.WriteInt32(((int)153), writer); break;
            case NetResult.NR_AlreadyLoadedShopData: ProtoBuf.ProtoWriter.WriteInt32(((int)154), writer); break;
            case NetResult.NR_UnusableNickName: ProtoBuf.ProtoWriter.WriteInt32(((int)155), writer); break;
            case NetResult.NR_ContentsSwitchOff: ProtoBuf.ProtoWriter.WriteInt32(((int)156), writer); break;
            case NetResult.NR_OverFlowFriendGiftRecvCount: ProtoBuf.ProtoWriter.WriteInt32(((int)157), writer); break;
            case NetResult.NR_NotFoundFriendInfoByName: ProtoBuf.ProtoWriter.WriteInt32(((int)158), writer); break;
            case NetResult.NR_NotFoundFriendInfoInServer: ProtoBuf.ProtoWriter.WriteInt32(((int)159), writer); break;
            case NetResult.NR_GameServerIsFull: ProtoBuf.ProtoWriter.WriteInt32(((int)160), writer); break;
            case NetResult.NR_InvalidParam: ProtoBuf.ProtoWriter.WriteInt32(((int)161), writer); break;
            case NetResult.NR_InvalidSellType: ProtoBuf.ProtoWriter.WriteInt32(((int)162), writer); break;
            case NetResult.NR_InventoryIsFull: ProtoBuf.ProtoWriter.WriteInt32(((int)163), writer); break;
            case NetResult.NR_OverPackageLimitCount: ProtoBuf.ProtoWriter.WriteInt32(((int)164), writer); break;
            case NetResult.NR_NoMorePurchase: ProtoBuf.ProtoWriter.WriteInt32(((int)165), writer); break;
            case NetResult.NR_NotFoundTutorialStepScript: ProtoBuf.ProtoWriter.WriteInt32(((int)166), writer); break;
            case NetResult.NR_ReconnectInSameSession: ProtoBuf.ProtoWriter.WriteInt32(((int)167), writer); break;
            case NetResult.NR_InvalidPortraitID: ProtoBuf.ProtoWriter.WriteInt32(((int)168), writer); break;
            case NetResult.NR_InvalidAppVersion: ProtoBuf.ProtoWriter.WriteInt32(((int)169), writer); break;
            case NetResult.NR_NotEnoughActUpResource: ProtoBuf.ProtoWriter.WriteInt32(((int)170), writer); break;
            case NetResult.NR_NotEnoughPlayerEnableAct: ProtoBuf.ProtoWriter.WriteInt32(((int)171), writer); break;
            case NetResult.NR_AlreadyBeginPlatformQuest: ProtoBuf.ProtoWriter.WriteInt32(((int)172), writer); break;
            case NetResult.NR_AlreadyCompletePlatformQuest: ProtoBuf.ProtoWriter.WriteInt32(((int)173), writer); break;
            case NetResult.NR_NotInProgressPlatformQuest: ProtoBuf.ProtoWriter.WriteInt32(((int)174), writer); break;
            case NetResult.NR_InvalidPlatformQuestID: ProtoBuf.ProtoWriter.WriteInt32(((int)175), writer); break;
            case NetResult.NR_NotEnoughTeamLevel: ProtoBuf.ProtoWriter.WriteInt32(((int)176), writer); break;
            case NetResult.NR_NotClearedPrevStage: ProtoBuf.ProtoWriter.WriteInt32(((int)177), writer); break;
            case NetResult.NR_ServerChecking: ProtoBuf.ProtoWriter.WriteInt32(((int)178), writer); break;
            case NetResult.NR_RedisConnectError: ProtoBuf.ProtoWriter.WriteInt32(((int)179), writer); break;
            case NetResult.NR_NotEnoughTimeToSpecialOfferBuy: ProtoBuf.ProtoWriter.WriteInt32(((int)180), writer); break;
            case NetResult.NR_NotFoundSpecialOfferGoodsInfo: ProtoBuf.ProtoWriter.WriteInt32(((int)181), writer); break;
            case NetResult.NR_InvalidSpecialOfferRewardType: ProtoBuf.ProtoWriter.WriteInt32(((int)182), writer); break;
            case NetResult.NR_FullChatChannel: ProtoBuf.ProtoWriter.WriteInt32(((int)183), writer); break;
            // 184 is the highest value this switch emits, so the full set of codes it can write is
            // 1 to 184 without 8.
            case NetResult.NR_DoReboot: ProtoBuf.ProtoWriter.WriteInt32(((int)184), writer); break;
            // Any NetResult value without a case, including an integer cast to NetResult that
            // matches no member, reaches ThrowEnumException, which throws. By that point the field
            // 1 header has already been written.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, __enum_res); break;
        }
        // rank, add_score and curr_score are written unconditionally, even when zero, so every
        // message this method completes carries fields 2, 3 and 4.
        int __val_rank = obj.rank;
        // The header for field 2 with the varint wire type is the byte 16 ((2 << 3) | 0).
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        // WriteInt32 encodes a plain varint, not zig-zag. A rank of 3 becomes the single byte 3,
        // while any negative value is sign-extended and takes ten bytes.
        ProtoBuf.ProtoWriter.WriteInt32(__val_rank, writer);
        // add_score is field 3, with header byte 24. A value above 127 needs two bytes: add_score
        // 150 is written as 0x96 0x01 (150 & 0x7F with the continuation bit set, then 150 >> 7).
        int __val_add_score = obj.add_score;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__val_add_score, writer);
        // curr_score is field 4, with header byte 32. It is written on its own, and nothing here
        // relates it to add_score or rank.
        int __val_curr_score = obj.curr_score;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__val_curr_score, writer);
        // player_asset is optional on the wire. A null reference omits field 5 entirely, so the
        // output of a null asset looks the same as a message that never had the field.
        PlayerAsset __val_player_asset = obj.player_asset;
        if (__val_player_asset != null) {
        // Field 5 uses the length-delimited wire type because a nested message is sent with a
        // length prefix. Its header byte is 42 ((5 << 3) | 2).
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
        // StartSubItem opens the nested message and returns a token. The same token must be passed
        // to EndSubItem on this writer, which closes the message and settles its length. Dropping
        // or reordering that call would leave the writer with an unbalanced sub-item.
        ProtoBuf.SubItemToken __token_player_asset = ProtoBuf.ProtoWriter.StartSubItem(__val_player_asset, writer);
            // Calls the Write overload that takes a PlayerAsset, which writes the asset's own
            // fields into the open sub-item through the same writer.
            Write(__val_player_asset, writer);
        // Closes field 5 with its token before any field 6 data starts, keeping the fields in
        // ascending tag order.
        ProtoBuf.ProtoWriter.EndSubItem(__token_player_asset, writer);
        }
        // create_item_list is a repeated field. A null list and an empty list both produce no
        // field 6 at all, so the two cannot be told apart in the output.
        List<ItemInfoArgs> __val_create_item_list = obj.create_item_list;
        if (__val_create_item_list != null) {
            // The list is enumerated directly. If it is changed while this loop runs, List<T>'s
            // enumerator throws an InvalidOperationException.
            List<ItemInfoArgs> __lst_create_item_list = __val_create_item_list;
            // Elements are written in list order, so a reader gets them back in the same sequence.
            foreach (ItemInfoArgs __itm_create_item_list in __lst_create_item_list) {
            // Every element gets its own field 6 header (byte 50, (6 << 3) | 2) and its own length
            // prefix. The entries are not packed, so three items yield three separate field 6
            // records.
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            // Each element opens a fresh token, and that token is closed within the same
            // iteration. Sub-items for different elements therefore never overlap.
            ProtoBuf.SubItemToken __token_create_item_list = ProtoBuf.ProtoWriter.StartSubItem(__itm_create_item_list, writer);
                    // Calls the Write overload that takes an ItemInfoArgs, which writes the
                    // element's own fields inside the sub-item just opened.
                    Write(__itm_create_item_list, writer);
            // Ends this element's sub-item before the next iteration writes another field 6
            // header.
            ProtoBuf.ProtoWriter.EndSubItem(__token_create_item_list, writer);

            }
        }
        // Runs last, after field 6. Any extension data stored on obj (fields kept from an earlier
        // read that this method has no code for) is copied to the output, so those fields survive
        // a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
