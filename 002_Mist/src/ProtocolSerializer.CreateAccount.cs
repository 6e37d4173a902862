/*
 * Turns a create-account response object into protobuf wire format by writing straight to a
 * ProtoWriter, as one static helper inside a partial TypeModel subclass. The object's exact type
 * is checked first. Field 1, the result code, is then always written, with each listed enum member
 * translated to a fixed wire number. Fields 2 to 6 follow in ascending order and are written only
 * when they hold a non-default value. Any extension data kept on the object is appended last. The
 * caller owns the writer and must have positioned it where this message's body belongs.
 */
using System;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using ProtoBuf;
using ProtoBuf.Meta;
using Mist.Common;
public sealed partial class ProtocolSerializer : TypeModel
{
    #region Nested serializers
      /// <summary>
      /// Writes the body of one response: field headers and values only, with no length prefix or
      /// outer framing. Callers supply a non-null obj, because the first statement calls
      /// obj.GetType(), and a null reference there throws NullReferenceException before anything
      /// reaches dest.
      /// </summary>
      private static void Write(Mist.Common.S2C_CreateAccountResponse obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact declared type is accepted. If a subclass arrives, ThrowUnexpectedSubtype
        // throws before any byte is written, so extra members a subclass might carry are never
        // silently dropped.
        if(obj.GetType() != typeof(Mist.Common.S2C_CreateAccountResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_CreateAccountResponse), obj.GetType());
        // The result is read into a local once, so the switch and the default branch's exception
        // both see the same value.
        Mist.Common.NetResult tmp0 = obj.res;
        // The header for field 1 goes out before the value is known to be valid and without any
        // default check. So the result is present in every message, including NR_OK, unlike fields
        // 2 to 6. Field 1 with wire type Variant gives the header byte (1 << 3) | 0 = 0x08.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Wire values come from the constants in this table and not from the numeric value of each
        // enum member. Reordering or renumbering the enum therefore leaves the encoding unchanged.
        // A new member needs its own case here, or it falls into the default branch.
        switch (tmp0)
        {
            case NetResult.NR_OK:
                // For NR_OK the full field is two bytes, 0x08 then 0x01, because any value from 0
                // to 127 fits in a single varint byte.
                ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                break;
            // Each case has the same shape: write one constant with WriteInt32, then break. Adding
            // a member means adding a case with a wire number no other case uses, or two results
            // become indistinguishable to the reader.
            case NetResult.NR_Error:
                ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                break;
            case NetResult.NR_InvalidItem:
                ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                break;
            case NetResult.NR_InvalidPlayerID:
                ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                break;
            case NetResult.NR_InvalidSecurityKey:
                ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                break;
            case NetResult.NR_InvalidCharacter:
                ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
                break;
            case NetResult.NR_AlreadyFriend:
                // NR_AlreadyFriend writes 7 and the next case writes 9. No case in this table
                // produces 8, so a reader's mapping must use these same numbers rather than
                // counting positions.
                ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
                break;
            case NetResult.NR_OverPendingCount:
                // From this case on, each wire number is one more than it would be if numbering
                // had continued without the gap. For example, NR_InvalidFriendID, the next case,
                // writes 10.
                ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
                break;
            case NetResult.NR_InvalidFriendID:
                ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
                break;
            case NetResult.NR_InvalidStageID:
                ProtoBuf.ProtoWriter.WriteInt32((int)11, dest);
                break;
            case NetResult.NR_OverStageClearCount:
                ProtoBuf.ProtoWriter.WriteInt32((int)12, dest);
                break;
            case NetResult.NR_NoMoreStage:
                ProtoBuf.ProtoWriter.WriteInt32((int)13, dest);
                break;
            case NetResult.NR_InvalidNextStageID:
                ProtoBuf.ProtoWriter.WriteInt32((int)14, dest);
                break;
            case NetResult.NR_InvalidEndGameUser:
                ProtoBuf.ProtoWriter.WriteInt32((int)15, dest);
                break;
            case NetResult.NR_InvalidCertificateKey:
                ProtoBuf.ProtoWriter.WriteInt32((int)16, dest);
                break;
            case NetResult.NR_InvalidStageClearTime:
                ProtoBuf.ProtoWriter.WriteInt32((int)17, dest);
                break;
            case NetResult.NR_UnusualPlayerEnterStage:
                ProtoBuf.ProtoWriter.WriteInt32((int)18, dest);
                break;
            case NetResult.NR_AlreadyGameStageIn:
                ProtoBuf.ProtoWriter.WriteInt32((int)19, dest);
                break;
            case NetResult.NR_NotEnoughBattery:
                ProtoBuf.ProtoWriter.WriteInt32((int)20, dest);
                break;
            case NetResult.NR_ServerSystemErr:
                ProtoBuf.ProtoWriter.WriteInt32((int)21, dest);
                break;
            case NetResult.NR_ServerDropItemErr:
                ProtoBuf.ProtoWriter.WriteInt32((int)22, dest);
                break;
            case NetResult.NR_ServerFindDropErr:
                ProtoBuf.ProtoWriter.WriteInt32((int)23, dest);
                break;
            case NetResult.NR_InvalidRewardItemType:
                ProtoBuf.ProtoWriter.WriteInt32((int)24, dest);
                break;
            case NetResult.NR_NotEnoughGold:
                ProtoBuf.ProtoWriter.WriteInt32((int)25, dest);
                break;
            case NetResult.NR_NotEnoughGem:
                ProtoBuf.ProtoWriter.WriteInt32((int)26, dest);
                break;
            case NetResult.NR_RewardStateError:
                ProtoBuf.ProtoWriter.WriteInt32((int)27, dest);
                break;
            case NetResult.NR_InvalidSelectionIndex:
                ProtoBuf.ProtoWriter.WriteInt32((int)28, dest);
                break;
            case NetResult.NR_InvalidStageMode:
                ProtoBuf.ProtoWriter.WriteInt32((int)29, dest);
                break;
            case NetResult.NR_NotEnoughChallengePoint:
                ProtoBuf.ProtoWriter.WriteInt32((int)30, dest);
                break;
            case NetResult.NR_InvalidOccupyItemType:
                ProtoBuf.ProtoWriter.WriteInt32((int)31, dest);
                break;
            case NetResult.NR_InvalidEquipType:
                ProtoBuf.ProtoWriter.WriteInt32((int)32, dest);
                break;
            case NetResult.NR_InvalidItemID:
                ProtoBuf.ProtoWriter.WriteInt32((int)33, dest);
                break;
            case NetResult.NR_InitDBError:
                ProtoBuf.ProtoWriter.WriteInt32((int)34, dest);
                break;
            case NetResult.NR_AlreadyConnectedUser:
                ProtoBuf.ProtoWriter.WriteInt32((int)35, dest);
                break;
            case NetResult.NR_InvalidStageState:
                ProtoBuf.ProtoWriter.WriteInt32((int)36, dest);
                break;
            case NetResult.NR_OccpyPointFull:
                ProtoBuf.ProtoWriter.WriteInt32((int)37, dest);
                break;
            case NetResult.NR_ItemPowerUpExpFull:
                ProtoBuf.ProtoWriter.WriteInt32((int)38, dest);
                break;
            case NetResult.NR_NotEnoughPowerupSton:
                ProtoBuf.ProtoWriter.WriteInt32((int)39, dest);
                break;
            case NetResult.NR_InvalidEnchantID:
                ProtoBuf.ProtoWriter.WriteInt32((int)40, dest);
                break;
            case NetResult.NR_ItemLevelUpExpFull:
                ProtoBuf.ProtoWriter.WriteInt32((int)41, dest);
                break;
            case NetResult.NR_InvalidUpgradeID:
                ProtoBuf.ProtoWriter.WriteInt32((int)42, dest);
                break;
            case NetResult.NR_NotEnoughUpgradeSton:
                ProtoBuf.ProtoWriter.WriteInt32((int)43, dest);
                break;
            case NetResult.NR_MissionFailed:
                // The numbers keep rising by one per case through this part of the table, so the
                // value written for a member can be found by its position after the gap.
                // NR_MissionFailed writes 44, and NR_NoInServer, the next case, writes 45.
                ProtoBuf.ProtoWriter.WriteInt32((int)44, dest);
                break;
            case NetResult.NR_NoInServer:
                ProtoBuf.ProtoWriter.WriteInt32((int)45, dest);
                break;
            case NetResult.NR_RequireNickName:
                ProtoBuf.ProtoWriter.WriteInt32((int)46, dest);
                break;
            case NetResult.NR_InvalidNickNameLength:
                ProtoBuf.ProtoWriter.WriteInt32((int)47, dest);
                break;
            case NetResult.NR_DuplicatedNickName:
                ProtoBuf.ProtoWriter.WriteInt32((int)48, dest);
                break;
            case NetResult.NR_InvalidCharacterType:
                ProtoBuf.ProtoWriter.WriteInt32((int)49, dest);
                break;
            case NetResult.NR_DuplicatedCharaterType:
                ProtoBuf.ProtoWriter.WriteInt32((int)50, dest);
                break;
            case NetResult.NR_InvalidUserDBID:
                ProtoBuf.ProtoWriter.WriteInt32((int)51, dest);
                break;
            case NetResult.NR_InvalidActiveSkillID:
                ProtoBuf.ProtoWriter.WriteInt32((int)52, dest);
                break;
            case NetResult.NR_FullActiveSkillLevel:
                ProtoBuf.ProtoWriter.WriteInt32((int)53, dest);
                break;
            case NetResult.NR_NotEnoughCharacterLevel:
                ProtoBuf.ProtoWriter.WriteInt32((int)54, dest);
                break;
            case NetResult.NR_InvalidPassiveSkillID:
                ProtoBuf.ProtoWriter.WriteInt32((int)55, dest);
                break;
            case NetResult.NR_FullPassiveSkillLevel:
                ProtoBuf.ProtoWriter.WriteInt32((int)56, dest);
                break;
            case NetResult.NR_ClientTimeOut:
                ProtoBuf.ProtoWriter.WriteInt32((int)57, dest);
                break;
            case NetResult.NR_NickNameLengthTooShort:
                ProtoBuf.ProtoWriter.WriteInt32((int)58, dest);
                break;
            case NetResult.NR_NickNameLengthTooLong:
                ProtoBuf.ProtoWriter.WriteInt32((int)59, dest);
                break;
            case NetResult.NR_InvalidChatChannel:
                ProtoBuf.ProtoWriter.WriteInt32((int)60, dest);
                break;
            case NetResult.NR_InvalidChangeItemID:
                ProtoBuf.ProtoWriter.WriteInt32((int)61, dest);
                break;
            case NetResult.NR_InvalidMailSerialID:
                ProtoBuf.ProtoWriter.WriteInt32((int)62, dest);
                break;
            case NetResult.NR_InvalidShopItemID:
                ProtoBuf.ProtoWriter.WriteInt32((int)63, dest);
                break;
            case NetResult.NR_NotEnoughPriceValue:
                ProtoBuf.ProtoWriter.WriteInt32((int)64, dest);
                break;
            case NetResult.NR_InvalidVenderType:
                ProtoBuf.ProtoWriter.WriteInt32((int)65, dest);
                break;
            case NetResult.NR_OverflowReqChallengeRankPageIdx:
                ProtoBuf.ProtoWriter.WriteInt32((int)66, dest);
                break;
            case NetResult.NR_InvalidChallengeType:
                ProtoBuf.ProtoWriter.WriteInt32((int)67, dest);
                break;
            case NetResult.NR_NotFoundTargetInfo:
                ProtoBuf.ProtoWriter.WriteInt32((int)68, dest);
                break;
            case NetResult.NR_NotFoundRankInfo:
                ProtoBuf.ProtoWriter.WriteInt32((int)69, dest);
                break;
            case NetResult.NR_NotFoundChallengeDuelInfo:
                ProtoBuf.ProtoWriter.WriteInt32((int)70, dest);
                break;
            case NetResult.NR_NotFoundPlayerBattleInfo:
                ProtoBuf.ProtoWriter.WriteInt32((int)71, dest);
                break;
            case NetResult.NR_AlreadyInChallengeStage:
                ProtoBuf.ProtoWriter.WriteInt32((int)72, dest);
                break;
            case NetResult.NR_InvalidEndChallengeStage:
                ProtoBuf.ProtoWriter.WriteInt32((int)73, dest);
                break;
            case NetResult.NR_FailCertificateKeyCheck:
                ProtoBuf.ProtoWriter.WriteInt32((int)74, dest);
                break;
            case NetResult.NR_InvalidShopPriceType:
                ProtoBuf.ProtoWriter.WriteInt32((int)75, dest);
                break;
            case NetResult.NR_InvalidShopScriptInfo:
                ProtoBuf.ProtoWriter.WriteInt32((int)76, dest);
                break;
            case NetResult.NR_FailCreateItem:
                ProtoBuf.ProtoWriter.WriteInt32((int)77, dest);
                break;
            case NetResult.NR_InvalidMailStartIdx:
                ProtoBuf.ProtoWriter.WriteInt32((int)78, dest);
                break;
            case NetResult.NR_NotFoundDetailMailInfo:
                ProtoBuf.ProtoWriter.WriteInt32((int)79, dest);
                break;
            case NetResult.NR_NotFoundStartBuffScript:
                ProtoBuf.ProtoWriter.WriteInt32((int)80, dest);
                break;
            case NetResult.NR_InvalidGoodsType:
                ProtoBuf.ProtoWriter.WriteInt32((int)81, dest);
                break;
            case NetResult.NR_NotFoundChallengeStage:
                ProtoBuf.ProtoWriter.WriteInt32((int)82, dest);
                break;
            case NetResult.NR_NotFoundChallengeDuelScript:
                ProtoBuf.ProtoWriter.WriteInt32((int)83, dest);
                break;
            case NetResult.NR_ChallengeDuelTimeOver:
                ProtoBuf.ProtoWriter.WriteInt32((int)84, dest);
                break;
            case NetResult.NR_NotEnoughTicket:
                ProtoBuf.ProtoWriter.WriteInt32((int)85, dest);
                break;
            case NetResult.NR_NotEnoughLoginTimeRewardTime:
                ProtoBuf.ProtoWriter.WriteInt32((int)86, dest);
                break;
            case NetResult.NR_InvalidMetaForceID:
                ProtoBuf.ProtoWriter.WriteInt32((int)87, dest);
                break;
            case NetResult.NR_FullMetaForceLevel:
                ProtoBuf.ProtoWriter.WriteInt32((int)88, dest);
                break;
            case NetResult.NR_NotEnoughMetaForceExp:
                ProtoBuf.ProtoWriter.WriteInt32((int)89, dest);
                break;
            case NetResult.NR_InvalidMetaForceLevelUpOrder:
                ProtoBuf.ProtoWriter.WriteInt32((int)90, dest);
                break;
            case NetResult.NR_NotEnoughModePoint:
                ProtoBuf.ProtoWriter.WriteInt32((int)91, dest);
                break;
            case NetResult.NR_NotEnoughSweepTicket:
                ProtoBuf.ProtoWriter.WriteInt32((int)92, dest);
                break;
            case NetResult.NR_NotClearStage:
                ProtoBuf.ProtoWriter.WriteInt32((int)93, dest);
                break;
            case NetResult.NR_FailNotCompleteMission:
                ProtoBuf.ProtoWriter.WriteInt32((int)94, dest);
                break;
            case NetResult.NR_NotFoundMissionScript:
                ProtoBuf.ProtoWriter.WriteInt32((int)95, dest);
                break;
            case NetResult.NR_InvalidMissionRewardType:
                ProtoBuf.ProtoWriter.WriteInt32((int)96, dest);
                break;
            case NetResult.NR_NotFoundContestsShopInfo:
                ProtoBuf.ProtoWriter.WriteInt32((int)97, dest);
                break;
            case NetResult.NR_InvalidShopType:
                ProtoBuf.ProtoWriter.WriteInt32((int)98, dest);
                break;
            case NetResult.NR_NotUsableItem:
                ProtoBuf.ProtoWriter.WriteInt32((int)99, dest);
                break;
            case NetResult.NR_GameScriptErr:
                ProtoBuf.ProtoWriter.WriteInt32((int)100, dest);
                break;
            case NetResult.NR_InvalidShopReqTeamLV:
                ProtoBuf.ProtoWriter.WriteInt32((int)101, dest);
                break;
            case NetResult.NR_NM_Session:
                // This case and the five after it write 102 to 107. The cases for NR_ERR_SESSION
                // through NR_ERR_NOT_LATEST_GAMETOKEN write 125 to 130. Both groups are separate
                // members with separate wire numbers, and the code does not merge them.
                ProtoBuf.ProtoWriter.WriteInt32((int)102, dest);
                break;
            case NetResult.NR_NM_Protocol:
                ProtoBuf.ProtoWriter.WriteInt32((int)103, dest);
                break;
            case NetResult.NR_NM_System:
                ProtoBuf.ProtoWriter.WriteInt32((int)104, dest);
                break;
            case NetResult.NR_NM_InvalidDataFormat:
                ProtoBuf.ProtoWriter.WriteInt32((int)105, dest);
                break;
            case NetResult.NR_NM_NotExistGameToken:
                ProtoBuf.ProtoWriter.WriteInt32((int)106, dest);
                break;
            case NetResult.NR_NM_NotLatestGameToken:
                ProtoBuf.ProtoWriter.WriteInt32((int)107, dest);
                break;
            case NetResult.NR_InvalidTimeContainerID:
                ProtoBuf.ProtoWriter.WriteInt32((int)108, dest);
                break;
            case NetResult.NR_HaveNoItemToConsume:
                ProtoBuf.ProtoWriter.WriteInt32((int)109, dest);
                break;
            case NetResult.NR_FailedToDefaultItemCreation:
                ProtoBuf.ProtoWriter.WriteInt32((int)110, dest);
                break;
            case NetResult.NR_FailedToMetaforceDBCreation:
                ProtoBuf.ProtoWriter.WriteInt32((int)111, dest);
                break;
            case NetResult.NR_FailedToDefaultActiveSkill:
                ProtoBuf.ProtoWriter.WriteInt32((int)112, dest);
                break;
            case NetResult.NR_FailedToDefaultBattery:
                ProtoBuf.ProtoWriter.WriteInt32((int)113, dest);
                break;
            case NetResult.NR_CouldNotFoundDefaultHero:
                ProtoBuf.ProtoWriter.WriteInt32((int)114, dest);
                break;
            case NetResult.NR_AlreadyEnterChannel:
                ProtoBuf.ProtoWriter.WriteInt32((int)115, dest);
                break;
            case NetResult.NR_InvalidChatUser:
                ProtoBuf.ProtoWriter.WriteInt32((int)116, dest);
                break;
            case NetResult.NR_InvalidChannelNumber:
                ProtoBuf.ProtoWriter.WriteInt32((int)117, dest);
                break;
            case NetResult.NR_InvalidGuild:
                ProtoBuf.ProtoWriter.WriteInt32((int)118, dest);
                break;
            case NetResult.NR_BlockPlayer:
                ProtoBuf.ProtoWriter.WriteInt32((int)119, dest);
                break;
            case NetResult.NR_NotEnoughItemExp:
                ProtoBuf.ProtoWriter.WriteInt32((int)120, dest);
                break;
            case NetResult.NR_InvalidAccount:
                ProtoBuf.ProtoWriter.WriteInt32((int)121, dest);
                break;
            case NetResult.NR_DBSaveError:
                ProtoBuf.ProtoWriter.WriteInt32((int)122, dest);
                break;
            case NetResult.NR_FenretoConnectionErr:
                ProtoBuf.ProtoWriter.WriteInt32((int)123, dest);
                break;
            case NetResult.NR_FenreToAuthError:
                ProtoBuf.ProtoWriter.WriteInt32((int)124, dest);
                break;
            case NetResult.NR_ERR_SESSION:
                ProtoBuf.ProtoWriter.WriteInt32((int)125, dest);
                break;
            case NetResult.NR_ERR_PROTOCOL:
                ProtoBuf.ProtoWriter.WriteInt32((int)126, dest);
                break;
            case NetResult.NR_ERR_SYSTEM:
                // NR_ERR_SYSTEM writes 127, the largest value that still encodes as one varint
                // byte (0x7F).
                ProtoBuf.ProtoWriter.WriteInt32((int)127, dest);
                break;
            case NetResult.NR_ERR_INVALID_DATA_FORMAT:
                // 128 is the first value that needs two varint bytes: 0x80 (low seven bits 0 with
                // the continuation bit set) then 0x01. Every case from here to the end of the
                // table therefore makes field 1 three bytes long, counting the header.
                ProtoBuf.ProtoWriter.WriteInt32((int)128, dest);
                break;
            case NetResult.NR_ERR_NOT_EXIST_GAMETOKEN:
                ProtoBuf.ProtoWriter.WriteInt32((int)129, dest);
                break;
            case NetResult.NR_ERR_NOT_LATEST_GAMETOKEN:
                ProtoBuf.ProtoWriter.WriteInt32((int)130, dest);
                break;
            case NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO:
                ProtoBuf.ProtoWriter.WriteInt32((int)131, dest);
                break;
            case NetResult.NR_ERR_NOT_SUPPORTED:
                ProtoBuf.ProtoWriter.WriteInt32((int)132, dest);
                break;
            case NetResult.NR_ERR_INVALID_KEY_LENGTH:
                ProtoBuf.ProtoWriter.WriteInt32((int)133, dest);
                break;
            case NetResult.NR_ERR_TIMEOUT:
                ProtoBuf.ProtoWriter.WriteInt32((int)134, dest);
                break;
            case NetResult.NR_DuplicatedAccount:
                ProtoBuf.ProtoWriter.WriteInt32((int)135, dest);
                break;
            case NetResult.NR_DuplicatedPlayerInfoDB:
                ProtoBuf.ProtoWriter.WriteInt32((int)136, dest);
                break;
            case NetResult.NR_DuplicatedPlayerStatusDB:
                ProtoBuf.ProtoWriter.WriteInt32((int)137, dest);
                break;
            case NetResult.NR_InvalidResourceInfo:
                ProtoBuf.ProtoWriter.WriteInt32((int)138, dest);
                break;
            case NetResult.NR_NotEnoughOccupyRewardTime:
                ProtoBuf.ProtoWriter.WriteInt32((int)139, dest);
                break;
            case NetResult.NR_OverflowRivivalCount:
                ProtoBuf.ProtoWriter.WriteInt32((int)140, dest);
                break;
            case NetResult.NR_NotEnoughChallengeEnterCount:
                ProtoBuf.ProtoWriter.WriteInt32((int)141, dest);
                break;
            case NetResult.NR_NotEnoughMetaForceResource:
                ProtoBuf.ProtoWriter.WriteInt32((int)142, dest);
                break;
            case NetResult.NR_FailStageTimeOver:
                ProtoBuf.ProtoWriter.WriteInt32((int)143, dest);
                break;
            case NetResult.NR_InvalidDungeonType:
                ProtoBuf.ProtoWriter.WriteInt32((int)144, dest);
                break;
            case NetResult.NR_NotExistFriend:
                ProtoBuf.ProtoWriter.WriteInt32((int)145, dest);
                break;
            case NetResult.NR_OverflowFriendInviteCount:
                ProtoBuf.ProtoWriter.WriteInt32((int)146, dest);
                break;
            case NetResult.NR_OverflowFriendDeleteCount:
                ProtoBuf.ProtoWriter.WriteInt32((int)147, dest);
                break;
            case NetResult.NR_NotEnoughTimeToSendFriendGift:
                ProtoBuf.ProtoWriter.WriteInt32((int)148, dest);
                break;
            case NetResult.NR_OverflowFriendCount:
                ProtoBuf.ProtoWriter.WriteInt32((int)149, dest);
                break;
            case NetResult.NR_OverflowTargetFriendCount:
                ProtoBuf.ProtoWriter.WriteInt32((int)150, dest);
                break;
            case NetResult.NR_LoginError:
                ProtoBuf.ProtoWriter.WriteInt32((int)151, dest);
                break;
            case NetResult.NR_InvisibleShopItem:
                ProtoBuf.ProtoWriter.WriteInt32((int)152, dest);
                break;
            case NetResult.NR_InvalidShopSequence:
                ProtoBuf.ProtoWriter.WriteInt32((int)153, dest);
                break;
            case NetResult.NR_AlreadyLoadedShopData:
                ProtoBuf.ProtoWriter.WriteInt32((int)154, dest);
                break;
            case NetResult.NR_UnusableNickName:
                ProtoBuf.ProtoWriter.WriteInt32((int)155, dest);
                break;
            case NetResult.NR_ContentsSwitchOff:
                ProtoBuf.ProtoWriter.WriteInt32((int)156, dest);
                break;
            case NetResult.NR_OverFlowFriendGiftRecvCount:
                ProtoBuf.ProtoWriter.WriteInt32((int)157, dest);
                break;
            case NetResult.NR_NotFoundFriendInfoByName:
                ProtoBuf.ProtoWriter.WriteInt32((int)158, dest);
                break;
            case NetResult.NR_NotFoundFriendInfoInServer:
                ProtoBuf.ProtoWriter.WriteInt32((int)159, dest);
                break;
            case NetResult.NR_GameServerIsFull:
                ProtoBuf.ProtoWriter.WriteInt32((int)160, dest);
                break;
            case NetResult.NR_InvalidParam:
                ProtoBuf.ProtoWriter.WriteInt32((int)161, dest);
                break;
            case NetResult.NR_InvalidSellType:
                ProtoBuf.ProtoWriter.WriteInt32((int)162, dest);
                break;
            case NetResult.NR_InventoryIsFull:
                ProtoBuf.ProtoWriter.WriteInt32((int)163, dest);
                break;
            case NetResult.NR_OverPackageLimitCount:
                ProtoBuf.ProtoWriter.WriteInt32((int)164, dest);
                break;
            case NetResult.NR_NoMorePurchase:
                ProtoBuf.ProtoWriter.WriteInt32((int)165, dest);
                break;
            case NetResult.NR_NotFoundTutorialStepScript:
                ProtoBuf.ProtoWriter.WriteInt32((int)166, dest);
                break;
            case NetResult.NR_ReconnectInSameSession:
                ProtoBuf.ProtoWriter.WriteInt32((int)167, dest);
                break;
            case NetResult.NR_InvalidPortraitID:
                ProtoBuf.ProtoWriter.WriteInt32((int)168, dest);
                break;
            case NetResult.NR_InvalidAppVersion:
                ProtoBuf.ProtoWriter.WriteInt32((int)169, dest);
                break;
            case NetResult.NR_NotEnoughActUpResource:
                ProtoBuf.ProtoWriter.WriteInt32((int)170, dest);
                break;
            case NetResult.NR_NotEnoughPlayerEnableAct:
                ProtoBuf.ProtoWriter.WriteInt32((int)171, dest);
                break;
            case NetResult.NR_AlreadyBeginPlatformQuest:
                ProtoBuf.ProtoWriter.WriteInt32((int)172, dest);
                break;
            case NetResult.NR_AlreadyCompletePlatformQuest:
                ProtoBuf.ProtoWriter.WriteInt32((int)173, dest);
                break;
            case NetResult.NR_NotInProgressPlatformQuest:
                ProtoBuf.ProtoWriter.WriteInt32((int)174, dest);
                break;
            case NetResult.NR_InvalidPlatformQuestID:
                ProtoBuf.ProtoWriter.WriteInt32((int)175, dest);
                break;
            case NetResult.NR_NotEnoughTeamLevel:
                ProtoBuf.ProtoWriter.WriteInt32((int)176, dest);
                break;
            case NetResult.NR_NotClearedPrevStage:
                ProtoBuf.ProtoWriter.WriteInt32((int)177, dest);
                break;
            case NetResult.NR_ServerChecking:
                ProtoBuf.ProtoWriter.WriteInt32((int)178, dest);
                break;
            case NetResult.NR_RedisConnectError:
                ProtoBuf.ProtoWriter.WriteInt32((int)179, dest);
                break;
            case NetResult.NR_NotEnoughTimeToSpecialOfferBuy:
                ProtoBuf.ProtoWriter.WriteInt32((int)180, dest);
                break;
            case NetResult.NR_NotFoundSpecialOfferGoodsInfo:
                ProtoBuf.ProtoWriter.WriteInt32((int)181, dest);
                break;
            case NetResult.NR_InvalidSpecialOfferRewardType:
                ProtoBuf.ProtoWriter.WriteInt32((int)182, dest);
                break;
            case NetResult.NR_FullChatChannel:
                ProtoBuf.ProtoWriter.WriteInt32((int)183, dest);
                break;
            case NetResult.NR_DoReboot:
                // NR_DoReboot writes 184, the highest wire number in this table. 184 encodes as
                // the varint bytes 0xB8 0x01.
                ProtoBuf.ProtoWriter.WriteInt32((int)184, dest);
                break;
            default:
                // Any value not listed above reaches this branch, for example an integer cast to
                // NetResult that matches no named member. ThrowEnumException throws, but the field
                // 1 header from before the switch has already been written. The caller must treat
                // dest as unusable after the exception and not send partial output.
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp0);
                break;
        }
        
