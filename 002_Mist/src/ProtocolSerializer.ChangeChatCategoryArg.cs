public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes one S2C_ChangeChatCategoryArg as a protobuf message with one known field: the
    /// result code, as field 1, encoded as a varint. The numbers in the switch below are the wire
    /// contract. The reader decodes by those numbers, not by the order or underlying value of the
    /// NetResult members, so changing any number here changes what the other side receives. The
    /// instance must be non-null, because its type is read before anything is written.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_ChangeChatCategoryArg instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived class could carry fields this method does not
        // write, so protobuf-net's unexpected-subtype error is raised instead. At this point
        // nothing has yet been written to dest for this message.
        if (instance.GetType() != typeof(global::Mist.Common.S2C_ChangeChatCategoryArg))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_ChangeChatCategoryArg), instance.GetType());
        // The result is read once into a local, so the switch and the exception in the default
        // branch see the same value.
        global::Mist.Common.NetResult _res = instance.res;
        // Field 1 with wire type Variant gives the single tag byte 0x08, which is (1 << 3) | 0.
        // The header has to come before its value. It is written ahead of the switch, so by the
        // time the default branch runs, this tag has already been emitted to dest.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Each case maps one named member to a fixed positive number from 1 to 184. Values 1 to
        // 127 take one varint byte and 128 to 184 take two, so the whole field, tag included, is
        // two or three bytes. A new member needs a number not used by any other case. Two members
        // sharing a number could not be told apart once decoded.
        switch (_res)
        {
            // No member maps to 0. The lowest wire value is UnknownError's 1, so every accepted
            // result writes a non-zero varint.
            case global::Mist.Common.NetResult.NR_OK:
                // WriteInt32 under a Variant header writes these numbers as plain varints. All of
                // them are positive, so none takes the ten-byte form a negative Int32 would need.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                // NR_OK is mapped to 1, so a reply carrying it is the two bytes 08 01. The break
                // ends the case right after its single value, because C# does not let one case
                // body run on into the next.
                break;
            // Success produces the bytes 08 02: the tag 0x08 followed by the one-byte varint 2.
            case global::Mist.Common.NetResult.NR_Error:
                // NR_Error takes 2 and is written as 08 02. Every case below has the same shape:
                // one WriteInt32 with a literal, then break. So exactly one varint follows the tag
                // written ahead of the switch.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidItem:
                // The number written always comes from the literal in the case, never from the
                // underlying value of the NetResult member. Renumbering the enum itself therefore
                // leaves these bytes unchanged; only editing a literal here changes what goes on
                // the wire.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidPlayerID:
                // NR_InvalidPlayerID goes out as 4, the byte pair 08 04. A value below 128 is its
                // own single varint byte, so the second byte is simply the number in hex.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidSecurityKey:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidCharacter:
                // The case labels must be distinct constants. If two NetResult members ever shared
                // one underlying value, two of these labels would collide and the compiler would
                // reject the switch, so such aliases cannot both have cases here.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
                break;
            case global::Mist.Common.NetResult.NR_AlreadyFriend:
                // NR_AlreadyFriend is 7, the last of the unbroken run 1 to 7 that opens the
                // mapping.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
                break;
            // The numbering jumps from 7 to 9 here, so this method never writes the value 8.
            case global::Mist.Common.NetResult.NR_OverPendingCount:
                // From NR_OverPendingCount at 9, the literals rise by exactly one per case up to
                // 184, with no further gap. Together with 1 to 7, that gives 183 distinct numbers,
                // one for each member that has a case.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidFriendID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidStageID:
                // NR_InvalidStageID is written as 11, so the bytes are 08 0B. Hex letters appear
                // in the value byte once the number passes 9.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)11, dest);
                break;
            case global::Mist.Common.NetResult.NR_OverStageClearCount:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)12, dest);
                break;
            case global::Mist.Common.NetResult.NR_NoMoreStage:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)13, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidNextStageID:
                // NR_InvalidNextStageID at 14 (08 0E) and NR_InvalidStageID at 11 are separate
                // literals. A reader can tell these two results apart only by those numbers.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)14, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidEndGameUser:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)15, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidCertificateKey:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)16, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidStageClearTime:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)17, dest);
                break;
            case global::Mist.Common.NetResult.NR_UnusualPlayerEnterStage:
                // NR_UnusualPlayerEnterStage is written as 18, which is 0x12, so the field is 08
                // 12.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)18, dest);
                break;
            case global::Mist.Common.NetResult.NR_AlreadyGameStageIn:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)19, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughBattery:
                // NR_NotEnoughBattery takes 20, written as 08 14 because 20 is 0x14.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)20, dest);
                break;
            case global::Mist.Common.NetResult.NR_ServerSystemErr:
                // NR_ServerSystemErr at 21 is a different number from NR_Error at 2. The reader
                // receives whichever literal the chosen member maps to; nothing here folds related
                // members together.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)21, dest);
                break;
            case global::Mist.Common.NetResult.NR_ServerDropItemErr:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)22, dest);
                break;
            case global::Mist.Common.NetResult.NR_ServerFindDropErr:
                // NR_ServerFindDropErr is 23, written as 08 17. Adjacent cases hold adjacent
                // literals only because each case was given the next free number.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)23, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidRewardItemType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)24, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughGold:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)25, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughGem:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)26, dest);
                break;
            case global::Mist.Common.NetResult.NR_RewardStateError:
                // NR_RewardStateError is 27 (08 1B). It stays distinct from
                // NR_InvalidRewardItemType at 24 and NR_InvalidStageState at 36, even though the
                // names overlap.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)27, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidSelectionIndex:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)28, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidStageMode:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)29, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughChallengePoint:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)30, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidOccupyItemType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)31, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidEquipType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)32, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidItemID:
                // NR_InvalidItemID is 33, written as 08 21. It is distinct from NR_InvalidItem at
                // 3 and NR_InvalidChangeItemID at 61, so each of these reaches the reader as its
                // own code.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)33, dest);
                break;
            case global::Mist.Common.NetResult.NR_InitDBError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)34, dest);
                break;
            case global::Mist.Common.NetResult.NR_AlreadyConnectedUser:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)35, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidStageState:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)36, dest);
                break;
            case global::Mist.Common.NetResult.NR_OccpyPointFull:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)37, dest);
                break;
            case global::Mist.Common.NetResult.NR_ItemPowerUpExpFull:
                // NR_ItemPowerUpExpFull is written as 38, bytes 08 26. NR_ItemLevelUpExpFull a few
                // cases later takes 41.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)38, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughPowerupSton:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)39, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidEnchantID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)40, dest);
                break;
            case global::Mist.Common.NetResult.NR_ItemLevelUpExpFull:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)41, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidUpgradeID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)42, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughUpgradeSton:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)43, dest);
                // NR_NotEnoughUpgradeSton is 43; the next case continues at 44 without a gap.
                break;
            // StateError (17) and ErrorState (44) are separate members with separate wire values.
            // So are InGameError (3) and InGameErrorCode (26), and Success (2) and
            // ChatCategorySuccess (97). Choosing the wrong member of such a pair changes the
            // number sent, with no error raised.
            case global::Mist.Common.NetResult.NR_MissionFailed:
                // NR_MissionFailed is the member mapped to 44. It is written as 08 2C because 44
                // is 0x2C.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)44, dest);
                break;
            case global::Mist.Common.NetResult.NR_NoInServer:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)45, dest);
                break;
            case global::Mist.Common.NetResult.NR_RequireNickName:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)46, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidNickNameLength:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)47, dest);
                break;
            case global::Mist.Common.NetResult.NR_DuplicatedNickName:
                // NR_DuplicatedNickName takes 48. Members whose names contain NickName are spread
                // over 46, 47, 48, 58, 59 and 155, and each keeps its own literal, so none shares
                // a wire value.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)48, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidCharacterType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)49, dest);
                break;
            case global::Mist.Common.NetResult.NR_DuplicatedCharaterType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)50, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidUserDBID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)51, dest);
                break;
            // The members at 52 to 56 have Skill in their names, and NR_InvalidActiveSkillID opens
            // them at 52 (08 34). They are ordinary independent cases, like every other group.
            case global::Mist.Common.NetResult.NR_InvalidActiveSkillID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)52, dest);
                break;
            case global::Mist.Common.NetResult.NR_FullActiveSkillLevel:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)53, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughCharacterLevel:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)54, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidPassiveSkillID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)55, dest);
                break;
            case global::Mist.Common.NetResult.NR_FullPassiveSkillLevel:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)56, dest);
                break;
            case global::Mist.Common.NetResult.NR_ClientTimeOut:
                // NR_ClientTimeOut at 57 and NR_ERR_TIMEOUT at 134 are two members with two
                // literals. The first fits one varint byte (08 39), while the second needs two (08
                // 86 01).
                global::ProtoBuf.ProtoWriter.WriteInt32((int)57, dest);
                break;
            case global::Mist.Common.NetResult.NR_NickNameLengthTooShort:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)58, dest);
                break;
            case global::Mist.Common.NetResult.NR_NickNameLengthTooLong:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)59, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidChatChannel:
                // NR_InvalidChatChannel maps to 60, written as 08 3C. Nothing in this method
                // limits res to the members tied to the chat reply: any member with a case is
                // accepted for S2C_ChangeChatCategoryArg.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)60, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidChangeItemID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)61, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidMailSerialID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)62, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidShopItemID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)63, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughPriceValue:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)64, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidVenderType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)65, dest);
                break;
            case global::Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)66, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidChallengeType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)67, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundTargetInfo:
                // NR_NotFoundTargetInfo is written as 68, which is 0x44, so the field is 08 44.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)68, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundRankInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)69, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)70, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)71, dest);
                break;
            case global::Mist.Common.NetResult.NR_AlreadyInChallengeStage:
                // Several members from 66 to 84 have Challenge in their names, but their literals
                // are interleaved with other members. A new one cannot take a slot among them
                // without shifting every later literal, and that would change what readers receive
                // for all those members.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)72, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidEndChallengeStage:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)73, dest);
                break;
            case global::Mist.Common.NetResult.NR_FailCertificateKeyCheck:
                // NR_FailCertificateKeyCheck at 74 and NR_InvalidCertificateKey at 16 are separate
                // codes on the wire.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)74, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidShopPriceType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)75, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidShopScriptInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)76, dest);
                break;
            case global::Mist.Common.NetResult.NR_FailCreateItem:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)77, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidMailStartIdx:
                // NR_InvalidMailStartIdx takes 78 (08 4E). It sits next to
                // NR_NotFoundDetailMailInfo at 79, while NR_InvalidMailSerialID is far earlier at
                // 62.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)78, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundDetailMailInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)79, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundStartBuffScript:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)80, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidGoodsType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)81, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundChallengeStage:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)82, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundChallengeDuelScript:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)83, dest);
                break;
            case global::Mist.Common.NetResult.NR_ChallengeDuelTimeOver:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)84, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughTicket:
                // NR_NotEnoughTicket at 85 (08 55) and NR_NotEnoughSweepTicket at 92 are distinct
                // members with distinct literals.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)85, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)86, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidMetaForceID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)87, dest);
                break;
            case global::Mist.Common.NetResult.NR_FullMetaForceLevel:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)88, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughMetaForceExp:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)89, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)90, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughModePoint:
                // NR_NotEnoughModePoint goes out as 91, which is 0x5B, giving 08 5B.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)91, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughSweepTicket:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)92, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotClearStage:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)93, dest);
                break;
            case global::Mist.Common.NetResult.NR_FailNotCompleteMission:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)94, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundMissionScript:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)95, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidMissionRewardType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)96, dest);
                break;
            // ChatCategorySuccess goes out as 97, not as Success's 2. A reply built with this
            // member reaches the reader as a different code from plain Success.
            case global::Mist.Common.NetResult.NR_NotFoundContestsShopInfo:
                // NR_NotFoundContestsShopInfo is the member that maps to 97, written as 08 61.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)97, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidShopType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)98, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotUsableItem:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)99, dest);
                break;
            case global::Mist.Common.NetResult.NR_GameScriptErr:
                // NR_GameScriptErr takes 100, written as 08 64.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)100, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidShopReqTeamLV:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)101, dest);
                break;
            case global::Mist.Common.NetResult.NR_NM_Session:
                // The NR_NM_ members at 102 to 107 and the NR_ERR_ members at 125 to 134 carry
                // parallel names such as Session and Protocol, yet each has its own literal.
                // NR_NM_Session goes out as 102 (08 66), and NR_ERR_SESSION as 125 (08 7D).
                global::ProtoBuf.ProtoWriter.WriteInt32((int)102, dest);
                break;
            case global::Mist.Common.NetResult.NR_NM_Protocol:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)103, dest);
                break;
            case global::Mist.Common.NetResult.NR_NM_System:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)104, dest);
                break;
            case global::Mist.Common.NetResult.NR_NM_InvalidDataFormat:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)105, dest);
                break;
            case global::Mist.Common.NetResult.NR_NM_NotExistGameToken:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)106, dest);
                break;
            case global::Mist.Common.NetResult.NR_NM_NotLatestGameToken:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)107, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidTimeContainerID:
                // NR_InvalidTimeContainerID is 108, written as 08 6C.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)108, dest);
                break;
            case global::Mist.Common.NetResult.NR_HaveNoItemToConsume:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)109, dest);
                break;
            case global::Mist.Common.NetResult.NR_FailedToDefaultItemCreation:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)110, dest);
                break;
            case global::Mist.Common.NetResult.NR_FailedToMetaforceDBCreation:
                // NR_FailedToMetaforceDBCreation at 111 spells Metaforce differently from the
                // MetaForce members at 87 to 90, and NR_OccpyPointFull differs from the Occupy
                // members. The switch matches enum constants, not names, so spelling has no effect
                // on the wire.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)111, dest);
                break;
            case global::Mist.Common.NetResult.NR_FailedToDefaultActiveSkill:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)112, dest);
                break;
            case global::Mist.Common.NetResult.NR_FailedToDefaultBattery:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)113, dest);
                break;
            case global::Mist.Common.NetResult.NR_CouldNotFoundDefaultHero:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)114, dest);
                break;
            case global::Mist.Common.NetResult.NR_AlreadyEnterChannel:
                // NR_AlreadyEnterChannel at 115 (08 73), NR_InvalidChatUser at 116 and
                // NR_InvalidChannelNumber at 117 follow one another. NR_FullChatChannel is much
                // later, at 183.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)115, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidChatUser:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)116, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidChannelNumber:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)117, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidGuild:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)118, dest);
                break;
            case global::Mist.Common.NetResult.NR_BlockPlayer:
                // NR_BlockPlayer is written as 119, which is 0x77, so the field is 08 77.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)119, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughItemExp:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)120, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidAccount:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)121, dest);
                break;
            case global::Mist.Common.NetResult.NR_DBSaveError:
                // NR_DBSaveError at 122 (08 7A) is a different code from NR_InitDBError at 34.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)122, dest);
                break;
            case global::Mist.Common.NetResult.NR_FenretoConnectionErr:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)123, dest);
                break;
            case global::Mist.Common.NetResult.NR_FenreToAuthError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)124, dest);
                break;
            case global::Mist.Common.NetResult.NR_ERR_SESSION:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)125, dest);
                break;
            case global::Mist.Common.NetResult.NR_ERR_PROTOCOL:
                // NR_ERR_PROTOCOL takes 126, written as 08 7E, one below the single-byte limit.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)126, dest);
                break;
            // 127 is the largest value that fits in a single varint byte, so SameMarriage is
            // written as 08 7F.
            case global::Mist.Common.NetResult.NR_ERR_SYSTEM:
                // NR_ERR_SYSTEM is the member sitting at 127, so its field is 08 7F, and
                // three-byte fields begin with the next case.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)127, dest);
                break;
            // From here on every value needs two varint bytes. 128 is written as 80 01: the low
            // seven bits come first with the continuation bit set, then the remaining high bits.
            case global::Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT:
                // NR_ERR_INVALID_DATA_FORMAT is the first member past the one-byte range. Its 128
                // makes the field three bytes, 08 80 01, where NR_ERR_SYSTEM one case earlier took
                // two.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)128, dest);
                break;
            case global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)129, dest);
                break;
            case global::Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN:
                // NR_ERR_NOT_LATEST_GAMETOKEN is 130, written as 08 82 01.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)130, dest);
                break;
            case global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)131, dest);
                break;
            case global::Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)132, dest);
                break;
            case global::Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)133, dest);
                break;
            case global::Mist.Common.NetResult.NR_ERR_TIMEOUT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)134, dest);
                break;
            case global::Mist.Common.NetResult.NR_DuplicatedAccount:
                // For any value from 128 to 255, the first varint byte equals the value's own hex
                // and the second is 01, because removing 128 and adding the 0x80 flag cancel out.
                // NR_DuplicatedAccount at 135 is thus 87 01.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)135, dest);
                break;
            case global::Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)136, dest);
                break;
            case global::Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB:
                // NR_DuplicatedPlayerStatusDB takes 137, written as 89 01 after the tag.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)137, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidResourceInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)138, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)139, dest);
                break;
            case global::Mist.Common.NetResult.NR_OverflowRivivalCount:
                // NR_OverflowRivivalCount is 140, so its bytes are 08 8C 01.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)140, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)141, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughMetaForceResource:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)142, dest);
                break;
            case global::Mist.Common.NetResult.NR_FailStageTimeOver:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)143, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidDungeonType:
                // NR_InvalidDungeonType takes 144, which gives 90 01 as the varint.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)144, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotExistFriend:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)145, dest);
                break;
            case global::Mist.Common.NetResult.NR_OverflowFriendInviteCount:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)146, dest);
                break;
            case global::Mist.Common.NetResult.NR_OverflowFriendDeleteCount:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)147, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)148, dest);
                break;
            case global::Mist.Common.NetResult.NR_OverflowFriendCount:
                // NR_OverflowFriendCount is 149 (95 01). Members with Friend in their names appear
                // at 7, 10, 145 to 150 and 157 to 159, each under its own literal.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)149, dest);
                break;
            case global::Mist.Common.NetResult.NR_OverflowTargetFriendCount:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)150, dest);
                break;
            case global::Mist.Common.NetResult.NR_LoginError:
                // NR_LoginError is written as 151, which is 97 01.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)151, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvisibleShopItem:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)152, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidShopSequence:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)153, dest);
                break;
            case global::Mist.Common.NetResult.NR_AlreadyLoadedShopData:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)154, dest);
                break;
            case global::Mist.Common.NetResult.NR_UnusableNickName:
                // NR_UnusableNickName takes 155, written as 9B 01.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)155, dest);
                break;
            case global::Mist.Common.NetResult.NR_ContentsSwitchOff:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)156, dest);
                break;
            case global::Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)157, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundFriendInfoByName:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)158, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundFriendInfoInServer:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)159, dest);
                break;
            case global::Mist.Common.NetResult.NR_GameServerIsFull:
                // NR_GameServerIsFull is 160, so the field is 08 A0 01.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)160, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidParam:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)161, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidSellType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)162, dest);
                break;
            case global::Mist.Common.NetResult.NR_InventoryIsFull:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)163, dest);
                break;
            case global::Mist.Common.NetResult.NR_OverPackageLimitCount:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)164, dest);
                break;
            case global::Mist.Common.NetResult.NR_NoMorePurchase:
                // NR_NoMorePurchase is written as 165, which is A5 01.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)165, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundTutorialStepScript:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)166, dest);
                break;
            case global::Mist.Common.NetResult.NR_ReconnectInSameSession:
                // NR_ReconnectInSameSession takes 167, giving A7 01.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)167, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidPortraitID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)168, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidAppVersion:
                // NR_InvalidAppVersion is 169, written as A9 01.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)169, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughActUpResource:
                // NR_NotEnoughActUpResource takes 170, so its field is 08 AA 01.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)170, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)171, dest);
                break;
            case global::Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)172, dest);
                break;
            case global::Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)173, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotInProgressPlatformQuest:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)174, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidPlatformQuestID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)175, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughTeamLevel:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)176, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotClearedPrevStage:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)177, dest);
                break;
            case global::Mist.Common.NetResult.NR_ServerChecking:
                // NR_ServerChecking is 178, written as B2 01.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)178, dest);
                break;
            case global::Mist.Common.NetResult.NR_RedisConnectError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)179, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy:
                // The members at 180 to 182 have SpecialOffer in their names.
                // NR_NotEnoughTimeToSpecialOfferBuy at 180 is written as B4 01.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)180, dest);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)181, dest);
                break;
            case global::Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)182, dest);
                break;
            case global::Mist.Common.NetResult.NR_FullChatChannel:
                // NR_FullChatChannel is 183, written as B7 01. It is the last value below the
                // highest one in the mapping.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)183, dest);
                break;
            // Blessed has the highest wire value, 184, written as B8 01. 184 is 56 + 128, so the
            // first byte is 0x38 with the continuation bit 0x80, and the second byte is 1.
            case global::Mist.Common.NetResult.NR_DoReboot:
                // NR_DoReboot holds the highest literal. The next free number, 185, would encode
                // as B9 01, still two bytes, since two varint bytes hold values up to 16383.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)184, dest);
                // Like every other break, this one jumps past the default branch to the
                // extension-data step, so a mapped result is always followed by that call.
                break;
            // Any value without a case ends in protobuf-net's enum exception. That covers a member
            // added to NetResult without a matching case here, and an integer cast to NetResult
            // that names no member. Adding a member therefore also means adding a case here, or
            // every reply carrying it will fail to serialize.
            default:
                // ThrowEnumException is given both the writer and the unmapped value, so the
                // exception it raises can name that value. Because it throws, nothing after it in
                // this method runs, including AppendExtensionData.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, _res);
                // C# requires every switch section to end in a jump, and the compiler cannot tell
                // that the helper above never returns. This break is therefore needed for the code
                // to compile, even though control does not reach it.
                break;
        }
        // After the result field, protobuf-net appends any extension data the instance holds when
        // it implements IExtensible. Fields that were received but are not modelled here are
        // written back out behind field 1. Otherwise nothing more is added.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
