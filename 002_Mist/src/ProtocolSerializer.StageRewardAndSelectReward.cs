/*
 * Reads and writes two protobuf messages by hand: the server's stage-reward reply,
 * `S2C_StageReward`, and the client's reward choice, `C2S_SelectReward`. Each `Read` loops over
 * field headers from a `ProtoReader` until the reader reports 0. It switches on the field number
 * and stores each value on the instance, which it creates only when first needed. Unknown field
 * numbers are kept as extension data. `Write` for `C2S_SelectReward` emits fields 1 and 2 in
 * order, then re-appends any kept extension data, so a read followed by a write carries unknown
 * fields through unchanged.
 */
using Mist.Common;
using Mist.CommunicationData;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591, CS0612, CS3019, CS1573
  using System.Collections.Generic;
  using Mist.Common;
  using ProtoBuf;
  using ProtoBuf.Meta;
  
  public sealed partial class ProtocolSerializer : TypeModel
  {
    /// <summary>
    /// Fills or creates an `S2C_StageReward` from the current message. Field 1 is the result code,
    /// field 2 the repeated reward items and field 3 the success flag. When the caller passes an
    /// existing instance, fields present on the wire overwrite it in place and absent fields keep
    /// their old values. When the caller passes null, a new instance is created on the first field,
    /// or at the end if there are no fields at all.
    /// </summary>
    private static S2C_StageReward Read(S2C_StageReward instance, ProtoReader source)
    {
      // Declared outside the loop so every case shares it. It is only copied into `instance.res`
      // after a field-1 value has been matched, so a message without field 1 leaves `res`
      // untouched.
      NetResult netResult = default(NetResult);
      int num;
      // `ReadFieldHeader` returns the next field number, or 0 at the end of the message or
      // sub-message, which ends the loop. Fields may arrive in any order, and a field sent twice
      // is simply handled twice.
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          // Field 1 carries the result code as a varint. If it appears more than once, the last
          // value wins because each pass overwrites `res`.
          case 1:
            // Every case repeats this lazy creation, so the object exists before any property is
            // set. `NoteObject` registers the new object with the reader's object tracking before
            // its contents are read.
            if (instance == null)
              ProtoReader.NoteObject((object) (instance = new S2C_StageReward()), source);
            // The raw integer is translated through the explicit table below rather than cast. The
            // resulting `NetResult` member therefore depends only on this table. For example, wire
            // value 21 becomes `NR_ServerSystemErr`.
            int enumValue = source.ReadInt32();
            switch (enumValue)
            {
              // Wire value 1 is the success code. All later cases are distinct failure or status
              // codes, numbered upward.
              case 1:
                netResult = NetResult.NR_OK;
                break;
              case 2:
                netResult = NetResult.NR_Error;
                break;
              case 3:
                netResult = NetResult.NR_InvalidItem;
                break;
              case 4:
                netResult = NetResult.NR_InvalidPlayerID;
                break;
              case 5:
                netResult = NetResult.NR_InvalidSecurityKey;
                break;
              case 6:
                netResult = NetResult.NR_InvalidCharacter;
                break;
              case 7:
                netResult = NetResult.NR_AlreadyFriend;
                break;
              // The table jumps from 7 to 9. A wire value of 8 has no case and falls through to
              // the default branch.
              case 9:
                netResult = NetResult.NR_OverPendingCount;
                break;
              case 10:
                netResult = NetResult.NR_InvalidFriendID;
                break;
              case 11:
                netResult = NetResult.NR_InvalidStageID;
                break;
              case 12:
                netResult = NetResult.NR_OverStageClearCount;
                break;
              case 13:
                netResult = NetResult.NR_NoMoreStage;
                break;
              case 14:
                netResult = NetResult.NR_InvalidNextStageID;
                break;
              case 15:
                netResult = NetResult.NR_InvalidEndGameUser;
                break;
              case 16:
                netResult = NetResult.NR_InvalidCertificateKey;
                break;
              case 17:
                netResult = NetResult.NR_InvalidStageClearTime;
                break;
              case 18:
                netResult = NetResult.NR_UnusualPlayerEnterStage;
                break;
              case 19:
                netResult = NetResult.NR_AlreadyGameStageIn;
                break;
              case 20:
                netResult = NetResult.NR_NotEnoughBattery;
                break;
              case 21:
                netResult = NetResult.NR_ServerSystemErr;
                break;
              case 22:
                netResult = NetResult.NR_ServerDropItemErr;
                break;
              case 23:
                netResult = NetResult.NR_ServerFindDropErr;
                break;
              case 24:
                netResult = NetResult.NR_InvalidRewardItemType;
                break;
              case 25:
                netResult = NetResult.NR_NotEnoughGold;
                break;
              case 26:
                netResult = NetResult.NR_NotEnoughGem;
                break;
              case 27:
                netResult = NetResult.NR_RewardStateError;
                break;
              case 28:
                netResult = NetResult.NR_InvalidSelectionIndex;
                break;
              case 29:
                netResult = NetResult.NR_InvalidStageMode;
                break;
              case 30:
                netResult = NetResult.NR_NotEnoughChallengePoint;
                break;
              case 31:
                netResult = NetResult.NR_InvalidOccupyItemType;
                break;
              case 32:
                netResult = NetResult.NR_InvalidEquipType;
                break;
              case 33:
                netResult = NetResult.NR_InvalidItemID;
                break;
              case 34:
                netResult = NetResult.NR_InitDBError;
                break;
              case 35:
                netResult = NetResult.NR_AlreadyConnectedUser;
                break;
              case 36:
                netResult = NetResult.NR_InvalidStageState;
                break;
              case 37:
                netResult = NetResult.NR_OccpyPointFull;
                break;
              case 38:
                netResult = NetResult.NR_ItemPowerUpExpFull;
                break;
              case 39:
                netResult = NetResult.NR_NotEnoughPowerupSton;
                break;
              case 40:
                netResult = NetResult.NR_InvalidEnchantID;
                break;
              case 41:
                netResult = NetResult.NR_ItemLevelUpExpFull;
                break;
              case 42:
                netResult = NetResult.NR_InvalidUpgradeID;
                break;
              case 43:
                netResult = NetResult.NR_NotEnoughUpgradeSton;
                break;
              case 44:
                netResult = NetResult.NR_MissionFailed;
                break;
              case 45:
                netResult = NetResult.NR_NoInServer;
                break;
              case 46:
                netResult = NetResult.NR_RequireNickName;
                break;
              case 47:
                netResult = NetResult.NR_InvalidNickNameLength;
                break;
              case 48:
                netResult = NetResult.NR_DuplicatedNickName;
                break;
              case 49:
                netResult = NetResult.NR_InvalidCharacterType;
                break;
              case 50:
                netResult = NetResult.NR_DuplicatedCharaterType;
                break;
              case 51:
                netResult = NetResult.NR_InvalidUserDBID;
                break;
              case 52:
                netResult = NetResult.NR_InvalidActiveSkillID;
                break;
              case 53:
                netResult = NetResult.NR_FullActiveSkillLevel;
                break;
              case 54:
                netResult = NetResult.NR_NotEnoughCharacterLevel;
                break;
              case 55:
                netResult = NetResult.NR_InvalidPassiveSkillID;
                break;
              case 56:
                netResult = NetResult.NR_FullPassiveSkillLevel;
                break;
              case 57:
                netResult = NetResult.NR_ClientTimeOut;
                break;
              case 58:
                netResult = NetResult.NR_NickNameLengthTooShort;
                break;
              case 59:
                netResult = NetResult.NR_NickNameLengthTooLong;
                break;
              case 60:
                netResult = NetResult.NR_InvalidChatChannel;
                break;
              case 61:
                netResult = NetResult.NR_InvalidChangeItemID;
                break;
              case 62:
                netResult = NetResult.NR_InvalidMailSerialID;
                break;
              case 63:
                netResult = NetResult.NR_InvalidShopItemID;
                break;
              case 64:
                netResult = NetResult.NR_NotEnoughPriceValue;
                break;
              case 65:
                netResult = NetResult.NR_InvalidVenderType;
                break;
              case 66:
                netResult = NetResult.NR_OverflowReqChallengeRankPageIdx;
                break;
              case 67:
                netResult = NetResult.NR_InvalidChallengeType;
                break;
              case 68:
                netResult = NetResult.NR_NotFoundTargetInfo;
                break;
              case 69:
                netResult = NetResult.NR_NotFoundRankInfo;
                break;
              case 70:
                netResult = NetResult.NR_NotFoundChallengeDuelInfo;
                break;
              case 71:
                netResult = NetResult.NR_NotFoundPlayerBattleInfo;
                break;
              case 72:
                netResult = NetResult.NR_AlreadyInChallengeStage;
                break;
              case 73:
                netResult = NetResult.NR_InvalidEndChallengeStage;
                break;
              case 74:
                netResult = NetResult.NR_FailCertificateKeyCheck;
                break;
              case 75:
                netResult = NetResult.NR_InvalidShopPriceType;
                break;
              case 76:
                netResult = NetResult.NR_InvalidShopScriptInfo;
                break;
              case 77:
                netResult = NetResult.NR_FailCreateItem;
                break;
              case 78:
                netResult = NetResult.NR_InvalidMailStartIdx;
                break;
              case 79:
                netResult = NetResult.NR_NotFoundDetailMailInfo;
                break;
              case 80:
                netResult = NetResult.NR_NotFoundStartBuffScript;
                break;
              case 81:
                netResult = NetResult.NR_InvalidGoodsType;
                break;
              case 82:
                netResult = NetResult.NR_NotFoundChallengeStage;
                break;
              case 83:
                netResult = NetResult.NR_NotFoundChallengeDuelScript;
                break;
              case 84:
                netResult = NetResult.NR_ChallengeDuelTimeOver;
                break;
              case 85:
                netResult = NetResult.NR_NotEnoughTicket;
                break;
              case 86:
                netResult = NetResult.NR_NotEnoughLoginTimeRewardTime;
                break;
              case 87:
                netResult = NetResult.NR_InvalidMetaForceID;
                break;
              case 88:
                netResult = NetResult.NR_FullMetaForceLevel;
                break;
              case 89:
                netResult = NetResult.NR_NotEnoughMetaForceExp;
                break;
              case 90:
                netResult = NetResult.NR_InvalidMetaForceLevelUpOrder;
                break;
              case 91:
                netResult = NetResult.NR_NotEnoughModePoint;
                break;
              case 92:
                netResult = NetResult.NR_NotEnoughSweepTicket;
                break;
              case 93:
                netResult = NetResult.NR_NotClearStage;
                break;
              case 94:
                netResult = NetResult.NR_FailNotCompleteMission;
                break;
              case 95:
                netResult = NetResult.NR_NotFoundMissionScript;
                break;
              case 96:
                netResult = NetResult.NR_InvalidMissionRewardType;
                break;
              case 97:
                netResult = NetResult.NR_NotFoundContestsShopInfo;
                break;
              case 98:
                netResult = NetResult.NR_InvalidShopType;
                break;
              case 99:
                netResult = NetResult.NR_NotUsableItem;
                break;
              // Values continue one-for-one from here up to 184. Each number has exactly one
              // member, so two wire values never produce the same result.
              case 100:
                netResult = NetResult.NR_GameScriptErr;
                break;
              case 101:
                netResult = NetResult.NR_InvalidShopReqTeamLV;
                break;
              case 102:
                netResult = NetResult.NR_NM_Session;
                break;
              case 103:
                netResult = NetResult.NR_NM_Protocol;
                break;
              case 104:
                netResult = NetResult.NR_NM_System;
                break;
              case 105:
                netResult = NetResult.NR_NM_InvalidDataFormat;
                break;
              case 106:
                netResult = NetResult.NR_NM_NotExistGameToken;
                break;
              case 107:
                netResult = NetResult.NR_NM_NotLatestGameToken;
                break;
              case 108:
                netResult = NetResult.NR_InvalidTimeContainerID;
                break;
              case 109:
                netResult = NetResult.NR_HaveNoItemToConsume;
                break;
              case 110:
                netResult = NetResult.NR_FailedToDefaultItemCreation;
                break;
              case 111:
                netResult = NetResult.NR_FailedToMetaforceDBCreation;
                break;
              case 112:
                netResult = NetResult.NR_FailedToDefaultActiveSkill;
                break;
              case 113:
                netResult = NetResult.NR_FailedToDefaultBattery;
                break;
              case 114:
                netResult = NetResult.NR_CouldNotFoundDefaultHero;
                break;
              case 115:
                netResult = NetResult.NR_AlreadyEnterChannel;
                break;
              case 116:
                netResult = NetResult.NR_InvalidChatUser;
                break;
              case 117:
                netResult = NetResult.NR_InvalidChannelNumber;
                break;
              case 118:
                netResult = NetResult.NR_InvalidGuild;
                break;
              case 119:
                netResult = NetResult.NR_BlockPlayer;
                break;
              case 120:
                netResult = NetResult.NR_NotEnoughItemExp;
                break;
              case 121:
                netResult = NetResult.NR_InvalidAccount;
                break;
              case 122:
                netResult = NetResult.NR_DBSaveError;
                break;
              case 123:
                netResult = NetResult.NR_FenretoConnectionErr;
                break;
              case 124:
                netResult = NetResult.NR_FenreToAuthError;
                break;
              case 125:
                netResult = NetResult.NR_ERR_SESSION;
                break;
              case 126:
                netResult = NetResult.NR_ERR_PROTOCOL;
                break;
              case 127:
                netResult = NetResult.NR_ERR_SYSTEM;
                break;
              case 128:
                netResult = NetResult.NR_ERR_INVALID_DATA_FORMAT;
                break;
              case 129:
                netResult = NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
                break;
              case 130:
                netResult = NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
                break;
              case 131:
                netResult = NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
                break;
              case 132:
                netResult = NetResult.NR_ERR_NOT_SUPPORTED;
                break;
              case 133:
                netResult = NetResult.NR_ERR_INVALID_KEY_LENGTH;
                break;
              case 134:
                netResult = NetResult.NR_ERR_TIMEOUT;
                break;
              case 135:
                netResult = NetResult.NR_DuplicatedAccount;
                break;
              case 136:
                netResult = NetResult.NR_DuplicatedPlayerInfoDB;
                break;
              case 137:
                netResult = NetResult.NR_DuplicatedPlayerStatusDB;
                break;
              case 138:
                netResult = NetResult.NR_InvalidResourceInfo;
                break;
              case 139:
                netResult = NetResult.NR_NotEnoughOccupyRewardTime;
                break;
              case 140:
                netResult = NetResult.NR_OverflowRivivalCount;
                break;
              case 141:
                netResult = NetResult.NR_NotEnoughChallengeEnterCount;
                break;
              case 142:
                netResult = NetResult.NR_NotEnoughMetaForceResource;
                break;
              case 143:
                netResult = NetResult.NR_FailStageTimeOver;
                break;
              case 144:
                netResult = NetResult.NR_InvalidDungeonType;
                break;
              case 145:
                netResult = NetResult.NR_NotExistFriend;
                break;
              case 146:
                netResult = NetResult.NR_OverflowFriendInviteCount;
                break;
              case 147:
                netResult = NetResult.NR_OverflowFriendDeleteCount;
                break;
              case 148:
                netResult = NetResult.NR_NotEnoughTimeToSendFriendGift;
                break;
              case 149:
                netResult = NetResult.NR_OverflowFriendCount;
                break;
              case 150:
                netResult = NetResult.NR_OverflowTargetFriendCount;
                break;
              case 151:
                netResult = NetResult.NR_LoginError;
                break;
              case 152:
                netResult = NetResult.NR_InvisibleShopItem;
                break;
              case 153:
                netResult = NetResult.NR_InvalidShopSequence;
                break;
              case 154:
                netResult = NetResult.NR_AlreadyLoadedShopData;
                break;
              case 155:
                netResult = NetResult.NR_UnusableNickName;
                break;
              case 156:
                netResult = NetResult.NR_ContentsSwitchOff;
                break;
              case 157:
                netResult = NetResult.NR_OverFlowFriendGiftRecvCount;
                break;
              case 158:
                netResult = NetResult.NR_NotFoundFriendInfoByName;
                break;
              case 159:
                netResult = NetResult.NR_NotFoundFriendInfoInServer;
                break;
              case 160:
                netResult = NetResult.NR_GameServerIsFull;
                break;
              case 161:
                netResult = NetResult.NR_InvalidParam;
                break;
              case 162:
                netResult = NetResult.NR_InvalidSellType;
                break;
              case 163:
                netResult = NetResult.NR_InventoryIsFull;
                break;
              case 164:
                netResult = NetResult.NR_OverPackageLimitCount;
                break;
              case 165:
                netResult = NetResult.NR_NoMorePurchase;
                break;
              case 166:
                netResult = NetResult.NR_NotFoundTutorialStepScript;
                break;
              case 167:
                netResult = NetResult.NR_ReconnectInSameSession;
                break;
              case 168:
                netResult = NetResult.NR_InvalidPortraitID;
                break;
              case 169:
                netResult = NetResult.NR_InvalidAppVersion;
                break;
              case 170:
                netResult = NetResult.NR_NotEnoughActUpResource;
                break;
              case 171:
                netResult = NetResult.NR_NotEnoughPlayerEnableAct;
                break;
              case 172:
                netResult = NetResult.NR_AlreadyBeginPlatformQuest;
                break;
              case 173:
                netResult = NetResult.NR_AlreadyCompletePlatformQuest;
                break;
              case 174:
                netResult = NetResult.NR_NotInProgressPlatformQuest;
                break;
              case 175:
                netResult = NetResult.NR_InvalidPlatformQuestID;
                break;
              case 176:
                netResult = NetResult.NR_NotEnoughTeamLevel;
                break;
              case 177:
                netResult = NetResult.NR_NotClearedPrevStage;
                break;
              case 178:
                netResult = NetResult.NR_ServerChecking;
                break;
              case 179:
                netResult = NetResult.NR_RedisConnectError;
                break;
              case 180:
                netResult = NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
                break;
              case 181:
                netResult = NetResult.NR_NotFoundSpecialOfferGoodsInfo;
                break;
              case 182:
                netResult = NetResult.NR_InvalidSpecialOfferRewardType;
                break;
              case 183:
                netResult = NetResult.NR_FullChatChannel;
                break;
              case 184:
                netResult = NetResult.NR_DoReboot;
                break;
              // Any number without a case, such as 0, 8, a negative value or anything above 184,
              // reaches this branch. The reader raises an exception naming `NetResult` and the bad
              // value, so the remaining fields are not read.
              default:
                source.ThrowEnumException(typeof (NetResult), enumValue);
                break;
            }
            // This is reached only after a matching case, so `res` never receives the
            // `default(NetResult)` placeholder from a field that was actually present.
            instance.res = netResult;
            continue;
          // Field 2 holds the reward items, sent as one length-delimited `ItemInfoArgs`
          // sub-message per item.
          case 2:
            if (instance == null)
              ProtoReader.NoteObject((object) (instance = new S2C_StageReward()), source);
            // Uses the instance's existing `RewardItems` list when it is non-null, otherwise a
            // fresh list. New items are added after any entries already in that list.
            List<ItemInfoArgs> rewardItems = instance.RewardItems ?? new List<ItemInfoArgs>();
            // Remembers the field number so the loop below can keep reading entries while the
            // following headers repeat that same number.
            int fieldNumber = source.FieldNumber;
            do
            {
              List<ItemInfoArgs> itemInfoArgsList = rewardItems;
              // `StartSubItem` limits reading to this item's length prefix. The token it returns
              // must be passed to the matching `EndSubItem`, which checks the whole sub-message
              // was consumed and restores the outer position.
              SubItemToken token = ProtoReader.StartSubItem(source);
              // Passing null makes the `ItemInfoArgs` reader build a new object for every entry,
              // so the entries never share one instance.
              ItemInfoArgs itemInfoArgs = Read((ItemInfoArgs) null, source);
              ProtoReader.EndSubItem(token, source);
              // Items are appended in wire order. Three consecutive field-2 entries produce three
              // list elements in the order they were sent.
              itemInfoArgsList.Add(itemInfoArgs);
            }
            while (source.TryReadFieldHeader(fieldNumber));
            // `TryReadFieldHeader` has just consumed the first header that did not match field 2
            // and stopped there. If field 2 shows up again later, after other fields, it re-enters
            // this case and appends to the list again.
            continue;
          // Field 3 is the success flag, read as a varint boolean. As with field 1, a later
          // duplicate overwrites an earlier one.
          case 3:
            if (instance == null)
              ProtoReader.NoteObject((object) (instance = new S2C_StageReward()), source);
            bool boolean = source.ReadBoolean();
            instance.is_success = boolean;
            continue;
          // Field numbers this type does not know, for example 4, are not dropped.
          default:
            if (instance == null)
              ProtoReader.NoteObject((object) (instance = new S2C_StageReward()), source);
            // The raw bytes of the unknown field are stored on the instance through `IExtensible`.
            // This requires the message type to implement that interface, and it lets a later
            // write emit the field again.
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      // An empty message never enters the loop body. This still returns a non-null, default-valued
      // object, so callers can rely on getting an instance back.
      if (instance == null)
        ProtoReader.NoteObject((object) (instance = new S2C_StageReward()), source);
      return instance;
    }

    /// <summary>
    /// Serializes a `C2S_SelectReward`. Both fields are always written, even when their value is 0,
    /// so the output always starts with the field-1 header byte 0x08. For example, `CertKeyCrc` 5
    /// and `RewardIndex` 3 give the bytes 08 05 10 03, followed by any extension data.
    /// </summary>
    private static void Write(C2S_SelectReward instance, ProtoWriter dest)
    {
      // Only the exact type is accepted. An instance of a derived class throws here, before
      // anything is written, rather than being written with only the base fields.
      if (instance.GetType() != typeof (C2S_SelectReward))
        TypeModel.ThrowUnexpectedSubtype(typeof (C2S_SelectReward), instance.GetType());
      // Field 1 is written as a varint `int32`. Following the protobuf encoding, a negative CRC
      // value is sign-extended and takes ten bytes, while small non-negative values take one.
      int certKeyCrc = instance.CertKeyCrc;
      // The header byte is the field number shifted left by three, OR'd with the wire type. Here
      // that is (1<<3)|0 = 0x08. For field 2 below it is (2<<3)|0 = 0x10.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(certKeyCrc, dest);
      // `RewardIndex` is written as is, with no range check. Any `int`, including negative values,
      // is encoded.
      int rewardIndex = instance.RewardIndex;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(rewardIndex, dest);
      // Re-emits the unknown fields that `Read` stored on this instance, after the known fields.
      // Field order does not matter to the reader loop above.
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Fills or creates a `C2S_SelectReward`, mirroring the `Write` method above. Field 1 becomes
    /// `CertKeyCrc` and field 2 becomes `RewardIndex`. An instance passed in is updated in place,
    /// and a null one is created lazily on the first field.
    /// </summary>
    private static C2S_SelectReward Read(C2S_SelectReward instance, ProtoReader source)
    {
      int num;
      // Reads until the reader reports the end of the message with 0. A field that is missing
      // leaves the property at its current value, or at the default for a newly created instance.
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          // The CRC is read as a varint `int32`, the same encoding `Write` uses for field 1. A
          // repeated field 1 keeps only the last value.
          case 1:
            if (instance == null)
              ProtoReader.NoteObject((object) (instance = new C2S_SelectReward()), source);
            int int32_1 = source.ReadInt32();
            instance.CertKeyCrc = int32_1;
            continue;
          // Field 2 is the chosen reward index. As with field 1, the last occurrence wins, and the
          // value is stored without checking its range.
          case 2:
            if (instance == null)
              ProtoReader.NoteObject((object) (instance = new C2S_SelectReward()), source);
            int int32_2 = source.ReadInt32();
            instance.RewardIndex = int32_2;
            continue;
          // Unknown fields are appended as extension data. `Write` then sends them back out, so
          // they survive a read followed by a write.
          default:
            if (instance == null)
              ProtoReader.NoteObject((object) (instance = new C2S_SelectReward()), source);
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      // Ensures a message with no fields still produces an instance, in this case with
      // `CertKeyCrc` and `RewardIndex` both at their default of 0.
      if (instance == null)
        ProtoReader.NoteObject((object) (instance = new C2S_SelectReward()), source);
      // Returns the caller's instance when one was supplied, otherwise the object created during
      // the read.
      return instance;
    }
  }
#pragma warning restore CS1591, CS0612, CS3019, CS1573