        // Player id 0 is treated as absent and written as nothing, so a reader that leaves a
        // missing field at its default rebuilds 0. Any non-zero id, negative ones included, is
        // written.
        long tmp1 = obj.playerid;
        if(tmp1 != default(long))
        {
            // Field 2 with wire type Variant gives the header byte (2 << 3) | 0 = 0x10.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            // WriteInt64 writes a plain varint with no zigzag step. A positive id such as 300
            // takes two bytes (0xAC 0x02), while any negative id takes the full ten bytes.
            ProtoBuf.ProtoWriter.WriteInt64(tmp1, dest);
        }
        
        string tmp2 = obj.gameserver_ip;
        // Both null and the empty string are skipped, so the receiver cannot tell them apart and
        // gets whatever default its reader assigns when field 3 is missing.
        if(tmp2 != null && tmp2 != "")
        {
            // Field 3 with wire type String gives the header byte (3 << 3) | 2 = 0x1A. WriteString
            // then emits the UTF-8 byte length as a varint, followed by those bytes. The length
            // counts bytes, not characters.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
        }
        
        int tmp3 = obj.gameserver_port;
        // A port of 0 is omitted like the other numeric fields, so 0 and "not set" look the same
        // on the wire.
        if(tmp3 != default(int))
        {
            // Field 4 with wire type Variant gives the header byte (4 << 3) | 0 = 0x20. A port
            // such as 7000 encodes as two varint bytes, 0xD8 0x36.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
        }
        
        string tmp4 = obj.securekey;
        // The same null-or-empty rule as field 3 applies, so an empty key and a missing key are
        // indistinguishable after decoding.
        if(tmp4 != null && tmp4 != "")
        {
            // Field 5 with wire type String gives the header byte (5 << 3) | 2 = 0x2A. It is
            // followed by the byte length and the UTF-8 bytes, just like field 3.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp4, dest);
        }
        
        int tmp5 = obj.user_grade;
        // A grade of 0 is not written. Only non-zero grades appear on the wire.
        if(tmp5 != default(int))
        {
            // Field 6 with wire type Variant gives the header byte (6 << 3) | 0 = 0x30.
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            // WriteInt32 writes a negative int as a sign-extended 64-bit varint. A grade of -1
            // therefore takes ten bytes, while small positive grades take one.
            ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
        }
        // Appends any extension data held on the object after the known fields, so fields the
        // object captured but this method does not name can be written back out. The explicit cast
        // to IExtensible assumes the response type supports that interface. This call must come
        // last, so fields 1 to 6 keep their ascending order ahead of it.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);        
    }
    #endregion
}
