/*
 * Serializes an S2C_VerifyDummyPayment message into protobuf wire format through protobuf-net's
 * ProtoWriter, as one Write overload in a partial TypeModel subclass whose overloads are picked by
 * the static type of their argument. The result code goes first as field 1, translated case by
 * case from a NetResult member to a fixed varint number. The changed_currency, changed_battery and
 * create_item lists then become repeated fields 2, 3 and 4, and each element is nested as a
 * length-delimited sub-message through the matching Write overload. Extension data is appended
 * last, so fields leave in ascending number order.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Precondition: obj must be non-null, because obj.GetType() runs at once and would throw
    /// NullReferenceException. dest must sit where a field of the enclosing message may begin, for
    /// example inside a sub-item the caller has opened.
    /// </summary>
    private static void Write(Mist.Common.S2C_VerifyDummyPayment obj, ProtoWriter dest)
    {
        // Compares exact types rather than using "is", so a subclass of S2C_VerifyDummyPayment is
        // rejected. This method only knows the base type's fields and would otherwise drop a
        // subclass's extra members without any sign.
        if (obj.GetType() != typeof(Mist.Common.S2C_VerifyDummyPayment))
        {
            // Called before anything is written, so if it throws, dest is left exactly as the
            // caller handed it over.
            ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_VerifyDummyPayment), obj.GetType());
        }
        // Field 1 with Variant wire type encodes as the tag byte (1 << 3) | 0 = 0x08. It is
        // written for every res, NR_OK included, so the result code is always present. The header
        // goes out before the value is known to be mappable, which matters for the default branch
        // below.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // res is read once into a local, so the switch and the exception in the default branch
        // both see the same value.
        Mist.Common.NetResult res = obj.res;
        // Each case writes a hard-coded wire number, not (int)res, so the number on the wire comes
        // only from this table and not from the enum's underlying values. There are 183 named
        // cases. Cases 1 to 7 run in steps of one, then the table resumes at 9 and climbs by
        // exactly one per case up to 184. Adding a NetResult member without a case here sends it
        // to the default branch.
        switch (res)
        {
            // NR_OK writes 1, so a successful result costs two bytes for the whole field: 0x08
            // 0x01.
            case Mist.Common.NetResult.NR_OK:
                ProtoWriter.WriteInt32((int)1, dest);
                break;
            // NR_Error writes 2. The first seven cases, through NR_AlreadyFriend, take 1 to 7 in
            // the order they appear.
            case Mist.Common.NetResult.NR_Error:
                ProtoWriter.WriteInt32((int)2, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidItem:
                ProtoWriter.WriteInt32((int)3, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidPlayerID:
                ProtoWriter.WriteInt32((int)4, dest);
                break;
            // Worked example: res = NR_InvalidSecurityKey emits 0x08 then 0x05, because every
            // value below 128 fits in a single varint byte.
            case Mist.Common.NetResult.NR_InvalidSecurityKey:
                ProtoWriter.WriteInt32((int)5, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidCharacter:
                ProtoWriter.WriteInt32((int)6, dest);
                break;
            case Mist.Common.NetResult.NR_AlreadyFriend:
                ProtoWriter.WriteInt32((int)7, dest);
                break;
            // No case in this switch writes the wire value 8. The numbering goes from
            // NR_AlreadyFriend at 7 straight to NR_OverPendingCount at 9.
            case Mist.Common.NetResult.NR_OverPendingCount:
                ProtoWriter.WriteInt32((int)9, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidFriendID:
                ProtoWriter.WriteInt32((int)10, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidStageID:
                ProtoWriter.WriteInt32((int)11, dest);
                break;
            case Mist.Common.NetResult.NR_OverStageClearCount:
                ProtoWriter.WriteInt32((int)12, dest);
                break;
            case Mist.Common.NetResult.NR_NoMoreStage:
                ProtoWriter.WriteInt32((int)13, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidNextStageID:
                ProtoWriter.WriteInt32((int)14, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidEndGameUser:
                ProtoWriter.WriteInt32((int)15, dest);
                break;
            // NR_InvalidCertificateKey writes 16. NR_FailCertificateKeyCheck further down writes
            // 74, a separate number, so the two are never confused on the wire.
            case Mist.Common.NetResult.NR_InvalidCertificateKey:
                ProtoWriter.WriteInt32((int)16, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidStageClearTime:
                ProtoWriter.WriteInt32((int)17, dest);
                break;
            case Mist.Common.NetResult.NR_UnusualPlayerEnterStage:
                ProtoWriter.WriteInt32((int)18, dest);
                break;
            case Mist.Common.NetResult.NR_AlreadyGameStageIn:
                ProtoWriter.WriteInt32((int)19, dest);
                break;
            case Mist.Common.NetResult.NR_NotEnoughBattery:
                ProtoWriter.WriteInt32((int)20, dest);
                break;
            case Mist.Common.NetResult.NR_ServerSystemErr:
                ProtoWriter.WriteInt32((int)21, dest);
                break;
            case Mist.Common.NetResult.NR_ServerDropItemErr:
                ProtoWriter.WriteInt32((int)22, dest);
                break;
            case Mist.Common.NetResult.NR_ServerFindDropErr:
                ProtoWriter.WriteInt32((int)23, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidRewardItemType:
                ProtoWriter.WriteInt32((int)24, dest);
                break;
            case Mist.Common.NetResult.NR_NotEnoughGold:
                ProtoWriter.WriteInt32((int)25, dest);
                break;
            case Mist.Common.NetResult.NR_NotEnoughGem:
                ProtoWriter.WriteInt32((int)26, dest);
                break;
            case Mist.Common.NetResult.NR_RewardStateError:
                ProtoWriter.WriteInt32((int)27, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidSelectionIndex:
                ProtoWriter.WriteInt32((int)28, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidStageMode:
                ProtoWriter.WriteInt32((int)29, dest);
                break;
            case Mist.Common.NetResult.NR_NotEnoughChallengePoint:
                ProtoWriter.WriteInt32((int)30, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidOccupyItemType:
                ProtoWriter.WriteInt32((int)31, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidEquipType:
                ProtoWriter.WriteInt32((int)32, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidItemID:
                ProtoWriter.WriteInt32((int)33, dest);
                break;
            // NR_InitDBError writes 34. Like every case from 9 onward, its number is one more than
            // the case before it, so a missing number can be found by counting from a neighbour.
            case Mist.Common.NetResult.NR_InitDBError:
                ProtoWriter.WriteInt32((int)34, dest);
                break;
            case Mist.Common.NetResult.NR_AlreadyConnectedUser:
                ProtoWriter.WriteInt32((int)35, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidStageState:
                ProtoWriter.WriteInt32((int)36, dest);
                break;
            case Mist.Common.NetResult.NR_OccpyPointFull:
                ProtoWriter.WriteInt32((int)37, dest);
                break;
            case Mist.Common.NetResult.NR_ItemPowerUpExpFull:
                ProtoWriter.WriteInt32((int)38, dest);
                break;
            case Mist.Common.NetResult.NR_NotEnoughPowerupSton:
                ProtoWriter.WriteInt32((int)39, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidEnchantID:
                ProtoWriter.WriteInt32((int)40, dest);
                break;
            case Mist.Common.NetResult.NR_ItemLevelUpExpFull:
                ProtoWriter.WriteInt32((int)41, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidUpgradeID:
                ProtoWriter.WriteInt32((int)42, dest);
                break;
            case Mist.Common.NetResult.NR_NotEnoughUpgradeSton:
                ProtoWriter.WriteInt32((int)43, dest);
                break;
            case Mist.Common.NetResult.NR_MissionFailed:
                ProtoWriter.WriteInt32((int)44, dest);
                break;
            case Mist.Common.NetResult.NR_NoInServer:
                ProtoWriter.WriteInt32((int)45, dest);
                break;
            case Mist.Common.NetResult.NR_RequireNickName:
                ProtoWriter.WriteInt32((int)46, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidNickNameLength:
                ProtoWriter.WriteInt32((int)47, dest);
                break;
            case Mist.Common.NetResult.NR_DuplicatedNickName:
                ProtoWriter.WriteInt32((int)48, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidCharacterType:
                ProtoWriter.WriteInt32((int)49, dest);
                break;
            case Mist.Common.NetResult.NR_DuplicatedCharaterType:
                ProtoWriter.WriteInt32((int)50, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidUserDBID:
                ProtoWriter.WriteInt32((int)51, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidActiveSkillID:
                ProtoWriter.WriteInt32((int)52, dest);
                break;
            case Mist.Common.NetResult.NR_FullActiveSkillLevel:
                ProtoWriter.WriteInt32((int)53, dest);
                break;
            case Mist.Common.NetResult.NR_NotEnoughCharacterLevel:
                ProtoWriter.WriteInt32((int)54, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidPassiveSkillID:
                ProtoWriter.WriteInt32((int)55, dest);
                break;
            case Mist.Common.NetResult.NR_FullPassiveSkillLevel:
                ProtoWriter.WriteInt32((int)56, dest);
                break;
            case Mist.Common.NetResult.NR_ClientTimeOut:
                ProtoWriter.WriteInt32((int)57, dest);
                break;
            case Mist.Common.NetResult.NR_NickNameLengthTooShort:
                ProtoWriter.WriteInt32((int)58, dest);
                break;
            case Mist.Common.NetResult.NR_NickNameLengthTooLong:
                ProtoWriter.WriteInt32((int)59, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidChatChannel:
                ProtoWriter.WriteInt32((int)60, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidChangeItemID:
                ProtoWriter.WriteInt32((int)61, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidMailSerialID:
                ProtoWriter.WriteInt32((int)62, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidShopItemID:
                ProtoWriter.WriteInt32((int)63, dest);
                break;
            case Mist.Common.NetResult.NR_NotEnoughPriceValue:
                ProtoWriter.WriteInt32((int)64, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidVenderType:
                ProtoWriter.WriteInt32((int)65, dest);
                break;
            case Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx:
                ProtoWriter.WriteInt32((int)66, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidChallengeType:
                ProtoWriter.WriteInt32((int)67, dest);
                break;
            case Mist.Common.NetResult.NR_NotFoundTargetInfo:
                ProtoWriter.WriteInt32((int)68, dest);
                break;
            case Mist.Common.NetResult.NR_NotFoundRankInfo:
                ProtoWriter.WriteInt32((int)69, dest);
                break;
            case Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo:
                ProtoWriter.WriteInt32((int)70, dest);
                break;
            case Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo:
                ProtoWriter.WriteInt32((int)71, dest);
                break;
            case Mist.Common.NetResult.NR_AlreadyInChallengeStage:
                ProtoWriter.WriteInt32((int)72, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidEndChallengeStage:
                ProtoWriter.WriteInt32((int)73, dest);
                break;
            case Mist.Common.NetResult.NR_FailCertificateKeyCheck:
                ProtoWriter.WriteInt32((int)74, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidShopPriceType:
                ProtoWriter.WriteInt32((int)75, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidShopScriptInfo:
                ProtoWriter.WriteInt32((int)76, dest);
                break;
            case Mist.Common.NetResult.NR_FailCreateItem:
                ProtoWriter.WriteInt32((int)77, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidMailStartIdx:
                ProtoWriter.WriteInt32((int)78, dest);
                break;
            case Mist.Common.NetResult.NR_NotFoundDetailMailInfo:
                ProtoWriter.WriteInt32((int)79, dest);
                break;
            case Mist.Common.NetResult.NR_NotFoundStartBuffScript:
                ProtoWriter.WriteInt32((int)80, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidGoodsType:
                ProtoWriter.WriteInt32((int)81, dest);
                break;
            case Mist.Common.NetResult.NR_NotFoundChallengeStage:
                ProtoWriter.WriteInt32((int)82, dest);
                break;
            case Mist.Common.NetResult.NR_NotFoundChallengeDuelScript:
                ProtoWriter.WriteInt32((int)83, dest);
                break;
            case Mist.Common.NetResult.NR_ChallengeDuelTimeOver:
                ProtoWriter.WriteInt32((int)84, dest);
                break;
            case Mist.Common.NetResult.NR_NotEnoughTicket:
                ProtoWriter.WriteInt32((int)85, dest);
                break;
            case Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime:
                ProtoWriter.WriteInt32((int)86, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidMetaForceID:
                ProtoWriter.WriteInt32((int)87, dest);
                break;
            case Mist.Common.NetResult.NR_FullMetaForceLevel:
                ProtoWriter.WriteInt32((int)88, dest);
                break;
            case Mist.Common.NetResult.NR_NotEnoughMetaForceExp:
                ProtoWriter.WriteInt32((int)89, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder:
                ProtoWriter.WriteInt32((int)90, dest);
                break;
            case Mist.Common.NetResult.NR_NotEnoughModePoint:
                ProtoWriter.WriteInt32((int)91, dest);
                break;
            case Mist.Common.NetResult.NR_NotEnoughSweepTicket:
                ProtoWriter.WriteInt32((int)92, dest);
                break;
            case Mist.Common.NetResult.NR_NotClearStage:
                ProtoWriter.WriteInt32((int)93, dest);
                break;
            case Mist.Common.NetResult.NR_FailNotCompleteMission:
                ProtoWriter.WriteInt32((int)94, dest);
                break;
            case Mist.Common.NetResult.NR_NotFoundMissionScript:
                ProtoWriter.WriteInt32((int)95, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidMissionRewardType:
                ProtoWriter.WriteInt32((int)96, dest);
                break;
            case Mist.Common.NetResult.NR_NotFoundContestsShopInfo:
                ProtoWriter.WriteInt32((int)97, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidShopType:
                ProtoWriter.WriteInt32((int)98, dest);
                break;
            case Mist.Common.NetResult.NR_NotUsableItem:
                ProtoWriter.WriteInt32((int)99, dest);
                break;
            case Mist.Common.NetResult.NR_GameScriptErr:
                ProtoWriter.WriteInt32((int)100, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidShopReqTeamLV:
                ProtoWriter.WriteInt32((int)101, dest);
                break;
            // The NR_NM_ members take 102 to 107, and the NR_ERR_ members further down take 125 to
            // 134. Each member has its own wire number, so the two groups stay distinct on the
            // wire even where their names correspond.
            case Mist.Common.NetResult.NR_NM_Session:
                ProtoWriter.WriteInt32((int)102, dest);
                break;
            case Mist.Common.NetResult.NR_NM_Protocol:
                ProtoWriter.WriteInt32((int)103, dest);
                break;
            case Mist.Common.NetResult.NR_NM_System:
                ProtoWriter.WriteInt32((int)104, dest);
                break;
            case Mist.Common.NetResult.NR_NM_InvalidDataFormat:
                ProtoWriter.WriteInt32((int)105, dest);
                break;
            case Mist.Common.NetResult.NR_NM_NotExistGameToken:
                ProtoWriter.WriteInt32((int)106, dest);
                break;
            case Mist.Common.NetResult.NR_NM_NotLatestGameToken:
                ProtoWriter.WriteInt32((int)107, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidTimeContainerID:
                ProtoWriter.WriteInt32((int)108, dest);
                break;
            case Mist.Common.NetResult.NR_HaveNoItemToConsume:
                ProtoWriter.WriteInt32((int)109, dest);
                break;
            case Mist.Common.NetResult.NR_FailedToDefaultItemCreation:
                ProtoWriter.WriteInt32((int)110, dest);
                break;
            case Mist.Common.NetResult.NR_FailedToMetaforceDBCreation:
                ProtoWriter.WriteInt32((int)111, dest);
                break;
            case Mist.Common.NetResult.NR_FailedToDefaultActiveSkill:
                ProtoWriter.WriteInt32((int)112, dest);
                break;
            case Mist.Common.NetResult.NR_FailedToDefaultBattery:
                ProtoWriter.WriteInt32((int)113, dest);
                break;
            case Mist.Common.NetResult.NR_CouldNotFoundDefaultHero:
                ProtoWriter.WriteInt32((int)114, dest);
                break;
            case Mist.Common.NetResult.NR_AlreadyEnterChannel:
                ProtoWriter.WriteInt32((int)115, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidChatUser:
                ProtoWriter.WriteInt32((int)116, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidChannelNumber:
                ProtoWriter.WriteInt32((int)117, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidGuild:
                ProtoWriter.WriteInt32((int)118, dest);
                break;
            case Mist.Common.NetResult.NR_BlockPlayer:
                ProtoWriter.WriteInt32((int)119, dest);
                break;
            case Mist.Common.NetResult.NR_NotEnoughItemExp:
                ProtoWriter.WriteInt32((int)120, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidAccount:
                ProtoWriter.WriteInt32((int)121, dest);
                break;
            case Mist.Common.NetResult.NR_DBSaveError:
                ProtoWriter.WriteInt32((int)122, dest);
                break;
            case Mist.Common.NetResult.NR_FenretoConnectionErr:
                ProtoWriter.WriteInt32((int)123, dest);
                break;
            case Mist.Common.NetResult.NR_FenreToAuthError:
                ProtoWriter.WriteInt32((int)124, dest);
                break;
            case Mist.Common.NetResult.NR_ERR_SESSION:
                ProtoWriter.WriteInt32((int)125, dest);
                break;
            case Mist.Common.NetResult.NR_ERR_PROTOCOL:
                ProtoWriter.WriteInt32((int)126, dest);
                break;
            // NR_ERR_SYSTEM writes 127, the largest value that still encodes as one varint byte
            // (0x7F). The whole field is then 0x08 0x7F.
            case Mist.Common.NetResult.NR_ERR_SYSTEM:
                ProtoWriter.WriteInt32((int)127, dest);
                break;
            // From here on every value is at least 128 and takes two varint bytes, so the field
            // grows to three bytes. For example, 128 encodes as 0x80 0x01: the low seven bits are
            // zero with the continuation bit set, followed by 1.
            case Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT:
                ProtoWriter.WriteInt32((int)128, dest);
                break;
            case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN:
                ProtoWriter.WriteInt32((int)129, dest);
                break;
            case Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN:
                ProtoWriter.WriteInt32((int)130, dest);
                break;
            case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO:
                ProtoWriter.WriteInt32((int)131, dest);
                break;
            case Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED:
                ProtoWriter.WriteInt32((int)132, dest);
                break;
            case Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH:
                ProtoWriter.WriteInt32((int)133, dest);
                break;
            case Mist.Common.NetResult.NR_ERR_TIMEOUT:
                ProtoWriter.WriteInt32((int)134, dest);
                break;
            // NR_DuplicatedAccount writes 135, as 0x87 0x01. 135 is 128 + 7, so the low seven bits
            // are 7, the continuation bit is set, and a 1 follows.
            case Mist.Common.NetResult.NR_DuplicatedAccount:
                ProtoWriter.WriteInt32((int)135, dest);
                break;
            case Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB:
                ProtoWriter.WriteInt32((int)136, dest);
                break;
            case Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB:
                ProtoWriter.WriteInt32((int)137, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidResourceInfo:
                ProtoWriter.WriteInt32((int)138, dest);
                break;
            case Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime:
                ProtoWriter.WriteInt32((int)139, dest);
                break;
            case Mist.Common.NetResult.NR_OverflowRivivalCount:
                ProtoWriter.WriteInt32((int)140, dest);
                break;
            case Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount:
                ProtoWriter.WriteInt32((int)141, dest);
                break;
            case Mist.Common.NetResult.NR_NotEnoughMetaForceResource:
                ProtoWriter.WriteInt32((int)142, dest);
                break;
            case Mist.Common.NetResult.NR_FailStageTimeOver:
                ProtoWriter.WriteInt32((int)143, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidDungeonType:
                ProtoWriter.WriteInt32((int)144, dest);
                break;
            case Mist.Common.NetResult.NR_NotExistFriend:
                ProtoWriter.WriteInt32((int)145, dest);
                break;
            case Mist.Common.NetResult.NR_OverflowFriendInviteCount:
                ProtoWriter.WriteInt32((int)146, dest);
                break;
            case Mist.Common.NetResult.NR_OverflowFriendDeleteCount:
                ProtoWriter.WriteInt32((int)147, dest);
                break;
            case Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift:
                ProtoWriter.WriteInt32((int)148, dest);
                break;
            case Mist.Common.NetResult.NR_OverflowFriendCount:
                ProtoWriter.WriteInt32((int)149, dest);
                break;
            case Mist.Common.NetResult.NR_OverflowTargetFriendCount:
                ProtoWriter.WriteInt32((int)150, dest);
                break;
            case Mist.Common.NetResult.NR_LoginError:
                ProtoWriter.WriteInt32((int)151, dest);
                break;
            case Mist.Common.NetResult.NR_InvisibleShopItem:
                ProtoWriter.WriteInt32((int)152, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidShopSequence:
                ProtoWriter.WriteInt32((int)153, dest);
                break;
            case Mist.Common.NetResult.NR_AlreadyLoadedShopData:
                ProtoWriter.WriteInt32((int)154, dest);
                break;
            case Mist.Common.NetResult.NR_UnusableNickName:
                ProtoWriter.WriteInt32((int)155, dest);
                break;
            case Mist.Common.NetResult.NR_ContentsSwitchOff:
                ProtoWriter.WriteInt32((int)156, dest);
                break;
            case Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount:
                ProtoWriter.WriteInt32((int)157, dest);
                break;
            case Mist.Common.NetResult.NR_NotFoundFriendInfoByName:
                ProtoWriter.WriteInt32((int)158, dest);
                break;
            case Mist.Common.NetResult.NR_NotFoundFriendInfoInServer:
                ProtoWriter.WriteInt32((int)159, dest);
                break;
            case Mist.Common.NetResult.NR_GameServerIsFull:
                ProtoWriter.WriteInt32((int)160, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidParam:
                ProtoWriter.WriteInt32((int)161, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidSellType:
                ProtoWriter.WriteInt32((int)162, dest);
                break;
            case Mist.Common.NetResult.NR_InventoryIsFull:
                ProtoWriter.WriteInt32((int)163, dest);
                break;
            case Mist.Common.NetResult.NR_OverPackageLimitCount:
                ProtoWriter.WriteInt32((int)164, dest);
                break;
            case Mist.Common.NetResult.NR_NoMorePurchase:
                ProtoWriter.WriteInt32((int)165, dest);
                break;
            case Mist.Common.NetResult.NR_NotFoundTutorialStepScript:
                ProtoWriter.WriteInt32((int)166, dest);
                break;
            case Mist.Common.NetResult.NR_ReconnectInSameSession:
                ProtoWriter.WriteInt32((int)167, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidPortraitID:
                ProtoWriter.WriteInt32((int)168, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidAppVersion:
                ProtoWriter.WriteInt32((int)169, dest);
                break;
            case Mist.Common.NetResult.NR_NotEnoughActUpResource:
                ProtoWriter.WriteInt32((int)170, dest);
                break;
            case Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct:
                ProtoWriter.WriteInt32((int)171, dest);
                break;
            case Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest:
                ProtoWriter.WriteInt32((int)172, dest);
                break;
            case Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest:
                ProtoWriter.WriteInt32((int)173, dest);
                break;
            case Mist.Common.NetResult.NR_NotInProgressPlatformQuest:
                ProtoWriter.WriteInt32((int)174, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidPlatformQuestID:
                ProtoWriter.WriteInt32((int)175, dest);
                break;
            case Mist.Common.NetResult.NR_NotEnoughTeamLevel:
                ProtoWriter.WriteInt32((int)176, dest);
                break;
            case Mist.Common.NetResult.NR_NotClearedPrevStage:
                ProtoWriter.WriteInt32((int)177, dest);
                break;
            case Mist.Common.NetResult.NR_ServerChecking:
                ProtoWriter.WriteInt32((int)178, dest);
                break;
            case Mist.Common.NetResult.NR_RedisConnectError:
                ProtoWriter.WriteInt32((int)179, dest);
                break;
            case Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy:
                ProtoWriter.WriteInt32((int)180, dest);
                break;
            case Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo:
                ProtoWriter.WriteInt32((int)181, dest);
                break;
            case Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType:
                ProtoWriter.WriteInt32((int)182, dest);
                break;
            case Mist.Common.NetResult.NR_FullChatChannel:
                ProtoWriter.WriteInt32((int)183, dest);
                break;
            // NR_DoReboot writes 184, the highest number in the table. 184 = 128 + 56 and 56 =
            // 0x38, so the varint is 0xB8 0x01 and the field is 0x08 0xB8 0x01.
            case Mist.Common.NetResult.NR_DoReboot:
                ProtoWriter.WriteInt32((int)184, dest);
                break;

            // Any res without a case reaches this branch, for instance an integer cast to
            // NetResult that matches no listed member. ThrowEnumException throws and reports the
            // unmapped value. Field 1's header is already in dest by then, so the writer is left
            // mid-field and its output must not be used.
            default:
                ProtoWriter.ThrowEnumException(dest, res);
                break;
        }

        // A null list writes nothing for field 2, and so does an empty list. Both produce zero
        // bytes, so on the wire the two cases cannot be told apart.
        if (obj.changed_currency != null)
        {
            // Non-packed repeated encoding: each element gets its own header. Three assets produce
            // three field-2 records in list order, each starting with the tag byte (2 << 3) | 2 =
            // 0x12.
            foreach (Mist.Common.PlayerAsset currency in obj.changed_currency)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // StartSubItem opens a length-delimited nested message and returns a token that
                // EndSubItem later uses to fill in its length. Open and close must pair up and
                // nest properly, because the token identifies which open sub-item is being closed.
                SubItemToken token = ProtoWriter.StartSubItem(currency, dest);
                // Overload resolution on the static type PlayerAsset picks the matching Write. It
                // emits the asset's own fields inside the sub-item just opened, not at the outer
                // message level.
                ProtocolSerializer.Write(currency, dest);
                // Closing here, inside the loop, finishes each asset's record before the next
                // element's header is written.
                ProtoWriter.EndSubItem(token, dest);
            }
        }

        // Same rules as field 2: a null or empty list leaves field 3 absent, and each battery
        // entry becomes a separate record in list order.
        if (obj.changed_battery != null)
        {
            foreach (Mist.Common.PlayerAsset battery in obj.changed_battery)
            {
                // The tag byte for field 3 with wire type String is (3 << 3) | 2 = 0x1A.
                // changed_currency and changed_battery share the PlayerAsset element type, so only
                // the field number tells a reader which list an entry belongs to.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // The token is declared inside the loop body, so each element opens and closes its
                // own sub-item. No token outlives its iteration.
                SubItemToken token = ProtoWriter.StartSubItem(battery, dest);
                ProtocolSerializer.Write(battery, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }

        // Field 4 follows the same rule: a null or empty create_item list contributes no bytes.
        if (obj.create_item != null)
        {
            foreach (Mist.Common.ItemInfoArgs item in obj.create_item)
            {
                // The tag byte for field 4 with wire type String is (4 << 3) | 2 = 0x22. Each
                // created item is its own length-delimited record.
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                // Resolves to the ItemInfoArgs overload by static type. If that call throws,
                // EndSubItem is never reached and dest keeps an unclosed sub-item, so the writer
                // cannot be reused.
                ProtocolSerializer.Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }

        // Runs after every known field, so any extension data obj carries is written after field
        // 4. For an object that holds no extension data, protobuf-net adds nothing here.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
