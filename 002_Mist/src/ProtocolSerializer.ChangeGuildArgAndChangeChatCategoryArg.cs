/*
 * Decodes a guild-change reply, and encodes and decodes a chat-category request, in the protobuf
 * wire format through protobuf-net's ProtoReader and ProtoWriter. Both Read methods walk the
 * incoming fields one header at a time until ReadFieldHeader returns zero. Each creates its target
 * object only when the first field arrives or the stream ends, and registers it with NoteObject
 * before filling it. Field numbers that are not handled explicitly are kept through
 * AppendExtensionData instead of being dropped, and the Write method emits the stored extension
 * data after its own fields. The methods are static and share no state; the chat-category Write
 * and Read use the same field numbers 1 and 2 with matching encodings, so a value written by one
 * is read back by the other.
 */
using ProtoBuf.Meta;
public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Builds or fills an S2C_ChangeGuildArg from the reader. Field 1 is a NetResult sent as its
  /// integer code and stored in res, and field 2 is an int stored in changedGuild. When obj is
  /// passed in non-null, the decoded fields are merged into that instance and fields absent from
  /// the stream keep their current values; when it is null, a fresh instance is created. An unknown
  /// NetResult code aborts the read with an exception rather than storing a fallback value.
  /// </summary>
  private static Mist.Common.S2C_ChangeGuildArg Read(Mist.Common.S2C_ChangeGuildArg obj, ProtoBuf.ProtoReader source)
  {
    // Holds the decoded result between the inner switch and the assignment to res. It is declared
    // outside the loop, but each occurrence of field 1 overwrites it before use, so a message
    // carrying field 1 twice ends with the second value in res.
    Mist.Common.NetResult tmp4 = default(Mist.Common.NetResult);
    int num;
    // ReadFieldHeader yields the next field number, or zero at the end of the message or group,
    // which ends the loop. For example, an empty payload returns zero at once and control falls
    // straight through to the null check after the loop.
    while ((num = source.ReadFieldHeader()) > 0)
    {
      int num2;
      // The outer switch dispatches on field number only; the wire type is not checked here and is
      // left to the ReadInt32 calls, which interpret the data according to the header just read.
      switch (num)
      {
        case 1:
          // The instance is created lazily on the first field, recognised or not. NoteObject
          // registers it with the reader so reference tracking can find it. The same block repeats
          // in every branch because any field number can be the first one on the wire.
          if (obj == null)
          {
            Mist.Common.S2C_ChangeGuildArg val = new Mist.Common.S2C_ChangeGuildArg();
            ProtoBuf.ProtoReader.NoteObject(val, source);
            obj = val;
          }
          // The enum travels as its raw integer code. The switch below turns the code into a
          // NetResult member by explicit mapping rather than a cast, so only the listed codes are
          // accepted; num2 is reused later for field 2's plain int.
          num2 = source.ReadInt32();
          switch (num2)
          {
            // Codes map one-to-one onto members, starting at 1 for NR_OK; for example, a wire
            // value of 25 becomes NR_NotEnoughGold and a value of 184 becomes NR_DoReboot.
            case 1:
              tmp4 = Mist.Common.NetResult.NR_OK;
              break;
            case 2:
              tmp4 = Mist.Common.NetResult.NR_Error;
              break;
            case 3:
              tmp4 = Mist.Common.NetResult.NR_InvalidItem;
              break;
            case 4:
              tmp4 = Mist.Common.NetResult.NR_InvalidPlayerID;
              break;
            case 5:
              tmp4 = Mist.Common.NetResult.NR_InvalidSecurityKey;
              break;
            case 6:
              tmp4 = Mist.Common.NetResult.NR_InvalidCharacter;
              break;
            case 7:
              tmp4 = Mist.Common.NetResult.NR_AlreadyFriend;
              break;
            // The cases jump from 7 to 9: a wire value of 8 has no case and reaches the default
            // branch, as do 0, negative numbers and anything above 184.
            case 9:
              tmp4 = Mist.Common.NetResult.NR_OverPendingCount;
              break;
            case 10:
              tmp4 = Mist.Common.NetResult.NR_InvalidFriendID;
              break;
            case 11:
              tmp4 = Mist.Common.NetResult.NR_InvalidStageID;
              break;
            case 12:
              tmp4 = Mist.Common.NetResult.NR_OverStageClearCount;
              break;
            case 13:
              tmp4 = Mist.Common.NetResult.NR_NoMoreStage;
              break;
            case 14:
              tmp4 = Mist.Common.NetResult.NR_InvalidNextStageID;
              break;
            case 15:
              tmp4 = Mist.Common.NetResult.NR_InvalidEndGameUser;
              break;
            case 16:
              tmp4 = Mist.Common.NetResult.NR_InvalidCertificateKey;
              break;
            case 17:
              tmp4 = Mist.Common.NetResult.NR_InvalidStageClearTime;
              break;
            case 18:
              tmp4 = Mist.Common.NetResult.NR_UnusualPlayerEnterStage;
              break;
            case 19:
              tmp4 = Mist.Common.NetResult.NR_AlreadyGameStageIn;
              break;
            case 20:
              tmp4 = Mist.Common.NetResult.NR_NotEnoughBattery;
              break;
            case 21:
              tmp4 = Mist.Common.NetResult.NR_ServerSystemErr;
              break;
            case 22:
              tmp4 = Mist.Common.NetResult.NR_ServerDropItemErr;
              break;
            case 23:
              tmp4 = Mist.Common.NetResult.NR_ServerFindDropErr;
              break;
            case 24:
              tmp4 = Mist.Common.NetResult.NR_InvalidRewardItemType;
              break;
            case 25:
              tmp4 = Mist.Common.NetResult.NR_NotEnoughGold;
              break;
            case 26:
              tmp4 = Mist.Common.NetResult.NR_NotEnoughGem;
              break;
            case 27:
              tmp4 = Mist.Common.NetResult.NR_RewardStateError;
              break;
            case 28:
              tmp4 = Mist.Common.NetResult.NR_InvalidSelectionIndex;
              break;
            case 29:
              tmp4 = Mist.Common.NetResult.NR_InvalidStageMode;
              break;
            case 30:
              tmp4 = Mist.Common.NetResult.NR_NotEnoughChallengePoint;
              break;
            case 31:
              tmp4 = Mist.Common.NetResult.NR_InvalidOccupyItemType;
              break;
            case 32:
              tmp4 = Mist.Common.NetResult.NR_InvalidEquipType;
              break;
            case 33:
              tmp4 = Mist.Common.NetResult.NR_InvalidItemID;
              break;
            case 34:
              tmp4 = Mist.Common.NetResult.NR_InitDBError;
              break;
            case 35:
              tmp4 = Mist.Common.NetResult.NR_AlreadyConnectedUser;
              break;
            case 36:
              tmp4 = Mist.Common.NetResult.NR_InvalidStageState;
              break;
            case 37:
              tmp4 = Mist.Common.NetResult.NR_OccpyPointFull;
              break;
            case 38:
              tmp4 = Mist.Common.NetResult.NR_ItemPowerUpExpFull;
              break;
            case 39:
              tmp4 = Mist.Common.NetResult.NR_NotEnoughPowerupSton;
              break;
            case 40:
              tmp4 = Mist.Common.NetResult.NR_InvalidEnchantID;
              break;
            case 41:
              tmp4 = Mist.Common.NetResult.NR_ItemLevelUpExpFull;
              break;
            case 42:
              tmp4 = Mist.Common.NetResult.NR_InvalidUpgradeID;
              break;
            case 43:
              tmp4 = Mist.Common.NetResult.NR_NotEnoughUpgradeSton;
              break;
            case 44:
              tmp4 = Mist.Common.NetResult.NR_MissionFailed;
              break;
            case 45:
              tmp4 = Mist.Common.NetResult.NR_NoInServer;
              break;
            case 46:
              tmp4 = Mist.Common.NetResult.NR_RequireNickName;
              break;
            case 47:
              tmp4 = Mist.Common.NetResult.NR_InvalidNickNameLength;
              break;
            case 48:
              tmp4 = Mist.Common.NetResult.NR_DuplicatedNickName;
              break;
            case 49:
              tmp4 = Mist.Common.NetResult.NR_InvalidCharacterType;
              break;
            case 50:
              tmp4 = Mist.Common.NetResult.NR_DuplicatedCharaterType;
              break;
            case 51:
              tmp4 = Mist.Common.NetResult.NR_InvalidUserDBID;
              break;
            case 52:
              tmp4 = Mist.Common.NetResult.NR_InvalidActiveSkillID;
              break;
            case 53:
              tmp4 = Mist.Common.NetResult.NR_FullActiveSkillLevel;
              break;
            case 54:
              tmp4 = Mist.Common.NetResult.NR_NotEnoughCharacterLevel;
              break;
            case 55:
              tmp4 = Mist.Common.NetResult.NR_InvalidPassiveSkillID;
              break;
            case 56:
              tmp4 = Mist.Common.NetResult.NR_FullPassiveSkillLevel;
              break;
            case 57:
              tmp4 = Mist.Common.NetResult.NR_ClientTimeOut;
              break;
            case 58:
              tmp4 = Mist.Common.NetResult.NR_NickNameLengthTooShort;
              break;
            case 59:
              tmp4 = Mist.Common.NetResult.NR_NickNameLengthTooLong;
              break;
            case 60:
              tmp4 = Mist.Common.NetResult.NR_InvalidChatChannel;
              break;
            case 61:
              tmp4 = Mist.Common.NetResult.NR_InvalidChangeItemID;
              break;
            case 62:
              tmp4 = Mist.Common.NetResult.NR_InvalidMailSerialID;
              break;
            case 63:
              tmp4 = Mist.Common.NetResult.NR_InvalidShopItemID;
              break;
            case 64:
              tmp4 = Mist.Common.NetResult.NR_NotEnoughPriceValue;
              break;
            case 65:
              tmp4 = Mist.Common.NetResult.NR_InvalidVenderType;
              break;
            case 66:
              tmp4 = Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx;
              break;
            case 67:
              tmp4 = Mist.Common.NetResult.NR_InvalidChallengeType;
              break;
            case 68:
              tmp4 = Mist.Common.NetResult.NR_NotFoundTargetInfo;
              break;
            case 69:
              tmp4 = Mist.Common.NetResult.NR_NotFoundRankInfo;
              break;
            case 70:
              tmp4 = Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo;
              break;
            case 71:
              tmp4 = Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo;
              break;
            case 72:
              tmp4 = Mist.Common.NetResult.NR_AlreadyInChallengeStage;
              break;
            case 73:
              tmp4 = Mist.Common.NetResult.NR_InvalidEndChallengeStage;
              break;
            case 74:
              tmp4 = Mist.Common.NetResult.NR_FailCertificateKeyCheck;
              break;
            case 75:
              tmp4 = Mist.Common.NetResult.NR_InvalidShopPriceType;
              break;
            case 76:
              tmp4 = Mist.Common.NetResult.NR_InvalidShopScriptInfo;
              break;
            case 77:
              tmp4 = Mist.Common.NetResult.NR_FailCreateItem;
              break;
            case 78:
              tmp4 = Mist.Common.NetResult.NR_InvalidMailStartIdx;
              break;
            case 79:
              tmp4 = Mist.Common.NetResult.NR_NotFoundDetailMailInfo;
              break;
            case 80:
              tmp4 = Mist.Common.NetResult.NR_NotFoundStartBuffScript;
              break;
            case 81:
              tmp4 = Mist.Common.NetResult.NR_InvalidGoodsType;
              break;
            case 82:
              tmp4 = Mist.Common.NetResult.NR_NotFoundChallengeStage;
              break;
            case 83:
              tmp4 = Mist.Common.NetResult.NR_NotFoundChallengeDuelScript;
              break;
            case 84:
              tmp4 = Mist.Common.NetResult.NR_ChallengeDuelTimeOver;
              break;
            case 85:
              tmp4 = Mist.Common.NetResult.NR_NotEnoughTicket;
              break;
            case 86:
              tmp4 = Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime;
              break;
            case 87:
              tmp4 = Mist.Common.NetResult.NR_InvalidMetaForceID;
              break;
            case 88:
              tmp4 = Mist.Common.NetResult.NR_FullMetaForceLevel;
              break;
            case 89:
              tmp4 = Mist.Common.NetResult.NR_NotEnoughMetaForceExp;
              break;
            case 90:
              tmp4 = Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder;
              break;
            case 91:
              tmp4 = Mist.Common.NetResult.NR_NotEnoughModePoint;
              break;
            case 92:
              tmp4 = Mist.Common.NetResult.NR_NotEnoughSweepTicket;
              break;
            case 93:
              tmp4 = Mist.Common.NetResult.NR_NotClearStage;
              break;
            case 94:
              tmp4 = Mist.Common.NetResult.NR_FailNotCompleteMission;
              break;
            case 95:
              tmp4 = Mist.Common.NetResult.NR_NotFoundMissionScript;
              break;
            case 96:
              tmp4 = Mist.Common.NetResult.NR_InvalidMissionRewardType;
              break;
            case 97:
              tmp4 = Mist.Common.NetResult.NR_NotFoundContestsShopInfo;
              break;
            case 98:
              tmp4 = Mist.Common.NetResult.NR_InvalidShopType;
              break;
            case 99:
              tmp4 = Mist.Common.NetResult.NR_NotUsableItem;
              break;
            case 100:
              tmp4 = Mist.Common.NetResult.NR_GameScriptErr;
              break;
            case 101:
              tmp4 = Mist.Common.NetResult.NR_InvalidShopReqTeamLV;
              break;
            case 102:
              tmp4 = Mist.Common.NetResult.NR_NM_Session;
              break;
            case 103:
              tmp4 = Mist.Common.NetResult.NR_NM_Protocol;
              break;
            case 104:
              tmp4 = Mist.Common.NetResult.NR_NM_System;
              break;
            case 105:
              tmp4 = Mist.Common.NetResult.NR_NM_InvalidDataFormat;
              break;
            case 106:
              tmp4 = Mist.Common.NetResult.NR_NM_NotExistGameToken;
              break;
            case 107:
              tmp4 = Mist.Common.NetResult.NR_NM_NotLatestGameToken;
              break;
            case 108:
              tmp4 = Mist.Common.NetResult.NR_InvalidTimeContainerID;
              break;
            case 109:
              tmp4 = Mist.Common.NetResult.NR_HaveNoItemToConsume;
              break;
            case 110:
              tmp4 = Mist.Common.NetResult.NR_FailedToDefaultItemCreation;
              break;
            case 111:
              tmp4 = Mist.Common.NetResult.NR_FailedToMetaforceDBCreation;
              break;
            case 112:
              tmp4 = Mist.Common.NetResult.NR_FailedToDefaultActiveSkill;
              break;
            case 113:
              tmp4 = Mist.Common.NetResult.NR_FailedToDefaultBattery;
              break;
            case 114:
              tmp4 = Mist.Common.NetResult.NR_CouldNotFoundDefaultHero;
              break;
            case 115:
              tmp4 = Mist.Common.NetResult.NR_AlreadyEnterChannel;
              break;
            case 116:
              tmp4 = Mist.Common.NetResult.NR_InvalidChatUser;
              break;
            case 117:
              tmp4 = Mist.Common.NetResult.NR_InvalidChannelNumber;
              break;
            case 118:
              tmp4 = Mist.Common.NetResult.NR_InvalidGuild;
              break;
            case 119:
              tmp4 = Mist.Common.NetResult.NR_BlockPlayer;
              break;
            case 120:
              tmp4 = Mist.Common.NetResult.NR_NotEnoughItemExp;
              break;
            case 121:
              tmp4 = Mist.Common.NetResult.NR_InvalidAccount;
              break;
            case 122:
              tmp4 = Mist.Common.NetResult.NR_DBSaveError;
              break;
            case 123:
              tmp4 = Mist.Common.NetResult.NR_FenretoConnectionErr;
              break;
            case 124:
              tmp4 = Mist.Common.NetResult.NR_FenreToAuthError;
              break;
            case 125:
              tmp4 = Mist.Common.NetResult.NR_ERR_SESSION;
              break;
            case 126:
              tmp4 = Mist.Common.NetResult.NR_ERR_PROTOCOL;
              break;
            case 127:
              tmp4 = Mist.Common.NetResult.NR_ERR_SYSTEM;
              break;
            case 128:
              tmp4 = Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT;
              break;
            case 129:
              tmp4 = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
              break;
            case 130:
              tmp4 = Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
              break;
            case 131:
              tmp4 = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
              break;
            case 132:
              tmp4 = Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED;
              break;
            case 133:
              tmp4 = Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH;
              break;
            case 134:
              tmp4 = Mist.Common.NetResult.NR_ERR_TIMEOUT;
              break;
            case 135:
              tmp4 = Mist.Common.NetResult.NR_DuplicatedAccount;
              break;
            case 136:
              tmp4 = Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB;
              break;
            case 137:
              tmp4 = Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB;
              break;
            case 138:
              tmp4 = Mist.Common.NetResult.NR_InvalidResourceInfo;
              break;
            case 139:
              tmp4 = Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime;
              break;
            case 140:
              tmp4 = Mist.Common.NetResult.NR_OverflowRivivalCount;
              break;
            case 141:
              tmp4 = Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount;
              break;
            case 142:
              tmp4 = Mist.Common.NetResult.NR_NotEnoughMetaForceResource;
              break;
            case 143:
              tmp4 = Mist.Common.NetResult.NR_FailStageTimeOver;
              break;
            case 144:
              tmp4 = Mist.Common.NetResult.NR_InvalidDungeonType;
              break;
            case 145:
              tmp4 = Mist.Common.NetResult.NR_NotExistFriend;
              break;
            case 146:
              tmp4 = Mist.Common.NetResult.NR_OverflowFriendInviteCount;
              break;
            case 147:
              tmp4 = Mist.Common.NetResult.NR_OverflowFriendDeleteCount;
              break;
            case 148:
              tmp4 = Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift;
              break;
            case 149:
              tmp4 = Mist.Common.NetResult.NR_OverflowFriendCount;
              break;
            case 150:
              tmp4 = Mist.Common.NetResult.NR_OverflowTargetFriendCount;
              break;
            case 151:
              tmp4 = Mist.Common.NetResult.NR_LoginError;
              break;
            case 152:
              tmp4 = Mist.Common.NetResult.NR_InvisibleShopItem;
              break;
            case 153:
              tmp4 = Mist.Common.NetResult.NR_InvalidShopSequence;
              break;
            case 154:
              tmp4 = Mist.Common.NetResult.NR_AlreadyLoadedShopData;
              break;
            case 155:
              tmp4 = Mist.Common.NetResult.NR_UnusableNickName;
              break;
            case 156:
              tmp4 = Mist.Common.NetResult.NR_ContentsSwitchOff;
              break;
            case 157:
              tmp4 = Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount;
              break;
            case 158:
              tmp4 = Mist.Common.NetResult.NR_NotFoundFriendInfoByName;
              break;
            case 159:
              tmp4 = Mist.Common.NetResult.NR_NotFoundFriendInfoInServer;
              break;
            case 160:
              tmp4 = Mist.Common.NetResult.NR_GameServerIsFull;
              break;
            case 161:
              tmp4 = Mist.Common.NetResult.NR_InvalidParam;
              break;
            case 162:
              tmp4 = Mist.Common.NetResult.NR_InvalidSellType;
              break;
            case 163:
              tmp4 = Mist.Common.NetResult.NR_InventoryIsFull;
              break;
            case 164:
              tmp4 = Mist.Common.NetResult.NR_OverPackageLimitCount;
              break;
            case 165:
              tmp4 = Mist.Common.NetResult.NR_NoMorePurchase;
              break;
            case 166:
              tmp4 = Mist.Common.NetResult.NR_NotFoundTutorialStepScript;
              break;
            case 167:
              tmp4 = Mist.Common.NetResult.NR_ReconnectInSameSession;
              break;
            case 168:
              tmp4 = Mist.Common.NetResult.NR_InvalidPortraitID;
              break;
            case 169:
              tmp4 = Mist.Common.NetResult.NR_InvalidAppVersion;
              break;
            case 170:
              tmp4 = Mist.Common.NetResult.NR_NotEnoughActUpResource;
              break;
            case 171:
              tmp4 = Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct;
              break;
            case 172:
              tmp4 = Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest;
              break;
            case 173:
              tmp4 = Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest;
              break;
            case 174:
              tmp4 = Mist.Common.NetResult.NR_NotInProgressPlatformQuest;
              break;
            case 175:
              tmp4 = Mist.Common.NetResult.NR_InvalidPlatformQuestID;
              break;
            case 176:
              tmp4 = Mist.Common.NetResult.NR_NotEnoughTeamLevel;
              break;
            case 177:
              tmp4 = Mist.Common.NetResult.NR_NotClearedPrevStage;
              break;
            case 178:
              tmp4 = Mist.Common.NetResult.NR_ServerChecking;
              break;
            case 179:
              tmp4 = Mist.Common.NetResult.NR_RedisConnectError;
              break;
            case 180:
              tmp4 = Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
              break;
            case 181:
              tmp4 = Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo;
              break;
            case 182:
              tmp4 = Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType;
              break;
            case 183:
              tmp4 = Mist.Common.NetResult.NR_FullChatChannel;
              break;
            case 184:
              tmp4 = Mist.Common.NetResult.NR_DoReboot;
              break;
            default:
              // ThrowEnumException throws, so for an unmapped code neither the break nor the
              // assignment to res after the switch is reached, and the partly built object is not
              // returned to the caller.
              source.ThrowEnumException(typeof(Mist.Common.NetResult), num2);
              break;
          }
          // res is written only when field 1 is present; a message without it leaves res at
          // whatever the instance already held, such as the constructor default for a new object.
          obj.res = tmp4;
          break;
        // Field 2 may arrive before field 1; wire order does not matter because each branch
        // assigns its own member independently of the other.
        case 2:
          if (obj == null)
          {
            Mist.Common.S2C_ChangeGuildArg val2 = new Mist.Common.S2C_ChangeGuildArg();
            ProtoBuf.ProtoReader.NoteObject(val2, source);
            obj = val2;
          }
          // The value is read with ReadInt32 and stored unchanged; no range check is applied, so
          // zero or negative numbers pass straight into changedGuild, and a repeated field 2 keeps
          // only the last value.
          num2 = source.ReadInt32();
          obj.changedGuild = num2;
          break;
        default:
          if (obj == null)
          {
            Mist.Common.S2C_ChangeGuildArg val3 = new Mist.Common.S2C_ChangeGuildArg();
            ProtoBuf.ProtoReader.NoteObject(val3, source);
            obj = val3;
          }
          // Any other field number is not decoded here; AppendExtensionData keeps the raw field in
          // the object's extension data instead of discarding it, so unknown fields survive the
          // read.
          source.AppendExtensionData(obj);
          break;
      }
    }
    // Reached when the stream held no fields and the caller passed null. An empty message
    // therefore still yields a new, registered instance with default values rather than null.
    if (obj == null)
    {
      Mist.Common.S2C_ChangeGuildArg val4 = new Mist.Common.S2C_ChangeGuildArg();
      ProtoBuf.ProtoReader.NoteObject(val4, source);
      obj = val4;
    }
    return obj;
  }
  /// <summary>
  /// Encodes a C2S_ChangeChatCategoryArg as field 1 networkid (int64) and field 2 isGuild (bool),
  /// both as varints, followed by any stored extension data. obj must be non-null, since GetType is
  /// called on it before anything else.
  /// </summary>
  private static void Write(Mist.Common.C2S_ChangeChatCategoryArg obj, ProtoBuf.ProtoWriter writer)
  {
    // Only the exact type is accepted; a derived class could carry members this method does not
    // encode, so ThrowUnexpectedSubtype stops the write before any bytes are produced.
    if (obj.GetType() != typeof(Mist.Common.C2S_ChangeChatCategoryArg))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_ChangeChatCategoryArg), obj.GetType());
    // networkid is a long, so both large and negative ids are encoded; as a plain varint, a
    // negative value takes the full ten-byte length on the wire.
    long tmp3 = obj.networkid;
    // Both fields are always written, even when networkid is 0 or isGuild is false, so the encoded
    // message always contains fields 1 and 2, in that order.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(tmp3, writer);
    bool tmp7 = obj.isGuild;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    // In varint form, true is written as 1 and false as 0, which is what the Read method below
    // expects for field 2.
    ProtoBuf.ProtoWriter.WriteBoolean(tmp7, writer);
    // Unknown fields held on the object, such as those kept by the Read method below, are emitted
    // last, after the two known fields.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Mirror of the Write above: field 1 fills networkid, field 2 fills isGuild and any other number
  /// goes to extension data. Like the guild reply reader, it merges into a supplied instance or
  /// creates one lazily, and returns a new default instance for an empty message.
  /// </summary>
  private static Mist.Common.C2S_ChangeChatCategoryArg Read(Mist.Common.C2S_ChangeChatCategoryArg obj, ProtoBuf.ProtoReader source)
  {
    // The loop body is a single switch with no braces; it runs until ReadFieldHeader returns zero
    // at the end of the message.
    int tmp;
    while ((tmp = source.ReadFieldHeader()) > 0)
      switch (tmp)
      {
        case 1:
          if (obj == null)
          {
            Mist.Common.C2S_ChangeChatCategoryArg val = new Mist.Common.C2S_ChangeChatCategoryArg();
            ProtoBuf.ProtoReader.NoteObject(val, source);
            obj = val;
          }
          // ReadInt64 accepts the full 64-bit range; the value is assigned directly, and a
          // repeated field 1 overwrites the earlier value.
          long tmp4 = source.ReadInt64();
          obj.networkid = tmp4;
          break;
        case 2:
          if (obj == null)
          {
            Mist.Common.C2S_ChangeChatCategoryArg val2 = new Mist.Common.C2S_ChangeChatCategoryArg();
            ProtoBuf.ProtoReader.NoteObject(val2, source);
            obj = val2;
          }
          // A missing field 2 leaves isGuild at its current value; when the Write above produced
          // the message, the wire holds 1 for true or 0 for false.
          bool tmp8 = source.ReadBoolean();
          obj.isGuild = tmp8;
          break;
        default:
          if (obj == null)
          {
            Mist.Common.C2S_ChangeChatCategoryArg val3 = new Mist.Common.C2S_ChangeChatCategoryArg();
            ProtoBuf.ProtoReader.NoteObject(val3, source);
            obj = val3;
          }
          // Unrecognised field numbers are preserved here, which is what lets the Write method
          // above re-emit them when the same object is serialized again.
          source.AppendExtensionData(obj);
          break;
      }
    // Covers an empty payload with a null obj: the caller receives a registered default instance,
    // never null.
    if (obj == null)
    {
      Mist.Common.C2S_ChangeChatCategoryArg val4 = new Mist.Common.C2S_ChangeChatCategoryArg();
      ProtoBuf.ProtoReader.NoteObject(val4, source);
      obj = val4;
    }
    return obj;
  }
}
