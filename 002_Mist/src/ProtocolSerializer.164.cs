public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
    #region Writers
    /// <summary>
    /// This method serializes one S2C_LoadSpecialOffer into dest in protobuf wire format. Field 1
    /// is the result code as a varint, and field 2 carries the goods ids one varint each. Any
    /// extension data held on the object is written last. Changing a field number or wire type
    /// breaks every reader that expects the current layout. For example, a res with numeric value 3
    /// and ids 7 and 300 produces 08 03 10 07 10 AC 02.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_LoadSpecialOffer instance, global::ProtoBuf.ProtoWriter dest)
    {
        // This checks for the exact type rather than using an "is" test. The writer only knows
        // this class's own fields, so a derived object would otherwise go out without its extra
        // members. The check also dereferences instance, so a null instance fails here before any
        // byte reaches dest.
        if(instance.GetType() != typeof(global::Mist.Common.S2C_LoadSpecialOffer)) {
            ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_LoadSpecialOffer), instance.GetType());
        }
                        // The header for field 1 is written before the switch checks the value.
                        // Its tag byte is 0x08: field number 1 shifted left three bits, with wire
                        // type 0. If the switch reaches its default and throws, dest already holds
                        // this header with no value after it. Anything written to dest on that
                        // path cannot be decoded and has to be discarded. On every other path the
                        // field is written for each value, zero included, so a reader always finds
                        // a result code.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                        // Each named NetResult member maps to its own numeric value, and that
                        // number is what goes on the wire. A value outside the named members
                        // matches no case and ends in the default, for example one made by casting
                        // an arbitrary int. A member added to NetResult without a matching case
                        // here is rejected at write time, even though it is a legal enum value.
                        switch(instance.res) {
                            // The wire carries the member's underlying number, not its name.
                            // Renaming a member leaves the bytes unchanged, while renumbering it
                            // changes what existing readers decode. A negative value takes ten
                            // bytes, because protobuf sign-extends int32 varints to 64 bits.
                            case global::Mist.Common.NetResult.Success_auto: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Success_auto), dest); break;
                            // Every case has the same shape and differs only in the member name.
                            // Reordering the cases does not change the output, because the switch
                            // picks by value, not by position.
                            case global::Mist.Common.NetResult.Success_fixed: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Success_fixed), dest); break;
                            case global::Mist.Common.NetResult.Success_nothing: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Success_nothing), dest); break;
                            case global::Mist.Common.NetResult.Success_update: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Success_update), dest); break;
                            case global::Mist.Common.NetResult.Failed_nouser: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Failed_nouser), dest); break;
                            case global::Mist.Common.NetResult.Failed_useralready: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Failed_useralready), dest); break;
                            case global::Mist.Common.NetResult.Failed_changeto_norole: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Failed_changeto_norole), dest); break;
                            case global::Mist.Common.NetResult.TimeNotReady: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.TimeNotReady), dest); break;
                            case global::Mist.Common.NetResult.ErrorData: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.ErrorData), dest); break;
                            case global::Mist.Common.NetResult.RetryWhenChecked: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.RetryWhenChecked), dest); break;
                            case global::Mist.Common.NetResult.ChecksumFailed: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.ChecksumFailed), dest); break;
                            case global::Mist.Common.NetResult.IdemFailed: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.IdemFailed), dest); break;
                            case global::Mist.Common.NetResult.WaitSyncData: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.WaitSyncData), dest); break;
                            case global::Mist.Common.NetResult.Incompatible: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Incompatible), dest); break;
                            case global::Mist.Common.NetResult.NetError: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NetError), dest); break;
                            case global::Mist.Common.NetResult.DataError: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.DataError), dest); break;
                            case global::Mist.Common.NetResult.FIELD_LOCKED: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.FIELD_LOCKED), dest); break;
                            case global::Mist.Common.NetResult.FIELD_DESTROYED: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.FIELD_DESTROYED), dest); break;
                            case global::Mist.Common.NetResult.SECEN_CLOSED: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.SECEN_CLOSED), dest); break;
                            case global::Mist.Common.NetResult.KingScene_Expired: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.KingScene_Expired), dest); break;
                            case global::Mist.Common.NetResult.Scene_TimesOver: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Scene_TimesOver), dest); break;
                            case global::Mist.Common.NetResult.TargetOffline: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.TargetOffline), dest); break;
                            case global::Mist.Common.NetResult.TeamNotExist: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.TeamNotExist), dest); break;
                            case global::Mist.Common.NetResult.MaxTeamMembers: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.MaxTeamMembers), dest); break;
                            case global::Mist.Common.NetResult.AlreadyCaptain: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.AlreadyCaptain), dest); break;
                            case global::Mist.Common.NetResult.InOtherTeam: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.InOtherTeam), dest); break;
                            case global::Mist.Common.NetResult.NotCaptain: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NotCaptain), dest); break;
                            case global::Mist.Common.NetResult.NeedWaitReady: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NeedWaitReady), dest); break;
                            case global::Mist.Common.NetResult.Failed_answmax: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Failed_answmax), dest); break;
                            case global::Mist.Common.NetResult.OutSceneScope: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.OutSceneScope), dest); break;
                            case global::Mist.Common.NetResult.KingScene_Ended: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.KingScene_Ended), dest); break;
                            case global::Mist.Common.NetResult.TeamMemberNotRight: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.TeamMemberNotRight), dest); break;
                            case global::Mist.Common.NetResult.Failed_nohelp: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Failed_nohelp), dest); break;
                            case global::Mist.Common.NetResult.CannotBan: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.CannotBan), dest); break;
                            case global::Mist.Common.NetResult.Disabled: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Disabled), dest); break;
                            case global::Mist.Common.NetResult.Line_is_full: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Line_is_full), dest); break;
                            case global::Mist.Common.NetResult.Need_Drop: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Need_Drop), dest); break;
                            case global::Mist.Common.NetResult.DataChanged: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.DataChanged), dest); break;
                            case global::Mist.Common.NetResult.ArenaMainNumMax: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.ArenaMainNumMax), dest); break;
                            case global::Mist.Common.NetResult.DataOverdue: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.DataOverdue), dest); break;
                            case global::Mist.Common.NetResult.Offline: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Offline), dest); break;
                            case global::Mist.Common.NetResult.UnFinished: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.UnFinished), dest); break;
                            case global::Mist.Common.NetResult.HasRedeemed: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.HasRedeemed), dest); break;
                            case global::Mist.Common.NetResult.NeedAllFinished: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NeedAllFinished), dest); break;
                            case global::Mist.Common.NetResult.RewardIDError: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.RewardIDError), dest); break;
                            case global::Mist.Common.NetResult.RaceConditions: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.RaceConditions), dest); break;
                            case global::Mist.Common.NetResult.WaitForRank: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.WaitForRank), dest); break;
                            case global::Mist.Common.NetResult.NeedOccupation: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NeedOccupation), dest); break;
                            case global::Mist.Common.NetResult.DBConstraint: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.DBConstraint), dest); break;
                            case global::Mist.Common.NetResult.HelpOthersFirst: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.HelpOthersFirst), dest); break;
                            case global::Mist.Common.NetResult.NeedWaitPersonal: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NeedWaitPersonal), dest); break;
                            case global::Mist.Common.NetResult.LevelNotHigher: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.LevelNotHigher), dest); break;
                            case global::Mist.Common.NetResult.ValueHasExpired: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.ValueHasExpired), dest); break;
                            case global::Mist.Common.NetResult.Failed_Targeting_canceled: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Failed_Targeting_canceled), dest); break;
                            case global::Mist.Common.NetResult.Sold_Out_Limit_Num: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Sold_Out_Limit_Num), dest); break;
                            case global::Mist.Common.NetResult.Sold_Over_Limit_Num: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Sold_Over_Limit_Num), dest); break;
                            case global::Mist.Common.NetResult.Level_Not_Enough: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Level_Not_Enough), dest); break;
                            case global::Mist.Common.NetResult.VIP_Limit_Not_Enough: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.VIP_Limit_Not_Enough), dest); break;
                            case global::Mist.Common.NetResult.RMB_Not_Enough: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.RMB_Not_Enough), dest); break;
                            case global::Mist.Common.NetResult.Fine_Not_Enough: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Fine_Not_Enough), dest); break;
                            case global::Mist.Common.NetResult.Role_Grid_Full: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Role_Grid_Full), dest); break;
                            case global::Mist.Common.NetResult.Other_Grid_Full: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Other_Grid_Full), dest); break;
                            case global::Mist.Common.NetResult.Discount_entiry_none: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Discount_entiry_none), dest); break;
                            case global::Mist.Common.NetResult.CD_Not_Arrived: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.CD_Not_Arrived), dest); break;
                            case global::Mist.Common.NetResult.Material_notenough: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Material_notenough), dest); break;
                            case global::Mist.Common.NetResult.Active_not_exist: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Active_not_exist), dest); break;
                            case global::Mist.Common.NetResult.Active_is_unfinished: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Active_is_unfinished), dest); break;
                            case global::Mist.Common.NetResult.Refresh_time_arrive: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Refresh_time_arrive), dest); break;
                            case global::Mist.Common.NetResult.Refresh_not_arrive: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Refresh_not_arrive), dest); break;
                            case global::Mist.Common.NetResult.Active_not_happeding: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Active_not_happeding), dest); break;
                            case global::Mist.Common.NetResult.Active_is_ongoing: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Active_is_ongoing), dest); break;
                            case global::Mist.Common.NetResult.Active_has_expired: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Active_has_expired), dest); break;
                            case global::Mist.Common.NetResult.Active_not_start: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Active_not_start), dest); break;
                            case global::Mist.Common.NetResult.Active_has_received: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Active_has_received), dest); break;
                            case global::Mist.Common.NetResult.Active_complete_confitions_not_met: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Active_complete_confitions_not_met), dest); break;
                            case global::Mist.Common.NetResult.Mailbox_has_expired: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Mailbox_has_expired), dest); break;
                            case global::Mist.Common.NetResult.Recipient_Not_Exist: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Recipient_Not_Exist), dest); break;
                            case global::Mist.Common.NetResult.Reach_Oneday_MailSend_Limit: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Reach_Oneday_MailSend_Limit), dest); break;
                            case global::Mist.Common.NetResult.MailMessageEmpty: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.MailMessageEmpty), dest); break;
                            case global::Mist.Common.NetResult.SelectedMailsNone: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.SelectedMailsNone), dest); break;
                            case global::Mist.Common.NetResult.Mail_Not_Exist: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Mail_Not_Exist), dest); break;
                            case global::Mist.Common.NetResult.Mail_Has_Expired: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Mail_Has_Expired), dest); break;
                            case global::Mist.Common.NetResult.Mail_Not_Contain_Annex: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Mail_Not_Contain_Annex), dest); break;
                            case global::Mist.Common.NetResult.Drop_Target_Not_Exist: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Drop_Target_Not_Exist), dest); break;
                            case global::Mist.Common.NetResult.Drop_Article_Not_Exist: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Drop_Article_Not_Exist), dest); break;
                            case global::Mist.Common.NetResult.Battle_Not_Exist: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Battle_Not_Exist), dest); break;
                            case global::Mist.Common.NetResult.Battle_End: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Battle_End), dest); break;
                            case global::Mist.Common.NetResult.Mount_has_train: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Mount_has_train), dest); break;
                            case global::Mist.Common.NetResult.Mount_can_not_train: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Mount_can_not_train), dest); break;
                            case global::Mist.Common.NetResult.Mount_has_saddle: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Mount_has_saddle), dest); break;
                            case global::Mist.Common.NetResult.Mount_drop_not_exist: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Mount_drop_not_exist), dest); break;
                            case global::Mist.Common.NetResult.Mount_can_not_equip: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Mount_can_not_equip), dest); break;
                            case global::Mist.Common.NetResult.Not_in_newbie_battle: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Not_in_newbie_battle), dest); break;
                            case global::Mist.Common.NetResult.Equip_already_existed: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Equip_already_existed), dest); break;
                            case global::Mist.Common.NetResult.Equip_already_striked: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Equip_already_striked), dest); break;
                            case global::Mist.Common.NetResult.Equip_not_striked: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Equip_not_striked), dest); break;
                            case global::Mist.Common.NetResult.Identify_stone_not_existed: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Identify_stone_not_existed), dest); break;
                            case global::Mist.Common.NetResult.Equip_max_strike_level: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Equip_max_strike_level), dest); break;
                            case global::Mist.Common.NetResult.Equip_valued_can_be_mini: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Equip_valued_can_be_mini), dest); break;
                            case global::Mist.Common.NetResult.Equip_in_task_can_not_identify: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Equip_in_task_can_not_identify), dest); break;
                            case global::Mist.Common.NetResult.No_Item_Can_Sell: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.No_Item_Can_Sell), dest); break;
                            case global::Mist.Common.NetResult.Bag_Grid_Full: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Bag_Grid_Full), dest); break;
                            case global::Mist.Common.NetResult.Warehouse_Grid_Full: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Warehouse_Grid_Full), dest); break;
                            case global::Mist.Common.NetResult.Can_Not_Pick_Up: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Can_Not_Pick_Up), dest); break;
                            case global::Mist.Common.NetResult.Not_Trade_Role_Item: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Not_Trade_Role_Item), dest); break;
                            case global::Mist.Common.NetResult.No_Spare_Custom_Title: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.No_Spare_Custom_Title), dest); break;
                            case global::Mist.Common.NetResult.Shield_Words_exist: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Shield_Words_exist), dest); break;
                            case global::Mist.Common.NetResult.Has_BeenAdded: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Has_BeenAdded), dest); break;
                            case global::Mist.Common.NetResult.AddOnline_Exist: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.AddOnline_Exist), dest); break;
                            case global::Mist.Common.NetResult.Is_In_Blacklist: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Is_In_Blacklist), dest); break;
                            case global::Mist.Common.NetResult.Is_OpponentInfo: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Is_OpponentInfo), dest); break;
                            case global::Mist.Common.NetResult.Blacklist_Max: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Blacklist_Max), dest); break;
                            case global::Mist.Common.NetResult.Map_Not_Match: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Map_Not_Match), dest); break;
                            case global::Mist.Common.NetResult.RoomFull: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.RoomFull), dest); break;
                            case global::Mist.Common.NetResult.RoomRevivalMAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.RoomRevivalMAX), dest); break;
                            case global::Mist.Common.NetResult.SignedSuccess: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.SignedSuccess), dest); break;
                            case global::Mist.Common.NetResult.RealnameVerifyError: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.RealnameVerifyError), dest); break;
                            case global::Mist.Common.NetResult.GM_ko: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.GM_ko), dest); break;
                            case global::Mist.Common.NetResult.GM_speak: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.GM_speak), dest); break;
                            case global::Mist.Common.NetResult.Not_GM_scan: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Not_GM_scan), dest); break;
                            case global::Mist.Common.NetResult.Not_GM_ban: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Not_GM_ban), dest); break;
                            case global::Mist.Common.NetResult.Not_GM_kick: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Not_GM_kick), dest); break;
                            case global::Mist.Common.NetResult.Not_GM_speak: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Not_GM_speak), dest); break;
                            case global::Mist.Common.NetResult.Not_GM_msg: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Not_GM_msg), dest); break;
                            case global::Mist.Common.NetResult.Not_GM_reset_creator: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Not_GM_reset_creator), dest); break;
                            case global::Mist.Common.NetResult.Not_GM_private: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Not_GM_private), dest); break;
                            case global::Mist.Common.NetResult.Not_GM_gibchr: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Not_GM_gibchr), dest); break;
                            case global::Mist.Common.NetResult.Not_GM_gibsvr: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Not_GM_gibsvr), dest); break;
                            case global::Mist.Common.NetResult.Not_GM_stopservice: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Not_GM_stopservice), dest); break;
                            case global::Mist.Common.NetResult.Not_GM_Revive: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Not_GM_Revive), dest); break;
                            case global::Mist.Common.NetResult.AccountBanned: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.AccountBanned), dest); break;
                            case global::Mist.Common.NetResult.Not_GM_turnaroundsvr: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Not_GM_turnaroundsvr), dest); break;
                            case global::Mist.Common.NetResult.Not_GM_killmonster: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Not_GM_killmonster), dest); break;
                            case global::Mist.Common.NetResult.Not_GM_giveitem: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Not_GM_giveitem), dest); break;
                            case global::Mist.Common.NetResult.Not_GM_queryrole: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Not_GM_queryrole), dest); break;
                            case global::Mist.Common.NetResult.Not_GM_createmonster: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Not_GM_createmonster), dest); break;
                            case global::Mist.Common.NetResult.Not_GM_createmonsterall: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Not_GM_createmonsterall), dest); break;
                            case global::Mist.Common.NetResult.Attribute_Full: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Attribute_Full), dest); break;
                            case global::Mist.Common.NetResult.NotEnoughMoney: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NotEnoughMoney), dest); break;
                            case global::Mist.Common.NetResult.TalentPotential_Not_Enough: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.TalentPotential_Not_Enough), dest); break;
                            case global::Mist.Common.NetResult.TalentPoint_Not_Enough: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.TalentPoint_Not_Enough), dest); break;
                            case global::Mist.Common.NetResult.TalentLevel_Not_Enough: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.TalentLevel_Not_Enough), dest); break;
                            case global::Mist.Common.NetResult.Talent_Learned: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Talent_Learned), dest); break;
                            case global::Mist.Common.NetResult.Talent_Pre_Not_Learn: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Talent_Pre_Not_Learn), dest); break;
                            case global::Mist.Common.NetResult.TalentPage_Not_Enough: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.TalentPage_Not_Enough), dest); break;
                            case global::Mist.Common.NetResult.Skill_Not_Learned: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Skill_Not_Learned), dest); break;
                            case global::Mist.Common.NetResult.Skill_Not_Learnable: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Skill_Not_Learnable), dest); break;
                            case global::Mist.Common.NetResult.Skill_Learned: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Skill_Learned), dest); break;
                            case global::Mist.Common.NetResult.Skill_SLot_Not_Open: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Skill_SLot_Not_Open), dest); break;
                            case global::Mist.Common.NetResult.Skill_SLot_Not_Suit: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Skill_SLot_Not_Suit), dest); break;
                            case global::Mist.Common.NetResult.SkillPoint_Not_Enough: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.SkillPoint_Not_Enough), dest); break;
                            case global::Mist.Common.NetResult.SkillLevel_Not_Enough: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.SkillLevel_Not_Enough), dest); break;
                            case global::Mist.Common.NetResult.SkillPage_Not_Enough: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.SkillPage_Not_Enough), dest); break;
                            case global::Mist.Common.NetResult.SkillPage_EqualTo_Selected: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.SkillPage_EqualTo_Selected), dest); break;
                            case global::Mist.Common.NetResult.Skill_Learned_Not_Equiped: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Skill_Learned_Not_Equiped), dest); break;
                            case global::Mist.Common.NetResult.Skill_Levelup_Not_Exist: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Skill_Levelup_Not_Exist), dest); break;
                            case global::Mist.Common.NetResult.Role_Living_State_Error: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Role_Living_State_Error), dest); break;
                            case global::Mist.Common.NetResult.LevelIn_Blacklist: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.LevelIn_Blacklist), dest); break;
                            case global::Mist.Common.NetResult.CodeNotExistOrHasExpired: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.CodeNotExistOrHasExpired), dest); break;
                            case global::Mist.Common.NetResult.NotToBeUsedNow: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NotToBeUsedNow), dest); break;
                            case global::Mist.Common.NetResult.NowUsedByOthers: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NowUsedByOthers), dest); break;
                            case global::Mist.Common.NetResult.AlreadyUsedNotSharable: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.AlreadyUsedNotSharable), dest); break;
                            case global::Mist.Common.NetResult.AlreadyUsedSharable: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.AlreadyUsedSharable), dest); break;
                            case global::Mist.Common.NetResult.NotTheScope: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NotTheScope), dest); break;
                            case global::Mist.Common.NetResult.NotTheFaction: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NotTheFaction), dest); break;
                            case global::Mist.Common.NetResult.NotTheCount: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NotTheCount), dest); break;
                            case global::Mist.Common.NetResult.NotQualified: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NotQualified), dest); break;
                            case global::Mist.Common.NetResult.Not_Checkin_VIP: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Not_Checkin_VIP), dest); break;
                            case global::Mist.Common.NetResult.Already_In_Deposit: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Already_In_Deposit), dest); break;
                            case global::Mist.Common.NetResult.Deposit_Balance_Insufficient: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Deposit_Balance_Insufficient), dest); break;
                            case global::Mist.Common.NetResult.Deposit_Grid_Full: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Deposit_Grid_Full), dest); break;
                            case global::Mist.Common.NetResult.Sell_Price_RMB_Limited: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Sell_Price_RMB_Limited), dest); break;
                            case global::Mist.Common.NetResult.Withdraw_Grid_Full: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Withdraw_Grid_Full), dest); break;
                            case global::Mist.Common.NetResult.Deposit_Quota: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Deposit_Quota), dest); break;
                            case global::Mist.Common.NetResult.Role_Not_Levelup: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Role_Not_Levelup), dest); break;
                            case global::Mist.Common.NetResult.Account_And_Role_Mismatch: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.Account_And_Role_Mismatch), dest); break;
                            case global::Mist.Common.NetResult.RetryWhenActive: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.RetryWhenActive), dest); break;
                            case global::Mist.Common.NetResult.RetryLater: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.RetryLater), dest); break;
                            case global::Mist.Common.NetResult.LevelMax: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.LevelMax), dest); break;
                            case global::Mist.Common.NetResult.NeedSettleBalance: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NeedSettleBalance), dest); break;
                            case global::Mist.Common.NetResult.NeedMoreMoney: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.NeedMoreMoney), dest); break;
                            case global::Mist.Common.NetResult.CannotUpgradeDirectly: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.CannotUpgradeDirectly), dest); break;
                            // New cases belong above the default. Any value that falls through to
                            // the default throws instead of being written.
                            case global::Mist.Common.NetResult.ReachMaxLevelLimit: global::ProtoBuf.ProtoWriter.WriteInt32((int)(global::Mist.Common.NetResult.ReachMaxLevelLimit), dest); break;
                            // Any res value with no case above throws through the protobuf-net
                            // writer. Nothing after this point runs, so such a message never gets
                            // its goods ids or extension data written.
                            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance.res); break;
                        }
            // A null list and an empty list both write nothing for field 2. A reader gets
            // identical bytes for the two cases and cannot tell them apart.
            global::System.Collections.Generic.List<int> goods_id_list = instance.goods_id_list;
            if (goods_id_list != null) {
                // The list is read by index through IList<int> rather than enumerated. Ids go out
                // in list order, and a duplicate id is written as many times as it appears.
                global::System.Collections.Generic.IList<int> list48 = goods_id_list;
                for(int i48 = 0; i48 < list48.Count; i48++) { global::System.Int32 oinstance48 = list48[i48];
                        // Every element gets its own field 2 header, so the ids are written
                        // unpacked. Each id costs one tag byte plus its varint; for example, id
                        // 300 becomes 10 AC 02, three bytes in all. Protobuf requires parsers of
                        // repeated scalar fields to accept both packed and unpacked input, so
                        // readers expecting packed ids still decode this.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                        // Negative ids cost ten bytes each, for the same sign-extension reason as
                        // the result code. Ids from 0 to 127 take one byte, and larger
                        // non-negative ids take up to five.
                        global::ProtoBuf.ProtoWriter.WriteInt32(oinstance48, dest);
                    } // end for
                } // end if not null
            // Extension data goes after the known fields. It holds fields the object picked up
            // when it was read from a stream but that this class does not map. Appending it lets
            // those fields survive a read-then-write round trip instead of being dropped. Placing
            // it last does not affect decoding, because protobuf readers match fields by number,
            // not by position.
            global::ProtoBuf.IExtensible pos758 = instance;
            // When the object holds no extension data, nothing is appended, and the message ends
            // after the goods ids.
            if(pos758 != null) global::ProtoBuf.ProtoWriter.AppendExtensionData(pos758, dest);
        }
    #endregion
}
