using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Writes one S2C_VerifyDummyPayment as protobuf fields in ascending order: 1 is the result
    /// code, 2 the changed currencies, 3 the changed batteries and 4 the created items. Any
    /// extension data follows them. The ordering lets fields 2 to 4 be read after the result code
    /// when the stream is consumed front to back.
    /// </summary>
    private static void Write(Mist.Common.S2C_VerifyDummyPayment obj, ProtoWriter dest)
    {
        // The runtime type must be exactly S2C_VerifyDummyPayment. This method writes only that
        // type's members, so a derived instance would have its extra members left out of the
        // output; ThrowUnexpectedSubtype throws instead. obj must not be null, because GetType on
        // null throws NullReferenceException before anything is written.
        if (obj.GetType() != typeof(Mist.Common.S2C_VerifyDummyPayment))
        {
            ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_VerifyDummyPayment), obj.GetType());
        }
        // Field 1 is written unconditionally and before the lists. Every reply therefore carries a
        // result code, even when no currency, battery or item changed. The value is a varint. No
        // case writes 0, so a reader's default for an absent field never collides with a real code
        // from this method.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // The enum is read once into res, so the switch and the exception in the default branch
        // both see the same value.
        Mist.Common.NetResult res = obj.res;
        switch (res)
        {
            // Each case writes a fixed wire number instead of casting res to int. The bytes
            // therefore depend only on this table: renaming NetResult members or changing their
            // underlying values leaves the output unchanged. Editing a number here changes what
            // every reader decodes, so readers must map numbers back with the same table.
            case Mist.Common.NetResult.FAIL:
                ProtoWriter.WriteInt32((int)1, dest);
                break;
            case Mist.Common.NetResult.DUPLICATE_LOGIN:
                ProtoWriter.WriteInt32((int)2, dest);
                break;
            case Mist.Common.NetResult.INCOMPLETE:
                ProtoWriter.WriteInt32((int)3, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_USER:
                ProtoWriter.WriteInt32((int)4, dest);
                break;
            case Mist.Common.NetResult.ALREADY_EXIST_USER:
                ProtoWriter.WriteInt32((int)5, dest);
                break;
            case Mist.Common.NetResult.INVALID_PASSWORD:
                ProtoWriter.WriteInt32((int)6, dest);
                break;
            case Mist.Common.NetResult.JOIN_CHANNEL_FAILD:
                ProtoWriter.WriteInt32((int)7, dest);
                break;
            // No case writes 8. The numbers jump from 7 to 9 here, so this method never emits 8 in
            // field 1. Giving a new member the number 8 would change the meaning of that value for
            // any reader that treats 8 as unused or as something else.
            case Mist.Common.NetResult.OPERATION_FAILED_WRONG_STATE:
                ProtoWriter.WriteInt32((int)9, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_IN_WANTED:
                ProtoWriter.WriteInt32((int)10, dest);
                break;
            case Mist.Common.NetResult.CANNOT_SUBMIT_WANTED:
                ProtoWriter.WriteInt32((int)11, dest);
                break;
            case Mist.Common.NetResult.GUILT_LEVEL_DUMMY:
                ProtoWriter.WriteInt32((int)12, dest);
                break;
            case Mist.Common.NetResult.NO_MONEY_TO_SURRENDER:
                ProtoWriter.WriteInt32((int)13, dest);
                break;
            case Mist.Common.NetResult.ALREADY_JOIN:
                ProtoWriter.WriteInt32((int)14, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_CHANNEL:
                ProtoWriter.WriteInt32((int)15, dest);
                break;
            case Mist.Common.NetResult.INCORRECT_EMAIL:
                ProtoWriter.WriteInt32((int)16, dest);
                break;
            case Mist.Common.NetResult.EXIST_GUD:
                ProtoWriter.WriteInt32((int)17, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_GUD:
                ProtoWriter.WriteInt32((int)18, dest);
                break;
            case Mist.Common.NetResult.EXIST_PARTY:
                ProtoWriter.WriteInt32((int)19, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_PARTY:
                ProtoWriter.WriteInt32((int)20, dest);
                break;
            case Mist.Common.NetResult.NOT_PARTY_REPRESENTATIVE:
                ProtoWriter.WriteInt32((int)21, dest);
                break;
            case Mist.Common.NetResult.ALREADY_EXIST_PARTY_MEMBER:
                ProtoWriter.WriteInt32((int)22, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_PARTY_MEMBER:
                ProtoWriter.WriteInt32((int)23, dest);
                break;
            case Mist.Common.NetResult.NOT_PARTY_MEMBER:
                ProtoWriter.WriteInt32((int)24, dest);
                break;
            case Mist.Common.NetResult.POSSIBLE_TO_ENTER_BATTLE_PARTY:
                ProtoWriter.WriteInt32((int)25, dest);
                break;
            case Mist.Common.NetResult.POSSIBLE_TO_LEAVE_BATTLE_PARTY:
                ProtoWriter.WriteInt32((int)26, dest);
                break;
            case Mist.Common.NetResult.CANT_LEAVE_HOME_WHEN_BATTLE_ING:
                ProtoWriter.WriteInt32((int)27, dest);
                break;
            case Mist.Common.NetResult.REDUCE_STAMINA_ERROR:
                ProtoWriter.WriteInt32((int)28, dest);
                break;
            case Mist.Common.NetResult.MAX_FREE_RESET_STAMINA:
                ProtoWriter.WriteInt32((int)29, dest);
                break;
            case Mist.Common.NetResult.NOT_ENOUGH_STAMINA:
                ProtoWriter.WriteInt32((int)30, dest);
                break;
            case Mist.Common.NetResult.NOT_ENOUGH_AMBUSH_STAMINA:
                ProtoWriter.WriteInt32((int)31, dest);
                break;
            case Mist.Common.NetResult.NOT_ENOUGH_MONEY:
                ProtoWriter.WriteInt32((int)32, dest);
                break;
            case Mist.Common.NetResult.NOT_ENOUGH_EATING_MONEY:
                ProtoWriter.WriteInt32((int)33, dest);
                break;
            case Mist.Common.NetResult.NOT_ENOUGH_SUPPLIES_PRICE:
                ProtoWriter.WriteInt32((int)34, dest);
                break;
            case Mist.Common.NetResult.NOT_REQUIRE_ENOUGH_REPUTATION:
                ProtoWriter.WriteInt32((int)35, dest);
                break;
            case Mist.Common.NetResult.NOT_REQUIRE_POLICE_LEVEL:
                ProtoWriter.WriteInt32((int)36, dest);
                break;
            case Mist.Common.NetResult.REPAIR_BUILDING_IS_FULL_HP:
                ProtoWriter.WriteInt32((int)37, dest);
                break;
            case Mist.Common.NetResult.EXPAND_BUILDING_IS_MAX:
                ProtoWriter.WriteInt32((int)38, dest);
                break;
            case Mist.Common.NetResult.CAN_NOT_CHANGE_MONEY_MONEY:
                ProtoWriter.WriteInt32((int)39, dest);
                break;
            case Mist.Common.NetResult.NOT_ENOUGH_ACCUMULATE_MONEY:
                ProtoWriter.WriteInt32((int)40, dest);
                break;
            case Mist.Common.NetResult.CANNOT_CHANGE_ACTIVATION_TIME:
                ProtoWriter.WriteInt32((int)41, dest);
                break;
            case Mist.Common.NetResult.ALREADY_EXIST_SAME_STANDING_ORDER_SKILL:
                ProtoWriter.WriteInt32((int)42, dest);
                break;
            case Mist.Common.NetResult.ALREADY_EXIST_SAME_PASSIVE_SKILL:
                ProtoWriter.WriteInt32((int)43, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_STANDING_ORDER_SKILL:
                ProtoWriter.WriteInt32((int)44, dest);
                break;
            case Mist.Common.NetResult.NOT_ENOUGH_POINT_FOR_ACTIVATE_ABILITY:
                ProtoWriter.WriteInt32((int)45, dest);
                break;
            case Mist.Common.NetResult.MAX_PASSIVE_ABILITY_COUNT:
                ProtoWriter.WriteInt32((int)46, dest);
                break;
            case Mist.Common.NetResult.MAX_STANDING_ORDER_ABILITY_COUNT:
                ProtoWriter.WriteInt32((int)47, dest);
                break;
            case Mist.Common.NetResult.CAN_NOT_EQUIPMENT_ABILITY_ON_BATTLE_PARTY:
                ProtoWriter.WriteInt32((int)48, dest);
                break;
            case Mist.Common.NetResult.CAN_NOT_UNEQUIPMENT_ABILITY_ON_BATTLE_PARTY:
                ProtoWriter.WriteInt32((int)49, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_CHARACTER_HAS_SAME_ABILITY:
                ProtoWriter.WriteInt32((int)50, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_BATTLE_POST_AREA:
                ProtoWriter.WriteInt32((int)51, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_IN_BATTLE_POST_AREA:
                ProtoWriter.WriteInt32((int)52, dest);
                break;
            case Mist.Common.NetResult.NON_EXIST_USER_ARG:
                ProtoWriter.WriteInt32((int)53, dest);
                break;
            case Mist.Common.NetResult.NON_EXIST_GUD_ARG:
                ProtoWriter.WriteInt32((int)54, dest);
                break;
            case Mist.Common.NetResult.CHANNEL_FULL:
                ProtoWriter.WriteInt32((int)55, dest);
                break;
            case Mist.Common.NetResult.INVALID_CHANNEL_NUMBER:
                ProtoWriter.WriteInt32((int)56, dest);
                break;
            case Mist.Common.NetResult.UNKNOWN_ERROR:
                ProtoWriter.WriteInt32((int)57, dest);
                break;
            case Mist.Common.NetResult.NOT_ENOUGH_BATTERY:
                ProtoWriter.WriteInt32((int)58, dest);
                break;
            case Mist.Common.NetResult.INVALID_VERSION:
                ProtoWriter.WriteInt32((int)59, dest);
                break;
            case Mist.Common.NetResult.ALREADY_JOINED_IN_GUD:
                ProtoWriter.WriteInt32((int)60, dest);
                break;
            case Mist.Common.NetResult.GUD_MASTER_CAN_NOT_WITHDRAW:
                ProtoWriter.WriteInt32((int)61, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_KINGDOM_APPELLATION_DATA:
                ProtoWriter.WriteInt32((int)62, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_KINGDOM_INVASION_DATA:
                ProtoWriter.WriteInt32((int)63, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_KINGDOM_ELECTION_DATA:
                ProtoWriter.WriteInt32((int)64, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_KINGDOM_INVINCIBLE_DATA:
                ProtoWriter.WriteInt32((int)65, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_KINGDOM_DUMMY_DATA:
                ProtoWriter.WriteInt32((int)66, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_KINGDOM_LORD_DATA:
                ProtoWriter.WriteInt32((int)67, dest);
                break;
            case Mist.Common.NetResult.NOT_JOIN_GUD_DURING_GUD_OPERATION:
                ProtoWriter.WriteInt32((int)68, dest);
                break;
            case Mist.Common.NetResult.ALREADY_EXIST_KINGDOM_INVINCIBLE_TERRITORY:
                ProtoWriter.WriteInt32((int)69, dest);
                break;
            case Mist.Common.NetResult.ALREADY_EXIST_KINGDOM_DUMMY_GUD:
                ProtoWriter.WriteInt32((int)70, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_KINGDOM_DUMMY_GUD:
                ProtoWriter.WriteInt32((int)71, dest);
                break;
            case Mist.Common.NetResult.NOT_CONTROL_KINGDOM_INVINCIBLE_TERRITORY:
                ProtoWriter.WriteInt32((int)72, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_OPEN_KINGDOM_INVINCIBLE_TERRITORY:
                ProtoWriter.WriteInt32((int)73, dest);
                break;
            case Mist.Common.NetResult.EXIST_OPEN_KINGDOM_INVINCIBLE_TERRITORY:
                ProtoWriter.WriteInt32((int)74, dest);
                break;
            case Mist.Common.NetResult.NOT_INVADED_TERRITORY:
                ProtoWriter.WriteInt32((int)75, dest);
                break;
            case Mist.Common.NetResult.CANT_INVADE_INDIRECTLY_CONTROL_BASE:
                ProtoWriter.WriteInt32((int)76, dest);
                break;
            case Mist.Common.NetResult.CANT_INVADE_DIRECTLY_CONTROL_BASE:
                ProtoWriter.WriteInt32((int)77, dest);
                break;
            case Mist.Common.NetResult.OPENED_KINGDOM_TERRITORY:
                ProtoWriter.WriteInt32((int)78, dest);
                break;
            case Mist.Common.NetResult.NOT_SATISFY_KINGDOM_CANDIDATE_COND:
                ProtoWriter.WriteInt32((int)79, dest);
                break;
            case Mist.Common.NetResult.NOT_SATISFY_KINGDOM_ELECTION_VOTE_COND:
                ProtoWriter.WriteInt32((int)80, dest);
                break;
            case Mist.Common.NetResult.CANT_VOTE_KINGDOM_ELECTION:
                ProtoWriter.WriteInt32((int)81, dest);
                break;
            case Mist.Common.NetResult.OPENED_KINGDOM_INVASION:
                ProtoWriter.WriteInt32((int)82, dest);
                break;
            case Mist.Common.NetResult.OPENED_KINGDOM_INVINCIBLE:
                ProtoWriter.WriteInt32((int)83, dest);
                break;
            case Mist.Common.NetResult.OPENED_KINGDOM_ELECTION:
                ProtoWriter.WriteInt32((int)84, dest);
                break;
            case Mist.Common.NetResult.OPENED_KINGDOM_DUMMY:
                ProtoWriter.WriteInt32((int)85, dest);
                break;
            case Mist.Common.NetResult.OPENED_KINGDOM_LORD:
                ProtoWriter.WriteInt32((int)86, dest);
                break;
            case Mist.Common.NetResult.ALREADY_JOIN_KINGDOM:
                ProtoWriter.WriteInt32((int)87, dest);
                break;
            case Mist.Common.NetResult.ALREADY_CREATE_KINGDOM:
                ProtoWriter.WriteInt32((int)88, dest);
                break;
            case Mist.Common.NetResult.NOT_JOIN_KINGDOM:
                ProtoWriter.WriteInt32((int)89, dest);
                break;
            case Mist.Common.NetResult.NOT_JOIN_KINGDOM_GUD:
                ProtoWriter.WriteInt32((int)90, dest);
                break;
            case Mist.Common.NetResult.EXPIRED_TIMESTAMP:
                ProtoWriter.WriteInt32((int)91, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_SHOP_AREA:
                ProtoWriter.WriteInt32((int)92, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_IN_SHOP_AREA:
                ProtoWriter.WriteInt32((int)93, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_SHOP:
                ProtoWriter.WriteInt32((int)94, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_PRODUCT:
                ProtoWriter.WriteInt32((int)95, dest);
                break;
            case Mist.Common.NetResult.CAN_NOT_BUY_PRODUCT:
                ProtoWriter.WriteInt32((int)96, dest);
                break;
            case Mist.Common.NetResult.NOT_ENOUGH_GEM_MONEY:
                ProtoWriter.WriteInt32((int)97, dest);
                break;
            case Mist.Common.NetResult.NOT_REQUIRE_ENOUGH_MAIN_STAGE_NO:
                ProtoWriter.WriteInt32((int)98, dest);
                break;
            case Mist.Common.NetResult.ALREADY_BUY:
                ProtoWriter.WriteInt32((int)99, dest);
                break;
            case Mist.Common.NetResult.INVALID_GOODS:
                ProtoWriter.WriteInt32((int)100, dest);
                break;
            case Mist.Common.NetResult.INVALID_STORE_SELECTION:
                ProtoWriter.WriteInt32((int)101, dest);
                break;
            case Mist.Common.NetResult.FAILED_VERIFICATION:
                ProtoWriter.WriteInt32((int)102, dest);
                break;
            case Mist.Common.NetResult.NOT_ENOUGH_QUEST_POINT:
                ProtoWriter.WriteInt32((int)103, dest);
                break;
            case Mist.Common.NetResult.INVALID_QUEST_AREA:
                ProtoWriter.WriteInt32((int)104, dest);
                break;
            case Mist.Common.NetResult.INVALID_QUEST_TARGET:
                ProtoWriter.WriteInt32((int)105, dest);
                break;
            case Mist.Common.NetResult.ON_PLAYING_QUEST:
                ProtoWriter.WriteInt32((int)106, dest);
                break;
            case Mist.Common.NetResult.NOT_AVAILABED_ITEM:
                ProtoWriter.WriteInt32((int)107, dest);
                break;
            case Mist.Common.NetResult.NOT_AVAILABED_SKILL:
                ProtoWriter.WriteInt32((int)108, dest);
                break;
            case Mist.Common.NetResult.NOT_ENOUGH_PURCHASE_ASSET:
                ProtoWriter.WriteInt32((int)109, dest);
                break;
            case Mist.Common.NetResult.EXCEED_ACQUIRE_LIMIT_PURCHASE_GOODS:
                ProtoWriter.WriteInt32((int)110, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_WORK_VIRTUAL_DEVICE:
                ProtoWriter.WriteInt32((int)111, dest);
                break;
            case Mist.Common.NetResult.ALREADY_WORK_VIRTUAL_DEVICE:
                ProtoWriter.WriteInt32((int)112, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_VIRTUAL_DEVICE_IN_SLOT:
                ProtoWriter.WriteInt32((int)113, dest);
                break;
            case Mist.Common.NetResult.EXIST_VIRTUAL_DEVICE_IN_SLOT:
                ProtoWriter.WriteInt32((int)114, dest);
                break;
            case Mist.Common.NetResult.NOT_ENOUGH_VIRTUAL_DEVICE_INVEN:
                ProtoWriter.WriteInt32((int)115, dest);
                break;
            case Mist.Common.NetResult.NOT_ENOUGH_VIRTUAL_DEVICE_EXP_SUBSTANCE:
                ProtoWriter.WriteInt32((int)116, dest);
                break;
            case Mist.Common.NetResult.NOT_ENOUGH_VIRTUAL_DEVICE_BACKGROUND:
                ProtoWriter.WriteInt32((int)117, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_VIRTUAL_DEVICE_PART:
                ProtoWriter.WriteInt32((int)118, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_VIRTUAL_DEVICE_BACKGROUND:
                ProtoWriter.WriteInt32((int)119, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_VIRTUAL_DEVICE_AREA:
                ProtoWriter.WriteInt32((int)120, dest);
                break;
            case Mist.Common.NetResult.INVALID_PURCHASE_ASSET:
                ProtoWriter.WriteInt32((int)121, dest);
                break;
            case Mist.Common.NetResult.INVALID_PURCHASE_GOODS:
                ProtoWriter.WriteInt32((int)122, dest);
                break;
            case Mist.Common.NetResult.NOT_ENOUGH_PUBLIC_VARIABLE_VALUE:
                ProtoWriter.WriteInt32((int)123, dest);
                break;
            case Mist.Common.NetResult.NOT_OPEN_ISLAND_AREA:
                ProtoWriter.WriteInt32((int)124, dest);
                break;
            case Mist.Common.NetResult.NOT_ACCEPTED_QUEST:
                ProtoWriter.WriteInt32((int)125, dest);
                break;
            case Mist.Common.NetResult.NOT_SOLD_QUEST:
                ProtoWriter.WriteInt32((int)126, dest);
                break;
            case Mist.Common.NetResult.TARGET_INVENTORY_FULL:
                ProtoWriter.WriteInt32((int)127, dest);
                break;
            // Varints carry seven bits per byte. Wire values 1 to 127 take one byte and 128 upward
            // take two. For example, 145 for SERVER_ERROR goes out as two bytes, while 127 for
            // TARGET_INVENTORY_FULL fits in one.
            case Mist.Common.NetResult.NOT_XP_DROP_ZONE:
                ProtoWriter.WriteInt32((int)128, dest);
                break;
            case Mist.Common.NetResult.INVALID_BADGE:
                ProtoWriter.WriteInt32((int)129, dest);
                break;
            case Mist.Common.NetResult.NOT_ENOUGH_BADGE:
                ProtoWriter.WriteInt32((int)130, dest);
                break;
            case Mist.Common.NetResult.INVALID_REWARD_TIMESTAMP:
                ProtoWriter.WriteInt32((int)131, dest);
                break;
            case Mist.Common.NetResult.ALREADY_RECEIVED_REWARD:
                ProtoWriter.WriteInt32((int)132, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_REWARD:
                ProtoWriter.WriteInt32((int)133, dest);
                break;
            case Mist.Common.NetResult.NEED_LEVEL_UP:
                ProtoWriter.WriteInt32((int)134, dest);
                break;
            case Mist.Common.NetResult.NEED_INTIMACY_UP:
                ProtoWriter.WriteInt32((int)135, dest);
                break;
            case Mist.Common.NetResult.NEED_BREAKTHROUGH:
                ProtoWriter.WriteInt32((int)136, dest);
                break;
            case Mist.Common.NetResult.ALREADY_PURCHASED_MONTH_CARD:
                ProtoWriter.WriteInt32((int)137, dest);
                break;
            case Mist.Common.NetResult.NOT_ENOUGH_REPUTATION:
                ProtoWriter.WriteInt32((int)138, dest);
                break;
            case Mist.Common.NetResult.ALREADY_MAX_LOYALTY:
                ProtoWriter.WriteInt32((int)139, dest);
                break;
            case Mist.Common.NetResult.CAN_CANT_CHANGE_ISLAND_AREA_BATTERY:
                ProtoWriter.WriteInt32((int)140, dest);
                break;
            case Mist.Common.NetResult.TOMMORROW_REWARD:
                ProtoWriter.WriteInt32((int)141, dest);
                break;
            case Mist.Common.NetResult.INVALID_USER_TYPE:
                ProtoWriter.WriteInt32((int)142, dest);
                break;
            case Mist.Common.NetResult.INCOMPLETE_QUEST:
                ProtoWriter.WriteInt32((int)143, dest);
                break;
            case Mist.Common.NetResult.FAILED_TRANSFORM_PRODUCTION_DEVICE:
                ProtoWriter.WriteInt32((int)144, dest);
                break;
            case Mist.Common.NetResult.SERVER_ERROR:
                ProtoWriter.WriteInt32((int)145, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_DEVICE_PART:
                ProtoWriter.WriteInt32((int)146, dest);
                break;
            case Mist.Common.NetResult.NOT_OWN_DEVICE_PART:
                ProtoWriter.WriteInt32((int)147, dest);
                break;
            case Mist.Common.NetResult.NOT_ENOUGH_MATERIAL_FOR_TRANSFORM_DEVICE_PART:
                ProtoWriter.WriteInt32((int)148, dest);
                break;
            case Mist.Common.NetResult.CANT_SELECT_MISSIONARY_NOT_JOINED_IN:
                ProtoWriter.WriteInt32((int)149, dest);
                break;
            case Mist.Common.NetResult.CANT_SELECT_MISSIONARY_DUPLICATION:
                ProtoWriter.WriteInt32((int)150, dest);
                break;
            case Mist.Common.NetResult.CANT_SELECT_MISSIONARY_ALREADY_DONE:
                ProtoWriter.WriteInt32((int)151, dest);
                break;
            case Mist.Common.NetResult.CANT_SELECT_MISSIONARY_EMPTY_MEMBER:
                ProtoWriter.WriteInt32((int)152, dest);
                break;
            case Mist.Common.NetResult.FASLE_UPGRADE_DEVICE_PART:
                ProtoWriter.WriteInt32((int)153, dest);
                break;
            case Mist.Common.NetResult.CANT_EQUIP_MODULE_SAME_TYPE:
                ProtoWriter.WriteInt32((int)154, dest);
                break;
            case Mist.Common.NetResult.CANT_UNEQUIP_MODULE_TYPE:
                ProtoWriter.WriteInt32((int)155, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_DEVICE_CHIP:
                ProtoWriter.WriteInt32((int)156, dest);
                break;
            case Mist.Common.NetResult.NOT_ENOUGH_MONEY_FOR_DEVICE_MODULE:
                ProtoWriter.WriteInt32((int)157, dest);
                break;
            case Mist.Common.NetResult.CANT_STOP_MISSIONARY_NOT_JOINED_IN:
                ProtoWriter.WriteInt32((int)158, dest);
                break;
            case Mist.Common.NetResult.CANT_BOTH_MODULE_UNEQUIPMENT:
                ProtoWriter.WriteInt32((int)159, dest);
                break;
            case Mist.Common.NetResult.NOT_CHANGE_CURRENT_UI:
                ProtoWriter.WriteInt32((int)160, dest);
                break;
            case Mist.Common.NetResult.NEED_PVP_TOKEN:
                ProtoWriter.WriteInt32((int)161, dest);
                break;
            case Mist.Common.NetResult.IS_ACTIVE_OTHER_EVENT:
                ProtoWriter.WriteInt32((int)162, dest);
                break;
            case Mist.Common.NetResult.NOT_EQUIPPED_DEVICE_PART:
                ProtoWriter.WriteInt32((int)163, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_PURCHASED_PACKAGE:
                ProtoWriter.WriteInt32((int)164, dest);
                break;
            case Mist.Common.NetResult.NOT_ENOUGH_GUD_POINT:
                ProtoWriter.WriteInt32((int)165, dest);
                break;
            case Mist.Common.NetResult.NOT_ENOUGH_PURCHASE_MENU_ITEM:
                ProtoWriter.WriteInt32((int)166, dest);
                break;
            case Mist.Common.NetResult.INVALID_MULTIPLE_GOODS_TYPE:
                ProtoWriter.WriteInt32((int)167, dest);
                break;
            case Mist.Common.NetResult.ALREADY_CLOSE_BATTLE_PARTY:
                ProtoWriter.WriteInt32((int)168, dest);
                break;
            case Mist.Common.NetResult.ALREADY_OPEN_BATTLE_PARTY:
                ProtoWriter.WriteInt32((int)169, dest);
                break;
            case Mist.Common.NetResult.ALREADY_EXIST_LAB_DUMMY_MACRO:
                ProtoWriter.WriteInt32((int)170, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_LAB_DUMMY_MACRO:
                ProtoWriter.WriteInt32((int)171, dest);
                break;
            case Mist.Common.NetResult.FAIL_REFLECT_DUMMY_MACRO_TO_PARTY:
                ProtoWriter.WriteInt32((int)172, dest);
                break;
            case Mist.Common.NetResult.NOT_ENOUTH_REFLECT_GEM_MONEY_TO_PARTY:
                ProtoWriter.WriteInt32((int)173, dest);
                break;
            case Mist.Common.NetResult.INVALID_AVARTA_INDEX:
                ProtoWriter.WriteInt32((int)174, dest);
                break;
            case Mist.Common.NetResult.KINGDOM_TERRITORY_DOES_NOT_OWN_BY_REQUESTER:
                ProtoWriter.WriteInt32((int)175, dest);
                break;
            case Mist.Common.NetResult.NOT_MEET_CLAN_WAR_CAPE_CONDITION:
                ProtoWriter.WriteInt32((int)176, dest);
                break;
            case Mist.Common.NetResult.ALREADY_REGISTERED_CLAN_WAR_CAPE_CONDITION:
                ProtoWriter.WriteInt32((int)177, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_TOURNAMENT_CONDITION:
                ProtoWriter.WriteInt32((int)178, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_TOURNAMENT_SCHEDULE:
                ProtoWriter.WriteInt32((int)179, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_HARBOR_ITEM:
                ProtoWriter.WriteInt32((int)180, dest);
                break;
            case Mist.Common.NetResult.CAN_NOT_POLICE_WHEN_ITEM_PURCHASED:
                ProtoWriter.WriteInt32((int)181, dest);
                break;
            case Mist.Common.NetResult.CAN_NOT_CHANGE_AVATAR_WHEN_PRODUCTION:
                ProtoWriter.WriteInt32((int)182, dest);
                break;
            case Mist.Common.NetResult.DUPLICATION:
                ProtoWriter.WriteInt32((int)183, dest);
                break;
            case Mist.Common.NetResult.EXPIRED_ITEM:
                ProtoWriter.WriteInt32((int)184, dest);
                break;

            // Any NetResult value without a case ends up here and throws, so every member that can
            // be sent needs its own case with a wire number not already used above. When this
            // throws, the field 1 header has already gone into dest with no value after it, so
            // whatever dest has collected for this message cannot be decoded as a complete reply.
            default:
                ProtoWriter.ThrowEnumException(dest, res);
                break;
        }

        // A null list and an empty list both produce no bytes for field 2, so a reader sees the
        // field as absent either way and cannot tell the two apart. Elements go out in list order,
        // one after another, and duplicates are written as many times as they occur.
        if (obj.changed_currency != null)
        {
            foreach (Mist.Common.PlayerAsset currency in obj.changed_currency)
            {
                // Each element gets its own field 2 header, so this is an unpacked repeated field.
                // The wire type must be length-delimited (WireType.String in protobuf-net),
                // because the element is a nested message whose byte length has to precede it.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // StartSubItem opens the nested message for this element. The token it returns
                // must be handed to EndSubItem for this same element, with the nested write
                // finished in between. Otherwise the length prefix does not match the bytes
                // written, and the rest of the stream is misread.
                SubItemToken token = ProtoWriter.StartSubItem(currency, dest);
                // Overload resolution picks the PlayerAsset writer, which writes only the
                // element's own fields inside the span opened above.
                ProtocolSerializer.Write(currency, dest);
                // EndSubItem closes the span and fixes the element's length prefix. The prefix is
                // itself a varint: a body of up to 127 bytes needs one prefix byte, and a body of
                // 200 bytes needs two.
                ProtoWriter.EndSubItem(token, dest);
            }
        }

        // Batteries use the same PlayerAsset message as currencies. Only the field number, 3 here
        // against 2 above, tells a reader which list an entry belongs to, so the two numbers must
        // not be swapped. A null or empty list writes nothing.
        if (obj.changed_battery != null)
        {
            foreach (Mist.Common.PlayerAsset battery in obj.changed_battery)
            {
                // The same header, start and end pattern as field 2 applies. Each battery entry is
                // its own length-delimited field 3.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(battery, dest);
                ProtocolSerializer.Write(battery, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }

        // The same rule applies as for the asset lists: a null or empty create_item leaves field 4
        // out entirely, and entries keep their list order.
        if (obj.create_item != null)
        {
            foreach (Mist.Common.ItemInfoArgs item in obj.create_item)
            {
                // Field 4 holds ItemInfoArgs messages, each length-delimited like the asset
                // entries and closed by its own EndSubItem before the next header is written.
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                ProtocolSerializer.Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }

        // Extension data goes last, after fields 1 to 4. Fields that were kept on obj without
        // being recognised are written out again as they are, and the known fields keep their
        // ascending order ahead of them. Those extra fields are not checked against field numbers
        // 1 to 4.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
