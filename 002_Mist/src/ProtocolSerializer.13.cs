using System;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Reads one S2C_EnterLobbyWithRandomID message: field 1 is the result code, field 2 the server
    /// name, field 3 the player id. A non-null instance is filled in place, and any field the
    /// stream leaves out keeps the value it already had. A null instance gets a new object, and the
    /// method never returns null.
    /// </summary>
    private static global::Mist.Common.S2C_EnterLobbyWithRandomID Read(global::Mist.Common.S2C_EnterLobbyWithRandomID instance, ProtoReader source)
    {
        // Declared outside the loop so it lives across all fields. It is stored only after one of
        // the cases below has set it, so its default value never reaches instance.res.
        global::Mist.Common.NetResult tmpEnum = default;
        int num;
        // Fields are read until ReadFieldHeader returns zero, which marks the end of this message.
        // They may arrive in any order, and a field that appears twice is read twice, so the last
        // value wins.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    // The object is created only once the first field arrives. A caller that
                    // passes an existing instance has it merged into rather than replaced.
                    if (instance is null)
                    {
                        var tmpInstance = new global::Mist.Common.S2C_EnterLobbyWithRandomID();
                        // Note that we need to add the instantiated object as reference tracked before reading a nested message
                        // due the possibility of a circular chain.
                        ProtoReader.NoteObject(tmpInstance, source);
                        instance = tmpInstance;
                    }

                    // The result code arrives as a plain varint number, not as a NetResult.
                    var enumValue = source.ReadInt32();
                    // The wire number picks the NetResult member through this table rather than
                    // through a cast. A new NetResult member has no wire number until a case is
                    // added here, and its number would throw on read.
                    switch (enumValue)
                    {
                        case 1:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_TIMEOUT;
                            break;
                        }
                        case 2:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_SUCCESS;
                            break;
                        }
                        case 3:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_FAIL;
                            break;
                        }
                        case 4:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_DUPLICATE_ID_EXIST;
                            break;
                        }
                        case 5:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_LOGIN_ANOTHER_DEVICE;
                            break;
                        }
                        case 6:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_INTERNAL_ERROR;
                            break;
                        }
                        case 7:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_INVALID_DATA;
                            break;
                        }
                        // The table has no case for 0 or 8. Those numbers, negative numbers and
                        // anything above 184 all fall through to the default branch.
                        case 9:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_WRONG_SECURITY_ID;
                            break;
                        }
                        case 10:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_NOT_FOUND_PLAYER;
                            break;
                        }
                        case 11:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_INVALID_GENDER;
                            break;
                        }
                        case 12:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_WRONG_LAUNCHER_VERSION;
                            break;
                        }
                        case 13:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_WRONG_PATCH_VERSION;
                            break;
                        }
                        case 14:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_RETRY;
                            break;
                        }
                        case 15:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_UPDATE_LAUNCHER;
                            break;
                        }
                        case 16:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_NETWORK_ERROR;
                            break;
                        }
                        case 17:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_VOTE_IS_IN_PROGRESS;
                            break;
                        }
                        case 18:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_DUPLICATE_VOTE_NAME_EXIST;
                            break;
                        }
                        case 19:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_DO_NOT_HAVE_AUTHORITY;
                            break;
                        }
                        case 20:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_NOW_PROHIBITED_SPEAKING;
                            break;
                        }
                        case 21:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_BELOW_COIN_THRESHOLD;
                            break;
                        }
                        case 22:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_NOT_ENOUGH_POINT;
                            break;
                        }
                        case 23:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_NOT_ENOUGH_COIN;
                            break;
                        }
                        case 24:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_FULL_SKILL_LEVEL;
                            break;
                        }
                        case 25:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_RESTRICT_JOIN;
                            break;
                        }
                        case 26:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_WRONG_PASSWORD;
                            break;
                        }
                        case 27:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_INVALID_SIGNUP_STRING;
                            break;
                        }
                        case 28:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ID_TOO_SHORT;
                            break;
                        }
                        case 29:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_NOT_FOUND_ID;
                            break;
                        }
                        case 30:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_NOT_ENOUGH_CLIENT_VERSION;
                            break;
                        }
                        case 31:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_DO_NOT_EXIST_PET;
                            break;
                        }
                        case 32:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_DO_NOT_EXIST_ITEM;
                            break;
                        }
                        case 33:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_DO_NOT_EXIST_SECURITY_KEY;
                            break;
                        }
                        case 34:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_DUPLICATE_SIGNUP_EXIST;
                            break;
                        }
                        case 35:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ALREADY_START_MATCH;
                            break;
                        }
                        case 36:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_DISALLOW_RT_ARENA;
                            break;
                        }
                        case 37:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_FOUND_GAME;
                            break;
                        }
                        case 38:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_MATCH_UCC_SERVER;
                            break;
                        }
                        case 39:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_OVER_ZEN_LIMIT;
                            break;
                        }
                        case 40:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_NO_HAVE_WEDDING_RING;
                            break;
                        }
                        case 41:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ERROR_GUILD_COMMAND;
                            break;
                        }
                        case 42:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_NEED_MORE_MEMBER;
                            break;
                        }
                        case 43:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_LIMIT_GUILD_NAME;
                            break;
                        }
                        case 44:
                        {
                            tmpEnum = global::Mist.Common.NetResult.ER_MAX_LIMIT_GUILD_MEMBER;
                            break;
                        }
                        case 45:
                        {
                            tmpEnum = global::Mist.Common.NetResult.ER_THIS_GUILD_NOT_INVITING;
                            break;
                        }
                        case 46:
                        {
                            tmpEnum = global::Mist.Common.NetResult.ER_LOW_GUILD_PERMISSION;
                            break;
                        }
                        case 47:
                        {
                            tmpEnum = global::Mist.Common.NetResult.ER_GUILD_NAME_TOO_LONG;
                            break;
                        }
                        case 48:
                        {
                            tmpEnum = global::Mist.Common.NetResult.ER_ALREADY_HAVE_GUILD;
                            break;
                        }
                        case 49:
                        {
                            tmpEnum = global::Mist.Common.NetResult.ER_HAVE_SAME_NEED_COMPLETE_MODE;
                            break;
                        }
                        case 50:
                        {
                            tmpEnum = global::Mist.Common.NetResult.ER_NOT_ENOUGH_ZEN;
                            break;
                        }
                        case 51:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_WRONG_SECURITY_KEY;
                            break;
                        }
                        case 52:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ALREADY_MEMBER_IN_GUILD;
                            break;
                        }
                        case 53:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_NO_EXIST_GUILD;
                            break;
                        }
                        case 54:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_WRONG_EMOTICON;
                            break;
                        }
                        case 55:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_MUST_SELECT_HERO_TYPE;
                            break;
                        }
                        case 56:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ALREADY_START_GAME;
                            break;
                        }
                        case 57:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_PLAYER_DID_NOT_MATCH;
                            break;
                        }
                        case 58:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_NOT_PETITION_GUILD;
                            break;
                        }
                        case 59:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_INVALID_REGIST_STRING;
                            break;
                        }
                        case 60:
                        {
                            tmpEnum = global::Mist.Common.NetResult.ER_GUILD_NOT_OPEN_REPLAY;
                            break;
                        }
                        case 61:
                        {
                            tmpEnum = global::Mist.Common.NetResult.ER_ALREADY_SET_GUILD_SKILL;
                            break;
                        }
                        case 62:
                        {
                            tmpEnum = global::Mist.Common.NetResult.ER_TIMEOUT_GUILD_COMMAND;
                            break;
                        }
                        case 63:
                        {
                            tmpEnum = global::Mist.Common.NetResult.ER_GUILD_RENAME_RETRY;
                            break;
                        }
                        case 64:
                        {
                            tmpEnum = global::Mist.Common.NetResult.ER_GUILD_LADDER_TEAM;
                            break;
                        }
                        case 65:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ALREADY_MEMBER_IN_PTPARTY;
                            break;
                        }
                        case 66:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ALREADY_PTPARTY_FOR_QUEST;
                            break;
                        }
                        case 67:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_CHOOSABLE_MOBELEMENTTYPE;
                            break;
                        }
                        case 68:
                        {
                            tmpEnum = global::Mist.Common.NetResult.SO_OP_ALREADY_MEMBER_IN_PTPARTY;
                            break;
                        }
                        case 69:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ERROR_MAX_ING_MATCH;
                            break;
                        }
                        case 70:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ERROR_BATTLERITUALEVENTTYPE;
                            break;
                        }
                        case 71:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_RESAMPLINGHEIGTH;
                            break;
                        }
                        case 72:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_WATERBEHIND;
                            break;
                        }
                        case 73:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ALREADY_WATERBEHIND_SYSTEMCARD;
                            break;
                        }
                        case 74:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_NO_MORE_WATERBEHIND_FOUNTAIN;
                            break;
                        }
                        case 75:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_DOES_NOT_EXIST_QUESTMEMBER;
                            break;
                        }
                        case 76:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ERROR_GIVE_UP_PARTYQUEST;
                            break;
                        }
                        case 77:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_REMAIN_TUTORIAL;
                            break;
                        }
                        case 78:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ALREADY_PARTY_FOR_DUNGEONINFO;
                            break;
                        }
                        case 79:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ALREADY_MEMBER_IN_PREMIUM_WEEKLY_QUEST;
                            break;
                        }
                        case 80:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ERROR_GIVE_UP_PREMIUM_QUEST;
                            break;
                        }
                        case 81:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_WRONG_BATTLERITUALEVENTINFO;
                            break;
                        }
                        case 82:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_YOU_HAVE_WAY_APPOINTMENT;
                            break;
                        }
                        case 83:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_YOU_HAVE_NOT_WAY_APPOINTMENT;
                            break;
                        }
                        case 84:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_SMASHPOINT_OUT_OF_RANGE;
                            break;
                        }
                        case 85:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ERROR_GIVE_UP_WEEKLY_QUEST;
                            break;
                        }
                        case 86:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ERROR_MAXLEVEL;
                            break;
                        }
                        case 87:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ALREADY_CUBOID_EQUIP;
                            break;
                        }
                        case 88:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_KILLEDCOUNT;
                            break;
                        }
                        case 89:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_BATTLERITUALEVENTTYPE;
                            break;
                        }
                        case 90:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ERROR_CHANGEPACKAGE_TYPE;
                            break;
                        }
                        case 91:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_EQUIPMISSIONTYPE;
                            break;
                        }
                        case 92:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ERROR_ASSETKIT;
                            break;
                        }
                        case 93:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ERROR_REQUESTMYSELF;
                            break;
                        }
                        case 94:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ERROR_FRIEND_NOW_PROHIBITED_SPEAKING;
                            break;
                        }
                        case 95:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ERROR_TARGETMYSELF;
                            break;
                        }
                        case 96:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ERROR_ALREADY_PARTY;
                            break;
                        }
                        case 97:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ERROR_TRYHARDQUEST;
                            break;
                        }
                        case 98:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ERROR_PARTYQUEST;
                            break;
                        }
                        case 99:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ERROR_RAID;
                            break;
                        }
                        case 100:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ERROR_NOSELF;
                            break;
                        }
                        case 101:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ERROR_BACKUPINVEN_EMPTY;
                            break;
                        }
                        case 102:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ERROR_BACKUPINVEN_PROGRESS;
                            break;
                        }
                        case 103:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ERROR_USE_BACKUPINVEN_ITEM;
                            break;
                        }
                        case 104:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_SYSTEMCARDINFO;
                            break;
                        }
                        case 105:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_SLOTNUMBER;
                            break;
                        }
                        case 106:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ANOTHER_LANGUAGE;
                            break;
                        }
                        case 107:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ALREADY_CONTENT_COMPLETED;
                            break;
                        }
                        case 108:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_SELECT_OTHER_HERO;
                            break;
                        }
                        case 109:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_DEPENDCONTENTS_NOT_PLAYED;
                            break;
                        }
                        case 110:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_NOT_YET_PLAY;
                            break;
                        }
                        case 111:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ALREADY_START_CONTENT;
                            break;
                        }
                        case 112:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_OVERLAPPED_GIGLEVEL_LIMITED;
                            break;
                        }
                        case 113:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_DO_NOT_EXIST_TAME_NPC;
                            break;
                        }
                        case 114:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_DUPLICATE_TAME_NPC_TRY;
                            break;
                        }
                        case 115:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_EXIST_COOL_TIME;
                            break;
                        }
                        case 116:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_UNUSABLE_TAME_NPC;
                            break;
                        }
                        case 117:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_RESET_EMAILREWARD_STRING;
                            break;
                        }
                        case 118:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_CONTRIBUTION;
                            break;
                        }
                        case 119:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_NOT_HAVE_ENOUGHT_CONTRIBUTION;
                            break;
                        }
                        case 120:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_NOT_YET_COMPLETE_RELEVANT_CONTENTS;
                            break;
                        }
                        case 121:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_CONTENTSTYPE;
                            break;
                        }
                        case 122:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_HAVE_GUILD_COMPONENT;
                            break;
                        }
                        case 123:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_LIMIT_NUMBER_GUILD_MEMBER;
                            break;
                        }
                        case 124:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_WRONG_GUILD_COMMAND;
                            break;
                        }
                        case 125:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_DOESNT_EXIST_PLAYER_INFO;
                            break;
                        }
                        case 126:
                        {
                            tmpEnum = global::Mist.Common.NetResult.ER_TIMEOUT_SET_GUILD_SKILL;
                            break;
                        }
                        case 127:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ALREADY_APPLIED_PAYAPP;
                            break;
                        }
                        case 128:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_DOUBLE_JOIN_GUILD;
                            break;
                        }
                        case 129:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_DOUBLE_JOIN_PET;
                            break;
                        }
                        case 130:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_INVALID_OPER_ADMIN;
                            break;
                        }
                        case 131:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_EXPIRED_MISSION;
                            break;
                        }
                        case 132:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_LIMITED_GUILD_BATTLE_KEY;
                            break;
                        }
                        case 133:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_OVER_DUEL_TIME;
                            break;
                        }
                        case 134:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ALREADY_GETTNCANDIDATEUSERLIST;
                            break;
                        }
                        case 135:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ALREADY_COMPLETE_RELEVANT_CONTENTS;
                            break;
                        }
                        case 136:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_OVER_MAX_NUM_LIMIT;
                            break;
                        }
                        case 137:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_OPENMARKET_DUPLICATE_SUPPORTMARKET;
                            break;
                        }
                        case 138:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_NEW_COMMUNITY_NOT_ENOUGH_COIN;
                            break;
                        }
                        case 139:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_GUILDBATTLEARENA_ALREADY_REWARD;
                            break;
                        }
                        case 140:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_NOT_GUILDBATTLEARENA_LASTMOB;
                            break;
                        }
                        case 141:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_EXCEED_GUILDBATTLEARENA_LASTMOB_RESETCOUNT;
                            break;
                        }
                        case 142:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ALREADY_FOARCE_GRAVECAMERA;
                            break;
                        }
                        case 143:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ALREADY_HERO;
                            break;
                        }
                        case 144:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_CANNOTCHANGE_MISSIONTYPE;
                            break;
                        }
                        case 145:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_RAID_ALREADY_RETURN_PARTY;
                            break;
                        }
                        case 146:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ERROR_CASH_CANDY;
                            break;
                        }
                        case 147:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ALREADY_OPEN_CASH_CANDY;
                            break;
                        }
                        case 148:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_SELECT_OTHER_MOBELEMENTTYPE;
                            break;
                        }
                        case 149:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_WRONG_TEMPORARY_PAYMENT;
                            break;
                        }
                        case 150:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_DID_NOT_ACCUMULATE_POINT;
                            break;
                        }
                        case 151:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_PASSED_LIMIT_COUNT;
                            break;
                        }
                        case 152:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_NO_EXIST_PAYMENT_ITEM;
                            break;
                        }
                        case 153:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_NO_EXIST_PAYMENT_PERIOD;
                            break;
                        }
                        case 154:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ERROR_CHANGE_CHANNEL;
                            break;
                        }
                        case 155:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ERROR_CHANGE_MAP;
                            break;
                        }
                        case 156:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_INVALID_OPERATOR_AUTHORIZATION;
                            break;
                        }
                        case 157:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_CASH_SHOP_ERROR_ALREADY_CHANGE_HERO;
                            break;
                        }
                        case 158:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_NOT_ENOUGH_LEVEL;
                            break;
                        }
                        case 159:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_PCBANG_IS_NOT_ENOUGH_LEVEL;
                            break;
                        }
                        case 160:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_PCBANG_ALREADY_EXIST_COUPON;
                            break;
                        }
                        case 161:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_PCBANG_DO_NOT_EXIST_COUPON;
                            break;
                        }
                        case 162:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_DEPARTURE_NOT_TARGET;
                            break;
                        }
                        case 163:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_HAVE_NOT_PCBANGITEM;
                            break;
                        }
                        case 164:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_NOT_SETTED_CONNECT_PERIOD;
                            break;
                        }
                        case 165:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ALREADY_COMPLETE_MISSION;
                            break;
                        }
                        case 166:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_SKILL_IS_BUSY;
                            break;
                        }
                        case 167:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_CHANGE_HERO_IN_FULL_HEALTH;
                            break;
                        }
                        case 168:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ALREADY_HAVE_INVENTORY_OBJECT;
                            break;
                        }
                        case 169:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_ALREADY_HAVE_EQUIPMENT_OF_PARTS;
                            break;
                        }
                        case 170:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_HEROTYPE_AND_WEAPONTYPE_NOT_MACTCH;
                            break;
                        }
                        case 171:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_WASD_MATCH_GAME_TYPE;
                            break;
                        }
                        case 172:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_WASD_MATCH_WRONG_TEAM_COUNT;
                            break;
                        }
                        case 173:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_DEVICE_INVESTIGATION_NOTAVAILABLE;
                            break;
                        }
                        case 174:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_DEVICE_INVESTIGATION_POSTDELAYED;
                            break;
                        }
                        case 175:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_REINFORCE_COST_ERROR;
                            break;
                        }
                        case 176:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_REINFORCE_USE_ITEM_ERROR;
                            break;
                        }
                        case 177:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_GOLD_EFFECT_ON;
                            break;
                        }
                        case 178:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_MONTHWEEK_TYPE_SKILL_IS_BUSY;
                            break;
                        }
                        case 179:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_REINFORCE_LINK_SCROLL_LIMIT;
                            break;
                        }
                        case 180:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_IS_INVALID_TODAY;
                            break;
                        }
                        case 181:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_IS_ALREADY_TODAY;
                            break;
                        }
                        case 182:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_IS_NOT_ROULETTE_EVENT_TIME;
                            break;
                        }
                        case 183:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_IS_FULL_ROULETTE;
                            break;
                        }
                        case 184:
                        {
                            tmpEnum = global::Mist.Common.NetResult.OP_IS_FULL_TICKET;
                            break;
                        }
                        default:
                        {
                            // Unknown result numbers raise an error through the reader instead of
                            // being stored as an unmapped enum value, so instance.res is left as
                            // it was.
                            source.ThrowEnumException(typeof(global::Mist.Common.NetResult), enumValue);
                            break;
                        }
                    }
                    // saving the enum value to the instance member
                    instance.res = tmpEnum;
                    // Without this break, control would fall into the next field case, which C#
                    // does not allow.
                    break;
                }
                case 2:
                {
                    if (instance is null)
                    {
                        var tmpInstance =
                            new global::Mist.Common.S2C_EnterLobbyWithRandomID();
                        // Note that we need to add the instantiated object as reference tracked before reading a nested message
                        // due the possibility of a circular chain.
                        ProtoReader.NoteObject(tmpInstance, source);
                        instance = tmpInstance;
                    }

                    // The server name is a length-prefixed string. Wire field 2 uses header byte
                    // 0x12, which is (2 << 3) | 2.
                    var tmp = source.ReadString();
                    // A null result leaves any existing servername in place instead of clearing
                    // it.
                    if (tmp is not null)
                    {
                        // saving the string value to the instance member
                        instance.servername = tmp;
                    }

                    break;
                }
                case 3:
                {
                    if (instance is null)
                    {
                        var tmpInstance =
                            new global::Mist.Common.S2C_EnterLobbyWithRandomID();
                        // Note that we need to add the instantiated object as reference tracked before reading a nested message
                        // due the possibility of a circular chain.
                        ProtoReader.NoteObject(tmpInstance, source);
                        instance = tmpInstance;
                    }

                    // saving the regular value to the instance member
                    global::System.Int64 tmp = source.ReadInt64();
                    // The player id is a 64-bit varint. Wire field 3 uses header byte 0x18, which
                    // is (3 << 3) | 0.
                    instance.playerid = tmp;
                    break;
                }
                default:
                {
                    if (instance is null)
                    {
                        var tmpInstance =
                            new global::Mist.Common.S2C_EnterLobbyWithRandomID();
                        // Note that we need to add the instantiated object as reference tracked before reading a nested message
                        // due the possibility of a circular chain.
                        ProtoReader.NoteObject(tmpInstance, source);
                        instance = tmpInstance;
                    }

                    // Field numbers this type does not know go to AppendExtensionData, which reads
                    // past the field so the loop can move on to the next header.
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }

        // An empty message has no fields and so never enters the loop. This still returns a fresh
        // default object rather than null.
        if (instance is null)
        {
            var tmpInstance = new global::Mist.Common.S2C_EnterLobbyWithRandomID();
            // Note that we need to add the instantiated object as reference tracked before reading a nested message
            // due the possibility of a circular chain.
            ProtoReader.NoteObject(tmpInstance, source);
            instance = tmpInstance;
        }

        return instance;
    }

    #region Write

    /// <summary>
    /// Writes one C2S_SelectHero as field 1 followed by any extension data. The instance must not
    /// be null, because GetType is called on it first.
    /// </summary>
    private static void Write(global::Mist.Common.C2S_SelectHero instance, ProtoWriter dest)
    {
        // Only the exact type is accepted. This writer knows only this type's fields, so a
        // subclass would lose its own data without any error.
        if (instance.GetType() != typeof(global::Mist.Common.C2S_SelectHero))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_SelectHero),
                instance.GetType());
        }

        // Write fields.
        global::System.Int32 value;
        // heroType is always written, even when it is zero, so field 1 is always present on the
        // wire.
        value = instance.heroType;
        // The header for field 1 as a varint is one byte: (1 << 3) | 0 = 0x08. For example,
        // heroType 3 goes out as 0x08 0x03.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // A negative int32 written as a varint is sign-extended to 64 bits and takes 10 bytes.
        // Values from 0 to 127 take 1 byte.
        ProtoWriter.WriteInt32(value, dest);

        // Extension data is written after the known fields. Unknown fields kept from an earlier
        // read therefore go back out behind field 1.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    #endregion

    #region Read

    /// <summary>
    /// Reads one C2S_SelectHero: field 1 is heroType. The merge and null rules match those of the
    /// lobby reply reader.
    /// </summary>
    private static global::Mist.Common.C2S_SelectHero Read(global::Mist.Common.C2S_SelectHero instance,
        ProtoReader source)
    {
        int num;
        // The loop ends at the end of the message. If field 1 repeats, the last heroType read is
        // the one kept.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance is null)
                    {
                        var tmpInstance =
                            new global::Mist.Common.C2S_SelectHero();
                        // Note that we need to add the instantiated object as reference tracked before reading a nested message
                        // due the possibility of a circular chain.
                        ProtoReader.NoteObject(tmpInstance, source);
                        instance = tmpInstance;
                    }

                    // saving the regular value to the instance member
                    global::System.Int32 tmp = source.ReadInt32();
                    // If field 1 is absent, heroType keeps the value it already had, or its
                    // default on a new instance.
                    instance.heroType = tmp;
                    break;
                }
                default:
                {
                    if (instance is null)
                    {
                        var tmpInstance =
                            new global::Mist.Common.C2S_SelectHero();
                        // Note that we need to add the instantiated object as reference tracked before reading a nested message
                        // due the possibility of a circular chain.
                        ProtoReader.NoteObject(tmpInstance, source);
                        instance = tmpInstance;
                    }

                    // Unknown field numbers are handed on here, so a newer sender's extra fields
                    // do not stop the read.
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }

        // An empty message still yields a new C2S_SelectHero, so callers never get null back.
        if (instance is null)
        {
            var tmpInstance = new global::Mist.Common.C2S_SelectHero();
            // Note that we need to add the instantiated object as reference tracked before reading a nested message
            // due the possibility of a circular chain.
            ProtoReader.NoteObject(tmpInstance, source);
            instance = tmpInstance;
        }

        return instance;
    }

    #endregion

    #region Write

    /// <summary>
    /// Writes one C2S_ReconnectServer as fields 1, 2 and 3 in ascending order, then any extension
    /// data. The instance must not be null.
    /// </summary>
    private static void Write(global::Mist.Common.C2S_ReconnectServer instance, ProtoWriter dest)
    {
        // The exact-type check has the same reason as for C2S_SelectHero: a subclass's extra
        // fields would be silently dropped.
        if (instance.GetType() != typeof(global::Mist.Common.C2S_ReconnectServer))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_ReconnectServer),
                instance.GetType());
        }

        // Write fields.
        global::System.Int64 value;
        // This one local holds both strings in turn, first securitykey and then servername.
        global::System.String tmp1;
        // playernetid is always written, zero included. For example, 300 goes out as 0x08 0xAC
        // 0x02, where the low seven bits come first with the continuation bit set.
        value = instance.playernetid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(value, dest);

        tmp1 = instance.securitykey;
        // A null securitykey is left out of the message completely. An empty string is still
        // written, as header 0x12 followed by length 0.
        if (tmp1 is not null)
        {
            // Field 2 as a length-prefixed string has header (2 << 3) | 2 = 0x12. For example,
            // "ab" goes out as 0x12 0x02 0x61 0x62.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(tmp1, dest);
        }

        tmp1 = instance.servername;
        // A null servername is left out, so a reader sees no field 3 and keeps whatever value it
        // already held.
        if (tmp1 is not null)
        {
            // Field 3 as a length-prefixed string has header (3 << 3) | 2 = 0x1A.
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(tmp1, dest);
        }

        // Extension data goes after field 3, so the known fields always come first.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    #endregion

    #region Read

    /// <summary>
    /// Reads one C2S_ReconnectServer: field 1 is playernetid, field 2 is securitykey and field 3 is
    /// servername. An existing instance is filled in place, and any absent field keeps its value.
    /// </summary>
    private static global::Mist.Common.C2S_ReconnectServer Read(
        global::Mist.Common.C2S_ReconnectServer instance,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance is null)
                    {
                        var tmpInstance =
                            new global::Mist.Common.C2S_ReconnectServer();
                        // Note that we need to add the instantiated object as reference tracked before reading a nested message
                        // due the possibility of a circular chain.
                        ProtoReader.NoteObject(tmpInstance, source);
                        instance = tmpInstance;
                    }

                    // saving the regular value to the instance member
                    global::System.Int64 tmp = source.ReadInt64();
                    // playernetid is a 64-bit varint, matching WriteInt64 in the writer above.
                    instance.playernetid = tmp;
                    break;
                }
                case 2:
                {
                    if (instance is null)
                    {
                        var tmpInstance =
                            new global::Mist.Common.C2S_ReconnectServer();
                        // Note that we need to add the instantiated object as reference tracked before reading a nested message
                        // due the possibility of a circular chain.
                        ProtoReader.NoteObject(tmpInstance, source);
                        instance = tmpInstance;
                    }

                    var tmp = source.ReadString();
                    // A null result does not overwrite securitykey. A key already set on a reused
                    // instance stays set if the stream leaves it out.
                    if (tmp is not null)
                    {
                        // saving the string value to the instance member
                        instance.securitykey = tmp;
                    }

                    break;
                }
                case 3:
                {
                    if (instance is null)
                    {
                        var tmpInstance =
                            new global::Mist.Common.C2S_ReconnectServer();
                        // Note that we need to add the instantiated object as reference tracked before reading a nested message
                        // due the possibility of a circular chain.
                        ProtoReader.NoteObject(tmpInstance, source);
                        instance = tmpInstance;
                    }

                    var tmp = source.ReadString();
                    // The same null rule applies to servername. Field 3 is read separately from
                    // field 2, so the two strings never share a value.
                    if (tmp is not null)
                    {
                        // saving the string value to the instance member
                        instance.servername = tmp;
                    }

                    break;
                }
                default:
                {
                    if (instance is null)
                    {
                        var tmpInstance =
                            new global::Mist.Common.C2S_ReconnectServer();
                        // Note that we need to add the instantiated object as reference tracked before reading a nested message
                        // due the possibility of a circular chain.
                        ProtoReader.NoteObject(tmpInstance, source);
                        instance = tmpInstance;
                    }

                    // Unknown field numbers are passed on here instead of failing, so the read
                    // continues with the next header.
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }

        // A message with no fields still returns a new C2S_ReconnectServer with default values,
        // never null.
        if (instance is null)
        {
            var tmpInstance = new global::Mist.Common.C2S_ReconnectServer();
            // Note that we need to add the instantiated object as reference tracked before reading a nested message
            // due the possibility of a circular chain.
            ProtoReader.NoteObject(tmpInstance, source);
            instance = tmpInstance;
        }

        return instance;
    }

    #endregion
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
