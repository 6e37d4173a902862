public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// The invitation request is written as a single int64 field 1 holding the invited player's id,
    /// followed by any extension data kept from an earlier read.
    /// </summary>
    private static void Write(Mist.Common.C2S_InviteFriend obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass could carry fields this method does not
        // write, so ThrowUnexpectedSubtype raises rather than emitting the base fields alone. A
        // null obj fails one step earlier, because GetType on null throws NullReferenceException.
        if ((((object)(obj)).GetType() != typeof(Mist.Common.C2S_InviteFriend)))
        {
            // Both the expected type and the type actually found are passed, so the failure can
            // report which subtype was seen. The check runs before any header is written, so a
            // rejected object gets no partial output from this method in dest.
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_InviteFriend), ((object)(obj)).GetType());
        }
        // player_id is read once into a local, and only that copy is encoded. The code here never
        // assigns to obj's fields, so serializing leaves the known fields of the message as they
        // were.
        long val = obj.player_id;
        // Field 1 is written unconditionally, so a player_id of 0 still costs two bytes: 0x08
        // 0x00. For example, 300 is sent as 0x08 0xAC 0x02. A negative id is written as a 10-byte
        // varint.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(((int)(1)), global::ProtoBuf.WireType.Variant, dest);
        // The header and the value form one pair. The header declares wire type Variant, and
        // WriteInt64 then emits the id as a varint that matches it. Putting another write between
        // them, or changing one wire type without the other, would produce a field that does not
        // decode as intended.
        global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        // Unknown fields kept by Read are replayed after the known one. Data sent by a peer with a
        // newer message layout therefore survives a decode-and-encode round trip unchanged.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// An instance passed in by the caller is filled in place; otherwise one is built here, and the
    /// result is never null. Fields may arrive in any order and may repeat. A repeated field 1
    /// overwrites the earlier value, so the last one wins.
    /// </summary>
    private static Mist.Common.C2S_InviteFriend Read(Mist.Common.C2S_InviteFriend obj, global::ProtoBuf.ProtoReader source)
    {
        // num holds the field number of the header just read, and it is declared outside the loop
        // because the loop condition assigns it. Tracing 0x08 0xAC 0x02: the first header gives 1,
        // case 1 stores 300, the next call reaches the end and gives 0, and the loop stops.
        int num;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Valid field
        // numbers are always positive, so 0 never reaches the switch.
        while ((0 < (num = source.ReadFieldHeader())))
        {
            // Dispatch uses the field number alone, and the wire type carried in the header is not
            // compared here.
            switch (num)
            {
                // Field 1 is the only field this method knows for the request. It maps to
                // player_id, the same number Write uses for that property, so the two methods stay
                // symmetric.
                case 1:
                    {
                        // The instance is created only when the first field arrives. NoteObject
                        // registers it with the reader immediately, so reference tracking records
                        // the same object this method returns.
                        if ((obj == default(Mist.Common.C2S_InviteFriend)))
                        {
                            // Because creation is lazy, an instance supplied by the caller is
                            // never replaced. This line runs only when obj arrived null and this
                            // is the first field seen.
                            obj = new Mist.Common.C2S_InviteFriend();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // The value is decoded as a 64-bit integer, so ids beyond the int32 range
                        // come through intact. For example, the bytes 0xAC 0x02 after the tag
                        // decode to 300.
                        long req_val = source.ReadInt64();
                        // No range check is made here. An id of 0 or a negative id is stored
                        // exactly as decoded, and this method applies no check of its own.
                        obj.player_id = req_val;
                        // Leaving the switch returns to the loop condition, which reads the next
                        // header, and nothing after the switch runs per field.
                        break;
                    }
                // Any field number other than 1 lands here, for example 2 or 3. This method does
                // not reject unknown numbers, so input carrying extra fields is not refused at
                // this point.
                default:
                    {
                        // Unknown fields also create the instance. A message that carries only
                        // unknown fields still returns an object holding them.
                        if ((obj == default(Mist.Common.C2S_InviteFriend)))
                        {
                            // This is the same guarded creation as in case 1. Whichever branch
                            // sees the first field creates the instance, and the null check keeps
                            // it from being created twice.
                            obj = new Mist.Common.C2S_InviteFriend();
                            // Registration happens before AppendExtensionData stores anything on
                            // obj, so the reader has the instance on record before any of its data
                            // is filled in.
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // The unrecognised field is stored in obj's extension data and its value
                        // is consumed. This way the next ReadFieldHeader starts at the following
                        // field, and Write can replay the field later.
                        source.AppendExtensionData(obj);
                        // Unknown fields may be interleaved with field 1 in any order, and each
                        // pass through the loop handles exactly one header.
                        break;
                    }
            }
        }
        // An empty message never enters the switch, so the instance is created here. The caller
        // gets an object whose player_id is left as constructed, rather than a null.
        if ((obj == default(Mist.Common.C2S_InviteFriend)))
        {
            // This runs only when obj was null on entry and no field was read. In every other
            // case, either the caller's instance or one created in a branch above is already
            // present.
            obj = new Mist.Common.C2S_InviteFriend();
            // Each of the three creation sites is followed by NoteObject and guarded by the null
            // check, so an instance built by this method is registered exactly once.
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        // When the caller passes an instance, fields missing from the input keep their earlier
        // values. Reading an empty message into an object whose player_id is 42 returns it still
        // holding 42, not 0. The reference returned is the same one that came in.
        return obj;
    }

    /// <summary>
    /// The invitation reply is written as three fields in fixed order: 1 is the result code, 2 is
    /// the invited player's id, and 3 is the pending friend request count. Any preserved unknown
    /// fields come after them. These field numbers are the wire contract, and changing one breaks
    /// decoding on the other side.
    /// </summary>
    private static void Write(Mist.Common.S2C_InviteFriend obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The same exact-type rule applies to the reply: subclasses are rejected, and a null obj
        // throws at GetType.
        if ((((object)(obj)).GetType() != typeof(Mist.Common.S2C_InviteFriend)))
        {
            // As with the request, this check runs before any write, so a rejected reply adds no
            // bytes from this method to dest.
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_InviteFriend), ((object)(obj)).GetType());
        }
        // The header for field 1 is written before the result is known to be mappable. When the
        // default branch throws, dest already ends in a tag with no value, and whatever it holds
        // cannot be sent as a message.
        Mist.Common.NetResult req_val = obj.res;
        // Field 1 uses wire type Variant because the result is written as an int32 varint. The
        // header is written once, here, outside the switch, and each case supplies only the value.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(((int)(1)), global::ProtoBuf.WireType.Variant, dest);
        // Each NetResult member is mapped to a fixed protocol number, and that number is written,
        // not the member's own integer value. The wire format therefore does not follow any
        // reordering or renumbering of the enum. The case labels compare underlying integers, so
        // two members sharing one value would not compile here. A member added to NetResult
        // without a case of its own falls through to the default branch and fails to serialize.
        switch (((int)(req_val)))
        {
            // For example, kOk goes out as the tag byte 0x08 (field 1, wire type Variant) followed
            // by 0x01.
            case ((int)(Mist.Common.NetResult.NR_OK)):
                {
                    // NR_OK maps to 1, and no case in this switch produces 0, so every result code
                    // written to field 1 is at least 1.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(1)), dest);
                    // After NR_OK, control leaves the switch and goes straight to field 2. Exactly
                    // one WriteInt32 runs per reply, so field 1 always holds a single value.
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_Error)):
                {
                    // NR_Error becomes 2, giving the field bytes 0x08 0x02. Up to
                    // NR_AlreadyFriend, each protocol number is exactly one more than the one
                    // before it.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(2)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidItem)):
                {
                    // NR_InvalidItem becomes 3, while the similarly named NR_InvalidItemID later
                    // becomes 33. They are separate codes on the wire.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(3)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidPlayerID)):
                {
                    // NR_InvalidPlayerID becomes 4. It is an ordinary result code here, and
                    // nothing in this method ties it to the player_id value written in field 2.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(4)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidSecurityKey)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(5)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidCharacter)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(6)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_AlreadyFriend)):
                {
                    // NR_AlreadyFriend becomes 7, the last number before the skipped 8. A value of
                    // 8 in field 1 never comes from this method.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(7)), dest);
                    break;
                }
            // Protocol number 8 is never written by this switch. The sequence steps from 7
            // straight to 9 here, and every later member keeps that offset.
            case ((int)(Mist.Common.NetResult.NR_OverPendingCount)):
                {
                    // NR_OverPendingCount is the eighth case but is sent as 9, so from here on a
                    // member's protocol number is its position in the list plus one. For example,
                    // the hundredth case, NR_InvalidShopReqTeamLV, is sent as 101.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(9)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidFriendID)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(10)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidStageID)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(11)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_OverStageClearCount)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(12)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NoMoreStage)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(13)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidNextStageID)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(14)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidEndGameUser)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(15)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidCertificateKey)):
                {
                    // NR_InvalidCertificateKey becomes 16, while NR_FailCertificateKeyCheck
                    // further down becomes 74. The two similar names are distinct codes on the
                    // wire.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(16)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidStageClearTime)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(17)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_UnusualPlayerEnterStage)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(18)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_AlreadyGameStageIn)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(19)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotEnoughBattery)):
                {
                    // NR_NotEnoughBattery becomes 20, a single value byte 0x14 after the tag.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(20)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_ServerSystemErr)):
                {
                    // NR_ServerSystemErr becomes 21, distinct from NR_NM_System at 104 and
                    // NR_ERR_SYSTEM at 127. Each member has its own case and therefore its own
                    // number.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(21)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_ServerDropItemErr)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(22)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_ServerFindDropErr)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(23)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidRewardItemType)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(24)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotEnoughGold)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(25)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotEnoughGem)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(26)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_RewardStateError)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(27)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidSelectionIndex)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(28)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidStageMode)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(29)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotEnoughChallengePoint)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(30)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidOccupyItemType)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(31)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidEquipType)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(32)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidItemID)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(33)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InitDBError)):
                {
                    // NR_InitDBError becomes 34, and NR_DBSaveError becomes 122 further down.
                    // Database-related failures are reported under separate codes.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(34)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_AlreadyConnectedUser)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(35)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidStageState)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(36)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_OccpyPointFull)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(37)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_ItemPowerUpExpFull)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(38)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotEnoughPowerupSton)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(39)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidEnchantID)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(40)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_ItemLevelUpExpFull)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(41)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidUpgradeID)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(42)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotEnoughUpgradeSton)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(43)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_MissionFailed)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(44)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NoInServer)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(45)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_RequireNickName)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(46)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidNickNameLength)):
                {
                    // NR_InvalidNickNameLength becomes 47. NR_NickNameLengthTooShort and
                    // NR_NickNameLengthTooLong later become 58 and 59, so all three arrive as
                    // different values.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(47)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_DuplicatedNickName)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(48)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidCharacterType)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(49)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_DuplicatedCharaterType)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(50)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidUserDBID)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(51)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidActiveSkillID)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(52)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_FullActiveSkillLevel)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(53)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotEnoughCharacterLevel)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(54)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidPassiveSkillID)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(55)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_FullPassiveSkillLevel)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(56)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_ClientTimeOut)):
                {
                    // NR_ClientTimeOut becomes 57, a separate code from NR_ERR_TIMEOUT at 134.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(57)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NickNameLengthTooShort)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(58)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NickNameLengthTooLong)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(59)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidChatChannel)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(60)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidChangeItemID)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(61)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidMailSerialID)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(62)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidShopItemID)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(63)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotEnoughPriceValue)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(64)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidVenderType)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(65)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx)):
                {
                    // NR_OverflowReqChallengeRankPageIdx becomes 66, sent as the single value byte
                    // 0x42.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(66)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidChallengeType)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(67)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotFoundTargetInfo)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(68)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotFoundRankInfo)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(69)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(70)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(71)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_AlreadyInChallengeStage)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(72)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidEndChallengeStage)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(73)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_FailCertificateKeyCheck)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(74)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidShopPriceType)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(75)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidShopScriptInfo)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(76)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_FailCreateItem)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(77)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidMailStartIdx)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(78)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotFoundDetailMailInfo)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(79)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotFoundStartBuffScript)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(80)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidGoodsType)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(81)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotFoundChallengeStage)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(82)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotFoundChallengeDuelScript)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(83)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_ChallengeDuelTimeOver)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(84)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotEnoughTicket)):
                {
                    // NR_NotEnoughTicket becomes 85, and NR_NotEnoughSweepTicket becomes 92. The
                    // two are not merged into one code.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(85)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(86)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidMetaForceID)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(87)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_FullMetaForceLevel)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(88)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotEnoughMetaForceExp)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(89)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(90)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotEnoughModePoint)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(91)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotEnoughSweepTicket)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(92)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotClearStage)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(93)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_FailNotCompleteMission)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(94)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotFoundMissionScript)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(95)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidMissionRewardType)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(96)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotFoundContestsShopInfo)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(97)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidShopType)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(98)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotUsableItem)):
                {
                    // NR_NotUsableItem becomes 99, sent as 0x08 0x63.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(99)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_GameScriptErr)):
                {
                    // NR_GameScriptErr becomes 100, sent as 0x08 0x64. Values up to 127 still fit
                    // in one byte after the tag.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(100)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidShopReqTeamLV)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(101)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NM_Session)):
                {
                    // NR_NM_Session opens a run of six codes, 102 through 107, whose names
                    // parallel the NR_ERR_ run at 125 through 130. The two runs never share a
                    // number.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(102)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NM_Protocol)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(103)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NM_System)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(104)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NM_InvalidDataFormat)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(105)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NM_NotExistGameToken)):
                {
                    // NR_NM_NotExistGameToken becomes 106. Its counterpart
                    // NR_ERR_NOT_EXIST_GAMETOKEN becomes 129, which takes one more byte on the
                    // wire.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(106)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NM_NotLatestGameToken)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(107)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidTimeContainerID)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(108)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_HaveNoItemToConsume)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(109)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_FailedToDefaultItemCreation)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(110)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_FailedToMetaforceDBCreation)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(111)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_FailedToDefaultActiveSkill)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(112)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_FailedToDefaultBattery)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(113)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_CouldNotFoundDefaultHero)):
                {
                    // NR_CouldNotFoundDefaultHero becomes 114, closing the consecutive run from
                    // NR_FailedToDefaultItemCreation at 110.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(114)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_AlreadyEnterChannel)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(115)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidChatUser)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(116)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidChannelNumber)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(117)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidGuild)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(118)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_BlockPlayer)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(119)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotEnoughItemExp)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(120)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidAccount)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(121)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_DBSaveError)):
                {
                    // NR_DBSaveError becomes 122, sent as the value byte 0x7A.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(122)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_FenretoConnectionErr)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(123)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_FenreToAuthError)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(124)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_ERR_SESSION)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(125)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_ERR_PROTOCOL)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(126)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_ERR_SYSTEM)):
                {
                    // Results up to and including this case take two bytes for field 1, the tag
                    // and one value byte. Every case after it takes three.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(127)), dest);
                    break;
                }
            // 128 is the first protocol number that needs two varint bytes. kNoToday goes out as
            // 0x08 0x80 0x01, while kNoLeader at 127 is 0x08 0x7F.
            case ((int)(Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT)):
                {
                    // NR_ERR_INVALID_DATA_FORMAT is the member sent as 128. The low seven bits are
                    // 0, so the first value byte carries only the continuation bit, 0x80, and the
                    // second byte carries the remaining 1.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(128)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN)):
                {
                    // NR_ERR_NOT_EXIST_GAMETOKEN becomes 129. The low seven bits, 1, combined with
                    // the continuation bit give 0x81, followed by 0x01.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(129)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(130)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(131)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(132)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(133)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_ERR_TIMEOUT)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(134)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_DuplicatedAccount)):
                {
                    // NR_DuplicatedAccount becomes 135, encoded as 0x87 0x01 after the tag.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(135)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(136)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(137)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidResourceInfo)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(138)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(139)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_OverflowRivivalCount)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(140)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(141)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotEnoughMetaForceResource)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(142)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_FailStageTimeOver)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(143)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidDungeonType)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(144)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotExistFriend)):
                {
                    // NR_NotExistFriend begins the friend codes that run from 145 through 150. The
                    // value 145 is sent as 0x91 0x01.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(145)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_OverflowFriendInviteCount)):
                {
                    // NR_OverflowFriendInviteCount becomes 146. Since 146 minus 128 is 18, or
                    // 0x12, the continuation bit makes the first byte 0x92, followed by 0x01.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(146)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_OverflowFriendDeleteCount)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(147)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(148)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_OverflowFriendCount)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(149)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_OverflowTargetFriendCount)):
                {
                    // NR_OverflowTargetFriendCount becomes 150, encoded as 0x96 0x01. It is kept
                    // distinct from NR_OverflowFriendCount at 149.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(150)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_LoginError)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(151)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvisibleShopItem)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(152)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidShopSequence)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(153)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_AlreadyLoadedShopData)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(154)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_UnusableNickName)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(155)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_ContentsSwitchOff)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(156)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount)):
                {
                    // NR_OverFlowFriendGiftRecvCount becomes 157. Since 157 minus 128 is 29, or
                    // 0x1D, the value bytes are 0x9D 0x01.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(157)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotFoundFriendInfoByName)):
                {
                    // NR_NotFoundFriendInfoByName and NR_NotFoundFriendInfoInServer become 158 and
                    // 159, two separate codes.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(158)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotFoundFriendInfoInServer)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(159)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_GameServerIsFull)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(160)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidParam)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(161)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidSellType)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(162)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InventoryIsFull)):
                {
                    // NR_InventoryIsFull becomes 163. Since 163 minus 128 is 35, or 0x23, the
                    // value bytes are 0xA3 0x01.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(163)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_OverPackageLimitCount)):
                {
                    // NR_OverPackageLimitCount becomes 164, encoded as 0xA4 0x01.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(164)), dest);
                    break;
                }
            // The friend-related results from here on are all above 127 and take two bytes on the
            // wire. For example, 165 follows the 0x08 tag as 0xA5 0x01.
            case ((int)(Mist.Common.NetResult.NR_NoMorePurchase)):
                {
                    // The numbers keep rising by one per case here: 165 follows 164 with no gap,
                    // and so do all later values up to 184.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(165)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotFoundTutorialStepScript)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(166)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_ReconnectInSameSession)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(167)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidPortraitID)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(168)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidAppVersion)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(169)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotEnoughActUpResource)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(170)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(171)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest)):
                {
                    // NR_AlreadyBeginPlatformQuest starts four consecutive codes, 172 through 175,
                    // ending at NR_InvalidPlatformQuestID.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(172)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(173)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotInProgressPlatformQuest)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(174)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidPlatformQuestID)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(175)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotEnoughTeamLevel)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(176)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotClearedPrevStage)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(177)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_ServerChecking)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(178)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_RedisConnectError)):
                {
                    // NR_RedisConnectError becomes 179, encoded as 0xB3 0x01.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(179)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy)):
                {
                    // The three special-offer results take 180, 181 and 182 in case order.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(180)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(181)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(182)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.NR_FullChatChannel)):
                {
                    // NR_FullChatChannel becomes 183, encoded as 0xB7 0x01. It is separate from
                    // NR_InvalidChatChannel at 60.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(183)), dest);
                    break;
                }
            // 184 is the highest protocol number this switch produces. A member added after this
            // one takes the next free number in a new case above the default branch.
            case ((int)(Mist.Common.NetResult.NR_DoReboot)):
                {
                    // NR_DoReboot becomes 184. Since 184 minus 128 is 56, or 0x38, the value bytes
                    // after the tag are 0xB8 0x01.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(184)), dest);
                    break;
                }
            // This branch is reached by any value without a case, including integers cast to
            // NetResult that name no member. ThrowEnumException raises instead of writing a
            // guessed number, so an unmapped result never reaches the peer disguised as another
            // code.
            default:
                {
                    // The writer and the offending value are both passed, so the failure can name
                    // the value that had no case. Because this call raises, fields 2 and 3 are
                    // never written for such a result.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, req_val);
                    // This break is not reached when the call above raises. It is present because
                    // C# requires every switch section to end in a jump the compiler can see.
                    break;
                }
        }
        // Field 2 is always written, including 0. For example, player_id 300 gives 0x10 0xAC 0x02.
        long val = obj.player_id;
        // Field 2 also uses wire type Variant. Its tag byte 0x10 comes from field number 2 shifted
        // left three bits, with wire type 0 in the low bits.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(((int)(2)), global::ProtoBuf.WireType.Variant, dest);
        // The id uses the same WriteInt64 encoding as in the request, so an id copied from a
        // request into a reply produces identical value bytes.
        global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        // The count is written as a plain int32 varint, not zigzag. A count of 5 is 0x18 0x05, but
        // a negative count would be sign-extended to 10 bytes.
        int count_val = obj.friend_apply_count;
        // Tag byte 0x18 is field number 3 shifted left three bits, with wire type 0. The three
        // known fields are emitted in ascending order 1, 2, 3.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(((int)(3)), global::ProtoBuf.WireType.Variant, dest);
        // A complete reply with NR_OK, player_id 300 and a count of 5 takes seven bytes before any
        // extension data: 0x08 0x01, then 0x10 0xAC 0x02, then 0x18 0x05.
        global::ProtoBuf.ProtoWriter.WriteInt32(count_val, dest);
        // Preserved unknown fields follow field 3, so they survive a round trip through this type.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
