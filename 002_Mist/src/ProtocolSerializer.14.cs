#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// This writes one S2C_ReconnectServerResponse as protobuf fields: field 1 is the result code
    /// as a varint, then field 2 is the connected server name when present, then any extension
    /// data. That order is fixed here. The method writes no outer length or message wrapper of its
    /// own, so writer must already be positioned inside the message body.
    /// </summary>
    private static void Write(Mist.Common.S2C_ReconnectServerResponse obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass could carry fields this method never writes,
        // so ThrowUnexpectedSubtype is raised instead of dropping them without notice. obj must be
        // non-null: GetType() on null throws NullReferenceException before anything is written.
        if(obj.GetType() != typeof(Mist.Common.S2C_ReconnectServerResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_ReconnectServerResponse), obj.GetType());
        // obj.res is cast, not validated. An integer that names no member still converts here and
        // is caught only by the switch default.
        Mist.Common.NetResult _ = (Mist.Common.NetResult)obj.res;
        // The header for field 1 goes out before the value is chosen, and for every result
        // including kSuccess. Unlike field 2, nothing is skipped as a default. If the switch
        // reaches its default and throws, this header is already in the writer with no value after
        // it. A caller that catches the exception must therefore drop the partial output rather
        // than send it.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Each NetResult member maps to a fixed wire number. The number written is the literal in
        // each case, not the member's underlying enum value. Reordering or renumbering the C# enum
        // therefore leaves the wire unchanged, but changing a literal here changes what the peer's
        // reader receives. Every mapped value lies in 1..184, so 0 is never written for this
        // field. A member added to NetResult without a case here falls to the default and throws.
        switch(_)
        {
            case global::Mist.Common.NetResult.kSuccess:
                // Success is 1, not 0, so it is present on the wire like any other result.
                ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_AccountBlocked:
                ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_AccountDeleted:
                ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_AccountInactive:
                ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_AccountNotFound:
                ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_AccountNotVerified:
                ProtoBuf.ProtoWriter.WriteInt32((int)6, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_AccountReactivated:
                ProtoBuf.ProtoWriter.WriteInt32((int)7, writer);
                break;
            // Wire number 8 is skipped. AccountReactivated writes 7 and this case writes 9, so
            // this method never produces 8.
            case global::Mist.Common.NetResult.kFailed_AchievementAlreadyClaimed:
                ProtoBuf.ProtoWriter.WriteInt32((int)9, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_AchievementNotCompleted:
                ProtoBuf.ProtoWriter.WriteInt32((int)10, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_AlreadyBanned:
                ProtoBuf.ProtoWriter.WriteInt32((int)11, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_AlreadyFriend:
                ProtoBuf.ProtoWriter.WriteInt32((int)12, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_AlreadyLoggedIn:
                ProtoBuf.ProtoWriter.WriteInt32((int)13, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_AlreadyRegistered:
                ProtoBuf.ProtoWriter.WriteInt32((int)14, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_AlreadySented:
                ProtoBuf.ProtoWriter.WriteInt32((int)15, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_AuthenticationFailed:
                ProtoBuf.ProtoWriter.WriteInt32((int)16, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_CharacterCreationCooldown:
                ProtoBuf.ProtoWriter.WriteInt32((int)17, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_CharacterLimitReached:
                ProtoBuf.ProtoWriter.WriteInt32((int)18, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_CharacterSlotMaximumReached:
                ProtoBuf.ProtoWriter.WriteInt32((int)19, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_CharacterSlotNotAvailable:
                ProtoBuf.ProtoWriter.WriteInt32((int)20, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_CharacterSlotNotEnoughGems:
                ProtoBuf.ProtoWriter.WriteInt32((int)21, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_CharacterSlotNotSelected:
                ProtoBuf.ProtoWriter.WriteInt32((int)22, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_DailyQuestEnergyLack:
                ProtoBuf.ProtoWriter.WriteInt32((int)23, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_DailyQuestPreReqNotMet:
                ProtoBuf.ProtoWriter.WriteInt32((int)24, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_EmailAlreadyExisted:
                ProtoBuf.ProtoWriter.WriteInt32((int)25, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_EmailAlreadyVerified:
                ProtoBuf.ProtoWriter.WriteInt32((int)26, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_EnergyFull:
                ProtoBuf.ProtoWriter.WriteInt32((int)27, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_FriendFull:
                ProtoBuf.ProtoWriter.WriteInt32((int)28, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_FriendNameNotFound:
                ProtoBuf.ProtoWriter.WriteInt32((int)29, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_GemNotFound:
                ProtoBuf.ProtoWriter.WriteInt32((int)30, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_GuestLimitReached:
                ProtoBuf.ProtoWriter.WriteInt32((int)31, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_IncorrectAntiHackResponse:
                ProtoBuf.ProtoWriter.WriteInt32((int)32, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_InternalError:
                ProtoBuf.ProtoWriter.WriteInt32((int)33, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_InvalidConnectionGUID:
                ProtoBuf.ProtoWriter.WriteInt32((int)34, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_InvalidEmailFormat:
                ProtoBuf.ProtoWriter.WriteInt32((int)35, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_InvalidFriendRequest:
                ProtoBuf.ProtoWriter.WriteInt32((int)36, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_InvalidIAPProduct:
                ProtoBuf.ProtoWriter.WriteInt32((int)37, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_InvalidIAPReceipt:
                ProtoBuf.ProtoWriter.WriteInt32((int)38, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_MaximumWordSizeExceeded:
                ProtoBuf.ProtoWriter.WriteInt32((int)39, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_MessageFull:
                ProtoBuf.ProtoWriter.WriteInt32((int)40, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_MinimumWordSizeNotMet:
                ProtoBuf.ProtoWriter.WriteInt32((int)41, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_MultipleMachineIDDetected:
                ProtoBuf.ProtoWriter.WriteInt32((int)42, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_NameMaxLengthExceeded:
                ProtoBuf.ProtoWriter.WriteInt32((int)43, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_NameMinLengthNotMet:
                ProtoBuf.ProtoWriter.WriteInt32((int)44, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_NoIAPReceipt:
                ProtoBuf.ProtoWriter.WriteInt32((int)45, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_PasswordMaxLengthExceeded:
                ProtoBuf.ProtoWriter.WriteInt32((int)46, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_PasswordMinLengthNotMet:
                ProtoBuf.ProtoWriter.WriteInt32((int)47, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_PausedQuestNotFound:
                ProtoBuf.ProtoWriter.WriteInt32((int)48, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_QuestEnergyLack:
                ProtoBuf.ProtoWriter.WriteInt32((int)49, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_QuestRepeatFinished:
                ProtoBuf.ProtoWriter.WriteInt32((int)50, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_RequestSignatureVerificationFailed:
                ProtoBuf.ProtoWriter.WriteInt32((int)51, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_RevivalStoneFull:
                ProtoBuf.ProtoWriter.WriteInt32((int)52, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_RevokeIapFailed:
                ProtoBuf.ProtoWriter.WriteInt32((int)53, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_RewardCurrencyRedeemed:
                ProtoBuf.ProtoWriter.WriteInt32((int)54, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_QuestSweepPlanUpdateFailed:
                ProtoBuf.ProtoWriter.WriteInt32((int)55, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_ShopPurchaseReceiptAlreadyExisted:
                ProtoBuf.ProtoWriter.WriteInt32((int)56, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_StaminaPotFull:
                ProtoBuf.ProtoWriter.WriteInt32((int)57, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_CannotDeleteCharacterWithAHiredCharacter:
                ProtoBuf.ProtoWriter.WriteInt32((int)58, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_CannotDeleteGuest:
                ProtoBuf.ProtoWriter.WriteInt32((int)59, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_TitleNotAcquired:
                ProtoBuf.ProtoWriter.WriteInt32((int)60, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_TooBigPayload:
                ProtoBuf.ProtoWriter.WriteInt32((int)61, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_UnderAgeThreshold:
                ProtoBuf.ProtoWriter.WriteInt32((int)62, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_UniqueCharacterIdNotFound:
                ProtoBuf.ProtoWriter.WriteInt32((int)63, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_UnknownIAPResult:
                ProtoBuf.ProtoWriter.WriteInt32((int)64, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_UnownedCharacter:
                ProtoBuf.ProtoWriter.WriteInt32((int)65, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_UserNameAlreadyExisted:
                ProtoBuf.ProtoWriter.WriteInt32((int)66, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_VerificationCodeMismatch:
                ProtoBuf.ProtoWriter.WriteInt32((int)67, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_VerificationCodeMaximumTrialReached:
                ProtoBuf.ProtoWriter.WriteInt32((int)68, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_WebSessionRevoked:
                ProtoBuf.ProtoWriter.WriteInt32((int)69, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_WrongLCNNumber:
                ProtoBuf.ProtoWriter.WriteInt32((int)70, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_GpgIdMismatch:
                ProtoBuf.ProtoWriter.WriteInt32((int)71, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_FriendPointCollected:
                ProtoBuf.ProtoWriter.WriteInt32((int)72, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_FriendPointNotYetCollectible:
                ProtoBuf.ProtoWriter.WriteInt32((int)73, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_PublicCodeNotFound:
                ProtoBuf.ProtoWriter.WriteInt32((int)74, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_UserRetired:
                ProtoBuf.ProtoWriter.WriteInt32((int)75, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_DuplicatedSweepPlan:
                ProtoBuf.ProtoWriter.WriteInt32((int)76, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_InvalidSweepPlan:
                ProtoBuf.ProtoWriter.WriteInt32((int)77, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_ShopPurchaseOverLimit:
                ProtoBuf.ProtoWriter.WriteInt32((int)78, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Common_NotEnough:
                ProtoBuf.ProtoWriter.WriteInt32((int)79, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Item_NotFound:
                ProtoBuf.ProtoWriter.WriteInt32((int)80, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Character_NotFound:
                ProtoBuf.ProtoWriter.WriteInt32((int)81, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_EndlessTowerStageNotFound:
                ProtoBuf.ProtoWriter.WriteInt32((int)82, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_EndlessTowerRemainingTimeRemained:
                ProtoBuf.ProtoWriter.WriteInt32((int)83, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Common_InvalidArgument:
                ProtoBuf.ProtoWriter.WriteInt32((int)84, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Friend_NotFound:
                ProtoBuf.ProtoWriter.WriteInt32((int)85, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_SeasonPass_NotFound:
                ProtoBuf.ProtoWriter.WriteInt32((int)86, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_SeasonPass_NotInProgress:
                ProtoBuf.ProtoWriter.WriteInt32((int)87, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_SeasonPass_NotPurchased:
                ProtoBuf.ProtoWriter.WriteInt32((int)88, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_SeasonPass_LevelIsNotEnough:
                ProtoBuf.ProtoWriter.WriteInt32((int)89, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_SeasonPass_CommonRewardAlreadyClaimed:
                ProtoBuf.ProtoWriter.WriteInt32((int)90, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_SeasonPass_SpecialRewardAlreadyClaimed:
                ProtoBuf.ProtoWriter.WriteInt32((int)91, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_SeasonPass_Reward_NotFound:
                ProtoBuf.ProtoWriter.WriteInt32((int)92, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_GuildAlreadyExists:
                ProtoBuf.ProtoWriter.WriteInt32((int)93, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_GuildNotFound:
                ProtoBuf.ProtoWriter.WriteInt32((int)94, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_GuildSlotNotEnough:
                ProtoBuf.ProtoWriter.WriteInt32((int)95, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Guild_AlreadyJoinedGuild:
                ProtoBuf.ProtoWriter.WriteInt32((int)96, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Guild_TooHighLevel:
                ProtoBuf.ProtoWriter.WriteInt32((int)97, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Guild_TooLowLevel:
                ProtoBuf.ProtoWriter.WriteInt32((int)98, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Guild_SearchKeywordNotValid:
                ProtoBuf.ProtoWriter.WriteInt32((int)99, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Guild_FullMember:
                ProtoBuf.ProtoWriter.WriteInt32((int)100, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Guild_RequesterIsNotMaster:
                ProtoBuf.ProtoWriter.WriteInt32((int)101, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Guild_NotGuildMember:
                ProtoBuf.ProtoWriter.WriteInt32((int)102, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Guild_UnidentifiedError:
                ProtoBuf.ProtoWriter.WriteInt32((int)103, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Guild_CannotChangeToMaster:
                ProtoBuf.ProtoWriter.WriteInt32((int)104, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Guild_CannotChangeToOthers:
                ProtoBuf.ProtoWriter.WriteInt32((int)105, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Guild_CannotPromoteMaster:
                ProtoBuf.ProtoWriter.WriteInt32((int)106, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Guild_TargetLevelWrong:
                ProtoBuf.ProtoWriter.WriteInt32((int)107, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Guild_NotApproverAndMaster:
                ProtoBuf.ProtoWriter.WriteInt32((int)108, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Guild_TheTargetAlreadyJoinedTheGuild:
                ProtoBuf.ProtoWriter.WriteInt32((int)109, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Guild_SearchKeywordTooShort:
                ProtoBuf.ProtoWriter.WriteInt32((int)110, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Guild_RequiredQualificationMismatch:
                ProtoBuf.ProtoWriter.WriteInt32((int)111, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_GuildWarfare_NotInProgress:
                ProtoBuf.ProtoWriter.WriteInt32((int)112, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_GuildWarfare_AccessLimit:
                ProtoBuf.ProtoWriter.WriteInt32((int)113, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_GuildWarfare_EnergyFull:
                ProtoBuf.ProtoWriter.WriteInt32((int)114, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_GuildWarfare_EnergyLack:
                ProtoBuf.ProtoWriter.WriteInt32((int)115, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_GuildWarfare_AlreadyCollectedBenefit:
                ProtoBuf.ProtoWriter.WriteInt32((int)116, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Guild_NotEnoughMemberForEnemyListType:
                ProtoBuf.ProtoWriter.WriteInt32((int)117, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Guild_TooManyJoinRequests:
                ProtoBuf.ProtoWriter.WriteInt32((int)118, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Guild_SearchKeywordTooLong:
                ProtoBuf.ProtoWriter.WriteInt32((int)119, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_GuildWarfare_SeasonAlreadyExist:
                ProtoBuf.ProtoWriter.WriteInt32((int)120, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Guild_ChangeToManagerButSelfTransfer:
                ProtoBuf.ProtoWriter.WriteInt32((int)121, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_RequestNotFound:
                ProtoBuf.ProtoWriter.WriteInt32((int)122, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Character_LobbyAlreadyEnteredByOtherUser:
                ProtoBuf.ProtoWriter.WriteInt32((int)123, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Character_LobbyNotEnteredByOtherUser:
                ProtoBuf.ProtoWriter.WriteInt32((int)124, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Friend_EnergyCollected:
                ProtoBuf.ProtoWriter.WriteInt32((int)125, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_QuestSweepScheduled:
                ProtoBuf.ProtoWriter.WriteInt32((int)126, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_QuestSweepNotScheduled:
                ProtoBuf.ProtoWriter.WriteInt32((int)127, writer);
                break;
            // Field 1 is a varint, so values 1..127 take one byte after the tag and 128 and up
            // take two. For example, 127 encodes as 0x7F and 128 as 0x80 0x01, which makes this
            // the first code that costs an extra byte.
            case global::Mist.Common.NetResult.kFailed_CharacterSlot_OutOfExpressionLength:
                ProtoBuf.ProtoWriter.WriteInt32((int)128, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_FierLord_NotBegun:
                ProtoBuf.ProtoWriter.WriteInt32((int)129, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_FierLord_EnergyFull:
                ProtoBuf.ProtoWriter.WriteInt32((int)130, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_FierLord_EnergyLack:
                ProtoBuf.ProtoWriter.WriteInt32((int)131, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_FierLord_AlreadyCollectedBenefit:
                ProtoBuf.ProtoWriter.WriteInt32((int)132, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_ExtendedTipNoEnemyList:
                ProtoBuf.ProtoWriter.WriteInt32((int)133, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_ExtendedTipNoProgress:
                ProtoBuf.ProtoWriter.WriteInt32((int)134, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Pass_PurchaseStatusIsNotValid:
                ProtoBuf.ProtoWriter.WriteInt32((int)135, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_CharacterCreateStringFormat:
                ProtoBuf.ProtoWriter.WriteInt32((int)136, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_CharacterCreateStringContents:
                ProtoBuf.ProtoWriter.WriteInt32((int)137, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Config_FileNotExist:
                ProtoBuf.ProtoWriter.WriteInt32((int)138, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Config_SectionNotFound:
                ProtoBuf.ProtoWriter.WriteInt32((int)139, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_CharacterCountOverLimit:
                ProtoBuf.ProtoWriter.WriteInt32((int)140, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_SeasonPass_LevelUpRequired:
                ProtoBuf.ProtoWriter.WriteInt32((int)141, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_SeasonPass_InvalidLevelOrExp:
                ProtoBuf.ProtoWriter.WriteInt32((int)142, writer);
                break;
            // Names prefixed kSuccess_ share field 1 and the same numbering as the failures.
            // Nothing in the encoding marks a code as success or failure.
            case global::Mist.Common.NetResult.kSuccess_Guild_CommonError:
                ProtoBuf.ProtoWriter.WriteInt32((int)143, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_Guild_MemberWasTransferredForMasterLeaved:
                ProtoBuf.ProtoWriter.WriteInt32((int)144, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_Guild_MemberAutoTransferSucceed:
                ProtoBuf.ProtoWriter.WriteInt32((int)145, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_Guild_NewGuildMaster:
                ProtoBuf.ProtoWriter.WriteInt32((int)146, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_Guild_NewMember:
                ProtoBuf.ProtoWriter.WriteInt32((int)147, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_RequestCompleted:
                ProtoBuf.ProtoWriter.WriteInt32((int)148, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_RequestCreated_AutoApproved:
                ProtoBuf.ProtoWriter.WriteInt32((int)149, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_RequestCreated_NeedReview:
                ProtoBuf.ProtoWriter.WriteInt32((int)150, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_RequestInvalidated:
                ProtoBuf.ProtoWriter.WriteInt32((int)151, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_RequestInvalidated_BecauseListIsChanged:
                ProtoBuf.ProtoWriter.WriteInt32((int)152, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_RequestRejected:
                ProtoBuf.ProtoWriter.WriteInt32((int)153, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_Guild_Join:
                ProtoBuf.ProtoWriter.WriteInt32((int)154, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_Guild_Leave:
                ProtoBuf.ProtoWriter.WriteInt32((int)155, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_Guild_Kick:
                ProtoBuf.ProtoWriter.WriteInt32((int)156, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_Guild_Promote:
                ProtoBuf.ProtoWriter.WriteInt32((int)157, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_Guild_RequestJoin:
                ProtoBuf.ProtoWriter.WriteInt32((int)158, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_Guild_RequestCancelled:
                ProtoBuf.ProtoWriter.WriteInt32((int)159, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_Guild_DestroyedRequestTypeInvitation:
                ProtoBuf.ProtoWriter.WriteInt32((int)160, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_Guild_DestroyedRequestTypeJoin:
                ProtoBuf.ProtoWriter.WriteInt32((int)161, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_Guild_ManyRequestTypeJoinDestroyed:
                ProtoBuf.ProtoWriter.WriteInt32((int)162, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_Guild_ManyRequestTypeInvitationDestroyed:
                ProtoBuf.ProtoWriter.WriteInt32((int)163, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_Guild_MessageNotExist:
                ProtoBuf.ProtoWriter.WriteInt32((int)164, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_Guild_ListLoadError:
                ProtoBuf.ProtoWriter.WriteInt32((int)165, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_Guild_WentWrongForDeleteMember:
                ProtoBuf.ProtoWriter.WriteInt32((int)166, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_Guild_ApproverChanged:
                ProtoBuf.ProtoWriter.WriteInt32((int)167, writer);
                break;
            case global::Mist.Common.NetResult.kIn_Game_Stat_Error:
                ProtoBuf.ProtoWriter.WriteInt32((int)168, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_ChangeName:
                ProtoBuf.ProtoWriter.WriteInt32((int)169, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_FriendAutoRejected:
                ProtoBuf.ProtoWriter.WriteInt32((int)170, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_FriendPointAutoCollectablized:
                ProtoBuf.ProtoWriter.WriteInt32((int)171, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_ChangeQuestAutoReplayCountAndAutoCombat:
                ProtoBuf.ProtoWriter.WriteInt32((int)172, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_Guild_MasterWasTransferredForMasterLeaved:
                ProtoBuf.ProtoWriter.WriteInt32((int)173, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_QuestAutoCombatNotEnabled:
                ProtoBuf.ProtoWriter.WriteInt32((int)174, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_QuestReplayCountIsZero:
                ProtoBuf.ProtoWriter.WriteInt32((int)175, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_TypeDatabaseUpdateAccepted:
                ProtoBuf.ProtoWriter.WriteInt32((int)176, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_AccessKeyUpdateAccepted:
                ProtoBuf.ProtoWriter.WriteInt32((int)177, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_DisconnectionBuffer:
                ProtoBuf.ProtoWriter.WriteInt32((int)178, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_Banner_Clicked:
                ProtoBuf.ProtoWriter.WriteInt32((int)179, writer);
                break;
            case global::Mist.Common.NetResult.kSuccess_Banner_Seen:
                ProtoBuf.ProtoWriter.WriteInt32((int)180, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_Guild_InactiveSSO:
                ProtoBuf.ProtoWriter.WriteInt32((int)181, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_UnexpectedSteamKey:
                ProtoBuf.ProtoWriter.WriteInt32((int)182, writer);
                break;
            case global::Mist.Common.NetResult.kFailed_TagNameHasSpecialStrings:
                ProtoBuf.ProtoWriter.WriteInt32((int)183, writer);
                break;
            // 184 is the highest wire number this method writes.
            case global::Mist.Common.NetResult.kFailed_HighAndLowAreSame:
                ProtoBuf.ProtoWriter.WriteInt32((int)184, writer);
                break;
            default:
                // This is reached for any value without a case, including integers cast into
                // NetResult that name no member. protobuf-net's ThrowEnumException throws, so the
                // break after it is not reached and field 2 is never written.
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, _);
                break;
        }

        // Field 2 is optional on the wire. Null and "" are both left out, so a reader sees the
        // same thing for either and cannot tell them apart.
        string s = obj.connected_server_name;
        if(s != null)
        {
            // This branch is deliberately empty. An empty name counts as the default and emits
            // nothing, not even the field header.
            if(s == "")
            {
            }
            else
            {
                // The field is length-delimited. WriteString emits the UTF-8 byte length as a
                // varint and then the bytes. For example, a 3-character ASCII name costs 1 tag
                // byte ((2 << 3) | 2 = 18) + 1 length byte + 3 data bytes = 5 bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(s, writer);
            }
        }
        // This is written last, after fields 1 and 2. The cast requires
        // S2C_ReconnectServerResponse to implement ProtoBuf.IExtensible; if it does not, this line
        // throws InvalidCastException after both fields are already in the writer. Extension data
        // held by the object, such as fields a reader did not recognise, is appended here. A
        // message that passes through this method keeps fields this build has no member for.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
