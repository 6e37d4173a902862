/*
 * Turns a protobuf-net stream into an S2C_Challenge_Set_Start_Stage_Time reply object. The single
 * Read method loops over field headers until the reader reports the end of the message. Field 1 is
 * read as a 32-bit integer and translated through an explicit table into a NetResult value stored
 * in res. Every other field number is kept as extension data on the object instead of being
 * decoded. The target object is created lazily, at the first field or at the end when none
 * arrived, and is registered with the reader when it is created. A number with no table entry
 * stops decoding through the reader's enum exception.
 */
using Mist.Common;
using Mist.CommunicationData;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591
public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Fills instance from source, or builds a new reply when instance is null, and returns whichever
  /// object received the data. When the caller passes an existing object, only the fields present
  /// in the stream are written. So res keeps its earlier value unless field 1 appears, and unknown
  /// fields are added to the object's extension store. Being private and static, it is reached only
  /// from code inside ProtocolSerializer and keeps no state between calls.
  /// </summary>
  private static global::Mist.Common.S2C_Challenge_Set_Start_Stage_Time Read(global::Mist.Common.S2C_Challenge_Set_Start_Stage_Time instance, global::ProtoBuf.ProtoReader source)
  {
    // Declared once outside the loop and overwritten on every field-1 read. As a result, only the
    // most recent translated value is ever copied into res.
    global::Mist.Common.NetResult field1 = default(global::Mist.Common.NetResult);
    // Holds the current field number. The loop condition reads the header and tests it in one
    // step, so num is always fresh when the switch sees it.
    int num;
    // ReadFieldHeader gives zero once the reader reaches the end of this message, and that ends
    // the loop. Any positive number is a field tag to dispatch. Fields may arrive in any order and
    // any number of times, and each one is handled as it comes.
    while ((num = source.ReadFieldHeader()) > 0)
    {
      // Only field number 1 has its own branch. Every other number, known or not, goes to the
      // default branch below.
      switch (num)
      {
        // Field 1 carries the reply's result code as an integer that still needs translating into
        // a NetResult member.
        case 1:
          // The reply must exist before res can be stored on it. The null test keeps creation to
          // once per call, because later fields see the non-null reference and skip this block.
          if (instance == null)
          {
            global::Mist.Common.S2C_Challenge_Set_Start_Stage_Time local = new global::Mist.Common.S2C_Challenge_Set_Start_Stage_Time();
            // NoteObject registers the new object with the reader right after construction, before
            // any of its fields are set. The same call follows every creation point in this
            // method.
            global::ProtoBuf.ProtoReader.NoteObject((object) local, source);
            instance = local;
          }
          // num1 is the raw number from the stream. Because the switch below assigns named
          // members, the result does not depend on the enum's own underlying values.
          int num1 = source.ReadInt32();
          // Translation table from stream number to NetResult. For example, a reply carrying 11
          // sets NR_InvalidStageID, and one carrying 20 sets NR_NotEnoughBattery. Accepted numbers
          // run from 1 to 184 with 8 absent, so 0, 8, negatives and anything above 184 reach the
          // default branch.
          switch (num1)
          {
            case 1:
              // Number 1 is the only entry mapped to NR_OK, so any other accepted number leaves
              // res at a different member.
              field1 = global::Mist.Common.NetResult.NR_OK;
              break;
            case 2:
              field1 = global::Mist.Common.NetResult.NR_Error;
              break;
            case 3:
              field1 = global::Mist.Common.NetResult.NR_InvalidItem;
              break;
            case 4:
              field1 = global::Mist.Common.NetResult.NR_InvalidPlayerID;
              break;
            case 5:
              field1 = global::Mist.Common.NetResult.NR_InvalidSecurityKey;
              break;
            case 6:
              field1 = global::Mist.Common.NetResult.NR_InvalidCharacter;
              break;
            // Case 7 is followed directly by case 9. With no case 8, a reply carrying 8 is
            // rejected by the default branch rather than mapped.
            case 7:
              field1 = global::Mist.Common.NetResult.NR_AlreadyFriend;
              break;
            case 9:
              field1 = global::Mist.Common.NetResult.NR_OverPendingCount;
              break;
            case 10:
              field1 = global::Mist.Common.NetResult.NR_InvalidFriendID;
              break;
            case 11:
              field1 = global::Mist.Common.NetResult.NR_InvalidStageID;
              break;
            case 12:
              field1 = global::Mist.Common.NetResult.NR_OverStageClearCount;
              break;
            case 13:
              field1 = global::Mist.Common.NetResult.NR_NoMoreStage;
              break;
            case 14:
              field1 = global::Mist.Common.NetResult.NR_InvalidNextStageID;
              break;
            case 15:
              field1 = global::Mist.Common.NetResult.NR_InvalidEndGameUser;
              break;
            case 16:
              field1 = global::Mist.Common.NetResult.NR_InvalidCertificateKey;
              break;
            case 17:
              field1 = global::Mist.Common.NetResult.NR_InvalidStageClearTime;
              break;
            case 18:
              field1 = global::Mist.Common.NetResult.NR_UnusualPlayerEnterStage;
              break;
            case 19:
              field1 = global::Mist.Common.NetResult.NR_AlreadyGameStageIn;
              break;
            case 20:
              field1 = global::Mist.Common.NetResult.NR_NotEnoughBattery;
              break;
            case 21:
              field1 = global::Mist.Common.NetResult.NR_ServerSystemErr;
              break;
            case 22:
              field1 = global::Mist.Common.NetResult.NR_ServerDropItemErr;
              break;
            case 23:
              field1 = global::Mist.Common.NetResult.NR_ServerFindDropErr;
              break;
            case 24:
              field1 = global::Mist.Common.NetResult.NR_InvalidRewardItemType;
              break;
            case 25:
              field1 = global::Mist.Common.NetResult.NR_NotEnoughGold;
              break;
            case 26:
              field1 = global::Mist.Common.NetResult.NR_NotEnoughGem;
              break;
            case 27:
              field1 = global::Mist.Common.NetResult.NR_RewardStateError;
              break;
            case 28:
              field1 = global::Mist.Common.NetResult.NR_InvalidSelectionIndex;
              break;
            case 29:
              field1 = global::Mist.Common.NetResult.NR_InvalidStageMode;
              break;
            case 30:
              field1 = global::Mist.Common.NetResult.NR_NotEnoughChallengePoint;
              break;
            case 31:
              field1 = global::Mist.Common.NetResult.NR_InvalidOccupyItemType;
              break;
            case 32:
              field1 = global::Mist.Common.NetResult.NR_InvalidEquipType;
              break;
            case 33:
              field1 = global::Mist.Common.NetResult.NR_InvalidItemID;
              break;
            case 34:
              field1 = global::Mist.Common.NetResult.NR_InitDBError;
              break;
            case 35:
              field1 = global::Mist.Common.NetResult.NR_AlreadyConnectedUser;
              break;
            case 36:
              field1 = global::Mist.Common.NetResult.NR_InvalidStageState;
              break;
            case 37:
              field1 = global::Mist.Common.NetResult.NR_OccpyPointFull;
              break;
            case 38:
              field1 = global::Mist.Common.NetResult.NR_ItemPowerUpExpFull;
              break;
            case 39:
              field1 = global::Mist.Common.NetResult.NR_NotEnoughPowerupSton;
              break;
            case 40:
              field1 = global::Mist.Common.NetResult.NR_InvalidEnchantID;
              break;
            case 41:
              field1 = global::Mist.Common.NetResult.NR_ItemLevelUpExpFull;
              break;
            case 42:
              field1 = global::Mist.Common.NetResult.NR_InvalidUpgradeID;
              break;
            case 43:
              field1 = global::Mist.Common.NetResult.NR_NotEnoughUpgradeSton;
              break;
            case 44:
              field1 = global::Mist.Common.NetResult.NR_MissionFailed;
              break;
            case 45:
              field1 = global::Mist.Common.NetResult.NR_NoInServer;
              break;
            case 46:
              field1 = global::Mist.Common.NetResult.NR_RequireNickName;
              break;
            case 47:
              field1 = global::Mist.Common.NetResult.NR_InvalidNickNameLength;
              break;
            case 48:
              field1 = global::Mist.Common.NetResult.NR_DuplicatedNickName;
              break;
            case 49:
              field1 = global::Mist.Common.NetResult.NR_InvalidCharacterType;
              break;
            case 50:
              field1 = global::Mist.Common.NetResult.NR_DuplicatedCharaterType;
              break;
            case 51:
              field1 = global::Mist.Common.NetResult.NR_InvalidUserDBID;
              break;
            case 52:
              field1 = global::Mist.Common.NetResult.NR_InvalidActiveSkillID;
              break;
            case 53:
              field1 = global::Mist.Common.NetResult.NR_FullActiveSkillLevel;
              break;
            case 54:
              field1 = global::Mist.Common.NetResult.NR_NotEnoughCharacterLevel;
              break;
            case 55:
              field1 = global::Mist.Common.NetResult.NR_InvalidPassiveSkillID;
              break;
            case 56:
              field1 = global::Mist.Common.NetResult.NR_FullPassiveSkillLevel;
              break;
            case 57:
              field1 = global::Mist.Common.NetResult.NR_ClientTimeOut;
              break;
            case 58:
              field1 = global::Mist.Common.NetResult.NR_NickNameLengthTooShort;
              break;
            case 59:
              field1 = global::Mist.Common.NetResult.NR_NickNameLengthTooLong;
              break;
            case 60:
              field1 = global::Mist.Common.NetResult.NR_InvalidChatChannel;
              break;
            case 61:
              field1 = global::Mist.Common.NetResult.NR_InvalidChangeItemID;
              break;
            case 62:
              field1 = global::Mist.Common.NetResult.NR_InvalidMailSerialID;
              break;
            case 63:
              field1 = global::Mist.Common.NetResult.NR_InvalidShopItemID;
              break;
            case 64:
              field1 = global::Mist.Common.NetResult.NR_NotEnoughPriceValue;
              break;
            case 65:
              field1 = global::Mist.Common.NetResult.NR_InvalidVenderType;
              break;
            case 66:
              field1 = global::Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx;
              break;
            case 67:
              field1 = global::Mist.Common.NetResult.NR_InvalidChallengeType;
              break;
            case 68:
              field1 = global::Mist.Common.NetResult.NR_NotFoundTargetInfo;
              break;
            case 69:
              field1 = global::Mist.Common.NetResult.NR_NotFoundRankInfo;
              break;
            case 70:
              field1 = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo;
              break;
            case 71:
              field1 = global::Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo;
              break;
            case 72:
              field1 = global::Mist.Common.NetResult.NR_AlreadyInChallengeStage;
              break;
            case 73:
              field1 = global::Mist.Common.NetResult.NR_InvalidEndChallengeStage;
              break;
            case 74:
              field1 = global::Mist.Common.NetResult.NR_FailCertificateKeyCheck;
              break;
            case 75:
              field1 = global::Mist.Common.NetResult.NR_InvalidShopPriceType;
              break;
            case 76:
              field1 = global::Mist.Common.NetResult.NR_InvalidShopScriptInfo;
              break;
            case 77:
              field1 = global::Mist.Common.NetResult.NR_FailCreateItem;
              break;
            case 78:
              field1 = global::Mist.Common.NetResult.NR_InvalidMailStartIdx;
              break;
            case 79:
              field1 = global::Mist.Common.NetResult.NR_NotFoundDetailMailInfo;
              break;
            case 80:
              field1 = global::Mist.Common.NetResult.NR_NotFoundStartBuffScript;
              break;
            case 81:
              field1 = global::Mist.Common.NetResult.NR_InvalidGoodsType;
              break;
            case 82:
              field1 = global::Mist.Common.NetResult.NR_NotFoundChallengeStage;
              break;
            case 83:
              field1 = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelScript;
              break;
            case 84:
              field1 = global::Mist.Common.NetResult.NR_ChallengeDuelTimeOver;
              break;
            case 85:
              field1 = global::Mist.Common.NetResult.NR_NotEnoughTicket;
              break;
            case 86:
              field1 = global::Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime;
              break;
            case 87:
              field1 = global::Mist.Common.NetResult.NR_InvalidMetaForceID;
              break;
            case 88:
              field1 = global::Mist.Common.NetResult.NR_FullMetaForceLevel;
              break;
            case 89:
              field1 = global::Mist.Common.NetResult.NR_NotEnoughMetaForceExp;
              break;
            case 90:
              field1 = global::Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder;
              break;
            case 91:
              field1 = global::Mist.Common.NetResult.NR_NotEnoughModePoint;
              break;
            case 92:
              field1 = global::Mist.Common.NetResult.NR_NotEnoughSweepTicket;
              break;
            case 93:
              field1 = global::Mist.Common.NetResult.NR_NotClearStage;
              break;
            case 94:
              field1 = global::Mist.Common.NetResult.NR_FailNotCompleteMission;
              break;
            case 95:
              field1 = global::Mist.Common.NetResult.NR_NotFoundMissionScript;
              break;
            case 96:
              field1 = global::Mist.Common.NetResult.NR_InvalidMissionRewardType;
              break;
            case 97:
              field1 = global::Mist.Common.NetResult.NR_NotFoundContestsShopInfo;
              break;
            case 98:
              field1 = global::Mist.Common.NetResult.NR_InvalidShopType;
              break;
            case 99:
              field1 = global::Mist.Common.NetResult.NR_NotUsableItem;
              break;
            case 100:
              field1 = global::Mist.Common.NetResult.NR_GameScriptErr;
              break;
            case 101:
              field1 = global::Mist.Common.NetResult.NR_InvalidShopReqTeamLV;
              break;
            // Numbers 102 through 107 map to the NR_NM_ members. Numbers 125 through 134 map to
            // the NR_ERR_ members. The two groups use separate numbers, so a sender must use the
            // exact number for the member it means.
            case 102:
              field1 = global::Mist.Common.NetResult.NR_NM_Session;
              break;
            case 103:
              field1 = global::Mist.Common.NetResult.NR_NM_Protocol;
              break;
            case 104:
              field1 = global::Mist.Common.NetResult.NR_NM_System;
              break;
            case 105:
              field1 = global::Mist.Common.NetResult.NR_NM_InvalidDataFormat;
              break;
            case 106:
              field1 = global::Mist.Common.NetResult.NR_NM_NotExistGameToken;
              break;
            case 107:
              field1 = global::Mist.Common.NetResult.NR_NM_NotLatestGameToken;
              break;
            case 108:
              field1 = global::Mist.Common.NetResult.NR_InvalidTimeContainerID;
              break;
            case 109:
              field1 = global::Mist.Common.NetResult.NR_HaveNoItemToConsume;
              break;
            case 110:
              field1 = global::Mist.Common.NetResult.NR_FailedToDefaultItemCreation;
              break;
            case 111:
              field1 = global::Mist.Common.NetResult.NR_FailedToMetaforceDBCreation;
              break;
            case 112:
              field1 = global::Mist.Common.NetResult.NR_FailedToDefaultActiveSkill;
              break;
            case 113:
              field1 = global::Mist.Common.NetResult.NR_FailedToDefaultBattery;
              break;
            case 114:
              field1 = global::Mist.Common.NetResult.NR_CouldNotFoundDefaultHero;
              break;
            case 115:
              field1 = global::Mist.Common.NetResult.NR_AlreadyEnterChannel;
              break;
            case 116:
              field1 = global::Mist.Common.NetResult.NR_InvalidChatUser;
              break;
            case 117:
              field1 = global::Mist.Common.NetResult.NR_InvalidChannelNumber;
              break;
            case 118:
              field1 = global::Mist.Common.NetResult.NR_InvalidGuild;
              break;
            case 119:
              field1 = global::Mist.Common.NetResult.NR_BlockPlayer;
              break;
            case 120:
              field1 = global::Mist.Common.NetResult.NR_NotEnoughItemExp;
              break;
            case 121:
              field1 = global::Mist.Common.NetResult.NR_InvalidAccount;
              break;
            case 122:
              field1 = global::Mist.Common.NetResult.NR_DBSaveError;
              break;
            case 123:
              field1 = global::Mist.Common.NetResult.NR_FenretoConnectionErr;
              break;
            case 124:
              field1 = global::Mist.Common.NetResult.NR_FenreToAuthError;
              break;
            // First entry of the NR_ERR_ group. It is a separate case from 102, so 125 and 102
            // decode to different members.
            case 125:
              field1 = global::Mist.Common.NetResult.NR_ERR_SESSION;
              break;
            case 126:
              field1 = global::Mist.Common.NetResult.NR_ERR_PROTOCOL;
              break;
            case 127:
              field1 = global::Mist.Common.NetResult.NR_ERR_SYSTEM;
              break;
            case 128:
              field1 = global::Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT;
              break;
            case 129:
              field1 = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
              break;
            case 130:
              field1 = global::Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
              break;
            case 131:
              field1 = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
              break;
            case 132:
              field1 = global::Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED;
              break;
            case 133:
              field1 = global::Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH;
              break;
            case 134:
              field1 = global::Mist.Common.NetResult.NR_ERR_TIMEOUT;
              break;
            case 135:
              field1 = global::Mist.Common.NetResult.NR_DuplicatedAccount;
              break;
            case 136:
              field1 = global::Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB;
              break;
            case 137:
              field1 = global::Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB;
              break;
            case 138:
              field1 = global::Mist.Common.NetResult.NR_InvalidResourceInfo;
              break;
            case 139:
              field1 = global::Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime;
              break;
            case 140:
              field1 = global::Mist.Common.NetResult.NR_OverflowRivivalCount;
              break;
            case 141:
              field1 = global::Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount;
              break;
            case 142:
              field1 = global::Mist.Common.NetResult.NR_NotEnoughMetaForceResource;
              break;
            case 143:
              field1 = global::Mist.Common.NetResult.NR_FailStageTimeOver;
              break;
            case 144:
              field1 = global::Mist.Common.NetResult.NR_InvalidDungeonType;
              break;
            case 145:
              field1 = global::Mist.Common.NetResult.NR_NotExistFriend;
              break;
            case 146:
              field1 = global::Mist.Common.NetResult.NR_OverflowFriendInviteCount;
              break;
            case 147:
              field1 = global::Mist.Common.NetResult.NR_OverflowFriendDeleteCount;
              break;
            case 148:
              field1 = global::Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift;
              break;
            case 149:
              field1 = global::Mist.Common.NetResult.NR_OverflowFriendCount;
              break;
            case 150:
              field1 = global::Mist.Common.NetResult.NR_OverflowTargetFriendCount;
              break;
            case 151:
              field1 = global::Mist.Common.NetResult.NR_LoginError;
              break;
            case 152:
              field1 = global::Mist.Common.NetResult.NR_InvisibleShopItem;
              break;
            case 153:
              field1 = global::Mist.Common.NetResult.NR_InvalidShopSequence;
              break;
            case 154:
              field1 = global::Mist.Common.NetResult.NR_AlreadyLoadedShopData;
              break;
            case 155:
              field1 = global::Mist.Common.NetResult.NR_UnusableNickName;
              break;
            case 156:
              field1 = global::Mist.Common.NetResult.NR_ContentsSwitchOff;
              break;
            case 157:
              field1 = global::Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount;
              break;
            case 158:
              field1 = global::Mist.Common.NetResult.NR_NotFoundFriendInfoByName;
              break;
            case 159:
              field1 = global::Mist.Common.NetResult.NR_NotFoundFriendInfoInServer;
              break;
            case 160:
              field1 = global::Mist.Common.NetResult.NR_GameServerIsFull;
              break;
            case 161:
              field1 = global::Mist.Common.NetResult.NR_InvalidParam;
              break;
            case 162:
              field1 = global::Mist.Common.NetResult.NR_InvalidSellType;
              break;
            case 163:
              field1 = global::Mist.Common.NetResult.NR_InventoryIsFull;
              break;
            case 164:
              field1 = global::Mist.Common.NetResult.NR_OverPackageLimitCount;
              break;
            case 165:
              field1 = global::Mist.Common.NetResult.NR_NoMorePurchase;
              break;
            case 166:
              field1 = global::Mist.Common.NetResult.NR_NotFoundTutorialStepScript;
              break;
            case 167:
              field1 = global::Mist.Common.NetResult.NR_ReconnectInSameSession;
              break;
            case 168:
              field1 = global::Mist.Common.NetResult.NR_InvalidPortraitID;
              break;
            case 169:
              field1 = global::Mist.Common.NetResult.NR_InvalidAppVersion;
              break;
            case 170:
              field1 = global::Mist.Common.NetResult.NR_NotEnoughActUpResource;
              break;
            case 171:
              field1 = global::Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct;
              break;
            case 172:
              field1 = global::Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest;
              break;
            case 173:
              field1 = global::Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest;
              break;
            case 174:
              field1 = global::Mist.Common.NetResult.NR_NotInProgressPlatformQuest;
              break;
            case 175:
              field1 = global::Mist.Common.NetResult.NR_InvalidPlatformQuestID;
              break;
            case 176:
              field1 = global::Mist.Common.NetResult.NR_NotEnoughTeamLevel;
              break;
            case 177:
              field1 = global::Mist.Common.NetResult.NR_NotClearedPrevStage;
              break;
            case 178:
              field1 = global::Mist.Common.NetResult.NR_ServerChecking;
              break;
            case 179:
              field1 = global::Mist.Common.NetResult.NR_RedisConnectError;
              break;
            case 180:
              field1 = global::Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
              break;
            case 181:
              field1 = global::Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo;
              break;
            case 182:
              field1 = global::Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType;
              break;
            case 183:
              field1 = global::Mist.Common.NetResult.NR_FullChatChannel;
              break;
            // 184 is the highest accepted number. NR_DoReboot therefore closes the table, and any
            // larger value falls to default.
            case 184:
              field1 = global::Mist.Common.NetResult.NR_DoReboot;
              break;
            // Reached by any number the table does not list, for example 0, 8 or 185.
            default:
              // The reader raises an exception that names NetResult and the offending value.
              // Decoding of this message stops there, and res is not changed.
              source.ThrowEnumException(typeof (global::Mist.Common.NetResult), num1);
              break;
          }
          // Assigned on every occurrence of field 1, so a repeated field overwrites the earlier
          // one. For example, fields 1=5 then 1=1 end with res set to NR_OK, while 1=1 then 1=5
          // end with NR_InvalidSecurityKey.
          instance.res = field1;
          // Goes back to the loop condition to read the next field header.
          continue;
        // Any field number other than 1 is not interpreted here; its raw data is kept on the
        // object instead.
        default:
          // An unknown field can be the first one in the stream. So the reply must be created here
          // too before extension data can be attached to it.
          if (instance == null)
          {
            global::Mist.Common.S2C_Challenge_Set_Start_Stage_Time local = new global::Mist.Common.S2C_Challenge_Set_Start_Stage_Time();
            global::ProtoBuf.ProtoReader.NoteObject((object) local, source);
            instance = local;
          }
          // AppendExtensionData consumes the current field from the reader and stores it in the
          // object's extension data, so the next ReadFieldHeader starts at the following field.
          // The explicit cast means this branch only works when the reply type implements
          // IExtensible.
          source.AppendExtensionData((global::ProtoBuf.IExtensible) instance);
          // Goes back to the loop condition so the remaining fields are processed in stream order.
          continue;
      }
    }
    // Reached once the loop ends. If the stream held no fields, nothing above created the object,
    // so it is made here and the method never returns null. An empty payload therefore yields a
    // new reply whose res is whatever the type's constructor leaves.
    if (instance == null)
    {
      global::Mist.Common.S2C_Challenge_Set_Start_Stage_Time local = new global::Mist.Common.S2C_Challenge_Set_Start_Stage_Time();
      global::ProtoBuf.ProtoReader.NoteObject((object) local, source);
      instance = local;
    }
    // Returns the caller's object when one was passed in; otherwise it returns the object created
    // and registered during this call.
    return instance;
  }
}
#pragma warning restore CS1591
