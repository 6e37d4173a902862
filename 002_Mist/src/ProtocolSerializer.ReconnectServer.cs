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
            // The switch matches on the enum member, not on where a case sits in the list, so
            // reordering case blocks changes nothing on the wire. Field 1's tag is the varint (1
            // << 3) | 0 = 8. NR_OK therefore produces the two bytes 0x08 0x01.
            case global::Mist.Common.NetResult.NR_OK:
                // Success is 1, not 0, so it is present on the wire like any other result.
                ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                // Every case ends in break because C# does not allow control to fall from one
                // non-empty case into the next. Deleting a break stops the build rather than
                // writing two values, so field 1 carries exactly one value per call.
                break;
            // Up to NR_AlreadyFriend the wire number equals the case's position in this switch.
            // NR_Error is the second case and writes 2.
            case global::Mist.Common.NetResult.NR_Error:
                ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                break;
            // C# rejects two case labels with the same constant. Because this switch builds, every
            // listed NetResult member has its own underlying value, and no two members can select
            // the same case.
            case global::Mist.Common.NetResult.NR_InvalidItem:
                ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
                break;
            // Only positive literals reach WriteInt32 here, so each value is encoded as a plain
            // varint. A negative Int32 would take ten bytes, but no case writes one.
            case global::Mist.Common.NetResult.NR_InvalidPlayerID:
                ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidSecurityKey:
                ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidCharacter:
                ProtoBuf.ProtoWriter.WriteInt32((int)6, writer);
                break;
            case global::Mist.Common.NetResult.NR_AlreadyFriend:
                ProtoBuf.ProtoWriter.WriteInt32((int)7, writer);
                break;
            // Wire number 8 is skipped. AccountReactivated writes 7 and this case writes 9, so
            // this method never produces 8.
            case global::Mist.Common.NetResult.NR_OverPendingCount:
                // This is where position and wire number part. This is the eighth case but it
                // writes 9. From here to the end of the switch, every wire number is the case
                // position plus one, which is how 183 cases cover the numbers 1 to 184.
                ProtoBuf.ProtoWriter.WriteInt32((int)9, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidFriendID:
                ProtoBuf.ProtoWriter.WriteInt32((int)10, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidStageID:
                ProtoBuf.ProtoWriter.WriteInt32((int)11, writer);
                break;
            case global::Mist.Common.NetResult.NR_OverStageClearCount:
                ProtoBuf.ProtoWriter.WriteInt32((int)12, writer);
                break;
            case global::Mist.Common.NetResult.NR_NoMoreStage:
                ProtoBuf.ProtoWriter.WriteInt32((int)13, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidNextStageID:
                ProtoBuf.ProtoWriter.WriteInt32((int)14, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidEndGameUser:
                ProtoBuf.ProtoWriter.WriteInt32((int)15, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidCertificateKey:
                ProtoBuf.ProtoWriter.WriteInt32((int)16, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidStageClearTime:
                ProtoBuf.ProtoWriter.WriteInt32((int)17, writer);
                break;
            case global::Mist.Common.NetResult.NR_UnusualPlayerEnterStage:
                ProtoBuf.ProtoWriter.WriteInt32((int)18, writer);
                break;
            case global::Mist.Common.NetResult.NR_AlreadyGameStageIn:
                ProtoBuf.ProtoWriter.WriteInt32((int)19, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughBattery:
                ProtoBuf.ProtoWriter.WriteInt32((int)20, writer);
                break;
            // Each case writes a cast constant, so no runtime value other than the member held in
            // _ affects what field 1 contains.
            case global::Mist.Common.NetResult.NR_ServerSystemErr:
                ProtoBuf.ProtoWriter.WriteInt32((int)21, writer);
                break;
            case global::Mist.Common.NetResult.NR_ServerDropItemErr:
                ProtoBuf.ProtoWriter.WriteInt32((int)22, writer);
                break;
            case global::Mist.Common.NetResult.NR_ServerFindDropErr:
                ProtoBuf.ProtoWriter.WriteInt32((int)23, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidRewardItemType:
                ProtoBuf.ProtoWriter.WriteInt32((int)24, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughGold:
                ProtoBuf.ProtoWriter.WriteInt32((int)25, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughGem:
                ProtoBuf.ProtoWriter.WriteInt32((int)26, writer);
                break;
            case global::Mist.Common.NetResult.NR_RewardStateError:
                ProtoBuf.ProtoWriter.WriteInt32((int)27, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidSelectionIndex:
                ProtoBuf.ProtoWriter.WriteInt32((int)28, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidStageMode:
                ProtoBuf.ProtoWriter.WriteInt32((int)29, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughChallengePoint:
                ProtoBuf.ProtoWriter.WriteInt32((int)30, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidOccupyItemType:
                ProtoBuf.ProtoWriter.WriteInt32((int)31, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidEquipType:
                ProtoBuf.ProtoWriter.WriteInt32((int)32, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidItemID:
                ProtoBuf.ProtoWriter.WriteInt32((int)33, writer);
                break;
            case global::Mist.Common.NetResult.NR_InitDBError:
                ProtoBuf.ProtoWriter.WriteInt32((int)34, writer);
                break;
            case global::Mist.Common.NetResult.NR_AlreadyConnectedUser:
                ProtoBuf.ProtoWriter.WriteInt32((int)35, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidStageState:
                ProtoBuf.ProtoWriter.WriteInt32((int)36, writer);
                break;
            case global::Mist.Common.NetResult.NR_OccpyPointFull:
                ProtoBuf.ProtoWriter.WriteInt32((int)37, writer);
                break;
            case global::Mist.Common.NetResult.NR_ItemPowerUpExpFull:
                ProtoBuf.ProtoWriter.WriteInt32((int)38, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughPowerupSton:
                ProtoBuf.ProtoWriter.WriteInt32((int)39, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidEnchantID:
                ProtoBuf.ProtoWriter.WriteInt32((int)40, writer);
                break;
            case global::Mist.Common.NetResult.NR_ItemLevelUpExpFull:
                ProtoBuf.ProtoWriter.WriteInt32((int)41, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidUpgradeID:
                ProtoBuf.ProtoWriter.WriteInt32((int)42, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughUpgradeSton:
                ProtoBuf.ProtoWriter.WriteInt32((int)43, writer);
                break;
            // Worked check of the position-plus-one rule: NR_MissionFailed is the 43rd case, and
            // 43 + 1 gives the 44 written here.
            case global::Mist.Common.NetResult.NR_MissionFailed:
                ProtoBuf.ProtoWriter.WriteInt32((int)44, writer);
                break;
            case global::Mist.Common.NetResult.NR_NoInServer:
                ProtoBuf.ProtoWriter.WriteInt32((int)45, writer);
                break;
            case global::Mist.Common.NetResult.NR_RequireNickName:
                ProtoBuf.ProtoWriter.WriteInt32((int)46, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidNickNameLength:
                ProtoBuf.ProtoWriter.WriteInt32((int)47, writer);
                break;
            case global::Mist.Common.NetResult.NR_DuplicatedNickName:
                ProtoBuf.ProtoWriter.WriteInt32((int)48, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidCharacterType:
                ProtoBuf.ProtoWriter.WriteInt32((int)49, writer);
                break;
            case global::Mist.Common.NetResult.NR_DuplicatedCharaterType:
                ProtoBuf.ProtoWriter.WriteInt32((int)50, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidUserDBID:
                ProtoBuf.ProtoWriter.WriteInt32((int)51, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidActiveSkillID:
                ProtoBuf.ProtoWriter.WriteInt32((int)52, writer);
                break;
            case global::Mist.Common.NetResult.NR_FullActiveSkillLevel:
                ProtoBuf.ProtoWriter.WriteInt32((int)53, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughCharacterLevel:
                ProtoBuf.ProtoWriter.WriteInt32((int)54, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidPassiveSkillID:
                ProtoBuf.ProtoWriter.WriteInt32((int)55, writer);
                break;
            case global::Mist.Common.NetResult.NR_FullPassiveSkillLevel:
                ProtoBuf.ProtoWriter.WriteInt32((int)56, writer);
                break;
            // NR_ClientTimeOut writes 57, and NR_ERR_TIMEOUT further down writes 134. They are
            // separate members with separate numbers, so a reader keyed on wire numbers has to
            // handle both.
            case global::Mist.Common.NetResult.NR_ClientTimeOut:
                ProtoBuf.ProtoWriter.WriteInt32((int)57, writer);
                break;
            case global::Mist.Common.NetResult.NR_NickNameLengthTooShort:
                ProtoBuf.ProtoWriter.WriteInt32((int)58, writer);
                break;
            case global::Mist.Common.NetResult.NR_NickNameLengthTooLong:
                ProtoBuf.ProtoWriter.WriteInt32((int)59, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidChatChannel:
                ProtoBuf.ProtoWriter.WriteInt32((int)60, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidChangeItemID:
                ProtoBuf.ProtoWriter.WriteInt32((int)61, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidMailSerialID:
                ProtoBuf.ProtoWriter.WriteInt32((int)62, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidShopItemID:
                ProtoBuf.ProtoWriter.WriteInt32((int)63, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughPriceValue:
                ProtoBuf.ProtoWriter.WriteInt32((int)64, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidVenderType:
                ProtoBuf.ProtoWriter.WriteInt32((int)65, writer);
                break;
            case global::Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx:
                ProtoBuf.ProtoWriter.WriteInt32((int)66, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidChallengeType:
                ProtoBuf.ProtoWriter.WriteInt32((int)67, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundTargetInfo:
                ProtoBuf.ProtoWriter.WriteInt32((int)68, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundRankInfo:
                ProtoBuf.ProtoWriter.WriteInt32((int)69, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo:
                ProtoBuf.ProtoWriter.WriteInt32((int)70, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo:
                ProtoBuf.ProtoWriter.WriteInt32((int)71, writer);
                break;
            case global::Mist.Common.NetResult.NR_AlreadyInChallengeStage:
                ProtoBuf.ProtoWriter.WriteInt32((int)72, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidEndChallengeStage:
                ProtoBuf.ProtoWriter.WriteInt32((int)73, writer);
                break;
            case global::Mist.Common.NetResult.NR_FailCertificateKeyCheck:
                ProtoBuf.ProtoWriter.WriteInt32((int)74, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidShopPriceType:
                ProtoBuf.ProtoWriter.WriteInt32((int)75, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidShopScriptInfo:
                ProtoBuf.ProtoWriter.WriteInt32((int)76, writer);
                break;
            case global::Mist.Common.NetResult.NR_FailCreateItem:
                ProtoBuf.ProtoWriter.WriteInt32((int)77, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidMailStartIdx:
                ProtoBuf.ProtoWriter.WriteInt32((int)78, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundDetailMailInfo:
                ProtoBuf.ProtoWriter.WriteInt32((int)79, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundStartBuffScript:
                ProtoBuf.ProtoWriter.WriteInt32((int)80, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidGoodsType:
                ProtoBuf.ProtoWriter.WriteInt32((int)81, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundChallengeStage:
                ProtoBuf.ProtoWriter.WriteInt32((int)82, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundChallengeDuelScript:
                ProtoBuf.ProtoWriter.WriteInt32((int)83, writer);
                break;
            case global::Mist.Common.NetResult.NR_ChallengeDuelTimeOver:
                ProtoBuf.ProtoWriter.WriteInt32((int)84, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughTicket:
                ProtoBuf.ProtoWriter.WriteInt32((int)85, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime:
                ProtoBuf.ProtoWriter.WriteInt32((int)86, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidMetaForceID:
                ProtoBuf.ProtoWriter.WriteInt32((int)87, writer);
                break;
            case global::Mist.Common.NetResult.NR_FullMetaForceLevel:
                ProtoBuf.ProtoWriter.WriteInt32((int)88, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughMetaForceExp:
                ProtoBuf.ProtoWriter.WriteInt32((int)89, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder:
                ProtoBuf.ProtoWriter.WriteInt32((int)90, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughModePoint:
                ProtoBuf.ProtoWriter.WriteInt32((int)91, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughSweepTicket:
                ProtoBuf.ProtoWriter.WriteInt32((int)92, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotClearStage:
                ProtoBuf.ProtoWriter.WriteInt32((int)93, writer);
                break;
            case global::Mist.Common.NetResult.NR_FailNotCompleteMission:
                ProtoBuf.ProtoWriter.WriteInt32((int)94, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundMissionScript:
                ProtoBuf.ProtoWriter.WriteInt32((int)95, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidMissionRewardType:
                ProtoBuf.ProtoWriter.WriteInt32((int)96, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundContestsShopInfo:
                ProtoBuf.ProtoWriter.WriteInt32((int)97, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidShopType:
                ProtoBuf.ProtoWriter.WriteInt32((int)98, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotUsableItem:
                ProtoBuf.ProtoWriter.WriteInt32((int)99, writer);
                break;
            // Three-digit codes begin here, but size does not change. 100 is still inside the
            // one-byte varint range, so field 1 is still the tag plus one byte.
            case global::Mist.Common.NetResult.NR_GameScriptErr:
                ProtoBuf.ProtoWriter.WriteInt32((int)100, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidShopReqTeamLV:
                ProtoBuf.ProtoWriter.WriteInt32((int)101, writer);
                break;
            // The NR_NM_ members take 102 to 107, and NR_ERR_ members later take 125 to 130, with
            // names in the same order: Session, Protocol, System, InvalidDataFormat,
            // NotExistGameToken, NotLatestGameToken. They are distinct members, so each name in
            // one run has a different number from its counterpart in the other.
            case global::Mist.Common.NetResult.NR_NM_Session:
                ProtoBuf.ProtoWriter.WriteInt32((int)102, writer);
                break;
            case global::Mist.Common.NetResult.NR_NM_Protocol:
                ProtoBuf.ProtoWriter.WriteInt32((int)103, writer);
                break;
            case global::Mist.Common.NetResult.NR_NM_System:
                ProtoBuf.ProtoWriter.WriteInt32((int)104, writer);
                break;
            case global::Mist.Common.NetResult.NR_NM_InvalidDataFormat:
                ProtoBuf.ProtoWriter.WriteInt32((int)105, writer);
                break;
            case global::Mist.Common.NetResult.NR_NM_NotExistGameToken:
                ProtoBuf.ProtoWriter.WriteInt32((int)106, writer);
                break;
            case global::Mist.Common.NetResult.NR_NM_NotLatestGameToken:
                ProtoBuf.ProtoWriter.WriteInt32((int)107, writer);
                break;
            // Numbering moves from 107 straight to 108 with no gap. Across 1..184, the only number
            // this switch never writes is 8.
            case global::Mist.Common.NetResult.NR_InvalidTimeContainerID:
                ProtoBuf.ProtoWriter.WriteInt32((int)108, writer);
                break;
            case global::Mist.Common.NetResult.NR_HaveNoItemToConsume:
                ProtoBuf.ProtoWriter.WriteInt32((int)109, writer);
                break;
            case global::Mist.Common.NetResult.NR_FailedToDefaultItemCreation:
                ProtoBuf.ProtoWriter.WriteInt32((int)110, writer);
                break;
            case global::Mist.Common.NetResult.NR_FailedToMetaforceDBCreation:
                ProtoBuf.ProtoWriter.WriteInt32((int)111, writer);
                break;
            case global::Mist.Common.NetResult.NR_FailedToDefaultActiveSkill:
                ProtoBuf.ProtoWriter.WriteInt32((int)112, writer);
                break;
            case global::Mist.Common.NetResult.NR_FailedToDefaultBattery:
                ProtoBuf.ProtoWriter.WriteInt32((int)113, writer);
                break;
            case global::Mist.Common.NetResult.NR_CouldNotFoundDefaultHero:
                ProtoBuf.ProtoWriter.WriteInt32((int)114, writer);
                break;
            case global::Mist.Common.NetResult.NR_AlreadyEnterChannel:
                ProtoBuf.ProtoWriter.WriteInt32((int)115, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidChatUser:
                ProtoBuf.ProtoWriter.WriteInt32((int)116, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidChannelNumber:
                ProtoBuf.ProtoWriter.WriteInt32((int)117, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidGuild:
                ProtoBuf.ProtoWriter.WriteInt32((int)118, writer);
                break;
            case global::Mist.Common.NetResult.NR_BlockPlayer:
                ProtoBuf.ProtoWriter.WriteInt32((int)119, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughItemExp:
                ProtoBuf.ProtoWriter.WriteInt32((int)120, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidAccount:
                ProtoBuf.ProtoWriter.WriteInt32((int)121, writer);
                break;
            case global::Mist.Common.NetResult.NR_DBSaveError:
                ProtoBuf.ProtoWriter.WriteInt32((int)122, writer);
                break;
            case global::Mist.Common.NetResult.NR_FenretoConnectionErr:
                ProtoBuf.ProtoWriter.WriteInt32((int)123, writer);
                break;
            case global::Mist.Common.NetResult.NR_FenreToAuthError:
                ProtoBuf.ProtoWriter.WriteInt32((int)124, writer);
                break;
            // Traced against the NR_NM_ run: NR_NM_Session writes 102 and this member writes 125,
            // which is 23 higher. Every later member of this run keeps that offset, ending with
            // NR_ERR_NOT_LATEST_GAMETOKEN at 130 against NR_NM_NotLatestGameToken at 107.
            case global::Mist.Common.NetResult.NR_ERR_SESSION:
                ProtoBuf.ProtoWriter.WriteInt32((int)125, writer);
                break;
            case global::Mist.Common.NetResult.NR_ERR_PROTOCOL:
                ProtoBuf.ProtoWriter.WriteInt32((int)126, writer);
                break;
            case global::Mist.Common.NetResult.NR_ERR_SYSTEM:
                // This is the last code for which the whole of field 1 is two bytes: the tag 0x08
                // and then the value 0x7F.
                ProtoBuf.ProtoWriter.WriteInt32((int)127, writer);
                break;
            // Field 1 is a varint, so values 1..127 take one byte after the tag and 128 and up
            // take two. For example, 127 encodes as 0x7F and 128 as 0x80 0x01, which makes this
            // the first code that costs an extra byte.
            case global::Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT:
                ProtoBuf.ProtoWriter.WriteInt32((int)128, writer);
                break;
            case global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN:
                ProtoBuf.ProtoWriter.WriteInt32((int)129, writer);
                break;
            case global::Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN:
                ProtoBuf.ProtoWriter.WriteInt32((int)130, writer);
                break;
            case global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO:
                ProtoBuf.ProtoWriter.WriteInt32((int)131, writer);
                break;
            case global::Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED:
                ProtoBuf.ProtoWriter.WriteInt32((int)132, writer);
                break;
            case global::Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH:
                ProtoBuf.ProtoWriter.WriteInt32((int)133, writer);
                break;
            case global::Mist.Common.NetResult.NR_ERR_TIMEOUT:
                ProtoBuf.ProtoWriter.WriteInt32((int)134, writer);
                break;
            // Numbering continues directly from the NR_ERR_ run at 135. The wire number alone
            // therefore says nothing about which naming style a member uses.
            case global::Mist.Common.NetResult.NR_DuplicatedAccount:
                ProtoBuf.ProtoWriter.WriteInt32((int)135, writer);
                break;
            case global::Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB:
                ProtoBuf.ProtoWriter.WriteInt32((int)136, writer);
                break;
            case global::Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB:
                ProtoBuf.ProtoWriter.WriteInt32((int)137, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidResourceInfo:
                ProtoBuf.ProtoWriter.WriteInt32((int)138, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime:
                ProtoBuf.ProtoWriter.WriteInt32((int)139, writer);
                break;
            case global::Mist.Common.NetResult.NR_OverflowRivivalCount:
                ProtoBuf.ProtoWriter.WriteInt32((int)140, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount:
                ProtoBuf.ProtoWriter.WriteInt32((int)141, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughMetaForceResource:
                ProtoBuf.ProtoWriter.WriteInt32((int)142, writer);
                break;
            // Names prefixed kSuccess_ share field 1 and the same numbering as the failures.
            // Nothing in the encoding marks a code as success or failure.
            case global::Mist.Common.NetResult.NR_FailStageTimeOver:
                ProtoBuf.ProtoWriter.WriteInt32((int)143, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidDungeonType:
                ProtoBuf.ProtoWriter.WriteInt32((int)144, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotExistFriend:
                ProtoBuf.ProtoWriter.WriteInt32((int)145, writer);
                break;
            case global::Mist.Common.NetResult.NR_OverflowFriendInviteCount:
                ProtoBuf.ProtoWriter.WriteInt32((int)146, writer);
                break;
            case global::Mist.Common.NetResult.NR_OverflowFriendDeleteCount:
                ProtoBuf.ProtoWriter.WriteInt32((int)147, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift:
                ProtoBuf.ProtoWriter.WriteInt32((int)148, writer);
                break;
            case global::Mist.Common.NetResult.NR_OverflowFriendCount:
                ProtoBuf.ProtoWriter.WriteInt32((int)149, writer);
                break;
            case global::Mist.Common.NetResult.NR_OverflowTargetFriendCount:
                ProtoBuf.ProtoWriter.WriteInt32((int)150, writer);
                break;
            case global::Mist.Common.NetResult.NR_LoginError:
                ProtoBuf.ProtoWriter.WriteInt32((int)151, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvisibleShopItem:
                ProtoBuf.ProtoWriter.WriteInt32((int)152, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidShopSequence:
                ProtoBuf.ProtoWriter.WriteInt32((int)153, writer);
                break;
            case global::Mist.Common.NetResult.NR_AlreadyLoadedShopData:
                ProtoBuf.ProtoWriter.WriteInt32((int)154, writer);
                break;
            case global::Mist.Common.NetResult.NR_UnusableNickName:
                ProtoBuf.ProtoWriter.WriteInt32((int)155, writer);
                break;
            case global::Mist.Common.NetResult.NR_ContentsSwitchOff:
                ProtoBuf.ProtoWriter.WriteInt32((int)156, writer);
                break;
            case global::Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount:
                ProtoBuf.ProtoWriter.WriteInt32((int)157, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundFriendInfoByName:
                ProtoBuf.ProtoWriter.WriteInt32((int)158, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundFriendInfoInServer:
                ProtoBuf.ProtoWriter.WriteInt32((int)159, writer);
                break;
            // Varint arithmetic for a code above 127: 160 is 128 + 32. The low seven bits, 32
            // (0x20), get the continuation bit 0x80 to make 0xA0, and the remaining 1 follows as
            // 0x01. With the tag, field 1 is 0x08 0xA0 0x01.
            case global::Mist.Common.NetResult.NR_GameServerIsFull:
                ProtoBuf.ProtoWriter.WriteInt32((int)160, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidParam:
                ProtoBuf.ProtoWriter.WriteInt32((int)161, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidSellType:
                ProtoBuf.ProtoWriter.WriteInt32((int)162, writer);
                break;
            case global::Mist.Common.NetResult.NR_InventoryIsFull:
                ProtoBuf.ProtoWriter.WriteInt32((int)163, writer);
                break;
            case global::Mist.Common.NetResult.NR_OverPackageLimitCount:
                ProtoBuf.ProtoWriter.WriteInt32((int)164, writer);
                break;
            case global::Mist.Common.NetResult.NR_NoMorePurchase:
                ProtoBuf.ProtoWriter.WriteInt32((int)165, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundTutorialStepScript:
                ProtoBuf.ProtoWriter.WriteInt32((int)166, writer);
                break;
            // Nothing in this method limits which results a reconnect response may carry. Every
            // mapped member from NR_OK to NR_DoReboot is accepted, this one included, and is
            // encoded the same way.
            case global::Mist.Common.NetResult.NR_ReconnectInSameSession:
                ProtoBuf.ProtoWriter.WriteInt32((int)167, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidPortraitID:
                ProtoBuf.ProtoWriter.WriteInt32((int)168, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidAppVersion:
                ProtoBuf.ProtoWriter.WriteInt32((int)169, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughActUpResource:
                ProtoBuf.ProtoWriter.WriteInt32((int)170, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct:
                ProtoBuf.ProtoWriter.WriteInt32((int)171, writer);
                break;
            case global::Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest:
                ProtoBuf.ProtoWriter.WriteInt32((int)172, writer);
                break;
            case global::Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest:
                ProtoBuf.ProtoWriter.WriteInt32((int)173, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotInProgressPlatformQuest:
                ProtoBuf.ProtoWriter.WriteInt32((int)174, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidPlatformQuestID:
                ProtoBuf.ProtoWriter.WriteInt32((int)175, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughTeamLevel:
                ProtoBuf.ProtoWriter.WriteInt32((int)176, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotClearedPrevStage:
                ProtoBuf.ProtoWriter.WriteInt32((int)177, writer);
                break;
            // Codes from 128 to 184 take two value bytes. A third byte would be needed only above
            // 16383, so the table could grow a long way before field 1 exceeds four bytes.
            case global::Mist.Common.NetResult.NR_ServerChecking:
                ProtoBuf.ProtoWriter.WriteInt32((int)178, writer);
                break;
            case global::Mist.Common.NetResult.NR_RedisConnectError:
                ProtoBuf.ProtoWriter.WriteInt32((int)179, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy:
                ProtoBuf.ProtoWriter.WriteInt32((int)180, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo:
                ProtoBuf.ProtoWriter.WriteInt32((int)181, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType:
                ProtoBuf.ProtoWriter.WriteInt32((int)182, writer);
                break;
            case global::Mist.Common.NetResult.NR_FullChatChannel:
                ProtoBuf.ProtoWriter.WriteInt32((int)183, writer);
                break;
            // 184 is the highest wire number this method writes.
            case global::Mist.Common.NetResult.NR_DoReboot:
                // Highest code, traced: 184 is 128 + 56. The low seven bits, 56 (0x38), gain the
                // continuation bit to make 0xB8, followed by 0x01. With the tag, field 1 is 0x08
                // 0xB8 0x01, three bytes.
                ProtoBuf.ProtoWriter.WriteInt32((int)184, writer);
                // On every path except default, control leaves the switch here with field 1
                // complete and goes on to field 2.
                break;
            // Because every member is listed explicitly, an unmatched value is not passed through
            // as its raw integer. The wire only ever holds one of the literals above.
            default:
                // This is reached for any value without a case, including integers cast into
                // NetResult that name no member. protobuf-net's ThrowEnumException throws, so the
                // break after it is not reached and field 2 is never written.
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, _);
                // This break exists because C# requires every switch section to end in a jump. It
                // has no effect on the bytes written.
                break;
        }

        // Field 2 is optional on the wire. Null and "" are both left out, so a reader sees the
        // same thing for either and cannot tell them apart.
        string s = obj.connected_server_name;
        // Worked cases: null fails this test, so field 2 is skipped. "" passes it but lands in the
        // empty branch, so field 2 is skipped too. "ab" reaches the else and writes tag 18, length
        // 2 and two data bytes, four bytes in total. The comparison with "" is by value, so a name
        // of one space is still written, with length 1. Testing for null first means WriteString
        // is never given a null string.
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
                // The length is counted in UTF-8 bytes, not characters. A two-character name whose
                // characters each need three UTF-8 bytes gets length 6 and costs 1 + 1 + 6 = 8
                // bytes. The length varint stays one byte for names up to 127 bytes. A 128-byte
                // name needs the two-byte length 0x80 0x01.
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
