/*
 * Decodes an S2C_AutoSweepGame reply from a protobuf-net ProtoReader and encodes its nested Reward
 * entries to a ProtoWriter, inside a partial TypeModel that pairs Read and Write methods per
 * message type. Read loops over field headers, creates the message lazily on the first field, maps
 * the integer in field 1 to a NetResult member, copies three integers, and fills four repeated
 * fields by passing each length-prefixed entry to the matching Read overload of this class. Write
 * emits one Reward as an asset-type wire integer in field 1 and an amount in field 2. Unknown
 * fields travel as extension data in both directions.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
  /// <summary>
  /// Merges fields from source into value, or into a new message when value is null, and returns
  /// the result. The loop ends when ReadFieldHeader returns 0, which protobuf-net does at the end
  /// of the current message or sub-item, so this works both for a top-level reply and for one
  /// nested inside another message. Fields may arrive in any order and may repeat; a scalar field
  /// seen twice keeps the last value, while repeated fields keep appending.
  /// </summary>
  private static global::Mist.Common.S2C_AutoSweepGame Read(global::Mist.Common.S2C_AutoSweepGame value, ProtoReader source)
  {
    // Scratch slot for the decoded result code. It starts at the enum's default, but every mapped
    // wire value below overwrites it before it is stored, and an unmapped value throws before the
    // store is reached.
    global::Mist.Common.NetResult netResult = default (global::Mist.Common.NetResult);
    int num1;
    // ReadFieldHeader returns the field number of the next tag and positions the reader on its
    // payload; a result of 0 means there is nothing more to read for this message.
    while ((num1 = source.ReadFieldHeader()) > 0)
    {
      // Dispatches on the protobuf field number, not on wire order: field 1 is the result code, 2
      // to 4 are int32 scalars, 5 to 8 are repeated sub-messages, and any other number is kept as
      // unknown data.
      switch (num1)
      {
        case 1:
          // The message is created on demand when its first field arrives. NoteObject registers
          // the new instance with the reader so that protobuf-net's reference tracking can
          // associate it with its place in the stream before any of its content is read.
          if (value == null)
            ProtoReader.NoteObject(value = new global::Mist.Common.S2C_AutoSweepGame(), source);
          // The enum travels as a varint-encoded int32. The switch below translates the number
          // case by case instead of casting it, so the wire codes do not depend on the numeric
          // values of the C# NetResult members.
          int enumValue = source.ReadInt32();
          // Translation table from wire codes to NetResult. For example, a reply carrying 1 yields
          // NR_OK and one carrying 92 yields NR_NotEnoughSweepTicket. A new result code needs its
          // own case here with the same wire number, otherwise decoding a reply that uses it
          // throws.
          switch (enumValue)
          {
            case 1:
              netResult = global::Mist.Common.NetResult.NR_OK;
              break;
            case 2:
              netResult = global::Mist.Common.NetResult.NR_Error;
              break;
            case 3:
              netResult = global::Mist.Common.NetResult.NR_InvalidItem;
              break;
            case 4:
              netResult = global::Mist.Common.NetResult.NR_InvalidPlayerID;
              break;
            case 5:
              netResult = global::Mist.Common.NetResult.NR_InvalidSecurityKey;
              break;
            case 6:
              netResult = global::Mist.Common.NetResult.NR_InvalidCharacter;
              break;
            case 7:
              netResult = global::Mist.Common.NetResult.NR_AlreadyFriend;
              break;
            // Wire value 8 has no case in this table, so a reply carrying 8 goes to the default
            // branch and throws like any other unmapped code.
            case 9:
              netResult = global::Mist.Common.NetResult.NR_OverPendingCount;
              break;
            case 10:
              netResult = global::Mist.Common.NetResult.NR_InvalidFriendID;
              break;
            case 11:
              netResult = global::Mist.Common.NetResult.NR_InvalidStageID;
              break;
            case 12:
              netResult = global::Mist.Common.NetResult.NR_OverStageClearCount;
              break;
            case 13:
              netResult = global::Mist.Common.NetResult.NR_NoMoreStage;
              break;
            case 14:
              netResult = global::Mist.Common.NetResult.NR_InvalidNextStageID;
              break;
            case 15:
              netResult = global::Mist.Common.NetResult.NR_InvalidEndGameUser;
              break;
            case 16:
              netResult = global::Mist.Common.NetResult.NR_InvalidCertificateKey;
              break;
            case 17:
              netResult = global::Mist.Common.NetResult.NR_InvalidStageClearTime;
              break;
            case 18:
              netResult = global::Mist.Common.NetResult.NR_UnusualPlayerEnterStage;
              break;
            case 19:
              netResult = global::Mist.Common.NetResult.NR_AlreadyGameStageIn;
              break;
            case 20:
              netResult = global::Mist.Common.NetResult.NR_NotEnoughBattery;
              break;
            case 21:
              netResult = global::Mist.Common.NetResult.NR_ServerSystemErr;
              break;
            case 22:
              netResult = global::Mist.Common.NetResult.NR_ServerDropItemErr;
              break;
            case 23:
              netResult = global::Mist.Common.NetResult.NR_ServerFindDropErr;
              break;
            case 24:
              netResult = global::Mist.Common.NetResult.NR_InvalidRewardItemType;
              break;
            case 25:
              netResult = global::Mist.Common.NetResult.NR_NotEnoughGold;
              break;
            case 26:
              netResult = global::Mist.Common.NetResult.NR_NotEnoughGem;
              break;
            case 27:
              netResult = global::Mist.Common.NetResult.NR_RewardStateError;
              break;
            case 28:
              netResult = global::Mist.Common.NetResult.NR_InvalidSelectionIndex;
              break;
            case 29:
              netResult = global::Mist.Common.NetResult.NR_InvalidStageMode;
              break;
            case 30:
              netResult = global::Mist.Common.NetResult.NR_NotEnoughChallengePoint;
              break;
            case 31:
              netResult = global::Mist.Common.NetResult.NR_InvalidOccupyItemType;
              break;
            case 32:
              netResult = global::Mist.Common.NetResult.NR_InvalidEquipType;
              break;
            case 33:
              netResult = global::Mist.Common.NetResult.NR_InvalidItemID;
              break;
            case 34:
              netResult = global::Mist.Common.NetResult.NR_InitDBError;
              break;
            case 35:
              netResult = global::Mist.Common.NetResult.NR_AlreadyConnectedUser;
              break;
            case 36:
              netResult = global::Mist.Common.NetResult.NR_InvalidStageState;
              break;
            case 37:
              netResult = global::Mist.Common.NetResult.NR_OccpyPointFull;
              break;
            case 38:
              netResult = global::Mist.Common.NetResult.NR_ItemPowerUpExpFull;
              break;
            case 39:
              netResult = global::Mist.Common.NetResult.NR_NotEnoughPowerupSton;
              break;
            case 40:
              netResult = global::Mist.Common.NetResult.NR_InvalidEnchantID;
              break;
            case 41:
              netResult = global::Mist.Common.NetResult.NR_ItemLevelUpExpFull;
              break;
            case 42:
              netResult = global::Mist.Common.NetResult.NR_InvalidUpgradeID;
              break;
            case 43:
              netResult = global::Mist.Common.NetResult.NR_NotEnoughUpgradeSton;
              break;
            case 44:
              netResult = global::Mist.Common.NetResult.NR_MissionFailed;
              break;
            case 45:
              netResult = global::Mist.Common.NetResult.NR_NoInServer;
              break;
            case 46:
              netResult = global::Mist.Common.NetResult.NR_RequireNickName;
              break;
            case 47:
              netResult = global::Mist.Common.NetResult.NR_InvalidNickNameLength;
              break;
            case 48:
              netResult = global::Mist.Common.NetResult.NR_DuplicatedNickName;
              break;
            case 49:
              netResult = global::Mist.Common.NetResult.NR_InvalidCharacterType;
              break;
            case 50:
              netResult = global::Mist.Common.NetResult.NR_DuplicatedCharaterType;
              break;
            case 51:
              netResult = global::Mist.Common.NetResult.NR_InvalidUserDBID;
              break;
            case 52:
              netResult = global::Mist.Common.NetResult.NR_InvalidActiveSkillID;
              break;
            case 53:
              netResult = global::Mist.Common.NetResult.NR_FullActiveSkillLevel;
              break;
            case 54:
              netResult = global::Mist.Common.NetResult.NR_NotEnoughCharacterLevel;
              break;
            case 55:
              netResult = global::Mist.Common.NetResult.NR_InvalidPassiveSkillID;
              break;
            case 56:
              netResult = global::Mist.Common.NetResult.NR_FullPassiveSkillLevel;
              break;
            case 57:
              netResult = global::Mist.Common.NetResult.NR_ClientTimeOut;
              break;
            case 58:
              netResult = global::Mist.Common.NetResult.NR_NickNameLengthTooShort;
              break;
            case 59:
              netResult = global::Mist.Common.NetResult.NR_NickNameLengthTooLong;
              break;
            case 60:
              netResult = global::Mist.Common.NetResult.NR_InvalidChatChannel;
              break;
            case 61:
              netResult = global::Mist.Common.NetResult.NR_InvalidChangeItemID;
              break;
            case 62:
              netResult = global::Mist.Common.NetResult.NR_InvalidMailSerialID;
              break;
            case 63:
              netResult = global::Mist.Common.NetResult.NR_InvalidShopItemID;
              break;
            case 64:
              netResult = global::Mist.Common.NetResult.NR_NotEnoughPriceValue;
              break;
            case 65:
              netResult = global::Mist.Common.NetResult.NR_InvalidVenderType;
              break;
            case 66:
              netResult = global::Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx;
              break;
            case 67:
              netResult = global::Mist.Common.NetResult.NR_InvalidChallengeType;
              break;
            case 68:
              netResult = global::Mist.Common.NetResult.NR_NotFoundTargetInfo;
              break;
            case 69:
              netResult = global::Mist.Common.NetResult.NR_NotFoundRankInfo;
              break;
            case 70:
              netResult = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo;
              break;
            case 71:
              netResult = global::Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo;
              break;
            case 72:
              netResult = global::Mist.Common.NetResult.NR_AlreadyInChallengeStage;
              break;
            case 73:
              netResult = global::Mist.Common.NetResult.NR_InvalidEndChallengeStage;
              break;
            case 74:
              netResult = global::Mist.Common.NetResult.NR_FailCertificateKeyCheck;
              break;
            case 75:
              netResult = global::Mist.Common.NetResult.NR_InvalidShopPriceType;
              break;
            case 76:
              netResult = global::Mist.Common.NetResult.NR_InvalidShopScriptInfo;
              break;
            case 77:
              netResult = global::Mist.Common.NetResult.NR_FailCreateItem;
              break;
            case 78:
              netResult = global::Mist.Common.NetResult.NR_InvalidMailStartIdx;
              break;
            case 79:
              netResult = global::Mist.Common.NetResult.NR_NotFoundDetailMailInfo;
              break;
            case 80:
              netResult = global::Mist.Common.NetResult.NR_NotFoundStartBuffScript;
              break;
            case 81:
              netResult = global::Mist.Common.NetResult.NR_InvalidGoodsType;
              break;
            case 82:
              netResult = global::Mist.Common.NetResult.NR_NotFoundChallengeStage;
              break;
            case 83:
              netResult = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelScript;
              break;
            case 84:
              netResult = global::Mist.Common.NetResult.NR_ChallengeDuelTimeOver;
              break;
            case 85:
              netResult = global::Mist.Common.NetResult.NR_NotEnoughTicket;
              break;
            case 86:
              netResult = global::Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime;
              break;
            case 87:
              netResult = global::Mist.Common.NetResult.NR_InvalidMetaForceID;
              break;
            case 88:
              netResult = global::Mist.Common.NetResult.NR_FullMetaForceLevel;
              break;
            case 89:
              netResult = global::Mist.Common.NetResult.NR_NotEnoughMetaForceExp;
              break;
            case 90:
              netResult = global::Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder;
              break;
            case 91:
              netResult = global::Mist.Common.NetResult.NR_NotEnoughModePoint;
              break;
            case 92:
              netResult = global::Mist.Common.NetResult.NR_NotEnoughSweepTicket;
              break;
            case 93:
              netResult = global::Mist.Common.NetResult.NR_NotClearStage;
              break;
            case 94:
              netResult = global::Mist.Common.NetResult.NR_FailNotCompleteMission;
              break;
            case 95:
              netResult = global::Mist.Common.NetResult.NR_NotFoundMissionScript;
              break;
            case 96:
              netResult = global::Mist.Common.NetResult.NR_InvalidMissionRewardType;
              break;
            case 97:
              netResult = global::Mist.Common.NetResult.NR_NotFoundContestsShopInfo;
              break;
            case 98:
              netResult = global::Mist.Common.NetResult.NR_InvalidShopType;
              break;
            case 99:
              netResult = global::Mist.Common.NetResult.NR_NotUsableItem;
              break;
            case 100:
              netResult = global::Mist.Common.NetResult.NR_GameScriptErr;
              break;
            case 101:
              netResult = global::Mist.Common.NetResult.NR_InvalidShopReqTeamLV;
              break;
            case 102:
              netResult = global::Mist.Common.NetResult.NR_NM_Session;
              break;
            case 103:
              netResult = global::Mist.Common.NetResult.NR_NM_Protocol;
              break;
            case 104:
              netResult = global::Mist.Common.NetResult.NR_NM_System;
              break;
            case 105:
              netResult = global::Mist.Common.NetResult.NR_NM_InvalidDataFormat;
              break;
            case 106:
              netResult = global::Mist.Common.NetResult.NR_NM_NotExistGameToken;
              break;
            case 107:
              netResult = global::Mist.Common.NetResult.NR_NM_NotLatestGameToken;
              break;
            case 108:
              netResult = global::Mist.Common.NetResult.NR_InvalidTimeContainerID;
              break;
            case 109:
              netResult = global::Mist.Common.NetResult.NR_HaveNoItemToConsume;
              break;
            case 110:
              netResult = global::Mist.Common.NetResult.NR_FailedToDefaultItemCreation;
              break;
            case 111:
              netResult = global::Mist.Common.NetResult.NR_FailedToMetaforceDBCreation;
              break;
            case 112:
              netResult = global::Mist.Common.NetResult.NR_FailedToDefaultActiveSkill;
              break;
            case 113:
              netResult = global::Mist.Common.NetResult.NR_FailedToDefaultBattery;
              break;
            case 114:
              netResult = global::Mist.Common.NetResult.NR_CouldNotFoundDefaultHero;
              break;
            case 115:
              netResult = global::Mist.Common.NetResult.NR_AlreadyEnterChannel;
              break;
            case 116:
              netResult = global::Mist.Common.NetResult.NR_InvalidChatUser;
              break;
            case 117:
              netResult = global::Mist.Common.NetResult.NR_InvalidChannelNumber;
              break;
            case 118:
              netResult = global::Mist.Common.NetResult.NR_InvalidGuild;
              break;
            case 119:
              netResult = global::Mist.Common.NetResult.NR_BlockPlayer;
              break;
            case 120:
              netResult = global::Mist.Common.NetResult.NR_NotEnoughItemExp;
              break;
            case 121:
              netResult = global::Mist.Common.NetResult.NR_InvalidAccount;
              break;
            case 122:
              netResult = global::Mist.Common.NetResult.NR_DBSaveError;
              break;
            case 123:
              netResult = global::Mist.Common.NetResult.NR_FenretoConnectionErr;
              break;
            case 124:
              netResult = global::Mist.Common.NetResult.NR_FenreToAuthError;
              break;
            case 125:
              netResult = global::Mist.Common.NetResult.NR_ERR_SESSION;
              break;
            case 126:
              netResult = global::Mist.Common.NetResult.NR_ERR_PROTOCOL;
              break;
            case 127:
              netResult = global::Mist.Common.NetResult.NR_ERR_SYSTEM;
              break;
            case 128:
              netResult = global::Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT;
              break;
            case 129:
              netResult = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
              break;
            case 130:
              netResult = global::Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
              break;
            case 131:
              netResult = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
              break;
            case 132:
              netResult = global::Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED;
              break;
            case 133:
              netResult = global::Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH;
              break;
            case 134:
              netResult = global::Mist.Common.NetResult.NR_ERR_TIMEOUT;
              break;
            case 135:
              netResult = global::Mist.Common.NetResult.NR_DuplicatedAccount;
              break;
            case 136:
              netResult = global::Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB;
              break;
            case 137:
              netResult = global::Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB;
              break;
            case 138:
              netResult = global::Mist.Common.NetResult.NR_InvalidResourceInfo;
              break;
            case 139:
              netResult = global::Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime;
              break;
            case 140:
              netResult = global::Mist.Common.NetResult.NR_OverflowRivivalCount;
              break;
            case 141:
              netResult = global::Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount;
              break;
            case 142:
              netResult = global::Mist.Common.NetResult.NR_NotEnoughMetaForceResource;
              break;
            case 143:
              netResult = global::Mist.Common.NetResult.NR_FailStageTimeOver;
              break;
            case 144:
              netResult = global::Mist.Common.NetResult.NR_InvalidDungeonType;
              break;
            case 145:
              netResult = global::Mist.Common.NetResult.NR_NotExistFriend;
              break;
            case 146:
              netResult = global::Mist.Common.NetResult.NR_OverflowFriendInviteCount;
              break;
            case 147:
              netResult = global::Mist.Common.NetResult.NR_OverflowFriendDeleteCount;
              break;
            case 148:
              netResult = global::Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift;
              break;
            case 149:
              netResult = global::Mist.Common.NetResult.NR_OverflowFriendCount;
              break;
            case 150:
              netResult = global::Mist.Common.NetResult.NR_OverflowTargetFriendCount;
              break;
            case 151:
              netResult = global::Mist.Common.NetResult.NR_LoginError;
              break;
            case 152:
              netResult = global::Mist.Common.NetResult.NR_InvisibleShopItem;
              break;
            case 153:
              netResult = global::Mist.Common.NetResult.NR_InvalidShopSequence;
              break;
            case 154:
              netResult = global::Mist.Common.NetResult.NR_AlreadyLoadedShopData;
              break;
            case 155:
              netResult = global::Mist.Common.NetResult.NR_UnusableNickName;
              break;
            case 156:
              netResult = global::Mist.Common.NetResult.NR_ContentsSwitchOff;
              break;
            case 157:
              netResult = global::Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount;
              break;
            case 158:
              netResult = global::Mist.Common.NetResult.NR_NotFoundFriendInfoByName;
              break;
            case 159:
              netResult = global::Mist.Common.NetResult.NR_NotFoundFriendInfoInServer;
              break;
            case 160:
              netResult = global::Mist.Common.NetResult.NR_GameServerIsFull;
              break;
            case 161:
              netResult = global::Mist.Common.NetResult.NR_InvalidParam;
              break;
            case 162:
              netResult = global::Mist.Common.NetResult.NR_InvalidSellType;
              break;
            case 163:
              netResult = global::Mist.Common.NetResult.NR_InventoryIsFull;
              break;
            case 164:
              netResult = global::Mist.Common.NetResult.NR_OverPackageLimitCount;
              break;
            case 165:
              netResult = global::Mist.Common.NetResult.NR_NoMorePurchase;
              break;
            case 166:
              netResult = global::Mist.Common.NetResult.NR_NotFoundTutorialStepScript;
              break;
            case 167:
              netResult = global::Mist.Common.NetResult.NR_ReconnectInSameSession;
              break;
            case 168:
              netResult = global::Mist.Common.NetResult.NR_InvalidPortraitID;
              break;
            case 169:
              netResult = global::Mist.Common.NetResult.NR_InvalidAppVersion;
              break;
            case 170:
              netResult = global::Mist.Common.NetResult.NR_NotEnoughActUpResource;
              break;
            case 171:
              netResult = global::Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct;
              break;
            case 172:
              netResult = global::Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest;
              break;
            case 173:
              netResult = global::Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest;
              break;
            case 174:
              netResult = global::Mist.Common.NetResult.NR_NotInProgressPlatformQuest;
              break;
            case 175:
              netResult = global::Mist.Common.NetResult.NR_InvalidPlatformQuestID;
              break;
            case 176:
              netResult = global::Mist.Common.NetResult.NR_NotEnoughTeamLevel;
              break;
            case 177:
              netResult = global::Mist.Common.NetResult.NR_NotClearedPrevStage;
              break;
            case 178:
              netResult = global::Mist.Common.NetResult.NR_ServerChecking;
              break;
            case 179:
              netResult = global::Mist.Common.NetResult.NR_RedisConnectError;
              break;
            case 180:
              netResult = global::Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
              break;
            case 181:
              netResult = global::Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo;
              break;
            case 182:
              netResult = global::Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType;
              break;
            case 183:
              netResult = global::Mist.Common.NetResult.NR_FullChatChannel;
              break;
            case 184:
              netResult = global::Mist.Common.NetResult.NR_DoReboot;
              break;
            default:
              // ThrowEnumException raises a protobuf-net exception naming NetResult and the
              // offending number, so decoding stops here and value.res is not assigned; the break
              // after it only completes the case syntactically.
              source.ThrowEnumException(typeof (global::Mist.Common.NetResult), enumValue);
              break;
          }
          // res is assigned here only after a successful mapping, so a thrown enum error leaves
          // the message's earlier res untouched.
          value.res = netResult;
          // continue goes straight back to reading the next field header.
          continue;
        case 2:
          if (value == null)
            ProtoReader.NoteObject(value = new global::Mist.Common.S2C_AutoSweepGame(), source);
          // Field 2 is read as a plain int32 with no range check; a negative or out-of-range stage
          // number is stored exactly as it arrives.
          value.StageID = source.ReadInt32();
          continue;
        case 3:
          if (value == null)
            ProtoReader.NoteObject(value = new global::Mist.Common.S2C_AutoSweepGame(), source);
          // Difficulty is likewise copied unchanged from field 3, with no check against any known
          // set of levels.
          value.Difficulty = source.ReadInt32();
          continue;
        case 4:
          if (value == null)
            ProtoReader.NoteObject(value = new global::Mist.Common.S2C_AutoSweepGame(), source);
          // TotalPoint is copied unchanged from field 4; if the field repeats, the later value
          // replaces the earlier one.
          value.TotalPoint = source.ReadInt32();
          continue;
        case 5:
          if (value == null)
            ProtoReader.NoteObject(value = new global::Mist.Common.S2C_AutoSweepGame(), source);
          // Repeated field 5 is appended to whatever list the message already holds, so merging
          // into an existing message adds to its entries instead of replacing them.
          List<global::Mist.Common.S2C_AutoSweepGame.Reward> rewards = value.rewards;
          // When no list exists yet, a fresh one is made to collect the decoded entries.
          if (rewards == null)
            rewards = new List<global::Mist.Common.S2C_AutoSweepGame.Reward>();
          // Remembers the current field number (5) so the loop below can keep consuming entries as
          // long as the next tag repeats it.
          int fieldNumber1 = source.FieldNumber;
          // One pass per entry: StartSubItem reads the length prefix and limits the reader to that
          // entry, the element Read decodes inside that window, and EndSubItem closes the window
          // and restores the outer limit. TryReadFieldHeader then consumes the next header only if
          // it carries the same field number; for example, three Reward entries written back to
          // back under tag 5 run this body three times, and a following tag 6 is left for the
          // outer loop.
          do
          {
            List<global::Mist.Common.S2C_AutoSweepGame.Reward> list = rewards;
            SubItemToken token = ProtoReader.StartSubItem(source);
            // Passing null hands the Reward overload no existing element to merge into, so each
            // list entry is whatever that overload returns.
            global::Mist.Common.S2C_AutoSweepGame.Reward instance = ProtocolSerializer.Read((global::Mist.Common.S2C_AutoSweepGame.Reward) null, source);
            ProtoReader.EndSubItem(token, source);
            // Entries are added in wire order, which keeps the sender's ordering of rewards.
            list.Add(instance);
          }
          while (source.TryReadFieldHeader(fieldNumber1));
          continue;
        case 6:
          if (value == null)
            ProtoReader.NoteObject(value = new global::Mist.Common.S2C_AutoSweepGame(), source);
          // Field 6 follows the same pattern as field 5, with ItemInfoArgs elements appended to
          // the current RewardItems list.
          List<global::Mist.Common.ItemInfoArgs> rewardItems = value.RewardItems;
          if (rewardItems == null)
            rewardItems = new List<global::Mist.Common.ItemInfoArgs>();
          // The captured number is 6 here, so only consecutive tag-6 entries are read in one pass;
          // a tag-6 entry that appears after some other field re-enters this case.
          int fieldNumber2 = source.FieldNumber;
          do
          {
            List<global::Mist.Common.ItemInfoArgs> list = rewardItems;
            // Each ItemInfoArgs entry is length-prefixed on the wire; bounding the reader to that
            // length keeps the element Read from running into the fields that follow it.
            SubItemToken token = ProtoReader.StartSubItem(source);
            global::Mist.Common.ItemInfoArgs instance = ProtocolSerializer.Read((global::Mist.Common.ItemInfoArgs) null, source);
            ProtoReader.EndSubItem(token, source);
            list.Add(instance);
          }
          while (source.TryReadFieldHeader(fieldNumber2));
          continue;
        case 7:
          if (value == null)
            ProtoReader.NoteObject(value = new global::Mist.Common.S2C_AutoSweepGame(), source);
          // Field 7 repeats the pattern for CharacterActiveSkillInfoArgs entries, starting from
          // the activeskillinfo list already on the message.
          List<global::Mist.Common.CharacterActiveSkillInfoArgs> activeskillinfo = value.activeskillinfo;
          if (activeskillinfo == null)
            activeskillinfo = new List<global::Mist.Common.CharacterActiveSkillInfoArgs>();
          int fieldNumber3 = source.FieldNumber;
          do
          {
            List<global::Mist.Common.CharacterActiveSkillInfoArgs> list = activeskillinfo;
            SubItemToken token = ProtoReader.StartSubItem(source);
            // Null is passed for the same reason as in field 5: no existing skill entry is merged
            // into.
            global::Mist.Common.CharacterActiveSkillInfoArgs instance = ProtocolSerializer.Read((global::Mist.Common.CharacterActiveSkillInfoArgs) null, source);
            ProtoReader.EndSubItem(token, source);
            list.Add(instance);
          }
          while (source.TryReadFieldHeader(fieldNumber3));
          continue;
        case 8:
          if (value == null)
            ProtoReader.NoteObject(value = new global::Mist.Common.S2C_AutoSweepGame(), source);
          // Field 8 decodes PlayerAsset entries for player_asset in the same way, one
          // length-prefixed sub-message per loop pass.
          List<global::Mist.Common.PlayerAsset> playerAssetList = value.player_asset;
          if (playerAssetList == null)
            playerAssetList = new List<global::Mist.Common.PlayerAsset>();
          int fieldNumber4 = source.FieldNumber;
          do
          {
            List<global::Mist.Common.PlayerAsset> list = playerAssetList;
            SubItemToken token = ProtoReader.StartSubItem(source);
            // The PlayerAsset overload of Read does the field-level decoding inside the sub-item
            // window opened just above.
            global::Mist.Common.PlayerAsset instance = ProtocolSerializer.Read((global::Mist.Common.PlayerAsset) null, source);
            ProtoReader.EndSubItem(token, source);
            list.Add(instance);
          }
          while (source.TryReadFieldHeader(fieldNumber4));
          continue;
        // Unrecognised field numbers are not treated as errors.
        default:
          // The message must exist before unknown data can be attached to it, hence the same lazy
          // creation as in the known cases.
          if (value == null)
            ProtoReader.NoteObject(value = new global::Mist.Common.S2C_AutoSweepGame(), source);
          // AppendExtensionData copies the raw field into the message's extension storage, keeping
          // it attached to the message rather than dropping it.
          source.AppendExtensionData(value);
          continue;
      }
    }
    // An empty payload never enters the loop, so this still produces a new, default-valued
    // message; a normal return therefore yields a non-null result whether or not a message was
    // passed in.
    if (value == null)
      ProtoReader.NoteObject(value = new global::Mist.Common.S2C_AutoSweepGame(), source);
    // When a message was passed in, the same instance is returned with the decoded fields merged
    // into it.
    return value;
  }

  /// <summary>
  /// Encodes one Reward as two varint fields followed by any extension data. Both fields are
  /// written unconditionally, so a zero amount still appears on the wire. value must be non-null,
  /// since the first statement calls GetType on it.
  /// </summary>
  private static void Write(global::Mist.Common.S2C_AutoSweepGame.Reward value, ProtoWriter dest)
  {
    // Exact type check: a subclass of Reward is rejected by ThrowUnexpectedSubtype rather than
    // being written as just the two base fields.
    if (value.GetType() != typeof (global::Mist.Common.S2C_AutoSweepGame.Reward))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::Mist.Common.S2C_AutoSweepGame.Reward), value.GetType());
    global::Mist.Common.GameAssetType type = value.type;
    // The header for field 1 is written before the type is matched, so an unmapped type throws
    // after that header has already gone to dest.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    // Maps each GameAssetType member to its wire number from 1 to 11; for example GAT_GOLD is sent
    // as 3 and GAT_SWEEPTICKET as 10.
    switch (type)
    {
      case global::Mist.Common.GameAssetType.GAT_BATTERY:
        ProtoWriter.WriteInt32(1, dest);
        break;
      case global::Mist.Common.GameAssetType.GAT_TEARGEM:
        ProtoWriter.WriteInt32(2, dest);
        break;
      case global::Mist.Common.GameAssetType.GAT_GOLD:
        ProtoWriter.WriteInt32(3, dest);
        break;
      case global::Mist.Common.GameAssetType.GAT_TICKET:
        ProtoWriter.WriteInt32(4, dest);
        break;
      case global::Mist.Common.GameAssetType.GAT_BATTERYTIME:
        ProtoWriter.WriteInt32(5, dest);
        break;
      case global::Mist.Common.GameAssetType.GAT_ITEM:
        ProtoWriter.WriteInt32(6, dest);
        break;
      case global::Mist.Common.GameAssetType.GAT_EXP:
        ProtoWriter.WriteInt32(7, dest);
        break;
      case global::Mist.Common.GameAssetType.GAT_METAFORCE:
        ProtoWriter.WriteInt32(8, dest);
        break;
      case global::Mist.Common.GameAssetType.GAT_MODEPOINT:
        ProtoWriter.WriteInt32(9, dest);
        break;
      case global::Mist.Common.GameAssetType.GAT_SWEEPTICKET:
        ProtoWriter.WriteInt32(10, dest);
        break;
      case global::Mist.Common.GameAssetType.GAT_ETC:
        ProtoWriter.WriteInt32(11, dest);
        break;
      default:
        // Any GameAssetType value without a case, such as an integer cast into the enum, reaches
        // ThrowEnumException, and the amount field is not written.
        ProtoWriter.ThrowEnumException(dest, type);
        break;
    }
    // The amount goes out as field 2 through WriteInt32, so a negative amount is encoded as a
    // ten-byte varint, as the protobuf int32 rule requires.
    int num = value.value;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32(num, dest);
    // Unknown fields kept on this object when it was read are appended after the known ones, so
    // fields this code does not understand pass through unchanged.
    ProtoWriter.AppendExtensionData(value, dest);
  }
}
