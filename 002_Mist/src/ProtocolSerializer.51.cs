using System;
using System.Collections.Generic;
using Mist.Common;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Reads an S2C_EnterGame from the reader, merging into the given instance, or into a new one
    /// when it is null. Fields may arrive in any order and any number of times. For scalar fields a
    /// later occurrence overwrites an earlier one.
    /// </summary>
    private static global::Mist.Common.S2C_EnterGame Read(global::Mist.Common.S2C_EnterGame instance, global::ProtoBuf.ProtoReader source)
    {
        // Holds the decoded result code. Every path that reaches the assignment to res has first
        // set it from a matched case, since the default branch throws.
        global::Mist.Common.NetResult result = default(global::Mist.Common.NetResult);
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            int value;
            if (fieldNumber == 1)
            {
                // The instance is created on first need and registered with NoteObject, so
                // protobuf-net reference tracking can resolve it. The same guard repeats in every
                // branch because any field may come first.
                if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                value = source.ReadInt32();
                // Wire numbers map to NetResult through this explicit table, not a numeric cast,
                // so renumbering enum members does not change the wire format. A new member needs
                // a case here and in any writer. Wire value 8, and anything outside 1 to 184, has
                // no case and reaches the throw.
                switch (value)
                {
                    case 1: result = global::Mist.Common.NetResult.SUCCESS; break;
                    case 2: result = global::Mist.Common.NetResult.ALREADY_LOGIN; break;
                    case 3: result = global::Mist.Common.NetResult.CERT_KEY_MISMATCH; break;
                    case 4: result = global::Mist.Common.NetResult.DB_OP; break;
                    case 5: result = global::Mist.Common.NetResult.UNREGISTERED_USER; break;
                    case 6: result = global::Mist.Common.NetResult.BRIDGE_FAIL; break;
                    case 7: result = global::Mist.Common.NetResult.BANIP; break;
                    case 9: result = global::Mist.Common.NetResult.INVALID_SCENARIO; break;
                    case 10: result = global::Mist.Common.NetResult.INVALID_STAGE; break;
                    case 11: result = global::Mist.Common.NetResult.GATEWAY_IP_MISMATCH; break;
                    case 12: result = global::Mist.Common.NetResult.INVALID_DB_DATA; break;
                    case 13: result = global::Mist.Common.NetResult.NOT_EXIST_LOCKCODE; break;
                    case 14: result = global::Mist.Common.NetResult.WRONG_LOCKCODE; break;
                    case 15: result = global::Mist.Common.NetResult.ALREADY_REGISTERED; break;
                    case 16: result = global::Mist.Common.NetResult.DB_SERVER_BUSY; break;
                    case 17: result = global::Mist.Common.NetResult.ALREADY_USING_SEQ; break;
                    case 18: result = global::Mist.Common.NetResult.OUT_OF_BUFFER; break;
                    case 19: result = global::Mist.Common.NetResult.SERVICE_PAUSE; break;
                    case 20: result = global::Mist.Common.NetResult.WEB_SERVICE_FAIL; break;
                    case 21: result = global::Mist.Common.NetResult.WEB_SERVICE_INCOMPLETE; break;
                    case 22: result = global::Mist.Common.NetResult.WEB_SERVICE_INCORRECT; break;
                    case 23: result = global::Mist.Common.NetResult.INVALID_PACKET_SIZE; break;
                    case 24: result = global::Mist.Common.NetResult.SERVER_FULLUSER; break;
                    case 25: result = global::Mist.Common.NetResult.EXCEPTION; break;
                    case 26: result = global::Mist.Common.NetResult.CHEAT; break;
                    case 27: result = global::Mist.Common.NetResult.ATTACK_SPEED; break;
                    case 28: result = global::Mist.Common.NetResult.SYSTEM_ERROR; break;
                    case 29: result = global::Mist.Common.NetResult.INVALID_EXP; break;
                    case 30: result = global::Mist.Common.NetResult.INVALID_PASSWORD; break;
                    case 31: result = global::Mist.Common.NetResult.INVALID_GOLD; break;
                    case 32: result = global::Mist.Common.NetResult.INVALID_TIMECHARGE; break;
                    case 33: result = global::Mist.Common.NetResult.NO_EXIST_ITEM; break;
                    case 34: result = global::Mist.Common.NetResult.NO_EXIST_EQUIP_POSITION; break;
                    case 35: result = global::Mist.Common.NetResult.NO_EXIST_USE_BOOK; break;
                    case 36: result = global::Mist.Common.NetResult.NO_EXIST_STATE_DATA; break;
                    case 37: result = global::Mist.Common.NetResult.NO_UNLOCK_EXP_DATA; break;
                    case 38: result = global::Mist.Common.NetResult.INVALID_LEVEL_DATA; break;
                    case 39: result = global::Mist.Common.NetResult.DB_SAVE_DATA_FAIL; break;
                    case 40: result = global::Mist.Common.NetResult.INVALID_ARGUMENT; break;
                    case 41: result = global::Mist.Common.NetResult.INVALID_EXIST; break;
                    case 42: result = global::Mist.Common.NetResult.NO_EXIST_TABLE; break;
                    case 43: result = global::Mist.Common.NetResult.NOT_ENOUGH_EVIDENCE; break;
                    case 44: result = global::Mist.Common.NetResult.NO_EXIST_SERVER_DATA; break;
                    case 45: result = global::Mist.Common.NetResult.INVALID_NPC_VISIT; break;
                    case 46: result = global::Mist.Common.NetResult.END_PLAY; break;
                    case 47: result = global::Mist.Common.NetResult.NO_EXIST_EVD; break;
                    case 48: result = global::Mist.Common.NetResult.INVENTORY_FULL; break;
                    case 49: result = global::Mist.Common.NetResult.NO_REFRESH_VALUE; break;
                    case 50: result = global::Mist.Common.NetResult.NO_EXIST_INVEN_POSITION; break;
                    case 51: result = global::Mist.Common.NetResult.NO_EXIST_EQUAL_ITEM_TYPE; break;
                    case 52: result = global::Mist.Common.NetResult.BUFFPACKET_INSUFFICENT; break;
                    case 53: result = global::Mist.Common.NetResult.NOT_MAIN_LOGIC; break;
                    case 54: result = global::Mist.Common.NetResult.INVALID_OBJECT; break;
                    case 55: result = global::Mist.Common.NetResult.CANT_BATTLE_LOGIC; break;
                    case 56: result = global::Mist.Common.NetResult.NO_EQUIP_ITEM; break;
                    case 57: result = global::Mist.Common.NetResult.NO_SELL_ITEM; break;
                    case 58: result = global::Mist.Common.NetResult.NOT_ENOUGH_GOLD; break;
                    case 59: result = global::Mist.Common.NetResult.ACC_ENCHANT_SPEED_UP_HIGH_INVALID; break;
                    case 60: result = global::Mist.Common.NetResult.ACC_BASIC_SPEED_UP_HIGH_INVALID; break;
                    case 61: result = global::Mist.Common.NetResult.PLAYER_INFO_INVALID; break;
                    case 62: result = global::Mist.Common.NetResult.PLAYER_TALENT_INVALID; break;
                    case 63: result = global::Mist.Common.NetResult.PLAYER_EARRING_SKILL_INVALID; break;
                    case 64: result = global::Mist.Common.NetResult.PLAYER_EQUIP_ARTIFACT_INVALID; break;
                    case 65: result = global::Mist.Common.NetResult.PLAYER_EQUIP_ITEM_INVALID; break;
                    case 66: result = global::Mist.Common.NetResult.PLAYER_BAG_INVALID; break;
                    case 67: result = global::Mist.Common.NetResult.PLAYER_EXTRA_VALUE_INVALID; break;
                    case 68: result = global::Mist.Common.NetResult.PLAYER_SKILL_LEVEL_INVALID; break;
                    case 69: result = global::Mist.Common.NetResult.PLAYER_LEVEL_STEP_INVALID; break;
                    case 70: result = global::Mist.Common.NetResult.PLAYER_SUMMON_INVALID; break;
                    case 71: result = global::Mist.Common.NetResult.PLAYER_BOOK_INVALID; break;
                    case 72: result = global::Mist.Common.NetResult.PLAYER_CONSTELLATION_DATA_INVALID; break;
                    case 73: result = global::Mist.Common.NetResult.PLAYER_TCG_RANK_DATA_INVALID; break;
                    case 74: result = global::Mist.Common.NetResult.PLAYER_TCG_DECK_INVALID; break;
                    case 75: result = global::Mist.Common.NetResult.PLAYER_MESSAGE_NOTICE_STATE_INVALID; break;
                    case 76: result = global::Mist.Common.NetResult.PLAYER_FORTUNE_CARD_DECK_INVALID; break;
                    case 77: result = global::Mist.Common.NetResult.PLAYER_STAMINA_INVALID; break;
                    case 78: result = global::Mist.Common.NetResult.PLAYER_SCENARIO_DATA_INVALID; break;
                    case 79: result = global::Mist.Common.NetResult.PLAYER_SCENARIO_NOT_EXTERMINATE; break;
                    case 80: result = global::Mist.Common.NetResult.PLAYER_NOT_VISIT_NPC; break;
                    case 81: result = global::Mist.Common.NetResult.PLAYER_NOT_EXIST_SCENARIO; break;
                    case 82: result = global::Mist.Common.NetResult.PLAYER_NOT_EXIST_STAGE; break;
                    case 83: result = global::Mist.Common.NetResult.PLAYER_STAGE_NOT_EXTERMINATE; break;
                    case 84: result = global::Mist.Common.NetResult.PLAYER_EVIDENCE_INVALID; break;
                    case 85: result = global::Mist.Common.NetResult.PLAYER_GAME_CONFIG_INVALID; break;
                    case 86: result = global::Mist.Common.NetResult.PLAYER_DLC_INVALID; break;
                    case 87: result = global::Mist.Common.NetResult.PLAYER_ENDLESS_TOWER_DATA_INVALID; break;
                    case 88: result = global::Mist.Common.NetResult.PLAYER_CLASS_CHANGE_INFO_INVALID; break;
                    case 89: result = global::Mist.Common.NetResult.INVALID_SELECT_SELL; break;
                    case 90: result = global::Mist.Common.NetResult.INVALH_SELL_ITEM_NOT_FIND; break;
                    case 91: result = global::Mist.Common.NetResult.INVALH_SELL_ITEM_NOT_MATCH; break;
                    case 92: result = global::Mist.Common.NetResult.REWARD_STAGE_DATA_ERROR; break;
                    case 93: result = global::Mist.Common.NetResult.REWARD_ITEM_COUNT_ERROR; break;
                    case 94: result = global::Mist.Common.NetResult.SCENARIO_BAG_FULL; break;
                    case 95: result = global::Mist.Common.NetResult.NO_EXIST_SHOP; break;
                    case 96: result = global::Mist.Common.NetResult.NO_EXIST_SHOP_NPC; break;
                    case 97: result = global::Mist.Common.NetResult.NO_EXIST_SHOP_ITEM; break;
                    case 98: result = global::Mist.Common.NetResult.NO_EXIST_INAPP_PACKAGE_DATA; break;
                    case 99: result = global::Mist.Common.NetResult.NO_GROWTH_COST_DATA; break;
                    case 100: result = global::Mist.Common.NetResult.NO_EXIST_TALENT_DB_DATA; break;
                    case 101: result = global::Mist.Common.NetResult.NO_EXIST_SPECIAL_CLASS_DB; break;
                    case 102: result = global::Mist.Common.NetResult.NO_EXIST_ARTIFACT_DB_DATA; break;
                    case 103: result = global::Mist.Common.NetResult.NO_EXIST_EQUIP_POSITION_DB; break;
                    case 104: result = global::Mist.Common.NetResult.NO_EXIST_EXTRA_EQUIPPOS_DB; break;
                    case 105: result = global::Mist.Common.NetResult.ERROR_SCENARIO_PLAY; break;
                    case 106: result = global::Mist.Common.NetResult.NO_EXIT_PREVIOS_STAGE; break;
                    case 107: result = global::Mist.Common.NetResult.NO_EXIST_SP_TIME_QUEST; break;
                    case 108: result = global::Mist.Common.NetResult.NO_EXIST_BOSS_RUSH; break;
                    case 109: result = global::Mist.Common.NetResult.NO_EXIST_TOTAL; break;
                    case 110: result = global::Mist.Common.NetResult.NO_GRAPH_VALUE; break;
                    case 111: result = global::Mist.Common.NetResult.NO_EXIST_USERINFO; break;
                    case 112: result = global::Mist.Common.NetResult.NO_EXIST_CARD; break;
                    case 113: result = global::Mist.Common.NetResult.NO_EXIST_CARD_REMODELING; break;
                    case 114: result = global::Mist.Common.NetResult.NO_EXIST_CHARACTER; break;
                    case 115: result = global::Mist.Common.NetResult.NO_EXIST_NUNUDA; break;
                    case 116: result = global::Mist.Common.NetResult.NO_EXIST_CHAPTER; break;
                    case 117: result = global::Mist.Common.NetResult.NO_EXIST_STAGE; break;
                    case 118: result = global::Mist.Common.NetResult.NO_EXIST_EVENT; break;
                    case 119: result = global::Mist.Common.NetResult.NO_EXIST_EVENT_DATA_COLLECTION; break;
                    case 120: result = global::Mist.Common.NetResult.NO_EXIST_ACHIEVEMENT; break;
                    case 121: result = global::Mist.Common.NetResult.NO_EXIST_STAMINA; break;
                    case 122: result = global::Mist.Common.NetResult.NO_EXIST_SPECIAL_DUNGEON; break;
                    case 123: result = global::Mist.Common.NetResult.NO_EXIST_ENDLESS_TOWER; break;
                    case 124: result = global::Mist.Common.NetResult.NO_EXIST_ENDLESS_TOWER_RECORD; break;
                    case 125: result = global::Mist.Common.NetResult.NO_EXIST_ENDLESS_TOWER_REWARD; break;
                    case 126: result = global::Mist.Common.NetResult.NO_EXIST_OVER_LIMIT_ITEM; break;
                    case 127: result = global::Mist.Common.NetResult.NO_EXIST_DLC_DATA; break;
                    case 128: result = global::Mist.Common.NetResult.ALREADY_EQUAL_CARD; break;
                    case 129: result = global::Mist.Common.NetResult.ALREADY_EQUAL_EQUIPMENT; break;
                    case 130: result = global::Mist.Common.NetResult.ALREADY_EQUAL_PASSIVE; break;
                    case 131: result = global::Mist.Common.NetResult.ALREADY_EQUAL_EQUIPSLOT; break;
                    case 132: result = global::Mist.Common.NetResult.INVENTORY_ARTIFACT_FULL; break;
                    case 133: result = global::Mist.Common.NetResult.INVENTORY_EQUIP_ITEM_FULL; break;
                    case 134: result = global::Mist.Common.NetResult.LOCAPASS_ALREADY_EQUAL_IN_SLOT; break;
                    case 135: result = global::Mist.Common.NetResult.CANT_EQUIP_LOCAPASS_REWARD; break;
                    case 136: result = global::Mist.Common.NetResult.NO_EQUIP_LOCAPASS; break;
                    case 137: result = global::Mist.Common.NetResult.NO_EQUIP_CARD; break;
                    case 138: result = global::Mist.Common.NetResult.NO_EXIST_COSTUME; break;
                    case 139: result = global::Mist.Common.NetResult.NO_SELECT_COSTUME; break;
                    case 140: result = global::Mist.Common.NetResult.ALREADY_SELECT_COSTUME; break;
                    case 141: result = global::Mist.Common.NetResult.COMPLETED_SLOT; break;
                    case 142: result = global::Mist.Common.NetResult.NOT_ENOUGH_ITEM_COUNT; break;
                    case 143: result = global::Mist.Common.NetResult.NOT_ENOUGH_QUEST_COUNT; break;
                    case 144: result = global::Mist.Common.NetResult.NOT_ENOUGH_LEVEL; break;
                    case 145: result = global::Mist.Common.NetResult.NOT_ENOUGH_BOSS_RUSH_MAX_DAMAGE; break;
                    case 146: result = global::Mist.Common.NetResult.NOT_ENOUGH_EQUIP_COUNT; break;
                    case 147: result = global::Mist.Common.NetResult.NOT_ENOUGH_SOULSTONE; break;
                    case 148: result = global::Mist.Common.NetResult.NOT_ENOUGH_ENCHANTSTONE; break;
                    case 149: result = global::Mist.Common.NetResult.NOT_ENOUGH_MANASTONE; break;
                    case 150: result = global::Mist.Common.NetResult.NOT_ENOUGH_GROWTHSTONE; break;
                    case 151: result = global::Mist.Common.NetResult.NOT_ENOUGH_HISTORYPOINT; break;
                    case 152: result = global::Mist.Common.NetResult.NOT_ENOUGH_EVENTPOINT; break;
                    case 153: result = global::Mist.Common.NetResult.NOT_ENOUGH_ENDLESS_TOWER_POINT; break;
                    case 154: result = global::Mist.Common.NetResult.NOT_ENOUGH_TIMECHARGE; break;
                    case 155: result = global::Mist.Common.NetResult.NOT_ENOUGH_CACHSTONE; break;
                    case 156: result = global::Mist.Common.NetResult.NOT_ENOUGH_MEMORYANGLE; break;
                    case 157: result = global::Mist.Common.NetResult.NOT_ENOUGH_ENERGY; break;
                    case 158: result = global::Mist.Common.NetResult.NOT_ENOUGH_REFRESHVALUE; break;
                    case 159: result = global::Mist.Common.NetResult.NOT_ENOUGH_BLACKDIAMOND; break;
                    case 160: result = global::Mist.Common.NetResult.ALREADY_RECEIVE_ACHIEVEMENT; break;
                    case 161: result = global::Mist.Common.NetResult.NEED_INVENTORY_EMPTY; break;
                    case 162: result = global::Mist.Common.NetResult.NOT_ENOUGH_BUYCOUNT; break;
                    case 163: result = global::Mist.Common.NetResult.NEED_MIN_LEVEL; break;
                    case 164: result = global::Mist.Common.NetResult.NEED_MIN_STAMINA; break;
                    case 165: result = global::Mist.Common.NetResult.NEED_EMPTY_PARTY; break;
                    case 166: result = global::Mist.Common.NetResult.NEED_MIN_STAGE; break;
                    case 167: result = global::Mist.Common.NetResult.NEED_MIN_CHAPTER; break;
                    case 168: result = global::Mist.Common.NetResult.NEED_MIN_SCENARIO; break;
                    case 169: result = global::Mist.Common.NetResult.NEED_MIN_RANK; break;
                    case 170: result = global::Mist.Common.NetResult.NEED_CONTETNS_RELEASE; break;
                    case 171: result = global::Mist.Common.NetResult.NEED_MIN_GROWTH_POINT; break;
                    case 172: result = global::Mist.Common.NetResult.NEED_MIN_ENDLESSTOWER_POINT; break;
                    case 173: result = global::Mist.Common.NetResult.NEED_MIN_CLEAR; break;
                    case 174: result = global::Mist.Common.NetResult.NEED_MIN_DUNGEONARCADE_SCORE; break;
                    case 175: result = global::Mist.Common.NetResult.NOT_ARRIVE_CONDITION; break;
                    case 176: result = global::Mist.Common.NetResult.EVD_NUM_OVERFLOW; break;
                    case 177: result = global::Mist.Common.NetResult.TALENT_LEVEL_OVERFLOW; break;
                    case 178: result = global::Mist.Common.NetResult.EARRING_SKILL_LEVEL_OVERFLOW; break;
                    case 179: result = global::Mist.Common.NetResult.PLAYER_LEVEL_OVERFLOW; break;
                    case 180: result = global::Mist.Common.NetResult.EXP_OVERFLOW; break;
                    case 181: result = global::Mist.Common.NetResult.ALREADY_ENDPLAY; break;
                    case 182: result = global::Mist.Common.NetResult.ALREADY_CONTINUE_INVALID; break;
                    case 183: result = global::Mist.Common.NetResult.LIMIT_OVER_COUNT; break;
                    case 184: result = global::Mist.Common.NetResult.LIMIT_OVER_DAILY_COUNT; break;
                    default:
                        // Unknown result codes abort the whole read instead of being stored as a
                        // raw number.
                        source.ThrowEnumException(typeof(global::Mist.Common.NetResult), value);
                        break;
                }
                instance.res = result;
                continue;
            }
            if (fieldNumber == 2)
            {
                if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                string text = source.ReadString();
                // A null from ReadString leaves the current CertKey as it was, so a merge never
                // clears an existing key.
                if (text != null)
                {
                    instance.CertKey = text;
                }
                continue;
            }
            if (fieldNumber == 3)
            {
                if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                value = source.ReadInt32();
                instance.start_buff_type = value;
                continue;
            }
            if (fieldNumber == 4)
            {
                if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                value = source.ReadInt32();
                instance.curr_value = value;
                continue;
            }
            if (fieldNumber == 5)
            {
                if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                value = source.ReadInt32();
                instance.reward_gold = value;
                continue;
            }
            if (fieldNumber == 6)
            {
                if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                bool flag = source.ReadBoolean();
                instance.is_manual = flag;
                continue;
            }
            if (fieldNumber == 7)
            {
                if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                // Appends to the list the instance already holds. Merging into an instance that
                // already has rewards therefore extends them rather than replacing them.
                List<global::Mist.Common.S2C_EnterGame.Reward> rewards = instance.rewards;
                if (rewards == null) rewards = new List<global::Mist.Common.S2C_EnterGame.Reward>();
                // Remembers field 7 so the loop below can keep consuming elements while the next
                // header is also 7. TryReadFieldHeader consumes the header only on a match, so any
                // other field is left for the outer loop. Rewards split by other fields come back
                // through this branch and are appended in wire order.
                value = source.FieldNumber;
                do
                {
                    // Each reward is a length-delimited sub-message. StartSubItem limits reading
                    // to its bytes, so the nested Read stops at its end. EndSubItem then restores
                    // the outer limit.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing null makes the nested Read build a fresh Reward for every element,
                    // so list entries never share an instance.
                    global::Mist.Common.S2C_EnterGame.Reward item = ProtocolSerializer.Read((global::Mist.Common.S2C_EnterGame.Reward)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    rewards.Add(item);
                }
                while (source.TryReadFieldHeader(value));
                continue;
            }
            if (fieldNumber == 8)
            {
                if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                List<int> bossDropItems = instance.BossDropItems;
                if (bossDropItems == null) bossDropItems = new List<int>();
                // Both repeated encodings of field 8 are accepted. A Variant wire type means one
                // int per header (unpacked). A String wire type means a packed block: one length
                // prefix followed by back-to-back varints. For example, items 5 and 300 packed are
                // 42 03 05 AC 02.
                if (source.WireType != global::ProtoBuf.WireType.String)
                {
                    // Unpacked form: keep reading while the next header is still field 8.
                    value = source.FieldNumber;
                    do
                    {
                        bossDropItems.Add(source.ReadInt32());
                    }
                    while (source.TryReadFieldHeader(value));
                }
                else
                {
                    global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Packed form: HasSubValue stays true until the block's length is used up. An
                    // empty block adds nothing.
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                    {
                        bossDropItems.Add(source.ReadInt32());
                    }
                    global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                }
                continue;
            }
            // Unrecognised field numbers are kept as extension data on the instance. A later Write
            // can then emit them again and they are not lost.
            if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            source.AppendExtensionData(instance);
        }
        // With empty input the loop never runs, so a new, default-filled instance is returned. The
        // result is never null.
        if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes a Reward as field 1 (asset type) then field 2 (value), followed by any extension
    /// data. Both fields are always written, even when zero. Example: GOLD with value 50 encodes as
    /// 08 01 10 32.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_EnterGame.Reward instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact Reward type is accepted. A subclass is rejected, because this writer
        // knows only the base fields and would silently drop the rest.
        if (((object)instance).GetType() != typeof(global::Mist.Common.S2C_EnterGame.Reward))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_EnterGame.Reward), ((object)instance).GetType());
        }
        global::Mist.Common.GameAssetType assetType = instance.type;
        // The header is written before the value is chosen. The switch must therefore write
        // exactly one Int32 for every member it accepts.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // The enum-to-wire table must stay the exact inverse of the one in the Reward reader.
        // Otherwise a reward would change type after a round trip.
        switch (assetType)
        {
            case global::Mist.Common.GameAssetType.GOLD:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case global::Mist.Common.GameAssetType.SILVER:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case global::Mist.Common.GameAssetType.HEART:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case global::Mist.Common.GameAssetType.PLAYER_EXTRA:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            case global::Mist.Common.GameAssetType.CHARACTER:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
            case global::Mist.Common.GameAssetType.COSTUME:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                break;
            case global::Mist.Common.GameAssetType.BOOK:
                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                break;
            case global::Mist.Common.GameAssetType.ENCHANT:
                global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                break;
            case global::Mist.Common.GameAssetType.SUMMON:
                global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                break;
            case global::Mist.Common.GameAssetType.LOCA_PASS:
                global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                break;
            case global::Mist.Common.GameAssetType.MULTIPLE:
                global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                break;
            default:
                // An asset type outside the table throws rather than writing an arbitrary number.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, assetType);
                break;
        }
        int value = instance.value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        // Re-emits fields this model did not recognise when the object was read. They go after the
        // known fields, which readers accept because field order is free.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a Reward, merging into the given instance or creating one. As with the outer message,
    /// later duplicates of a field overwrite earlier ones.
    /// </summary>
    private static global::Mist.Common.S2C_EnterGame.Reward Read(global::Mist.Common.S2C_EnterGame.Reward instance, global::ProtoBuf.ProtoReader source)
    {
        // Holds the decoded asset type. It is only stored after a case matched, because unknown
        // values throw first.
        global::Mist.Common.GameAssetType assetType = default(global::Mist.Common.GameAssetType);
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            int value;
            if (fieldNumber == 1)
            {
                if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame.Reward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                value = source.ReadInt32();
                // This must mirror the writer's table. Wire 1 is GOLD through wire 11 is MULTIPLE.
                switch (value)
                {
                    case 1: assetType = global::Mist.Common.GameAssetType.GOLD; break;
                    case 2: assetType = global::Mist.Common.GameAssetType.SILVER; break;
                    case 3: assetType = global::Mist.Common.GameAssetType.HEART; break;
                    case 4: assetType = global::Mist.Common.GameAssetType.PLAYER_EXTRA; break;
                    case 5: assetType = global::Mist.Common.GameAssetType.CHARACTER; break;
                    case 6: assetType = global::Mist.Common.GameAssetType.COSTUME; break;
                    case 7: assetType = global::Mist.Common.GameAssetType.BOOK; break;
                    case 8: assetType = global::Mist.Common.GameAssetType.ENCHANT; break;
                    case 9: assetType = global::Mist.Common.GameAssetType.SUMMON; break;
                    case 10: assetType = global::Mist.Common.GameAssetType.LOCA_PASS; break;
                    case 11: assetType = global::Mist.Common.GameAssetType.MULTIPLE; break;
                    default:
                        source.ThrowEnumException(typeof(global::Mist.Common.GameAssetType), value);
                        break;
                }
                instance.type = assetType;
                continue;
            }
            if (fieldNumber == 2)
            {
                if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame.Reward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                value = source.ReadInt32();
                instance.value = value;
                continue;
            }
            // Unknown fields inside a reward are kept on that reward, not on the enclosing
            // message.
            if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame.Reward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            source.AppendExtensionData(instance);
        }
        // An empty sub-message still yields a Reward, so the caller never adds null to the list.
        if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame.Reward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes a C2S_ContinueGame as field 1 (CertKeyCrc) then field 2 (StageID), followed by any
    /// extension data. Both are always written, even when zero. Example: CertKeyCrc 0 and StageID
    /// 300 encode as 08 00 10 AC 02.
    /// </summary>
    private static void Write(global::Mist.Common.C2S_ContinueGame instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Exact type match only. A subclass would lose its extra members, so it is refused.
        if (((object)instance).GetType() != typeof(global::Mist.Common.C2S_ContinueGame))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_ContinueGame), ((object)instance).GetType());
        }
        // WriteInt32 sign-extends negative values. A negative CRC therefore takes ten bytes on the
        // wire, while small positive ones take one to five.
        int certKeyCrc = instance.CertKeyCrc;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(certKeyCrc, dest);
        // StageID uses field number 2 as a plain varint. The reading side must use the same number
        // and wire type.
        int stageID = instance.StageID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(stageID, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
