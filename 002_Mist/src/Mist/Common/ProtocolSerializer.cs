namespace Mist.Common
{
  public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Reads a change-item reply into `instance`, creating one only when it is null; fields from
    /// the stream are merged onto whatever the passed object already holds. A stream with no fields
    /// still yields a non-null object.
    /// </summary>
    private static global::Mist.Common.S2C_ChangeItemClass Read(global::Mist.Common.S2C_ChangeItemClass instance, ProtoBuf.ProtoReader source)
    {
      // Kept outside the loop. If field 1 appears more than once, the last value read wins.
      global::Mist.Common.NetResult result = default(global::Mist.Common.NetResult);
      int num;
      // `ReadFieldHeader` returns 0 at the end of the message or of the current sub-message, which
      // ends the loop.
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          // Wire field 1 is the result code, sent as a plain int32 varint.
          case 1:
            // Every case creates the object lazily and registers it with the reader through
            // `NoteObject` before filling any field. A caller that passes an existing instance
            // keeps that same object.
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.S2C_ChangeItemClass()), source);
            // Codes are matched by their number on the wire, not by the enum's own numeric values.
            // Reordering `NetResult` members leaves the wire format unchanged, but a new server
            // code needs its own case here.
            int value = source.ReadInt32();
            switch (value)
            {
              // Only the numbers listed below are accepted. 0, 8 and anything above 184 fall
              // through to the default branch.
              case 1:
                result = global::Mist.Common.NetResult.OK;
                break;
              case 2:
                result = global::Mist.Common.NetResult.NG;
                break;
              case 3:
                result = global::Mist.Common.NetResult.NOT_FOUND_USER;
                break;
              case 4:
                result = global::Mist.Common.NetResult.ERROR;
                break;
              case 5:
                result = global::Mist.Common.NetResult.INVALID_SESSIONID;
                break;
              case 6:
                result = global::Mist.Common.NetResult.TIMEOUT_LOGIN;
                break;
              case 7:
                result = global::Mist.Common.NetResult.INVALID_PARAM;
                break;
              case 9:
                result = global::Mist.Common.NetResult.NOT_ENOUGH_UGAS;
                break;
              case 10:
                result = global::Mist.Common.NetResult.NOT_ENOUGH_RCN;
                break;
              case 11:
                result = global::Mist.Common.NetResult.NOT_ENOUGH_GMONEY;
                break;
              case 12:
                result = global::Mist.Common.NetResult.ALREADY_PLAYING_S;
                break;
              case 13:
                result = global::Mist.Common.NetResult.DONT_ENOUGH_TEAMCOUNT;
                break;
              case 14:
                result = global::Mist.Common.NetResult.INVALID_INVEN_COORDINATE;
                break;
              case 15:
                result = global::Mist.Common.NetResult.ALREADY_OTHER_CHARACTER_EQUIPED;
                break;
              case 16:
                result = global::Mist.Common.NetResult.UNDER_EQUIP_LEVEL;
                break;
              case 17:
                result = global::Mist.Common.NetResult.DONT_EXIST_EQUIP_ITEM;
                break;
              case 18:
                result = global::Mist.Common.NetResult.INVALID_TEAM_COORDINATE;
                break;
              case 19:
                result = global::Mist.Common.NetResult.ALREADY_EMPTY_COORDINATE;
                break;
              case 20:
                result = global::Mist.Common.NetResult.NOT_ENOUGH_PET_LEVEL;
                break;
              case 21:
                result = global::Mist.Common.NetResult.CHARACTER_FORCEEXIT;
                break;
              case 22:
                result = global::Mist.Common.NetResult.INVALID_CHARACTER_ORDER;
                break;
              case 23:
                result = global::Mist.Common.NetResult.SCORE_EVENT_ALREADY_RECEIVED;
                break;
              case 24:
                result = global::Mist.Common.NetResult.WRONG_GUILD_COIN_CHARACTER;
                break;
              case 25:
                result = global::Mist.Common.NetResult.NOT_EXIST_GUILD;
                break;
              case 26:
                result = global::Mist.Common.NetResult.INVALID_NICK;
                break;
              case 27:
                result = global::Mist.Common.NetResult.INVALID_EMAIL;
                break;
              case 28:
                result = global::Mist.Common.NetResult.FORBIDDEN_ID;
                break;
              case 29:
                result = global::Mist.Common.NetResult.NOT_ENOUGH_CASH;
                break;
              case 30:
                result = global::Mist.Common.NetResult.ALREADY_JOIN_GUILD;
                break;
              case 31:
                result = global::Mist.Common.NetResult.NOT_CHAR_TEAM_BONUS;
                break;
              case 32:
                result = global::Mist.Common.NetResult.ALREADY_ARENA_BATTLE_END;
                break;
              case 33:
                result = global::Mist.Common.NetResult.NOT_ENOUGH_ARENA_POINT;
                break;
              case 34:
                result = global::Mist.Common.NetResult.DONT_ENOUGH_DECOMPOSE_POINT;
                break;
              case 35:
                result = global::Mist.Common.NetResult.ALREADY_PLAY_USER;
                break;
              case 36:
                result = global::Mist.Common.NetResult.NOT_EXIST_REROLL_COUNT;
                break;
              case 37:
                result = global::Mist.Common.NetResult.TIMEOVER_REROLL_COUNT;
                break;
              case 38:
                result = global::Mist.Common.NetResult.ALREADY_PLAYING;
                break;
              case 39:
                result = global::Mist.Common.NetResult.ALREADY_CUR_RANK;
                break;
              case 40:
                result = global::Mist.Common.NetResult.NOT_PLAYING;
                break;
              case 41:
                result = global::Mist.Common.NetResult.BADMOOD;
                break;
              case 42:
                result = global::Mist.Common.NetResult.OCCUR_SPECIAL_CONTENTS;
                break;
              case 43:
                result = global::Mist.Common.NetResult.IMPOSSIBLE_GIVE_UP;
                break;
              case 44:
                result = global::Mist.Common.NetResult.ALREADY_COMPLETE_REWARD;
                break;
              case 45:
                result = global::Mist.Common.NetResult.DOUBLED_REQUEST;
                break;
              case 46:
                result = global::Mist.Common.NetResult.ALREADY_EQUIP_HERO;
                break;
              case 47:
                result = global::Mist.Common.NetResult.NOT_NORMAL_HERO;
                break;
              case 48:
                result = global::Mist.Common.NetResult.DONT_EXIST_HERO_RELATION_INFO;
                break;
              case 49:
                result = global::Mist.Common.NetResult.DONT_EXIST_HERO_RELATION;
                break;
              case 50:
                result = global::Mist.Common.NetResult.NOT_TODAY_TICKET;
                break;
              case 51:
                result = global::Mist.Common.NetResult.NOT_EXIST_RELATION_REGIST_INFO;
                break;
              case 52:
                result = global::Mist.Common.NetResult.ALREADY_REGISTER_TIME_RELATION;
                break;
              case 53:
                result = global::Mist.Common.NetResult.ALREADY_COMPLETE_TIME_RELATION;
                break;
              case 54:
                result = global::Mist.Common.NetResult.NOT_ENOUGH_RCN_TICKET;
                break;
              case 55:
                result = global::Mist.Common.NetResult.NOT_ENOUGH_GOLD;
                break;
              case 56:
                result = global::Mist.Common.NetResult.NOT_OPENED_GUARDIAN;
                break;
              case 57:
                result = global::Mist.Common.NetResult.UPGRADE_FAILURE;
                break;
              case 58:
                result = global::Mist.Common.NetResult.ALREADY_HAVE_ITEM;
                break;
              case 59:
                result = global::Mist.Common.NetResult.CAN_NOT_LOTTERY_CHARACTER_ASSET;
                break;
              case 60:
                result = global::Mist.Common.NetResult.FORBIDDEN_UGAS;
                break;
              case 61:
                result = global::Mist.Common.NetResult.DONT_COMPLETED_LAST_STAGE;
                break;
              case 62:
                result = global::Mist.Common.NetResult.NOT_EXIST_ITEM;
                break;
              case 63:
                result = global::Mist.Common.NetResult.NOT_ENOUGH_ITEM;
                break;
              case 64:
                result = global::Mist.Common.NetResult.DONT_ENOUGH_COUPLE_POINT;
                break;
              case 65:
                result = global::Mist.Common.NetResult.INVALID_HERO_TO_SELL;
                break;
              case 66:
                result = global::Mist.Common.NetResult.ALREADY_MAX_GRADE;
                break;
              case 67:
                result = global::Mist.Common.NetResult.INVALID_UPGRADE_HERO;
                break;
              case 68:
                result = global::Mist.Common.NetResult.CAN_NOT_EQUIP_ITEM;
                break;
              case 69:
                result = global::Mist.Common.NetResult.ALREADY_PLAY_STAGE;
                break;
              case 70:
                result = global::Mist.Common.NetResult.SCANNED;
                break;
              case 71:
                result = global::Mist.Common.NetResult.DECLINED;
                break;
              case 72:
                result = global::Mist.Common.NetResult.INVALID_TEAM_TARGET;
                break;
              case 73:
                result = global::Mist.Common.NetResult.NOT_ENOUGH_STAMINA;
                break;
              case 74:
                result = global::Mist.Common.NetResult.MAX_BOOSTER_COUNT;
                break;
              case 75:
                result = global::Mist.Common.NetResult.CANNT_SELL_HERO;
                break;
              case 76:
                result = global::Mist.Common.NetResult.CAN_NOT_JOIN_RAID;
                break;
              case 77:
                result = global::Mist.Common.NetResult.FORBIDDEN_WORD;
                break;
              case 78:
                result = global::Mist.Common.NetResult.NOT_EXIST_REWARD;
                break;
              case 79:
                result = global::Mist.Common.NetResult.HERO_STACK_MAX;
                break;
              case 80:
                result = global::Mist.Common.NetResult.ITEM_STACK_MAX;
                break;
              case 81:
                result = global::Mist.Common.NetResult.FULL_ITEM_STORAGE;
                break;
              case 82:
                result = global::Mist.Common.NetResult.FULL_HERO_STORAGE;
                break;
              case 83:
                result = global::Mist.Common.NetResult.FULL_PET_STORAGE;
                break;
              case 84:
                result = global::Mist.Common.NetResult.NOT_ENOUGH_USER_EXP;
                break;
              case 85:
                result = global::Mist.Common.NetResult.FORBIDDEN_STAGEPLAY;
                break;
              case 86:
                result = global::Mist.Common.NetResult.FORBIDDEN_CONTENT;
                break;
              case 87:
                result = global::Mist.Common.NetResult.INVALID_USR_MENT;
                break;
              case 88:
                result = global::Mist.Common.NetResult.INVALID_CHARACTER_TYPE;
                break;
              case 89:
                result = global::Mist.Common.NetResult.INVALID_CASH_PRODUCT_ID;
                break;
              case 90:
                result = global::Mist.Common.NetResult.ERR_CHANGE_TEAM;
                break;
              case 91:
                result = global::Mist.Common.NetResult.CASH_IAP_PURCHASE_NG;
                break;
              case 92:
                result = global::Mist.Common.NetResult.DAILY_PURCHASE_COUNT_LIMIT;
                break;
              case 93:
                result = global::Mist.Common.NetResult.ALREADY_TAKEN;
                break;
              case 94:
                result = global::Mist.Common.NetResult.ERROR_ALLOW_ITEM_TYPE;
                break;
              case 95:
                result = global::Mist.Common.NetResult.SKIP_IS_LIMITED;
                break;
              case 96:
                result = global::Mist.Common.NetResult.NOT_DETAIL_INFO;
                break;
              case 97:
                result = global::Mist.Common.NetResult.NOT_YET_SHOP_OPEN;
                break;
              case 98:
                result = global::Mist.Common.NetResult.NOT_FOUND_CASH_PRODUCT;
                break;
              case 99:
                result = global::Mist.Common.NetResult.APP_VERSION_LOW;
                break;
              case 100:
                result = global::Mist.Common.NetResult.ALREADY_LIGHT_ON;
                break;
              case 101:
                result = global::Mist.Common.NetResult.NOT_ENOUGH_COUPLE_BONUS_POINT;
                break;
              case 102:
                result = global::Mist.Common.NetResult.CANNT_LIGHT_ON_COUPLE;
                break;
              case 103:
                result = global::Mist.Common.NetResult.NOT_ENOUGH_MEDAL;
                break;
              case 104:
                result = global::Mist.Common.NetResult.NOT_ENOUGH_FRIENDSHIP;
                break;
              case 105:
                result = global::Mist.Common.NetResult.FORBIDDEN_SUES;
                break;
              case 106:
                result = global::Mist.Common.NetResult.TYPE_PUT_CHAT_IS_NO_SHOWING;
                break;
              case 107:
                result = global::Mist.Common.NetResult.PLAYER_GUILD_JOIN;
                break;
              case 108:
                result = global::Mist.Common.NetResult.PLAYER_GUILD_QUIT;
                break;
              case 109:
                result = global::Mist.Common.NetResult.PLAYER_GUILD_LEADERCHANGED;
                break;
              case 110:
                result = global::Mist.Common.NetResult.PLAYER_GUILD_LEADEREXPULSION;
                break;
              case 111:
                result = global::Mist.Common.NetResult.PLAYER_GUILD_NO_LEADER;
                break;
              case 112:
                result = global::Mist.Common.NetResult.PCKCHAT_BAD_REQUEST;
                break;
              case 113:
                result = global::Mist.Common.NetResult.PCKCHAT_TARGET_CLOSED;
                break;
              case 114:
                result = global::Mist.Common.NetResult.PCKCHAT_TARGET_ACCEPT_BLOCKED;
                break;
              case 115:
                result = global::Mist.Common.NetResult.PCKCHAT_REQUESTER_CLOSED;
                break;
              case 116:
                result = global::Mist.Common.NetResult.PCKCHAT_REQUESTER_ACCEPT_BLOCKED;
                break;
              case 117:
                result = global::Mist.Common.NetResult.PCKCHAT_CERTIFICATION_REQUIRED;
                break;
              case 118:
                result = global::Mist.Common.NetResult.PCKCHAT_AUTH_INVALID_ACCOUNT;
                break;
              case 119:
                result = global::Mist.Common.NetResult.PCKCHAT_AUTH_ALREADY_LOGGEDIN;
                break;
              case 120:
                result = global::Mist.Common.NetResult.PCKCHAT_INVALID_SESSION;
                break;
              case 121:
                result = global::Mist.Common.NetResult.PCKCHAT_ERROR_AUTH_NOT_VERIFIED;
                break;
              case 122:
                result = global::Mist.Common.NetResult.RAID_ALREADY_JOINED;
                break;
              case 123:
                result = global::Mist.Common.NetResult.RAID_NOT_STARTED;
                break;
              case 124:
                result = global::Mist.Common.NetResult.RAID_ALREADY_FINISHED;
                break;
              case 125:
                result = global::Mist.Common.NetResult.RAID_ALREADY_RECEIVED;
                break;
              case 126:
                result = global::Mist.Common.NetResult.RAID_POINT_RESTRICTIONS;
                break;
              case 127:
                result = global::Mist.Common.NetResult.RACE_NOT_PREPARED;
                break;
              case 128:
                result = global::Mist.Common.NetResult.RACE_ALREADY_END;
                break;
              case 129:
                result = global::Mist.Common.NetResult.GUILDWAR_NOT_RETRY;
                break;
              case 130:
                result = global::Mist.Common.NetResult.GUILDWAR_NOT_ENOUGH_RETRY_COUNT;
                break;
              case 131:
                result = global::Mist.Common.NetResult.GUILDWAR_ALREADY_ATTACKED_PC;
                break;
              case 132:
                result = global::Mist.Common.NetResult.GUILDWAR_NOT_STARTED;
                break;
              case 133:
                result = global::Mist.Common.NetResult.RAID_NOT_COMPLETE_RAID;
                break;
              case 134:
                result = global::Mist.Common.NetResult.NOT_LETTER_DATA;
                break;
              case 135:
                result = global::Mist.Common.NetResult.LETTER_ITEM_COUNT_OVER;
                break;
              case 136:
                result = global::Mist.Common.NetResult.ALREADY_INVITE_FRIEND;
                break;
              case 137:
                result = global::Mist.Common.NetResult.DONT_ENOUGH_REWARD_POINT;
                break;
              case 138:
                result = global::Mist.Common.NetResult.NOT_FACEBOOK_FRIEND;
                break;
              case 139:
                result = global::Mist.Common.NetResult.EARLIER_MY_ACCOUNT;
                break;
              case 140:
                result = global::Mist.Common.NetResult.ALREADY_RECIEVE_MAX_POINT;
                break;
              case 141:
                result = global::Mist.Common.NetResult.TRIED_RESTORE;
                break;
              case 142:
                result = global::Mist.Common.NetResult.LACK_ADVENTUREPOINT;
                break;
              case 143:
                result = global::Mist.Common.NetResult.DONT_EXIST_UNIT;
                break;
              case 144:
                result = global::Mist.Common.NetResult.CANT_RESET;
                break;
              case 145:
                result = global::Mist.Common.NetResult.UNDER_RESET_LEVEL;
                break;
              case 146:
                result = global::Mist.Common.NetResult.INVALID_RANK;
                break;
              case 147:
                result = global::Mist.Common.NetResult.GUEST_ACCOUNT;
                break;
              case 148:
                result = global::Mist.Common.NetResult.NOT_EXIST_LAND;
                break;
              case 149:
                result = global::Mist.Common.NetResult.DBERROR_NOT_COLUMN;
                break;
              case 150:
                result = global::Mist.Common.NetResult.NOT_ENOUGH_UNDER_GRADE;
                break;
              case 151:
                result = global::Mist.Common.NetResult.NOT_ENOUGH_CRAFT_COUNT;
                break;
              case 152:
                result = global::Mist.Common.NetResult.NOT_MAX_GRADE_REWARD;
                break;
              case 153:
                result = global::Mist.Common.NetResult.OVER_EQUIP_COUNT;
                break;
              case 154:
                result = global::Mist.Common.NetResult.COUPLE_POINT_OVERFLOW;
                break;
              case 155:
                result = global::Mist.Common.NetResult.TOURNAMENT_NOT_JOINED;
                break;
              case 156:
                result = global::Mist.Common.NetResult.COOLDOWN_1VS1_STATUS;
                break;
              case 157:
                result = global::Mist.Common.NetResult.PLAYER_NOT_FOUND;
                break;
              case 158:
                result = global::Mist.Common.NetResult.TOURNAMENT_ALREADY_JOINED;
                break;
              case 159:
                result = global::Mist.Common.NetResult.TOURNAMENT_NOT_GENERATE;
                break;
              case 160:
                result = global::Mist.Common.NetResult.TOURNAMENT_NOT_YET_SEASON_TIME;
                break;
              case 161:
                result = global::Mist.Common.NetResult.TOURNAMENT_ALREADY_ATTACKED_PC;
                break;
              case 162:
                result = global::Mist.Common.NetResult.TOURNAMENT_NOT_SEASON_TIME;
                break;
              case 163:
                result = global::Mist.Common.NetResult.TOURNAMENT_NOT_STARTED;
                break;
              case 164:
                result = global::Mist.Common.NetResult.ALREADY_WIN_USER;
                break;
              case 165:
                result = global::Mist.Common.NetResult.FULL_HERO_STORAGE_SALE_GRADE;
                break;
              case 166:
                result = global::Mist.Common.NetResult.CANT_SCAN_FRIENDSHIP_TRADE_SCROLL;
                break;
              case 167:
                result = global::Mist.Common.NetResult.FRIENDSHIP_TRADE_PRIMIUM_COUNT_MAX;
                break;
              case 168:
                result = global::Mist.Common.NetResult.FRIENDSHIP_TRADE_COUNT_POUND_OUT;
                break;
              case 169:
                result = global::Mist.Common.NetResult.NOT_ENOUGH_HELP_GUILDMEMBER_COUNT;
                break;
              case 170:
                result = global::Mist.Common.NetResult.TOURNAMENT_EXPERT_NOT_JOINED;
                break;
              case 171:
                result = global::Mist.Common.NetResult.TOURNAMENT_EXPERT_ALREADY_JOINED;
                break;
              case 172:
                result = global::Mist.Common.NetResult.TOURNAMENT_EXPERT_MY_DECK;
                break;
              case 173:
                result = global::Mist.Common.NetResult.TOURNAMENT_EXPERT_RESTART_SYSTEM;
                break;
              case 174:
                result = global::Mist.Common.NetResult.TOURNAMENT_EXPERT_WAIT_REGIST_DECK;
                break;
              case 175:
                result = global::Mist.Common.NetResult.ADVENTURE_CHARACTER_TEAM_SET_INVALID;
                break;
              case 176:
                result = global::Mist.Common.NetResult.ADVENTURE_CHARACTER_TEAM_ALREADY;
                break;
              case 177:
                result = global::Mist.Common.NetResult.ADVENTURE_REWARD_ALREADY;
                break;
              case 178:
                result = global::Mist.Common.NetResult.PS_RETREAT_NO_MORE_COUNT;
                break;
              case 179:
                result = global::Mist.Common.NetResult.PS_FOLLOW_ONLY_ONE_COUNT_IS_POSSIBLE;
                break;
              case 180:
                result = global::Mist.Common.NetResult.PS_FOLLOW_REQ_NEED_MIN_PLAY_COUNT;
                break;
              case 181:
                result = global::Mist.Common.NetResult.PS_DIALOG_LIMIT_EXCEEDED;
                break;
              case 182:
                result = global::Mist.Common.NetResult.PS_TARGET_NOT_FOUND;
                break;
              case 183:
                result = global::Mist.Common.NetResult.PS_ALREADY_REQUEST;
                break;
              case 184:
                result = global::Mist.Common.NetResult.NOT_ALLOW_CHARACTER_REROLL_EVOLVE_COUNT;
                break;
              // An unlisted number stops the whole read with an enum exception instead of storing
              // a raw value. One unknown result code therefore fails the entire reply.
              default:
                source.ThrowEnumException(typeof (global::Mist.Common.NetResult), value);
                break;
            }
            // Assigned only when field 1 is present. Without it, `res` keeps whatever value the
            // instance already had.
            instance.res = result;
            continue;
          // Wire field 2 is a repeated `PlayerAsset`, each one a length-prefixed sub-message.
          case 2:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.S2C_ChangeItemClass()), source);
            System.Collections.Generic.List<global::Mist.Common.PlayerAsset> instances = instance.player_asset ?? new System.Collections.Generic.List<global::Mist.Common.PlayerAsset>();
            // The current field number is remembered so the loop below can take consecutive
            // entries of the same field in one pass.
            int fieldNumber = source.FieldNumber;
            // `TryReadFieldHeader` consumes the next header only if it carries this same field
            // number. Any other field is left for the outer loop. Repeats separated by other
            // fields come back through this case again.
            do
            {
              // `StartSubItem` limits the reader to this entry's length prefix, so the nested
              // `Read` stops at the entry's end. `EndSubItem` must follow with the same token, or
              // the reader position and nesting get out of step.
              ProtoBuf.SubItemToken assetToken = ProtoBuf.ProtoReader.StartSubItem(source);
              // A null instance is passed, so every entry becomes a new object. Entries are never
              // merged into earlier ones.
              global::Mist.Common.PlayerAsset asset = global::Mist.Common.ProtocolSerializer.Read((global::Mist.Common.PlayerAsset) null, source);
              ProtoBuf.ProtoReader.EndSubItem(assetToken, source);
              instances.Add(asset);
            }
            while (source.TryReadFieldHeader(fieldNumber));
            continue;
          // Wire field 3 is the changed-item payload, a single length-prefixed sub-message.
          case 3:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.S2C_ChangeItemClass()), source);
            ProtoBuf.SubItemToken dataToken = ProtoBuf.ProtoReader.StartSubItem(source);
            // The existing `Data` is passed in, so a repeated field 3 merges into the same object
            // instead of replacing it.
            global::Mist.Common.S2C_ChangeItemClass.ResultItemData data = global::Mist.Common.ProtocolSerializer.Read(instance.Data, source);
            ProtoBuf.ProtoReader.EndSubItem(dataToken, source);
            // A null result leaves the current `Data` in place.
            if (data != null)
              instance.Data = data;
            continue;
          // Unknown field numbers are stored as extension data rather than skipped. This lets a
          // message from a newer server keep them and write them back out.
          default:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.S2C_ChangeItemClass()), source);
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      // This covers an empty message, where the loop body never ran, so the method never returns
      // null.
      if (instance == null)
        ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.S2C_ChangeItemClass()), source);
      return instance;
    }

    /// <summary>
    /// Writes `ResultItemData` as protobuf fields 1 and 2, followed by any stored extension data.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_ChangeItemClass.ResultItemData instance, ProtoBuf.ProtoWriter dest)
    {
      // Only the exact type is accepted, since this writer knows this class's fields and no
      // others. A subclass instance throws here instead of silently losing its extra members.
      if (instance.GetType() != typeof (global::Mist.Common.S2C_ChangeItemClass.ResultItemData))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Mist.Common.S2C_ChangeItemClass.ResultItemData), instance.GetType());
      // Field 1 is always written, even when the serial is 0. For example, a serial of 300 goes
      // out as header 0x08 followed by 0xAC 0x02.
      long targetItemSerail = instance.Target_ItemSerail;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt64(targetItemSerail, dest);
      // A null `changedItemInfo` is simply left out. On read, an absent field 2 leaves the
      // receiver's value unchanged.
      global::Mist.Common.ItemInfoArgs changedItemInfo = instance.changedItemInfo;
      if (changedItemInfo != null)
      {
        // The header for field 2 with the length-delimited wire type is (2 << 3) | 2 = 0x12.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        // The token from `StartSubItem` must be handed back to `EndSubItem` after the nested
        // write, so the writer can close the sub-message with its length.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) changedItemInfo, dest);
        global::Mist.Common.ProtocolSerializer.Write(changedItemInfo, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      // Extension data goes last, so unknown fields kept from an earlier read follow the known
      // ones.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads `ResultItemData`, merging into `instance` when one is passed in. It creates the object
    /// lazily, in the same way as the reply reader above.
    /// </summary>
    private static global::Mist.Common.S2C_ChangeItemClass.ResultItemData Read(global::Mist.Common.S2C_ChangeItemClass.ResultItemData instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.S2C_ChangeItemClass.ResultItemData()), source);
            // An int64 varint. A negative serial reads back as long as the writer also used
            // `WriteInt64`.
            instance.Target_ItemSerail = source.ReadInt64();
            continue;
          case 2:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.S2C_ChangeItemClass.ResultItemData()), source);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            // The current `changedItemInfo` is passed in, so a repeated field 2 merges into it.
            global::Mist.Common.ItemInfoArgs changedItemInfo = global::Mist.Common.ProtocolSerializer.Read(instance.changedItemInfo, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            // A null result never clears a value that is already set.
            if (changedItemInfo != null)
              instance.changedItemInfo = changedItemInfo;
            continue;
          // Unknown fields are kept as extension data so that `Write` can emit them again.
          default:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.S2C_ChangeItemClass.ResultItemData()), source);
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      // Even an empty sub-message yields a non-null object, so the caller's `data != null` test
      // succeeds for it.
      if (instance == null)
        ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.S2C_ChangeItemClass.ResultItemData()), source);
      return instance;
    }

    /// <summary>
    /// Writes a use-item request. All three known fields are always written, even when zero,
    /// followed by any stored extension data.
    /// </summary>
    private static void Write(global::Mist.Common.C2S_UseItem instance, ProtoBuf.ProtoWriter dest)
    {
      // Only the exact type is accepted. A subclass would carry members this writer cannot emit.
      if (instance.GetType() != typeof (global::Mist.Common.C2S_UseItem))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Mist.Common.C2S_UseItem), instance.GetType());
      // Field 1 uses header byte 0x08, then the serial as an int64 varint.
      long targetItemSerail = instance.Target_ItemSerail;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt64(targetItemSerail, dest);
      // Field 2 uses header byte 0x10. A count of 3 goes out as 0x10 0x03. A negative count is
      // sign-extended to 64 bits and takes 10 bytes on the wire.
      int count = instance.count;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(count, dest);
      // Field 3 uses header byte 0x18 and follows the same int32 rule: a negative value takes 10
      // bytes.
      int selectedHeroType = instance.selectedHeroType;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(selectedHeroType, dest);
      // Extension data goes last, so unknown fields read earlier are passed through unchanged.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads a use-item request, merging into `instance` when one is given. Fields absent from the
    /// stream keep their current values, and repeated fields take the last value read.
    /// </summary>
    private static global::Mist.Common.C2S_UseItem Read(global::Mist.Common.C2S_UseItem instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.C2S_UseItem()), source);
            instance.Target_ItemSerail = source.ReadInt64();
            continue;
          case 2:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.C2S_UseItem()), source);
            // Negative values written as sign-extended varints come back as the same int32.
            instance.count = source.ReadInt32();
            continue;
          case 3:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.C2S_UseItem()), source);
            instance.selectedHeroType = source.ReadInt32();
            continue;
          // Unknown field numbers are kept as extension data instead of being dropped.
          default:
            if (instance == null)
              ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.C2S_UseItem()), source);
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      // An empty message still yields a new non-null request object.
      if (instance == null)
        ProtoBuf.ProtoReader.NoteObject((object) (instance = new global::Mist.Common.C2S_UseItem()), source);
      return instance;
    }
  }
}
