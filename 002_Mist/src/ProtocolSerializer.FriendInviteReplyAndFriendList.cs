public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{

  #region Read/Write Methods
  /// <summary>
  /// Decodes one S2C_ReplyFriendInvite message from the reader, either filling the instance passed
  /// in or creating a new one. Fields 1 and 3 are enums translated from wire integers through
  /// explicit tables. Field 2 is a 64-bit id, field 4 is a nested message decoded by another Read
  /// overload, and any other field number is kept as extension data. The result is never null: an
  /// instance is created on the first field, or after the loop when the message is empty.
  /// </summary>
  private static global::Mist.Common.S2C_ReplyFriendInvite Read(global::Mist.Common.S2C_ReplyFriendInvite instance, global::ProtoBuf.ProtoReader reader)
  {
    // Enum values are decoded into these locals first and only then assigned to the instance, so a
    // switch that throws on an unknown value leaves the instance's field untouched. Both locals
    // start at the enum default and are declared outside the loop, so if field 1 or 3 appears
    // twice the later value overwrites the earlier one.
    global::Mist.Common.NetResult val_res = default(global::Mist.Common.NetResult);
    global::Mist.Common.FriendInviteType val_invite_type = default(global::Mist.Common.FriendInviteType);
    // num holds the current field number; enumValue keeps the raw integer read for an enum field
    // so the default branch can report it in the exception.
    int num, enumValue;
    // ReadFieldHeader returns the next field number, or zero at the end of the message or current
    // sub-item, which ends the loop. Fields may arrive in any order, and each case handles one
    // field number.
    while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        // Field 1 carries the result code of the invite reply as a plain int32 varint.
        case 1:
          // The instance is created lazily on the first field seen, so a caller that passes an
          // existing object gets it updated in place rather than replaced. NoteObject registers
          // the new object with the reader as soon as it exists, before its fields are filled. The
          // same guard repeats in every case because any field can be the first one.
          if (instance == null) { instance = new global::Mist.Common.S2C_ReplyFriendInvite(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          // This switch maps each known integer to its NetResult member; for example, a wire value
          // of 7 yields NR_AlreadyFriend and 145 yields NR_NotExistFriend.
          switch (enumValue = reader.ReadInt32())
          {
            // Case labels are wire numbers, not positions in the list, and the table starts at 1.
            // Adding or renumbering a NetResult member needs a matching label here, or that value
            // reaches the default branch and throws.
            case 1:
              val_res = global::Mist.Common.NetResult.NR_OK;
              break;
            case 2:
              val_res = global::Mist.Common.NetResult.NR_Error;
              break;
            case 3:
              val_res = global::Mist.Common.NetResult.NR_InvalidItem;
              break;
            case 4:
              val_res = global::Mist.Common.NetResult.NR_InvalidPlayerID;
              break;
            case 5:
              val_res = global::Mist.Common.NetResult.NR_InvalidSecurityKey;
              break;
            case 6:
              val_res = global::Mist.Common.NetResult.NR_InvalidCharacter;
              break;
            case 7:
              val_res = global::Mist.Common.NetResult.NR_AlreadyFriend;
              break;
            // Wire 9 maps to NR_OverPendingCount; from here on the labels rise by one up to 184.
            case 9:
              val_res = global::Mist.Common.NetResult.NR_OverPendingCount;
              break;
            case 10:
              val_res = global::Mist.Common.NetResult.NR_InvalidFriendID;
              break;
            case 11:
              val_res = global::Mist.Common.NetResult.NR_InvalidStageID;
              break;
            case 12:
              val_res = global::Mist.Common.NetResult.NR_OverStageClearCount;
              break;
            case 13:
              val_res = global::Mist.Common.NetResult.NR_NoMoreStage;
              break;
            case 14:
              val_res = global::Mist.Common.NetResult.NR_InvalidNextStageID;
              break;
            case 15:
              val_res = global::Mist.Common.NetResult.NR_InvalidEndGameUser;
              break;
            case 16:
              val_res = global::Mist.Common.NetResult.NR_InvalidCertificateKey;
              break;
            case 17:
              val_res = global::Mist.Common.NetResult.NR_InvalidStageClearTime;
              break;
            case 18:
              val_res = global::Mist.Common.NetResult.NR_UnusualPlayerEnterStage;
              break;
            case 19:
              val_res = global::Mist.Common.NetResult.NR_AlreadyGameStageIn;
              break;
            case 20:
              val_res = global::Mist.Common.NetResult.NR_NotEnoughBattery;
              break;
            case 21:
              val_res = global::Mist.Common.NetResult.NR_ServerSystemErr;
              break;
            case 22:
              val_res = global::Mist.Common.NetResult.NR_ServerDropItemErr;
              break;
            case 23:
              val_res = global::Mist.Common.NetResult.NR_ServerFindDropErr;
              break;
            case 24:
              val_res = global::Mist.Common.NetResult.NR_InvalidRewardItemType;
              break;
            case 25:
              val_res = global::Mist.Common.NetResult.NR_NotEnoughGold;
              break;
            case 26:
              val_res = global::Mist.Common.NetResult.NR_NotEnoughGem;
              break;
            case 27:
              val_res = global::Mist.Common.NetResult.NR_RewardStateError;
              break;
            case 28:
              val_res = global::Mist.Common.NetResult.NR_InvalidSelectionIndex;
              break;
            case 29:
              val_res = global::Mist.Common.NetResult.NR_InvalidStageMode;
              break;
            case 30:
              val_res = global::Mist.Common.NetResult.NR_NotEnoughChallengePoint;
              break;
            case 31:
              val_res = global::Mist.Common.NetResult.NR_InvalidOccupyItemType;
              break;
            case 32:
              val_res = global::Mist.Common.NetResult.NR_InvalidEquipType;
              break;
            case 33:
              val_res = global::Mist.Common.NetResult.NR_InvalidItemID;
              break;
            case 34:
              val_res = global::Mist.Common.NetResult.NR_InitDBError;
              break;
            case 35:
              val_res = global::Mist.Common.NetResult.NR_AlreadyConnectedUser;
              break;
            case 36:
              val_res = global::Mist.Common.NetResult.NR_InvalidStageState;
              break;
            case 37:
              val_res = global::Mist.Common.NetResult.NR_OccpyPointFull;
              break;
            case 38:
              val_res = global::Mist.Common.NetResult.NR_ItemPowerUpExpFull;
              break;
            case 39:
              val_res = global::Mist.Common.NetResult.NR_NotEnoughPowerupSton;
              break;
            case 40:
              val_res = global::Mist.Common.NetResult.NR_InvalidEnchantID;
              break;
            case 41:
              val_res = global::Mist.Common.NetResult.NR_ItemLevelUpExpFull;
              break;
            case 42:
              val_res = global::Mist.Common.NetResult.NR_InvalidUpgradeID;
              break;
            case 43:
              val_res = global::Mist.Common.NetResult.NR_NotEnoughUpgradeSton;
              break;
            case 44:
              val_res = global::Mist.Common.NetResult.NR_MissionFailed;
              break;
            case 45:
              val_res = global::Mist.Common.NetResult.NR_NoInServer;
              break;
            case 46:
              val_res = global::Mist.Common.NetResult.NR_RequireNickName;
              break;
            case 47:
              val_res = global::Mist.Common.NetResult.NR_InvalidNickNameLength;
              break;
            case 48:
              val_res = global::Mist.Common.NetResult.NR_DuplicatedNickName;
              break;
            case 49:
              val_res = global::Mist.Common.NetResult.NR_InvalidCharacterType;
              break;
            case 50:
              val_res = global::Mist.Common.NetResult.NR_DuplicatedCharaterType;
              break;
            case 51:
              val_res = global::Mist.Common.NetResult.NR_InvalidUserDBID;
              break;
            case 52:
              val_res = global::Mist.Common.NetResult.NR_InvalidActiveSkillID;
              break;
            case 53:
              val_res = global::Mist.Common.NetResult.NR_FullActiveSkillLevel;
              break;
            case 54:
              val_res = global::Mist.Common.NetResult.NR_NotEnoughCharacterLevel;
              break;
            case 55:
              val_res = global::Mist.Common.NetResult.NR_InvalidPassiveSkillID;
              break;
            case 56:
              val_res = global::Mist.Common.NetResult.NR_FullPassiveSkillLevel;
              break;
            case 57:
              val_res = global::Mist.Common.NetResult.NR_ClientTimeOut;
              break;
            case 58:
              val_res = global::Mist.Common.NetResult.NR_NickNameLengthTooShort;
              break;
            case 59:
              val_res = global::Mist.Common.NetResult.NR_NickNameLengthTooLong;
              break;
            case 60:
              val_res = global::Mist.Common.NetResult.NR_InvalidChatChannel;
              break;
            case 61:
              val_res = global::Mist.Common.NetResult.NR_InvalidChangeItemID;
              break;
            case 62:
              val_res = global::Mist.Common.NetResult.NR_InvalidMailSerialID;
              break;
            case 63:
              val_res = global::Mist.Common.NetResult.NR_InvalidShopItemID;
              break;
            case 64:
              val_res = global::Mist.Common.NetResult.NR_NotEnoughPriceValue;
              break;
            case 65:
              val_res = global::Mist.Common.NetResult.NR_InvalidVenderType;
              break;
            case 66:
              val_res = global::Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx;
              break;
            case 67:
              val_res = global::Mist.Common.NetResult.NR_InvalidChallengeType;
              break;
            case 68:
              val_res = global::Mist.Common.NetResult.NR_NotFoundTargetInfo;
              break;
            case 69:
              val_res = global::Mist.Common.NetResult.NR_NotFoundRankInfo;
              break;
            case 70:
              val_res = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo;
              break;
            case 71:
              val_res = global::Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo;
              break;
            case 72:
              val_res = global::Mist.Common.NetResult.NR_AlreadyInChallengeStage;
              break;
            case 73:
              val_res = global::Mist.Common.NetResult.NR_InvalidEndChallengeStage;
              break;
            case 74:
              val_res = global::Mist.Common.NetResult.NR_FailCertificateKeyCheck;
              break;
            case 75:
              val_res = global::Mist.Common.NetResult.NR_InvalidShopPriceType;
              break;
            case 76:
              val_res = global::Mist.Common.NetResult.NR_InvalidShopScriptInfo;
              break;
            case 77:
              val_res = global::Mist.Common.NetResult.NR_FailCreateItem;
              break;
            case 78:
              val_res = global::Mist.Common.NetResult.NR_InvalidMailStartIdx;
              break;
            case 79:
              val_res = global::Mist.Common.NetResult.NR_NotFoundDetailMailInfo;
              break;
            case 80:
              val_res = global::Mist.Common.NetResult.NR_NotFoundStartBuffScript;
              break;
            case 81:
              val_res = global::Mist.Common.NetResult.NR_InvalidGoodsType;
              break;
            case 82:
              val_res = global::Mist.Common.NetResult.NR_NotFoundChallengeStage;
              break;
            case 83:
              val_res = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelScript;
              break;
            case 84:
              val_res = global::Mist.Common.NetResult.NR_ChallengeDuelTimeOver;
              break;
            case 85:
              val_res = global::Mist.Common.NetResult.NR_NotEnoughTicket;
              break;
            case 86:
              val_res = global::Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime;
              break;
            case 87:
              val_res = global::Mist.Common.NetResult.NR_InvalidMetaForceID;
              break;
            case 88:
              val_res = global::Mist.Common.NetResult.NR_FullMetaForceLevel;
              break;
            case 89:
              val_res = global::Mist.Common.NetResult.NR_NotEnoughMetaForceExp;
              break;
            case 90:
              val_res = global::Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder;
              break;
            case 91:
              val_res = global::Mist.Common.NetResult.NR_NotEnoughModePoint;
              break;
            case 92:
              val_res = global::Mist.Common.NetResult.NR_NotEnoughSweepTicket;
              break;
            case 93:
              val_res = global::Mist.Common.NetResult.NR_NotClearStage;
              break;
            case 94:
              val_res = global::Mist.Common.NetResult.NR_FailNotCompleteMission;
              break;
            case 95:
              val_res = global::Mist.Common.NetResult.NR_NotFoundMissionScript;
              break;
            case 96:
              val_res = global::Mist.Common.NetResult.NR_InvalidMissionRewardType;
              break;
            case 97:
              val_res = global::Mist.Common.NetResult.NR_NotFoundContestsShopInfo;
              break;
            case 98:
              val_res = global::Mist.Common.NetResult.NR_InvalidShopType;
              break;
            case 99:
              val_res = global::Mist.Common.NetResult.NR_NotUsableItem;
              break;
            case 100:
              val_res = global::Mist.Common.NetResult.NR_GameScriptErr;
              break;
            case 101:
              val_res = global::Mist.Common.NetResult.NR_InvalidShopReqTeamLV;
              break;
            case 102:
              val_res = global::Mist.Common.NetResult.NR_NM_Session;
              break;
            case 103:
              val_res = global::Mist.Common.NetResult.NR_NM_Protocol;
              break;
            case 104:
              val_res = global::Mist.Common.NetResult.NR_NM_System;
              break;
            case 105:
              val_res = global::Mist.Common.NetResult.NR_NM_InvalidDataFormat;
              break;
            case 106:
              val_res = global::Mist.Common.NetResult.NR_NM_NotExistGameToken;
              break;
            case 107:
              val_res = global::Mist.Common.NetResult.NR_NM_NotLatestGameToken;
              break;
            case 108:
              val_res = global::Mist.Common.NetResult.NR_InvalidTimeContainerID;
              break;
            case 109:
              val_res = global::Mist.Common.NetResult.NR_HaveNoItemToConsume;
              break;
            case 110:
              val_res = global::Mist.Common.NetResult.NR_FailedToDefaultItemCreation;
              break;
            case 111:
              val_res = global::Mist.Common.NetResult.NR_FailedToMetaforceDBCreation;
              break;
            case 112:
              val_res = global::Mist.Common.NetResult.NR_FailedToDefaultActiveSkill;
              break;
            case 113:
              val_res = global::Mist.Common.NetResult.NR_FailedToDefaultBattery;
              break;
            case 114:
              val_res = global::Mist.Common.NetResult.NR_CouldNotFoundDefaultHero;
              break;
            case 115:
              val_res = global::Mist.Common.NetResult.NR_AlreadyEnterChannel;
              break;
            case 116:
              val_res = global::Mist.Common.NetResult.NR_InvalidChatUser;
              break;
            case 117:
              val_res = global::Mist.Common.NetResult.NR_InvalidChannelNumber;
              break;
            case 118:
              val_res = global::Mist.Common.NetResult.NR_InvalidGuild;
              break;
            case 119:
              val_res = global::Mist.Common.NetResult.NR_BlockPlayer;
              break;
            case 120:
              val_res = global::Mist.Common.NetResult.NR_NotEnoughItemExp;
              break;
            case 121:
              val_res = global::Mist.Common.NetResult.NR_InvalidAccount;
              break;
            case 122:
              val_res = global::Mist.Common.NetResult.NR_DBSaveError;
              break;
            case 123:
              val_res = global::Mist.Common.NetResult.NR_FenretoConnectionErr;
              break;
            case 124:
              val_res = global::Mist.Common.NetResult.NR_FenreToAuthError;
              break;
            case 125:
              val_res = global::Mist.Common.NetResult.NR_ERR_SESSION;
              break;
            case 126:
              val_res = global::Mist.Common.NetResult.NR_ERR_PROTOCOL;
              break;
            case 127:
              val_res = global::Mist.Common.NetResult.NR_ERR_SYSTEM;
              break;
            case 128:
              val_res = global::Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT;
              break;
            case 129:
              val_res = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
              break;
            case 130:
              val_res = global::Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
              break;
            case 131:
              val_res = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
              break;
            case 132:
              val_res = global::Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED;
              break;
            case 133:
              val_res = global::Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH;
              break;
            case 134:
              val_res = global::Mist.Common.NetResult.NR_ERR_TIMEOUT;
              break;
            case 135:
              val_res = global::Mist.Common.NetResult.NR_DuplicatedAccount;
              break;
            case 136:
              val_res = global::Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB;
              break;
            case 137:
              val_res = global::Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB;
              break;
            case 138:
              val_res = global::Mist.Common.NetResult.NR_InvalidResourceInfo;
              break;
            case 139:
              val_res = global::Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime;
              break;
            case 140:
              val_res = global::Mist.Common.NetResult.NR_OverflowRivivalCount;
              break;
            case 141:
              val_res = global::Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount;
              break;
            case 142:
              val_res = global::Mist.Common.NetResult.NR_NotEnoughMetaForceResource;
              break;
            case 143:
              val_res = global::Mist.Common.NetResult.NR_FailStageTimeOver;
              break;
            case 144:
              val_res = global::Mist.Common.NetResult.NR_InvalidDungeonType;
              break;
            case 145:
              val_res = global::Mist.Common.NetResult.NR_NotExistFriend;
              break;
            case 146:
              val_res = global::Mist.Common.NetResult.NR_OverflowFriendInviteCount;
              break;
            case 147:
              val_res = global::Mist.Common.NetResult.NR_OverflowFriendDeleteCount;
              break;
            case 148:
              val_res = global::Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift;
              break;
            case 149:
              val_res = global::Mist.Common.NetResult.NR_OverflowFriendCount;
              break;
            case 150:
              val_res = global::Mist.Common.NetResult.NR_OverflowTargetFriendCount;
              break;
            case 151:
              val_res = global::Mist.Common.NetResult.NR_LoginError;
              break;
            case 152:
              val_res = global::Mist.Common.NetResult.NR_InvisibleShopItem;
              break;
            case 153:
              val_res = global::Mist.Common.NetResult.NR_InvalidShopSequence;
              break;
            case 154:
              val_res = global::Mist.Common.NetResult.NR_AlreadyLoadedShopData;
              break;
            case 155:
              val_res = global::Mist.Common.NetResult.NR_UnusableNickName;
              break;
            case 156:
              val_res = global::Mist.Common.NetResult.NR_ContentsSwitchOff;
              break;
            case 157:
              val_res = global::Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount;
              break;
            case 158:
              val_res = global::Mist.Common.NetResult.NR_NotFoundFriendInfoByName;
              break;
            case 159:
              val_res = global::Mist.Common.NetResult.NR_NotFoundFriendInfoInServer;
              break;
            case 160:
              val_res = global::Mist.Common.NetResult.NR_GameServerIsFull;
              break;
            case 161:
              val_res = global::Mist.Common.NetResult.NR_InvalidParam;
              break;
            case 162:
              val_res = global::Mist.Common.NetResult.NR_InvalidSellType;
              break;
            case 163:
              val_res = global::Mist.Common.NetResult.NR_InventoryIsFull;
              break;
            case 164:
              val_res = global::Mist.Common.NetResult.NR_OverPackageLimitCount;
              break;
            case 165:
              val_res = global::Mist.Common.NetResult.NR_NoMorePurchase;
              break;
            case 166:
              val_res = global::Mist.Common.NetResult.NR_NotFoundTutorialStepScript;
              break;
            case 167:
              val_res = global::Mist.Common.NetResult.NR_ReconnectInSameSession;
              break;
            case 168:
              val_res = global::Mist.Common.NetResult.NR_InvalidPortraitID;
              break;
            case 169:
              val_res = global::Mist.Common.NetResult.NR_InvalidAppVersion;
              break;
            case 170:
              val_res = global::Mist.Common.NetResult.NR_NotEnoughActUpResource;
              break;
            case 171:
              val_res = global::Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct;
              break;
            case 172:
              val_res = global::Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest;
              break;
            case 173:
              val_res = global::Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest;
              break;
            case 174:
              val_res = global::Mist.Common.NetResult.NR_NotInProgressPlatformQuest;
              break;
            case 175:
              val_res = global::Mist.Common.NetResult.NR_InvalidPlatformQuestID;
              break;
            case 176:
              val_res = global::Mist.Common.NetResult.NR_NotEnoughTeamLevel;
              break;
            case 177:
              val_res = global::Mist.Common.NetResult.NR_NotClearedPrevStage;
              break;
            case 178:
              val_res = global::Mist.Common.NetResult.NR_ServerChecking;
              break;
            case 179:
              val_res = global::Mist.Common.NetResult.NR_RedisConnectError;
              break;
            case 180:
              val_res = global::Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
              break;
            case 181:
              val_res = global::Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo;
              break;
            case 182:
              val_res = global::Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType;
              break;
            case 183:
              val_res = global::Mist.Common.NetResult.NR_FullChatChannel;
              break;
            // 184 is the highest wire value accepted here; any larger value, and 0 or a negative
            // value, falls through to the default branch.
            case 184:
              val_res = global::Mist.Common.NetResult.NR_DoReboot;
              break;
            default:
              // An integer with no matching case is never stored. ThrowEnumException raises an
              // error naming NetResult and the offending value, so decoding of this message stops
              // with an exception instead of continuing.
              reader.ThrowEnumException(typeof(global::Mist.Common.NetResult), enumValue);
              break;
          }
          // Assigned only after the switch completes, so res changes once per occurrence of field
          // 1 and only to a member listed above.
          instance.res = val_res;
          break;
        // Field 2 is the player id, read as a 64-bit varint.
        case 2:
          if (instance == null) { instance = new global::Mist.Common.S2C_ReplyFriendInvite(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          // Repeated occurrences of field 2 overwrite player_id, so the last one wins.
          instance.player_id = (long)reader.ReadInt64();
          break;
        case 3:
          if (instance == null) { instance = new global::Mist.Common.S2C_ReplyFriendInvite(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          // FriendInviteType accepts only two wire values. Unlike the NetResult table, this one
          // starts at 0, so a zero on the wire is a valid Accept and not an error.
          switch (enumValue = reader.ReadInt32())
          {
            // 0 maps to Accept and 1 to Refuse; any other number, such as 2, goes to the default
            // branch.
            case 0:
              val_invite_type = global::Mist.Common.FriendInviteType.eFriendInviteType_Accept;
              break;
            case 1:
              val_invite_type = global::Mist.Common.FriendInviteType.eFriendInviteType_Refuse;
              break;
            default:
              // Same rule as for NetResult: an unknown invite type throws with the raw value and
              // is never assigned to invite_type.
              reader.ThrowEnumException(typeof(global::Mist.Common.FriendInviteType), enumValue);
              break;
          }
          // Assigned only after a successful match, so invite_type always holds one of the two
          // listed members or its previous value.
          instance.invite_type = val_invite_type;
          break;
        // Field 4 is a length-delimited nested message holding the friend's details.
        case 4:
          if (instance == null) { instance = new global::Mist.Common.S2C_ReplyFriendInvite(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          // StartSubItem limits the reader to the nested bytes and returns a token. EndSubItem
          // with that token returns to the outer message, so the two calls must stay paired around
          // the nested Read.
          var subItem = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          // The current friend_info is passed in so the nested Read can fill it in place. That
          // lets a repeated field 4 add to the same object rather than start over.
          var result = Read(instance.friend_info, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
          // The null check keeps an existing friend_info if the nested read returns null.
          if (result != null) instance.friend_info = result;
          break;
        // Any field number other than 1 to 4 lands here.
        default:
          if (instance == null) { instance = new global::Mist.Common.S2C_ReplyFriendInvite(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          // AppendExtensionData keeps the unknown field on the instance instead of dropping it,
          // and consumes its bytes so the loop can read the next header.
          reader.AppendExtensionData(instance);
          break;
      }
    // Handles a message with no fields at all, such as a zero-length sub-item. Without this line,
    // a null instance passed in would be returned as null.
    if (instance == null) { instance = new global::Mist.Common.S2C_ReplyFriendInvite(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
    return instance;
  }
  /// <summary>
  /// Encodes a PktFriendInfo as eleven fields, numbers 1 to 11, in ascending order. Every numeric
  /// field is written even when it is zero, so a reader always sees it explicitly; only name is
  /// conditional. The Read(PktFriendInfo) below decodes the same numbers and wire types.
  /// </summary>
  private static void Write(global::Mist.Common.PktFriendInfo instance, global::ProtoBuf.ProtoWriter writer)
  {
    var type = instance.GetType();
    // Only the exact type is accepted. A runtime subclass makes ThrowUnexpectedSubtype throw,
    // because this method knows only the base type's fields.
    if (type != typeof(global::Mist.Common.PktFriendInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.PktFriendInfo), type);
    long val_friend_id = (long)instance.friend_id;
    // Each field is written as a header with the field number and wire type, followed by the
    // value. Variant means a varint, so small values take few bytes; for example, a friend_id of 5
    // is one header byte followed by one value byte.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt64(val_friend_id, writer);
    // Fields 2 to 7 repeat the same header-then-varint pattern with WriteInt32.
    int val_shard_id = (int)instance.shard_id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val_shard_id, writer);
    int val_level = (int)instance.level;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val_level, writer);
    int val_login_time = (int)instance.login_time;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val_login_time, writer);
    int val_send_time = (int)instance.send_time;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val_send_time, writer);
    int val_portrait = (int)instance.portrait;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val_portrait, writer);
    int val_meta_total_lv = (int)instance.meta_total_lv;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val_meta_total_lv, writer);
    // A null name is omitted entirely rather than written as an empty string. After a round trip,
    // the reader leaves name at whatever its instance already held, since Read only assigns name
    // when field 8 is present.
    if (instance.name != null)
    {
      string val_name = (string)instance.name;
      // WireType.String marks a length-delimited field, so WriteString emits a byte length
      // followed by the text bytes.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(val_name, writer);
    }
    // Fields 9 to 11 are written after name, keeping the ascending field order.
    int val_duel_score = (int)instance.duel_score;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val_duel_score, writer);
    int val_timeattack_score = (int)instance.timeattack_score;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val_timeattack_score, writer);
    int val_soloraid = (int)instance.soloraid;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val_soloraid, writer);
    // Writes back, after all known fields, any unknown fields that AppendExtensionData stored on
    // this instance during an earlier read.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
  }
  /// <summary>
  /// Decodes PktFriendInfo as the counterpart of the Write above: each field number sets one
  /// member, field 8 sets name, and unknown numbers go to extension data. When called for a nested
  /// sub-item, ReadFieldHeader stops at the end of the sub-item's bytes, not the whole stream.
  /// </summary>
  private static global::Mist.Common.PktFriendInfo Read(global::Mist.Common.PktFriendInfo instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    // Members absent from the input keep their prior values on an instance passed in, or the
    // type's defaults on a new one.
    while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          // Same lazy creation and NoteObject registration as in the reply reader. A repeated
          // field number overwrites the member, so the last occurrence wins.
          if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          instance.friend_id = (long)reader.ReadInt64();
          break;
        case 2:
          if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          instance.shard_id = (int)reader.ReadInt32();
          break;
        case 3:
          if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          instance.level = (int)reader.ReadInt32();
          break;
        case 4:
          if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          instance.login_time = (int)reader.ReadInt32();
          break;
        case 5:
          if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          instance.send_time = (int)reader.ReadInt32();
          break;
        case 6:
          if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          instance.portrait = (int)reader.ReadInt32();
          break;
        case 7:
          if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          instance.meta_total_lv = (int)reader.ReadInt32();
          break;
        case 8:
          if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          // Only a non-null result is stored, so this branch never clears an existing name to
          // null.
          var result = reader.ReadString();
          if (result != null) instance.name = result;
          break;
        case 9:
          if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          instance.duel_score = (int)reader.ReadInt32();
          break;
        case 10:
          if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          instance.timeattack_score = (int)reader.ReadInt32();
          break;
        case 11:
          if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          instance.soloraid = (int)reader.ReadInt32();
          break;
        // Unknown field numbers are kept as extension data, so the Write above can emit them again
        // through its AppendExtensionData call.
        default:
          if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          reader.AppendExtensionData(instance);
          break;
      }
    // An empty nested PktFriendInfo still yields an instance with default members, so the caller
    // never receives null from this path.
    if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
    return instance;
  }
  /// <summary>
  /// Encodes the friend list as a repeated field 1, one length-delimited entry per list element,
  /// followed by extension data. A null list and an empty list both write no field 1, so the two
  /// look the same on the wire.
  /// </summary>
  private static void Write(global::Mist.Common.S2C_LoadFriendList instance, global::ProtoBuf.ProtoWriter writer)
  {
    // The same exact-type check as for PktFriendInfo: a subclass of S2C_LoadFriendList throws
    // rather than being written with only base fields.
    var type = instance.GetType();
    if (type != typeof(global::Mist.Common.S2C_LoadFriendList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_LoadFriendList), type);
    // When friend_info_list is null, no entries are written; for an empty list the loop below
    // writes nothing either.
    if (instance.friend_info_list != null)
    {
      foreach (var val_friend_info_list_item in instance.friend_info_list)
      {
        // Each element gets its own header with the same field number 1, so the repeated field
        // appears once per element, in list order.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        // StartSubItem begins a length-prefixed nested value and returns a token. EndSubItem with
        // that token completes the length once the nested Write has finished, so the pair must
        // wrap exactly one nested Write.
        var token = global::ProtoBuf.ProtoWriter.StartSubItem(val_friend_info_list_item, writer);
        // Overload resolution picks the Write for the element's static type, so each element is
        // encoded by that type's own field rules inside its sub-item.
        Write(val_friend_info_list_item, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // After the list, any unknown fields kept from an earlier read of this message are written
    // back.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
  }
  #endregion

}
