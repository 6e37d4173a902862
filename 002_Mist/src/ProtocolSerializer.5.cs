using System;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using ProtoBuf;
using ProtoBuf.Meta;
using Mist.Common;
/// <summary>
/// A TypeModel whose writers are spelled out per message type. The field numbers and the
/// result-code table below form the wire contract with whatever reads these messages, so both sides
/// must change together.
/// </summary>
public sealed class ProtocolSerializer : TypeModel
{
    #region Nested serializers
      /// <summary>
      /// Writes fields in ascending order, 1 to 6. Field 1 is always present; fields 2 to 6 are
      /// written only when non-default. obj must be non-null and of exactly this type. Every header
      /// byte is the field number shifted left by 3, OR'd with the wire type: 0 for varint, 2 for
      /// length-delimited.
      /// </summary>
      private static void Write(Mist.Common.S2C_CreateAccountResponse obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived instance throws instead of being written,
        // because this writer knows only these six fields and would drop anything a subclass adds.
        // A null obj fails here on GetType() before anything is written.
        if(obj.GetType() != typeof(Mist.Common.S2C_CreateAccountResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_CreateAccountResponse), obj.GetType());
        Mist.Common.NetResult tmp0 = obj.res;
        // The field 1 header is written before the switch, so when the default branch throws, this
        // header is already in dest with no value after it. On an exception, the caller has to
        // discard whatever dest has received rather than send it. Unlike fields 2 to 6, field 1 is
        // always written, including for OK.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Each enum member is mapped to its wire number by this table rather than by a cast. The
        // numbers on the wire therefore stay fixed even if NetResult's members are reordered or
        // renumbered. Changing a number here changes what every existing reader decodes, so a new
        // member needs a new case with an unused number.
        switch (tmp0)
        {
            case NetResult.OK:
                // OK is sent as 1, not 0, so a successful result still appears on the wire. The
                // full field is 08 01: header 0x08, then the one-byte value.
                ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                break;
            case NetResult.FAIL:
                ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                break;
            case NetResult.DBFAIL:
                ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                break;
            case NetResult.INVALID_REQUEST:
                ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                break;
            case NetResult.INVALID_RESPONSE:
                ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                break;
            case NetResult.UNKNOWN:
                ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
                break;
            case NetResult.CONNETION_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
                break;
            // No member writes 8; the numbering jumps from 7 to 9 here. Don't fill that gap
            // without knowing how readers treat 8.
            case NetResult.IDPASS_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
                break;
            case NetResult.NOTEXTIST:
                ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
                break;
            case NetResult.TIMEOUT:
                ProtoBuf.ProtoWriter.WriteInt32((int)11, dest);
                break;
            case NetResult.INVALID_LOGIN_CHECK:
                ProtoBuf.ProtoWriter.WriteInt32((int)12, dest);
                break;
            case NetResult.NO_LINE_ACCOUNT:
                ProtoBuf.ProtoWriter.WriteInt32((int)13, dest);
                break;
            case NetResult.NO_HERO:
                ProtoBuf.ProtoWriter.WriteInt32((int)14, dest);
                break;
            case NetResult.NO_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32((int)15, dest);
                break;
            case NetResult.NO_EQUIP:
                ProtoBuf.ProtoWriter.WriteInt32((int)16, dest);
                break;
            case NetResult.EXIST_ID:
                ProtoBuf.ProtoWriter.WriteInt32((int)17, dest);
                break;
            case NetResult.MAX_HERO:
                ProtoBuf.ProtoWriter.WriteInt32((int)18, dest);
                break;
            case NetResult.MAX_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32((int)19, dest);
                break;
            case NetResult.MAX_EQUIP:
                ProtoBuf.ProtoWriter.WriteInt32((int)20, dest);
                break;
            case NetResult.ALREADY_GETTED_GIFT:
                ProtoBuf.ProtoWriter.WriteInt32((int)21, dest);
                break;
            case NetResult.NO_COUPON:
                ProtoBuf.ProtoWriter.WriteInt32((int)22, dest);
                break;
            case NetResult.EXPIRE_EVENT:
                ProtoBuf.ProtoWriter.WriteInt32((int)23, dest);
                break;
            case NetResult.NOT_REWARD:
                ProtoBuf.ProtoWriter.WriteInt32((int)24, dest);
                break;
            case NetResult.LOW_QUEST:
                ProtoBuf.ProtoWriter.WriteInt32((int)25, dest);
                break;
            case NetResult.ALREADY_TOP_QUEST:
                ProtoBuf.ProtoWriter.WriteInt32((int)26, dest);
                break;
            case NetResult.NO_BASIC_QUEST:
                ProtoBuf.ProtoWriter.WriteInt32((int)27, dest);
                break;
            case NetResult.NO_DAILY_QUEST:
                ProtoBuf.ProtoWriter.WriteInt32((int)28, dest);
                break;
            case NetResult.ALREADY_TODAY_ATTEND:
                ProtoBuf.ProtoWriter.WriteInt32((int)29, dest);
                break;
            case NetResult.ALREADY_ALL_ATTEND_REWARD:
                ProtoBuf.ProtoWriter.WriteInt32((int)30, dest);
                break;
            case NetResult.NOT_DAILY_QUEST_COMPLETE:
                ProtoBuf.ProtoWriter.WriteInt32((int)31, dest);
                break;
            case NetResult.NOT_DAILY_QUEST_ATTEND_COMPLETE:
                ProtoBuf.ProtoWriter.WriteInt32((int)32, dest);
                break;
            case NetResult.NOT_HERO_GETTED_GIFT:
                ProtoBuf.ProtoWriter.WriteInt32((int)33, dest);
                break;
            case NetResult.ALREADY_APPEND_TOP_QUEST:
                ProtoBuf.ProtoWriter.WriteInt32((int)34, dest);
                break;
            case NetResult.ALREADY_ATTACHED_EQUIP:
                ProtoBuf.ProtoWriter.WriteInt32((int)35, dest);
                break;
            case NetResult.INVENTORY_FULL:
                ProtoBuf.ProtoWriter.WriteInt32((int)36, dest);
                break;
            case NetResult.NO_MATERIAL_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32((int)37, dest);
                break;
            case NetResult.NOT_CLION_STATE:
                ProtoBuf.ProtoWriter.WriteInt32((int)38, dest);
                break;
            case NetResult.NOT_HERO_CLION_MATERIAL:
                ProtoBuf.ProtoWriter.WriteInt32((int)39, dest);
                break;
            case NetResult.NOT_HERO_ENHANCE_MATERIAL:
                ProtoBuf.ProtoWriter.WriteInt32((int)40, dest);
                break;
            case NetResult.NOT_BUY_HERO_MASTERY:
                ProtoBuf.ProtoWriter.WriteInt32((int)41, dest);
                break;
            case NetResult.NOT_EQUIP_APPENDED:
                ProtoBuf.ProtoWriter.WriteInt32((int)42, dest);
                break;
            case NetResult.NOT_USE_APPEND_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32((int)43, dest);
                break;
            case NetResult.INVALID_APPEND_SOCKET:
                ProtoBuf.ProtoWriter.WriteInt32((int)44, dest);
                break;
            case NetResult.SALE_NOT_EQUPED:
                ProtoBuf.ProtoWriter.WriteInt32((int)45, dest);
                break;
            case NetResult.TRADE_TYPE_NOT_USABLE_COIN:
                ProtoBuf.ProtoWriter.WriteInt32((int)46, dest);
                break;
            case NetResult.INVALID_CLION_MATERIAL:
                ProtoBuf.ProtoWriter.WriteInt32((int)47, dest);
                break;
            case NetResult.INVALID_SELL_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32((int)48, dest);
                break;
            case NetResult.NOT_ENOUGH_GEM:
                ProtoBuf.ProtoWriter.WriteInt32((int)49, dest);
                break;
            case NetResult.NOT_ENOUGH_GOLD:
                ProtoBuf.ProtoWriter.WriteInt32((int)50, dest);
                break;
            case NetResult.NOT_ENOUGH_GUILD_GOLD:
                ProtoBuf.ProtoWriter.WriteInt32((int)51, dest);
                break;
            case NetResult.INVALID_COIN_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32((int)52, dest);
                break;
            case NetResult.INVALID_PARAM:
                ProtoBuf.ProtoWriter.WriteInt32((int)53, dest);
                break;
            case NetResult.INVALID_CONTENT_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32((int)54, dest);
                break;
            case NetResult.INVALID_OPERATOR:
                ProtoBuf.ProtoWriter.WriteInt32((int)55, dest);
                break;
            case NetResult.INVALID_HERO_GRADE:
                ProtoBuf.ProtoWriter.WriteInt32((int)56, dest);
                break;
            case NetResult.INVALID_GRADE_PROCESS:
                ProtoBuf.ProtoWriter.WriteInt32((int)57, dest);
                break;
            case NetResult.INVALID_TRADE_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32((int)58, dest);
                break;
            case NetResult.INVALID_BUY_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32((int)59, dest);
                break;
            case NetResult.INVALID_REPLACE_POS:
                ProtoBuf.ProtoWriter.WriteInt32((int)60, dest);
                break;
            case NetResult.INVALID_HERO_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32((int)61, dest);
                break;
            case NetResult.INVALID_REWARD_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32((int)62, dest);
                break;
            case NetResult.INVALID_CHAT_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32((int)63, dest);
                break;
            case NetResult.INVALID_SOCKET_NUM:
                ProtoBuf.ProtoWriter.WriteInt32((int)64, dest);
                break;
            case NetResult.INVALID_COUPON:
                ProtoBuf.ProtoWriter.WriteInt32((int)65, dest);
                break;
            case NetResult.INVALID_PROCESS_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32((int)66, dest);
                break;
            case NetResult.INVALID_WELVITIA_GIFT:
                ProtoBuf.ProtoWriter.WriteInt32((int)67, dest);
                break;
            case NetResult.INVALID_GIFT_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32((int)68, dest);
                break;
            case NetResult.INVALID_INVENTORY_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32((int)69, dest);
                break;
            case NetResult.NO_WELVITIA_REWARD:
                ProtoBuf.ProtoWriter.WriteInt32((int)70, dest);
                break;
            case NetResult.INVALID_ACHIEVEMENT_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32((int)71, dest);
                break;
            case NetResult.NO_ACHIEVEMENT_REWARD:
                ProtoBuf.ProtoWriter.WriteInt32((int)72, dest);
                break;
            case NetResult.INVALID_STAR_ORB_POS:
                ProtoBuf.ProtoWriter.WriteInt32((int)73, dest);
                break;
            case NetResult.NO_GROW_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32((int)74, dest);
                break;
            case NetResult.LOW_RETRY_AUTHKEY:
                ProtoBuf.ProtoWriter.WriteInt32((int)75, dest);
                break;
            case NetResult.EXPIRED_AUTHKEY:
                ProtoBuf.ProtoWriter.WriteInt32((int)76, dest);
                break;
            case NetResult.INVALID_INVENTORY_HOLE:
                ProtoBuf.ProtoWriter.WriteInt32((int)77, dest);
                break;
            case NetResult.EXIST_FRIEND:
                ProtoBuf.ProtoWriter.WriteInt32((int)78, dest);
                break;
            case NetResult.ALREADY_BREAK_FRIEND:
                ProtoBuf.ProtoWriter.WriteInt32((int)79, dest);
                break;
            case NetResult.ALREADY_REQUEST_FRIEND:
                ProtoBuf.ProtoWriter.WriteInt32((int)80, dest);
                break;
            case NetResult.ALREADY_RECV_FRIEND:
                ProtoBuf.ProtoWriter.WriteInt32((int)81, dest);
                break;
            case NetResult.NOT_EXIST_FRIEND:
                ProtoBuf.ProtoWriter.WriteInt32((int)82, dest);
                break;
            case NetResult.EXPIRE_FRIEND:
                ProtoBuf.ProtoWriter.WriteInt32((int)83, dest);
                break;
            case NetResult.NOT_EXIST_FRIEND_REQUEST:
                ProtoBuf.ProtoWriter.WriteInt32((int)84, dest);
                break;
            case NetResult.MAX_FRIEND:
                ProtoBuf.ProtoWriter.WriteInt32((int)85, dest);
                break;
            case NetResult.INVALID_FRIEND_STATE:
                ProtoBuf.ProtoWriter.WriteInt32((int)86, dest);
                break;
            case NetResult.BREAK_FRIEND:
                ProtoBuf.ProtoWriter.WriteInt32((int)87, dest);
                break;
            case NetResult.NOT_MASTER_USER:
                ProtoBuf.ProtoWriter.WriteInt32((int)88, dest);
                break;
            case NetResult.OVERLAP_SCHEDULE:
                ProtoBuf.ProtoWriter.WriteInt32((int)89, dest);
                break;
            case NetResult.INVALID_SCHEDULE_STATE:
                ProtoBuf.ProtoWriter.WriteInt32((int)90, dest);
                break;
            case NetResult.EXPIRE_DATE_SCHEDULE:
                ProtoBuf.ProtoWriter.WriteInt32((int)91, dest);
                break;
            case NetResult.CAN_NOT_MODIFY_SCHEDULE:
                ProtoBuf.ProtoWriter.WriteInt32((int)92, dest);
                break;
            case NetResult.CAN_NOT_DEL_SCHEDULE:
                ProtoBuf.ProtoWriter.WriteInt32((int)93, dest);
                break;
            case NetResult.NOT_SUB_MASTER_USER:
                ProtoBuf.ProtoWriter.WriteInt32((int)94, dest);
                break;
            case NetResult.INVALID_CHANNEL_INFO:
                ProtoBuf.ProtoWriter.WriteInt32((int)95, dest);
                break;
            case NetResult.ALREADY_RECV_MONTH_REWARD:
                ProtoBuf.ProtoWriter.WriteInt32((int)96, dest);
                break;
            case NetResult.NOT_ENOUGH_MONTH_VIP_POINT:
                ProtoBuf.ProtoWriter.WriteInt32((int)97, dest);
                break;
            case NetResult.CAN_NOT_USE_PET:
                ProtoBuf.ProtoWriter.WriteInt32((int)98, dest);
                break;
            case NetResult.INVALID_STATE:
                ProtoBuf.ProtoWriter.WriteInt32((int)99, dest);
                break;
            case NetResult.INVALID_TALK_MSG:
                ProtoBuf.ProtoWriter.WriteInt32((int)100, dest);
                break;
            case NetResult.INVALID_GIFT_SEND_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32((int)101, dest);
                break;
            case NetResult.INVALID_GIFT_INVEN_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32((int)102, dest);
                break;
            case NetResult.NOT_EXIST_WHISPER_USER:
                ProtoBuf.ProtoWriter.WriteInt32((int)103, dest);
                break;
            case NetResult.NO_GIFT_REWARD:
                ProtoBuf.ProtoWriter.WriteInt32((int)104, dest);
                break;
            case NetResult.INVALID_GIFT_POS:
                ProtoBuf.ProtoWriter.WriteInt32((int)105, dest);
                break;
            case NetResult.NOT_USE_GIFT_INVEN:
                ProtoBuf.ProtoWriter.WriteInt32((int)106, dest);
                break;
            case NetResult.NOT_USE_GIFT_SEND_INVEN:
                ProtoBuf.ProtoWriter.WriteInt32((int)107, dest);
                break;
            case NetResult.INVALID_GIFT_KIND:
                ProtoBuf.ProtoWriter.WriteInt32((int)108, dest);
                break;
            case NetResult.MAX_GIFT:
                ProtoBuf.ProtoWriter.WriteInt32((int)109, dest);
                break;
            case NetResult.NOT_EXIST_RET_BONUS:
                ProtoBuf.ProtoWriter.WriteInt32((int)110, dest);
                break;
            case NetResult.EXPIRED_RET_BONUS:
                ProtoBuf.ProtoWriter.WriteInt32((int)111, dest);
                break;
            case NetResult.NOT_POSSIBLE_RET_BONUS_LEVEL:
                ProtoBuf.ProtoWriter.WriteInt32((int)112, dest);
                break;
            case NetResult.ALREADY_RET_MSG_ROLLING:
                ProtoBuf.ProtoWriter.WriteInt32((int)113, dest);
                break;
            case NetResult.INVALID_SHOP_CATEGORY:
                ProtoBuf.ProtoWriter.WriteInt32((int)114, dest);
                break;
            case NetResult.QUEST_NOT_COMPLETED:
                ProtoBuf.ProtoWriter.WriteInt32((int)115, dest);
                break;
            case NetResult.DROP_INVALID_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32((int)116, dest);
                break;
            case NetResult.NO_RESEARCH_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32((int)117, dest);
                break;
            case NetResult.ALREADY_RESEARCH_HERO:
                ProtoBuf.ProtoWriter.WriteInt32((int)118, dest);
                break;
            case NetResult.INVALID_QUEST_SCORE:
                ProtoBuf.ProtoWriter.WriteInt32((int)119, dest);
                break;
            case NetResult.INVALID_QUEST_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32((int)120, dest);
                break;
            case NetResult.INVALID_RESULT_OPTION:
                ProtoBuf.ProtoWriter.WriteInt32((int)121, dest);
                break;
            case NetResult.INVALID_REINFORCE:
                ProtoBuf.ProtoWriter.WriteInt32((int)122, dest);
                break;
            case NetResult.ALREADY_REINFORCE_MAX:
                ProtoBuf.ProtoWriter.WriteInt32((int)123, dest);
                break;
            case NetResult.SERVER_IS_NOT_OPEN:
                ProtoBuf.ProtoWriter.WriteInt32((int)124, dest);
                break;
            case NetResult.MAINTENANCE_SERVER:
                ProtoBuf.ProtoWriter.WriteInt32((int)125, dest);
                break;
            case NetResult.EXPIRE_DATE_BILLING:
                ProtoBuf.ProtoWriter.WriteInt32((int)126, dest);
                break;
            // 127 is the largest number that fits in a one-byte varint. From 128 on, each code
            // takes two bytes. For example, 184 (DATA_RELOADING) encodes as 0xB8 0x01, so the
            // whole field is 08 B8 01.
            case NetResult.NO_ACCOUNT:
                ProtoBuf.ProtoWriter.WriteInt32((int)127, dest);
                break;
            case NetResult.NO_EVENT_ATTEND:
                ProtoBuf.ProtoWriter.WriteInt32((int)128, dest);
                break;
            case NetResult.INVALID_PACKET_BODY:
                ProtoBuf.ProtoWriter.WriteInt32((int)129, dest);
                break;
            case NetResult.INVALID_HERO_INFO:
                ProtoBuf.ProtoWriter.WriteInt32((int)130, dest);
                break;
            case NetResult.INVALID_OFFLINE_QUEST_INFO:
                ProtoBuf.ProtoWriter.WriteInt32((int)131, dest);
                break;
            case NetResult.MAX_BOOKMARK:
                ProtoBuf.ProtoWriter.WriteInt32((int)132, dest);
                break;
            case NetResult.NOT_EXIST_BOOKMARK:
                ProtoBuf.ProtoWriter.WriteInt32((int)133, dest);
                break;
            case NetResult.INVALID_CASH_COUPON:
                ProtoBuf.ProtoWriter.WriteInt32((int)134, dest);
                break;
            case NetResult.ALREADY_USED_CASH_COUPON:
                ProtoBuf.ProtoWriter.WriteInt32((int)135, dest);
                break;
            case NetResult.EXPIRED_CASH_COUPON:
                ProtoBuf.ProtoWriter.WriteInt32((int)136, dest);
                break;
            case NetResult.NO_GRADE_REWARD_PROCESS:
                ProtoBuf.ProtoWriter.WriteInt32((int)137, dest);
                break;
            case NetResult.INVALID_DAILY_QUEST:
                ProtoBuf.ProtoWriter.WriteInt32((int)138, dest);
                break;
            case NetResult.NO_CRYSTAL_REWARD:
                ProtoBuf.ProtoWriter.WriteInt32((int)139, dest);
                break;
            case NetResult.INVALID_CRYSTAL_GRADE:
                ProtoBuf.ProtoWriter.WriteInt32((int)140, dest);
                break;
            case NetResult.INVALID_OBJECT_TYPE:
                ProtoBuf.ProtoWriter.WriteInt32((int)141, dest);
                break;
            case NetResult.INVALID_COLLECT_ITEM_POS:
                ProtoBuf.ProtoWriter.WriteInt32((int)142, dest);
                break;
            case NetResult.NO_COLLECT_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32((int)143, dest);
                break;
            case NetResult.ALREADY_REWARD_COLLECT:
                ProtoBuf.ProtoWriter.WriteInt32((int)144, dest);
                break;
            case NetResult.INVALID_GIFT_ACCOUNT:
                ProtoBuf.ProtoWriter.WriteInt32((int)145, dest);
                break;
            case NetResult.ALREADY_REWARDED_GIFT:
                ProtoBuf.ProtoWriter.WriteInt32((int)146, dest);
                break;
            case NetResult.CUR_STAGE_IS_BOSS:
                ProtoBuf.ProtoWriter.WriteInt32((int)147, dest);
                break;
            case NetResult.ALREADY_CONTACT_HELPER:
                ProtoBuf.ProtoWriter.WriteInt32((int)148, dest);
                break;
            case NetResult.NOT_EXIST_CONTENT_VERSION:
                ProtoBuf.ProtoWriter.WriteInt32((int)149, dest);
                break;
            case NetResult.INVALID_OAUTH_RESPONSE:
                ProtoBuf.ProtoWriter.WriteInt32((int)150, dest);
                break;
            case NetResult.USER_PLAYING_STAGE:
                ProtoBuf.ProtoWriter.WriteInt32((int)151, dest);
                break;
            case NetResult.USER_NOT_LOGON:
                ProtoBuf.ProtoWriter.WriteInt32((int)152, dest);
                break;
            case NetResult.INVALID_PVP_QUEST:
                ProtoBuf.ProtoWriter.WriteInt32((int)153, dest);
                break;
            case NetResult.LIMIT_TODAY_PVP_QUEST:
                ProtoBuf.ProtoWriter.WriteInt32((int)154, dest);
                break;
            case NetResult.NO_PVP_CHALLNAGER:
                ProtoBuf.ProtoWriter.WriteInt32((int)155, dest);
                break;
            case NetResult.NO_PVP_START_STATE:
                ProtoBuf.ProtoWriter.WriteInt32((int)156, dest);
                break;
            case NetResult.INVALID_PVP_CHAT:
                ProtoBuf.ProtoWriter.WriteInt32((int)157, dest);
                break;
            case NetResult.NO_PVP_LIST:
                ProtoBuf.ProtoWriter.WriteInt32((int)158, dest);
                break;
            case NetResult.INVALID_ANDROID_AUTH_QUEST:
                ProtoBuf.ProtoWriter.WriteInt32((int)159, dest);
                break;
            case NetResult.INVALID_FLAG:
                ProtoBuf.ProtoWriter.WriteInt32((int)160, dest);
                break;
            case NetResult.INVALID_RECEIPT:
                ProtoBuf.ProtoWriter.WriteInt32((int)161, dest);
                break;
            case NetResult.NO_SERVER_STATUS_INFO:
                ProtoBuf.ProtoWriter.WriteInt32((int)162, dest);
                break;
            case NetResult.INVALID_EXP:
                ProtoBuf.ProtoWriter.WriteInt32((int)163, dest);
                break;
            case NetResult.ALREADY_STAGE_REWARD:
                ProtoBuf.ProtoWriter.WriteInt32((int)164, dest);
                break;
            case NetResult.NO_GUILD_PERM:
                ProtoBuf.ProtoWriter.WriteInt32((int)165, dest);
                break;
            case NetResult.ALREADY_GUILD_MEM:
                ProtoBuf.ProtoWriter.WriteInt32((int)166, dest);
                break;
            case NetResult.MAX_GUILD_MEM:
                ProtoBuf.ProtoWriter.WriteInt32((int)167, dest);
                break;
            case NetResult.ALREADY_GUILD_REQUEST:
                ProtoBuf.ProtoWriter.WriteInt32((int)168, dest);
                break;
            case NetResult.NOT_BOSS_GUILD_MEMBER:
                ProtoBuf.ProtoWriter.WriteInt32((int)169, dest);
                break;
            case NetResult.INVALID_GUILD_GIFT_BUY_SUCCESS:
                ProtoBuf.ProtoWriter.WriteInt32((int)170, dest);
                break;
            case NetResult.INVALID_GIFT_REQ:
                ProtoBuf.ProtoWriter.WriteInt32((int)171, dest);
                break;
            case NetResult.NO_REQ_GUILD_GIFT:
                ProtoBuf.ProtoWriter.WriteInt32((int)172, dest);
                break;
            case NetResult.MAX_REQ_GUILD_GIFT_READY:
                ProtoBuf.ProtoWriter.WriteInt32((int)173, dest);
                break;
            case NetResult.NO_EXHIBIT_HOLE:
                ProtoBuf.ProtoWriter.WriteInt32((int)174, dest);
                break;
            case NetResult.MAX_GUILD_EXHIBIT:
                ProtoBuf.ProtoWriter.WriteInt32((int)175, dest);
                break;
            case NetResult.INVALID_GUILD_EXHIBIT_TIME:
                ProtoBuf.ProtoWriter.WriteInt32((int)176, dest);
                break;
            case NetResult.INVALID_MAX_GUILD_EXHIBIT_HOLE:
                ProtoBuf.ProtoWriter.WriteInt32((int)177, dest);
                break;
            case NetResult.INVALID_GIFT_BUY_WANT_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32((int)178, dest);
                break;
            case NetResult.INVALID_MD5:
                ProtoBuf.ProtoWriter.WriteInt32((int)179, dest);
                break;
            case NetResult.ALEADY_ACHIVE_MY_GUILD_GIFT:
                ProtoBuf.ProtoWriter.WriteInt32((int)180, dest);
                break;
            case NetResult.CAN_NOT_UNLOCK_GUILD_EXHIBIT_HOLE:
                ProtoBuf.ProtoWriter.WriteInt32((int)181, dest);
                break;
            case NetResult.ALEADY_GETED_EXHIBIT_TIME_REWARD:
                ProtoBuf.ProtoWriter.WriteInt32((int)182, dest);
                break;
            case NetResult.INVALID_ROULETTE_ITEMTYPE:
                ProtoBuf.ProtoWriter.WriteInt32((int)183, dest);
                break;
            case NetResult.DATA_RELOADING:
                ProtoBuf.ProtoWriter.WriteInt32((int)184, dest);
                break;
            // Any value without a case throws here, including integers cast to NetResult that name
            // no member. A new NetResult member is rejected until a case is added for it above.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp0);
                break;
        }
        
        // Each remaining field is copied to a local once, so its getter is read once, and the
        // value that is tested is the one that is written.
        long tmp1 = obj.playerid;
        // A zero playerid is omitted, and a protobuf reader that finds field 2 missing yields 0,
        // so zero still round-trips. The header is 0x10. A negative id is written as a ten-byte
        // varint, because int64 varints carry no sign compression.
        if(tmp1 != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(tmp1, dest);
        }
        
        string tmp2 = obj.gameserver_ip;
        // Null and empty are both left out, so a reader gets the same default for either and
        // cannot tell them apart. The field is length-prefixed UTF-8 under header 0x1A. An
        // 8-character ASCII value costs 1 header byte, 1 length byte and 8 data bytes, 10 in all.
        if(tmp2 != null && tmp2 != "")
        {
            // WireType.String is the length-delimited wire type. Pairing it with WriteString makes
            // the writer emit the UTF-8 byte count before the bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
        }
        
        int tmp3 = obj.gameserver_port;
        // Port 0 is omitted and reads back as 0. The header is 0x20. Ports from 128 to 16383 take
        // two varint bytes and higher ports take three; 7777, for example, is two bytes. A
        // negative value would take ten bytes.
        if(tmp3 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
        }
        
        string tmp4 = obj.securekey;
        // Same rule as field 3: a null or empty securekey is not written, and a reader sees the
        // same default for both. The header is 0x2A, followed by the UTF-8 length and bytes.
        if(tmp4 != null && tmp4 != "")
        {
            // Written only when non-empty, so a reply without a securekey carries no field 5 at
            // all rather than a zero-length one.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp4, dest);
        }
        
        int tmp5 = obj.user_grade;
        // Grade 0 is omitted and reads back as 0. The header is 0x30. WriteInt32 sign-extends, so
        // a negative grade costs ten bytes on the wire.
        if(tmp5 != default(int))
        {
            // As with fields 2 and 4, the value goes out as a plain varint, so its byte count
            // grows with magnitude: one byte up to 127, two up to 16383.
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
        }
        // Unknown fields captured when this object was read are written back after the known
        // fields, so they survive a round trip unchanged. This cast requires
        // S2C_CreateAccountResponse to implement IExtensible; otherwise every call fails here
        // after the six fields are already written.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);        
    }
    #endregion
}
