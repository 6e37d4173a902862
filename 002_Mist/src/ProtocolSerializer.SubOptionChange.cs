/*
 * Turns an S2C_SubOptionChange reply into protobuf wire bytes through protobuf-net's ProtoWriter,
 * as one part of the ProtocolSerializer type model. The private NetResultEnum table fixes the
 * number sent for each result code. Write looks that number up with a switch on the result, then
 * writes the other fields in ascending field order. Each PlayerAsset entry goes to the PlayerAsset
 * overload of Write inside a StartSubItem and EndSubItem pair on the same writer, so the nested
 * bytes land at the right place in dest. The writer is the only state these calls share, and every
 * step writes to it in the order the fields must appear.
 */
using Mist.Common;
using Mist.CommunicationData;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
    public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Private table of the numbers that actually go on the wire for a result code. The client
        /// reads these numbers, not the numeric values of Mist.Common.NetResult, so changing a
        /// number here changes the bytes sent even if NetResult stays the same. A new result code
        /// needs an entry here and a case in the switch below, or writing that code throws.
        /// </summary>
        private enum NetResultEnum {
            /// <summary>
            /// Numbering starts at 1, and 8 is skipped. Nothing in this table maps to 0 or 8, so
            /// the switch below never writes either number.
            /// </summary>
            NetResult_IS_NOT_LOGIN = 1
            , NetResult_FAIL_DBERR_UNKNOWN = 2
            , NetResult_FAIL_CANNOT_EXIST_SAME_NAME = 3
            , NetResult_FAIL_CANNOT_FIND_USER = 4
            , NetResult_FAIL_INVALID_PASSWORD = 5
            , NetResult_FAIL_INVALID_PHONE_NUMBER = 6
            , NetResult_FAIL_NOT_AUTHORIZED_USER = 7
            , NetResult_FAIL_ZERO_LENGTH_NAME_OR_PWD = 9
            , NetResult_FAIL_INVALID_CONTENT_GENDER_MIX = 10
            , NetResult_FAIL_INVALID_NAME_LENGTH = 11
            , NetResult_FAIL_INVALID_NAME_IS_STOPWORDS = 12
            , NetResult_FAIL_INVALID_NAME_IS_OFFENSIVE = 13
            , NetResult_FAIL_EXCEED_MAX_ALLOWED_CHAR_COUNT = 14
            , NetResult_FAIL_INVALID_PARAM_ZERO_SIZE = 15
            , NetResult_FAIL_ALREADY_TAKE_OTHER_SLOT = 16
            , NetResult_FAIL_EXCEED_MAX_DEVICE_KEY = 17
            , NetResult_FAIL_NATION_NOT_ENOUGH_CREDIT = 18
            , NetResult_FAIL_NOT_EXIST = 19
            , NetResult_FAIL_BAD_COMMAND = 20
            , NetResult_FAIL_INVALID_ITEM = 21
            , NetResult_FAIL_INSUFFICENT_RES_DIAMOND = 22
            , NetResult_FAIL_INSUFFICENT_RES_GHELL = 23
            , NetResult_FAIL_INSUFFICENT_RES_PHELL = 24
            , NetResult_FAIL_DONT_HAVE_BASE_SKILL = 25
            , NetResult_FAIL_ALREADY_USED_HELLGATE_AT_THIS_WEEK = 26
            , NetResult_FAIL_ALREADY_OBTAIN_BEFORE = 27
            , NetResult_FAIL_INVALID_PHONETIME_STATE = 28
            , NetResult_FAIL_PHONETIME_RESERVED_BY_OTHER = 29
            , NetResult_FAIL_PHONETIME_NOT_RESERVED = 30
            , NetResult_FAIL_NOT_ENOUGH_CASH = 31
            , NetResult_FAIL_EXCEED_POSESSION_LIMIT = 32
            , NetResult_FAIL_MAX_PER_USE_CONSTRAINT = 33
            , NetResult_FAIL_MAP_LOAD_ERROR = 34
            , NetResult_FAIL_HELLGATE_LIMIT_USER_COUNT = 35
            , NetResult_FAIL_NOT_BATTLE_RESULT_RANKING = 36
            , NetResult_FAIL_NOT_BATTLE_RESULT_DATA = 37
            , NetResult_FAIL_OPTION_INVALID_VALUE = 38
            , NetResult_FAIL_MUST_CAPTAIN = 39
            , NetResult_FAIL_SAME_SOCIAL_STATUS = 40
            , NetResult_FAIL_CANNOT_SET_BLOCK_LIST = 41
            , NetResult_FAIL_CANNOT_RECEIVE_GIFT = 42
            , NetResult_FAIL_ALREADY_CONNECTED_SAME_USER = 43
            , NetResult_FAIL_DONT_REMOVEOBJECT = 44
            , NetResult_FAIL_DONT_HAVE_ITEM = 45
            , NetResult_FAIL_ALREADY_GUILD_MEMBER = 46
            , NetResult_FAIL_NOT_FOUND_OBJECT = 47
            , NetResult_FAIL_SCENARIOCHAPTER_NOTENOUGHSTAR = 48
            , NetResult_FAIL_SCENARIOCHAPTER_NOTEXIST = 49
            , NetResult_FAIL_SCENARIOCHAPTER_NOTITEM = 50
            , NetResult_FAIL_SCENARIOCHAPTER_NOTENOUGH = 51
            , NetResult_FAIL_SCENARIOCHAPTER_ALREADYCLEAR = 52
            , NetResult_FAIL_ROOM_VALUE = 53
            , NetResult_FAIL_ROOM_NOT_ACTIVE = 54
            , NetResult_FAIL_ROOM_USE = 55
            , NetResult_FAIL_ALREADY_INVITED = 56
            , NetResult_FAIL_USER_NOT_ACTIVE = 57
            , NetResult_FAIL_ROOM_MISSING_INFO = 58
            , NetResult_FAIL_IDENTIFIER_USE = 59
            , NetResult_FAIL_INVALID_EXPIREDATE = 60
            , NetResult_FAIL_NOT_ENOUGH_CASH_BONUS = 61
            , NetResult_FAIL_NOT_ENOUGH_CASH_GIFT = 62
            , NetResult_FAIL_EXCEED_MAX_DEACTIVE_TIME = 63
            , NetResult_FAIL_NTF_PARAM = 64
            , NetResult_FAIL_PLAYING_NOW = 65
            , NetResult_FAIL_SHOP_FIND_TRADINGPOST = 66
            , NetResult_FAIL_SHOP_INVALID_COST_TYPE = 67
            , NetResult_FAIL_SHOP_INVALID_TIME = 68
            , NetResult_FAIL_SHOP_NO_STOCK = 69
            , NetResult_FAIL_SHOP_INVALID_STOCK_PARAM = 70
            , NetResult_FAIL_SHOP_INVALID_IMAGE = 71
            , NetResult_FAIL_SHOP_INVALID_ITEM = 72
            , NetResult_FAIL_SHOP_NOT_OPEN = 73
            , NetResult_FAIL_ALREADY = 74
            , NetResult_FAIL_EXIST_PASSWORD = 75
            , NetResult_FAIL_NOT_EXIST_PASSWORD = 76
            , NetResult_FAIL_PASSWORD_MISMATCH = 77
            , NetResult_FAIL_NOT_CHARACTER_PERSPECTIVE = 78
            , NetResult_FAIL_START_TERM = 79
            , NetResult_FAIL_END_TERM = 80
            , NetResult_FAIL_SHOP_INVALID_ITEM_COUNT = 81
            , NetResult_FAIL_DAILY_BUY_MAX = 82
            , NetResult_FAIL_REFUND_RETURN_TERM = 83
            , NetResult_FAIL_SHOP_FIND_GENERAL = 84
            , NetResult_FAIL_EMPTY_TABLE_GENERALITEM_GNI = 85
            , NetResult_FAIL_CHARACTER_SLOT_RANGE_EXCESS = 86
            , NetResult_FAIL_CHARACTER_SLOT_EXIST = 87
            , NetResult_FAIL_CHARACTER_SLOT_EXIST_IN_DB = 88
            , NetResult_FAIL_CHARACTER_SLOT_AREADY_EXIST = 89
            , NetResult_FAIL_CHARACTER_SLOT_NOT_EXIST = 90
            , NetResult_FAIL_CHARACTER_NOT_IN_SLOT = 91
            , NetResult_FAIL_ROOM_USER_COUNT = 92
            , NetResult_FAIL_ROOM_IDENTIFIER = 93
            , NetResult_FAIL_ROOM_SETTING = 94
            , NetResult_FAIL_ROOM_INVITE = 95
            , NetResult_FAIL_ROOM_INVITE_USER = 96
            , NetResult_FAIL_ROOM_LEADER = 97
            , NetResult_FAIL_ROOM_OWNER_CANNOT_LEAVE = 98
            , NetResult_FAIL_NOTCHANGEMAP = 99
            , NetResult_FAIL_AUTHORITY_NOT_ENOUGH = 100
            , NetResult_FAIL_QUEST_CONSUMEITEM_INSUFFICIENT = 101
            , NetResult_FAIL_QUEST_FORBIDDEN_QUEST_SHARE = 102
            , NetResult_FAIL_QUEST_FORBIDDEN_GET_MORE_QUEST = 103
            , NetResult_FAIL_QUEST_CLEAR_NOT_ACCEEPTABLE_QUEST = 104
            , NetResult_FAIL_QUEST_EXIST_TARGET_ITEM = 105
            , NetResult_FAIL_QUEST_GIVEUP_NOT_ACCEEPTABLE_QUEST = 106
            , NetResult_FAIL_QUEST_FAIL_NOT_ACCEEPTABLE_QUEST = 107
            , NetResult_FAIL_QUEST_INFORMATION_CANNOT_MODIFYING = 108
            , NetResult_IS_CHARACTER_SLOT_EMPTY = 109
            , NetResult_FAIL_QUEST_INVALID_GUID = 110
            , NetResult_FAIL_QUEST_INVALID_ID = 111
            , NetResult_FAIL_INVALID_USER_GENDER = 112
            , NetResult_FAIL_INVALID_USER_PRESET = 113
            , NetResult_FAIL_INVALID_USER_HAIRCOLOR = 114
            , NetResult_FAIL_INVALID_USER_FACECOLOR = 115
            , NetResult_FAIL_CANNOT_SELECT_PRESET = 116
            , NetResult_FAIL_STATE_ALREADY_DEAD = 117
            , NetResult_FAIL_MASTERY_OVERFLOW = 118
            , NetResult_FAIL_MASTERY_INVALID_GROUP_TYPE = 119
            , NetResult_FAIL_MASTERY_INVALID_PARAM = 120
            , NetResult_FAIL_MAIL_MEDAL = 121
            , NetResult_FAIL_NON_ATTENDABLE_LEVEL = 122
            , NetResult_FAIL_NOT_ENOUGH_COIN = 123
            , NetResult_FAIL_PARTNERSHIP_EXIST = 124
            , NetResult_FAIL_FRIEND_EXIST = 125
            , NetResult_FAIL_SKILLID_MISSMATCH = 126
            , NetResult_FAIL_INVALID_SKILL_LEVEL = 127
            , NetResult_FAIL_INVALID_ATTRIBUTE_VALUE = 128
            , NetResult_FAIL_INVALID_FACE = 129
            , NetResult_FAIL_INVALID_FREE_STAT_POINT = 130
            , NetResult_FAIL_INVALID_USER_TITLE_ID = 131
            , NetResult_FAIL_USER_GUID_MISSMATCH = 132
            , NetResult_FAIL_INVALID_CHARACTER_SLOT = 133
            , NetResult_FAIL_CANNOT_USE_UNTRADABLE = 134
            , NetResult_FAIL_CANNOT_BUY_AUCTION_ITEM = 135
            , NetResult_FAIL_GUILD_ALREADY_USE_SERIAL = 136
            , NetResult_FAIL_GUILD_ALREADY_HAVE_GUILD = 137
            , NetResult_FAIL_REDEM_ALREADY_USE_TYPEID = 138
            , NetResult_FAIL_REDEM_CHAR_LEVEL = 139
            , NetResult_FAIL_RANK1VS1_REQMATCH_CONDCHECK = 140
            , NetResult_FAIL_INVALID_GUID = 141
            , NetResult_FAIL_SEARCH_ITEM_NOT_FOUND = 142
            , NetResult_FAIL_UNREGISTERABLE = 143
            , NetResult_FAIL_NOT_IN_SLOT = 144
            , NetResult_FAIL_GUILD_ALREADY_USE_MARK = 145
            , NetResult_FAIL_INVALID_QTY = 146
            , NetResult_FAIL_CASH_POINT_INSUFFICIENT = 147
            , NetResult_FAIL_AUCTION_CASH_POINT_INSUFFICIENT = 148
            , NetResult_FAIL_OPERATION_INACTIVE_ACCOUNT = 149
            , NetResult_FAIL_USER_GENDER_MISSMATCH = 150
            , NetResult_FAIL_USER_ALREADY_HAVE_TITLE = 151
            , NetResult_FAIL_USER_GUILD_MISSMATCH = 152
            , NetResult_FAIL_PLAYING_REDUCE_ITEM_DURABILITY = 153
            , NetResult_FAIL_PLAYING_REDUCE_MONEY = 154
            , NetResult_FAIL_USER_ALREADY_EXIST = 155
            , NetResult_FAIL_USER_ALREADY_NAME = 156
            , NetResult_FAIL_NOT_ENOUGH_FILL_POINT = 157
            , NetResult_FAIL_REQ_LEVEL_REDUCE = 158
            , NetResult_FAIL_NOT_EXIST_ENOUGH_COIN = 159
            , NetResult_FAIL_ENOUGH_PARTNERSHIP = 160
            , NetResult_FAIL_ENOUGH_FRIENDLEVEL = 161
            , NetResult_FAIL_PARTNERSHIP_FRIEND_MISSMATCH = 162
            , NetResult_FAIL_PARTNERSHIP_LETTER = 163
            , NetResult_MIST_FAIL_INVALID_IP = 164
            , NetResult_MIST_FAIL_INVALID_ACCOUNT_PASSWORD = 165
            , NetResult_MIST_FAIL_UPDATED_NEEDED = 166
            , NetResult_MIST_FAIL_INVALID_ENCODING_KEY = 167
            , NetResult_MIST_FAIL_USER_NOT_EXIST = 168
            , NetResult_MIST_FAIL_USER_OFFLINE = 169
            , NetResult_MIST_FAIL_USER_LOGINING = 170
            , NetResult_MIST_FAIL_USER_ONLINE = 171
            , NetResult_MIST_FAIL_USER_BAN = 172
            , NetResult_MIST_FAIL_USER_MCCCOUPON_MISSING = 173
            , NetResult_MIST_FAIL_MASTER_USER_NOT_EXIST = 174
            , NetResult_FAIL_CHANNEL_FULL = 175
            , NetResult_FAIL_USER_IS_NOT_AGITLEADER = 176
            , NetResult_FAIL_INVALID_AGITTYPE = 177
            , NetResult_MIST_FAIL_DIFFERENT_TXID = 178
            , NetResult_MIST_FAIL_WRONG_ITEM_PRICE = 179
            , NetResult_MIST_FAIL_ALREADY_ACCEPTED_QUEST = 180
            , NetResult_MIST_FAIL_MAX_ACCEPTABLE_QUEST_NUM = 181
            , NetResult_MIST_FAIL_CANNOT_ACCEPT_QUEST = 182
            , NetResult_MIST_FAIL_NOT_ACCEPTED_QUEST = 183
            , NetResult_MIST_FAIL_QUEST_ITEM_NOT_EXIST = 184
            , NetResult_MIST_FAIL_QUEST_ITEM_NOT_ENOUGH = 185
        }
        /// <summary>
        /// Writes the reply's fields in ascending field order: the result code (1),
        /// target_item_serial (2), bin_data (3) and each entry of player_asset (4). Any unknown
        /// fields held by the instance follow. Only the field data is written here; any outer
        /// framing of the message is the caller's job. The instance must not be null, because
        /// GetType() is called on it first.
        /// </summary>
        private static void Write(S2C_SubOptionChange instance, ProtoWriter dest) {
            // Only the exact type is accepted. A derived type would carry members this writer does
            // not know about, so ThrowUnexpectedSubtype stops the write before any byte reaches
            // dest.
            if (instance.GetType() != typeof(Mist.Common.S2C_SubOptionChange)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_SubOptionChange), instance.GetType());
            // The switch below matches by name. A res value that is no named member of NetResult
            // reaches the default case and throws.
            Mist.Common.NetResult __enum_res = (Mist.Common.NetResult)instance.res;
            // Field 1 is always written, even when other fields are left out. Its header goes out
            // before the value is checked, so if the default case throws, dest already holds a
            // header with no value. Output from a failed write has to be thrown away, not sent.
            // Header byte: (1 << 3) | 0 = 0x08.
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // The switch runs the case whose label equals the converted result and writes one
            // varint for it. A run that ends normally therefore leaves exactly one value after the
            // field-1 header: one byte for numbers up to 127, two bytes for 128 to 184. C# rejects
            // two case labels with the same value, so if two NetResult names ever share a number,
            // only one of them can be listed. The order of the cases has no effect on the bytes;
            // only the NetResultEnum member each case names does. Example: NR_Error with serial 0,
            // null bin_data and null player_asset gives 0x08 0x02, then any extension data.
            switch(__enum_res) {
                // Each case turns a NetResult member into its NetResultEnum wire number. For
                // example, FAIL_INVALID_ITEM becomes 21 and goes out as 0x08 0x15. Numbers 128 and
                // above take two varint bytes, so 164 becomes 0xA4 0x01.
                case Mist.Common.NetResult.NR_OK: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_IS_NOT_LOGIN, dest); break;
                // NR_Error is sent as 2, so field 1 becomes 0x08 0x02. The (int) cast is needed
                // because WriteInt32 takes an int, not the enum type.
                case Mist.Common.NetResult.NR_Error: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_DBERR_UNKNOWN, dest); break;
                // Sent as 3, a single varint byte 0x03. Each case ends in break because C# does
                // not let one case run on into the next.
                case Mist.Common.NetResult.NR_InvalidItem: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_CANNOT_EXIST_SAME_NAME, dest); break;
                // Sent as 4. Changing the number of NetResult_FAIL_CANNOT_FIND_USER in the table
                // would change what goes out for NR_InvalidPlayerID without any edit to this case.
                case Mist.Common.NetResult.NR_InvalidPlayerID: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_CANNOT_FIND_USER, dest); break;
                case Mist.Common.NetResult.NR_InvalidSecurityKey: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INVALID_PASSWORD, dest); break;
                // Sent as 6, byte 0x06.
                case Mist.Common.NetResult.NR_InvalidCharacter: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INVALID_PHONE_NUMBER, dest); break;
                // Sent as 7, the last wire number before the gap in the table.
                case Mist.Common.NetResult.NR_AlreadyFriend: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_NOT_AUTHORIZED_USER, dest); break;
                // Sent as 9, not 8, because the table skips 8. This is the eighth case in the
                // list, and from here up to the two-byte range each wire number is one more than
                // the case's position in the list.
                case Mist.Common.NetResult.NR_OverPendingCount: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_ZERO_LENGTH_NAME_OR_PWD, dest); break;
                // Sent as 10, byte 0x0A.
                case Mist.Common.NetResult.NR_InvalidFriendID: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INVALID_CONTENT_GENDER_MIX, dest); break;
                case Mist.Common.NetResult.NR_InvalidStageID: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INVALID_NAME_LENGTH, dest); break;
                // Sent as 12, byte 0x0C.
                case Mist.Common.NetResult.NR_OverStageClearCount: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INVALID_NAME_IS_STOPWORDS, dest); break;
                case Mist.Common.NetResult.NR_NoMoreStage: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INVALID_NAME_IS_OFFENSIVE, dest); break;
                // NR_InvalidNextStageID is sent as 14, byte 0x0E.
                case Mist.Common.NetResult.NR_InvalidNextStageID: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_EXCEED_MAX_ALLOWED_CHAR_COUNT, dest); break;
                case Mist.Common.NetResult.NR_InvalidEndGameUser: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INVALID_PARAM_ZERO_SIZE, dest); break;
                // Sent as 16, byte 0x10. That is the same byte as the field-2 header, but a reader
                // takes it as a value here because it directly follows the field-1 header.
                case Mist.Common.NetResult.NR_InvalidCertificateKey: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_ALREADY_TAKE_OTHER_SLOT, dest); break;
                case Mist.Common.NetResult.NR_InvalidStageClearTime: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_EXCEED_MAX_DEVICE_KEY, dest); break;
                case Mist.Common.NetResult.NR_UnusualPlayerEnterStage: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_NATION_NOT_ENOUGH_CREDIT, dest); break;
                // Sent as 19, byte 0x13.
                case Mist.Common.NetResult.NR_AlreadyGameStageIn: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_NOT_EXIST, dest); break;
                case Mist.Common.NetResult.NR_NotEnoughBattery: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_BAD_COMMAND, dest); break;
                case Mist.Common.NetResult.NR_ServerSystemErr: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INVALID_ITEM, dest); break;
                case Mist.Common.NetResult.NR_ServerDropItemErr: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INSUFFICENT_RES_DIAMOND, dest); break;
                case Mist.Common.NetResult.NR_ServerFindDropErr: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INSUFFICENT_RES_GHELL, dest); break;
                // Sent as 24, byte 0x18.
                case Mist.Common.NetResult.NR_InvalidRewardItemType: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INSUFFICENT_RES_PHELL, dest); break;
                case Mist.Common.NetResult.NR_NotEnoughGold: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_DONT_HAVE_BASE_SKILL, dest); break;
                // Sent as 26, byte 0x1A.
                case Mist.Common.NetResult.NR_NotEnoughGem: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_ALREADY_USED_HELLGATE_AT_THIS_WEEK, dest); break;
                case Mist.Common.NetResult.NR_RewardStateError: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_ALREADY_OBTAIN_BEFORE, dest); break;
                case Mist.Common.NetResult.NR_InvalidSelectionIndex: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INVALID_PHONETIME_STATE, dest); break;
                // Sent as 29, byte 0x1D.
                case Mist.Common.NetResult.NR_InvalidStageMode: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_PHONETIME_RESERVED_BY_OTHER, dest); break;
                case Mist.Common.NetResult.NR_NotEnoughChallengePoint: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_PHONETIME_NOT_RESERVED, dest); break;
                // Sent as 31, byte 0x1F.
                case Mist.Common.NetResult.NR_InvalidOccupyItemType: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_NOT_ENOUGH_CASH, dest); break;
                case Mist.Common.NetResult.NR_InvalidEquipType: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_EXCEED_POSESSION_LIMIT, dest); break;
                case Mist.Common.NetResult.NR_InvalidItemID: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_MAX_PER_USE_CONSTRAINT, dest); break;
                // NR_InitDBError is sent as 34, byte 0x22.
                case Mist.Common.NetResult.NR_InitDBError: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_MAP_LOAD_ERROR, dest); break;
                case Mist.Common.NetResult.NR_AlreadyConnectedUser: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_HELLGATE_LIMIT_USER_COUNT, dest); break;
                case Mist.Common.NetResult.NR_InvalidStageState: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_NOT_BATTLE_RESULT_RANKING, dest); break;
                // Sent as 37, byte 0x25.
                case Mist.Common.NetResult.NR_OccpyPointFull: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_NOT_BATTLE_RESULT_DATA, dest); break;
                case Mist.Common.NetResult.NR_ItemPowerUpExpFull: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_OPTION_INVALID_VALUE, dest); break;
                case Mist.Common.NetResult.NR_NotEnoughPowerupSton: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_MUST_CAPTAIN, dest); break;
                // Sent as 40, byte 0x28.
                case Mist.Common.NetResult.NR_InvalidEnchantID: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_SAME_SOCIAL_STATUS, dest); break;
                case Mist.Common.NetResult.NR_ItemLevelUpExpFull: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_CANNOT_SET_BLOCK_LIST, dest); break;
                case Mist.Common.NetResult.NR_InvalidUpgradeID: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_CANNOT_RECEIVE_GIFT, dest); break;
                // Sent as 43, byte 0x2B.
                case Mist.Common.NetResult.NR_NotEnoughUpgradeSton: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_ALREADY_CONNECTED_SAME_USER, dest); break;
                case Mist.Common.NetResult.NR_MissionFailed: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_DONT_REMOVEOBJECT, dest); break;
                case Mist.Common.NetResult.NR_NoInServer: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_DONT_HAVE_ITEM, dest); break;
                // Sent as 46, byte 0x2E.
                case Mist.Common.NetResult.NR_RequireNickName: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_ALREADY_GUILD_MEMBER, dest); break;
                case Mist.Common.NetResult.NR_InvalidNickNameLength: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_NOT_FOUND_OBJECT, dest); break;
                case Mist.Common.NetResult.NR_DuplicatedNickName: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_SCENARIOCHAPTER_NOTENOUGHSTAR, dest); break;
                // Sent as 49, byte 0x31.
                case Mist.Common.NetResult.NR_InvalidCharacterType: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_SCENARIOCHAPTER_NOTEXIST, dest); break;
                case Mist.Common.NetResult.NR_DuplicatedCharaterType: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_SCENARIOCHAPTER_NOTITEM, dest); break;
                case Mist.Common.NetResult.NR_InvalidUserDBID: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_SCENARIOCHAPTER_NOTENOUGH, dest); break;
                // Sent as 52, byte 0x34.
                case Mist.Common.NetResult.NR_InvalidActiveSkillID: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_SCENARIOCHAPTER_ALREADYCLEAR, dest); break;
                case Mist.Common.NetResult.NR_FullActiveSkillLevel: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_ROOM_VALUE, dest); break;
                case Mist.Common.NetResult.NR_NotEnoughCharacterLevel: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_ROOM_NOT_ACTIVE, dest); break;
                // Sent as 55, byte 0x37.
                case Mist.Common.NetResult.NR_InvalidPassiveSkillID: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_ROOM_USE, dest); break;
                case Mist.Common.NetResult.NR_FullPassiveSkillLevel: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_ALREADY_INVITED, dest); break;
                case Mist.Common.NetResult.NR_ClientTimeOut: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_USER_NOT_ACTIVE, dest); break;
                // Sent as 58, byte 0x3A.
                case Mist.Common.NetResult.NR_NickNameLengthTooShort: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_ROOM_MISSING_INFO, dest); break;
                case Mist.Common.NetResult.NR_NickNameLengthTooLong: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_IDENTIFIER_USE, dest); break;
                case Mist.Common.NetResult.NR_InvalidChatChannel: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INVALID_EXPIREDATE, dest); break;
                // Sent as 61, byte 0x3D.
                case Mist.Common.NetResult.NR_InvalidChangeItemID: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_NOT_ENOUGH_CASH_BONUS, dest); break;
                case Mist.Common.NetResult.NR_InvalidMailSerialID: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_NOT_ENOUGH_CASH_GIFT, dest); break;
                case Mist.Common.NetResult.NR_InvalidShopItemID: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_EXCEED_MAX_DEACTIVE_TIME, dest); break;
                // Sent as 64, byte 0x40. One varint byte still holds it, since only the lower
                // seven bits carry value.
                case Mist.Common.NetResult.NR_NotEnoughPriceValue: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_NTF_PARAM, dest); break;
                case Mist.Common.NetResult.NR_InvalidVenderType: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_PLAYING_NOW, dest); break;
                case Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_SHOP_FIND_TRADINGPOST, dest); break;
                // Sent as 67, byte 0x43.
                case Mist.Common.NetResult.NR_InvalidChallengeType: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_SHOP_INVALID_COST_TYPE, dest); break;
                case Mist.Common.NetResult.NR_NotFoundTargetInfo: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_SHOP_INVALID_TIME, dest); break;
                case Mist.Common.NetResult.NR_NotFoundRankInfo: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_SHOP_NO_STOCK, dest); break;
                // Sent as 70, byte 0x46.
                case Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_SHOP_INVALID_STOCK_PARAM, dest); break;
                case Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_SHOP_INVALID_IMAGE, dest); break;
                case Mist.Common.NetResult.NR_AlreadyInChallengeStage: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_SHOP_INVALID_ITEM, dest); break;
                // Sent as 73, byte 0x49.
                case Mist.Common.NetResult.NR_InvalidEndChallengeStage: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_SHOP_NOT_OPEN, dest); break;
                case Mist.Common.NetResult.NR_FailCertificateKeyCheck: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_ALREADY, dest); break;
                case Mist.Common.NetResult.NR_InvalidShopPriceType: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_EXIST_PASSWORD, dest); break;
                // Sent as 76, byte 0x4C.
                case Mist.Common.NetResult.NR_InvalidShopScriptInfo: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_NOT_EXIST_PASSWORD, dest); break;
                case Mist.Common.NetResult.NR_FailCreateItem: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_PASSWORD_MISMATCH, dest); break;
                case Mist.Common.NetResult.NR_InvalidMailStartIdx: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_NOT_CHARACTER_PERSPECTIVE, dest); break;
                // Sent as 79, byte 0x4F.
                case Mist.Common.NetResult.NR_NotFoundDetailMailInfo: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_START_TERM, dest); break;
                case Mist.Common.NetResult.NR_NotFoundStartBuffScript: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_END_TERM, dest); break;
                case Mist.Common.NetResult.NR_InvalidGoodsType: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_SHOP_INVALID_ITEM_COUNT, dest); break;
                // Sent as 82, byte 0x52.
                case Mist.Common.NetResult.NR_NotFoundChallengeStage: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_DAILY_BUY_MAX, dest); break;
                case Mist.Common.NetResult.NR_NotFoundChallengeDuelScript: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_REFUND_RETURN_TERM, dest); break;
                case Mist.Common.NetResult.NR_ChallengeDuelTimeOver: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_SHOP_FIND_GENERAL, dest); break;
                // Sent as 85, byte 0x55.
                case Mist.Common.NetResult.NR_NotEnoughTicket: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_EMPTY_TABLE_GENERALITEM_GNI, dest); break;
                case Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_CHARACTER_SLOT_RANGE_EXCESS, dest); break;
                case Mist.Common.NetResult.NR_InvalidMetaForceID: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_CHARACTER_SLOT_EXIST, dest); break;
                // Sent as 88, byte 0x58.
                case Mist.Common.NetResult.NR_FullMetaForceLevel: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_CHARACTER_SLOT_EXIST_IN_DB, dest); break;
                case Mist.Common.NetResult.NR_NotEnoughMetaForceExp: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_CHARACTER_SLOT_AREADY_EXIST, dest); break;
                case Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_CHARACTER_SLOT_NOT_EXIST, dest); break;
                // Sent as 91, byte 0x5B.
                case Mist.Common.NetResult.NR_NotEnoughModePoint: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_CHARACTER_NOT_IN_SLOT, dest); break;
                case Mist.Common.NetResult.NR_NotEnoughSweepTicket: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_ROOM_USER_COUNT, dest); break;
                case Mist.Common.NetResult.NR_NotClearStage: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_ROOM_IDENTIFIER, dest); break;
                // Sent as 94, byte 0x5E.
                case Mist.Common.NetResult.NR_FailNotCompleteMission: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_ROOM_SETTING, dest); break;
                case Mist.Common.NetResult.NR_NotFoundMissionScript: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_ROOM_INVITE, dest); break;
                case Mist.Common.NetResult.NR_InvalidMissionRewardType: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_ROOM_INVITE_USER, dest); break;
                // Sent as 97, byte 0x61.
                case Mist.Common.NetResult.NR_NotFoundContestsShopInfo: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_ROOM_LEADER, dest); break;
                case Mist.Common.NetResult.NR_InvalidShopType: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_ROOM_OWNER_CANNOT_LEAVE, dest); break;
                case Mist.Common.NetResult.NR_NotUsableItem: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_NOTCHANGEMAP, dest); break;
                // Sent as 100, byte 0x64.
                case Mist.Common.NetResult.NR_GameScriptErr: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_AUTHORITY_NOT_ENOUGH, dest); break;
                case Mist.Common.NetResult.NR_InvalidShopReqTeamLV: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_QUEST_CONSUMEITEM_INSUFFICIENT, dest); break;
                case Mist.Common.NetResult.NR_NM_Session: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_QUEST_FORBIDDEN_QUEST_SHARE, dest); break;
                // Sent as 103, byte 0x67.
                case Mist.Common.NetResult.NR_NM_Protocol: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_QUEST_FORBIDDEN_GET_MORE_QUEST, dest); break;
                case Mist.Common.NetResult.NR_NM_System: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_QUEST_CLEAR_NOT_ACCEEPTABLE_QUEST, dest); break;
                case Mist.Common.NetResult.NR_NM_InvalidDataFormat: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_QUEST_EXIST_TARGET_ITEM, dest); break;
                // Sent as 106, byte 0x6A.
                case Mist.Common.NetResult.NR_NM_NotExistGameToken: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_QUEST_GIVEUP_NOT_ACCEEPTABLE_QUEST, dest); break;
                case Mist.Common.NetResult.NR_NM_NotLatestGameToken: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_QUEST_FAIL_NOT_ACCEEPTABLE_QUEST, dest); break;
                case Mist.Common.NetResult.NR_InvalidTimeContainerID: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_QUEST_INFORMATION_CANNOT_MODIFYING, dest); break;
                // Sent as 109, byte 0x6D.
                case Mist.Common.NetResult.NR_HaveNoItemToConsume: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_IS_CHARACTER_SLOT_EMPTY, dest); break;
                case Mist.Common.NetResult.NR_FailedToDefaultItemCreation: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_QUEST_INVALID_GUID, dest); break;
                case Mist.Common.NetResult.NR_FailedToMetaforceDBCreation: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_QUEST_INVALID_ID, dest); break;
                // Sent as 112, byte 0x70.
                case Mist.Common.NetResult.NR_FailedToDefaultActiveSkill: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INVALID_USER_GENDER, dest); break;
                case Mist.Common.NetResult.NR_FailedToDefaultBattery: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INVALID_USER_PRESET, dest); break;
                case Mist.Common.NetResult.NR_CouldNotFoundDefaultHero: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INVALID_USER_HAIRCOLOR, dest); break;
                // Sent as 115, byte 0x73.
                case Mist.Common.NetResult.NR_AlreadyEnterChannel: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INVALID_USER_FACECOLOR, dest); break;
                case Mist.Common.NetResult.NR_InvalidChatUser: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_CANNOT_SELECT_PRESET, dest); break;
                case Mist.Common.NetResult.NR_InvalidChannelNumber: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_STATE_ALREADY_DEAD, dest); break;
                // Sent as 118, byte 0x76.
                case Mist.Common.NetResult.NR_InvalidGuild: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_MASTERY_OVERFLOW, dest); break;
                case Mist.Common.NetResult.NR_BlockPlayer: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_MASTERY_INVALID_GROUP_TYPE, dest); break;
                case Mist.Common.NetResult.NR_NotEnoughItemExp: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_MASTERY_INVALID_PARAM, dest); break;
                // Sent as 121, byte 0x79.
                case Mist.Common.NetResult.NR_InvalidAccount: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_MAIL_MEDAL, dest); break;
                case Mist.Common.NetResult.NR_DBSaveError: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_NON_ATTENDABLE_LEVEL, dest); break;
                case Mist.Common.NetResult.NR_FenretoConnectionErr: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_NOT_ENOUGH_COIN, dest); break;
                // Sent as 124, byte 0x7C.
                case Mist.Common.NetResult.NR_FenreToAuthError: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_PARTNERSHIP_EXIST, dest); break;
                case Mist.Common.NetResult.NR_ERR_SESSION: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_FRIEND_EXIST, dest); break;
                case Mist.Common.NetResult.NR_ERR_PROTOCOL: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_SKILLID_MISSMATCH, dest); break;
                // Sent as 127, byte 0x7F. This is the largest number that fits in one varint byte,
                // so it is the last case whose whole field 1 is two bytes long.
                case Mist.Common.NetResult.NR_ERR_SYSTEM: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INVALID_SKILL_LEVEL, dest); break;
                // Sent as 128, which needs two varint bytes, 0x80 0x01. From this case on, field 1
                // takes three bytes in total.
                case Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INVALID_ATTRIBUTE_VALUE, dest); break;
                case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INVALID_FACE, dest); break;
                case Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INVALID_FREE_STAT_POINT, dest); break;
                // Sent as 131, bytes 0x83 0x01. The low seven bits (3) go first with the
                // continuation bit set, then the remaining 1.
                case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INVALID_USER_TITLE_ID, dest); break;
                case Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_USER_GUID_MISSMATCH, dest); break;
                case Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INVALID_CHARACTER_SLOT, dest); break;
                case Mist.Common.NetResult.NR_ERR_TIMEOUT: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_CANNOT_USE_UNTRADABLE, dest); break;
                // Sent as 135, bytes 0x87 0x01.
                case Mist.Common.NetResult.NR_DuplicatedAccount: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_CANNOT_BUY_AUCTION_ITEM, dest); break;
                case Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_GUILD_ALREADY_USE_SERIAL, dest); break;
                case Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_GUILD_ALREADY_HAVE_GUILD, dest); break;
                case Mist.Common.NetResult.NR_InvalidResourceInfo: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_REDEM_ALREADY_USE_TYPEID, dest); break;
                // Sent as 139, bytes 0x8B 0x01.
                case Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_REDEM_CHAR_LEVEL, dest); break;
                case Mist.Common.NetResult.NR_OverflowRivivalCount: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_RANK1VS1_REQMATCH_CONDCHECK, dest); break;
                case Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INVALID_GUID, dest); break;
                case Mist.Common.NetResult.NR_NotEnoughMetaForceResource: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_SEARCH_ITEM_NOT_FOUND, dest); break;
                // Sent as 143, bytes 0x8F 0x01.
                case Mist.Common.NetResult.NR_FailStageTimeOver: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_UNREGISTERABLE, dest); break;
                case Mist.Common.NetResult.NR_InvalidDungeonType: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_NOT_IN_SLOT, dest); break;
                case Mist.Common.NetResult.NR_NotExistFriend: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_GUILD_ALREADY_USE_MARK, dest); break;
                case Mist.Common.NetResult.NR_OverflowFriendInviteCount: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INVALID_QTY, dest); break;
                // Sent as 147, bytes 0x93 0x01.
                case Mist.Common.NetResult.NR_OverflowFriendDeleteCount: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_CASH_POINT_INSUFFICIENT, dest); break;
                case Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_AUCTION_CASH_POINT_INSUFFICIENT, dest); break;
                case Mist.Common.NetResult.NR_OverflowFriendCount: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_OPERATION_INACTIVE_ACCOUNT, dest); break;
                case Mist.Common.NetResult.NR_OverflowTargetFriendCount: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_USER_GENDER_MISSMATCH, dest); break;
                // Sent as 151, bytes 0x97 0x01.
                case Mist.Common.NetResult.NR_LoginError: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_USER_ALREADY_HAVE_TITLE, dest); break;
                case Mist.Common.NetResult.NR_InvisibleShopItem: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_USER_GUILD_MISSMATCH, dest); break;
                case Mist.Common.NetResult.NR_InvalidShopSequence: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_PLAYING_REDUCE_ITEM_DURABILITY, dest); break;
                case Mist.Common.NetResult.NR_AlreadyLoadedShopData: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_PLAYING_REDUCE_MONEY, dest); break;
                // Sent as 155, bytes 0x9B 0x01.
                case Mist.Common.NetResult.NR_UnusableNickName: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_USER_ALREADY_EXIST, dest); break;
                case Mist.Common.NetResult.NR_ContentsSwitchOff: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_USER_ALREADY_NAME, dest); break;
                case Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_NOT_ENOUGH_FILL_POINT, dest); break;
                case Mist.Common.NetResult.NR_NotFoundFriendInfoByName: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_REQ_LEVEL_REDUCE, dest); break;
                // Sent as 159, bytes 0x9F 0x01.
                case Mist.Common.NetResult.NR_NotFoundFriendInfoInServer: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_NOT_EXIST_ENOUGH_COIN, dest); break;
                case Mist.Common.NetResult.NR_GameServerIsFull: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_ENOUGH_PARTNERSHIP, dest); break;
                case Mist.Common.NetResult.NR_InvalidParam: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_ENOUGH_FRIENDLEVEL, dest); break;
                case Mist.Common.NetResult.NR_InvalidSellType: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_PARTNERSHIP_FRIEND_MISSMATCH, dest); break;
                // Sent as 163, bytes 0xA3 0x01.
                case Mist.Common.NetResult.NR_InventoryIsFull: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_PARTNERSHIP_LETTER, dest); break;
                // From here on, several NetResult members map to wire names that carry an extra
                // MIST_ segment, such as FAIL_INVALID_IP to NetResult_MIST_FAIL_INVALID_IP (164).
                // Because the cases pair members by hand, a rename on either side needs the case
                // updated to match.
                case Mist.Common.NetResult.NR_OverPackageLimitCount: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_MIST_FAIL_INVALID_IP, dest); break;
                // Sent as 165, bytes 0xA5 0x01.
                case Mist.Common.NetResult.NR_NoMorePurchase: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_MIST_FAIL_INVALID_ACCOUNT_PASSWORD, dest); break;
                case Mist.Common.NetResult.NR_NotFoundTutorialStepScript: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_MIST_FAIL_UPDATED_NEEDED, dest); break;
                case Mist.Common.NetResult.NR_ReconnectInSameSession: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_MIST_FAIL_INVALID_ENCODING_KEY, dest); break;
                case Mist.Common.NetResult.NR_InvalidPortraitID: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_MIST_FAIL_USER_NOT_EXIST, dest); break;
                // Sent as 169, bytes 0xA9 0x01.
                case Mist.Common.NetResult.NR_InvalidAppVersion: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_MIST_FAIL_USER_OFFLINE, dest); break;
                case Mist.Common.NetResult.NR_NotEnoughActUpResource: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_MIST_FAIL_USER_LOGINING, dest); break;
                case Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_MIST_FAIL_USER_ONLINE, dest); break;
                case Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_MIST_FAIL_USER_BAN, dest); break;
                case Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_MIST_FAIL_USER_MCCCOUPON_MISSING, dest); break;
                // Sent as 174, bytes 0xAE 0x01.
                case Mist.Common.NetResult.NR_NotInProgressPlatformQuest: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_MIST_FAIL_MASTER_USER_NOT_EXIST, dest); break;
                // This entry and the two after it have no MIST_ segment in their wire names,
                // unlike the members around them. The wire numbers still follow the table: 175,
                // 176 and 177.
                case Mist.Common.NetResult.NR_InvalidPlatformQuestID: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_CHANNEL_FULL, dest); break;
                // Sent as 176, bytes 0xB0 0x01.
                case Mist.Common.NetResult.NR_NotEnoughTeamLevel: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_USER_IS_NOT_AGITLEADER, dest); break;
                case Mist.Common.NetResult.NR_NotClearedPrevStage: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_FAIL_INVALID_AGITTYPE, dest); break;
                // Sent as 178, bytes 0xB2 0x01. Wire names with the MIST_ segment resume here.
                case Mist.Common.NetResult.NR_ServerChecking: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_MIST_FAIL_DIFFERENT_TXID, dest); break;
                case Mist.Common.NetResult.NR_RedisConnectError: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_MIST_FAIL_WRONG_ITEM_PRICE, dest); break;
                case Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_MIST_FAIL_ALREADY_ACCEPTED_QUEST, dest); break;
                // Sent as 181, bytes 0xB5 0x01.
                case Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_MIST_FAIL_MAX_ACCEPTABLE_QUEST_NUM, dest); break;
                case Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_MIST_FAIL_CANNOT_ACCEPT_QUEST, dest); break;
                case Mist.Common.NetResult.NR_FullChatChannel: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_MIST_FAIL_NOT_ACCEPTED_QUEST, dest); break;
                // NR_DoReboot is sent as 184, bytes 0xB8 0x01. This is the largest number any case
                // writes, so field 1 never takes more than three bytes.
                case Mist.Common.NetResult.NR_DoReboot: ProtoWriter.WriteInt32((int)NetResultEnum.NetResult_MIST_FAIL_QUEST_ITEM_NOT_EXIST, dest); break;
                // Any result without a case ends here. ThrowEnumException throws, so the method
                // stops after field 1's header has already been written.
                default: ProtoWriter.ThrowEnumException(dest, __enum_res); break;
            }
            // Field 1 is complete in dest at this point, header and value together. Every field
            // from here on is optional and is written only when its test passes.
            ;
            // A serial of 0 is left out completely. A reader that takes a missing field as its
            // default gets 0 either way, so 0 and "not set" cannot be told apart. Example: serial
            // 300 goes out as 0x10 (field 2, varint) then 0xAC 0x02. A negative serial is still
            // written, as a 10-byte varint.
            if(instance.target_item_serial != default(long)) {
                // Header and value are written together inside the test, so dest never holds a
                // field-2 header without its serial after it.
                ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                // WriteInt64 writes a plain varint, not zigzag, so the size follows the unsigned
                // bit pattern. 300 takes two bytes, and long.MaxValue takes nine, since its 63
                // bits need nine groups of seven.
                ProtoWriter.WriteInt64(instance.target_item_serial, dest);
            }
            // Fields 1 and 2 are done. With NR_Error and serial 300, dest so far holds 0x08 0x02
            // 0x10 0xAC 0x02.
            ;
            // Only null leaves the field out. An empty array is still written, as header 0x1A ((3
            // << 3) | 2) followed by a length byte of 0, so "no data" and "empty data" look
            // different on the wire.
            if(instance.bin_data != null) {
                // WireType.String marks a length-delimited field, and raw byte arrays use it the
                // same way text does. That is why the header is 0x1A even though the content is
                // not text.
                ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                // WriteBytes puts the array length as a varint ahead of the raw bytes. A 3-byte
                // array adds 0x1A 0x03 and then those three bytes, while a 200-byte array needs
                // the two-byte length 0xC8 0x01.
                ProtoWriter.WriteBytes(instance.bin_data, dest);
            }
            // Field 3 is done. Continuing the example with a 3-byte bin_data, dest now ends in
            // 0x1A 0x03 and the three bytes.
            ;
            // A null list and an empty list both produce no field-4 bytes, so the reader cannot
            // tell them apart.
            if(instance.player_asset != null) {
                // The list is walked with foreach, which throws InvalidOperationException if the
                // list changes during the walk. The list must stay unchanged while this method
                // runs.
                List<Mist.Common.PlayerAsset> __item_player_asset =  instance.player_asset;
                // Each entry is written as its own field-4 record, in list order, not packed into
                // one block. A reader rebuilds the list in the same order. Each header byte is (4
                // << 3) | 2 = 0x22.
                foreach(Mist.Common.PlayerAsset __subitem_in_player_asset in __item_player_asset) {
                    // The header has to come before StartSubItem, because the reserved length
                    // belongs after the tag it describes. Swapping the two would put the length
                    // ahead of the tag and break the framing. A list of three entries yields three
                    // separate 0x22 headers, each followed by its own length and body.
                    ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    // StartSubItem reserves room for the entry's length prefix. Everything that
                    // makes up the entry has to be written between this call and EndSubItem with
                    // this token, or the length will not match the bytes.
                    SubItemToken __token_player_asset = ProtoWriter.StartSubItem(__subitem_in_player_asset, dest);
                    // The argument's static type is PlayerAsset, so this calls the PlayerAsset
                    // overload of Write, not this method.
                    Write(__subitem_in_player_asset, dest);
                    // Closing the sub-item fills in the length of the bytes written since
                    // StartSubItem. Each token is closed once, in the same order the sub-items
                    // were opened.
                    ProtoWriter.EndSubItem(__token_player_asset, dest);
                }
            }
            // All four known fields are in dest by now, and every PlayerAsset record has been
            // closed with EndSubItem. No sub-item is left open when the extension data is
            // appended.
            ;
            // Written last, so unknown fields kept from an earlier read are sent after fields 1 to
            // 4. The direct cast requires S2C_SubOptionChange to implement IExtensible; if it does
            // not, the cast throws at run time.
            ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
    }
