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
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_InviteFriend), ((object)(obj)).GetType());
        }
        long val = obj.player_id;
        // Field 1 is written unconditionally, so a player_id of 0 still costs two bytes: 0x08
        // 0x00. For example, 300 is sent as 0x08 0xAC 0x02. A negative id is written as a 10-byte
        // varint.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(((int)(1)), global::ProtoBuf.WireType.Variant, dest);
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
        int num;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Valid field
        // numbers are always positive, so 0 never reaches the switch.
        while ((0 < (num = source.ReadFieldHeader())))
        {
            switch (num)
            {
                case 1:
                    {
                        // The instance is created only when the first field arrives. NoteObject
                        // registers it with the reader immediately, so reference tracking records
                        // the same object this method returns.
                        if ((obj == default(Mist.Common.C2S_InviteFriend)))
                        {
                            obj = new Mist.Common.C2S_InviteFriend();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        long req_val = source.ReadInt64();
                        obj.player_id = req_val;
                        break;
                    }
                default:
                    {
                        // Unknown fields also create the instance. A message that carries only
                        // unknown fields still returns an object holding them.
                        if ((obj == default(Mist.Common.C2S_InviteFriend)))
                        {
                            obj = new Mist.Common.C2S_InviteFriend();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // The unrecognised field is stored in obj's extension data and its value
                        // is consumed. This way the next ReadFieldHeader starts at the following
                        // field, and Write can replay the field later.
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // An empty message never enters the switch, so the instance is created here. The caller
        // gets an object whose player_id is left as constructed, rather than a null.
        if ((obj == default(Mist.Common.C2S_InviteFriend)))
        {
            obj = new Mist.Common.C2S_InviteFriend();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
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
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_InviteFriend), ((object)(obj)).GetType());
        }
        // The header for field 1 is written before the result is known to be mappable. When the
        // default branch throws, dest already ends in a tag with no value, and whatever it holds
        // cannot be sent as a message.
        Mist.Common.NetResult req_val = obj.res;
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
            case ((int)(Mist.Common.NetResult.kOk)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(1)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kInvalidParam)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(2)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kError)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(3)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kNotFound)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(4)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kDataError)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(5)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kNetDataError)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(6)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kDataVersionMatch)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(7)), dest);
                    break;
                }
            // Protocol number 8 is never written by this switch. The sequence steps from 7
            // straight to 9 here, and every later member keeps that offset.
            case ((int)(Mist.Common.NetResult.kParamError)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(9)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kNeedRoleID)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(10)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kAccountUserExists)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(11)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kCSDLoadFailed)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(12)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kCheckFailed)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(13)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kAlready_Bind)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(14)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kAccount_Not_Exists)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(15)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kErrAuthority)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(16)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kNoChange)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(17)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kLessMinLevel)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(18)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kPartnerBunk)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(19)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kTowerNoPass)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(20)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kPrivLess)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(21)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kNotGuild)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(22)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kOtherinGroup)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(23)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kOtherTeaming)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(24)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kNoAnyMember)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(25)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kInsufficient_LeaderShip)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(26)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kInsufficient_Money)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(27)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kWrongTime)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(28)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kInConfrontation)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(29)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kGuildStatueFull)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(30)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kTitleIlluTimeOut)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(31)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kTitleIlluWrong)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(32)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kTitleIlluAning)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(33)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kTitleIlluNotExist)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(34)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kTitleIlluOwn)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(35)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kTitleIlluMax)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(36)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kTitleIlluWearing)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(37)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kMoneyNotEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(38)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kCopyStoneNotEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(39)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kPVPCointEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(40)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kRefreshNumEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(41)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kPVPChallengeEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(42)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kAddRefreshNumEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(43)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kLackCopyStone)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(44)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kLackHardCopyStone)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(45)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kLackPVPCoin)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(46)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kLackAction)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(47)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kLackPVPPower)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(48)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kLackDiamond)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(49)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kLackFightPoint)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(50)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kEliteAssActEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(51)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kWorldBossNotExist)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(52)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kWorldBossNotBorn)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(53)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kWorldBossAlreadyDie)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(54)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kLackAnnouncement)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(55)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kTowerAssistNoPass)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(56)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kEliteCopyNotOpen)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(57)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kLackTimedCopyStone)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(58)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kLackElementStone)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(59)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kLackVigor)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(60)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kMaxCrit)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(61)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kNoSelectExp)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(62)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kPlayerExpFull)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(63)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kLackAssistStone)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(64)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kIsBetting)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(65)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kFormerFailed)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(66)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kNeedFormerCount)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(67)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kArgentsMax)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(68)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kIsReplace)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(69)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kNoSelectAvator)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(70)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kRpcErr)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(71)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kWearing)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(72)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kNotWear)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(73)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kArgentsIDError)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(74)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kCopyStoneNotEnough10)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(75)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kTargetNotOnline)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(76)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kVerifyCpde)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(77)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kOLDTime)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(78)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kNotExistItem)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(79)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kOverMaxDrinking)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(80)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kOverMaxDoubleExp)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(81)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kOnceCards)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(82)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kExpCards)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(83)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kLackMonthCard)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(84)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kLackInvestor)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(85)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kLackEternalCards)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(86)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kPackageFull)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(87)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kError_24H)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(88)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kMaxSweep)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(89)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kHadLuckAward)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(90)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kNoMall)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(91)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kLackInCoin)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(92)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kNotActivity)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(93)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kErrActivity)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(94)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kExchangerErr)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(95)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kExchangerLimit)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(96)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kProdDayLimit)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(97)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kResNoDelivery)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(98)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kIDNoRight)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(99)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kLackEccCard)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(100)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kMoreLevelLimit)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(101)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kLessLevelLimit)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(102)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kAwardElement)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(103)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kAwardAvator)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(104)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kAwardArgents)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(105)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kAwardItem)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(106)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kErrMonthCardCfg)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(107)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kOncePerson)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(108)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kVipSweepNoopen)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(109)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kLackVIPLevel)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(110)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kOverFallCount)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(111)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kCanTransfer)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(112)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kTransViping)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(113)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kTransfering)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(114)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kTransSuccess)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(115)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kGMOpenTrans)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(116)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kTrySuccess)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(117)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kTrySuccessAndGoOnNew)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(118)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kTransferNotOver)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(119)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kLackVIPPoint)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(120)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kLackBenefitCoins)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(121)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kInLimit)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(122)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kExchangLock)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(123)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kNotExchangCfg)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(124)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kNotExchangeCount)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(125)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kForceAlreadyUse)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(126)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kNoLeader)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(127)), dest);
                    break;
                }
            // 128 is the first protocol number that needs two varint bytes. kNoToday goes out as
            // 0x08 0x80 0x01, while kNoLeader at 127 is 0x08 0x7F.
            case ((int)(Mist.Common.NetResult.kNoToday)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(128)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kLackRaiseCount)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(129)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kRaiseCountLimit)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(130)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kExpeditonInTeam)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(131)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kTargetInTeam)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(132)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kTargetNotPermit)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(133)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kCommonExp)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(134)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kTargetLeaderShip)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(135)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kTeamTeaming)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(136)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kTeamHaveInCopy)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(137)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kExpeditionTeaming)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(138)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kTargetRefuse)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(139)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kMoneyEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(140)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kCopyStoneEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(141)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kKeyEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(142)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kDiamondEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(143)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kActionEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(144)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kFightPointEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(145)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kVigorEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(146)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kPVPPowerEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(147)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kEccCardEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(148)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kInMoney)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(149)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kMaxCoinEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(150)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kItemCount)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(151)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kItemUse)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(152)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kBagUntrader)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(153)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kVipPointEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(154)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kGuildExpEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(155)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kBenefitCoinEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(156)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kOgreCointEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(157)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kDevilCoinEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(158)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kHonorMedalEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(159)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kSkyObeliskEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(160)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kGatherPointEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(161)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kMeltPointEnough)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(162)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kAlreadyApply)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(163)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kSameGuild)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(164)), dest);
                    break;
                }
            // The friend-related results from here on are all above 127 and take two bytes on the
            // wire. For example, 165 follows the 0x08 tag as 0xA5 0x01.
            case ((int)(Mist.Common.NetResult.kFriendMax)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(165)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kOtherFriendMax)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(166)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kBlackLimit)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(167)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kTargetBlack)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(168)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kOtherBlack)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(169)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kOurRefuse)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(170)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kOtherFriend)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(171)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kOptionOthers)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(172)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kGodBlessing)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(173)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kLackStarCoin)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(174)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kErrBossState)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(175)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kNoAttack)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(176)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kSetttedIn)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(177)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kGuildTaskFinish)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(178)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kCanNotRefreshTask)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(179)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kCanNotDrawTask)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(180)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kCanotAwardGuildTask)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(181)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kOrangeDropCount)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(182)), dest);
                    break;
                }
            case ((int)(Mist.Common.NetResult.kAwardGuildTaskTimeEnd)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(183)), dest);
                    break;
                }
            // 184 is the highest protocol number this switch produces. A member added after this
            // one takes the next free number in a new case above the default branch.
            case ((int)(Mist.Common.NetResult.kHorseFull)):
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(184)), dest);
                    break;
                }
            // This branch is reached by any value without a case, including integers cast to
            // NetResult that name no member. ThrowEnumException raises instead of writing a
            // guessed number, so an unmapped result never reaches the peer disguised as another
            // code.
            default:
                {
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, req_val);
                    break;
                }
        }
        // Field 2 is always written, including 0. For example, player_id 300 gives 0x10 0xAC 0x02.
        long val = obj.player_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(((int)(2)), global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        // The count is written as a plain int32 varint, not zigzag. A count of 5 is 0x18 0x05, but
        // a negative count would be sign-extended to 10 bytes.
        int count_val = obj.friend_apply_count;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(((int)(3)), global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(count_val, dest);
        // Preserved unknown fields follow field 3, so they survive a round trip through this type.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
