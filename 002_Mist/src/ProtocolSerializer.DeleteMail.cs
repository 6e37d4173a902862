/*
 * Converts a server-to-client delete-mail reply into protobuf wire bytes through the protobuf-net
 * ProtoWriter passed in as dest. Write first refuses any object whose runtime type is not exactly
 * S2C_DeleteMail. It then writes field 1, turning the NetResult value into a fixed wire number
 * through a hand-written switch table, and after that writes field 2, the signed 64-bit mail
 * serial, as a plain varint. Any extension data the object carries is appended last. The method
 * keeps no state of its own; every byte goes to dest in that fixed order, so a caller sees a
 * partly written message if any step throws.
 */
using Mist.Common;
using Mist.CommunicationData;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
  public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Writes an S2C_DeleteMail as field 1 (the result code) and then field 2 (the mail serial
    /// number), both as varints, followed by any extension data. Both fields are always written,
    /// even when their value is zero. For example, UC_LogicFail with serial 5 and no extension data
    /// comes out as the bytes 08 01 10 05.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_DeleteMail obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The check is on the exact runtime type, so an object of any derived type is refused.
        // This method only knows the fields of S2C_DeleteMail itself. Written this way, a
        // subtype's own fields would be silently dropped from the message.
        if (obj.GetType() != typeof(global::Mist.Common.S2C_DeleteMail))
        {
            // ThrowUnexpectedSubtype receives the expected type first and the actual runtime type
            // second. The fields below are written only if this call returns, so nothing is sent
            // to dest for a refused object.
            ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_DeleteMail), obj.GetType());
        }
        // The result is read once, so the switch and the exception in the default branch both see
        // the same value.
        NetResult val = obj.res;
        // The header is field number 1 with wire type Varint, which is the single byte 0x08. It is
        // written before the value is checked. If the value is rejected, the exception comes after
        // this header has already gone to dest.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // The number on the wire comes from this table, not from casting val to int. Renumbering
        // or reordering NetResult members therefore leaves the output unchanged. A newly added
        // member has no case here and falls to the default branch, which throws. No case writes 0
        // or 8. The written values run from 1 to 7 and then from 9 to 184 without gaps. Each enum
        // member must keep exactly one number in this table.
        switch(val)
        {
            // Written as a varint, values from 1 to 127 take one byte. So this case puts 08 01 on
            // the wire together with its header.
            case NetResult.NR_OK:
                // The success value is sent as 1, not 0. A reader that gets 0 in field 1, for
                // example because the field was absent and defaulted, therefore finds no matching
                // member in this table. The cast on the literal leaves the value unchanged.
                // WriteInt32 encodes a non-negative int as an ordinary varint.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                // Every case ends in break because C# allows no fall-through between cases.
                // Control goes straight to the serial field after the switch.
                break;
            case NetResult.NR_Error:
                // NR_Error is sent as 2, so together with its header this case puts 08 02 into
                // dest.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                break;
            case NetResult.NR_InvalidItem:
                // Each result number is a literal fixed in the case, so this member always goes
                // out as 3 (08 03), whatever its position in the enum declaration.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                break;
            case NetResult.NR_InvalidPlayerID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                break;
            case NetResult.NR_InvalidSecurityKey:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                break;
            case NetResult.NR_InvalidCharacter:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
                break;
            case NetResult.NR_AlreadyFriend:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
                break;
            // The numbering skips from 7 to 9 here. Any reader that decodes field 1 must map these
            // numbers back with the same table.
            case NetResult.NR_OverPendingCount:
                // Field 1 carries 9 here, giving 08 09. Since no case writes 8, a reader receiving
                // 8 cannot map it to any member of this table.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
                break;
            case NetResult.NR_InvalidFriendID:
                // The table resumes one step at a time after the gap: 10 goes out as 08 0A, and
                // each later case adds one.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
                break;
            case NetResult.NR_InvalidStageID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)11, dest);
                break;
            case NetResult.NR_OverStageClearCount:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)12, dest);
                break;
            case NetResult.NR_NoMoreStage:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)13, dest);
                break;
            case NetResult.NR_InvalidNextStageID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)14, dest);
                break;
            case NetResult.NR_InvalidEndGameUser:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)15, dest);
                break;
            case NetResult.NR_InvalidCertificateKey:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)16, dest);
                break;
            case NetResult.NR_InvalidStageClearTime:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)17, dest);
                break;
            case NetResult.NR_UnusualPlayerEnterStage:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)18, dest);
                break;
            case NetResult.NR_AlreadyGameStageIn:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)19, dest);
                break;
            case NetResult.NR_NotEnoughBattery:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)20, dest);
                break;
            case NetResult.NR_ServerSystemErr:
                // A one-byte example from the middle of the table: NR_ServerSystemErr becomes 21,
                // which is 0x15, so field 1 is 08 15.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)21, dest);
                break;
            case NetResult.NR_ServerDropItemErr:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)22, dest);
                break;
            case NetResult.NR_ServerFindDropErr:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)23, dest);
                break;
            case NetResult.NR_InvalidRewardItemType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)24, dest);
                break;
            case NetResult.NR_NotEnoughGold:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)25, dest);
                break;
            case NetResult.NR_NotEnoughGem:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)26, dest);
                break;
            case NetResult.NR_RewardStateError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)27, dest);
                break;
            case NetResult.NR_InvalidSelectionIndex:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)28, dest);
                break;
            case NetResult.NR_InvalidStageMode:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)29, dest);
                break;
            case NetResult.NR_NotEnoughChallengePoint:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)30, dest);
                break;
            case NetResult.NR_InvalidOccupyItemType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)31, dest);
                break;
            case NetResult.NR_InvalidEquipType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)32, dest);
                break;
            case NetResult.NR_InvalidItemID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)33, dest);
                break;
            case NetResult.NR_InitDBError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)34, dest);
                break;
            case NetResult.NR_AlreadyConnectedUser:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)35, dest);
                break;
            case NetResult.NR_InvalidStageState:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)36, dest);
                break;
            case NetResult.NR_OccpyPointFull:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)37, dest);
                break;
            case NetResult.NR_ItemPowerUpExpFull:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)38, dest);
                break;
            case NetResult.NR_NotEnoughPowerupSton:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)39, dest);
                break;
            case NetResult.NR_InvalidEnchantID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)40, dest);
                break;
            case NetResult.NR_ItemLevelUpExpFull:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)41, dest);
                break;
            case NetResult.NR_InvalidUpgradeID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)42, dest);
                break;
            case NetResult.NR_NotEnoughUpgradeSton:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)43, dest);
                break;
            case NetResult.NR_MissionFailed:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)44, dest);
                break;
            case NetResult.NR_NoInServer:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)45, dest);
                break;
            case NetResult.NR_RequireNickName:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)46, dest);
                break;
            case NetResult.NR_InvalidNickNameLength:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)47, dest);
                break;
            case NetResult.NR_DuplicatedNickName:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)48, dest);
                break;
            case NetResult.NR_InvalidCharacterType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)49, dest);
                break;
            case NetResult.NR_DuplicatedCharaterType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)50, dest);
                break;
            case NetResult.NR_InvalidUserDBID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)51, dest);
                break;
            case NetResult.NR_InvalidActiveSkillID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)52, dest);
                break;
            case NetResult.NR_FullActiveSkillLevel:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)53, dest);
                break;
            case NetResult.NR_NotEnoughCharacterLevel:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)54, dest);
                break;
            case NetResult.NR_InvalidPassiveSkillID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)55, dest);
                break;
            case NetResult.NR_FullPassiveSkillLevel:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)56, dest);
                break;
            case NetResult.NR_ClientTimeOut:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)57, dest);
                break;
            case NetResult.NR_NickNameLengthTooShort:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)58, dest);
                break;
            case NetResult.NR_NickNameLengthTooLong:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)59, dest);
                break;
            case NetResult.NR_InvalidChatChannel:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)60, dest);
                break;
            case NetResult.NR_InvalidChangeItemID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)61, dest);
                break;
            case NetResult.NR_InvalidMailSerialID:
                // This is the mail-related code most likely to reach a delete-mail reply. It is
                // sent as 62, which is 0x3E. With serial 300 the whole message, without extension
                // data, is 08 3E 10 AC 02, five bytes in all.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)62, dest);
                break;
            case NetResult.NR_InvalidShopItemID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)63, dest);
                break;
            case NetResult.NR_NotEnoughPriceValue:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)64, dest);
                break;
            case NetResult.NR_InvalidVenderType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)65, dest);
                break;
            case NetResult.NR_OverflowReqChallengeRankPageIdx:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)66, dest);
                break;
            case NetResult.NR_InvalidChallengeType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)67, dest);
                break;
            case NetResult.NR_NotFoundTargetInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)68, dest);
                break;
            case NetResult.NR_NotFoundRankInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)69, dest);
                break;
            case NetResult.NR_NotFoundChallengeDuelInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)70, dest);
                break;
            case NetResult.NR_NotFoundPlayerBattleInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)71, dest);
                break;
            case NetResult.NR_AlreadyInChallengeStage:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)72, dest);
                break;
            case NetResult.NR_InvalidEndChallengeStage:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)73, dest);
                break;
            case NetResult.NR_FailCertificateKeyCheck:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)74, dest);
                break;
            case NetResult.NR_InvalidShopPriceType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)75, dest);
                break;
            case NetResult.NR_InvalidShopScriptInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)76, dest);
                break;
            case NetResult.NR_FailCreateItem:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)77, dest);
                break;
            case NetResult.NR_InvalidMailStartIdx:
                // NR_InvalidMailStartIdx goes out as 78, byte 4E, so field 1 is 08 4E.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)78, dest);
                break;
            case NetResult.NR_NotFoundDetailMailInfo:
                // NR_NotFoundDetailMailInfo goes out as 79, byte 4F. It is the direct neighbour of
                // the previous mail code on the wire, but the two remain separate numbers.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)79, dest);
                break;
            case NetResult.NR_NotFoundStartBuffScript:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)80, dest);
                break;
            case NetResult.NR_InvalidGoodsType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)81, dest);
                break;
            case NetResult.NR_NotFoundChallengeStage:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)82, dest);
                break;
            case NetResult.NR_NotFoundChallengeDuelScript:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)83, dest);
                break;
            case NetResult.NR_ChallengeDuelTimeOver:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)84, dest);
                break;
            case NetResult.NR_NotEnoughTicket:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)85, dest);
                break;
            case NetResult.NR_NotEnoughLoginTimeRewardTime:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)86, dest);
                break;
            case NetResult.NR_InvalidMetaForceID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)87, dest);
                break;
            case NetResult.NR_FullMetaForceLevel:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)88, dest);
                break;
            case NetResult.NR_NotEnoughMetaForceExp:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)89, dest);
                break;
            case NetResult.NR_InvalidMetaForceLevelUpOrder:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)90, dest);
                break;
            case NetResult.NR_NotEnoughModePoint:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)91, dest);
                break;
            case NetResult.NR_NotEnoughSweepTicket:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)92, dest);
                break;
            case NetResult.NR_NotClearStage:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)93, dest);
                break;
            case NetResult.NR_FailNotCompleteMission:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)94, dest);
                break;
            case NetResult.NR_NotFoundMissionScript:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)95, dest);
                break;
            case NetResult.NR_InvalidMissionRewardType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)96, dest);
                break;
            case NetResult.NR_NotFoundContestsShopInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)97, dest);
                break;
            case NetResult.NR_InvalidShopType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)98, dest);
                break;
            case NetResult.NR_NotUsableItem:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)99, dest);
                break;
            case NetResult.NR_GameScriptErr:
                // The value 100 still fits in one varint byte, 0x64, so field 1 is 08 64.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)100, dest);
                break;
            case NetResult.NR_InvalidShopReqTeamLV:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)101, dest);
                break;
            case NetResult.NR_NM_Session:
                // The NR_NM_ members use 102 to 107. The similarly named NR_ERR_ members further
                // down use 125 to 134. This table keeps each enum member on its own number and
                // never maps one of them onto the other. For example, NR_NM_Session is sent as
                // 102, while NR_ERR_SESSION is sent as 125.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)102, dest);
                break;
            case NetResult.NR_NM_Protocol:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)103, dest);
                break;
            case NetResult.NR_NM_System:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)104, dest);
                break;
            case NetResult.NR_NM_InvalidDataFormat:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)105, dest);
                break;
            case NetResult.NR_NM_NotExistGameToken:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)106, dest);
                break;
            case NetResult.NR_NM_NotLatestGameToken:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)107, dest);
                break;
            case NetResult.NR_InvalidTimeContainerID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)108, dest);
                break;
            case NetResult.NR_HaveNoItemToConsume:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)109, dest);
                break;
            case NetResult.NR_FailedToDefaultItemCreation:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)110, dest);
                break;
            case NetResult.NR_FailedToMetaforceDBCreation:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)111, dest);
                break;
            case NetResult.NR_FailedToDefaultActiveSkill:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)112, dest);
                break;
            case NetResult.NR_FailedToDefaultBattery:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)113, dest);
                break;
            case NetResult.NR_CouldNotFoundDefaultHero:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)114, dest);
                break;
            case NetResult.NR_AlreadyEnterChannel:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)115, dest);
                break;
            case NetResult.NR_InvalidChatUser:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)116, dest);
                break;
            case NetResult.NR_InvalidChannelNumber:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)117, dest);
                break;
            case NetResult.NR_InvalidGuild:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)118, dest);
                break;
            case NetResult.NR_BlockPlayer:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)119, dest);
                break;
            case NetResult.NR_NotEnoughItemExp:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)120, dest);
                break;
            case NetResult.NR_InvalidAccount:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)121, dest);
                break;
            case NetResult.NR_DBSaveError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)122, dest);
                break;
            case NetResult.NR_FenretoConnectionErr:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)123, dest);
                break;
            case NetResult.NR_FenreToAuthError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)124, dest);
                break;
            case NetResult.NR_ERR_SESSION:
                // NR_ERR_SESSION is written as 125, byte 7D. It is the first of the NR_ERR_ block,
                // which runs without gaps up to 134.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)125, dest);
                break;
            case NetResult.NR_ERR_PROTOCOL:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)126, dest);
                break;
            case NetResult.NR_ERR_SYSTEM:
                // 127 is the largest value a single varint byte can hold, so this is the last case
                // whose field 1 takes exactly two bytes, 08 7F. A message with this result and a
                // serial from 0 to 127 is four bytes long before any extension data.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)127, dest);
                break;
            // This is the first value that needs two varint bytes: 128 is encoded as 80 01. All
            // later cases, up to 184 (encoded as B8 01), also take two bytes.
            case NetResult.NR_ERR_INVALID_DATA_FORMAT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)128, dest);
                break;
            case NetResult.NR_ERR_NOT_EXIST_GAMETOKEN:
                // The low seven bits of 129 are 1 and the continuation bit is set, giving 81 01.
                // With its header, field 1 is therefore three bytes: 08 81 01.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)129, dest);
                break;
            case NetResult.NR_ERR_NOT_LATEST_GAMETOKEN:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)130, dest);
                break;
            case NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)131, dest);
                break;
            case NetResult.NR_ERR_NOT_SUPPORTED:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)132, dest);
                break;
            case NetResult.NR_ERR_INVALID_KEY_LENGTH:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)133, dest);
                break;
            case NetResult.NR_ERR_TIMEOUT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)134, dest);
                break;
            case NetResult.NR_DuplicatedAccount:
                // 135 minus 128 leaves 7, so the first byte is 0x87 and the second is 01. Field 1
                // is 08 87 01.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)135, dest);
                break;
            case NetResult.NR_DuplicatedPlayerInfoDB:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)136, dest);
                break;
            case NetResult.NR_DuplicatedPlayerStatusDB:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)137, dest);
                break;
            case NetResult.NR_InvalidResourceInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)138, dest);
                break;
            case NetResult.NR_NotEnoughOccupyRewardTime:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)139, dest);
                break;
            case NetResult.NR_OverflowRivivalCount:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)140, dest);
                break;
            case NetResult.NR_NotEnoughChallengeEnterCount:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)141, dest);
                break;
            case NetResult.NR_NotEnoughMetaForceResource:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)142, dest);
                break;
            case NetResult.NR_FailStageTimeOver:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)143, dest);
                break;
            case NetResult.NR_InvalidDungeonType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)144, dest);
                break;
            case NetResult.NR_NotExistFriend:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)145, dest);
                break;
            case NetResult.NR_OverflowFriendInviteCount:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)146, dest);
                break;
            case NetResult.NR_OverflowFriendDeleteCount:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)147, dest);
                break;
            case NetResult.NR_NotEnoughTimeToSendFriendGift:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)148, dest);
                break;
            case NetResult.NR_OverflowFriendCount:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)149, dest);
                break;
            case NetResult.NR_OverflowTargetFriendCount:
                // Traced through varint encoding: 150 is 128 plus 22. The first byte is 22 with
                // the high bit set (0x96), and the remaining 1 follows as 01. Field 1 is 08 96 01.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)150, dest);
                break;
            case NetResult.NR_LoginError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)151, dest);
                break;
            case NetResult.NR_InvisibleShopItem:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)152, dest);
                break;
            case NetResult.NR_InvalidShopSequence:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)153, dest);
                break;
            case NetResult.NR_AlreadyLoadedShopData:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)154, dest);
                break;
            case NetResult.NR_UnusableNickName:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)155, dest);
                break;
            case NetResult.NR_ContentsSwitchOff:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)156, dest);
                break;
            case NetResult.NR_OverFlowFriendGiftRecvCount:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)157, dest);
                break;
            case NetResult.NR_NotFoundFriendInfoByName:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)158, dest);
                break;
            case NetResult.NR_NotFoundFriendInfoInServer:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)159, dest);
                break;
            case NetResult.NR_GameServerIsFull:
                // 160 is 128 plus 32, so the bytes are A0 01. The message then runs five bytes for
                // a serial from 0 to 127, for example 08 A0 01 10 05 with serial 5.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)160, dest);
                break;
            case NetResult.NR_InvalidParam:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)161, dest);
                break;
            case NetResult.NR_InvalidSellType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)162, dest);
                break;
            case NetResult.NR_InventoryIsFull:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)163, dest);
                break;
            case NetResult.NR_OverPackageLimitCount:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)164, dest);
                break;
            case NetResult.NR_NoMorePurchase:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)165, dest);
                break;
            case NetResult.NR_NotFoundTutorialStepScript:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)166, dest);
                break;
            case NetResult.NR_ReconnectInSameSession:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)167, dest);
                break;
            case NetResult.NR_InvalidPortraitID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)168, dest);
                break;
            case NetResult.NR_InvalidAppVersion:
                // 169 is 128 plus 41 (0x29). The first byte is 0x29 with the high bit set, giving
                // A9 01.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)169, dest);
                break;
            case NetResult.NR_NotEnoughActUpResource:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)170, dest);
                break;
            case NetResult.NR_NotEnoughPlayerEnableAct:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)171, dest);
                break;
            case NetResult.NR_AlreadyBeginPlatformQuest:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)172, dest);
                break;
            case NetResult.NR_AlreadyCompletePlatformQuest:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)173, dest);
                break;
            case NetResult.NR_NotInProgressPlatformQuest:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)174, dest);
                break;
            case NetResult.NR_InvalidPlatformQuestID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)175, dest);
                break;
            case NetResult.NR_NotEnoughTeamLevel:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)176, dest);
                break;
            case NetResult.NR_NotClearedPrevStage:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)177, dest);
                break;
            case NetResult.NR_ServerChecking:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)178, dest);
                break;
            case NetResult.NR_RedisConnectError:
                // 179 is 128 plus 51 (0x33), giving B3 01 after the 08 header.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)179, dest);
                break;
            case NetResult.NR_NotEnoughTimeToSpecialOfferBuy:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)180, dest);
                break;
            case NetResult.NR_NotFoundSpecialOfferGoodsInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)181, dest);
                break;
            case NetResult.NR_InvalidSpecialOfferRewardType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)182, dest);
                break;
            case NetResult.NR_FullChatChannel:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)183, dest);
                break;
            case NetResult.NR_DoReboot:
                // This is the highest number in the table. A member placed after it needs its own
                // case to be written at all. The next number in the sequence, 185, would encode as
                // B9 01.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)184, dest);
                break;
            // A value matching no case is one that NetResult does not define here, such as an
            // integer cast to the enum. It is rejected rather than written, so field 1 never
            // carries a number outside this table.
            default:
                // ThrowEnumException receives the writer and the rejected value. If it throws,
                // nothing after the switch runs. Field 2 and the extension data are then never
                // written, while the 0x08 header is already in dest.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
                // This break only satisfies C#'s rule that a switch section cannot fall through.
                // The compiler cannot tell whether the call above returns, so the statement stays
                // in place.
                break;
        }
        
        // The serial number is a signed 64-bit value. Field 2 is written with header byte 0x10.
        long val2 = obj.mail_serial_id;
        // A field header byte is the field number shifted left by three bits, combined with the
        // wire type, where Variant is 0. Field 1 gives (1 << 3) | 0 = 8, and field 2 gives (2 <<
        // 3) | 0 = 16, which is 0x10. Field 2 always follows field 1 here. Counting the longest
        // varints, the two fields together take at most 14 bytes: 3 for field 1 and 11 for field
        // 2.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        // With plain Int64 varint encoding, a non-negative serial takes 1 to 9 bytes, and a
        // negative one always takes 10 bytes. For example, 300 becomes AC 02 and -1 becomes FF FF
        // FF FF FF FF FF FF FF 01.
        global::ProtoBuf.ProtoWriter.WriteInt64(val2, dest);
        // Extension data is appended last, after fields 1 and 2. It carries whatever extra fields
        // the object holds beyond the two known ones. The cast requires S2C_DeleteMail to
        // implement IExtensible, and fails with InvalidCastException otherwise. Because the exact
        // type was checked above, that outcome is the same for every object passed in.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
  }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
