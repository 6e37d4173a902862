using ProtoBuf.Meta;
public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Builds the guild-change reply from a field stream. Fields may come in any order, and a
  /// repeated field overwrites the earlier value. The object is created only when the first field
  /// or the end of the message is reached. A caller that passes an existing instance gets that same
  /// instance filled in place.
  /// </summary>
  private static Mist.Common.S2C_ChangeGuildArg Read(Mist.Common.S2C_ChangeGuildArg obj, ProtoBuf.ProtoReader source)
  {
    // Holds the result mapped from the most recent field 1. On an unmapped number,
    // ThrowEnumException throws before the assignment to obj.res runs, so this default is never
    // stored by that path.
    Mist.Common.NetResult tmp4 = default(Mist.Common.NetResult);
    int num;
    // ReadFieldHeader returns 0 at the end of the message, which is the only way out of the loop.
    // A header of 0 is never processed as a field.
    while ((num = source.ReadFieldHeader()) > 0)
    {
      int num2;
      switch (num)
      {
        case 1:
          // NoteObject registers the new instance with the reader's reference tracking before any
          // member is set. The same create-and-note block repeats in every branch so whichever
          // field arrives first creates the object.
          if (obj == null)
          {
            Mist.Common.S2C_ChangeGuildArg val = new Mist.Common.S2C_ChangeGuildArg();
            ProtoBuf.ProtoReader.NoteObject(val, source);
            obj = val;
          }
          // The result arrives as a plain varint. Only the numbers in the case labels tie it to
          // the sender. For example, wire value 13 becomes InvalidGuild and 86 becomes OnCooldown.
          // Renaming an enum member is harmless here, but changing a case number silently changes
          // what the reply means.
          num2 = source.ReadInt32();
          switch (num2)
          {
            case 1:
              tmp4 = Mist.Common.NetResult.Success;
              break;
            case 2:
              tmp4 = Mist.Common.NetResult.Fail;
              break;
            case 3:
              tmp4 = Mist.Common.NetResult.NetworkException;
              break;
            case 4:
              tmp4 = Mist.Common.NetResult.NotConnected;
              break;
            case 5:
              tmp4 = Mist.Common.NetResult.SessionExpired;
              break;
            case 6:
              tmp4 = Mist.Common.NetResult.ServerMaintenance;
              break;
            case 7:
              tmp4 = Mist.Common.NetResult.Duplicated;
              break;
            case 9:
              tmp4 = Mist.Common.NetResult.NotEnoughItem;
              break;
            case 10:
              tmp4 = Mist.Common.NetResult.NotEnoughtPoint;
              break;
            case 11:
              tmp4 = Mist.Common.NetResult.NotEnoughGold;
              break;
            case 12:
              tmp4 = Mist.Common.NetResult.NotEnoughLevel;
              break;
            case 13:
              tmp4 = Mist.Common.NetResult.InvalidGuild;
              break;
            case 14:
              tmp4 = Mist.Common.NetResult.RejectedGift;
              break;
            case 15:
              tmp4 = Mist.Common.NetResult.RejectedAdvertise;
              break;
            case 16:
              tmp4 = Mist.Common.NetResult.RejectedEmoticon;
              break;
            case 17:
              tmp4 = Mist.Common.NetResult.InvalidClientVersion;
              break;
            case 18:
              tmp4 = Mist.Common.NetResult.CharacterDoomsday;
              break;
            case 19:
              tmp4 = Mist.Common.NetResult.NotAcceptedPresentMessage;
              break;
            case 20:
              tmp4 = Mist.Common.NetResult.TradeIgnore;
              break;
            case 21:
              tmp4 = Mist.Common.NetResult.CantSeeTarget;
              break;
            case 22:
              tmp4 = Mist.Common.NetResult.NotInRightBattleTeam;
              break;
            case 23:
              tmp4 = Mist.Common.NetResult.SameName;
              break;
            case 24:
              tmp4 = Mist.Common.NetResult.OverMaxMember;
              break;
            case 25:
              tmp4 = Mist.Common.NetResult.AlreadyInGuild;
              break;
            case 26:
              tmp4 = Mist.Common.NetResult.NotJoinedGuild;
              break;
            case 27:
              tmp4 = Mist.Common.NetResult.DoseNotExistRight;
              break;
            case 28:
              tmp4 = Mist.Common.NetResult.DoesNotEnoughGuildPoint;
              break;
            case 29:
              tmp4 = Mist.Common.NetResult.BadFileExt;
              break;
            case 30:
              tmp4 = Mist.Common.NetResult.NotMine;
              break;
            case 31:
              tmp4 = Mist.Common.NetResult.NotEnoughDiceCup;
              break;
            case 32:
              tmp4 = Mist.Common.NetResult.DoesNotEnoughCount;
              break;
            case 33:
              tmp4 = Mist.Common.NetResult.BadDestCharacter;
              break;
            case 34:
              tmp4 = Mist.Common.NetResult.OverPartyUserCount;
              break;
            case 35:
              tmp4 = Mist.Common.NetResult.DoseNotExist;
              break;
            case 36:
              tmp4 = Mist.Common.NetResult.InvalidPoolingPeriod;
              break;
            case 37:
              tmp4 = Mist.Common.NetResult.NotExistAdventureResult;
              break;
            case 38:
              tmp4 = Mist.Common.NetResult.AlreadyDegradeCharacter;
              break;
            case 39:
              tmp4 = Mist.Common.NetResult.NotYetRegistered;
              break;
            case 40:
              tmp4 = Mist.Common.NetResult.NotEnoughSlotSpace;
              break;
            case 41:
              tmp4 = Mist.Common.NetResult.RejectedTrade;
              break;
            case 42:
              tmp4 = Mist.Common.NetResult.NotInTrading;
              break;
            case 43:
              tmp4 = Mist.Common.NetResult.AlreadyDoTrading;
              break;
            case 44:
              tmp4 = Mist.Common.NetResult.OnTrading;
              break;
            case 45:
              tmp4 = Mist.Common.NetResult.RejectedPresent;
              break;
            case 46:
              tmp4 = Mist.Common.NetResult.AlreadyBuffed;
              break;
            case 47:
              tmp4 = Mist.Common.NetResult.OverPartyMember;
              break;
            case 48:
              tmp4 = Mist.Common.NetResult.VersionNotEquals;
              break;
            case 49:
              tmp4 = Mist.Common.NetResult.ExceptionProtocol;
              break;
            case 50:
              tmp4 = Mist.Common.NetResult.BadInvitation;
              break;
            case 51:
              tmp4 = Mist.Common.NetResult.RejectedInviting;
              break;
            case 52:
              tmp4 = Mist.Common.NetResult.AlreadyJoinPartyMember;
              break;
            case 53:
              tmp4 = Mist.Common.NetResult.NotExistPartyMember;
              break;
            case 54:
              tmp4 = Mist.Common.NetResult.NotOnline;
              break;
            case 55:
              tmp4 = Mist.Common.NetResult.AlreadyInvited;
              break;
            case 56:
              tmp4 = Mist.Common.NetResult.NotdefinedDestCharacter;
              break;
            case 57:
              tmp4 = Mist.Common.NetResult.ReleasedGuild;
              break;
            case 58:
              tmp4 = Mist.Common.NetResult.DoesNotEnoughGuildLevel;
              break;
            case 59:
              tmp4 = Mist.Common.NetResult.RejectedCreteGuild;
              break;
            case 60:
              tmp4 = Mist.Common.NetResult.NotExistPartyMessage;
              break;
            case 61:
              tmp4 = Mist.Common.NetResult.OutOfStaminaPoint;
              break;
            case 62:
              tmp4 = Mist.Common.NetResult.NotRealServerIp;
              break;
            case 63:
              tmp4 = Mist.Common.NetResult.KnowNetworkError;
              break;
            case 64:
              tmp4 = Mist.Common.NetResult.WrongUsageCard;
              break;
            case 65:
              tmp4 = Mist.Common.NetResult.NotExistChatInfo;
              break;
            case 66:
              tmp4 = Mist.Common.NetResult.InvalidActiveSkill;
              break;
            case 67:
              tmp4 = Mist.Common.NetResult.DoesNeedTrade;
              break;
            case 68:
              tmp4 = Mist.Common.NetResult.OverLimitStorage;
              break;
            case 69:
              tmp4 = Mist.Common.NetResult.ImpossibleValue;
              break;
            case 70:
              tmp4 = Mist.Common.NetResult.InvalidIndex;
              break;
            case 71:
              tmp4 = Mist.Common.NetResult.InvalidItemCode;
              break;
            case 72:
              tmp4 = Mist.Common.NetResult.InvalidCollectionGroupCode;
              break;
            case 73:
              tmp4 = Mist.Common.NetResult.InvalidCollectionCode;
              break;
            case 74:
              tmp4 = Mist.Common.NetResult.InvalidMessageIndex;
              break;
            case 75:
              tmp4 = Mist.Common.NetResult.InvalidMacroIndex;
              break;
            case 76:
              tmp4 = Mist.Common.NetResult.InvalidUserRight;
              break;
            case 77:
              tmp4 = Mist.Common.NetResult.NotEnoughMoney;
              break;
            case 78:
              tmp4 = Mist.Common.NetResult.InvalidCharacterCode;
              break;
            case 79:
              tmp4 = Mist.Common.NetResult.InvalidGroundItemCode;
              break;
            case 80:
              tmp4 = Mist.Common.NetResult.InvalidBoardItemCode;
              break;
            case 81:
              tmp4 = Mist.Common.NetResult.InvalidBoardIndex;
              break;
            case 82:
              tmp4 = Mist.Common.NetResult.InvalidQuestCode;
              break;
            case 83:
              tmp4 = Mist.Common.NetResult.InvalidGuildHistory;
              break;
            case 84:
              tmp4 = Mist.Common.NetResult.InvalidSkillCode;
              break;
            case 85:
              tmp4 = Mist.Common.NetResult.InvalidEmoticonCode;
              break;
            case 86:
              tmp4 = Mist.Common.NetResult.OnCooldown;
              break;
            case 87:
              tmp4 = Mist.Common.NetResult.NotExistGuild;
              break;
            case 88:
              tmp4 = Mist.Common.NetResult.NotExistPresentSpot;
              break;
            case 89:
              tmp4 = Mist.Common.NetResult.InvalidGuildIndex;
              break;
            case 90:
              tmp4 = Mist.Common.NetResult.OverSkillPointLimit;
              break;
            case 91:
              tmp4 = Mist.Common.NetResult.InvalidItemParam;
              break;
            case 92:
              tmp4 = Mist.Common.NetResult.FreezedServer;
              break;
            case 93:
              tmp4 = Mist.Common.NetResult.InvalidMemberCode;
              break;
            case 94:
              tmp4 = Mist.Common.NetResult.InvalidGuildInfo;
              break;
            case 95:
              tmp4 = Mist.Common.NetResult.InvalidAuction;
              break;
            case 96:
              tmp4 = Mist.Common.NetResult.InvalidChatChannel;
              break;
            case 97:
              tmp4 = Mist.Common.NetResult.NotEnoughtGuildPoint;
              break;
            case 98:
              tmp4 = Mist.Common.NetResult.NotEnoughtGuildGold;
              break;
            case 99:
              tmp4 = Mist.Common.NetResult.TooSelect;
              break;
            case 100:
              tmp4 = Mist.Common.NetResult.AlreadyRegisterAuction;
              break;
            case 101:
              tmp4 = Mist.Common.NetResult.BadAccess;
              break;
            case 102:
              tmp4 = Mist.Common.NetResult.date;
              break;
            case 103:
              tmp4 = Mist.Common.NetResult.NotDate;
              break;
            case 104:
              tmp4 = Mist.Common.NetResult.MultiLogin;
              break;
            case 105:
              tmp4 = Mist.Common.NetResult.DoesNotGoodVersion;
              break;
            case 106:
              tmp4 = Mist.Common.NetResult.NotExistForge;
              break;
            case 107:
              tmp4 = Mist.Common.NetResult.OverLimitTreasure;
              break;
            case 108:
              tmp4 = Mist.Common.NetResult.ExceptionEffectItem;
              break;
            case 109:
              tmp4 = Mist.Common.NetResult.AlreadyLife;
              break;
            case 110:
              tmp4 = Mist.Common.NetResult.EmptyCharacter;
              break;
            case 111:
              tmp4 = Mist.Common.NetResult.NotEquipWeapon;
              break;
            case 112:
              tmp4 = Mist.Common.NetResult.OverLimitSessionCount;
              break;
            case 113:
              tmp4 = Mist.Common.NetResult.ExceptionAttack;
              break;
            case 114:
              tmp4 = Mist.Common.NetResult.FullKnowledgeCount;
              break;
            case 115:
              tmp4 = Mist.Common.NetResult.NotStatusAbleForBattle;
              break;
            case 116:
              tmp4 = Mist.Common.NetResult.OnSellCanceling;
              break;
            case 117:
              tmp4 = Mist.Common.NetResult.AlreadyProceedCanceling;
              break;
            case 118:
              tmp4 = Mist.Common.NetResult.ImpossibleStatus;
              break;
            case 119:
              tmp4 = Mist.Common.NetResult.NotExistStatus;
              break;
            case 120:
              tmp4 = Mist.Common.NetResult.RestrictedDuplicateItem;
              break;
            case 121:
              tmp4 = Mist.Common.NetResult.DoeseNotSuitableLevel;
              break;
            case 122:
              tmp4 = Mist.Common.NetResult.NeedToBreakOwnedItem;
              break;
            case 123:
              tmp4 = Mist.Common.NetResult.ClosePartyStamina;
              break;
            case 124:
              tmp4 = Mist.Common.NetResult.NotEnoughVitality;
              break;
            case 125:
              tmp4 = Mist.Common.NetResult.RecoveryLimitStamina;
              break;
            case 126:
              tmp4 = Mist.Common.NetResult.NotExistJoinAlliance;
              break;
            case 127:
              tmp4 = Mist.Common.NetResult.ImpossibleMoveStage;
              break;
            case 128:
              tmp4 = Mist.Common.NetResult.ExceptionCharacterDek;
              break;
            case 129:
              tmp4 = Mist.Common.NetResult.NotJoinAlliance;
              break;
            case 130:
              tmp4 = Mist.Common.NetResult.InvalidalliancePosition;
              break;
            case 131:
              tmp4 = Mist.Common.NetResult.DoseNotExistAllianceRight;
              break;
            case 132:
              tmp4 = Mist.Common.NetResult.AlreadyAllianceMaster;
              break;
            case 133:
              tmp4 = Mist.Common.NetResult.InvalidAllianceInfo;
              break;
            case 134:
              tmp4 = Mist.Common.NetResult.InvalidAllianceImo;
              break;
            case 135:
              tmp4 = Mist.Common.NetResult.InvalidAllianceInfoParam;
              break;
            case 136:
              tmp4 = Mist.Common.NetResult.DoseNotExistAllianceInfo;
              break;
            case 137:
              tmp4 = Mist.Common.NetResult.AlreadyEnoughGuildSize;
              break;
            case 138:
              tmp4 = Mist.Common.NetResult.AlreadyExistAllianceInfo;
              break;
            case 139:
              tmp4 = Mist.Common.NetResult.NotExistAllianceGuild;
              break;
            case 140:
              tmp4 = Mist.Common.NetResult.UpperAllianceClassLimit;
              break;
            case 141:
              tmp4 = Mist.Common.NetResult.NotOpendAllianceClass;
              break;
            case 142:
              tmp4 = Mist.Common.NetResult.DoseNotEnoughtAlliancePoint;
              break;
            case 143:
              tmp4 = Mist.Common.NetResult.NotUsing;
              break;
            case 144:
              tmp4 = Mist.Common.NetResult.NotBought;
              break;
            case 145:
              tmp4 = Mist.Common.NetResult.NotAllowedClient;
              break;
            case 146:
              tmp4 = Mist.Common.NetResult.DoesNotJoinedAlliance;
              break;
            case 147:
              tmp4 = Mist.Common.NetResult.DoesNotEnoughAlliancePoint;
              break;
            case 148:
              tmp4 = Mist.Common.NetResult.NonExistentItem_HackSuspicion;
              break;
            case 149:
              tmp4 = Mist.Common.NetResult.ForcedLogout;
              break;
            case 150:
              tmp4 = Mist.Common.NetResult.OnCooltime;
              break;
            case 151:
              tmp4 = Mist.Common.NetResult.OverLimitAllianceFlag;
              break;
            case 152:
              tmp4 = Mist.Common.NetResult.AlreadyExistAllianceJoin;
              break;
            case 153:
              tmp4 = Mist.Common.NetResult.ExceedBattleCount;
              break;
            case 154:
              tmp4 = Mist.Common.NetResult.DoNotDefine;
              break;
            case 155:
              tmp4 = Mist.Common.NetResult.AlreadyExistGuildProvingHall;
              break;
            case 156:
              tmp4 = Mist.Common.NetResult.UsedTryCount;
              break;
            case 157:
              tmp4 = Mist.Common.NetResult.NotExistItemInSlot;
              break;
            case 158:
              tmp4 = Mist.Common.NetResult.NotEquipItem;
              break;
            case 159:
              tmp4 = Mist.Common.NetResult.is_batting;
              break;
            case 160:
              tmp4 = Mist.Common.NetResult.invalid_item_effect_value;
              break;
            case 161:
              tmp4 = Mist.Common.NetResult.does_not_affectable_size;
              break;
            case 162:
              tmp4 = Mist.Common.NetResult.already_upgrade_item;
              break;
            case 163:
              tmp4 = Mist.Common.NetResult.can_not_glyph_item;
              break;
            case 164:
              tmp4 = Mist.Common.NetResult.bad_payment_token;
              break;
            case 165:
              tmp4 = Mist.Common.NetResult.already_insufficient_quantity;
              break;
            case 166:
              tmp4 = Mist.Common.NetResult.already_get_quest_reward;
              break;
            case 167:
              tmp4 = Mist.Common.NetResult.bad_adventure_state;
              break;
            case 168:
              tmp4 = Mist.Common.NetResult.bad_custom_items;
              break;
            case 169:
              tmp4 = Mist.Common.NetResult.dose_not_enough_client_version;
              break;
            case 170:
              tmp4 = Mist.Common.NetResult.not_enough_pcpoint;
              break;
            case 171:
              tmp4 = Mist.Common.NetResult.not_exist_count_upgrade_item;
              break;
            case 172:
              tmp4 = Mist.Common.NetResult.invalid_state;
              break;
            case 173:
              tmp4 = Mist.Common.NetResult.do_not_stopped;
              break;
            case 174:
              tmp4 = Mist.Common.NetResult.invalid_monster;
              break;
            case 175:
              tmp4 = Mist.Common.NetResult.already_appeared_stage_boss;
              break;
            case 176:
              tmp4 = Mist.Common.NetResult.not_enough_wanted_kill_count;
              break;
            case 177:
              tmp4 = Mist.Common.NetResult.not_enough_summoning_items;
              break;
            case 178:
              tmp4 = Mist.Common.NetResult.not_found;
              break;
            case 179:
              tmp4 = Mist.Common.NetResult.not_bought_because_not_the_item;
              break;
            case 180:
              tmp4 = Mist.Common.NetResult.not_found_servers;
              break;
            case 181:
              tmp4 = Mist.Common.NetResult.not_found_enough_qouta;
              break;
            case 182:
              tmp4 = Mist.Common.NetResult.not_enough_battle_point;
              break;
            case 183:
              tmp4 = Mist.Common.NetResult.not_enough_luck_score;
              break;
            case 184:
              tmp4 = Mist.Common.NetResult.not_enough_cube;
              break;
            // Any number without a case throws through the library and abandons the whole message.
            // This includes 0, negatives and anything above 184, so a sender that adds a new code
            // breaks decoding until a case is added here.
            default:
              source.ThrowEnumException(typeof(Mist.Common.NetResult), num2);
              break;
          }
          // Runs only when field 1 is present. A reply without field 1 leaves res at whatever the
          // constructor set.
          obj.res = tmp4;
          break;
        case 2:
          if (obj == null)
          {
            Mist.Common.S2C_ChangeGuildArg val2 = new Mist.Common.S2C_ChangeGuildArg();
            ProtoBuf.ProtoReader.NoteObject(val2, source);
            obj = val2;
          }
          // Read as a 32-bit varint and stored without any range check. Zero and negative guild
          // numbers pass through unchanged.
          num2 = source.ReadInt32();
          obj.changedGuild = num2;
          break;
        // Unknown field numbers are stored as extension data rather than dropped. This lets a
        // later write of the same object re-emit fields this client does not know.
        default:
          if (obj == null)
          {
            Mist.Common.S2C_ChangeGuildArg val3 = new Mist.Common.S2C_ChangeGuildArg();
            ProtoBuf.ProtoReader.NoteObject(val3, source);
            obj = val3;
          }
          source.AppendExtensionData(obj);
          break;
      }
    }
    // An empty message with no fields still returns a fresh, noted instance, so callers never
    // receive null from this method.
    if (obj == null)
    {
      Mist.Common.S2C_ChangeGuildArg val4 = new Mist.Common.S2C_ChangeGuildArg();
      ProtoBuf.ProtoReader.NoteObject(val4, source);
      obj = val4;
    }
    return obj;
  }
  /// <summary>
  /// Writes the chat-category request as two fixed fields, then any extension data carried over
  /// from an earlier read.
  /// </summary>
  private static void Write(Mist.Common.C2S_ChangeChatCategoryArg obj, ProtoBuf.ProtoWriter writer)
  {
    // The field layout below covers only this exact type. A derived instance is rejected instead
    // of having its extra members lost without notice.
    if (obj.GetType() != typeof(Mist.Common.C2S_ChangeChatCategoryArg))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_ChangeChatCategoryArg), obj.GetType());
    // Both fields are always written, even when networkid is 0 or isGuild is false, so the
    // receiver always sees explicit values. Fields go out in ascending number order. For example,
    // networkid 300 with isGuild true encodes as 08 AC 02 10 01. That is header 8 (field 1,
    // varint), 300 as a two-byte varint, header 16 (field 2, varint), then 1. A negative networkid
    // is sign-extended to 64 bits and takes ten bytes as a varint.
    long tmp3 = obj.networkid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(tmp3, writer);
    bool tmp7 = obj.isGuild;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteBoolean(tmp7, writer);
    // Appended last, so unknown fields kept from an earlier read follow the two known ones. If the
    // extension data also holds field 1 or 2, a reader that lets the last value win will take
    // those values instead.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads the chat-category request with the same lazy creation and last-value-wins rules as the
  /// reply reader above. A missing field leaves the member at its constructor value rather than
  /// resetting it.
  /// </summary>
  private static Mist.Common.C2S_ChangeChatCategoryArg Read(Mist.Common.C2S_ChangeChatCategoryArg obj, ProtoBuf.ProtoReader source)
  {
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
          // Decoded as a 64-bit varint to match WriteInt64 in the writer. The two sides must agree
          // on the field number and wire type for round trips to hold.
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
          bool tmp8 = source.ReadBoolean();
          // Set only when field 2 is present. With a caller-supplied instance, an earlier isGuild
          // value survives a message that omits this field.
          obj.isGuild = tmp8;
          break;
        default:
          if (obj == null)
          {
            Mist.Common.C2S_ChangeChatCategoryArg val3 = new Mist.Common.C2S_ChangeChatCategoryArg();
            ProtoBuf.ProtoReader.NoteObject(val3, source);
            obj = val3;
          }
          // Keeps unrecognised fields so the writer above can append them again on the way out.
          source.AppendExtensionData(obj);
          break;
      }
    // Covers an empty message, so a request with no fields still decodes to a usable instance
    // instead of null.
    if (obj == null)
    {
      Mist.Common.C2S_ChangeChatCategoryArg val4 = new Mist.Common.C2S_ChangeChatCategoryArg();
      ProtoBuf.ProtoReader.NoteObject(val4, source);
      obj = val4;
    }
    return obj;
  }
}
