/*
 * Turns protocol-buffer bytes into three Mist.Common message types and back, as part of the
 * partial ProtocolSerializer model: S2C_ChangeItemClass is read, and its nested ResultItemData and
 * the C2S_UseItem request are both read and written. Each Read loops over field headers until the
 * reader reports no more fields, lazily creating the target object, and dispatches by field
 * number. Nested messages are handled by bracketing a call to another Read or Write overload
 * between StartSubItem and EndSubItem. Field numbers not listed are kept as extension data on the
 * instance, and each Write here ends by appending that data back to the output.
 */
using Mist.Common;
using Mist.CommunicationData;
using ProtoBuf;
using ProtoBuf.Meta;
  public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Fills or creates an S2C_ChangeItemClass from the reader's current message: field 1 is a
    /// varint mapped onto NetResult, field 2 is a repeated embedded PlayerAsset, field 3 is one
    /// embedded ResultItemData, and any other field number goes to extension data. A caller may
    /// pass an existing instance to merge into, or null to have one built. The method never returns
    /// null, because an empty message still falls through to the creation step after the loop.
    /// </summary>
    private static global::Mist.Common.S2C_ChangeItemClass Read(global::Mist.Common.S2C_ChangeItemClass instance, ProtoBuf.ProtoReader source)
    {
      // Holds the mapped enum between the inner switch and the assignment to instance.res. Its
      // default value is never stored, because every unmatched number goes to ThrowEnumException
      // first.
      global::Mist.Common.NetResult result = default(global::Mist.Common.NetResult);
      int num;
      // ReadFieldHeader yields the next field number, or 0 once the message or the current
      // sub-item limit is exhausted, so a zero-length message skips the loop entirely. Example:
      // the bytes 0x08 0x02 give num = 1 here, and ReadInt32 then returns 2.
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            // Creation is deferred to the first field that needs the object, so a caller-supplied
            // instance is merged into rather than replaced. NoteObject records the new object with
            // the reader before any of its fields are filled.
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.S2C_ChangeItemClass()), source);
            // The wire carries the enum as a plain varint, and the switch below converts it by
            // explicit number instead of by casting. The numbers written in each case label are
            // the wire values, whatever the enum members' own numeric values are.
            int value = source.ReadInt32();
            // Wire numbers map one to one onto NetResult members in listed order. Continuing the
            // example above, value 2 selects NR_Error and value 184 selects NR_DoReboot.
            switch (value)
            {
              case 1:
                result = global::Mist.Common.NetResult.NR_OK;
                break;
              case 2:
                result = global::Mist.Common.NetResult.NR_Error;
                break;
              case 3:
                result = global::Mist.Common.NetResult.NR_InvalidItem;
                break;
              case 4:
                result = global::Mist.Common.NetResult.NR_InvalidPlayerID;
                break;
              case 5:
                result = global::Mist.Common.NetResult.NR_InvalidSecurityKey;
                break;
              case 6:
                result = global::Mist.Common.NetResult.NR_InvalidCharacter;
                break;
              case 7:
                result = global::Mist.Common.NetResult.NR_AlreadyFriend;
                break;
              // The listed wire numbers jump from 7 to 9 here, so an incoming 8 has no case of its
              // own and is handled by the default branch.
              case 9:
                result = global::Mist.Common.NetResult.NR_OverPendingCount;
                break;
              case 10:
                result = global::Mist.Common.NetResult.NR_InvalidFriendID;
                break;
              case 11:
                result = global::Mist.Common.NetResult.NR_InvalidStageID;
                break;
              case 12:
                result = global::Mist.Common.NetResult.NR_OverStageClearCount;
                break;
              case 13:
                result = global::Mist.Common.NetResult.NR_NoMoreStage;
                break;
              case 14:
                result = global::Mist.Common.NetResult.NR_InvalidNextStageID;
                break;
              case 15:
                result = global::Mist.Common.NetResult.NR_InvalidEndGameUser;
                break;
              case 16:
                result = global::Mist.Common.NetResult.NR_InvalidCertificateKey;
                break;
              case 17:
                result = global::Mist.Common.NetResult.NR_InvalidStageClearTime;
                break;
              case 18:
                result = global::Mist.Common.NetResult.NR_UnusualPlayerEnterStage;
                break;
              case 19:
                result = global::Mist.Common.NetResult.NR_AlreadyGameStageIn;
                break;
              case 20:
                result = global::Mist.Common.NetResult.NR_NotEnoughBattery;
                break;
              case 21:
                result = global::Mist.Common.NetResult.NR_ServerSystemErr;
                break;
              case 22:
                result = global::Mist.Common.NetResult.NR_ServerDropItemErr;
                break;
              case 23:
                result = global::Mist.Common.NetResult.NR_ServerFindDropErr;
                break;
              case 24:
                result = global::Mist.Common.NetResult.NR_InvalidRewardItemType;
                break;
              case 25:
                result = global::Mist.Common.NetResult.NR_NotEnoughGold;
                break;
              case 26:
                result = global::Mist.Common.NetResult.NR_NotEnoughGem;
                break;
              case 27:
                result = global::Mist.Common.NetResult.NR_RewardStateError;
                break;
              case 28:
                result = global::Mist.Common.NetResult.NR_InvalidSelectionIndex;
                break;
              case 29:
                result = global::Mist.Common.NetResult.NR_InvalidStageMode;
                break;
              case 30:
                result = global::Mist.Common.NetResult.NR_NotEnoughChallengePoint;
                break;
              case 31:
                result = global::Mist.Common.NetResult.NR_InvalidOccupyItemType;
                break;
              case 32:
                result = global::Mist.Common.NetResult.NR_InvalidEquipType;
                break;
              case 33:
                result = global::Mist.Common.NetResult.NR_InvalidItemID;
                break;
              case 34:
                result = global::Mist.Common.NetResult.NR_InitDBError;
                break;
              case 35:
                result = global::Mist.Common.NetResult.NR_AlreadyConnectedUser;
                break;
              case 36:
                result = global::Mist.Common.NetResult.NR_InvalidStageState;
                break;
              case 37:
                result = global::Mist.Common.NetResult.NR_OccpyPointFull;
                break;
              case 38:
                result = global::Mist.Common.NetResult.NR_ItemPowerUpExpFull;
                break;
              case 39:
                result = global::Mist.Common.NetResult.NR_NotEnoughPowerupSton;
                break;
              case 40:
                result = global::Mist.Common.NetResult.NR_InvalidEnchantID;
                break;
              case 41:
                result = global::Mist.Common.NetResult.NR_ItemLevelUpExpFull;
                break;
              case 42:
                result = global::Mist.Common.NetResult.NR_InvalidUpgradeID;
                break;
              case 43:
                result = global::Mist.Common.NetResult.NR_NotEnoughUpgradeSton;
                break;
              case 44:
                result = global::Mist.Common.NetResult.NR_MissionFailed;
                break;
              case 45:
                result = global::Mist.Common.NetResult.NR_NoInServer;
                break;
              case 46:
                result = global::Mist.Common.NetResult.NR_RequireNickName;
                break;
              case 47:
                result = global::Mist.Common.NetResult.NR_InvalidNickNameLength;
                break;
              case 48:
                result = global::Mist.Common.NetResult.NR_DuplicatedNickName;
                break;
              case 49:
                result = global::Mist.Common.NetResult.NR_InvalidCharacterType;
                break;
              case 50:
                result = global::Mist.Common.NetResult.NR_DuplicatedCharaterType;
                break;
              case 51:
                result = global::Mist.Common.NetResult.NR_InvalidUserDBID;
                break;
              case 52:
                result = global::Mist.Common.NetResult.NR_InvalidActiveSkillID;
                break;
              case 53:
                result = global::Mist.Common.NetResult.NR_FullActiveSkillLevel;
                break;
              case 54:
                result = global::Mist.Common.NetResult.NR_NotEnoughCharacterLevel;
                break;
              case 55:
                result = global::Mist.Common.NetResult.NR_InvalidPassiveSkillID;
                break;
              case 56:
                result = global::Mist.Common.NetResult.NR_FullPassiveSkillLevel;
                break;
              case 57:
                result = global::Mist.Common.NetResult.NR_ClientTimeOut;
                break;
              case 58:
                result = global::Mist.Common.NetResult.NR_NickNameLengthTooShort;
                break;
              case 59:
                result = global::Mist.Common.NetResult.NR_NickNameLengthTooLong;
                break;
              case 60:
                result = global::Mist.Common.NetResult.NR_InvalidChatChannel;
                break;
              case 61:
                result = global::Mist.Common.NetResult.NR_InvalidChangeItemID;
                break;
              case 62:
                result = global::Mist.Common.NetResult.NR_InvalidMailSerialID;
                break;
              case 63:
                result = global::Mist.Common.NetResult.NR_InvalidShopItemID;
                break;
              case 64:
                result = global::Mist.Common.NetResult.NR_NotEnoughPriceValue;
                break;
              case 65:
                result = global::Mist.Common.NetResult.NR_InvalidVenderType;
                break;
              case 66:
                result = global::Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx;
                break;
              case 67:
                result = global::Mist.Common.NetResult.NR_InvalidChallengeType;
                break;
              case 68:
                result = global::Mist.Common.NetResult.NR_NotFoundTargetInfo;
                break;
              case 69:
                result = global::Mist.Common.NetResult.NR_NotFoundRankInfo;
                break;
              case 70:
                result = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo;
                break;
              case 71:
                result = global::Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo;
                break;
              case 72:
                result = global::Mist.Common.NetResult.NR_AlreadyInChallengeStage;
                break;
              case 73:
                result = global::Mist.Common.NetResult.NR_InvalidEndChallengeStage;
                break;
              case 74:
                result = global::Mist.Common.NetResult.NR_FailCertificateKeyCheck;
                break;
              case 75:
                result = global::Mist.Common.NetResult.NR_InvalidShopPriceType;
                break;
              case 76:
                result = global::Mist.Common.NetResult.NR_InvalidShopScriptInfo;
                break;
              case 77:
                result = global::Mist.Common.NetResult.NR_FailCreateItem;
                break;
              case 78:
                result = global::Mist.Common.NetResult.NR_InvalidMailStartIdx;
                break;
              case 79:
                result = global::Mist.Common.NetResult.NR_NotFoundDetailMailInfo;
                break;
              case 80:
                result = global::Mist.Common.NetResult.NR_NotFoundStartBuffScript;
                break;
              case 81:
                result = global::Mist.Common.NetResult.NR_InvalidGoodsType;
                break;
              case 82:
                result = global::Mist.Common.NetResult.NR_NotFoundChallengeStage;
                break;
              case 83:
                result = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelScript;
                break;
              case 84:
                result = global::Mist.Common.NetResult.NR_ChallengeDuelTimeOver;
                break;
              case 85:
                result = global::Mist.Common.NetResult.NR_NotEnoughTicket;
                break;
              case 86:
                result = global::Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime;
                break;
              case 87:
                result = global::Mist.Common.NetResult.NR_InvalidMetaForceID;
                break;
              case 88:
                result = global::Mist.Common.NetResult.NR_FullMetaForceLevel;
                break;
              case 89:
                result = global::Mist.Common.NetResult.NR_NotEnoughMetaForceExp;
                break;
              case 90:
                result = global::Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder;
                break;
              case 91:
                result = global::Mist.Common.NetResult.NR_NotEnoughModePoint;
                break;
              case 92:
                result = global::Mist.Common.NetResult.NR_NotEnoughSweepTicket;
                break;
              case 93:
                result = global::Mist.Common.NetResult.NR_NotClearStage;
                break;
              case 94:
                result = global::Mist.Common.NetResult.NR_FailNotCompleteMission;
                break;
              case 95:
                result = global::Mist.Common.NetResult.NR_NotFoundMissionScript;
                break;
              case 96:
                result = global::Mist.Common.NetResult.NR_InvalidMissionRewardType;
                break;
              case 97:
                result = global::Mist.Common.NetResult.NR_NotFoundContestsShopInfo;
                break;
              case 98:
                result = global::Mist.Common.NetResult.NR_InvalidShopType;
                break;
              case 99:
                result = global::Mist.Common.NetResult.NR_NotUsableItem;
                break;
              case 100:
                result = global::Mist.Common.NetResult.NR_GameScriptErr;
                break;
              case 101:
                result = global::Mist.Common.NetResult.NR_InvalidShopReqTeamLV;
                break;
              case 102:
                result = global::Mist.Common.NetResult.NR_NM_Session;
                break;
              case 103:
                result = global::Mist.Common.NetResult.NR_NM_Protocol;
                break;
              case 104:
                result = global::Mist.Common.NetResult.NR_NM_System;
                break;
              case 105:
                result = global::Mist.Common.NetResult.NR_NM_InvalidDataFormat;
                break;
              case 106:
                result = global::Mist.Common.NetResult.NR_NM_NotExistGameToken;
                break;
              case 107:
                result = global::Mist.Common.NetResult.NR_NM_NotLatestGameToken;
                break;
              case 108:
                result = global::Mist.Common.NetResult.NR_InvalidTimeContainerID;
                break;
              case 109:
                result = global::Mist.Common.NetResult.NR_HaveNoItemToConsume;
                break;
              case 110:
                result = global::Mist.Common.NetResult.NR_FailedToDefaultItemCreation;
                break;
              case 111:
                result = global::Mist.Common.NetResult.NR_FailedToMetaforceDBCreation;
                break;
              case 112:
                result = global::Mist.Common.NetResult.NR_FailedToDefaultActiveSkill;
                break;
              case 113:
                result = global::Mist.Common.NetResult.NR_FailedToDefaultBattery;
                break;
              case 114:
                result = global::Mist.Common.NetResult.NR_CouldNotFoundDefaultHero;
                break;
              case 115:
                result = global::Mist.Common.NetResult.NR_AlreadyEnterChannel;
                break;
              case 116:
                result = global::Mist.Common.NetResult.NR_InvalidChatUser;
                break;
              case 117:
                result = global::Mist.Common.NetResult.NR_InvalidChannelNumber;
                break;
              case 118:
                result = global::Mist.Common.NetResult.NR_InvalidGuild;
                break;
              case 119:
                result = global::Mist.Common.NetResult.NR_BlockPlayer;
                break;
              case 120:
                result = global::Mist.Common.NetResult.NR_NotEnoughItemExp;
                break;
              case 121:
                result = global::Mist.Common.NetResult.NR_InvalidAccount;
                break;
              case 122:
                result = global::Mist.Common.NetResult.NR_DBSaveError;
                break;
              case 123:
                result = global::Mist.Common.NetResult.NR_FenretoConnectionErr;
                break;
              case 124:
                result = global::Mist.Common.NetResult.NR_FenreToAuthError;
                break;
              case 125:
                result = global::Mist.Common.NetResult.NR_ERR_SESSION;
                break;
              case 126:
                result = global::Mist.Common.NetResult.NR_ERR_PROTOCOL;
                break;
              case 127:
                result = global::Mist.Common.NetResult.NR_ERR_SYSTEM;
                break;
              case 128:
                result = global::Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT;
                break;
              case 129:
                result = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
                break;
              case 130:
                result = global::Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
                break;
              case 131:
                result = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
                break;
              case 132:
                result = global::Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED;
                break;
              case 133:
                result = global::Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH;
                break;
              case 134:
                result = global::Mist.Common.NetResult.NR_ERR_TIMEOUT;
                break;
              case 135:
                result = global::Mist.Common.NetResult.NR_DuplicatedAccount;
                break;
              case 136:
                result = global::Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB;
                break;
              case 137:
                result = global::Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB;
                break;
              case 138:
                result = global::Mist.Common.NetResult.NR_InvalidResourceInfo;
                break;
              case 139:
                result = global::Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime;
                break;
              case 140:
                result = global::Mist.Common.NetResult.NR_OverflowRivivalCount;
                break;
              case 141:
                result = global::Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount;
                break;
              case 142:
                result = global::Mist.Common.NetResult.NR_NotEnoughMetaForceResource;
                break;
              case 143:
                result = global::Mist.Common.NetResult.NR_FailStageTimeOver;
                break;
              case 144:
                result = global::Mist.Common.NetResult.NR_InvalidDungeonType;
                break;
              case 145:
                result = global::Mist.Common.NetResult.NR_NotExistFriend;
                break;
              case 146:
                result = global::Mist.Common.NetResult.NR_OverflowFriendInviteCount;
                break;
              case 147:
                result = global::Mist.Common.NetResult.NR_OverflowFriendDeleteCount;
                break;
              case 148:
                result = global::Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift;
                break;
              case 149:
                result = global::Mist.Common.NetResult.NR_OverflowFriendCount;
                break;
              case 150:
                result = global::Mist.Common.NetResult.NR_OverflowTargetFriendCount;
                break;
              case 151:
                result = global::Mist.Common.NetResult.NR_LoginError;
                break;
              case 152:
                result = global::Mist.Common.NetResult.NR_InvisibleShopItem;
                break;
              case 153:
                result = global::Mist.Common.NetResult.NR_InvalidShopSequence;
                break;
              case 154:
                result = global::Mist.Common.NetResult.NR_AlreadyLoadedShopData;
                break;
              case 155:
                result = global::Mist.Common.NetResult.NR_UnusableNickName;
                break;
              case 156:
                result = global::Mist.Common.NetResult.NR_ContentsSwitchOff;
                break;
              case 157:
                result = global::Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount;
                break;
              case 158:
                result = global::Mist.Common.NetResult.NR_NotFoundFriendInfoByName;
                break;
              case 159:
                result = global::Mist.Common.NetResult.NR_NotFoundFriendInfoInServer;
                break;
              case 160:
                result = global::Mist.Common.NetResult.NR_GameServerIsFull;
                break;
              case 161:
                result = global::Mist.Common.NetResult.NR_InvalidParam;
                break;
              case 162:
                result = global::Mist.Common.NetResult.NR_InvalidSellType;
                break;
              case 163:
                result = global::Mist.Common.NetResult.NR_InventoryIsFull;
                break;
              case 164:
                result = global::Mist.Common.NetResult.NR_OverPackageLimitCount;
                break;
              case 165:
                result = global::Mist.Common.NetResult.NR_NoMorePurchase;
                break;
              case 166:
                result = global::Mist.Common.NetResult.NR_NotFoundTutorialStepScript;
                break;
              case 167:
                result = global::Mist.Common.NetResult.NR_ReconnectInSameSession;
                break;
              case 168:
                result = global::Mist.Common.NetResult.NR_InvalidPortraitID;
                break;
              case 169:
                result = global::Mist.Common.NetResult.NR_InvalidAppVersion;
                break;
              case 170:
                result = global::Mist.Common.NetResult.NR_NotEnoughActUpResource;
                break;
              case 171:
                result = global::Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct;
                break;
              case 172:
                result = global::Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest;
                break;
              case 173:
                result = global::Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest;
                break;
              case 174:
                result = global::Mist.Common.NetResult.NR_NotInProgressPlatformQuest;
                break;
              case 175:
                result = global::Mist.Common.NetResult.NR_InvalidPlatformQuestID;
                break;
              case 176:
                result = global::Mist.Common.NetResult.NR_NotEnoughTeamLevel;
                break;
              case 177:
                result = global::Mist.Common.NetResult.NR_NotClearedPrevStage;
                break;
              case 178:
                result = global::Mist.Common.NetResult.NR_ServerChecking;
                break;
              case 179:
                result = global::Mist.Common.NetResult.NR_RedisConnectError;
                break;
              case 180:
                result = global::Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
                break;
              case 181:
                result = global::Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo;
                break;
              case 182:
                result = global::Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType;
                break;
              case 183:
                result = global::Mist.Common.NetResult.NR_FullChatChannel;
                break;
              case 184:
                result = global::Mist.Common.NetResult.NR_DoReboot;
                break;
              // Any wire number without a case, such as 0, 8 or anything above 184, reaches this
              // branch. ThrowEnumException raises an exception from the reader, so an unmapped
              // result code aborts the whole deserialization instead of leaving a guessed value
              // behind.
              default:
                source.ThrowEnumException(typeof (global::Mist.Common.NetResult), value);
                break;
            }
            // Assigned only after a successful mapping. If field 1 appears more than once, the
            // last occurrence wins, matching protocol-buffer rules for scalar fields.
            instance.res = result;
            continue;
          // Field 2 is a repeated, non-packed embedded message: each element arrives as its own
          // length-delimited field 2 entry.
          case 2:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.S2C_ChangeItemClass()), source);
            // Appends to the instance's existing player_asset list when there is one, so merging
            // into a populated object adds elements rather than replacing them. When player_asset
            // is null, a fresh list is used for this run of elements.
            System.Collections.Generic.List<global::Mist.Common.PlayerAsset> instances = instance.player_asset ?? new System.Collections.Generic.List<global::Mist.Common.PlayerAsset>();
            // Remembers the current field number so the do-while below can keep consuming entries
            // only as long as the next header repeats the same field.
            int fieldNumber = source.FieldNumber;
            // Reads one element per pass. TryReadFieldHeader consumes the next header only when it
            // matches fieldNumber, so a different header is left for the outer while loop.
            // Example: three consecutive field-2 entries are read in one entry to this case, while
            // a field-3 entry that follows stops the loop and is handled on the next outer pass.
            do
            {
              // StartSubItem reads the length prefix and limits the reader to that many bytes, so
              // the nested Read sees only this element's fields and its ReadFieldHeader returns 0
              // at the element's end.
              ProtoBuf.SubItemToken assetToken = ProtoBuf.ProtoReader.StartSubItem(source);
              // Passing null makes the PlayerAsset overload build a new object for every element
              // instead of merging successive elements into one.
              global::Mist.Common.PlayerAsset asset = ProtocolSerializer.Read((global::Mist.Common.PlayerAsset) null, source);
              // Must be paired with the token from StartSubItem. It restores the outer message's
              // limit so reading resumes after the element.
              ProtoBuf.ProtoReader.EndSubItem(assetToken, source);
              instances.Add(asset);
            }
            while (source.TryReadFieldHeader(fieldNumber));
            continue;
          // Field 3 is a single embedded ResultItemData. Each occurrence is merged into whatever
          // instance.Data already holds.
          case 3:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.S2C_ChangeItemClass()), source);
            // Brackets the nested read so the ResultItemData overload stops at this sub-message's
            // length instead of consuming the rest of the outer message.
            ProtoBuf.SubItemToken dataToken = ProtoBuf.ProtoReader.StartSubItem(source);
            // Hands the current Data to the nested Read so fields arriving in separate occurrences
            // of field 3 are combined on one object, and a null Data makes that overload create
            // one.
            global::Mist.Common.S2C_ChangeItemClass.ResultItemData data = ProtocolSerializer.Read(instance.Data, source);
            ProtoBuf.ProtoReader.EndSubItem(dataToken, source);
            // The returned object is stored back, which covers the case where the nested Read had
            // to create Data because it was null.
            if (data != null)
              instance.Data = data;
            continue;
          // Unknown field numbers are not skipped and lost. They are stored on the instance
          // through its IExtensible implementation, so the instance must implement that interface
          // for the cast to succeed.
          default:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.S2C_ChangeItemClass()), source);
            // The reader copies the raw bytes of the unrecognized field into the instance's
            // extension storage, where a matching Write can emit them again.
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      // Reached when the message had no fields at all. Creating the object here guarantees a
      // non-null result.
      if (instance == null)
        ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.S2C_ChangeItemClass()), source);
      return instance;
    }

    /// <summary>
    /// Serializes a ResultItemData as field 1 (a 64-bit varint) and, when present, field 2 (a
    /// length-delimited ItemInfoArgs), followed by any preserved extension data. The instance must
    /// be non-null, because GetType is called on it first.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_ChangeItemClass.ResultItemData instance, ProtoBuf.ProtoWriter dest)
    {
      // Only the exact ResultItemData type is accepted. A subclass instance is rejected through
      // ThrowUnexpectedSubtype because this method knows only this type's fields and would drop
      // any a subclass adds.
      if (instance.GetType() != typeof (global::Mist.Common.S2C_ChangeItemClass.ResultItemData))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Mist.Common.S2C_ChangeItemClass.ResultItemData), instance.GetType());
      // Field 1 is written unconditionally, even when the value is 0. Example: Target_ItemSerail =
      // 300 produces header byte 0x08 followed by the varint bytes 0xAC 0x02.
      long targetItemSerail = instance.Target_ItemSerail;
      // Variant is the wire type for varint integers. The header byte is (field << 3) | wire type,
      // so field 1 gives 0x08.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      // WriteInt64 uses a plain varint, not zigzag, so a negative value takes the full ten bytes.
      ProtoBuf.ProtoWriter.WriteInt64(targetItemSerail, dest);
      // Field 2 is optional: a null changedItemInfo writes nothing for it, and a later Read leaves
      // the receiver's changedItemInfo as it was.
      global::Mist.Common.ItemInfoArgs changedItemInfo = instance.changedItemInfo;
      if (changedItemInfo != null)
      {
        // String is the length-delimited wire type used for embedded messages, giving header byte
        // 0x12 for field 2.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        // StartSubItem arranges for a length prefix to be written in front of the nested bytes.
        // The token must be passed to EndSubItem after the nested Write, or the prefix is never
        // finalized.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) changedItemInfo, dest);
        ProtocolSerializer.Write(changedItemInfo, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      // Re-emits fields that an earlier Read stored because their numbers were unknown, so data
      // survives a read-then-write round trip. These bytes go after the known fields.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Fills or creates a ResultItemData: field 1 sets Target_ItemSerail, field 2 merges an
    /// embedded ItemInfoArgs, and other fields go to extension data. Like the other Read overloads
    /// here, it returns a non-null object even for an empty sub-message.
    /// </summary>
    private static global::Mist.Common.S2C_ChangeItemClass.ResultItemData Read(global::Mist.Common.S2C_ChangeItemClass.ResultItemData instance, ProtoBuf.ProtoReader source)
    {
      int num;
      // When called from inside a StartSubItem bracket, this loop ends at the sub-message's
      // length, not at the end of the whole stream.
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.S2C_ChangeItemClass.ResultItemData()), source);
            // Reads the varint as a signed 64-bit value. The ten-byte form produced by WriteInt64
            // for negative numbers reads back to the same value.
            instance.Target_ItemSerail = source.ReadInt64();
            continue;
          case 2:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.S2C_ChangeItemClass.ResultItemData()), source);
            // Limits the nested ItemInfoArgs read to the length prefix of this field.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            // Passing the current changedItemInfo lets repeated occurrences of field 2 merge into
            // one object, following protocol-buffer merge rules for embedded messages.
            global::Mist.Common.ItemInfoArgs changedItemInfo = ProtocolSerializer.Read(instance.changedItemInfo, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            // Stores the result back so that a newly created ItemInfoArgs is attached to this
            // instance.
            if (changedItemInfo != null)
              instance.changedItemInfo = changedItemInfo;
            continue;
          // Keeps unknown fields on the instance so the matching Write can append them again
          // later.
          default:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.S2C_ChangeItemClass.ResultItemData()), source);
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      // An empty sub-message still yields a new ResultItemData, so the caller in field 3 above
      // always receives an object.
      if (instance == null)
        ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.S2C_ChangeItemClass.ResultItemData()), source);
      return instance;
    }

    /// <summary>
    /// Serializes a C2S_UseItem as three varint fields followed by any extension data. All three
    /// are written even when zero, so the output is never shorter than three headers plus three
    /// one-byte values. The instance must be non-null and of exactly this type.
    /// </summary>
    private static void Write(global::Mist.Common.C2S_UseItem instance, ProtoBuf.ProtoWriter dest)
    {
      // Rejects subclass instances, since only the three fields below would be written for them.
      if (instance.GetType() != typeof (global::Mist.Common.C2S_UseItem))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Mist.Common.C2S_UseItem), instance.GetType());
      // Example: Target_ItemSerail = 300, count = 1 and selectedHeroType = 3 serialize as 0x08
      // 0xAC 0x02, 0x10 0x01, 0x18 0x03.
      long targetItemSerail = instance.Target_ItemSerail;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt64(targetItemSerail, dest);
      // count goes out as a plain Int32 varint, so a negative count takes ten bytes on the wire
      // rather than being rejected here.
      int count = instance.count;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(count, dest);
      // Field 3 uses header byte 0x18, that is (3 << 3) | 0 for a varint.
      int selectedHeroType = instance.selectedHeroType;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(selectedHeroType, dest);
      // Appended last, after the known fields, so preserved unknown fields follow fields 1 to 3 in
      // the output.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Fills or creates a C2S_UseItem from fields 1 to 3, keeping any other field numbers as
    /// extension data. It returns a non-null instance even when the message is empty, and fields
    /// missing from the input keep whatever value the supplied or newly constructed instance
    /// already has.
    /// </summary>
    private static global::Mist.Common.C2S_UseItem Read(global::Mist.Common.C2S_UseItem instance, ProtoBuf.ProtoReader source)
    {
      int num;
      // Fields may arrive in any order and may repeat. Each case just overwrites its property, so
      // the last occurrence of a field wins.
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.C2S_UseItem()), source);
            // Reads the 64-bit varint back into Target_ItemSerail. With the example above, 0xAC
            // 0x02 yields 300.
            instance.Target_ItemSerail = source.ReadInt64();
            continue;
          case 2:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.C2S_UseItem()), source);
            // ReadInt32 reads the varint as written by WriteInt32, so negative counts sent in the
            // ten-byte form come back unchanged.
            instance.count = source.ReadInt32();
            continue;
          case 3:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.C2S_UseItem()), source);
            // Example: the bytes 0x18 0x03 set selectedHeroType to 3.
            instance.selectedHeroType = source.ReadInt32();
            continue;
          default:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.C2S_UseItem()), source);
            // Preserves fields this overload does not know, so the Write above can append them
            // again.
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      // Covers an input with no fields at all, so callers never receive null.
      if (instance == null)
        ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.C2S_UseItem()), source);
      return instance;
    }
  }
