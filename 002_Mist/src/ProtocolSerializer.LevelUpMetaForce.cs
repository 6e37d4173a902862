/*
 * Serializes an S2C_LevelUp_MetaForce message into protobuf wire format through a ProtoWriter, as
 * one part of the ProtocolSerializer type model. The Write method first rejects any object whose
 * runtime type is not exactly S2C_LevelUp_MetaForce. It then emits fields 1 to 5 in ascending
 * order, followed by any extension data. Field 1 carries the res result code, translated case by
 * case into a fixed wire number, and is written even for NR_OK. Fields 2 to 4 are numbers skipped
 * when zero, and field 5 nests consume_infos as a length-delimited sub-message through another
 * Write overload of this class. The method keeps no state of its own: everything goes into the
 * caller's writer, which must already be positioned where this message's fields belong.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes only the fields of obj, with no length prefix or outer header of its own. A caller
    /// nesting this message must wrap the call in StartSubItem and EndSubItem, the same way this
    /// method wraps consume_infos further down. A null obj fails at the GetType call on the next
    /// line with a NullReferenceException before anything is written.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_LevelUp_MetaForce obj, ProtoWriter writer)
    {
        // Requires an exact type match, so an instance of a class derived from
        // S2C_LevelUp_MetaForce is rejected through ThrowUnexpectedSubtype rather than being
        // written with only its base fields. The check runs before any header is emitted, so a
        // rejected object adds nothing to the writer.
        if (((object)obj).GetType() != typeof(global::Mist.Common.S2C_LevelUp_MetaForce)) ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_LevelUp_MetaForce), ((object)obj).GetType());
        // Field 1 is written with no default-value check, unlike fields 2 to 4. The result code is
        // therefore always present on the wire. For example, res = NR_OK produces tag byte 0x08,
        // which is (1 << 3) | 0 for field 1 with wire type Variant, followed by the value byte
        // 0x01.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Each case writes a literal wire number instead of casting the enum, so the number on the
        // wire depends only on these literals and not on the underlying values of NetResult.
        // Editing a literal changes the wire format for every reader of this message. Because
        // every case ends in break and matches one exact member, the order of the cases has no
        // effect on the output.
        switch (obj.res)
        {
            // NR_OK is the only case written as 1. That is the smallest number any case produces,
            // so the number 0 never appears in field 1.
            case global::Mist.Common.NetResult.NR_OK:
                // A value of 1 encodes as a single varint byte, 0x01.
                ProtoWriter.WriteInt32((int)1, writer); break;
            // NR_Error maps to 2, and the numbers then rise by one per case through
            // NR_AlreadyFriend at 7.
            case global::Mist.Common.NetResult.NR_Error:
                ProtoWriter.WriteInt32((int)2, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidItem:
                ProtoWriter.WriteInt32((int)3, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidPlayerID:
                ProtoWriter.WriteInt32((int)4, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidSecurityKey:
                ProtoWriter.WriteInt32((int)5, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidCharacter:
                ProtoWriter.WriteInt32((int)6, writer); break;
            case global::Mist.Common.NetResult.NR_AlreadyFriend:
                ProtoWriter.WriteInt32((int)7, writer); break;
            // NR_OverPendingCount is written as 9. No case in this switch writes 8, so the
            // numbering does not match case position from here on. A reader must use this explicit
            // table to map numbers back rather than count cases.
            case global::Mist.Common.NetResult.NR_OverPendingCount:
                ProtoWriter.WriteInt32((int)9, writer); break;
            // From NR_InvalidFriendID at 10 onward, each case is again one above the previous
            // case, up to 184.
            case global::Mist.Common.NetResult.NR_InvalidFriendID:
                ProtoWriter.WriteInt32((int)10, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidStageID:
                ProtoWriter.WriteInt32((int)11, writer); break;
            case global::Mist.Common.NetResult.NR_OverStageClearCount:
                ProtoWriter.WriteInt32((int)12, writer); break;
            case global::Mist.Common.NetResult.NR_NoMoreStage:
                ProtoWriter.WriteInt32((int)13, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidNextStageID:
                ProtoWriter.WriteInt32((int)14, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidEndGameUser:
                ProtoWriter.WriteInt32((int)15, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidCertificateKey:
                ProtoWriter.WriteInt32((int)16, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidStageClearTime:
                ProtoWriter.WriteInt32((int)17, writer); break;
            case global::Mist.Common.NetResult.NR_UnusualPlayerEnterStage:
                ProtoWriter.WriteInt32((int)18, writer); break;
            case global::Mist.Common.NetResult.NR_AlreadyGameStageIn:
                ProtoWriter.WriteInt32((int)19, writer); break;
            case global::Mist.Common.NetResult.NR_NotEnoughBattery:
                ProtoWriter.WriteInt32((int)20, writer); break;
            case global::Mist.Common.NetResult.NR_ServerSystemErr:
                ProtoWriter.WriteInt32((int)21, writer); break;
            case global::Mist.Common.NetResult.NR_ServerDropItemErr:
                ProtoWriter.WriteInt32((int)22, writer); break;
            case global::Mist.Common.NetResult.NR_ServerFindDropErr:
                ProtoWriter.WriteInt32((int)23, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidRewardItemType:
                ProtoWriter.WriteInt32((int)24, writer); break;
            case global::Mist.Common.NetResult.NR_NotEnoughGold:
                ProtoWriter.WriteInt32((int)25, writer); break;
            case global::Mist.Common.NetResult.NR_NotEnoughGem:
                ProtoWriter.WriteInt32((int)26, writer); break;
            case global::Mist.Common.NetResult.NR_RewardStateError:
                ProtoWriter.WriteInt32((int)27, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidSelectionIndex:
                ProtoWriter.WriteInt32((int)28, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidStageMode:
                ProtoWriter.WriteInt32((int)29, writer); break;
            case global::Mist.Common.NetResult.NR_NotEnoughChallengePoint:
                ProtoWriter.WriteInt32((int)30, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidOccupyItemType:
                ProtoWriter.WriteInt32((int)31, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidEquipType:
                ProtoWriter.WriteInt32((int)32, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidItemID:
                ProtoWriter.WriteInt32((int)33, writer); break;
            case global::Mist.Common.NetResult.NR_InitDBError:
                ProtoWriter.WriteInt32((int)34, writer); break;
            case global::Mist.Common.NetResult.NR_AlreadyConnectedUser:
                ProtoWriter.WriteInt32((int)35, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidStageState:
                ProtoWriter.WriteInt32((int)36, writer); break;
            case global::Mist.Common.NetResult.NR_OccpyPointFull:
                ProtoWriter.WriteInt32((int)37, writer); break;
            case global::Mist.Common.NetResult.NR_ItemPowerUpExpFull:
                ProtoWriter.WriteInt32((int)38, writer); break;
            case global::Mist.Common.NetResult.NR_NotEnoughPowerupSton:
                ProtoWriter.WriteInt32((int)39, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidEnchantID:
                ProtoWriter.WriteInt32((int)40, writer); break;
            case global::Mist.Common.NetResult.NR_ItemLevelUpExpFull:
                ProtoWriter.WriteInt32((int)41, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidUpgradeID:
                ProtoWriter.WriteInt32((int)42, writer); break;
            case global::Mist.Common.NetResult.NR_NotEnoughUpgradeSton:
                ProtoWriter.WriteInt32((int)43, writer); break;
            case global::Mist.Common.NetResult.NR_MissionFailed:
                ProtoWriter.WriteInt32((int)44, writer); break;
            case global::Mist.Common.NetResult.NR_NoInServer:
                ProtoWriter.WriteInt32((int)45, writer); break;
            case global::Mist.Common.NetResult.NR_RequireNickName:
                ProtoWriter.WriteInt32((int)46, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidNickNameLength:
                ProtoWriter.WriteInt32((int)47, writer); break;
            case global::Mist.Common.NetResult.NR_DuplicatedNickName:
                ProtoWriter.WriteInt32((int)48, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidCharacterType:
                ProtoWriter.WriteInt32((int)49, writer); break;
            case global::Mist.Common.NetResult.NR_DuplicatedCharaterType:
                ProtoWriter.WriteInt32((int)50, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidUserDBID:
                ProtoWriter.WriteInt32((int)51, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidActiveSkillID:
                ProtoWriter.WriteInt32((int)52, writer); break;
            case global::Mist.Common.NetResult.NR_FullActiveSkillLevel:
                ProtoWriter.WriteInt32((int)53, writer); break;
            case global::Mist.Common.NetResult.NR_NotEnoughCharacterLevel:
                ProtoWriter.WriteInt32((int)54, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidPassiveSkillID:
                ProtoWriter.WriteInt32((int)55, writer); break;
            case global::Mist.Common.NetResult.NR_FullPassiveSkillLevel:
                ProtoWriter.WriteInt32((int)56, writer); break;
            case global::Mist.Common.NetResult.NR_ClientTimeOut:
                ProtoWriter.WriteInt32((int)57, writer); break;
            // NR_NickNameLengthTooShort and NR_NickNameLengthTooLong are separate members with
            // separate wire numbers, 58 and 59. A reader can tell which length limit was hit
            // without any extra field.
            case global::Mist.Common.NetResult.NR_NickNameLengthTooShort:
                ProtoWriter.WriteInt32((int)58, writer); break;
            case global::Mist.Common.NetResult.NR_NickNameLengthTooLong:
                ProtoWriter.WriteInt32((int)59, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidChatChannel:
                ProtoWriter.WriteInt32((int)60, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidChangeItemID:
                ProtoWriter.WriteInt32((int)61, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidMailSerialID:
                ProtoWriter.WriteInt32((int)62, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidShopItemID:
                ProtoWriter.WriteInt32((int)63, writer); break;
            case global::Mist.Common.NetResult.NR_NotEnoughPriceValue:
                ProtoWriter.WriteInt32((int)64, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidVenderType:
                ProtoWriter.WriteInt32((int)65, writer); break;
            case global::Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx:
                ProtoWriter.WriteInt32((int)66, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidChallengeType:
                ProtoWriter.WriteInt32((int)67, writer); break;
            case global::Mist.Common.NetResult.NR_NotFoundTargetInfo:
                ProtoWriter.WriteInt32((int)68, writer); break;
            case global::Mist.Common.NetResult.NR_NotFoundRankInfo:
                ProtoWriter.WriteInt32((int)69, writer); break;
            case global::Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo:
                ProtoWriter.WriteInt32((int)70, writer); break;
            case global::Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo:
                ProtoWriter.WriteInt32((int)71, writer); break;
            case global::Mist.Common.NetResult.NR_AlreadyInChallengeStage:
                ProtoWriter.WriteInt32((int)72, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidEndChallengeStage:
                ProtoWriter.WriteInt32((int)73, writer); break;
            case global::Mist.Common.NetResult.NR_FailCertificateKeyCheck:
                ProtoWriter.WriteInt32((int)74, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidShopPriceType:
                ProtoWriter.WriteInt32((int)75, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidShopScriptInfo:
                ProtoWriter.WriteInt32((int)76, writer); break;
            case global::Mist.Common.NetResult.NR_FailCreateItem:
                ProtoWriter.WriteInt32((int)77, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidMailStartIdx:
                ProtoWriter.WriteInt32((int)78, writer); break;
            case global::Mist.Common.NetResult.NR_NotFoundDetailMailInfo:
                ProtoWriter.WriteInt32((int)79, writer); break;
            case global::Mist.Common.NetResult.NR_NotFoundStartBuffScript:
                ProtoWriter.WriteInt32((int)80, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidGoodsType:
                ProtoWriter.WriteInt32((int)81, writer); break;
            case global::Mist.Common.NetResult.NR_NotFoundChallengeStage:
                ProtoWriter.WriteInt32((int)82, writer); break;
            case global::Mist.Common.NetResult.NR_NotFoundChallengeDuelScript:
                ProtoWriter.WriteInt32((int)83, writer); break;
            case global::Mist.Common.NetResult.NR_ChallengeDuelTimeOver:
                ProtoWriter.WriteInt32((int)84, writer); break;
            case global::Mist.Common.NetResult.NR_NotEnoughTicket:
                ProtoWriter.WriteInt32((int)85, writer); break;
            case global::Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime:
                ProtoWriter.WriteInt32((int)86, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidMetaForceID:
                ProtoWriter.WriteInt32((int)87, writer); break;
            case global::Mist.Common.NetResult.NR_FullMetaForceLevel:
                ProtoWriter.WriteInt32((int)88, writer); break;
            case global::Mist.Common.NetResult.NR_NotEnoughMetaForceExp:
                ProtoWriter.WriteInt32((int)89, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder:
                ProtoWriter.WriteInt32((int)90, writer); break;
            case global::Mist.Common.NetResult.NR_NotEnoughModePoint:
                ProtoWriter.WriteInt32((int)91, writer); break;
            case global::Mist.Common.NetResult.NR_NotEnoughSweepTicket:
                ProtoWriter.WriteInt32((int)92, writer); break;
            case global::Mist.Common.NetResult.NR_NotClearStage:
                ProtoWriter.WriteInt32((int)93, writer); break;
            case global::Mist.Common.NetResult.NR_FailNotCompleteMission:
                ProtoWriter.WriteInt32((int)94, writer); break;
            case global::Mist.Common.NetResult.NR_NotFoundMissionScript:
                ProtoWriter.WriteInt32((int)95, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidMissionRewardType:
                ProtoWriter.WriteInt32((int)96, writer); break;
            case global::Mist.Common.NetResult.NR_NotFoundContestsShopInfo:
                ProtoWriter.WriteInt32((int)97, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidShopType:
                ProtoWriter.WriteInt32((int)98, writer); break;
            case global::Mist.Common.NetResult.NR_NotUsableItem:
                ProtoWriter.WriteInt32((int)99, writer); break;
            case global::Mist.Common.NetResult.NR_GameScriptErr:
                ProtoWriter.WriteInt32((int)100, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidShopReqTeamLV:
                ProtoWriter.WriteInt32((int)101, writer); break;
            // The NR_NM_ members occupy wire numbers 102 to 107. Each is matched and written
            // independently of the similarly named NR_ERR_ members below.
            case global::Mist.Common.NetResult.NR_NM_Session:
                ProtoWriter.WriteInt32((int)102, writer); break;
            case global::Mist.Common.NetResult.NR_NM_Protocol:
                ProtoWriter.WriteInt32((int)103, writer); break;
            case global::Mist.Common.NetResult.NR_NM_System:
                ProtoWriter.WriteInt32((int)104, writer); break;
            case global::Mist.Common.NetResult.NR_NM_InvalidDataFormat:
                ProtoWriter.WriteInt32((int)105, writer); break;
            case global::Mist.Common.NetResult.NR_NM_NotExistGameToken:
                ProtoWriter.WriteInt32((int)106, writer); break;
            case global::Mist.Common.NetResult.NR_NM_NotLatestGameToken:
                ProtoWriter.WriteInt32((int)107, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidTimeContainerID:
                ProtoWriter.WriteInt32((int)108, writer); break;
            case global::Mist.Common.NetResult.NR_HaveNoItemToConsume:
                ProtoWriter.WriteInt32((int)109, writer); break;
            case global::Mist.Common.NetResult.NR_FailedToDefaultItemCreation:
                ProtoWriter.WriteInt32((int)110, writer); break;
            case global::Mist.Common.NetResult.NR_FailedToMetaforceDBCreation:
                ProtoWriter.WriteInt32((int)111, writer); break;
            case global::Mist.Common.NetResult.NR_FailedToDefaultActiveSkill:
                ProtoWriter.WriteInt32((int)112, writer); break;
            case global::Mist.Common.NetResult.NR_FailedToDefaultBattery:
                ProtoWriter.WriteInt32((int)113, writer); break;
            case global::Mist.Common.NetResult.NR_CouldNotFoundDefaultHero:
                ProtoWriter.WriteInt32((int)114, writer); break;
            case global::Mist.Common.NetResult.NR_AlreadyEnterChannel:
                ProtoWriter.WriteInt32((int)115, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidChatUser:
                ProtoWriter.WriteInt32((int)116, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidChannelNumber:
                ProtoWriter.WriteInt32((int)117, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidGuild:
                ProtoWriter.WriteInt32((int)118, writer); break;
            case global::Mist.Common.NetResult.NR_BlockPlayer:
                ProtoWriter.WriteInt32((int)119, writer); break;
            case global::Mist.Common.NetResult.NR_NotEnoughItemExp:
                ProtoWriter.WriteInt32((int)120, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidAccount:
                ProtoWriter.WriteInt32((int)121, writer); break;
            case global::Mist.Common.NetResult.NR_DBSaveError:
                ProtoWriter.WriteInt32((int)122, writer); break;
            case global::Mist.Common.NetResult.NR_FenretoConnectionErr:
                ProtoWriter.WriteInt32((int)123, writer); break;
            case global::Mist.Common.NetResult.NR_FenreToAuthError:
                ProtoWriter.WriteInt32((int)124, writer); break;
            // The NR_ERR_ members occupy wire numbers 125 to 134. Each maps to its own number even
            // where a name resembles an NR_NM_ member above.
            case global::Mist.Common.NetResult.NR_ERR_SESSION:
                ProtoWriter.WriteInt32((int)125, writer); break;
            case global::Mist.Common.NetResult.NR_ERR_PROTOCOL:
                ProtoWriter.WriteInt32((int)126, writer); break;
            // NR_ERR_SYSTEM is written as 127, the largest value that still fits in one varint
            // byte, 0x7F.
            case global::Mist.Common.NetResult.NR_ERR_SYSTEM:
                ProtoWriter.WriteInt32((int)127, writer); break;
            // NR_ERR_INVALID_DATA_FORMAT is written as 128, the first value that needs two varint
            // bytes: 0x80 0x01. Every later case also takes two bytes, so field 1 is three bytes
            // long including its tag from here up to 184.
            case global::Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT:
                ProtoWriter.WriteInt32((int)128, writer); break;
            case global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN:
                ProtoWriter.WriteInt32((int)129, writer); break;
            case global::Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN:
                ProtoWriter.WriteInt32((int)130, writer); break;
            case global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO:
                ProtoWriter.WriteInt32((int)131, writer); break;
            case global::Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED:
                ProtoWriter.WriteInt32((int)132, writer); break;
            case global::Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH:
                ProtoWriter.WriteInt32((int)133, writer); break;
            case global::Mist.Common.NetResult.NR_ERR_TIMEOUT:
                ProtoWriter.WriteInt32((int)134, writer); break;
            case global::Mist.Common.NetResult.NR_DuplicatedAccount:
                ProtoWriter.WriteInt32((int)135, writer); break;
            case global::Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB:
                ProtoWriter.WriteInt32((int)136, writer); break;
            case global::Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB:
                ProtoWriter.WriteInt32((int)137, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidResourceInfo:
                ProtoWriter.WriteInt32((int)138, writer); break;
            case global::Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime:
                ProtoWriter.WriteInt32((int)139, writer); break;
            case global::Mist.Common.NetResult.NR_OverflowRivivalCount:
                ProtoWriter.WriteInt32((int)140, writer); break;
            case global::Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount:
                ProtoWriter.WriteInt32((int)141, writer); break;
            case global::Mist.Common.NetResult.NR_NotEnoughMetaForceResource:
                ProtoWriter.WriteInt32((int)142, writer); break;
            case global::Mist.Common.NetResult.NR_FailStageTimeOver:
                ProtoWriter.WriteInt32((int)143, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidDungeonType:
                ProtoWriter.WriteInt32((int)144, writer); break;
            case global::Mist.Common.NetResult.NR_NotExistFriend:
                ProtoWriter.WriteInt32((int)145, writer); break;
            case global::Mist.Common.NetResult.NR_OverflowFriendInviteCount:
                ProtoWriter.WriteInt32((int)146, writer); break;
            case global::Mist.Common.NetResult.NR_OverflowFriendDeleteCount:
                ProtoWriter.WriteInt32((int)147, writer); break;
            case global::Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift:
                ProtoWriter.WriteInt32((int)148, writer); break;
            case global::Mist.Common.NetResult.NR_OverflowFriendCount:
                ProtoWriter.WriteInt32((int)149, writer); break;
            case global::Mist.Common.NetResult.NR_OverflowTargetFriendCount:
                ProtoWriter.WriteInt32((int)150, writer); break;
            case global::Mist.Common.NetResult.NR_LoginError:
                ProtoWriter.WriteInt32((int)151, writer); break;
            case global::Mist.Common.NetResult.NR_InvisibleShopItem:
                ProtoWriter.WriteInt32((int)152, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidShopSequence:
                ProtoWriter.WriteInt32((int)153, writer); break;
            case global::Mist.Common.NetResult.NR_AlreadyLoadedShopData:
                ProtoWriter.WriteInt32((int)154, writer); break;
            case global::Mist.Common.NetResult.NR_UnusableNickName:
                ProtoWriter.WriteInt32((int)155, writer); break;
            case global::Mist.Common.NetResult.NR_ContentsSwitchOff:
                ProtoWriter.WriteInt32((int)156, writer); break;
            case global::Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount:
                ProtoWriter.WriteInt32((int)157, writer); break;
            case global::Mist.Common.NetResult.NR_NotFoundFriendInfoByName:
                ProtoWriter.WriteInt32((int)158, writer); break;
            case global::Mist.Common.NetResult.NR_NotFoundFriendInfoInServer:
                ProtoWriter.WriteInt32((int)159, writer); break;
            case global::Mist.Common.NetResult.NR_GameServerIsFull:
                ProtoWriter.WriteInt32((int)160, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidParam:
                ProtoWriter.WriteInt32((int)161, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidSellType:
                ProtoWriter.WriteInt32((int)162, writer); break;
            case global::Mist.Common.NetResult.NR_InventoryIsFull:
                ProtoWriter.WriteInt32((int)163, writer); break;
            case global::Mist.Common.NetResult.NR_OverPackageLimitCount:
                ProtoWriter.WriteInt32((int)164, writer); break;
            case global::Mist.Common.NetResult.NR_NoMorePurchase:
                ProtoWriter.WriteInt32((int)165, writer); break;
            case global::Mist.Common.NetResult.NR_NotFoundTutorialStepScript:
                ProtoWriter.WriteInt32((int)166, writer); break;
            case global::Mist.Common.NetResult.NR_ReconnectInSameSession:
                ProtoWriter.WriteInt32((int)167, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidPortraitID:
                ProtoWriter.WriteInt32((int)168, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidAppVersion:
                ProtoWriter.WriteInt32((int)169, writer); break;
            case global::Mist.Common.NetResult.NR_NotEnoughActUpResource:
                ProtoWriter.WriteInt32((int)170, writer); break;
            case global::Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct:
                ProtoWriter.WriteInt32((int)171, writer); break;
            case global::Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest:
                ProtoWriter.WriteInt32((int)172, writer); break;
            case global::Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest:
                ProtoWriter.WriteInt32((int)173, writer); break;
            case global::Mist.Common.NetResult.NR_NotInProgressPlatformQuest:
                ProtoWriter.WriteInt32((int)174, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidPlatformQuestID:
                ProtoWriter.WriteInt32((int)175, writer); break;
            case global::Mist.Common.NetResult.NR_NotEnoughTeamLevel:
                ProtoWriter.WriteInt32((int)176, writer); break;
            case global::Mist.Common.NetResult.NR_NotClearedPrevStage:
                ProtoWriter.WriteInt32((int)177, writer); break;
            case global::Mist.Common.NetResult.NR_ServerChecking:
                ProtoWriter.WriteInt32((int)178, writer); break;
            case global::Mist.Common.NetResult.NR_RedisConnectError:
                ProtoWriter.WriteInt32((int)179, writer); break;
            case global::Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy:
                ProtoWriter.WriteInt32((int)180, writer); break;
            case global::Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo:
                ProtoWriter.WriteInt32((int)181, writer); break;
            case global::Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType:
                ProtoWriter.WriteInt32((int)182, writer); break;
            case global::Mist.Common.NetResult.NR_FullChatChannel:
                ProtoWriter.WriteInt32((int)183, writer); break;
            // NR_DoReboot is the last case and writes 184, the highest wire number this switch
            // produces. For example, 184 encodes as the varint bytes 0xB8 0x01.
            case global::Mist.Common.NetResult.NR_DoReboot:
                ProtoWriter.WriteInt32((int)184, writer); break;
            // Any res value not matched by a case, such as an integer cast to NetResult that has
            // no listed member, goes to ThrowEnumException. Serialization stops there, and none of
            // fields 2 to 5 is written.
            default: ProtoWriter.ThrowEnumException(writer, obj.res); break;
        }
        // A zero serial is omitted entirely, so a reader sees the field as absent and falls back
        // to its default of 0. An explicit zero therefore cannot be told apart from an unset
        // value.
        if (obj.Target_MetaForceSerial != 0L)
        {
            // Field 2 with wire type Variant gives the tag byte 0x10, which is (2 << 3) | 0.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            // Written as a plain int64 varint, not zigzag encoded. A positive serial costs one
            // byte per 7 bits, while any negative serial always takes the full ten varint bytes.
            ProtoBuf.ProtoWriter.WriteInt64(obj.Target_MetaForceSerial, writer);
        }
        // Same zero-skip rule as field 2: a level of 0 produces no bytes, and a reader sees 0
        // anyway.
        if (obj.metaforcelevel != default(int))
        {
            // Field 3 produces the tag byte 0x18.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            // A plain int32 varint, so a level from 1 to 127 takes one byte, while a negative
            // value is sign-extended and takes ten bytes.
            ProtoBuf.ProtoWriter.WriteInt32(obj.metaforcelevel, writer);
        }
        // An exp of 0 is omitted, so the reader's default of 0 stands in for it.
        if (obj.metaforceexp != default(int))
        {
            // Field 4 produces the tag byte 0x20.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            // Encoded with the same int32 varint rules as the level in field 3.
            ProtoBuf.ProtoWriter.WriteInt32(obj.metaforceexp, writer);
        }
        // A null consume_infos writes nothing at all for field 5, not even a header. A present but
        // empty consume_infos still writes the header and a zero-length body.
        if(obj.consume_infos != null)
        {
            // Wire type String marks field 5 as length-delimited, giving the tag byte 0x2A, which
            // is (5 << 3) | 2. The header must come before StartSubItem so the length prefix
            // follows it directly.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            // StartSubItem opens a nested region whose length is not yet known. The returned token
            // identifies that region and must be passed back unchanged to the matching EndSubItem.
            SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.consume_infos, writer);
            // Overload resolution picks the Write method of this class that takes consume_infos's
            // declared type. That method writes the nested fields into the same writer, inside the
            // region opened above.
            Write(obj.consume_infos, writer);
            // Closing the region lets the writer fix the length prefix for field 5 from the bytes
            // the nested Write produced. It must run after the nested call returns and before any
            // later field is written, or the outer and inner fields would share one length.
            ProtoBuf.ProtoWriter.EndSubItem(token, writer); 
        }
        // Runs last, so any extension fields stored on obj follow the known fields 1 to 5 and are
        // written back out alongside them.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
