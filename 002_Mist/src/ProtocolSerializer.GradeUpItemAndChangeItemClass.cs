/*
 * Converts three item messages to and from the protobuf wire format: a grade-up result with two
 * nested item records, a class-change request holding a 64-bit serial and a 32-bit id, and a
 * grade-up response holding a result code, a player asset and that result. Writers emit fields in
 * ascending tag order, and readers loop over field headers until the input ends. Each reader
 * creates its target on the first field and registers it with NoteObject before filling it, and
 * returns a fresh instance for empty input. Nested records go to the Read or Write overload picked
 * by their static type, and unknown tags are kept as extension data.
 */
using Mist.Common;
using ProtoBuf;
using System;

#pragma warning disable 1591, 0612, 3021

public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes a grade-up result as up to two length-delimited sub-messages. Tag 1 carries the
    /// upgraded item and tag 2 the consumed item. The caller must pass a non-null obj, since the
    /// subtype check calls GetType on it.
    /// </summary>
    private static void Write(Mist.Common.S2C_GradeUpItem.ResultItemData obj, ProtoBuf.ProtoWriter dest)
    {
      // Rejects derived instances, because only the fields declared on this exact type would be
      // written and any extra subclass state would be lost without notice.
      if(obj.GetType() != typeof(Mist.Common.S2C_GradeUpItem.ResultItemData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_GradeUpItem.ResultItemData), obj.GetType());
      ItemInfoArgs var_gradeupItemInfo = obj.gradeupItemInfo;
      // A null sub-message writes nothing at all, not even a header, so a reader sees the field as
      // absent and keeps its own default.
      if(var_gradeupItemInfo != null)
      {
        // With wire type String, the key is (1 << 3) | 2 = 0x0A. This marks the field as a
        // length-prefixed block that holds the nested message.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        // StartSubItem and EndSubItem must bracket the nested Write call, so the inner bytes fall
        // inside the length prefix that the token finishes when the block is closed.
        ProtoBuf.SubItemToken token_gradeupItemInfo = ProtoBuf.ProtoWriter.StartSubItem(var_gradeupItemInfo, dest);
        // Overload resolution on the ItemInfoArgs static type picks that record's own writer. This
        // call does not recurse into this method.
        Write(var_gradeupItemInfo, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token_gradeupItemInfo, dest);
      }
      ConsumedItemInfoArgs var_consumedItemInfo = obj.consumedItemInfo;
      if(var_consumedItemInfo != null)
      {
        // Key for tag 2 with wire type String is (2 << 3) | 2 = 0x12. The same
        // bracket-and-delegate pattern as tag 1 follows.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token_consumedItemInfo = ProtoBuf.ProtoWriter.StartSubItem(var_consumedItemInfo, dest);
        Write(var_consumedItemInfo, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token_consumedItemInfo, dest);
      }
      // Re-emits any unknown fields that a read stored on this object, so a read-then-write round
      // trip keeps tags this code does not handle.
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Fills a grade-up result from the reader. If obj is non-null, incoming fields merge into it;
    /// if obj is null, an instance is created only when data arrives, or at the end for empty
    /// input. The result is never null.
    /// </summary>
    private static Mist.Common.S2C_GradeUpItem.ResultItemData Read(Mist.Common.S2C_GradeUpItem.ResultItemData obj, ProtoBuf.ProtoReader source)
    {
      int num;
      // ReadFieldHeader returns 0 at the end of the current message or sub-message, which ends the
      // loop. Each positive value is a field number that selects a case below.
      while((num = source.ReadFieldHeader()) > 0) switch(num)
      {
        case 1:
          // Creating the instance before reading the nested block ensures there is an object to
          // hang the sub-message on. NoteObject registers it with the reader before any of its
          // fields are set.
          if(obj == null)
          {
            Mist.Common.S2C_GradeUpItem.ResultItemData tmp_gradeupItemInfo = new Mist.Common.S2C_GradeUpItem.ResultItemData();
            ProtoBuf.ProtoReader.NoteObject(tmp_gradeupItemInfo, source);
            obj = tmp_gradeupItemInfo;
          }
          // The current value is passed in so a repeated tag 1 merges into the same ItemInfoArgs
          // instead of replacing it. This follows protobuf merge rules for embedded messages.
          ItemInfoArgs var_gradeupItemInfo = obj.gradeupItemInfo;
          // The token limits the nested reader to the declared length. EndSubItem then moves the
          // reader past the block, even if the nested Read stopped early.
          ProtoBuf.SubItemToken token_gradeupItemInfo = ProtoBuf.ProtoReader.StartSubItem(source);
          var_gradeupItemInfo = Read(var_gradeupItemInfo, source);
          ProtoBuf.ProtoReader.EndSubItem(token_gradeupItemInfo, source);
          // Only a non-null result is stored, so a null return leaves any existing gradeupItemInfo
          // in place.
          if(var_gradeupItemInfo != null) obj.gradeupItemInfo = var_gradeupItemInfo;
          continue;
        case 2:
          if(obj == null)
          {
            Mist.Common.S2C_GradeUpItem.ResultItemData tmp_consumedItemInfo = new Mist.Common.S2C_GradeUpItem.ResultItemData();
            ProtoBuf.ProtoReader.NoteObject(tmp_consumedItemInfo, source);
            obj = tmp_consumedItemInfo;
          }
          // Same merge pattern as tag 1, applied to the consumed item under tag 2.
          ConsumedItemInfoArgs var_consumedItemInfo = obj.consumedItemInfo;
          ProtoBuf.SubItemToken token_consumedItemInfo = ProtoBuf.ProtoReader.StartSubItem(source);
          var_consumedItemInfo = Read(var_consumedItemInfo, source);
          ProtoBuf.ProtoReader.EndSubItem(token_consumedItemInfo, source);
          if(var_consumedItemInfo != null) obj.consumedItemInfo = var_consumedItemInfo;
          continue;
        // Any other field number is not dropped. It still forces an instance to exist so the
        // unknown bytes have an owner.
        default:
          if(obj == null)
          {
            Mist.Common.S2C_GradeUpItem.ResultItemData tmp = new Mist.Common.S2C_GradeUpItem.ResultItemData();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            obj = tmp;
          }
          // Copies the unread field into the object's extension storage and consumes it, which
          // lets the loop move on to the next header. Write later replays it through
          // AppendExtensionData.
          source.AppendExtensionData(obj);
          continue;
      }
      // Reached when the input held no fields, for example a zero-length sub-message. It still
      // yields a registered default instance, so callers never get null back.
      if(obj == null)
        {
          Mist.Common.S2C_GradeUpItem.ResultItemData tmp = new Mist.Common.S2C_GradeUpItem.ResultItemData();
          ProtoBuf.ProtoReader.NoteObject(tmp, source);
          obj = tmp;
        }
      return obj;
    }

    /// <summary>
    /// Serializes a class-change request as two varint fields. Unlike the sub-message fields above,
    /// both are written every time, even when they hold zero. The caller must pass a non-null obj
    /// because GetType is called on it.
    /// </summary>
    private static void Write(Mist.Common.C2S_ChangeItemClass obj, ProtoBuf.ProtoWriter dest)
    {
      if(obj.GetType() != typeof(Mist.Common.C2S_ChangeItemClass)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_ChangeItemClass), obj.GetType());

        {
            // Tag 1 key is (1 << 3) | 0 = 0x08. For a serial of 300, the bytes are 08 AC 02: 300
            // splits into the low seven bits 0x2C with the continuation bit set, giving 0xAC, then
            // 300 >> 7 = 2.
            long val = obj.Target_ItemSerail;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // WriteInt64 uses plain varint encoding, not zigzag, so any negative serial takes ten
            // bytes on the wire.
            ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        }

        {
            // Tag 2 key is (2 << 3) | 0 = 0x10, so an itemid of 5 is written as the bytes 10 05.
            int val = obj.itemid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }

        // Appends stored unknown fields after the known ones, so tags received earlier survive
        // being sent again.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a class-change request. Each scalar field simply overwrites the property, so if a tag
    /// appears twice the last value wins. Empty input yields a fresh instance with default property
    /// values.
    /// </summary>
    private static Mist.Common.C2S_ChangeItemClass Read(Mist.Common.C2S_ChangeItemClass obj, ProtoBuf.ProtoReader source)
    {
      int num;
      // Field headers are read until 0 comes back, and each case consumes exactly one value before
      // continuing.
      while((num = source.ReadFieldHeader()) > 0) switch(num)
      {
        case 1:
          if(obj == null)
          {
            Mist.Common.C2S_ChangeItemClass tmp = new Mist.Common.C2S_ChangeItemClass();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            obj = tmp;
          }

            // Reads the varint as a signed 64-bit value to match WriteInt64. This assumes the
            // field arrived with wire type Variant.
            long act_Target_ItemSerail = source.ReadInt64();
            obj.Target_ItemSerail = act_Target_ItemSerail;

          continue;

        case 2:
          if(obj == null)
          {
            Mist.Common.C2S_ChangeItemClass tmp = new Mist.Common.C2S_ChangeItemClass();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            obj = tmp;
          }

            // Reads tag 2 as a 32-bit varint to match WriteInt32 on the write side.
            int act_itemid = source.ReadInt32();
            obj.itemid = act_itemid;

          continue;


        // Unknown tags are kept on the object instead of being skipped, so they can be written
        // back unchanged.
        default:
            if (obj == null)
            {
                Mist.Common.C2S_ChangeItemClass tmp = new Mist.Common.C2S_ChangeItemClass();
                ProtoBuf.ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            source.AppendExtensionData(obj);
          continue;
      }
      // Covers input that had no fields at all, so the method returns an object and never null.
      if (obj == null)
      {
          Mist.Common.C2S_ChangeItemClass tmp = new Mist.Common.C2S_ChangeItemClass();
          ProtoBuf.ProtoReader.NoteObject(tmp, source);
          obj = tmp;
      }
      return obj;
    }

    /// <summary>
    /// Reads a grade-up response. Tag 1 is a result code, tag 2 the player asset sub-message, and
    /// tag 3 the grade-up result, which is parsed by the ResultItemData reader above. Everything
    /// arriving under tag 3 passes through that reader, down to the nested item records.
    /// </summary>
    private static Mist.Common.S2C_GradeUpItem Read(Mist.Common.S2C_GradeUpItem obj, ProtoBuf.ProtoReader source)
    {
      int num;
      // The loop ends when ReadFieldHeader returns 0. Every case first makes sure obj exists and
      // is registered with NoteObject.
      while((num = source.ReadFieldHeader()) > 0) switch(num)
      {
        case 1:
          if(obj == null)
          {
            Mist.Common.S2C_GradeUpItem tmp = new Mist.Common.S2C_GradeUpItem();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            obj = tmp;
          }


          // The result code arrives as a plain int32 and is then translated to a NetResult member
          // through the case list below, not by casting.
          var timp = source.ReadInt32();
          NetResult val;
            // The explicit case list ties each wire number to a named member, so the wire meaning
            // does not depend on the enum's own underlying values. For example, wire 25 becomes
            // NR_NotEnoughGold and wire 184 becomes NR_DoReboot.
            switch(timp)
            {
                case 1:
                    val = NetResult.NR_OK;
                    break;
                case 2:
                    val = NetResult.NR_Error;
                    break;
                case 3:
                    val = NetResult.NR_InvalidItem;
                    break;
                case 4:
                    val = NetResult.NR_InvalidPlayerID;
                    break;
                case 5:
                    val = NetResult.NR_InvalidSecurityKey;
                    break;
                case 6:
                    val = NetResult.NR_InvalidCharacter;
                    break;
                case 7:
                    val = NetResult.NR_AlreadyFriend;
                    break;
                case 9:
                    val = NetResult.NR_OverPendingCount;
                    break;
                case 10:
                    val = NetResult.NR_InvalidFriendID;
                    break;
                case 11:
                    val = NetResult.NR_InvalidStageID;
                    break;
                case 12:
                    val = NetResult.NR_OverStageClearCount;
                    break;
                case 13:
                    val = NetResult.NR_NoMoreStage;
                    break;
                case 14:
                    val = NetResult.NR_InvalidNextStageID;
                    break;
                case 15:
                    val = NetResult.NR_InvalidEndGameUser;
                    break;
                case 16:
                    val = NetResult.NR_InvalidCertificateKey;
                    break;
                case 17:
                    val = NetResult.NR_InvalidStageClearTime;
                    break;
                case 18:
                    val = NetResult.NR_UnusualPlayerEnterStage;
                    break;
                case 19:
                    val = NetResult.NR_AlreadyGameStageIn;
                    break;
                case 20:
                    val = NetResult.NR_NotEnoughBattery;
                    break;
                case 21:
                    val = NetResult.NR_ServerSystemErr;
                    break;
                case 22:
                    val = NetResult.NR_ServerDropItemErr;
                    break;
                case 23:
                    val = NetResult.NR_ServerFindDropErr;
                    break;
                case 24:
                    val = NetResult.NR_InvalidRewardItemType;
                    break;
                case 25:
                    val = NetResult.NR_NotEnoughGold;
                    break;
                case 26:
                    val = NetResult.NR_NotEnoughGem;
                    break;
                case 27:
                    val = NetResult.NR_RewardStateError;
                    break;
                case 28:
                    val = NetResult.NR_InvalidSelectionIndex;
                    break;
                case 29:
                    val = NetResult.NR_InvalidStageMode;
                    break;
                case 30:
                    val = NetResult.NR_NotEnoughChallengePoint;
                    break;
                case 31:
                    val = NetResult.NR_InvalidOccupyItemType;
                    break;
                case 32:
                    val = NetResult.NR_InvalidEquipType;
                    break;
                case 33:
                    val = NetResult.NR_InvalidItemID;
                    break;
                case 34:
                    val = NetResult.NR_InitDBError;
                    break;
                case 35:
                    val = NetResult.NR_AlreadyConnectedUser;
                    break;
                case 36:
                    val = NetResult.NR_InvalidStageState;
                    break;
                case 37:
                    val = NetResult.NR_OccpyPointFull;
                    break;
                case 38:
                    val = NetResult.NR_ItemPowerUpExpFull;
                    break;
                case 39:
                    val = NetResult.NR_NotEnoughPowerupSton;
                    break;
                case 40:
                    val = NetResult.NR_InvalidEnchantID;
                    break;
                case 41:
                    val = NetResult.NR_ItemLevelUpExpFull;
                    break;
                case 42:
                    val = NetResult.NR_InvalidUpgradeID;
                    break;
                case 43:
                    val = NetResult.NR_NotEnoughUpgradeSton;
                    break;
                case 44:
                    val = NetResult.NR_MissionFailed;
                    break;
                case 45:
                    val = NetResult.NR_NoInServer;
                    break;
                case 46:
                    val = NetResult.NR_RequireNickName;
                    break;
                case 47:
                    val = NetResult.NR_InvalidNickNameLength;
                    break;
                case 48:
                    val = NetResult.NR_DuplicatedNickName;
                    break;
                case 49:
                    val = NetResult.NR_InvalidCharacterType;
                    break;
                case 50:
                    val = NetResult.NR_DuplicatedCharaterType;
                    break;
                case 51:
                    val = NetResult.NR_InvalidUserDBID;
                    break;
                case 52:
                    val = NetResult.NR_InvalidActiveSkillID;
                    break;
                case 53:
                    val = NetResult.NR_FullActiveSkillLevel;
                    break;
                case 54:
                    val = NetResult.NR_NotEnoughCharacterLevel;
                    break;
                case 55:
                    val = NetResult.NR_InvalidPassiveSkillID;
                    break;
                case 56:
                    val = NetResult.NR_FullPassiveSkillLevel;
                    break;
                case 57:
                    val = NetResult.NR_ClientTimeOut;
                    break;
                case 58:
                    val = NetResult.NR_NickNameLengthTooShort;
                    break;
                case 59:
                    val = NetResult.NR_NickNameLengthTooLong;
                    break;
                case 60:
                    val = NetResult.NR_InvalidChatChannel;
                    break;
                case 61:
                    val = NetResult.NR_InvalidChangeItemID;
                    break;
                case 62:
                    val = NetResult.NR_InvalidMailSerialID;
                    break;
                case 63:
                    val = NetResult.NR_InvalidShopItemID;
                    break;
                case 64:
                    val = NetResult.NR_NotEnoughPriceValue;
                    break;
                case 65:
                    val = NetResult.NR_InvalidVenderType;
                    break;
                case 66:
                    val = NetResult.NR_OverflowReqChallengeRankPageIdx;
                    break;
                case 67:
                    val = NetResult.NR_InvalidChallengeType;
                    break;
                case 68:
                    val = NetResult.NR_NotFoundTargetInfo;
                    break;
                case 69:
                    val = NetResult.NR_NotFoundRankInfo;
                    break;
                case 70:
                    val = NetResult.NR_NotFoundChallengeDuelInfo;
                    break;
                case 71:
                    val = NetResult.NR_NotFoundPlayerBattleInfo;
                    break;
                case 72:
                    val = NetResult.NR_AlreadyInChallengeStage;
                    break;
                case 73:
                    val = NetResult.NR_InvalidEndChallengeStage;
                    break;
                case 74:
                    val = NetResult.NR_FailCertificateKeyCheck;
                    break;
                case 75:
                    val = NetResult.NR_InvalidShopPriceType;
                    break;
                case 76:
                    val = NetResult.NR_InvalidShopScriptInfo;
                    break;
                case 77:
                    val = NetResult.NR_FailCreateItem;
                    break;
                case 78:
                    val = NetResult.NR_InvalidMailStartIdx;
                    break;
                case 79:
                    val = NetResult.NR_NotFoundDetailMailInfo;
                    break;
                case 80:
                    val = NetResult.NR_NotFoundStartBuffScript;
                    break;
                case 81:
                    val = NetResult.NR_InvalidGoodsType;
                    break;
                case 82:
                    val = NetResult.NR_NotFoundChallengeStage;
                    break;
                case 83:
                    val = NetResult.NR_NotFoundChallengeDuelScript;
                    break;
                case 84:
                    val = NetResult.NR_ChallengeDuelTimeOver;
                    break;
                case 85:
                    val = NetResult.NR_NotEnoughTicket;
                    break;
                case 86:
                    val = NetResult.NR_NotEnoughLoginTimeRewardTime;
                    break;
                case 87:
                    val = NetResult.NR_InvalidMetaForceID;
                    break;
                case 88:
                    val = NetResult.NR_FullMetaForceLevel;
                    break;
                case 89:
                    val = NetResult.NR_NotEnoughMetaForceExp;
                    break;
                case 90:
                    val = NetResult.NR_InvalidMetaForceLevelUpOrder;
                    break;
                case 91:
                    val = NetResult.NR_NotEnoughModePoint;
                    break;
                case 92:
                    val = NetResult.NR_NotEnoughSweepTicket;
                    break;
                case 93:
                    val = NetResult.NR_NotClearStage;
                    break;
                case 94:
                    val = NetResult.NR_FailNotCompleteMission;
                    break;
                case 95:
                    val = NetResult.NR_NotFoundMissionScript;
                    break;
                case 96:
                    val = NetResult.NR_InvalidMissionRewardType;
                    break;
                case 97:
                    val = NetResult.NR_NotFoundContestsShopInfo;
                    break;
                case 98:
                    val = NetResult.NR_InvalidShopType;
                    break;
                case 99:
                    val = NetResult.NR_NotUsableItem;
                    break;
                case 100:
                    val = NetResult.NR_GameScriptErr;
                    break;
                case 101:
                    val = NetResult.NR_InvalidShopReqTeamLV;
                    break;
                case 102:
                    val = NetResult.NR_NM_Session;
                    break;
                case 103:
                    val = NetResult.NR_NM_Protocol;
                    break;
                case 104:
                    val = NetResult.NR_NM_System;
                    break;
                case 105:
                    val = NetResult.NR_NM_InvalidDataFormat;
                    break;
                case 106:
                    val = NetResult.NR_NM_NotExistGameToken;
                    break;
                case 107:
                    val = NetResult.NR_NM_NotLatestGameToken;
                    break;
                case 108:
                    val = NetResult.NR_InvalidTimeContainerID;
                    break;
                case 109:
                    val = NetResult.NR_HaveNoItemToConsume;
                    break;
                case 110:
                    val = NetResult.NR_FailedToDefaultItemCreation;
                    break;
                case 111:
                    val = NetResult.NR_FailedToMetaforceDBCreation;
                    break;
                case 112:
                    val = NetResult.NR_FailedToDefaultActiveSkill;
                    break;
                case 113:
                    val = NetResult.NR_FailedToDefaultBattery;
                    break;
                case 114:
                    val = NetResult.NR_CouldNotFoundDefaultHero;
                    break;
                case 115:
                    val = NetResult.NR_AlreadyEnterChannel;
                    break;
                case 116:
                    val = NetResult.NR_InvalidChatUser;
                    break;
                case 117:
                    val = NetResult.NR_InvalidChannelNumber;
                    break;
                case 118:
                    val = NetResult.NR_InvalidGuild;
                    break;
                case 119:
                    val = NetResult.NR_BlockPlayer;
                    break;
                case 120:
                    val = NetResult.NR_NotEnoughItemExp;
                    break;
                case 121:
                    val = NetResult.NR_InvalidAccount;
                    break;
                case 122:
                    val = NetResult.NR_DBSaveError;
                    break;
                case 123:
                    val = NetResult.NR_FenretoConnectionErr;
                    break;
                case 124:
                    val = NetResult.NR_FenreToAuthError;
                    break;
                case 125:
                    val = NetResult.NR_ERR_SESSION;
                    break;
                case 126:
                    val = NetResult.NR_ERR_PROTOCOL;
                    break;
                case 127:
                    val = NetResult.NR_ERR_SYSTEM;
                    break;
                case 128:
                    val = NetResult.NR_ERR_INVALID_DATA_FORMAT;
                    break;
                case 129:
                    val = NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
                    break;
                case 130:
                    val = NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
                    break;
                case 131:
                    val = NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
                    break;
                case 132:
                    val = NetResult.NR_ERR_NOT_SUPPORTED;
                    break;
                case 133:
                    val = NetResult.NR_ERR_INVALID_KEY_LENGTH;
                    break;
                case 134:
                    val = NetResult.NR_ERR_TIMEOUT;
                    break;
                case 135:
                    val = NetResult.NR_DuplicatedAccount;
                    break;
                case 136:
                    val = NetResult.NR_DuplicatedPlayerInfoDB;
                    break;
                case 137:
                    val = NetResult.NR_DuplicatedPlayerStatusDB;
                    break;
                case 138:
                    val = NetResult.NR_InvalidResourceInfo;
                    break;
                case 139:
                    val = NetResult.NR_NotEnoughOccupyRewardTime;
                    break;
                case 140:
                    val = NetResult.NR_OverflowRivivalCount;
                    break;
                case 141:
                    val = NetResult.NR_NotEnoughChallengeEnterCount;
                    break;
                case 142:
                    val = NetResult.NR_NotEnoughMetaForceResource;
                    break;
                case 143:
                    val = NetResult.NR_FailStageTimeOver;
                    break;
                case 144:
                    val = NetResult.NR_InvalidDungeonType;
                    break;
                case 145:
                    val = NetResult.NR_NotExistFriend;
                    break;
                case 146:
                    val = NetResult.NR_OverflowFriendInviteCount;
                    break;
                case 147:
                    val = NetResult.NR_OverflowFriendDeleteCount;
                    break;
                case 148:
                    val = NetResult.NR_NotEnoughTimeToSendFriendGift;
                    break;
                case 149:
                    val = NetResult.NR_OverflowFriendCount;
                    break;
                case 150:
                    val = NetResult.NR_OverflowTargetFriendCount;
                    break;
                case 151:
                    val = NetResult.NR_LoginError;
                    break;
                case 152:
                    val = NetResult.NR_InvisibleShopItem;
                    break;
                case 153:
                    val = NetResult.NR_InvalidShopSequence;
                    break;
                case 154:
                    val = NetResult.NR_AlreadyLoadedShopData;
                    break;
                case 155:
                    val = NetResult.NR_UnusableNickName;
                    break;
                case 156:
                    val = NetResult.NR_ContentsSwitchOff;
                    break;
                case 157:
                    val = NetResult.NR_OverFlowFriendGiftRecvCount;
                    break;
                case 158:
                    val = NetResult.NR_NotFoundFriendInfoByName;
                    break;
                case 159:
                    val = NetResult.NR_NotFoundFriendInfoInServer;
                    break;
                case 160:
                    val = NetResult.NR_GameServerIsFull;
                    break;
                case 161:
                    val = NetResult.NR_InvalidParam;
                    break;
                case 162:
                    val = NetResult.NR_InvalidSellType;
                    break;
                case 163:
                    val = NetResult.NR_InventoryIsFull;
                    break;
                case 164:
                    val = NetResult.NR_OverPackageLimitCount;
                    break;
                case 165:
                    val = NetResult.NR_NoMorePurchase;
                    break;
                case 166:
                    val = NetResult.NR_NotFoundTutorialStepScript;
                    break;
                case 167:
                    val = NetResult.NR_ReconnectInSameSession;
                    break;
                case 168:
                    val = NetResult.NR_InvalidPortraitID;
                    break;
                case 169:
                    val = NetResult.NR_InvalidAppVersion;
                    break;
                case 170:
                    val = NetResult.NR_NotEnoughActUpResource;
                    break;
                case 171:
                    val = NetResult.NR_NotEnoughPlayerEnableAct;
                    break;
                case 172:
                    val = NetResult.NR_AlreadyBeginPlatformQuest;
                    break;
                case 173:
                    val = NetResult.NR_AlreadyCompletePlatformQuest;
                    break;
                case 174:
                    val = NetResult.NR_NotInProgressPlatformQuest;
                    break;
                case 175:
                    val = NetResult.NR_InvalidPlatformQuestID;
                    break;
                case 176:
                    val = NetResult.NR_NotEnoughTeamLevel;
                    break;
                case 177:
                    val = NetResult.NR_NotClearedPrevStage;
                    break;
                case 178:
                    val = NetResult.NR_ServerChecking;
                    break;
                case 179:
                    val = NetResult.NR_RedisConnectError;
                    break;
                case 180:
                    val = NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
                    break;
                case 181:
                    val = NetResult.NR_NotFoundSpecialOfferGoodsInfo;
                    break;
                case 182:
                    val = NetResult.NR_InvalidSpecialOfferRewardType;
                    break;
                case 183:
                    val = NetResult.NR_FullChatChannel;
                    break;
                case 184:
                    val = NetResult.NR_DoReboot;
                    break;
                // Any number without a case, such as 0, 8 or anything above 184, ends up here.
                default:
                    // ThrowEnumException reports the unlisted number as an error, so an unknown
                    // result code is never stored.
                    source.ThrowEnumException(typeof(Mist.Common.NetResult), timp);
                    // This assignment satisfies C# definite-assignment rules, because val must be
                    // set on every path before it is used after the switch.
                    val = default(NetResult);
                    break;
            }
            // Each occurrence of tag 1 replaces res, so the last result code in the stream is the
            // one kept.
            obj.res = val;

            continue;
        case 2:
          if(obj == null)
          {
            Mist.Common.S2C_GradeUpItem tmp = new Mist.Common.S2C_GradeUpItem();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            obj = tmp;
          }
          // The existing player_asset is passed in so its fields merge with the incoming block.
          // The PlayerAsset reader is picked by the static type.
          PlayerAsset var_player_asset = obj.player_asset;
          ProtoBuf.SubItemToken token_player_asset = ProtoBuf.ProtoReader.StartSubItem(source);
          var_player_asset = Read(var_player_asset, source);
          ProtoBuf.ProtoReader.EndSubItem(token_player_asset, source);
          // A null return keeps whatever player_asset was already set.
          if(var_player_asset != null) obj.player_asset = var_player_asset;
          continue;
        case 3:
          if(obj == null)
          {
            Mist.Common.S2C_GradeUpItem tmp = new Mist.Common.S2C_GradeUpItem();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            obj = tmp;
          }
          // Tag 3 feeds the ResultItemData reader above, which merges into the existing Data
          // object if there is one. That reader never returns null, so obj.Data is always set once
          // tag 3 appears.
          Mist.Common.S2C_GradeUpItem.ResultItemData var_Data = obj.Data;
          // The sub-item token holds the nested reader within Data's length prefix, so fields
          // inside it cannot be taken for response-level tags.
          ProtoBuf.SubItemToken token_Data = ProtoBuf.ProtoReader.StartSubItem(source);
          var_Data = Read(var_Data, source);
          ProtoBuf.ProtoReader.EndSubItem(token_Data, source);
          if(var_Data != null) obj.Data = var_Data;
          continue;
        default:
          if(obj == null)
          {
            Mist.Common.S2C_GradeUpItem tmp = new Mist.Common.S2C_GradeUpItem();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            obj = tmp;
          }
          // Unknown response fields are kept on obj and are not discarded.
          source.AppendExtensionData(obj);
          continue;
      }
      // Empty input still produces a registered default response, so callers always get a non-null
      // object.
      if(obj == null)
        {
          Mist.Common.S2C_GradeUpItem tmp = new Mist.Common.S2C_GradeUpItem();
          ProtoBuf.ProtoReader.NoteObject(tmp, source);
          obj = tmp;
        }
      return obj;
    }
}
