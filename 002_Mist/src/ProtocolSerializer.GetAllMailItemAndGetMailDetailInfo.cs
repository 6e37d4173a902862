/*
 * Reads and writes protobuf-net wire data for three mail messages: the server's reply listing
 * mail, the attachment entry nested in that reply, and the client's request for one mail's
 * details. Each Read walks field headers until the reader reports none left. It creates the target
 * object on the first field and registers it with the reader, then dispatches on the field number
 * and keeps unknown fields as extension data. Nested and repeated messages are read by wrapping a
 * recursive Read overload in StartSubItem and EndSubItem, and written with the writer's matching
 * pair. Each Write rejects subclasses, emits known fields in ascending number order and appends
 * extension data last.
 */
using System;
using System.Collections.Generic;

public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Decodes an S2C_GetAllMailItem from the reader's current message or sub-item. When a non-null
  /// message is passed in, fields are merged into it. When null is passed, an instance is created
  /// on demand, so the method never returns null. Field 1 is a result code, field 2 an unread
  /// count, field 3 repeated attachment entries and field 4 repeated item entries.
  /// </summary>
  private static Mist.Common.S2C_GetAllMailItem Read(Mist.Common.S2C_GetAllMailItem message, ProtoBuf.ProtoReader reader)
  {
    // Holds the translated result code between the wire read and the assignment to message.res. It
    // is overwritten each time field 1 appears.
    Mist.Common.NetResult result = default(Mist.Common.NetResult);
    int field;
    // ReadFieldHeader returns 0 once the current message or length-limited sub-item is used up,
    // which ends the loop. Fields may arrive in any order and may repeat.
    while ((field = reader.ReadFieldHeader()) > 0)
      switch (field)
      {
        case 1:
          // Every branch repeats this lazy creation because whichever field comes first must find
          // an object to write into.
          if (message == null)
          {
            Mist.Common.S2C_GetAllMailItem created = new Mist.Common.S2C_GetAllMailItem();
            // Registers the new instance with the reader before anything nested is read, as
            // protobuf-net expects for objects it creates while deserializing.
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
          }
          // The raw integer is not cast to the enum. It is translated case by case below, so only
          // listed wire values are accepted.
          int value = reader.ReadInt32();
          // Each case maps one wire integer to a NetResult member, for example wire 3 becomes
          // NR_InvalidItem and wire 184 becomes NR_DoReboot. Wire values without a case, 0 and 8
          // among them, fall to the default branch.
          switch (value)
          {
            case 1:
              result = Mist.Common.NetResult.NR_OK;
              break;
            case 2:
              result = Mist.Common.NetResult.NR_Error;
              break;
            case 3:
              result = Mist.Common.NetResult.NR_InvalidItem;
              break;
            case 4:
              result = Mist.Common.NetResult.NR_InvalidPlayerID;
              break;
            case 5:
              result = Mist.Common.NetResult.NR_InvalidSecurityKey;
              break;
            case 6:
              result = Mist.Common.NetResult.NR_InvalidCharacter;
              break;
            case 7:
              result = Mist.Common.NetResult.NR_AlreadyFriend;
              break;
            case 9:
              result = Mist.Common.NetResult.NR_OverPendingCount;
              break;
            case 10:
              result = Mist.Common.NetResult.NR_InvalidFriendID;
              break;
            case 11:
              result = Mist.Common.NetResult.NR_InvalidStageID;
              break;
            case 12:
              result = Mist.Common.NetResult.NR_OverStageClearCount;
              break;
            case 13:
              result = Mist.Common.NetResult.NR_NoMoreStage;
              break;
            case 14:
              result = Mist.Common.NetResult.NR_InvalidNextStageID;
              break;
            case 15:
              result = Mist.Common.NetResult.NR_InvalidEndGameUser;
              break;
            case 16:
              result = Mist.Common.NetResult.NR_InvalidCertificateKey;
              break;
            case 17:
              result = Mist.Common.NetResult.NR_InvalidStageClearTime;
              break;
            case 18:
              result = Mist.Common.NetResult.NR_UnusualPlayerEnterStage;
              break;
            case 19:
              result = Mist.Common.NetResult.NR_AlreadyGameStageIn;
              break;
            case 20:
              result = Mist.Common.NetResult.NR_NotEnoughBattery;
              break;
            case 21:
              result = Mist.Common.NetResult.NR_ServerSystemErr;
              break;
            case 22:
              result = Mist.Common.NetResult.NR_ServerDropItemErr;
              break;
            case 23:
              result = Mist.Common.NetResult.NR_ServerFindDropErr;
              break;
            case 24:
              result = Mist.Common.NetResult.NR_InvalidRewardItemType;
              break;
            case 25:
              result = Mist.Common.NetResult.NR_NotEnoughGold;
              break;
            case 26:
              result = Mist.Common.NetResult.NR_NotEnoughGem;
              break;
            case 27:
              result = Mist.Common.NetResult.NR_RewardStateError;
              break;
            case 28:
              result = Mist.Common.NetResult.NR_InvalidSelectionIndex;
              break;
            case 29:
              result = Mist.Common.NetResult.NR_InvalidStageMode;
              break;
            case 30:
              result = Mist.Common.NetResult.NR_NotEnoughChallengePoint;
              break;
            case 31:
              result = Mist.Common.NetResult.NR_InvalidOccupyItemType;
              break;
            case 32:
              result = Mist.Common.NetResult.NR_InvalidEquipType;
              break;
            case 33:
              result = Mist.Common.NetResult.NR_InvalidItemID;
              break;
            case 34:
              result = Mist.Common.NetResult.NR_InitDBError;
              break;
            case 35:
              result = Mist.Common.NetResult.NR_AlreadyConnectedUser;
              break;
            case 36:
              result = Mist.Common.NetResult.NR_InvalidStageState;
              break;
            case 37:
              result = Mist.Common.NetResult.NR_OccpyPointFull;
              break;
            case 38:
              result = Mist.Common.NetResult.NR_ItemPowerUpExpFull;
              break;
            case 39:
              result = Mist.Common.NetResult.NR_NotEnoughPowerupSton;
              break;
            case 40:
              result = Mist.Common.NetResult.NR_InvalidEnchantID;
              break;
            case 41:
              result = Mist.Common.NetResult.NR_ItemLevelUpExpFull;
              break;
            case 42:
              result = Mist.Common.NetResult.NR_InvalidUpgradeID;
              break;
            case 43:
              result = Mist.Common.NetResult.NR_NotEnoughUpgradeSton;
              break;
            case 44:
              result = Mist.Common.NetResult.NR_MissionFailed;
              break;
            case 45:
              result = Mist.Common.NetResult.NR_NoInServer;
              break;
            case 46:
              result = Mist.Common.NetResult.NR_RequireNickName;
              break;
            case 47:
              result = Mist.Common.NetResult.NR_InvalidNickNameLength;
              break;
            case 48:
              result = Mist.Common.NetResult.NR_DuplicatedNickName;
              break;
            case 49:
              result = Mist.Common.NetResult.NR_InvalidCharacterType;
              break;
            case 50:
              result = Mist.Common.NetResult.NR_DuplicatedCharaterType;
              break;
            case 51:
              result = Mist.Common.NetResult.NR_InvalidUserDBID;
              break;
            case 52:
              result = Mist.Common.NetResult.NR_InvalidActiveSkillID;
              break;
            case 53:
              result = Mist.Common.NetResult.NR_FullActiveSkillLevel;
              break;
            case 54:
              result = Mist.Common.NetResult.NR_NotEnoughCharacterLevel;
              break;
            case 55:
              result = Mist.Common.NetResult.NR_InvalidPassiveSkillID;
              break;
            case 56:
              result = Mist.Common.NetResult.NR_FullPassiveSkillLevel;
              break;
            case 57:
              result = Mist.Common.NetResult.NR_ClientTimeOut;
              break;
            case 58:
              result = Mist.Common.NetResult.NR_NickNameLengthTooShort;
              break;
            case 59:
              result = Mist.Common.NetResult.NR_NickNameLengthTooLong;
              break;
            case 60:
              result = Mist.Common.NetResult.NR_InvalidChatChannel;
              break;
            case 61:
              result = Mist.Common.NetResult.NR_InvalidChangeItemID;
              break;
            case 62:
              result = Mist.Common.NetResult.NR_InvalidMailSerialID;
              break;
            case 63:
              result = Mist.Common.NetResult.NR_InvalidShopItemID;
              break;
            case 64:
              result = Mist.Common.NetResult.NR_NotEnoughPriceValue;
              break;
            case 65:
              result = Mist.Common.NetResult.NR_InvalidVenderType;
              break;
            case 66:
              result = Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx;
              break;
            case 67:
              result = Mist.Common.NetResult.NR_InvalidChallengeType;
              break;
            case 68:
              result = Mist.Common.NetResult.NR_NotFoundTargetInfo;
              break;
            case 69:
              result = Mist.Common.NetResult.NR_NotFoundRankInfo;
              break;
            case 70:
              result = Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo;
              break;
            case 71:
              result = Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo;
              break;
            case 72:
              result = Mist.Common.NetResult.NR_AlreadyInChallengeStage;
              break;
            case 73:
              result = Mist.Common.NetResult.NR_InvalidEndChallengeStage;
              break;
            case 74:
              result = Mist.Common.NetResult.NR_FailCertificateKeyCheck;
              break;
            case 75:
              result = Mist.Common.NetResult.NR_InvalidShopPriceType;
              break;
            case 76:
              result = Mist.Common.NetResult.NR_InvalidShopScriptInfo;
              break;
            case 77:
              result = Mist.Common.NetResult.NR_FailCreateItem;
              break;
            case 78:
              result = Mist.Common.NetResult.NR_InvalidMailStartIdx;
              break;
            case 79:
              result = Mist.Common.NetResult.NR_NotFoundDetailMailInfo;
              break;
            case 80:
              result = Mist.Common.NetResult.NR_NotFoundStartBuffScript;
              break;
            case 81:
              result = Mist.Common.NetResult.NR_InvalidGoodsType;
              break;
            case 82:
              result = Mist.Common.NetResult.NR_NotFoundChallengeStage;
              break;
            case 83:
              result = Mist.Common.NetResult.NR_NotFoundChallengeDuelScript;
              break;
            case 84:
              result = Mist.Common.NetResult.NR_ChallengeDuelTimeOver;
              break;
            case 85:
              result = Mist.Common.NetResult.NR_NotEnoughTicket;
              break;
            case 86:
              result = Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime;
              break;
            case 87:
              result = Mist.Common.NetResult.NR_InvalidMetaForceID;
              break;
            case 88:
              result = Mist.Common.NetResult.NR_FullMetaForceLevel;
              break;
            case 89:
              result = Mist.Common.NetResult.NR_NotEnoughMetaForceExp;
              break;
            case 90:
              result = Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder;
              break;
            case 91:
              result = Mist.Common.NetResult.NR_NotEnoughModePoint;
              break;
            case 92:
              result = Mist.Common.NetResult.NR_NotEnoughSweepTicket;
              break;
            case 93:
              result = Mist.Common.NetResult.NR_NotClearStage;
              break;
            case 94:
              result = Mist.Common.NetResult.NR_FailNotCompleteMission;
              break;
            case 95:
              result = Mist.Common.NetResult.NR_NotFoundMissionScript;
              break;
            case 96:
              result = Mist.Common.NetResult.NR_InvalidMissionRewardType;
              break;
            case 97:
              result = Mist.Common.NetResult.NR_NotFoundContestsShopInfo;
              break;
            case 98:
              result = Mist.Common.NetResult.NR_InvalidShopType;
              break;
            case 99:
              result = Mist.Common.NetResult.NR_NotUsableItem;
              break;
            case 100:
              result = Mist.Common.NetResult.NR_GameScriptErr;
              break;
            case 101:
              result = Mist.Common.NetResult.NR_InvalidShopReqTeamLV;
              break;
            case 102:
              result = Mist.Common.NetResult.NR_NM_Session;
              break;
            case 103:
              result = Mist.Common.NetResult.NR_NM_Protocol;
              break;
            case 104:
              result = Mist.Common.NetResult.NR_NM_System;
              break;
            case 105:
              result = Mist.Common.NetResult.NR_NM_InvalidDataFormat;
              break;
            case 106:
              result = Mist.Common.NetResult.NR_NM_NotExistGameToken;
              break;
            case 107:
              result = Mist.Common.NetResult.NR_NM_NotLatestGameToken;
              break;
            case 108:
              result = Mist.Common.NetResult.NR_InvalidTimeContainerID;
              break;
            case 109:
              result = Mist.Common.NetResult.NR_HaveNoItemToConsume;
              break;
            case 110:
              result = Mist.Common.NetResult.NR_FailedToDefaultItemCreation;
              break;
            case 111:
              result = Mist.Common.NetResult.NR_FailedToMetaforceDBCreation;
              break;
            case 112:
              result = Mist.Common.NetResult.NR_FailedToDefaultActiveSkill;
              break;
            case 113:
              result = Mist.Common.NetResult.NR_FailedToDefaultBattery;
              break;
            case 114:
              result = Mist.Common.NetResult.NR_CouldNotFoundDefaultHero;
              break;
            case 115:
              result = Mist.Common.NetResult.NR_AlreadyEnterChannel;
              break;
            case 116:
              result = Mist.Common.NetResult.NR_InvalidChatUser;
              break;
            case 117:
              result = Mist.Common.NetResult.NR_InvalidChannelNumber;
              break;
            case 118:
              result = Mist.Common.NetResult.NR_InvalidGuild;
              break;
            case 119:
              result = Mist.Common.NetResult.NR_BlockPlayer;
              break;
            case 120:
              result = Mist.Common.NetResult.NR_NotEnoughItemExp;
              break;
            case 121:
              result = Mist.Common.NetResult.NR_InvalidAccount;
              break;
            case 122:
              result = Mist.Common.NetResult.NR_DBSaveError;
              break;
            case 123:
              result = Mist.Common.NetResult.NR_FenretoConnectionErr;
              break;
            case 124:
              result = Mist.Common.NetResult.NR_FenreToAuthError;
              break;
            case 125:
              result = Mist.Common.NetResult.NR_ERR_SESSION;
              break;
            case 126:
              result = Mist.Common.NetResult.NR_ERR_PROTOCOL;
              break;
            case 127:
              result = Mist.Common.NetResult.NR_ERR_SYSTEM;
              break;
            case 128:
              result = Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT;
              break;
            case 129:
              result = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
              break;
            case 130:
              result = Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
              break;
            case 131:
              result = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
              break;
            case 132:
              result = Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED;
              break;
            case 133:
              result = Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH;
              break;
            case 134:
              result = Mist.Common.NetResult.NR_ERR_TIMEOUT;
              break;
            case 135:
              result = Mist.Common.NetResult.NR_DuplicatedAccount;
              break;
            case 136:
              result = Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB;
              break;
            case 137:
              result = Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB;
              break;
            case 138:
              result = Mist.Common.NetResult.NR_InvalidResourceInfo;
              break;
            case 139:
              result = Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime;
              break;
            case 140:
              result = Mist.Common.NetResult.NR_OverflowRivivalCount;
              break;
            case 141:
              result = Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount;
              break;
            case 142:
              result = Mist.Common.NetResult.NR_NotEnoughMetaForceResource;
              break;
            case 143:
              result = Mist.Common.NetResult.NR_FailStageTimeOver;
              break;
            case 144:
              result = Mist.Common.NetResult.NR_InvalidDungeonType;
              break;
            case 145:
              result = Mist.Common.NetResult.NR_NotExistFriend;
              break;
            case 146:
              result = Mist.Common.NetResult.NR_OverflowFriendInviteCount;
              break;
            case 147:
              result = Mist.Common.NetResult.NR_OverflowFriendDeleteCount;
              break;
            case 148:
              result = Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift;
              break;
            case 149:
              result = Mist.Common.NetResult.NR_OverflowFriendCount;
              break;
            case 150:
              result = Mist.Common.NetResult.NR_OverflowTargetFriendCount;
              break;
            case 151:
              result = Mist.Common.NetResult.NR_LoginError;
              break;
            case 152:
              result = Mist.Common.NetResult.NR_InvisibleShopItem;
              break;
            case 153:
              result = Mist.Common.NetResult.NR_InvalidShopSequence;
              break;
            case 154:
              result = Mist.Common.NetResult.NR_AlreadyLoadedShopData;
              break;
            case 155:
              result = Mist.Common.NetResult.NR_UnusableNickName;
              break;
            case 156:
              result = Mist.Common.NetResult.NR_ContentsSwitchOff;
              break;
            case 157:
              result = Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount;
              break;
            case 158:
              result = Mist.Common.NetResult.NR_NotFoundFriendInfoByName;
              break;
            case 159:
              result = Mist.Common.NetResult.NR_NotFoundFriendInfoInServer;
              break;
            case 160:
              result = Mist.Common.NetResult.NR_GameServerIsFull;
              break;
            case 161:
              result = Mist.Common.NetResult.NR_InvalidParam;
              break;
            case 162:
              result = Mist.Common.NetResult.NR_InvalidSellType;
              break;
            case 163:
              result = Mist.Common.NetResult.NR_InventoryIsFull;
              break;
            case 164:
              result = Mist.Common.NetResult.NR_OverPackageLimitCount;
              break;
            case 165:
              result = Mist.Common.NetResult.NR_NoMorePurchase;
              break;
            case 166:
              result = Mist.Common.NetResult.NR_NotFoundTutorialStepScript;
              break;
            case 167:
              result = Mist.Common.NetResult.NR_ReconnectInSameSession;
              break;
            case 168:
              result = Mist.Common.NetResult.NR_InvalidPortraitID;
              break;
            case 169:
              result = Mist.Common.NetResult.NR_InvalidAppVersion;
              break;
            case 170:
              result = Mist.Common.NetResult.NR_NotEnoughActUpResource;
              break;
            case 171:
              result = Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct;
              break;
            case 172:
              result = Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest;
              break;
            case 173:
              result = Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest;
              break;
            case 174:
              result = Mist.Common.NetResult.NR_NotInProgressPlatformQuest;
              break;
            case 175:
              result = Mist.Common.NetResult.NR_InvalidPlatformQuestID;
              break;
            case 176:
              result = Mist.Common.NetResult.NR_NotEnoughTeamLevel;
              break;
            case 177:
              result = Mist.Common.NetResult.NR_NotClearedPrevStage;
              break;
            case 178:
              result = Mist.Common.NetResult.NR_ServerChecking;
              break;
            case 179:
              result = Mist.Common.NetResult.NR_RedisConnectError;
              break;
            case 180:
              result = Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
              break;
            case 181:
              result = Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo;
              break;
            case 182:
              result = Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType;
              break;
            case 183:
              result = Mist.Common.NetResult.NR_FullChatChannel;
              break;
            case 184:
              result = Mist.Common.NetResult.NR_DoReboot;
              break;
            default:
              // ThrowEnumException raises an exception naming the enum type and the raw value, so
              // decoding stops here and res is not assigned.
              reader.ThrowEnumException(typeof(Mist.Common.NetResult), value);
              break;
          }
          // Assigned once per occurrence of field 1. If the field appears twice, the later value
          // wins.
          message.res = result;
          break;
        case 2:
          if (message == null)
          {
            Mist.Common.S2C_GetAllMailItem created = new Mist.Common.S2C_GetAllMailItem();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
          }
          // Stored exactly as read, with no range check, so any int32 the sender encoded ends up
          // in the field.
          int unreadMailCount = reader.ReadInt32();
          message.unread_mail_count = unreadMailCount;
          break;
        case 3:
          if (message == null)
          {
            Mist.Common.S2C_GetAllMailItem created = new Mist.Common.S2C_GetAllMailItem();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
          }
          // An existing list is reused, so reading into a message that already holds entries
          // appends to them rather than replacing them.
          List<Mist.Common.S2C_GetAllMailItem.MailAttachInfo> attachList = message.mail_attach_info_list;
          if (attachList == null)
            attachList = new List<Mist.Common.S2C_GetAllMailItem.MailAttachInfo>();
          // Remembers the current field number so the loop below keeps going only while the next
          // header repeats this same field.
          int attachFieldNumber = reader.FieldNumber;
          // A do-while is used because the header of the first element was already consumed by the
          // outer loop.
          do
          {
            List<Mist.Common.S2C_GetAllMailItem.MailAttachInfo> target = attachList;
            // StartSubItem reads the element's length prefix and limits the reader to those bytes.
            // The returned token must be handed back to EndSubItem, which checks that the element
            // was fully consumed.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            // Passing null makes the nested Read build a fresh MailAttachInfo for every element
            // instead of merging into a shared one.
            Mist.Common.S2C_GetAllMailItem.MailAttachInfo entry = Read((Mist.Common.S2C_GetAllMailItem.MailAttachInfo) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            target.Add(entry);
          }
          while (reader.TryReadFieldHeader(attachFieldNumber));
          break;
        case 4:
          if (message == null)
          {
            Mist.Common.S2C_GetAllMailItem created = new Mist.Common.S2C_GetAllMailItem();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
          }
          // Field 4 follows the same repeated sub-message pattern as field 3, with ItemInfoArgs
          // elements.
          List<Mist.Common.ItemInfoArgs> itemList = message.create_item_array;
          if (itemList == null)
            itemList = new List<Mist.Common.ItemInfoArgs>();
          int itemFieldNumber = reader.FieldNumber;
          do
          {
            List<Mist.Common.ItemInfoArgs> target = itemList;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            // Delegates to the ItemInfoArgs overload of Read, with null so each element is a new
            // object.
            Mist.Common.ItemInfoArgs entry = Read((Mist.Common.ItemInfoArgs) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            target.Add(entry);
          }
          while (reader.TryReadFieldHeader(itemFieldNumber));
          break;
        default:
          if (message == null)
          {
            Mist.Common.S2C_GetAllMailItem created = new Mist.Common.S2C_GetAllMailItem();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
          }
          // Field numbers this reader does not know are copied raw into the message's extension
          // store. They survive a read and write round trip instead of being dropped.
          reader.AppendExtensionData((ProtoBuf.IExtensible) message);
          break;
      }
    // Reached when the input held no fields at all. The caller still gets an empty message rather
    // than null.
    if (message == null)
    {
      Mist.Common.S2C_GetAllMailItem created = new Mist.Common.S2C_GetAllMailItem();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      message = created;
    }
    return message;
  }
  /// <summary>
  /// Encodes one attachment entry: field 1 mail type, field 2 sender, and field 3 as repeated
  /// reward sub-messages.
  /// </summary>
  private static void Write(Mist.Common.S2C_GetAllMailItem.MailAttachInfo info, ProtoBuf.ProtoWriter writer)
  {
    // Only the exact declared type is accepted, because this method knows only that type's fields.
    // A subclass instance throws instead of being written partially.
    if (info.GetType() != typeof(Mist.Common.S2C_GetAllMailItem.MailAttachInfo))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_GetAllMailItem.MailAttachInfo), info.GetType());
    // The mail type is written even when it is 0, so the output always contains field 1.
    int mailType = info.mail_type;
    // Variant is the varint wire type. A negative int32 encoded this way takes ten bytes.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(mailType, writer);
    string sender = info.sender;
    // A null sender is left out of the output entirely. On reading, the field is then absent and
    // sender keeps whatever value the new object starts with.
    if (sender != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(sender, writer);
    }
    List<Mist.Common.TotalRewardInfo> rewards = info.reward_info;
    // A null list and an empty list both produce no field-3 bytes, so a reader cannot tell the two
    // apart.
    if (rewards != null)
    {
      using (List<Mist.Common.TotalRewardInfo>.Enumerator enumerator = rewards.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          Mist.Common.TotalRewardInfo reward = enumerator.Current;
          // Each reward gets its own field-3 header with the length-delimited wire type. The list
          // is written element by element, not packed.
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
          // StartSubItem opens a length-prefixed region for this reward. EndSubItem closes it once
          // the reward's bytes are known, so the pair must stay balanced around the nested Write.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(reward, writer);
          // Calls the TotalRewardInfo overload of Write to emit the reward's own fields inside the
          // sub-item.
          Write(reward, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    // Extension data goes after the known fields, so unknown fields kept from an earlier read are
    // re-emitted at the end of the entry.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) info, writer);
  }
  /// <summary>
  /// Decodes one attachment entry. Case 3 of the S2C_GetAllMailItem reader calls it with null
  /// inside a sub-item, so the loop ends at the entry's length boundary. It mirrors the Write above
  /// field for field.
  /// </summary>
  private static Mist.Common.S2C_GetAllMailItem.MailAttachInfo Read(Mist.Common.S2C_GetAllMailItem.MailAttachInfo info, ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
      switch (field)
      {
        case 1:
          if (info == null)
          {
            Mist.Common.S2C_GetAllMailItem.MailAttachInfo created = new Mist.Common.S2C_GetAllMailItem.MailAttachInfo();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            info = created;
          }
          // Read as a plain varint int32 and stored without validation.
          int mailType = reader.ReadInt32();
          info.mail_type = mailType;
          break;
        case 2:
          if (info == null)
          {
            Mist.Common.S2C_GetAllMailItem.MailAttachInfo created = new Mist.Common.S2C_GetAllMailItem.MailAttachInfo();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            info = created;
          }
          string sender = reader.ReadString();
          // The sender is assigned only when ReadString yields a non-null value, so a null result
          // leaves the current sender unchanged.
          if (sender != null)
            info.sender = sender;
          break;
        case 3:
          if (info == null)
          {
            Mist.Common.S2C_GetAllMailItem.MailAttachInfo created = new Mist.Common.S2C_GetAllMailItem.MailAttachInfo();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            info = created;
          }
          // An existing reward list is reused, so merging into a populated entry appends rewards.
          List<Mist.Common.TotalRewardInfo> rewards = info.reward_info;
          if (rewards == null)
            rewards = new List<Mist.Common.TotalRewardInfo>();
          // The field number captured here keeps the loop below on consecutive field-3 headers
          // only.
          int rewardFieldNumber = reader.FieldNumber;
          do
          {
            List<Mist.Common.TotalRewardInfo> target = rewards;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            // Each reward is decoded by the TotalRewardInfo overload into a new object within its
            // own length-limited sub-item.
            Mist.Common.TotalRewardInfo entry = Read((Mist.Common.TotalRewardInfo) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            target.Add(entry);
          }
          while (reader.TryReadFieldHeader(rewardFieldNumber));
          break;
        default:
          if (info == null)
          {
            Mist.Common.S2C_GetAllMailItem.MailAttachInfo created = new Mist.Common.S2C_GetAllMailItem.MailAttachInfo();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            info = created;
          }
          // Unknown fields inside an attachment entry are preserved on the entry itself, not on
          // the enclosing message.
          reader.AppendExtensionData((ProtoBuf.IExtensible) info);
          break;
      }
    // An entry with no fields, for example a zero-length sub-item, still yields a non-null
    // MailAttachInfo.
    if (info == null)
    {
      Mist.Common.S2C_GetAllMailItem.MailAttachInfo created = new Mist.Common.S2C_GetAllMailItem.MailAttachInfo();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      info = created;
    }
    return info;
  }
  /// <summary>
  /// Encodes the client request for one mail's details. It holds a single field 1 with the mail
  /// serial id, followed by any extension data.
  /// </summary>
  private static void Write(Mist.Common.C2S_GetMailDetailInfo request, ProtoBuf.ProtoWriter writer)
  {
    // Same exact-type guard as the attachment writer: a subclass instance throws rather than being
    // serialized as the base type.
    if (request.GetType() != typeof(Mist.Common.C2S_GetMailDetailInfo))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_GetMailDetailInfo), request.GetType());
    // The serial id is written even when it is 0, so the request always carries field 1.
    long mailSerialId = request.mail_serial_id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    // WriteInt64 under the Variant wire type encodes the 64-bit id as a varint. Negative values
    // take ten bytes.
    ProtoBuf.ProtoWriter.WriteInt64(mailSerialId, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) request, writer);
  }
  /// <summary>
  /// Decodes the detail request, the counterpart of the Write above. It merges into a supplied
  /// instance or creates one on the first field.
  /// </summary>
  private static Mist.Common.C2S_GetMailDetailInfo Read(Mist.Common.C2S_GetMailDetailInfo request, ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
      switch (field)
      {
        case 1:
          if (request == null)
          {
            Mist.Common.C2S_GetMailDetailInfo created = new Mist.Common.C2S_GetMailDetailInfo();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            request = created;
          }
          // Read as a varint int64, matching the WriteInt64 encoding. A repeated field 1
          // overwrites the earlier value.
          long mailSerialId = reader.ReadInt64();
          request.mail_serial_id = mailSerialId;
          break;
        default:
          if (request == null)
          {
            Mist.Common.C2S_GetMailDetailInfo created = new Mist.Common.C2S_GetMailDetailInfo();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            request = created;
          }
          // Any field other than 1 is kept as extension data on the request.
          reader.AppendExtensionData((ProtoBuf.IExtensible) request);
          break;
      }
    // An empty body still produces a request object. Its mail_serial_id is then whatever value a
    // new instance starts with.
    if (request == null)
    {
      Mist.Common.C2S_GetMailDetailInfo created = new Mist.Common.C2S_GetMailDetailInfo();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      request = created;
    }
    return request;
  }
}
