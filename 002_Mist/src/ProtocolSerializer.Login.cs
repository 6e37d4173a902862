/*
 * Serializes a login response message into the protobuf wire format through protobuf-net's
 * ProtoWriter, as one part of a partial TypeModel subclass. The single Write method first rejects
 * any runtime subtype. It then always emits field 1 by translating the result enum member into a
 * fixed wire number, and emits fields 2 through 6 only when they differ from zero, null or the
 * empty string. Last, it appends any extension data the message carries. Fields are written in
 * ascending field-number order, and the only state touched is the writer passed in, whose output
 * grows with every header and value.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class ProtocolSerializer : TypeModel {
    /// <summary>
    /// Writes the fields of one response into the writer exactly where it stands, with no length
    /// prefix and no outer field header of its own, so any framing needed to nest this message
    /// inside another has to come from the caller. A null response fails on the first statement,
    /// because calling GetType through the object cast dereferences the reference and throws
    /// NullReferenceException before anything is written.
    /// </summary>
    private static void Write(Mist.Common.S2C_LoginResponse response, ProtoBuf.ProtoWriter writer) {
        // The test compares the exact runtime type rather than assignability, so an instance of a
        // derived class is refused even though it fits the parameter type. Writing such an
        // instance here would emit only the fields listed below and lose the rest.
        // ThrowUnexpectedSubtype raises an exception in protobuf-net, so the writer receives no
        // bytes for the refused object.
        if(((object)response).GetType() != typeof(Mist.Common.S2C_LoginResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_LoginResponse), ((object)response).GetType());
        {
            // Unlike fields 2 through 6, field 1 has no default-value test: every mapped result
            // member produces a header and a value, so even the success result is sent explicitly
            // instead of being left out. Copying the field into a local lets the switch and the
            // exception in the default branch refer to the same value.
            Mist.Common.NetResult value = response.res;
            // The header is written before the switch decides anything. If the default branch
            // throws, the output already holds the header for field 1 with no value after it, and
            // that partial message cannot be decoded as a complete one. The header byte is (1 <<
            // 3) | 0 = 0x08, the field number shifted left by three and combined with wire type 0
            // for a varint.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // Each enum member is matched by name and given a wire number written as a literal, so
            // the numeric values the C# enum assigns to its members never reach the wire.
            // Reordering or renumbering the enum leaves the output unchanged. A member with no
            // case here falls through to the default branch instead of being written.
            switch(value) {
                // Worked example: a successful result writes the header byte 0x08 followed by the
                // varint 0x01, two bytes in all for field 1.
                case Mist.Common.NetResult.NR_OK:
                    ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                    break;
                // Wire numbers start at 1 and rise by one per case in source order, apart from the
                // single gap noted further down. A reader on the receiving side needs the same
                // table to turn these integers back into members, because nothing in the output
                // carries the member names.
                case Mist.Common.NetResult.NR_Error:
                    ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidItem:
                    ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidPlayerID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidSecurityKey:
                    ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidCharacter:
                    ProtoBuf.ProtoWriter.WriteInt32((int)6, writer);
                    break;
                case Mist.Common.NetResult.NR_AlreadyFriend:
                    ProtoBuf.ProtoWriter.WriteInt32((int)7, writer);
                    break;
                // The case before this one writes 7 and this one writes 9. No case in the switch
                // writes 8, so the 183 cases cover wire numbers 1 through 184 with 8 absent. The
                // number of cases therefore does not equal the largest wire number, and a new
                // member cannot take the next free number just by counting cases.
                case Mist.Common.NetResult.NR_OverPendingCount:
                    ProtoBuf.ProtoWriter.WriteInt32((int)9, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidFriendID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)10, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidStageID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)11, writer);
                    break;
                case Mist.Common.NetResult.NR_OverStageClearCount:
                    ProtoBuf.ProtoWriter.WriteInt32((int)12, writer);
                    break;
                case Mist.Common.NetResult.NR_NoMoreStage:
                    ProtoBuf.ProtoWriter.WriteInt32((int)13, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidNextStageID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)14, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidEndGameUser:
                    ProtoBuf.ProtoWriter.WriteInt32((int)15, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidCertificateKey:
                    ProtoBuf.ProtoWriter.WriteInt32((int)16, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidStageClearTime:
                    ProtoBuf.ProtoWriter.WriteInt32((int)17, writer);
                    break;
                case Mist.Common.NetResult.NR_UnusualPlayerEnterStage:
                    ProtoBuf.ProtoWriter.WriteInt32((int)18, writer);
                    break;
                case Mist.Common.NetResult.NR_AlreadyGameStageIn:
                    ProtoBuf.ProtoWriter.WriteInt32((int)19, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughBattery:
                    ProtoBuf.ProtoWriter.WriteInt32((int)20, writer);
                    break;
                case Mist.Common.NetResult.NR_ServerSystemErr:
                    ProtoBuf.ProtoWriter.WriteInt32((int)21, writer);
                    break;
                case Mist.Common.NetResult.NR_ServerDropItemErr:
                    ProtoBuf.ProtoWriter.WriteInt32((int)22, writer);
                    break;
                case Mist.Common.NetResult.NR_ServerFindDropErr:
                    ProtoBuf.ProtoWriter.WriteInt32((int)23, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidRewardItemType:
                    ProtoBuf.ProtoWriter.WriteInt32((int)24, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughGold:
                    ProtoBuf.ProtoWriter.WriteInt32((int)25, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughGem:
                    ProtoBuf.ProtoWriter.WriteInt32((int)26, writer);
                    break;
                case Mist.Common.NetResult.NR_RewardStateError:
                    ProtoBuf.ProtoWriter.WriteInt32((int)27, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidSelectionIndex:
                    ProtoBuf.ProtoWriter.WriteInt32((int)28, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidStageMode:
                    ProtoBuf.ProtoWriter.WriteInt32((int)29, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughChallengePoint:
                    ProtoBuf.ProtoWriter.WriteInt32((int)30, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidOccupyItemType:
                    ProtoBuf.ProtoWriter.WriteInt32((int)31, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidEquipType:
                    ProtoBuf.ProtoWriter.WriteInt32((int)32, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidItemID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)33, writer);
                    break;
                case Mist.Common.NetResult.NR_InitDBError:
                    ProtoBuf.ProtoWriter.WriteInt32((int)34, writer);
                    break;
                case Mist.Common.NetResult.NR_AlreadyConnectedUser:
                    ProtoBuf.ProtoWriter.WriteInt32((int)35, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidStageState:
                    ProtoBuf.ProtoWriter.WriteInt32((int)36, writer);
                    break;
                case Mist.Common.NetResult.NR_OccpyPointFull:
                    ProtoBuf.ProtoWriter.WriteInt32((int)37, writer);
                    break;
                case Mist.Common.NetResult.NR_ItemPowerUpExpFull:
                    ProtoBuf.ProtoWriter.WriteInt32((int)38, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughPowerupSton:
                    ProtoBuf.ProtoWriter.WriteInt32((int)39, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidEnchantID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)40, writer);
                    break;
                case Mist.Common.NetResult.NR_ItemLevelUpExpFull:
                    ProtoBuf.ProtoWriter.WriteInt32((int)41, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidUpgradeID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)42, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughUpgradeSton:
                    ProtoBuf.ProtoWriter.WriteInt32((int)43, writer);
                    break;
                case Mist.Common.NetResult.NR_MissionFailed:
                    ProtoBuf.ProtoWriter.WriteInt32((int)44, writer);
                    break;
                case Mist.Common.NetResult.NR_NoInServer:
                    ProtoBuf.ProtoWriter.WriteInt32((int)45, writer);
                    break;
                case Mist.Common.NetResult.NR_RequireNickName:
                    ProtoBuf.ProtoWriter.WriteInt32((int)46, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidNickNameLength:
                    ProtoBuf.ProtoWriter.WriteInt32((int)47, writer);
                    break;
                case Mist.Common.NetResult.NR_DuplicatedNickName:
                    ProtoBuf.ProtoWriter.WriteInt32((int)48, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidCharacterType:
                    ProtoBuf.ProtoWriter.WriteInt32((int)49, writer);
                    break;
                case Mist.Common.NetResult.NR_DuplicatedCharaterType:
                    ProtoBuf.ProtoWriter.WriteInt32((int)50, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidUserDBID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)51, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidActiveSkillID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)52, writer);
                    break;
                case Mist.Common.NetResult.NR_FullActiveSkillLevel:
                    ProtoBuf.ProtoWriter.WriteInt32((int)53, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughCharacterLevel:
                    ProtoBuf.ProtoWriter.WriteInt32((int)54, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidPassiveSkillID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)55, writer);
                    break;
                case Mist.Common.NetResult.NR_FullPassiveSkillLevel:
                    ProtoBuf.ProtoWriter.WriteInt32((int)56, writer);
                    break;
                case Mist.Common.NetResult.NR_ClientTimeOut:
                    ProtoBuf.ProtoWriter.WriteInt32((int)57, writer);
                    break;
                case Mist.Common.NetResult.NR_NickNameLengthTooShort:
                    ProtoBuf.ProtoWriter.WriteInt32((int)58, writer);
                    break;
                case Mist.Common.NetResult.NR_NickNameLengthTooLong:
                    ProtoBuf.ProtoWriter.WriteInt32((int)59, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidChatChannel:
                    ProtoBuf.ProtoWriter.WriteInt32((int)60, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidChangeItemID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)61, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidMailSerialID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)62, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidShopItemID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)63, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughPriceValue:
                    ProtoBuf.ProtoWriter.WriteInt32((int)64, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidVenderType:
                    ProtoBuf.ProtoWriter.WriteInt32((int)65, writer);
                    break;
                case Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx:
                    ProtoBuf.ProtoWriter.WriteInt32((int)66, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidChallengeType:
                    ProtoBuf.ProtoWriter.WriteInt32((int)67, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundTargetInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)68, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundRankInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)69, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)70, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)71, writer);
                    break;
                case Mist.Common.NetResult.NR_AlreadyInChallengeStage:
                    ProtoBuf.ProtoWriter.WriteInt32((int)72, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidEndChallengeStage:
                    ProtoBuf.ProtoWriter.WriteInt32((int)73, writer);
                    break;
                case Mist.Common.NetResult.NR_FailCertificateKeyCheck:
                    ProtoBuf.ProtoWriter.WriteInt32((int)74, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidShopPriceType:
                    ProtoBuf.ProtoWriter.WriteInt32((int)75, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidShopScriptInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)76, writer);
                    break;
                case Mist.Common.NetResult.NR_FailCreateItem:
                    ProtoBuf.ProtoWriter.WriteInt32((int)77, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidMailStartIdx:
                    ProtoBuf.ProtoWriter.WriteInt32((int)78, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundDetailMailInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)79, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundStartBuffScript:
                    ProtoBuf.ProtoWriter.WriteInt32((int)80, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidGoodsType:
                    ProtoBuf.ProtoWriter.WriteInt32((int)81, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundChallengeStage:
                    ProtoBuf.ProtoWriter.WriteInt32((int)82, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundChallengeDuelScript:
                    ProtoBuf.ProtoWriter.WriteInt32((int)83, writer);
                    break;
                case Mist.Common.NetResult.NR_ChallengeDuelTimeOver:
                    ProtoBuf.ProtoWriter.WriteInt32((int)84, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughTicket:
                    ProtoBuf.ProtoWriter.WriteInt32((int)85, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime:
                    ProtoBuf.ProtoWriter.WriteInt32((int)86, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidMetaForceID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)87, writer);
                    break;
                case Mist.Common.NetResult.NR_FullMetaForceLevel:
                    ProtoBuf.ProtoWriter.WriteInt32((int)88, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughMetaForceExp:
                    ProtoBuf.ProtoWriter.WriteInt32((int)89, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder:
                    ProtoBuf.ProtoWriter.WriteInt32((int)90, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughModePoint:
                    ProtoBuf.ProtoWriter.WriteInt32((int)91, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughSweepTicket:
                    ProtoBuf.ProtoWriter.WriteInt32((int)92, writer);
                    break;
                case Mist.Common.NetResult.NR_NotClearStage:
                    ProtoBuf.ProtoWriter.WriteInt32((int)93, writer);
                    break;
                case Mist.Common.NetResult.NR_FailNotCompleteMission:
                    ProtoBuf.ProtoWriter.WriteInt32((int)94, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundMissionScript:
                    ProtoBuf.ProtoWriter.WriteInt32((int)95, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidMissionRewardType:
                    ProtoBuf.ProtoWriter.WriteInt32((int)96, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundContestsShopInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)97, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidShopType:
                    ProtoBuf.ProtoWriter.WriteInt32((int)98, writer);
                    break;
                case Mist.Common.NetResult.NR_NotUsableItem:
                    ProtoBuf.ProtoWriter.WriteInt32((int)99, writer);
                    break;
                case Mist.Common.NetResult.NR_GameScriptErr:
                    ProtoBuf.ProtoWriter.WriteInt32((int)100, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidShopReqTeamLV:
                    ProtoBuf.ProtoWriter.WriteInt32((int)101, writer);
                    break;
                // The NR_NM_ members occupy wire numbers 102 through 107, and the NR_ERR_ members
                // further down occupy 125 through 134. Each member has its own number, so a reader
                // tells them apart even where two names look alike.
                case Mist.Common.NetResult.NR_NM_Session:
                    ProtoBuf.ProtoWriter.WriteInt32((int)102, writer);
                    break;
                case Mist.Common.NetResult.NR_NM_Protocol:
                    ProtoBuf.ProtoWriter.WriteInt32((int)103, writer);
                    break;
                case Mist.Common.NetResult.NR_NM_System:
                    ProtoBuf.ProtoWriter.WriteInt32((int)104, writer);
                    break;
                case Mist.Common.NetResult.NR_NM_InvalidDataFormat:
                    ProtoBuf.ProtoWriter.WriteInt32((int)105, writer);
                    break;
                case Mist.Common.NetResult.NR_NM_NotExistGameToken:
                    ProtoBuf.ProtoWriter.WriteInt32((int)106, writer);
                    break;
                case Mist.Common.NetResult.NR_NM_NotLatestGameToken:
                    ProtoBuf.ProtoWriter.WriteInt32((int)107, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidTimeContainerID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)108, writer);
                    break;
                case Mist.Common.NetResult.NR_HaveNoItemToConsume:
                    ProtoBuf.ProtoWriter.WriteInt32((int)109, writer);
                    break;
                case Mist.Common.NetResult.NR_FailedToDefaultItemCreation:
                    ProtoBuf.ProtoWriter.WriteInt32((int)110, writer);
                    break;
                case Mist.Common.NetResult.NR_FailedToMetaforceDBCreation:
                    ProtoBuf.ProtoWriter.WriteInt32((int)111, writer);
                    break;
                case Mist.Common.NetResult.NR_FailedToDefaultActiveSkill:
                    ProtoBuf.ProtoWriter.WriteInt32((int)112, writer);
                    break;
                case Mist.Common.NetResult.NR_FailedToDefaultBattery:
                    ProtoBuf.ProtoWriter.WriteInt32((int)113, writer);
                    break;
                case Mist.Common.NetResult.NR_CouldNotFoundDefaultHero:
                    ProtoBuf.ProtoWriter.WriteInt32((int)114, writer);
                    break;
                case Mist.Common.NetResult.NR_AlreadyEnterChannel:
                    ProtoBuf.ProtoWriter.WriteInt32((int)115, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidChatUser:
                    ProtoBuf.ProtoWriter.WriteInt32((int)116, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidChannelNumber:
                    ProtoBuf.ProtoWriter.WriteInt32((int)117, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidGuild:
                    ProtoBuf.ProtoWriter.WriteInt32((int)118, writer);
                    break;
                case Mist.Common.NetResult.NR_BlockPlayer:
                    ProtoBuf.ProtoWriter.WriteInt32((int)119, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughItemExp:
                    ProtoBuf.ProtoWriter.WriteInt32((int)120, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidAccount:
                    ProtoBuf.ProtoWriter.WriteInt32((int)121, writer);
                    break;
                case Mist.Common.NetResult.NR_DBSaveError:
                    ProtoBuf.ProtoWriter.WriteInt32((int)122, writer);
                    break;
                case Mist.Common.NetResult.NR_FenretoConnectionErr:
                    ProtoBuf.ProtoWriter.WriteInt32((int)123, writer);
                    break;
                case Mist.Common.NetResult.NR_FenreToAuthError:
                    ProtoBuf.ProtoWriter.WriteInt32((int)124, writer);
                    break;
                case Mist.Common.NetResult.NR_ERR_SESSION:
                    ProtoBuf.ProtoWriter.WriteInt32((int)125, writer);
                    break;
                case Mist.Common.NetResult.NR_ERR_PROTOCOL:
                    ProtoBuf.ProtoWriter.WriteInt32((int)126, writer);
                    break;
                // 127 is the last wire number that fits in a single varint byte, 0x7F. Every case
                // from here on writes two bytes after the header.
                case Mist.Common.NetResult.NR_ERR_SYSTEM:
                    ProtoBuf.ProtoWriter.WriteInt32((int)127, writer);
                    break;
                // Worked example: 128 does not fit in seven bits. It is sent as 0x80 (the low
                // seven bits, 0, with the continuation bit set) followed by 0x01 (128 >> 7). Field
                // 1 then takes three bytes: 0x08 0x80 0x01.
                case Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT:
                    ProtoBuf.ProtoWriter.WriteInt32((int)128, writer);
                    break;
                case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN:
                    ProtoBuf.ProtoWriter.WriteInt32((int)129, writer);
                    break;
                case Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN:
                    ProtoBuf.ProtoWriter.WriteInt32((int)130, writer);
                    break;
                case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO:
                    ProtoBuf.ProtoWriter.WriteInt32((int)131, writer);
                    break;
                case Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED:
                    ProtoBuf.ProtoWriter.WriteInt32((int)132, writer);
                    break;
                case Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH:
                    ProtoBuf.ProtoWriter.WriteInt32((int)133, writer);
                    break;
                case Mist.Common.NetResult.NR_ERR_TIMEOUT:
                    ProtoBuf.ProtoWriter.WriteInt32((int)134, writer);
                    break;
                case Mist.Common.NetResult.NR_DuplicatedAccount:
                    ProtoBuf.ProtoWriter.WriteInt32((int)135, writer);
                    break;
                case Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB:
                    ProtoBuf.ProtoWriter.WriteInt32((int)136, writer);
                    break;
                case Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB:
                    ProtoBuf.ProtoWriter.WriteInt32((int)137, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidResourceInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)138, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime:
                    ProtoBuf.ProtoWriter.WriteInt32((int)139, writer);
                    break;
                case Mist.Common.NetResult.NR_OverflowRivivalCount:
                    ProtoBuf.ProtoWriter.WriteInt32((int)140, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount:
                    ProtoBuf.ProtoWriter.WriteInt32((int)141, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughMetaForceResource:
                    ProtoBuf.ProtoWriter.WriteInt32((int)142, writer);
                    break;
                case Mist.Common.NetResult.NR_FailStageTimeOver:
                    ProtoBuf.ProtoWriter.WriteInt32((int)143, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidDungeonType:
                    ProtoBuf.ProtoWriter.WriteInt32((int)144, writer);
                    break;
                case Mist.Common.NetResult.NR_NotExistFriend:
                    ProtoBuf.ProtoWriter.WriteInt32((int)145, writer);
                    break;
                case Mist.Common.NetResult.NR_OverflowFriendInviteCount:
                    ProtoBuf.ProtoWriter.WriteInt32((int)146, writer);
                    break;
                case Mist.Common.NetResult.NR_OverflowFriendDeleteCount:
                    ProtoBuf.ProtoWriter.WriteInt32((int)147, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift:
                    ProtoBuf.ProtoWriter.WriteInt32((int)148, writer);
                    break;
                case Mist.Common.NetResult.NR_OverflowFriendCount:
                    ProtoBuf.ProtoWriter.WriteInt32((int)149, writer);
                    break;
                case Mist.Common.NetResult.NR_OverflowTargetFriendCount:
                    ProtoBuf.ProtoWriter.WriteInt32((int)150, writer);
                    break;
                // Worked example: 151 is 0x97. Its low seven bits, 23 (0x17), are sent with the
                // continuation bit as 0x97, then 151 >> 7 = 1 is sent as 0x01, so the value takes
                // the bytes 0x97 0x01.
                case Mist.Common.NetResult.NR_LoginError:
                    ProtoBuf.ProtoWriter.WriteInt32((int)151, writer);
                    break;
                case Mist.Common.NetResult.NR_InvisibleShopItem:
                    ProtoBuf.ProtoWriter.WriteInt32((int)152, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidShopSequence:
                    ProtoBuf.ProtoWriter.WriteInt32((int)153, writer);
                    break;
                case Mist.Common.NetResult.NR_AlreadyLoadedShopData:
                    ProtoBuf.ProtoWriter.WriteInt32((int)154, writer);
                    break;
                case Mist.Common.NetResult.NR_UnusableNickName:
                    ProtoBuf.ProtoWriter.WriteInt32((int)155, writer);
                    break;
                case Mist.Common.NetResult.NR_ContentsSwitchOff:
                    ProtoBuf.ProtoWriter.WriteInt32((int)156, writer);
                    break;
                case Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount:
                    ProtoBuf.ProtoWriter.WriteInt32((int)157, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundFriendInfoByName:
                    ProtoBuf.ProtoWriter.WriteInt32((int)158, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundFriendInfoInServer:
                    ProtoBuf.ProtoWriter.WriteInt32((int)159, writer);
                    break;
                case Mist.Common.NetResult.NR_GameServerIsFull:
                    ProtoBuf.ProtoWriter.WriteInt32((int)160, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidParam:
                    ProtoBuf.ProtoWriter.WriteInt32((int)161, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidSellType:
                    ProtoBuf.ProtoWriter.WriteInt32((int)162, writer);
                    break;
                case Mist.Common.NetResult.NR_InventoryIsFull:
                    ProtoBuf.ProtoWriter.WriteInt32((int)163, writer);
                    break;
                case Mist.Common.NetResult.NR_OverPackageLimitCount:
                    ProtoBuf.ProtoWriter.WriteInt32((int)164, writer);
                    break;
                case Mist.Common.NetResult.NR_NoMorePurchase:
                    ProtoBuf.ProtoWriter.WriteInt32((int)165, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundTutorialStepScript:
                    ProtoBuf.ProtoWriter.WriteInt32((int)166, writer);
                    break;
                case Mist.Common.NetResult.NR_ReconnectInSameSession:
                    ProtoBuf.ProtoWriter.WriteInt32((int)167, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidPortraitID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)168, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidAppVersion:
                    ProtoBuf.ProtoWriter.WriteInt32((int)169, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughActUpResource:
                    ProtoBuf.ProtoWriter.WriteInt32((int)170, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct:
                    ProtoBuf.ProtoWriter.WriteInt32((int)171, writer);
                    break;
                case Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest:
                    ProtoBuf.ProtoWriter.WriteInt32((int)172, writer);
                    break;
                case Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest:
                    ProtoBuf.ProtoWriter.WriteInt32((int)173, writer);
                    break;
                case Mist.Common.NetResult.NR_NotInProgressPlatformQuest:
                    ProtoBuf.ProtoWriter.WriteInt32((int)174, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidPlatformQuestID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)175, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughTeamLevel:
                    ProtoBuf.ProtoWriter.WriteInt32((int)176, writer);
                    break;
                case Mist.Common.NetResult.NR_NotClearedPrevStage:
                    ProtoBuf.ProtoWriter.WriteInt32((int)177, writer);
                    break;
                case Mist.Common.NetResult.NR_ServerChecking:
                    ProtoBuf.ProtoWriter.WriteInt32((int)178, writer);
                    break;
                case Mist.Common.NetResult.NR_RedisConnectError:
                    ProtoBuf.ProtoWriter.WriteInt32((int)179, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy:
                    ProtoBuf.ProtoWriter.WriteInt32((int)180, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)181, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType:
                    ProtoBuf.ProtoWriter.WriteInt32((int)182, writer);
                    break;
                case Mist.Common.NetResult.NR_FullChatChannel:
                    ProtoBuf.ProtoWriter.WriteInt32((int)183, writer);
                    break;
                // 184 is the highest wire number in the table. 184 & 0x7F = 56 (0x38), sent with
                // the continuation bit as 0xB8, then 184 >> 7 = 1, giving the bytes 0xB8 0x01.
                case Mist.Common.NetResult.NR_DoReboot:
                    ProtoBuf.ProtoWriter.WriteInt32((int)184, writer);
                    break;
                default:
                    // Any value without a case reaches ThrowEnumException, which in protobuf-net
                    // throws. This includes an integer cast into the enum that names no member and
                    // a member that has no case here. An unmapped result is therefore never
                    // written as a guessed number, but the header written before the switch stays
                    // in the output.
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        {
            // playerid is a 64-bit field written as a varint of its value. Zero counts as unset
            // and produces no bytes, so a receiver cannot tell an explicit zero from a missing
            // field and simply sees its own default. Worked example: 300 gives header 0x10 ((2 <<
            // 3) | 0), then 0xAC (300 & 0x7F = 44, plus the continuation bit), then 0x02 (300 >>
            // 7). A negative value is encoded in two's complement and takes ten bytes.
            long value = response.playerid;
            if(value != 0L) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(value, writer);
            }
        }
        {
            // Both null and the empty string skip field 3 entirely, so a receiver cannot
            // distinguish the two and sees the same default for both. When present, the header
            // byte is 0x1A ((3 << 3) | 2, wire type 2 for length-delimited). It is followed by a
            // varint byte count and the UTF-8 bytes. For a three-character ASCII value that is
            // 0x1A 0x03 and then three bytes.
            string value = response.gameserver_ip;
            if(value != null && value != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }
        {
            // The port is omitted when zero, so zero and absent look alike to the reader. Worked
            // example: 7777 gives header 0x20 ((4 << 3) | 0), then 0xE1 (7777 & 0x7F = 97, plus
            // the continuation bit) and 0x3C (7777 >> 7 = 60). A negative int32 written as a
            // varint is sign-extended to 64 bits under the protobuf encoding and takes ten bytes.
            int value = response.gameserver_port;
            if(value != (int)0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }
        {
            // The same null-or-empty rule as field 3 applies, with header byte 0x2A ((5 << 3) |
            // 2). The length prefix counts UTF-8 bytes, not C# characters, so a value containing
            // non-ASCII characters is longer on the wire than its Length property. A prefix of 128
            // or more itself takes two varint bytes.
            string value = response.securekey;
            if(value != null && value != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }
        {
            // Field 6 follows the same zero-means-absent rule as the other integer fields, with
            // header byte 0x30 ((6 << 3) | 0). Worked example: a grade of 1 produces the two bytes
            // 0x30 0x01, and a grade of 0 produces nothing.
            int value = response.user_grade;
            if(value != (int)0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }
        // The extension data is written after field 6, so any stored fields this method does not
        // list follow the known ones in the output. The explicit cast requires the runtime type to
        // implement IExtensible. Otherwise the cast throws InvalidCastException at this point,
        // after all known fields have already been written.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)response, writer);
    }
}
