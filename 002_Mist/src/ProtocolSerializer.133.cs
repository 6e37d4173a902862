public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Reads one gift-send reply until ReadFieldHeader reports the end of the message. If obj is passed
/// in, fields are merged into it. If obj is null, it is created on the first field, or at the end
/// if there are none, so the result is never null.
/// </summary>
private static Mist.Common.S2C_SendFriendGift Read(Mist.Common.S2C_SendFriendGift obj, ProtoBuf.ProtoReader source) {
                    // Holds the decoded result code until it is stored on obj; it is only written
                    // to obj.res when field 1 is present, so a reply without field 1 leaves res as
                    // the instance already had it.
                    Mist.Common.NetResult res = default(Mist.Common.NetResult);
                    int fieldNumber;
                    // A header of 0 means the end of the message or stream; any positive number is
                    // a field to read or keep.
                    while ((fieldNumber = source.ReadFieldHeader()) > 0)
                    {
                        switch(fieldNumber)
                        {
                            case 1:
                                // The instance is created lazily and passed to NoteObject before
                                // any field is set, so reference tracking sees the same object the
                                // fields are written into.
                                if(obj == null) {obj = new Mist.Common.S2C_SendFriendGift(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    // The result code arrives as a plain int32 varint and is mapped member by
                    // member, not cast, so only listed numbers are accepted.
                    int value = source.ReadInt32();
                    // Numbers with no case, including 0, 8 and anything above 184, fall to the
                    // default and fail the whole read. A new NetResult member needs its own case
                    // here before the server may send it.
                    switch(value)
                    {
                        case 1: res = Mist.Common.NetResult.Success; break;
                        case 2: res = Mist.Common.NetResult.TooManyClients; break;
                        case 3: res = Mist.Common.NetResult.NotLogin; break;
                        case 4: res = Mist.Common.NetResult.LongTimeNotConnect; break;
                        case 5: res = Mist.Common.NetResult.NameTooLong; break;
                        case 6: res = Mist.Common.NetResult.NameInvalid; break;
                        case 7: res = Mist.Common.NetResult.NameAlreadyUse; break;
                        case 9: res = Mist.Common.NetResult.DBSqlFail; break;
                        case 10: res = Mist.Common.NetResult.DBReadFail; break;
                        case 11: res = Mist.Common.NetResult.DBInsertFail; break;
                        case 12: res = Mist.Common.NetResult.DBUpdateFail; break;
                        case 13: res = Mist.Common.NetResult.DBDeleteFail; break;
                        case 14: res = Mist.Common.NetResult.CrossDomain; break;
                        case 15: res = Mist.Common.NetResult.NameSensitiveWord; break;
                        case 16: res = Mist.Common.NetResult.AlreadyAddFriendByOther; break;
                        case 17: res = Mist.Common.NetResult.AlreadyAddFriendBySelf; break;
                        case 18: res = Mist.Common.NetResult.ExceedFriendMaxNum; break;
                        case 19: res = Mist.Common.NetResult.FriendNotFound; break;
                        case 20: res = Mist.Common.NetResult.NotFriend; break;
                        case 21: res = Mist.Common.NetResult.CharacterLeveLimit; break;
                        case 22: res = Mist.Common.NetResult.CharacterNotFound; break;
                        case 23: res = Mist.Common.NetResult.CannotInviteBeyondDistance; break;
                        case 24: res = Mist.Common.NetResult.NotFoundDynamicSocket; break;
                        case 25: res = Mist.Common.NetResult.ExceedMaxGiftNum; break;
                        case 26: res = Mist.Common.NetResult.NotCompleteInitGame; break;
                        case 27: res = Mist.Common.NetResult.NotString; break;
                        case 28: res = Mist.Common.NetResult.NotDigit; break;
                        case 29: res = Mist.Common.NetResult.DigitNotBellowZero; break;
                        case 30: res = Mist.Common.NetResult.FriendAlreadFriend; break;
                        case 31: res = Mist.Common.NetResult.PieceNamePrefix; break;
                        case 32: res = Mist.Common.NetResult.ChannelFull; break;
                        case 33: res = Mist.Common.NetResult.ChannelCountExceedLimit; break;
                        case 34: res = Mist.Common.NetResult.ChannelUserCountReachLimit; break;
                        case 35: res = Mist.Common.NetResult.ChannelNameTooLong; break;
                        case 36: res = Mist.Common.NetResult.ChannelPasswordTooLong; break;
                        case 37: res = Mist.Common.NetResult.ChannelNotOpen; break;
                        case 38: res = Mist.Common.NetResult.CharacterNotInChannel; break;
                        case 39: res = Mist.Common.NetResult.ChannelHasEer; break;
                        case 40: res = Mist.Common.NetResult.ChatChannelCountExceedLimit; break;
                        case 41: res = Mist.Common.NetResult.ChannelIsPublic; break;
                        case 42: res = Mist.Common.NetResult.ChannelIsPrivate; break;
                        case 43: res = Mist.Common.NetResult.ChannelIsSystemChannel; break;
                        case 44: res = Mist.Common.NetResult.ChannelIsClanChannel; break;
                        case 45: res = Mist.Common.NetResult.CharacterIsSilent; break;
                        case 46: res = Mist.Common.NetResult.AlreadyGetCharacterInfoJustNow; break;
                        case 47: res = Mist.Common.NetResult.ItemNotFound; break;
                        case 48: res = Mist.Common.NetResult.PieceNotEnough; break;
                        case 49: res = Mist.Common.NetResult.MarketItemSoldOut; break;
                        case 50: res = Mist.Common.NetResult.ItemNeedMoreGold; break;
                        case 51: res = Mist.Common.NetResult.ItemNeedMoreCopper; break;
                        case 52: res = Mist.Common.NetResult.AlreadyInvite; break;
                        case 53: res = Mist.Common.NetResult.ItemNotEnough; break;
                        case 54: res = Mist.Common.NetResult.ItemMaterialsNotMatch; break;
                        case 55: res = Mist.Common.NetResult.ItemRareNotEnough; break;
                        case 56: res = Mist.Common.NetResult.CharacterNotModifyName; break;
                        case 57: res = Mist.Common.NetResult.ItemRareExceedCharacterLeve; break;
                        case 58: res = Mist.Common.NetResult.ItemRareExceedBound; break;
                        case 59: res = Mist.Common.NetResult.ItemRareExceedMax; break;
                        case 60: res = Mist.Common.NetResult.ItemStarLevelExceedBound; break;
                        case 61: res = Mist.Common.NetResult.ItemIsNotEquipment; break;
                        case 62: res = Mist.Common.NetResult.ItemStageNotEnough; break;
                        case 63: res = Mist.Common.NetResult.CharacterLevelNotEnough; break;
                        case 64: res = Mist.Common.NetResult.CharacterVipLevelNotEnough; break;
                        case 65: res = Mist.Common.NetResult.ItemUseOver; break;
                        case 66: res = Mist.Common.NetResult.ItemBuyTimeExceedLimit; break;
                        case 67: res = Mist.Common.NetResult.ItemTypeCountExceedLimit; break;
                        case 68: res = Mist.Common.NetResult.ItemIsExpiration; break;
                        case 69: res = Mist.Common.NetResult.ItemUseOverToday; break;
                        case 70: res = Mist.Common.NetResult.ItemUseLevelNotEnough; break;
                        case 71: res = Mist.Common.NetResult.ItemUseVipLevelNotEnough; break;
                        case 72: res = Mist.Common.NetResult.ItemUseExp; break;
                        case 73: res = Mist.Common.NetResult.ItemUseVIP; break;
                        case 74: res = Mist.Common.NetResult.ItemUseUnBan; break;
                        case 75: res = Mist.Common.NetResult.ItemCountNotEnough; break;
                        case 76: res = Mist.Common.NetResult.SignHasNew; break;
                        case 77: res = Mist.Common.NetResult.SignRefill; break;
                        case 78: res = Mist.Common.NetResult.SignError; break;
                        case 79: res = Mist.Common.NetResult.TaskState; break;
                        case 80: res = Mist.Common.NetResult.RefundSoldOut; break;
                        case 81: res = Mist.Common.NetResult.VigorNotEnough; break;
                        case 82: res = Mist.Common.NetResult.VigorRelive; break;
                        case 83: res = Mist.Common.NetResult.VigorBuyOver; break;
                        case 84: res = Mist.Common.NetResult.IsNotAdmin; break;
                        case 85: res = Mist.Common.NetResult.NoCard; break;
                        case 86: res = Mist.Common.NetResult.EquipError; break;
                        case 87: res = Mist.Common.NetResult.ChatError; break;
                        case 88: res = Mist.Common.NetResult.UnEquipError; break;
                        case 89: res = Mist.Common.NetResult.EquipStarError; break;
                        case 90: res = Mist.Common.NetResult.ExchangeItemInvalid; break;
                        case 91: res = Mist.Common.NetResult.ExchangeItemNotEnough; break;
                        case 92: res = Mist.Common.NetResult.TeamFull; break;
                        case 93: res = Mist.Common.NetResult.TeamPasswordMiss; break;
                        case 94: res = Mist.Common.NetResult.TeamPasswordError; break;
                        case 95: res = Mist.Common.NetResult.EquipPieceNotEnough; break;
                        case 96: res = Mist.Common.NetResult.EquipLowewr; break;
                        case 97: res = Mist.Common.NetResult.VipBuyTimesOver; break;
                        case 98: res = Mist.Common.NetResult.VipFull; break;
                        case 99: res = Mist.Common.NetResult.GoldBuyCountFull; break;
                        case 100: res = Mist.Common.NetResult.RechargeFull; break;
                        case 101: res = Mist.Common.NetResult.RemoteLogin; break;
                        case 102: res = Mist.Common.NetResult.ClanHaveSame; break;
                        case 103: res = Mist.Common.NetResult.ClanCountLimit; break;
                        case 104: res = Mist.Common.NetResult.ClanNameLimit; break;
                        case 105: res = Mist.Common.NetResult.ClanNameIsSensitive; break;
                        case 106: res = Mist.Common.NetResult.ClanNotAlloc; break;
                        case 107: res = Mist.Common.NetResult.ClanAllocs; break;
                        case 108: res = Mist.Common.NetResult.ClanSameInApplyFor; break;
                        case 109: res = Mist.Common.NetResult.LevelLimit; break;
                        case 110: res = Mist.Common.NetResult.ClanApply; break;
                        case 111: res = Mist.Common.NetResult.ClanFull; break;
                        case 112: res = Mist.Common.NetResult.ClanNotHaveThisPlayer; break;
                        case 113: res = Mist.Common.NetResult.ClanIsLeader; break;
                        case 114: res = Mist.Common.NetResult.ClanLeaderCanNotLogout; break;
                        case 115: res = Mist.Common.NetResult.ClanLeaderOnly; break;
                        case 116: res = Mist.Common.NetResult.ClanAlreadyUpgrade; break;
                        case 117: res = Mist.Common.NetResult.ClanBaseLevelNotReach; break;
                        case 118: res = Mist.Common.NetResult.ClanDisbandForbid; break;
                        case 119: res = Mist.Common.NetResult.ClanLeaveForbid; break;
                        case 120: res = Mist.Common.NetResult.ClanAlreadyRename; break;
                        case 121: res = Mist.Common.NetResult.CharacterNotRank; break;
                        case 122: res = Mist.Common.NetResult.ClanAlreadySign; break;
                        case 123: res = Mist.Common.NetResult.AlreadyToken; break;
                        case 124: res = Mist.Common.NetResult.EmailToShort; break;
                        case 125: res = Mist.Common.NetResult.EmailToLong; break;
                        case 126: res = Mist.Common.NetResult.ClanWeekOnlyRename; break;
                        case 127: res = Mist.Common.NetResult.StageNotResetable; break;
                        case 128: res = Mist.Common.NetResult.StageResetTimesNotEnough; break;
                        case 129: res = Mist.Common.NetResult.StageResetTimesOver; break;
                        case 130: res = Mist.Common.NetResult.StageHasNotEliteStage; break;
                        case 131: res = Mist.Common.NetResult.StageResetDoing; break;
                        case 132: res = Mist.Common.NetResult.RecvGiftOver; break;
                        case 133: res = Mist.Common.NetResult.StageHasResetGetRewards; break;
                        case 134: res = Mist.Common.NetResult.FriendNotAutoAdd; break;
                        case 135: res = Mist.Common.NetResult.TeachNotTeach; break;
                        case 136: res = Mist.Common.NetResult.TeachNotCan; break;
                        case 137: res = Mist.Common.NetResult.TeachNotApplyFor; break;
                        case 138: res = Mist.Common.NetResult.YouTeach; break;
                        case 139: res = Mist.Common.NetResult.TeachExpNotEnough; break;
                        case 140: res = Mist.Common.NetResult.TeachFurfeitDelNotEnough; break;
                        case 141: res = Mist.Common.NetResult.TeachDelNotEnough; break;
                        case 142: res = Mist.Common.NetResult.TeachLevelLimit; break;
                        case 143: res = Mist.Common.NetResult.TeachFull; break;
                        case 144: res = Mist.Common.NetResult.TeachOverTime; break;
                        case 145: res = Mist.Common.NetResult.TeachMessage; break;
                        case 146: res = Mist.Common.NetResult.TeachReceiveRewardsOvered; break;
                        case 147: res = Mist.Common.NetResult.TitleToLate; break;
                        case 148: res = Mist.Common.NetResult.TitleNotHave; break;
                        case 149: res = Mist.Common.NetResult.TitleAlreadExpired; break;
                        case 150: res = Mist.Common.NetResult.TitleAlredyAttach; break;
                        case 151: res = Mist.Common.NetResult.ContinueLoginRewardHasGetted; break;
                        case 152: res = Mist.Common.NetResult.ContinueLoginDayNumError; break;
                        case 153: res = Mist.Common.NetResult.ContinueLoginTypeError; break;
                        case 154: res = Mist.Common.NetResult.AccumulateLoginDayError; break;
                        case 155: res = Mist.Common.NetResult.AccumulateGetAwardError; break;
                        case 156: res = Mist.Common.NetResult.AccumulatDayError; break;
                        case 157: res = Mist.Common.NetResult.AccumulatRedBagHadSendCard; break;
                        case 158: res = Mist.Common.NetResult.ClanNotEnough; break;
                        case 159: res = Mist.Common.NetResult.ClanNotApplyFor; break;
                        case 160: res = Mist.Common.NetResult.ClanNotVersion; break;
                        case 161: res = Mist.Common.NetResult.ArousalExpNotEnough; break;
                        case 162: res = Mist.Common.NetResult.ArousalHaveGot; break;
                        case 163: res = Mist.Common.NetResult.ArousalItemNotEnough; break;
                        case 164: res = Mist.Common.NetResult.ArousalLimit; break;
                        case 165: res = Mist.Common.NetResult.ArousalCLimit; break;
                        case 166: res = Mist.Common.NetResult.ArousalOver; break;
                        case 167: res = Mist.Common.NetResult.ArousalCOver; break;
                        case 168: res = Mist.Common.NetResult.GoldAccount; break;
                        case 169: res = Mist.Common.NetResult.DailyIsNotRewarded; break;
                        case 170: res = Mist.Common.NetResult.DailyRewardAlreadyGot; break;
                        case 171: res = Mist.Common.NetResult.ActivityNotOpen; break;
                        case 172: res = Mist.Common.NetResult.ActivityOver; break;
                        case 173: res = Mist.Common.NetResult.ActivityRewardAlreadyGot; break;
                        case 174: res = Mist.Common.NetResult.AccumRewardAlreadyGot; break;
                        case 175: res = Mist.Common.NetResult.AccumTypeError; break;
                        case 176: res = Mist.Common.NetResult.AccumGoldNotEnough; break;
                        case 177: res = Mist.Common.NetResult.NotInClan; break;
                        case 178: res = Mist.Common.NetResult.IntegralCountError; break;
                        case 179: res = Mist.Common.NetResult.IntegralTypeError; break;
                        case 180: res = Mist.Common.NetResult.WeaponClanIDError; break;
                        case 181: res = Mist.Common.NetResult.GainError; break;
                        case 182: res = Mist.Common.NetResult.EastBegin; break;
                        case 183: res = Mist.Common.NetResult.NotInSingleChannel; break;
                        case 184: res = Mist.Common.NetResult.GiftCodeUsed; break;
                        // This throws, so no partly read reply is returned for an unknown code.
                        default: source.ThrowEnumException(typeof(Mist.Common.NetResult), value); break;
                    }
                // If field 1 appears more than once, each occurrence overwrites the previous one
                // and the last one wins.
                obj.res = res;
                                // continue skips the extension-data step below, which only runs
                                // for field numbers not handled above.
                                continue;
                            case 2:
                                if(obj == null) {obj = new Mist.Common.S2C_SendFriendGift(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
                // Field 2 is read as a 64-bit varint and must match the Variant wire type the
                // sender used.
                obj.friend_id = source.ReadInt64();
                                continue;
                            case 3:
                                if(obj == null) {obj = new Mist.Common.S2C_SendFriendGift(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
                // Field 3 is read as int32. A repeated field replaces the earlier value, as with
                // every field here.
                obj.send_time = source.ReadInt32();
                                continue;
                            case 4:
                                if(obj == null) {obj = new Mist.Common.S2C_SendFriendGift(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
                // Field 4 is read as int32, with the last occurrence winning.
                obj.curr_friend_point = source.ReadInt32();
                                continue;
                        }
                    // Unknown fields reach this point. The instance must exist before their raw
                    // bytes can be attached to it.
                    if(obj == null) {obj = new Mist.Common.S2C_SendFriendGift(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    // Unknown fields are stored on obj rather than skipped, so writing the object
                    // again can reproduce them.
                    source.AppendExtensionData(obj);
                    }
                    // For an empty message the loop never runs, and this still returns a new,
                    // noted instance with default values.
                    if(obj == null) {obj = new Mist.Common.S2C_SendFriendGift(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    return obj;
                    }

/// <summary>
/// Writes a per-friend last-send-time record: field 1 (friend_id), then field 2 (send_time), then
/// any kept unknown fields. Both known fields are always written, even when they are zero.
/// </summary>
private static void Write(Mist.Common.FriendSendTimeInfo obj, ProtoBuf.ProtoWriter dest) {
                    // Only the exact FriendSendTimeInfo type is accepted. A subclass would lose
                    // its extra members here, so it throws instead.
                    if((object)obj!=null && obj.GetType() != typeof(Mist.Common.FriendSendTimeInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.FriendSendTimeInfo), obj.GetType());
                long val = obj.friend_id;
                // The Variant wire type must match the ReadInt64 in Read. Another wire type would
                // not round-trip through that reader.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            // A negative send_time still uses int32 varint encoding and takes 10 bytes on the
            // wire. For example, -1 becomes ten bytes, while 100 needs one.
            int val1 = obj.send_time;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
                // Unknown fields kept by Read are written after the known ones, so a record read
                // from a newer peer keeps those fields when sent back.
                ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
                    }

/// <summary>
/// Reads one per-friend last-send-time record. It follows the same rules as the reply reader: it
/// merges into obj if given, creates the instance lazily, lets the last occurrence of a field win,
/// and keeps unknown fields.
/// </summary>
private static Mist.Common.FriendSendTimeInfo Read(Mist.Common.FriendSendTimeInfo obj, ProtoBuf.ProtoReader source) {
                    int fieldNumber;
                    while ((fieldNumber = source.ReadFieldHeader()) > 0)
                    {
                        switch(fieldNumber)
                        {
                            case 1:
                                if(obj == null) {obj = new Mist.Common.FriendSendTimeInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
                // friend_id is read as a 64-bit varint, matching what Write emits for field 1.
                obj.friend_id = source.ReadInt64();
                                continue;
                            case 2:
                                if(obj == null) {obj = new Mist.Common.FriendSendTimeInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
                // send_time is read as int32, matching the WriteInt32 used for field 2.
                obj.send_time = source.ReadInt32();
                                continue;
                        }
                    // Field numbers other than 1 and 2 come here. The instance has to exist before
                    // extension data can be attached to it.
                    if(obj == null) {obj = new Mist.Common.FriendSendTimeInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    // The raw bytes are kept on obj, so Write can append them again with
                    // AppendExtensionData.
                    source.AppendExtensionData(obj);
                    }
                    // An empty record still yields a new instance whose friend_id and send_time
                    // are left at their default values.
                    if(obj == null) {obj = new Mist.Common.FriendSendTimeInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    return obj;
                    }
}
