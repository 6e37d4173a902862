/*
 * Converts two chat messages to and from the protobuf wire format by hand, using protobuf-net's
 * low-level ProtoReader and ProtoWriter. The Read for S2C_ChangeChatCategoryArg decodes a single
 * varint field into a NetResult through an explicit number-to-member table. The Write and Read for
 * C2S_ChangeChatServer encode and decode five numbered fields: guild, name, networkid, shardid and
 * newchannel. Both Read methods create their object only when the first field arrives, or at the
 * end if none did. Any field number they do not handle is kept as extension data rather than
 * dropped.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using Mist.Common;
public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Fills obj from the reader, or builds a new instance if obj is null, and returns it. Only field
  /// 1 is understood, and it becomes res. Every other field number falls through to the
  /// extension-data path below the switch.
  /// </summary>
  private static Mist.Common.S2C_ChangeChatCategoryArg Read(Mist.Common.S2C_ChangeChatCategoryArg obj, ProtoBuf.ProtoReader reader)
  {
    // Holds the decoded enum value between the table lookup and the assignment to obj.res. Each
    // occurrence of field 1 overwrites it, so if field 1 repeats, the last value read wins.
    Mist.Common.NetResult result = default(Mist.Common.NetResult);
    int fieldNumber;
    // ReadFieldHeader returns 0 once the message or group has no more fields, which ends the loop.
    // A positive return is the field number whose value comes next.
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          {
            // The instance is created lazily, when the first field is seen, so a caller that
            // passes an existing object has it filled in place. The same null check appears in
            // every branch, because any field may be the first one in the stream.
            if (obj == null) {
              Mist.Common.S2C_ChangeChatCategoryArg fieldObject = new Mist.Common.S2C_ChangeChatCategoryArg();
              // Registers the freshly built instance with the reader before any value is stored,
              // as protobuf-net expects for objects it creates during a read.
              ProtoBuf.ProtoReader.NoteObject(fieldObject, reader);
              obj = fieldObject;
            }
            // Field 1 is read as a plain 32-bit varint. The number is then matched against the
            // table below instead of being cast, so each wire number maps only to the member named
            // in its case.
            int value = reader.ReadInt32();
            // Worked example: a wire value of 25 selects NR_NotEnoughGold, and 184 selects
            // NR_DoReboot. Reading depends on this table using the same numbering as whoever wrote
            // the message, so a new NetResult member needs its own case here before it can be
            // received.
            switch (value) {
              case 1: result = Mist.Common.NetResult.NR_OK; break;
              case 2: result = Mist.Common.NetResult.NR_Error; break;
              case 3: result = Mist.Common.NetResult.NR_InvalidItem; break;
              case 4: result = Mist.Common.NetResult.NR_InvalidPlayerID; break;
              case 5: result = Mist.Common.NetResult.NR_InvalidSecurityKey; break;
              case 6: result = Mist.Common.NetResult.NR_InvalidCharacter; break;
              case 7: result = Mist.Common.NetResult.NR_AlreadyFriend; break;
              case 9: result = Mist.Common.NetResult.NR_OverPendingCount; break;
              case 10: result = Mist.Common.NetResult.NR_InvalidFriendID; break;
              case 11: result = Mist.Common.NetResult.NR_InvalidStageID; break;
              case 12: result = Mist.Common.NetResult.NR_OverStageClearCount; break;
              case 13: result = Mist.Common.NetResult.NR_NoMoreStage; break;
              case 14: result = Mist.Common.NetResult.NR_InvalidNextStageID; break;
              case 15: result = Mist.Common.NetResult.NR_InvalidEndGameUser; break;
              case 16: result = Mist.Common.NetResult.NR_InvalidCertificateKey; break;
              case 17: result = Mist.Common.NetResult.NR_InvalidStageClearTime; break;
              case 18: result = Mist.Common.NetResult.NR_UnusualPlayerEnterStage; break;
              case 19: result = Mist.Common.NetResult.NR_AlreadyGameStageIn; break;
              case 20: result = Mist.Common.NetResult.NR_NotEnoughBattery; break;
              case 21: result = Mist.Common.NetResult.NR_ServerSystemErr; break;
              case 22: result = Mist.Common.NetResult.NR_ServerDropItemErr; break;
              case 23: result = Mist.Common.NetResult.NR_ServerFindDropErr; break;
              case 24: result = Mist.Common.NetResult.NR_InvalidRewardItemType; break;
              case 25: result = Mist.Common.NetResult.NR_NotEnoughGold; break;
              case 26: result = Mist.Common.NetResult.NR_NotEnoughGem; break;
              case 27: result = Mist.Common.NetResult.NR_RewardStateError; break;
              case 28: result = Mist.Common.NetResult.NR_InvalidSelectionIndex; break;
              case 29: result = Mist.Common.NetResult.NR_InvalidStageMode; break;
              case 30: result = Mist.Common.NetResult.NR_NotEnoughChallengePoint; break;
              case 31: result = Mist.Common.NetResult.NR_InvalidOccupyItemType; break;
              case 32: result = Mist.Common.NetResult.NR_InvalidEquipType; break;
              case 33: result = Mist.Common.NetResult.NR_InvalidItemID; break;
              case 34: result = Mist.Common.NetResult.NR_InitDBError; break;
              case 35: result = Mist.Common.NetResult.NR_AlreadyConnectedUser; break;
              case 36: result = Mist.Common.NetResult.NR_InvalidStageState; break;
              case 37: result = Mist.Common.NetResult.NR_OccpyPointFull; break;
              case 38: result = Mist.Common.NetResult.NR_ItemPowerUpExpFull; break;
              case 39: result = Mist.Common.NetResult.NR_NotEnoughPowerupSton; break;
              case 40: result = Mist.Common.NetResult.NR_InvalidEnchantID; break;
              case 41: result = Mist.Common.NetResult.NR_ItemLevelUpExpFull; break;
              case 42: result = Mist.Common.NetResult.NR_InvalidUpgradeID; break;
              case 43: result = Mist.Common.NetResult.NR_NotEnoughUpgradeSton; break;
              case 44: result = Mist.Common.NetResult.NR_MissionFailed; break;
              case 45: result = Mist.Common.NetResult.NR_NoInServer; break;
              case 46: result = Mist.Common.NetResult.NR_RequireNickName; break;
              case 47: result = Mist.Common.NetResult.NR_InvalidNickNameLength; break;
              case 48: result = Mist.Common.NetResult.NR_DuplicatedNickName; break;
              case 49: result = Mist.Common.NetResult.NR_InvalidCharacterType; break;
              case 50: result = Mist.Common.NetResult.NR_DuplicatedCharaterType; break;
              case 51: result = Mist.Common.NetResult.NR_InvalidUserDBID; break;
              case 52: result = Mist.Common.NetResult.NR_InvalidActiveSkillID; break;
              case 53: result = Mist.Common.NetResult.NR_FullActiveSkillLevel; break;
              case 54: result = Mist.Common.NetResult.NR_NotEnoughCharacterLevel; break;
              case 55: result = Mist.Common.NetResult.NR_InvalidPassiveSkillID; break;
              case 56: result = Mist.Common.NetResult.NR_FullPassiveSkillLevel; break;
              case 57: result = Mist.Common.NetResult.NR_ClientTimeOut; break;
              case 58: result = Mist.Common.NetResult.NR_NickNameLengthTooShort; break;
              case 59: result = Mist.Common.NetResult.NR_NickNameLengthTooLong; break;
              case 60: result = Mist.Common.NetResult.NR_InvalidChatChannel; break;
              case 61: result = Mist.Common.NetResult.NR_InvalidChangeItemID; break;
              case 62: result = Mist.Common.NetResult.NR_InvalidMailSerialID; break;
              case 63: result = Mist.Common.NetResult.NR_InvalidShopItemID; break;
              case 64: result = Mist.Common.NetResult.NR_NotEnoughPriceValue; break;
              case 65: result = Mist.Common.NetResult.NR_InvalidVenderType; break;
              case 66: result = Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx; break;
              case 67: result = Mist.Common.NetResult.NR_InvalidChallengeType; break;
              case 68: result = Mist.Common.NetResult.NR_NotFoundTargetInfo; break;
              case 69: result = Mist.Common.NetResult.NR_NotFoundRankInfo; break;
              case 70: result = Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo; break;
              case 71: result = Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo; break;
              case 72: result = Mist.Common.NetResult.NR_AlreadyInChallengeStage; break;
              case 73: result = Mist.Common.NetResult.NR_InvalidEndChallengeStage; break;
              case 74: result = Mist.Common.NetResult.NR_FailCertificateKeyCheck; break;
              case 75: result = Mist.Common.NetResult.NR_InvalidShopPriceType; break;
              case 76: result = Mist.Common.NetResult.NR_InvalidShopScriptInfo; break;
              case 77: result = Mist.Common.NetResult.NR_FailCreateItem; break;
              case 78: result = Mist.Common.NetResult.NR_InvalidMailStartIdx; break;
              case 79: result = Mist.Common.NetResult.NR_NotFoundDetailMailInfo; break;
              case 80: result = Mist.Common.NetResult.NR_NotFoundStartBuffScript; break;
              case 81: result = Mist.Common.NetResult.NR_InvalidGoodsType; break;
              case 82: result = Mist.Common.NetResult.NR_NotFoundChallengeStage; break;
              case 83: result = Mist.Common.NetResult.NR_NotFoundChallengeDuelScript; break;
              case 84: result = Mist.Common.NetResult.NR_ChallengeDuelTimeOver; break;
              case 85: result = Mist.Common.NetResult.NR_NotEnoughTicket; break;
              case 86: result = Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime; break;
              case 87: result = Mist.Common.NetResult.NR_InvalidMetaForceID; break;
              case 88: result = Mist.Common.NetResult.NR_FullMetaForceLevel; break;
              case 89: result = Mist.Common.NetResult.NR_NotEnoughMetaForceExp; break;
              case 90: result = Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder; break;
              case 91: result = Mist.Common.NetResult.NR_NotEnoughModePoint; break;
              case 92: result = Mist.Common.NetResult.NR_NotEnoughSweepTicket; break;
              case 93: result = Mist.Common.NetResult.NR_NotClearStage; break;
              case 94: result = Mist.Common.NetResult.NR_FailNotCompleteMission; break;
              case 95: result = Mist.Common.NetResult.NR_NotFoundMissionScript; break;
              case 96: result = Mist.Common.NetResult.NR_InvalidMissionRewardType; break;
              case 97: result = Mist.Common.NetResult.NR_NotFoundContestsShopInfo; break;
              case 98: result = Mist.Common.NetResult.NR_InvalidShopType; break;
              case 99: result = Mist.Common.NetResult.NR_NotUsableItem; break;
              case 100: result = Mist.Common.NetResult.NR_GameScriptErr; break;
              case 101: result = Mist.Common.NetResult.NR_InvalidShopReqTeamLV; break;
              case 102: result = Mist.Common.NetResult.NR_NM_Session; break;
              case 103: result = Mist.Common.NetResult.NR_NM_Protocol; break;
              case 104: result = Mist.Common.NetResult.NR_NM_System; break;
              case 105: result = Mist.Common.NetResult.NR_NM_InvalidDataFormat; break;
              case 106: result = Mist.Common.NetResult.NR_NM_NotExistGameToken; break;
              case 107: result = Mist.Common.NetResult.NR_NM_NotLatestGameToken; break;
              case 108: result = Mist.Common.NetResult.NR_InvalidTimeContainerID; break;
              case 109: result = Mist.Common.NetResult.NR_HaveNoItemToConsume; break;
              case 110: result = Mist.Common.NetResult.NR_FailedToDefaultItemCreation; break;
              case 111: result = Mist.Common.NetResult.NR_FailedToMetaforceDBCreation; break;
              case 112: result = Mist.Common.NetResult.NR_FailedToDefaultActiveSkill; break;
              case 113: result = Mist.Common.NetResult.NR_FailedToDefaultBattery; break;
              case 114: result = Mist.Common.NetResult.NR_CouldNotFoundDefaultHero; break;
              case 115: result = Mist.Common.NetResult.NR_AlreadyEnterChannel; break;
              case 116: result = Mist.Common.NetResult.NR_InvalidChatUser; break;
              case 117: result = Mist.Common.NetResult.NR_InvalidChannelNumber; break;
              case 118: result = Mist.Common.NetResult.NR_InvalidGuild; break;
              case 119: result = Mist.Common.NetResult.NR_BlockPlayer; break;
              case 120: result = Mist.Common.NetResult.NR_NotEnoughItemExp; break;
              case 121: result = Mist.Common.NetResult.NR_InvalidAccount; break;
              case 122: result = Mist.Common.NetResult.NR_DBSaveError; break;
              case 123: result = Mist.Common.NetResult.NR_FenretoConnectionErr; break;
              case 124: result = Mist.Common.NetResult.NR_FenreToAuthError; break;
              case 125: result = Mist.Common.NetResult.NR_ERR_SESSION; break;
              case 126: result = Mist.Common.NetResult.NR_ERR_PROTOCOL; break;
              case 127: result = Mist.Common.NetResult.NR_ERR_SYSTEM; break;
              case 128: result = Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT; break;
              case 129: result = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN; break;
              case 130: result = Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN; break;
              case 131: result = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO; break;
              case 132: result = Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED; break;
              case 133: result = Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH; break;
              case 134: result = Mist.Common.NetResult.NR_ERR_TIMEOUT; break;
              case 135: result = Mist.Common.NetResult.NR_DuplicatedAccount; break;
              case 136: result = Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB; break;
              case 137: result = Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB; break;
              case 138: result = Mist.Common.NetResult.NR_InvalidResourceInfo; break;
              case 139: result = Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime; break;
              case 140: result = Mist.Common.NetResult.NR_OverflowRivivalCount; break;
              case 141: result = Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount; break;
              case 142: result = Mist.Common.NetResult.NR_NotEnoughMetaForceResource; break;
              case 143: result = Mist.Common.NetResult.NR_FailStageTimeOver; break;
              case 144: result = Mist.Common.NetResult.NR_InvalidDungeonType; break;
              case 145: result = Mist.Common.NetResult.NR_NotExistFriend; break;
              case 146: result = Mist.Common.NetResult.NR_OverflowFriendInviteCount; break;
              case 147: result = Mist.Common.NetResult.NR_OverflowFriendDeleteCount; break;
              case 148: result = Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift; break;
              case 149: result = Mist.Common.NetResult.NR_OverflowFriendCount; break;
              case 150: result = Mist.Common.NetResult.NR_OverflowTargetFriendCount; break;
              case 151: result = Mist.Common.NetResult.NR_LoginError; break;
              case 152: result = Mist.Common.NetResult.NR_InvisibleShopItem; break;
              case 153: result = Mist.Common.NetResult.NR_InvalidShopSequence; break;
              case 154: result = Mist.Common.NetResult.NR_AlreadyLoadedShopData; break;
              case 155: result = Mist.Common.NetResult.NR_UnusableNickName; break;
              case 156: result = Mist.Common.NetResult.NR_ContentsSwitchOff; break;
              case 157: result = Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount; break;
              case 158: result = Mist.Common.NetResult.NR_NotFoundFriendInfoByName; break;
              case 159: result = Mist.Common.NetResult.NR_NotFoundFriendInfoInServer; break;
              case 160: result = Mist.Common.NetResult.NR_GameServerIsFull; break;
              case 161: result = Mist.Common.NetResult.NR_InvalidParam; break;
              case 162: result = Mist.Common.NetResult.NR_InvalidSellType; break;
              case 163: result = Mist.Common.NetResult.NR_InventoryIsFull; break;
              case 164: result = Mist.Common.NetResult.NR_OverPackageLimitCount; break;
              case 165: result = Mist.Common.NetResult.NR_NoMorePurchase; break;
              case 166: result = Mist.Common.NetResult.NR_NotFoundTutorialStepScript; break;
              case 167: result = Mist.Common.NetResult.NR_ReconnectInSameSession; break;
              case 168: result = Mist.Common.NetResult.NR_InvalidPortraitID; break;
              case 169: result = Mist.Common.NetResult.NR_InvalidAppVersion; break;
              case 170: result = Mist.Common.NetResult.NR_NotEnoughActUpResource; break;
              case 171: result = Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct; break;
              case 172: result = Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest; break;
              case 173: result = Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest; break;
              case 174: result = Mist.Common.NetResult.NR_NotInProgressPlatformQuest; break;
              case 175: result = Mist.Common.NetResult.NR_InvalidPlatformQuestID; break;
              case 176: result = Mist.Common.NetResult.NR_NotEnoughTeamLevel; break;
              case 177: result = Mist.Common.NetResult.NR_NotClearedPrevStage; break;
              case 178: result = Mist.Common.NetResult.NR_ServerChecking; break;
              case 179: result = Mist.Common.NetResult.NR_RedisConnectError; break;
              case 180: result = Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy; break;
              case 181: result = Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo; break;
              case 182: result = Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType; break;
              case 183: result = Mist.Common.NetResult.NR_FullChatChannel; break;
              case 184: result = Mist.Common.NetResult.NR_DoReboot; break;
              // A value with no case, such as a negative number or one above 184, does not leave
              // result unchanged. ThrowEnumException reports it as an invalid NetResult, so the
              // whole Read fails rather than returning a partly filled object.
              default: reader.ThrowEnumException(typeof(Mist.Common.NetResult), value); break;
            }
            // The assignment sits after the switch so that every accepted value, whichever case
            // matched, reaches the field in one place.
            obj.res = result;
            // continue goes straight to the next field header, skipping the extension-data
            // handling that follows the switch.
            continue;
          }
      }
      // Reached only for field numbers the switch does not handle. The object is created here as
      // well, because an unknown field can come before field 1 or be the only field present.
      if (obj == null) {
        Mist.Common.S2C_ChangeChatCategoryArg extensionObject = new Mist.Common.S2C_ChangeChatCategoryArg();
        ProtoBuf.ProtoReader.NoteObject(extensionObject, reader);
        obj = extensionObject;
      }
      // AppendExtensionData reads the unhandled field's value from the reader and stores it on
      // obj. This consumes the value, so the loop stays aligned on the next header instead of
      // misreading payload bytes as a header.
      reader.AppendExtensionData(obj);
    }
    // An empty message still produces an object, so callers never receive null from this Read. Its
    // res is whatever the constructor set, because nothing in the stream changed it.
    if (obj == null) {
      Mist.Common.S2C_ChangeChatCategoryArg emptyObject = new Mist.Common.S2C_ChangeChatCategoryArg();
      ProtoBuf.ProtoReader.NoteObject(emptyObject, reader);
      obj = emptyObject;
    }
    // The returned reference is either the caller's obj, filled in place, or the instance created
    // above.
    return obj;
  }

  /// <summary>
  /// Writes all five fields in ascending field-number order, then any stored extension data.
  /// Numbers 1 to 5 must match the cases in the Read below, because that is the only link between
  /// the two methods.
  /// </summary>
  private static void Write(Mist.Common.C2S_ChangeChatServer obj, ProtoBuf.ProtoWriter writer)
  {
    // Only the exact C2S_ChangeChatServer type is accepted. A derived type would lose its extra
    // members under this fixed field list, so ThrowUnexpectedSubtype raises an error instead of
    // writing it.
    if (obj.GetType() != typeof(Mist.Common.C2S_ChangeChatServer)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_ChangeChatServer), obj.GetType());
    int guild = obj.guild;
    // Header byte = (field << 3) | wire type, so field 1 as a varint is 0x08. With guild = 3 the
    // two bytes are 0x08 0x03. The field is written even when guild is zero, so the reader always
    // receives it.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(guild, writer);
    string name = obj.name;
    // A null name is skipped entirely, so the reader leaves its name untouched. An empty string is
    // still written, as header 0x12 followed by a zero length.
    if (name != null) {
      // WireType.String makes the value length-prefixed: header 0x12, a varint byte count, then
      // the string's UTF-8 bytes. For "ab" that is 0x12 0x02 0x61 0x62.
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(name, writer);
    }
    // networkid is a 64-bit value written as a varint under header 0x18, so small ids take few
    // bytes and large ones up to ten.
    long networkId = obj.networkid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(networkId, writer);
    // shardid uses header 0x20. As a plain int32 varint, a negative shard id is sign-extended to
    // 64 bits and takes ten bytes on the wire.
    int shardId = obj.shardid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(shardId, writer);
    // newchannel uses header 0x28 and is always written, like guild, shardid and networkid.
    int newChannel = obj.newchannel;
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(newChannel, writer);
    // Writes back any unknown fields a previous Read stored on this object, so data this code does
    // not understand survives a read-then-write round trip.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Mirrors Write. Fields 1 to 5 fill guild, name, networkid, shardid and newchannel, in whatever
  /// order they arrive. Any other field number is kept as extension data, and a missing field
  /// leaves that member at the value the object already had.
  /// </summary>
  private static Mist.Common.C2S_ChangeChatServer Read(Mist.Common.C2S_ChangeChatServer obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    // Each pass handles one field. If a field number appears twice, the later value overwrites the
    // earlier one.
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          {
            // Same lazy creation as in every other case: whichever field comes first in the stream
            // decides where the object is built.
            if (obj == null) {
              Mist.Common.C2S_ChangeChatServer guildObject = new Mist.Common.C2S_ChangeChatServer();
              ProtoBuf.ProtoReader.NoteObject(guildObject, reader);
              obj = guildObject;
            }
            // Read as a varint int32 to match WriteInt32 on the writing side. Reading it with a
            // different width would misinterpret negative values.
            int guild = reader.ReadInt32();
            obj.guild = guild;
            continue;
          }
        case 2:
          {
            if (obj == null) {
              Mist.Common.C2S_ChangeChatServer nameObject = new Mist.Common.C2S_ChangeChatServer();
              ProtoBuf.ProtoReader.NoteObject(nameObject, reader);
              obj = nameObject;
            }
            // ReadString consumes the length prefix and then that many UTF-8 bytes. A zero length
            // yields an empty string, which is still assigned.
            string name = reader.ReadString();
            // The null check keeps an existing name on a caller-supplied object from being
            // cleared.
            if (name != null) {
              obj.name = name;
            }
            continue;
          }
        case 3:
          {
            if (obj == null) {
              Mist.Common.C2S_ChangeChatServer networkObject = new Mist.Common.C2S_ChangeChatServer();
              ProtoBuf.ProtoReader.NoteObject(networkObject, reader);
              obj = networkObject;
            }
            // ReadInt64 pairs with WriteInt64 for field 3, so ids above the 32-bit range come back
            // unchanged.
            long networkId = reader.ReadInt64();
            obj.networkid = networkId;
            continue;
          }
        case 4:
          {
            if (obj == null) {
              Mist.Common.C2S_ChangeChatServer shardObject = new Mist.Common.C2S_ChangeChatServer();
              ProtoBuf.ProtoReader.NoteObject(shardObject, reader);
              obj = shardObject;
            }
            // Field 4 restores shardid with the same 32-bit varint decoding that WriteInt32
            // produced.
            int shardId = reader.ReadInt32();
            obj.shardid = shardId;
            continue;
          }
        case 5:
          {
            if (obj == null) {
              Mist.Common.C2S_ChangeChatServer channelObject = new Mist.Common.C2S_ChangeChatServer();
              ProtoBuf.ProtoReader.NoteObject(channelObject, reader);
              obj = channelObject;
            }
            // Field 5 restores newchannel, completing the five fields Write emits.
            int newChannel = reader.ReadInt32();
            obj.newchannel = newChannel;
            continue;
          }
      }
      // Any field number outside 1 to 5 lands here. The object is created first, because
      // AppendExtensionData needs somewhere to store the data.
      if (obj == null) {
        Mist.Common.C2S_ChangeChatServer extensionObject = new Mist.Common.C2S_ChangeChatServer();
        ProtoBuf.ProtoReader.NoteObject(extensionObject, reader);
        obj = extensionObject;
      }
      // Stores the unknown field so that the Write above can emit it again through its own
      // AppendExtensionData call.
      reader.AppendExtensionData(obj);
    }
    // A stream with no fields still yields a registered, default-constructed object, so this Read
    // also never returns null.
    if (obj == null) {
      Mist.Common.C2S_ChangeChatServer emptyObject = new Mist.Common.C2S_ChangeChatServer();
      ProtoBuf.ProtoReader.NoteObject(emptyObject, reader);
      obj = emptyObject;
    }
    // Returns the caller's instance when one was passed in, otherwise the object created during
    // the read.
    return obj;
  }
}
