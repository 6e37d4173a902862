using Mist.Common;
using ProtoBuf;
using System;

#pragma warning disable 1591, 0612, 3021

public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Encodes ResultItemData as up to two nested messages plus any retained extension data. A
    /// message with both members null writes only the extension data.
    /// </summary>
    private static void Write(Mist.Common.S2C_GradeUpItem.ResultItemData obj, ProtoBuf.ProtoWriter dest)
    {
      // Only the exact type is accepted. A subclass is rejected with an exception, since this
      // writer knows only the two fields below.
      if(obj.GetType() != typeof(Mist.Common.S2C_GradeUpItem.ResultItemData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_GradeUpItem.ResultItemData), obj.GetType());
      ItemInfoArgs var_gradeupItemInfo = obj.gradeupItemInfo;
      // A null sub-message is left out of the output entirely. On read, the target then keeps
      // whatever gradeupItemInfo it already held.
      if(var_gradeupItemInfo != null)
      {
        // This is field 1 with the length-delimited wire type, so the header byte is (1 << 3) | 2
        // = 0x0A. Field 2 below gives 0x12.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        // StartSubItem and EndSubItem must pair around the nested Write, because the length prefix
        // of field 1 can only be settled once the nested bytes are known. An unmatched
        // StartSubItem leaves the writer inside the sub-item.
        ProtoBuf.SubItemToken token_gradeupItemInfo = ProtoBuf.ProtoWriter.StartSubItem(var_gradeupItemInfo, dest);
        Write(var_gradeupItemInfo, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token_gradeupItemInfo, dest);
      }
      ConsumedItemInfoArgs var_consumedItemInfo = obj.consumedItemInfo;
      if(var_consumedItemInfo != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token_consumedItemInfo = ProtoBuf.ProtoWriter.StartSubItem(var_consumedItemInfo, dest);
        Write(var_consumedItemInfo, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token_consumedItemInfo, dest);
      }
      // This writes back the unknown fields that Read kept as extension data. It runs after both
      // known fields have been written.
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes ResultItemData from source, merging into obj when it is not null. Field 1 is
    /// gradeupItemInfo and field 2 is consumedItemInfo; any other field number is kept as extension
    /// data.
    /// </summary>
    private static Mist.Common.S2C_GradeUpItem.ResultItemData Read(Mist.Common.S2C_GradeUpItem.ResultItemData obj, ProtoBuf.ProtoReader source)
    {
      int num;
      // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
      // ends the loop. Fields may arrive in any order and any number of times.
      while((num = source.ReadFieldHeader()) > 0) switch(num)
      {
        case 1:
          // The object is created on the first field only, so an obj supplied by the caller is
          // filled in place rather than replaced.
          if(obj == null)
          {
            Mist.Common.S2C_GradeUpItem.ResultItemData tmp_gradeupItemInfo = new Mist.Common.S2C_GradeUpItem.ResultItemData();
            // NoteObject registers the new instance with the reader before any of its fields are
            // read.
            ProtoBuf.ProtoReader.NoteObject(tmp_gradeupItemInfo, source);
            obj = tmp_gradeupItemInfo;
          }
          ItemInfoArgs var_gradeupItemInfo = obj.gradeupItemInfo;
          ProtoBuf.SubItemToken token_gradeupItemInfo = ProtoBuf.ProtoReader.StartSubItem(source);
          // Passing the current gradeupItemInfo in means a repeated field 1 merges into the same
          // object instead of replacing it. The result is stored back only when it is non-null.
          var_gradeupItemInfo = Read(var_gradeupItemInfo, source);
          ProtoBuf.ProtoReader.EndSubItem(token_gradeupItemInfo, source);
          if(var_gradeupItemInfo != null) obj.gradeupItemInfo = var_gradeupItemInfo;
          continue;
        case 2:
          if(obj == null)
          {
            Mist.Common.S2C_GradeUpItem.ResultItemData tmp_consumedItemInfo = new Mist.Common.S2C_GradeUpItem.ResultItemData();
            ProtoBuf.ProtoReader.NoteObject(tmp_consumedItemInfo, source);
            obj = tmp_consumedItemInfo;
          }
          ConsumedItemInfoArgs var_consumedItemInfo = obj.consumedItemInfo;
          ProtoBuf.SubItemToken token_consumedItemInfo = ProtoBuf.ProtoReader.StartSubItem(source);
          // Merges into any consumedItemInfo already present, the same way field 1 does. A
          // repeated field 2 adds to the same object.
          var_consumedItemInfo = Read(var_consumedItemInfo, source);
          ProtoBuf.ProtoReader.EndSubItem(token_consumedItemInfo, source);
          if(var_consumedItemInfo != null) obj.consumedItemInfo = var_consumedItemInfo;
          continue;
        default:
          if(obj == null)
          {
            Mist.Common.S2C_GradeUpItem.ResultItemData tmp = new Mist.Common.S2C_GradeUpItem.ResultItemData();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            obj = tmp;
          }
          // Unknown field numbers are kept as extension data rather than dropped. Write appends
          // them again, so fields this code does not know survive a read and write round trip.
          source.AppendExtensionData(obj);
          continue;
      }
      // A payload with no fields, or a zero-length sub-item, still yields a fresh object, so this
      // method never returns null.
      if(obj == null)
        {
          Mist.Common.S2C_GradeUpItem.ResultItemData tmp = new Mist.Common.S2C_GradeUpItem.ResultItemData();
          ProtoBuf.ProtoReader.NoteObject(tmp, source);
          obj = tmp;
        }
      return obj;
    }

    /// <summary>
    /// Encodes C2S_ChangeItemClass as two varint fields. Target_ItemSerail is field 1 and itemid is
    /// field 2.
    /// </summary>
    private static void Write(Mist.Common.C2S_ChangeItemClass obj, ProtoBuf.ProtoWriter dest)
    {
      // Only the exact type is accepted. A subclass throws instead of being written with only
      // these two fields.
      if(obj.GetType() != typeof(Mist.Common.C2S_ChangeItemClass)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_ChangeItemClass), obj.GetType());

        {
            // Both fields are written every time, zero included, so every encoded request carries
            // a value for each.
            long val = obj.Target_ItemSerail;
            // The header byte is (1 << 3) | 0 = 0x08. A serial of 300 encodes as 0xAC 0x02, while
            // any negative serial always takes 10 bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        }

        {
            int val = obj.itemid;
            // The header byte is (2 << 3) | 0 = 0x10. A negative itemid is sign-extended to 64
            // bits and also takes 10 bytes; 300 takes 2.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }

        // This appends fields that Read kept as extension data. A request built locally has none
        // to append.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes C2S_ChangeItemClass from source, filling obj when it is given. Fields that never
    /// arrive keep the value obj already had, or the constructor default for a new object.
    /// </summary>
    private static Mist.Common.C2S_ChangeItemClass Read(Mist.Common.C2S_ChangeItemClass obj, ProtoBuf.ProtoReader source)
    {
      int num;
      while((num = source.ReadFieldHeader()) > 0) switch(num)
      {
        case 1:
          if(obj == null)
          {
            Mist.Common.C2S_ChangeItemClass tmp = new Mist.Common.C2S_ChangeItemClass();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            obj = tmp;
          }

            // If field 1 appears more than once, each occurrence overwrites the last, so the final
            // value read wins.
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

            // If field 2 appears more than once, the last value read wins here too.
            int act_itemid = source.ReadInt32();
            obj.itemid = act_itemid;

          continue;


        default:
            if (obj == null)
            {
                Mist.Common.C2S_ChangeItemClass tmp = new Mist.Common.C2S_ChangeItemClass();
                ProtoBuf.ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            // Field numbers other than 1 and 2 are retained as extension data, so a Write of this
            // object re-emits them.
            source.AppendExtensionData(obj);
          continue;
      }
      // An empty message still returns a new request object with default field values, never null.
      if (obj == null)
      {
          Mist.Common.C2S_ChangeItemClass tmp = new Mist.Common.C2S_ChangeItemClass();
          ProtoBuf.ProtoReader.NoteObject(tmp, source);
          obj = tmp;
      }
      return obj;
    }

    /// <summary>
    /// Decodes S2C_GradeUpItem from source, filling obj when it is given. Field 1 is res, field 2
    /// is player_asset and field 3 is Data.
    /// </summary>
    private static Mist.Common.S2C_GradeUpItem Read(Mist.Common.S2C_GradeUpItem obj, ProtoBuf.ProtoReader source)
    {
      int num;
      while((num = source.ReadFieldHeader()) > 0) switch(num)
      {
        case 1:
          if(obj == null)
          {
            Mist.Common.S2C_GradeUpItem tmp = new Mist.Common.S2C_GradeUpItem();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            obj = tmp;
          }


          // The result code is read as a plain int32 and mapped case by case, so the wire number
          // never depends on the numeric values inside NetResult. A NetResult member cannot be
          // received until it gets its own case here.
          var timp = source.ReadInt32();
          NetResult val;
            switch(timp)
            {
                // Wire codes run 1 to 7, then 9 to 184. Code 8 has no case and falls through to
                // the default, which rejects it.
                case 1:
                    val = NetResult.IPHONE_ANDROID_MARKET_INVALID_RECEIPT;
                    break;
                case 2:
                    val = NetResult.IPHONE_ITUNES_MISMATCH_PACKAGE;
                    break;
                case 3:
                    val = NetResult.UNABLE_PURCHASE_STARTCONDITION;
                    break;
                case 4:
                    val = NetResult.ANDROID_MARKET_NO_INTERNET;
                    break;
                case 5:
                    val = NetResult.ANDROID_MARKET_IAP_DISCONNECT;
                    break;
                case 6:
                    val = NetResult.ANDROID_MARKET_OTHER_ERROR;
                    break;
                case 7:
                    val = NetResult.PURCHASE_FAIL;
                    break;
                case 9:
                    val = NetResult.NOT_ENOUGH_MONEY;
                    break;
                case 10:
                    val = NetResult.NOT_ENOUGH_COIN;
                    break;
                case 11:
                    val = NetResult.EVENT_NOT_OPEN;
                    break;
                case 12:
                    val = NetResult.NOT_ENOUGH_MAX_LEVEL;
                    break;
                case 13:
                    val = NetResult.NOT_ENOUGH_HP;
                    break;
                case 14:
                    val = NetResult.NORMAL_MESSAGE;
                    break;
                case 15:
                    val = NetResult.PLUS_LIMITED;
                    break;
                case 16:
                    val = NetResult.MINUS_LIMITED;
                    break;
                case 17:
                    val = NetResult.IPHONE_ITUNES_UNKNOWN_ERROR;
                    break;
                case 18:
                    val = NetResult.IPHONE_ITUNES_INVALID_RECEIPT;
                    break;
                case 19:
                    val = NetResult.IPHONE_ITUNES_AUTHENTIFICATION;
                    break;
                case 20:
                    val = NetResult.IPHONE_ITUNES_MATCH_WITH_SERVER_ERROR;
                    break;
                case 21:
                    val = NetResult.IPHONE_ITUNES_ADD_PAYMENT_ING;
                    break;
                case 22:
                    val = NetResult.NOT_ENOUGH_QUEST;
                    break;
                case 23:
                    val = NetResult.ALREADY_PAID;
                    break;
                case 24:
                    val = NetResult.UNDER_MIN_QUANTITY;
                    break;
                case 25:
                    val = NetResult.INVALID_TIME;
                    break;
                case 26:
                    val = NetResult.INVALID_VALUE;
                    break;
                case 27:
                    val = NetResult.ACCOUNT_LOCKED;
                    break;
                case 28:
                    val = NetResult.NOT_ENOUGH_ZEN;
                    break;
                case 29:
                    val = NetResult.SALE_SOLD_OUT;
                    break;
                case 30:
                    val = NetResult.NOT_ENOUGH_QUEST_KIND;
                    break;
                case 31:
                    val = NetResult.INVALID_RESULT;
                    break;
                case 32:
                    val = NetResult.BELOW_USER_LEVEL;
                    break;
                case 33:
                    val = NetResult.ROOM_FULL;
                    break;
                case 34:
                    val = NetResult.ALREADY_OPENED_ROOM;
                    break;
                case 35:
                    val = NetResult.ADMIN_LOCK;
                    break;
                case 36:
                    val = NetResult.VIP_ONLY;
                    break;
                case 37:
                    val = NetResult.DISPATCH_SERVER_ERROR;
                    break;
                case 38:
                    val = NetResult.UPDATE_REQUEST;
                    break;
                case 39:
                    val = NetResult.LOGIN_REQUEST;
                    break;
                case 40:
                    val = NetResult.IN_USE_CHARACTER;
                    break;
                case 41:
                    val = NetResult.NOT_AVAILABLE_REBIRTH;
                    break;
                case 42:
                    val = NetResult.NOT_ENOUGH_KING_OFFENSE_POINT;
                    break;
                case 43:
                    val = NetResult.EXIST_UNDERREWARDS;
                    break;
                case 44:
                    val = NetResult.ALREADY_SETTED;
                    break;
                case 45:
                    val = NetResult.NOT_ORG;
                    break;
                case 46:
                    val = NetResult.SMALL_REWARD_QUAL;
                    break;
                case 47:
                    val = NetResult.IS_MAXLEVEL;
                    break;
                case 48:
                    val = NetResult.IS_NOT_EVENT;
                    break;
                case 49:
                    val = NetResult.IMPOSSIBLE_RESULT;
                    break;
                case 50:
                    val = NetResult.IMPOSSIBLE_DIE;
                    break;
                case 51:
                    val = NetResult.INSUFFICIENT_COST;
                    break;
                case 52:
                    val = NetResult.ABOVE_MAX_QUANTITY;
                    break;
                case 53:
                    val = NetResult.OUT_OF_RANK;
                    break;
                case 54:
                    val = NetResult.SYSTEM_ERROR;
                    break;
                case 55:
                    val = NetResult.NOT_ENOUGH_PACKAGE;
                    break;
                case 56:
                    val = NetResult.USER_SEASON_ACCUMMULATED_STATUS;
                    break;
                case 57:
                    val = NetResult.ORG_SEASON_ACCUMMULATED_STATUS;
                    break;
                case 58:
                    val = NetResult.WORD_IS_WILDCARD;
                    break;
                case 59:
                    val = NetResult.WORD_IS_NULL_OR_BLACKLIST;
                    break;
                case 60:
                    val = NetResult.WORD_IS_NOT_ALPHABET;
                    break;
                case 61:
                    val = NetResult.WORD_IS_LENGTH_UNDER;
                    break;
                case 62:
                    val = NetResult.WORD_IS_LENGTH_OVER;
                    break;
                case 63:
                    val = NetResult.WORD_IS_PROPERTY_NAME;
                    break;
                case 64:
                    val = NetResult.WORD_NOT_INCLUDE_NUMBER;
                    break;
                case 65:
                    val = NetResult.WORD_NOT_INCLUDE_SPACE;
                    break;
                case 66:
                    val = NetResult.WORD_NOT_INCLUDE_CHINESE_KANA;
                    break;
                case 67:
                    val = NetResult.WORD_NOT_INCLUDE_CHINESE;
                    break;
                case 68:
                    val = NetResult.WORD_NOT_INCLUDE_KOREAN;
                    break;
                case 69:
                    val = NetResult.WORD_NOT_INCLUDE_JAPAN_HINA_KATANA;
                    break;
                case 70:
                    val = NetResult.WORD_NOT_INCLUDE_JAPAN_KATAKANA;
                    break;
                case 71:
                    val = NetResult.WORD_NOT_INCLUDE_JAPAN_EUROPE_ALPHABET_NUMBER;
                    break;
                case 72:
                    val = NetResult.DONT_HAVE_PETITEM;
                    break;
                case 73:
                    val = NetResult.M_COUNT_IS_0;
                    break;
                case 74:
                    val = NetResult.HE_DIE;
                    break;
                case 75:
                    val = NetResult.HE_LOBBY;
                    break;
                case 76:
                    val = NetResult.DONT_HAVE_ITEM;
                    break;
                case 77:
                    val = NetResult.NOT_ENOUGH_RESOURCE;
                    break;
                case 78:
                    val = NetResult.M_TARGET_REFRESH;
                    break;
                case 79:
                    val = NetResult.M_NO_TARGET;
                    break;
                case 80:
                    val = NetResult.PLAYER_IS_NULL;
                    break;
                case 81:
                    val = NetResult.BOTH_CURE_SAME_STATUS;
                    break;
                case 82:
                    val = NetResult.BOTH_MP_CURE_SAME_STATUS;
                    break;
                case 83:
                    val = NetResult.SAME_INDEX;
                    break;
                case 84:
                    val = NetResult.SAME_STATUS;
                    break;
                case 85:
                    val = NetResult.NOT_JOINED_ORG;
                    break;
                case 86:
                    val = NetResult.NOT_ORG_CONFERENCE_TIME;
                    break;
                case 87:
                    val = NetResult.NOT_ENOUGH_RESERVE_POINT;
                    break;
                case 88:
                    val = NetResult.CANT_FIND_BOSS_INFO;
                    break;
                case 89:
                    val = NetResult.ALREADY_DESTORYED_BOSS;
                    break;
                case 90:
                    val = NetResult.PATTERN_INDEX_3_EMPTY;
                    break;
                case 91:
                    val = NetResult.PATTERN_INDEX_4_EMPTY;
                    break;
                case 92:
                    val = NetResult.PATTERN_INDEX_5_EMPTY;
                    break;
                case 93:
                    val = NetResult.FULL_INVEN;
                    break;
                case 94:
                    val = NetResult.Farm_FIND_NOT_WANTED_ORACLE;
                    break;
                case 95:
                    val = NetResult.Farm_INSUFFICIENT_ORACLE_COUNT;
                    break;
                case 96:
                    val = NetResult.Farm_FULL_ORACLE_POINT;
                    break;
                case 97:
                    val = NetResult.Farm_NOT_ENOUGH_QUESTPOINT;
                    break;
                case 98:
                    val = NetResult.Farm_NOT_FOUND_MAPINFO;
                    break;
                case 99:
                    val = NetResult.Farm_LONGTIME_GAME_PLAY;
                    break;
                case 100:
                    val = NetResult.Farm_2TIMES_TELEPORT_IN_ROOM;
                    break;
                case 101:
                    val = NetResult.Farm_UNNECESSARY_REBIRTH;
                    break;
                case 102:
                    val = NetResult.Farm_EXCEED_REBIRTH_COUNT;
                    break;
                case 103:
                    val = NetResult.Farm_NOT_ENOUGH_STONE;
                    break;
                case 104:
                    val = NetResult.LIMITED_AVATAR_ACCURACY;
                    break;
                case 105:
                    val = NetResult.LIMITED_AVATAR_DODGE;
                    break;
                case 106:
                    val = NetResult.LIMITED_AVATAR_CRI;
                    break;
                case 107:
                    val = NetResult.NOT_EPIC_PLUS_RATE;
                    break;
                case 108:
                    val = NetResult.ALREADY_EPIC_PLUS_RATE;
                    break;
                case 109:
                    val = NetResult.Farm_INSUFFICIENT_HERO_COUNT;
                    break;
                case 110:
                    val = NetResult.Farm_INSUFFICIENT_ENEMY_COUNT;
                    break;
                case 111:
                    val = NetResult.NOT_ENOUGH_FRIENDLY;
                    break;
                case 112:
                    val = NetResult.INSUFFICIENT_NUMBER_FORMATION;
                    break;
                case 113:
                    val = NetResult.INVALID_INFORMATION_FORMATION;
                    break;
                case 114:
                    val = NetResult.THERE_ARE_NO_MORE_SPACE_FORMATION;
                    break;
                case 115:
                    val = NetResult.ALREADY_MEMBER_OF_ORG;
                    break;
                case 116:
                    val = NetResult.NOT_EXIST_ORG;
                    break;
                case 117:
                    val = NetResult.NOT_OPENED_RECRUIT;
                    break;
                case 118:
                    val = NetResult.CONTENTS_PURCHASED;
                    break;
                case 119:
                    val = NetResult.NOT_EXCHANGED_ZEN;
                    break;
                case 120:
                    val = NetResult.INVALID_WORD_ITEM_NAME;
                    break;
                case 121:
                    val = NetResult.Battle_INVALID_ATTACK_LEVEL;
                    break;
                case 122:
                    val = NetResult.ALREADY_RECEIVED_EVENTITEM;
                    break;
                case 123:
                    val = NetResult.CANT_RECIVE_EVENTITEM;
                    break;
                case 124:
                    val = NetResult.NOT_ENOUGH_EVENTITEM;
                    break;
                case 125:
                    val = NetResult.ALREADY_EXIST_EVENT_OVERTIME;
                    break;
                case 126:
                    val = NetResult.OVERTIME_USER_DATA_NOT_FOUND;
                    break;
                case 127:
                    val = NetResult.Finish_OVERTIME;
                    break;
                case 128:
                    val = NetResult.DELETE_QUICKSLOT_ITEM;
                    break;
                case 129:
                    val = NetResult.Challenge_NoOpen_Menu;
                    break;
                case 130:
                    val = NetResult.Challenge_Registered_Before;
                    break;
                case 131:
                    val = NetResult.ALREADY_RECEIVED_ITEM;
                    break;
                case 132:
                    val = NetResult.NOT_ENOUGH_POINT;
                    break;
                case 133:
                    val = NetResult.IS_SEAL_WEAPON;
                    break;
                case 134:
                    val = NetResult.M_CANNOT_FIND_MONSTER;
                    break;
                case 135:
                    val = NetResult.DONT_HAVE_PRIVATEFARM;
                    break;
                case 136:
                    val = NetResult.NOT_ENOUGH_LEVEL;
                    break;
                case 137:
                    val = NetResult.NOT_ENOUGH_FUND;
                    break;
                case 138:
                    val = NetResult.NOT_PRIVATEFARM;
                    break;
                case 139:
                    val = NetResult.NOT_ENOUGH_PointReward;
                    break;
                case 140:
                    val = NetResult.NOT_ENOUGH_ARMORPOINT;
                    break;
                case 141:
                    val = NetResult.CANT_REINFORCE_MAX;
                    break;
                case 142:
                    val = NetResult.USERITEM_IS_MAX;
                    break;
                case 143:
                    val = NetResult.LIVE_PERIOD_ITEM;
                    break;
                case 144:
                    val = NetResult.CANT_AVATAR_FORMATION_WHEN_CHALLENGE;
                    break;
                case 145:
                    val = NetResult.IS_EXPIRED_GAMBLE;
                    break;
                case 146:
                    val = NetResult.BUY_FISHING;
                    break;
                case 147:
                    val = NetResult.INVALID_DATE;
                    break;
                case 148:
                    val = NetResult.NOT_ENOUGH_REINFORCE_MATERIAL;
                    break;
                case 149:
                    val = NetResult.DONTHAVE_REINFORCE_MATERIAL;
                    break;
                case 150:
                    val = NetResult.DONTHAVE_WEAPON;
                    break;
                case 151:
                    val = NetResult.DONTHAVE_EQUIP_ITEM;
                    break;
                case 152:
                    val = NetResult.OVERFLOW_ARMORPOINT;
                    break;
                case 153:
                    val = NetResult.INVALID_ARMORPOINT;
                    break;
                case 154:
                    val = NetResult.INVALID_OPTIONHOLE;
                    break;
                case 155:
                    val = NetResult.INVALID_RECEIPT;
                    break;
                case 156:
                    val = NetResult.CANNOT_ADD_MORE_FRIEND;
                    break;
                case 157:
                    val = NetResult.ALREADY_FAILED;
                    break;
                case 158:
                    val = NetResult.ALREADY_NOTICED;
                    break;
                case 159:
                    val = NetResult.STATUS_UNKNOWN_SW;
                    break;
                case 160:
                    val = NetResult.REDUXED_BLANK;
                    break;
                case 161:
                    val = NetResult.REDUXED_OVERFLOW;
                    break;
                case 162:
                    val = NetResult.NOT_ALLOWED_CHO_JU_TITLE;
                    break;
                case 163:
                    val = NetResult.CHANGED_EQUIPMENT_ON_TIME;
                    break;
                case 164:
                    val = NetResult.CANT_CROPTION_MOVE_NOT_FULLSLOT;
                    break;
                case 165:
                    val = NetResult.USED_ITEM;
                    break;
                case 166:
                    val = NetResult.SORRY_INVALID_OPTION;
                    break;
                case 167:
                    val = NetResult.CANT_CONVERSION_ACCESSORY;
                    break;
                case 168:
                    val = NetResult.ALREADT_QUEST_CLEAR;
                    break;
                case 169:
                    val = NetResult.ALREADY_MAXEAPON;
                    break;
                case 170:
                    val = NetResult.REAL_TIMEOUT;
                    break;
                case 171:
                    val = NetResult.CLEAR_STORYMODE_BEFORE;
                    break;
                case 172:
                    val = NetResult.NOT_OPENED_EVENT;
                    break;
                case 173:
                    val = NetResult.DONT_HAVE_WEAPON_ITEM;
                    break;
                case 174:
                    val = NetResult.NOT_AVAILABLE_FARM_HELL_OPEN;
                    break;
                case 175:
                    val = NetResult.NOT_AVAILABLE_GENERALS;
                    break;
                case 176:
                    val = NetResult.NOT_AVAILABLE_GENERALS_PART;
                    break;
                case 177:
                    val = NetResult.NOT_UPPER_GENERALS;
                    break;
                case 178:
                    val = NetResult.LIMITED_MAXLEVEL_GENERALS;
                    break;
                case 179:
                    val = NetResult.NOT_FOUND_SERVER_CONTENTS;
                    break;
                case 180:
                    val = NetResult.ALREADY_FAIL;
                    break;
                case 181:
                    val = NetResult.NOT_ENOUGH_GENERAL_GRADEUP_ITEM;
                    break;
                case 182:
                    val = NetResult.NOT_ENOUGH_BARRACK_CHANGEITEM;
                    break;
                case 183:
                    val = NetResult.CAN_NOT_CHANGE_WEAPON_TYPE;
                    break;
                case 184:
                    val = NetResult.IS_SPECIALOPTION;
                    break;
                default:
                    // ThrowEnumException throws, so any code without a case (0, 8, negatives,
                    // anything above 184) aborts the whole read. The assignment below it only
                    // satisfies the compiler's definite-assignment rule for val.
                    source.ThrowEnumException(typeof(Mist.Common.NetResult), timp);
                    val = default(NetResult);
                    break;
            }
            // A repeated field 1 replaces res, so the last valid code read wins. An invalid code
            // anywhere fails the whole message.
            obj.res = val;

            continue;
        case 2:
          if(obj == null)
          {
            Mist.Common.S2C_GradeUpItem tmp = new Mist.Common.S2C_GradeUpItem();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            obj = tmp;
          }
          // Merges into any player_asset already present rather than starting a new one. The
          // result is stored back only when it is non-null.
          PlayerAsset var_player_asset = obj.player_asset;
          ProtoBuf.SubItemToken token_player_asset = ProtoBuf.ProtoReader.StartSubItem(source);
          var_player_asset = Read(var_player_asset, source);
          ProtoBuf.ProtoReader.EndSubItem(token_player_asset, source);
          if(var_player_asset != null) obj.player_asset = var_player_asset;
          continue;
        case 3:
          if(obj == null)
          {
            Mist.Common.S2C_GradeUpItem tmp = new Mist.Common.S2C_GradeUpItem();
            ProtoBuf.ProtoReader.NoteObject(tmp, source);
            obj = tmp;
          }
          // Data is decoded by the ResultItemData reader in this class. A repeated field 3 merges
          // into the Data already held.
          Mist.Common.S2C_GradeUpItem.ResultItemData var_Data = obj.Data;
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
          // Unknown field numbers are kept as extension data instead of being skipped.
          source.AppendExtensionData(obj);
          continue;
      }
      // A message with no fields still yields an S2C_GradeUpItem whose res, player_asset and Data
      // are left at their defaults.
      if(obj == null)
        {
          Mist.Common.S2C_GradeUpItem tmp = new Mist.Common.S2C_GradeUpItem();
          ProtoBuf.ProtoReader.NoteObject(tmp, source);
          obj = tmp;
        }
      return obj;
    }
}
