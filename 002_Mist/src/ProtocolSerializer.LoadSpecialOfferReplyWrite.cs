public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
    #region Writers
    /// <summary>
    /// This method serializes one S2C_LoadSpecialOffer into dest in protobuf wire format. Field 1
    /// is the result code as a varint, and field 2 carries the goods ids one varint each. Any
    /// extension data held on the object is written last. Changing a field number or wire type
    /// breaks every reader that expects the current layout. For example, a res with numeric value 3
    /// and ids 7 and 300 produces 08 03 10 07 10 AC 02.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_LoadSpecialOffer instance, global::ProtoBuf.ProtoWriter dest)
    {
        // This checks for the exact type rather than using an "is" test. The writer only knows
        // this class's own fields, so a derived object would otherwise go out without its extra
        // members. The check also dereferences instance, so a null instance fails here before any
        // byte reaches dest.
        if(instance.GetType() != typeof(global::Mist.Common.S2C_LoadSpecialOffer)) {
            // The expected type is passed first and the runtime type second, each as a Type
            // object, so the call has both classes to report. The runtime type is read with a
            // second GetType call instead of a saved local, and both calls return the same Type
            // for the same object.
            ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_LoadSpecialOffer), instance.GetType());
        }
                        // The header for field 1 is written before the switch checks the value.
                        // Its tag byte is 0x08: field number 1 shifted left three bits, with wire
                        // type 0. If the switch reaches its default and throws, dest already holds
                        // this header with no value after it. Anything written to dest on that
                        // path cannot be decoded and has to be discarded. On every other path the
                        // field is written for each value, zero included, so a reader always finds
                        // a result code.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                        // Each named NetResult member maps to its own numeric value, and that
                        // number is what goes on the wire. A value outside the named members
                        // matches no case and ends in the default, for example one made by casting
                        // an arbitrary int. A member added to NetResult without a matching case
                        // here is rejected at write time, even though it is a legal enum value.
                        switch(instance.res) {
                            // The wire carries the member's underlying number, not its name.
                            // Renaming a member leaves the bytes unchanged, while renumbering it
                            // changes what existing readers decode. A negative value takes ten
                            // bytes, because protobuf sign-extends int32 varints to 64 bits.
                            case global::Mist.Common.NetResult.NR_OK: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_OK), dest); break;
                            // Every case has the same shape and differs only in the member name.
                            // Reordering the cases does not change the output, because the switch
                            // picks by value, not by position.
                            case global::Mist.Common.NetResult.NR_Error: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_Error), dest); break;
                            // The explicit (int) cast turns the enum member into the int that
                            // WriteInt32 accepts. C# has no implicit conversion from an enum type
                            // to int, except for the literal zero. Removing the cast here or on
                            // any other case stops the file from compiling.
                            case global::Mist.Common.NetResult.NR_InvalidItem: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidItem), dest); break;
                            // Writing the named constant instead of instance.res gives the same
                            // number, because this case runs only when res equals that constant.
                            // The output does not depend on which of the two is written, as long
                            // as the label and the written member are the same.
                            case global::Mist.Common.NetResult.NR_InvalidPlayerID: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidPlayerID), dest); break;
                            // Taken together, the cases make the switch a membership check. When a
                            // case matches, the bytes written equal what (int)instance.res would
                            // give, and when none matches, nothing more is written. Collapsing the
                            // switch into one WriteInt32 call on res would keep the bytes for
                            // listed members, but it would then write unlisted values instead of
                            // rejecting them.
                            case global::Mist.Common.NetResult.NR_InvalidSecurityKey: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidSecurityKey), dest); break;
                            // C# rejects two case labels with the same constant value. Because
                            // every label here compiles, each listed member has a number distinct
                            // from all the others. A new member that reuses an existing number
                            // cannot get its own case. It is already matched by the case of the
                            // member it shares a value with, and that number is written.
                            case global::Mist.Common.NetResult.NR_InvalidCharacter: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidCharacter), dest); break;
                            // Each case ends in break because C# forbids control from falling out
                            // of a non-empty case into the next one. Leaving a break out is a
                            // compile error, so a case can never write a second value after its
                            // own.
                            case global::Mist.Common.NetResult.NR_AlreadyFriend: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_AlreadyFriend), dest); break;
                            // Example: a member with value 150 is written as the varint 96 01. The
                            // low seven bits, 22, go first with the continuation bit set, giving
                            // 0x96, and the remaining 1 follows as 0x01. With the tag byte already
                            // in dest, field 1 takes 08 96 01.
                            case global::Mist.Common.NetResult.NR_OverPendingCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_OverPendingCount), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidFriendID: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidFriendID), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidStageID: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidStageID), dest); break;
                            // No case writes a tag. The single header written before the switch
                            // serves whichever case runs, so each case adds only its varint bytes
                            // and field 1 appears exactly once in the output.
                            case global::Mist.Common.NetResult.NR_OverStageClearCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_OverStageClearCount), dest); break;
                            case global::Mist.Common.NetResult.NR_NoMoreStage: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NoMoreStage), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidNextStageID: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidNextStageID), dest); break;
                            // The size of field 1 depends only on the number, not on which case
                            // writes it. Values from 0 to 127 take one byte after the tag, 128 to
                            // 16383 take two, and larger positive int values take up to five.
                            case global::Mist.Common.NetResult.NR_InvalidEndGameUser: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidEndGameUser), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidCertificateKey: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidCertificateKey), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidStageClearTime: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidStageClearTime), dest); break;
                            // Example: a member with value 1 produces 08 01, so field 1 costs two
                            // bytes in all.
                            case global::Mist.Common.NetResult.NR_UnusualPlayerEnterStage: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_UnusualPlayerEnterStage), dest); break;
                            case global::Mist.Common.NetResult.NR_AlreadyGameStageIn: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_AlreadyGameStageIn), dest); break;
                            case global::Mist.Common.NetResult.NR_NotEnoughBattery: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotEnoughBattery), dest); break;
                            case global::Mist.Common.NetResult.NR_ServerSystemErr: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_ServerSystemErr), dest); break;
                            // The switch evaluates instance.res once, and the matched case writes
                            // its own constant. The number sent is therefore always the one that
                            // chose the case, and res is not read again to produce it.
                            case global::Mist.Common.NetResult.NR_ServerDropItemErr: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_ServerDropItemErr), dest); break;
                            case global::Mist.Common.NetResult.NR_ServerFindDropErr: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_ServerFindDropErr), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidRewardItemType: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidRewardItemType), dest); break;
                            case global::Mist.Common.NetResult.NR_NotEnoughGold: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotEnoughGold), dest); break;
                            // An enum value made by combining two members with | matches a case
                            // only if the result equals some listed member's number. Any other
                            // combination reaches the default, so such a value cannot be written
                            // through this method unless it is listed.
                            case global::Mist.Common.NetResult.NR_NotEnoughGem: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotEnoughGem), dest); break;
                            case global::Mist.Common.NetResult.NR_RewardStateError: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_RewardStateError), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidSelectionIndex: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidSelectionIndex), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidStageMode: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidStageMode), dest); break;
                            // Deleting this case, or any other, would not remove the member from
                            // NetResult. A message carrying that member would then reach the
                            // default and fail to serialize, even though it was written without
                            // trouble before.
                            case global::Mist.Common.NetResult.NR_NotEnoughChallengePoint: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotEnoughChallengePoint), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidOccupyItemType: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidOccupyItemType), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidEquipType: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidEquipType), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidItemID: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidItemID), dest); break;
                            // A case must name the same member in its label and in its write. If a
                            // label named one member and the write named another, a message
                            // holding the first would go out with the second member's number, and
                            // nothing in this method would catch the mismatch.
                            case global::Mist.Common.NetResult.NR_InitDBError: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InitDBError), dest); break;
                            case global::Mist.Common.NetResult.NR_AlreadyConnectedUser: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_AlreadyConnectedUser), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidStageState: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidStageState), dest); break;
                            case global::Mist.Common.NetResult.NR_OccpyPointFull: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_OccpyPointFull), dest); break;
                            // The compiler checks each label against NetResult. Removing or
                            // renaming a member in the enum without updating this switch breaks
                            // compilation here, so the output cannot change silently.
                            case global::Mist.Common.NetResult.NR_ItemPowerUpExpFull: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_ItemPowerUpExpFull), dest); break;
                            case global::Mist.Common.NetResult.NR_NotEnoughPowerupSton: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotEnoughPowerupSton), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidEnchantID: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidEnchantID), dest); break;
                            case global::Mist.Common.NetResult.NR_ItemLevelUpExpFull: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_ItemLevelUpExpFull), dest); break;
                            // Example: a member with value 16384 needs three varint bytes, 80 80
                            // 01, because it has fifteen significant bits and each byte carries
                            // seven. With its tag, field 1 is then four bytes long.
                            case global::Mist.Common.NetResult.NR_InvalidUpgradeID: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidUpgradeID), dest); break;
                            case global::Mist.Common.NetResult.NR_NotEnoughUpgradeSton: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotEnoughUpgradeSton), dest); break;
                            case global::Mist.Common.NetResult.NR_MissionFailed: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_MissionFailed), dest); break;
                            case global::Mist.Common.NetResult.NR_NoInServer: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NoInServer), dest); break;
                            // Boundary example: a value of 127 is written as the single byte 7F.
                            // The value 128 needs two bytes, 80 01, because its eighth bit forces
                            // a continuation byte.
                            case global::Mist.Common.NetResult.NR_RequireNickName: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_RequireNickName), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidNickNameLength: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidNickNameLength), dest); break;
                            case global::Mist.Common.NetResult.NR_DuplicatedNickName: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_DuplicatedNickName), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidCharacterType: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidCharacterType), dest); break;
                            // Every case writes to dest and only to dest, and instance is read but
                            // never changed. Writing the same object twice, with no change to its
                            // fields or extension data, produces the same bytes both times.
                            case global::Mist.Common.NetResult.NR_DuplicatedCharaterType: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_DuplicatedCharaterType), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidUserDBID: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidUserDBID), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidActiveSkillID: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidActiveSkillID), dest); break;
                            case global::Mist.Common.NetResult.NR_FullActiveSkillLevel: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_FullActiveSkillLevel), dest); break;
                            case global::Mist.Common.NetResult.NR_NotEnoughCharacterLevel: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotEnoughCharacterLevel), dest); break;
                            // Once a case has written its value, break leaves the switch and
                            // control goes on to the goods ids. Every listed member therefore
                            // leads to a complete message, and only the default path stops early.
                            case global::Mist.Common.NetResult.NR_InvalidPassiveSkillID: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidPassiveSkillID), dest); break;
                            case global::Mist.Common.NetResult.NR_FullPassiveSkillLevel: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_FullPassiveSkillLevel), dest); break;
                            case global::Mist.Common.NetResult.NR_ClientTimeOut: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_ClientTimeOut), dest); break;
                            case global::Mist.Common.NetResult.NR_NickNameLengthTooShort: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NickNameLengthTooShort), dest); break;
                            case global::Mist.Common.NetResult.NR_NickNameLengthTooLong: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NickNameLengthTooLong), dest); break;
                            // Example of a whole message: a res with value 2 and a list holding
                            // only 5 produces 08 02 10 05, four bytes. With a null or empty list,
                            // the same res produces only 08 02.
                            case global::Mist.Common.NetResult.NR_InvalidChatChannel: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidChatChannel), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidChangeItemID: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidChangeItemID), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidMailSerialID: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidMailSerialID), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidShopItemID: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidShopItemID), dest); break;
                            case global::Mist.Common.NetResult.NR_NotEnoughPriceValue: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotEnoughPriceValue), dest); break;
                            // Example: a member with value 1000 is written as E8 07. The low seven
                            // bits, 104, become 0x68 plus the continuation bit, giving 0xE8.
                            // Shifting 1000 right by seven leaves 7, which is the second byte.
                            case global::Mist.Common.NetResult.NR_InvalidVenderType: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidVenderType), dest); break;
                            case global::Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidChallengeType: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidChallengeType), dest); break;
                            case global::Mist.Common.NetResult.NR_NotFoundTargetInfo: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotFoundTargetInfo), dest); break;
                            case global::Mist.Common.NetResult.NR_NotFoundRankInfo: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotFoundRankInfo), dest); break;
                            // The length of a member's name and the order in which the cases are
                            // grouped have no bearing on the output. Only the number behind the
                            // member reaches dest.
                            case global::Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo), dest); break;
                            case global::Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo), dest); break;
                            case global::Mist.Common.NetResult.NR_AlreadyInChallengeStage: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_AlreadyInChallengeStage), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidEndChallengeStage: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidEndChallengeStage), dest); break;
                            case global::Mist.Common.NetResult.NR_FailCertificateKeyCheck: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_FailCertificateKeyCheck), dest); break;
                            // Example: a member with value 63 fits in the single varint byte 3F. A
                            // message with this result and no ids is just 08 3F.
                            case global::Mist.Common.NetResult.NR_InvalidShopPriceType: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidShopPriceType), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidShopScriptInfo: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidShopScriptInfo), dest); break;
                            case global::Mist.Common.NetResult.NR_FailCreateItem: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_FailCreateItem), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidMailStartIdx: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidMailStartIdx), dest); break;
                            case global::Mist.Common.NetResult.NR_NotFoundDetailMailInfo: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotFoundDetailMailInfo), dest); break;
                            // Nothing in this method flushes or closes dest. The writer stays open
                            // after the method returns, so the caller decides when the bytes are
                            // complete.
                            case global::Mist.Common.NetResult.NR_NotFoundStartBuffScript: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotFoundStartBuffScript), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidGoodsType: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidGoodsType), dest); break;
                            case global::Mist.Common.NetResult.NR_NotFoundChallengeStage: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotFoundChallengeStage), dest); break;
                            case global::Mist.Common.NetResult.NR_NotFoundChallengeDuelScript: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotFoundChallengeDuelScript), dest); break;
                            case global::Mist.Common.NetResult.NR_ChallengeDuelTimeOver: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_ChallengeDuelTimeOver), dest); break;
                            case global::Mist.Common.NetResult.NR_NotEnoughTicket: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotEnoughTicket), dest); break;
                            case global::Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidMetaForceID: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidMetaForceID), dest); break;
                            case global::Mist.Common.NetResult.NR_FullMetaForceLevel: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_FullMetaForceLevel), dest); break;
                            case global::Mist.Common.NetResult.NR_NotEnoughMetaForceExp: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotEnoughMetaForceExp), dest); break;
                            // All writes in the method go to the same dest in call order. The
                            // bytes therefore come out as the field 1 header, the result varint,
                            // each id with its own header, and then any extension data.
                            case global::Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder), dest); break;
                            case global::Mist.Common.NetResult.NR_NotEnoughModePoint: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotEnoughModePoint), dest); break;
                            case global::Mist.Common.NetResult.NR_NotEnoughSweepTicket: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotEnoughSweepTicket), dest); break;
                            case global::Mist.Common.NetResult.NR_NotClearStage: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotClearStage), dest); break;
                            case global::Mist.Common.NetResult.NR_FailNotCompleteMission: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_FailNotCompleteMission), dest); break;
                            case global::Mist.Common.NetResult.NR_NotFoundMissionScript: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotFoundMissionScript), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidMissionRewardType: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidMissionRewardType), dest); break;
                            case global::Mist.Common.NetResult.NR_NotFoundContestsShopInfo: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotFoundContestsShopInfo), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidShopType: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidShopType), dest); break;
                            case global::Mist.Common.NetResult.NR_NotUsableItem: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotUsableItem), dest); break;
                            case global::Mist.Common.NetResult.NR_GameScriptErr: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_GameScriptErr), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidShopReqTeamLV: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidShopReqTeamLV), dest); break;
                            // Members whose names begin with NR_NM_ are handled exactly like every
                            // other case. The writer gives no member special treatment and sends
                            // each one's number the same way.
                            case global::Mist.Common.NetResult.NR_NM_Session: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NM_Session), dest); break;
                            case global::Mist.Common.NetResult.NR_NM_Protocol: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NM_Protocol), dest); break;
                            case global::Mist.Common.NetResult.NR_NM_System: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NM_System), dest); break;
                            case global::Mist.Common.NetResult.NR_NM_InvalidDataFormat: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NM_InvalidDataFormat), dest); break;
                            case global::Mist.Common.NetResult.NR_NM_NotExistGameToken: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NM_NotExistGameToken), dest); break;
                            case global::Mist.Common.NetResult.NR_NM_NotLatestGameToken: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NM_NotLatestGameToken), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidTimeContainerID: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidTimeContainerID), dest); break;
                            case global::Mist.Common.NetResult.NR_HaveNoItemToConsume: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_HaveNoItemToConsume), dest); break;
                            // Example: a member with value 200 is written as C8 01. 200 minus 128
                            // is 72, and 72 with the continuation bit set gives 0xC8. Shifting 200
                            // right by seven leaves 1, which is the second byte.
                            case global::Mist.Common.NetResult.NR_FailedToDefaultItemCreation: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_FailedToDefaultItemCreation), dest); break;
                            case global::Mist.Common.NetResult.NR_FailedToMetaforceDBCreation: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_FailedToMetaforceDBCreation), dest); break;
                            case global::Mist.Common.NetResult.NR_FailedToDefaultActiveSkill: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_FailedToDefaultActiveSkill), dest); break;
                            case global::Mist.Common.NetResult.NR_FailedToDefaultBattery: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_FailedToDefaultBattery), dest); break;
                            case global::Mist.Common.NetResult.NR_CouldNotFoundDefaultHero: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_CouldNotFoundDefaultHero), dest); break;
                            case global::Mist.Common.NetResult.NR_AlreadyEnterChannel: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_AlreadyEnterChannel), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidChatUser: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidChatUser), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidChannelNumber: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidChannelNumber), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidGuild: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidGuild), dest); break;
                            case global::Mist.Common.NetResult.NR_BlockPlayer: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_BlockPlayer), dest); break;
                            case global::Mist.Common.NetResult.NR_NotEnoughItemExp: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotEnoughItemExp), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidAccount: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidAccount), dest); break;
                            case global::Mist.Common.NetResult.NR_DBSaveError: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_DBSaveError), dest); break;
                            case global::Mist.Common.NetResult.NR_FenretoConnectionErr: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_FenretoConnectionErr), dest); break;
                            case global::Mist.Common.NetResult.NR_FenreToAuthError: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_FenreToAuthError), dest); break;
                            // This member has its own case label, even though its name parallels
                            // NR_NM_Session. The compiler allows that only if the two members have
                            // different numbers, so a reader receives distinct values for them.
                            case global::Mist.Common.NetResult.NR_ERR_SESSION: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_ERR_SESSION), dest); break;
                            case global::Mist.Common.NetResult.NR_ERR_PROTOCOL: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_ERR_PROTOCOL), dest); break;
                            case global::Mist.Common.NetResult.NR_ERR_SYSTEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_ERR_SYSTEM), dest); break;
                            case global::Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT), dest); break;
                            case global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN), dest); break;
                            case global::Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN), dest); break;
                            case global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO), dest); break;
                            case global::Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED), dest); break;
                            case global::Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH), dest); break;
                            case global::Mist.Common.NetResult.NR_ERR_TIMEOUT: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_ERR_TIMEOUT), dest); break;
                            // The method keeps no state of its own and uses nothing beyond its two
                            // arguments. The bytes it produces depend only on instance and on how
                            // dest handles them.
                            case global::Mist.Common.NetResult.NR_DuplicatedAccount: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_DuplicatedAccount), dest); break;
                            case global::Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB), dest); break;
                            case global::Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidResourceInfo: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidResourceInfo), dest); break;
                            case global::Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime), dest); break;
                            case global::Mist.Common.NetResult.NR_OverflowRivivalCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_OverflowRivivalCount), dest); break;
                            case global::Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount), dest); break;
                            case global::Mist.Common.NetResult.NR_NotEnoughMetaForceResource: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotEnoughMetaForceResource), dest); break;
                            case global::Mist.Common.NetResult.NR_FailStageTimeOver: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_FailStageTimeOver), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidDungeonType: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidDungeonType), dest); break;
                            case global::Mist.Common.NetResult.NR_NotExistFriend: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotExistFriend), dest); break;
                            case global::Mist.Common.NetResult.NR_OverflowFriendInviteCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_OverflowFriendInviteCount), dest); break;
                            case global::Mist.Common.NetResult.NR_OverflowFriendDeleteCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_OverflowFriendDeleteCount), dest); break;
                            case global::Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift), dest); break;
                            case global::Mist.Common.NetResult.NR_OverflowFriendCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_OverflowFriendCount), dest); break;
                            case global::Mist.Common.NetResult.NR_OverflowTargetFriendCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_OverflowTargetFriendCount), dest); break;
                            case global::Mist.Common.NetResult.NR_LoginError: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_LoginError), dest); break;
                            case global::Mist.Common.NetResult.NR_InvisibleShopItem: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvisibleShopItem), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidShopSequence: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidShopSequence), dest); break;
                            case global::Mist.Common.NetResult.NR_AlreadyLoadedShopData: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_AlreadyLoadedShopData), dest); break;
                            case global::Mist.Common.NetResult.NR_UnusableNickName: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_UnusableNickName), dest); break;
                            case global::Mist.Common.NetResult.NR_ContentsSwitchOff: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_ContentsSwitchOff), dest); break;
                            case global::Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount), dest); break;
                            case global::Mist.Common.NetResult.NR_NotFoundFriendInfoByName: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotFoundFriendInfoByName), dest); break;
                            case global::Mist.Common.NetResult.NR_NotFoundFriendInfoInServer: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotFoundFriendInfoInServer), dest); break;
                            // Example: a member with value 255 is written as FF 01. Its low seven
                            // bits are all ones, giving 0xFF with the continuation bit, and
                            // shifting 255 right by seven leaves 1.
                            case global::Mist.Common.NetResult.NR_GameServerIsFull: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_GameServerIsFull), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidParam: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidParam), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidSellType: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidSellType), dest); break;
                            case global::Mist.Common.NetResult.NR_InventoryIsFull: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InventoryIsFull), dest); break;
                            case global::Mist.Common.NetResult.NR_OverPackageLimitCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_OverPackageLimitCount), dest); break;
                            case global::Mist.Common.NetResult.NR_NoMorePurchase: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NoMorePurchase), dest); break;
                            case global::Mist.Common.NetResult.NR_NotFoundTutorialStepScript: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotFoundTutorialStepScript), dest); break;
                            case global::Mist.Common.NetResult.NR_ReconnectInSameSession: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_ReconnectInSameSession), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidPortraitID: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidPortraitID), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidAppVersion: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidAppVersion), dest); break;
                            case global::Mist.Common.NetResult.NR_NotEnoughActUpResource: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotEnoughActUpResource), dest); break;
                            case global::Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct), dest); break;
                            case global::Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest), dest); break;
                            case global::Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest), dest); break;
                            case global::Mist.Common.NetResult.NR_NotInProgressPlatformQuest: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotInProgressPlatformQuest), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidPlatformQuestID: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidPlatformQuestID), dest); break;
                            case global::Mist.Common.NetResult.NR_NotEnoughTeamLevel: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotEnoughTeamLevel), dest); break;
                            case global::Mist.Common.NetResult.NR_NotClearedPrevStage: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotClearedPrevStage), dest); break;
                            case global::Mist.Common.NetResult.NR_ServerChecking: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_ServerChecking), dest); break;
                            case global::Mist.Common.NetResult.NR_RedisConnectError: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_RedisConnectError), dest); break;
                            case global::Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy), dest); break;
                            case global::Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo), dest); break;
                            case global::Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType), dest); break;
                            // The default receives dest together with the raw res value. Whatever
                            // it reports can therefore include the exact value that matched no
                            // case.
                            case global::Mist.Common.NetResult.NR_FullChatChannel: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_FullChatChannel), dest); break;
                            // New cases belong above the default. Any value that falls through to
                            // the default throws instead of being written.
                            case global::Mist.Common.NetResult.NR_DoReboot: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NR_DoReboot), dest); break;
                            // Any res value with no case above throws through the protobuf-net
                            // writer. Nothing after this point runs, so such a message never gets
                            // its goods ids or extension data written.
                            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance.res); break;
                        }
            // A null list and an empty list both write nothing for field 2. A reader gets
            // identical bytes for the two cases and cannot tell them apart.
            global::System.Collections.Generic.List<int> goods_id_list = instance.goods_id_list;
            // The field is read once into a local, and both the null check and the loop use that
            // local, so they work on the same list object. A null list is skipped without any
            // exception. An empty list passes the check, but the loop body never runs.
            if (goods_id_list != null) {
                // The list is read by index through IList<int> rather than enumerated. Ids go out
                // in list order, and a duplicate id is written as many times as it appears.
                global::System.Collections.Generic.IList<int> list48 = goods_id_list;
                // Count is read again on every pass, and the List<int> indexer does not check for
                // modification the way its enumerator does. The loop writes whatever the list
                // holds at each index as it goes, instead of throwing when the list changes
                // partway through. Example: ids 7 and 300 give 10 07 then 10 AC 02, five bytes for
                // field 2, and ids 1 and 1 give 10 01 10 01.
                for(int i48 = 0; i48 < list48.Count; i48++) { global::System.Int32 oinstance48 = list48[i48];
                        // Every element gets its own field 2 header, so the ids are written
                        // unpacked. Each id costs one tag byte plus its varint; for example, id
                        // 300 becomes 10 AC 02, three bytes in all. Protobuf requires parsers of
                        // repeated scalar fields to accept both packed and unpacked input, so
                        // readers expecting packed ids still decode this.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                        // Negative ids cost ten bytes each, for the same sign-extension reason as
                        // the result code. Ids from 0 to 127 take one byte, and larger
                        // non-negative ids take up to five.
                        global::ProtoBuf.ProtoWriter.WriteInt32(oinstance48, dest);
                    } // end for
                } // end if not null
            // Extension data goes after the known fields. It holds fields the object picked up
            // when it was read from a stream but that this class does not map. Appending it lets
            // those fields survive a read-then-write round trip instead of being dropped. Placing
            // it last does not affect decoding, because protobuf readers match fields by number,
            // not by position.
            global::ProtoBuf.IExtensible pos758 = instance;
            // When the object holds no extension data, nothing is appended, and the message ends
            // after the goods ids.
            if(pos758 != null) global::ProtoBuf.ProtoWriter.AppendExtensionData(pos758, dest);
        }
    #endregion
}
