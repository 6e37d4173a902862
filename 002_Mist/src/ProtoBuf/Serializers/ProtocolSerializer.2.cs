#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoBuf.Serializers
{
    public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes an S2C_LoadShopItem in field order 1, 2, 3, then any extension data. Fields 1 and
        /// 2 are always present; field 3 only when the item list is not null. Field numbers and
        /// wire types here must match what the reading side expects for this message.
        /// </summary>
        private static void Write(global::Mist.Common.S2C_LoadShopItem obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. A subclass instance is rejected before anything is
            // written, because this method emits only the three fields declared here and would
            // silently drop whatever a subtype adds.
            if (obj.GetType() != typeof(global::Mist.Common.S2C_LoadShopItem)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_LoadShopItem), obj.GetType());
            // The result is read once, so the switch and the exception in the default branch both
            // see the same value.
            var tmp0 = obj.res;
            // The header for field 1 goes out before the switch, so an unmapped value throws only
            // after these tag bytes are already in dest. On that failure the writer's output holds
            // a partial field and should not be sent. For Success the field encodes as 0x08 (field
            // 1 shifted left by three, wire type 0) followed by 0x01.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
            // Each code is written as a fixed wire number, not the enum's underlying value, so
            // reordering or renumbering NetResult members leaves the wire format unchanged.
            // Changing a number here alters what every reader decodes. Each number must stay
            // unique, or two results become indistinguishable on receipt.
            switch (tmp0)
            {
                // Success is wire value 1, so field 1 is never written as 0 for any mapped result.
                case global::Mist.Common.NetResult.Success: global::ProtoBuf.ProtoWriter.WriteInt32((int) 1, dest); break;
                case global::Mist.Common.NetResult.Failed: global::ProtoBuf.ProtoWriter.WriteInt32((int) 2, dest); break;
                case global::Mist.Common.NetResult.NotEnoughMoney: global::ProtoBuf.ProtoWriter.WriteInt32((int) 3, dest); break;
                case global::Mist.Common.NetResult.AlReady_Enroll: global::ProtoBuf.ProtoWriter.WriteInt32((int) 4, dest); break;
                case global::Mist.Common.NetResult.AlReady_Employed: global::ProtoBuf.ProtoWriter.WriteInt32((int) 5, dest); break;
                case global::Mist.Common.NetResult.NotEnroll_User: global::ProtoBuf.ProtoWriter.WriteInt32((int) 6, dest); break;
                case global::Mist.Common.NetResult.NotEnough_StatPoint: global::ProtoBuf.ProtoWriter.WriteInt32((int) 7, dest); break;
                // No member is written as 8; numbering jumps from 7 to 9. A reader will never see
                // 8 in field 1 from this writer, and reusing 8 for a new code would meet no
                // conflict here.
                case global::Mist.Common.NetResult.NotLeader: global::ProtoBuf.ProtoWriter.WriteInt32((int) 9, dest); break;
                case global::Mist.Common.NetResult.NotFound_Guild_Member: global::ProtoBuf.ProtoWriter.WriteInt32((int) 10, dest); break;
                case global::Mist.Common.NetResult.NotFound_Guild: global::ProtoBuf.ProtoWriter.WriteInt32((int) 11, dest); break;
                case global::Mist.Common.NetResult.Not_Exist_Maximum_Candidate: global::ProtoBuf.ProtoWriter.WriteInt32((int) 12, dest); break;
                case global::Mist.Common.NetResult.ALReady_Money_Claimed: global::ProtoBuf.ProtoWriter.WriteInt32((int) 13, dest); break;
                case global::Mist.Common.NetResult.InValid_Condition: global::ProtoBuf.ProtoWriter.WriteInt32((int) 14, dest); break;
                case global::Mist.Common.NetResult.Not_Exist: global::ProtoBuf.ProtoWriter.WriteInt32((int) 15, dest); break;
                case global::Mist.Common.NetResult.Expired: global::ProtoBuf.ProtoWriter.WriteInt32((int) 16, dest); break;
                case global::Mist.Common.NetResult.Not_Exist_SelectGuild_Member: global::ProtoBuf.ProtoWriter.WriteInt32((int) 17, dest); break;
                case global::Mist.Common.NetResult.Not_Exist_GuildMoney: global::ProtoBuf.ProtoWriter.WriteInt32((int) 18, dest); break;
                case global::Mist.Common.NetResult.LimitMonthlyGiftSendTimeOver: global::ProtoBuf.ProtoWriter.WriteInt32((int) 19, dest); break;
                case global::Mist.Common.NetResult.LimitWeeklyGiftSendTimeOver: global::ProtoBuf.ProtoWriter.WriteInt32((int) 20, dest); break;
                case global::Mist.Common.NetResult.LimitDailyGiftSendTimeOver: global::ProtoBuf.ProtoWriter.WriteInt32((int) 21, dest); break;
                case global::Mist.Common.NetResult.ExceedGiftCount: global::ProtoBuf.ProtoWriter.WriteInt32((int) 22, dest); break;
                case global::Mist.Common.NetResult.LimitTotalGiftSendTimeOver: global::ProtoBuf.ProtoWriter.WriteInt32((int) 23, dest); break;
                case global::Mist.Common.NetResult.InvalidTime: global::ProtoBuf.ProtoWriter.WriteInt32((int) 24, dest); break;
                case global::Mist.Common.NetResult.CouponCodeExpriation: global::ProtoBuf.ProtoWriter.WriteInt32((int) 25, dest); break;
                case global::Mist.Common.NetResult.AlreadyReedem: global::ProtoBuf.ProtoWriter.WriteInt32((int) 26, dest); break;
                case global::Mist.Common.NetResult.REDEEMCOUPON_ContentFull: global::ProtoBuf.ProtoWriter.WriteInt32((int) 27, dest); break;
                case global::Mist.Common.NetResult.REDEEMCOUPON_Failed: global::ProtoBuf.ProtoWriter.WriteInt32((int) 28, dest); break;
                case global::Mist.Common.NetResult.NotFound_Coupon: global::ProtoBuf.ProtoWriter.WriteInt32((int) 29, dest); break;
                case global::Mist.Common.NetResult.BuyMileage_TodayCountClose: global::ProtoBuf.ProtoWriter.WriteInt32((int) 30, dest); break;
                case global::Mist.Common.NetResult.BuyMileage_KeepValueMaximum: global::ProtoBuf.ProtoWriter.WriteInt32((int) 31, dest); break;
                case global::Mist.Common.NetResult.InvalidAccessPolicy: global::ProtoBuf.ProtoWriter.WriteInt32((int) 32, dest); break;
                case global::Mist.Common.NetResult.NotFound_DeletedCharacter: global::ProtoBuf.ProtoWriter.WriteInt32((int) 33, dest); break;
                case global::Mist.Common.NetResult.SameCharacterName: global::ProtoBuf.ProtoWriter.WriteInt32((int) 34, dest); break;
                case global::Mist.Common.NetResult.CharacterRestore: global::ProtoBuf.ProtoWriter.WriteInt32((int) 35, dest); break;
                case global::Mist.Common.NetResult.InventoryFull: global::ProtoBuf.ProtoWriter.WriteInt32((int) 36, dest); break;
                case global::Mist.Common.NetResult.UpgradeOneResult: global::ProtoBuf.ProtoWriter.WriteInt32((int) 37, dest); break;
                case global::Mist.Common.NetResult.UpgradeTwoResult: global::ProtoBuf.ProtoWriter.WriteInt32((int) 38, dest); break;
                case global::Mist.Common.NetResult.NotFound_TransendenceAddOption: global::ProtoBuf.ProtoWriter.WriteInt32((int) 39, dest); break;
                case global::Mist.Common.NetResult.LevelUp_AlreadyMax: global::ProtoBuf.ProtoWriter.WriteInt32((int) 40, dest); break;
                case global::Mist.Common.NetResult.LevelUp_Material_NotEnough: global::ProtoBuf.ProtoWriter.WriteInt32((int) 41, dest); break;
                case global::Mist.Common.NetResult.LevelUp_NotEnough_ExpToLevel: global::ProtoBuf.ProtoWriter.WriteInt32((int) 42, dest); break;
                case global::Mist.Common.NetResult.LevelUp_InValid_ItemType: global::ProtoBuf.ProtoWriter.WriteInt32((int) 43, dest); break;
                case global::Mist.Common.NetResult.LevelUp_NotFound_Item: global::ProtoBuf.ProtoWriter.WriteInt32((int) 44, dest); break;
                case global::Mist.Common.NetResult.LevelUp_NotFound_Status: global::ProtoBuf.ProtoWriter.WriteInt32((int) 45, dest); break;
                case global::Mist.Common.NetResult.LevelUp_UnExpected_Exception: global::ProtoBuf.ProtoWriter.WriteInt32((int) 46, dest); break;
                case global::Mist.Common.NetResult.Exchange_InValid_ItemType: global::ProtoBuf.ProtoWriter.WriteInt32((int) 47, dest); break;
                case global::Mist.Common.NetResult.Exchange_NotFound_Item: global::ProtoBuf.ProtoWriter.WriteInt32((int) 48, dest); break;
                case global::Mist.Common.NetResult.Exchange_UnExpected_Exception: global::ProtoBuf.ProtoWriter.WriteInt32((int) 49, dest); break;
                case global::Mist.Common.NetResult.LevelDown_InValid_Level: global::ProtoBuf.ProtoWriter.WriteInt32((int) 50, dest); break;
                case global::Mist.Common.NetResult.LevelDown_InValid_ItemType: global::ProtoBuf.ProtoWriter.WriteInt32((int) 51, dest); break;
                case global::Mist.Common.NetResult.LevelDown_NotFound_Item: global::ProtoBuf.ProtoWriter.WriteInt32((int) 52, dest); break;
                case global::Mist.Common.NetResult.LevelDown_NotFound_Status: global::ProtoBuf.ProtoWriter.WriteInt32((int) 53, dest); break;
                case global::Mist.Common.NetResult.LevelDown_UnExpected_Exception: global::ProtoBuf.ProtoWriter.WriteInt32((int) 54, dest); break;
                case global::Mist.Common.NetResult.Transendence_InValid_ItemType: global::ProtoBuf.ProtoWriter.WriteInt32((int) 55, dest); break;
                case global::Mist.Common.NetResult.Transendence_NotFound_Item: global::ProtoBuf.ProtoWriter.WriteInt32((int) 56, dest); break;
                case global::Mist.Common.NetResult.Transendence_UnExpected_Exception: global::ProtoBuf.ProtoWriter.WriteInt32((int) 57, dest); break;
                case global::Mist.Common.NetResult.ChangeOption_InValid_OptionIndex: global::ProtoBuf.ProtoWriter.WriteInt32((int) 58, dest); break;
                case global::Mist.Common.NetResult.ChangeOption_UnExpected_Exception: global::ProtoBuf.ProtoWriter.WriteInt32((int) 59, dest); break;
                case global::Mist.Common.NetResult.ChangeOption_InValid_Info: global::ProtoBuf.ProtoWriter.WriteInt32((int) 60, dest); break;
                case global::Mist.Common.NetResult.ChangeOption_NotEnough_Material: global::ProtoBuf.ProtoWriter.WriteInt32((int) 61, dest); break;
                case global::Mist.Common.NetResult.ChangeOption_NotEnough_Money: global::ProtoBuf.ProtoWriter.WriteInt32((int) 62, dest); break;
                case global::Mist.Common.NetResult.InValid_Guest: global::ProtoBuf.ProtoWriter.WriteInt32((int) 63, dest); break;
                case global::Mist.Common.NetResult.InValidDeleteState: global::ProtoBuf.ProtoWriter.WriteInt32((int) 64, dest); break;
                case global::Mist.Common.NetResult.BuyMileage_NotEnough: global::ProtoBuf.ProtoWriter.WriteInt32((int) 65, dest); break;
                case global::Mist.Common.NetResult.SellMileage_NotEnough: global::ProtoBuf.ProtoWriter.WriteInt32((int) 66, dest); break;
                case global::Mist.Common.NetResult.ClearMileage_NotEnough: global::ProtoBuf.ProtoWriter.WriteInt32((int) 67, dest); break;
                case global::Mist.Common.NetResult.NotExistCharacter: global::ProtoBuf.ProtoWriter.WriteInt32((int) 68, dest); break;
                case global::Mist.Common.NetResult.FailedToReceiveMail: global::ProtoBuf.ProtoWriter.WriteInt32((int) 69, dest); break;
                case global::Mist.Common.NetResult.FailedToUploadReceiptMail: global::ProtoBuf.ProtoWriter.WriteInt32((int) 70, dest); break;
                case global::Mist.Common.NetResult.FailedToOpenReceiptMail: global::ProtoBuf.ProtoWriter.WriteInt32((int) 71, dest); break;
                case global::Mist.Common.NetResult.FailedToBuy: global::ProtoBuf.ProtoWriter.WriteInt32((int) 72, dest); break;
                case global::Mist.Common.NetResult.ChangeOption_InValid_Item: global::ProtoBuf.ProtoWriter.WriteInt32((int) 73, dest); break;
                case global::Mist.Common.NetResult.EmptyMail: global::ProtoBuf.ProtoWriter.WriteInt32((int) 74, dest); break;
                case global::Mist.Common.NetResult.ToSellMailFailed: global::ProtoBuf.ProtoWriter.WriteInt32((int) 75, dest); break;
                case global::Mist.Common.NetResult.MyMailFull: global::ProtoBuf.ProtoWriter.WriteInt32((int) 76, dest); break;
                case global::Mist.Common.NetResult.MailNotFound: global::ProtoBuf.ProtoWriter.WriteInt32((int) 77, dest); break;
                case global::Mist.Common.NetResult.EmptyInfoMail: global::ProtoBuf.ProtoWriter.WriteInt32((int) 78, dest); break;
                case global::Mist.Common.NetResult.AppleUniqueIDAlreadyRegisterd: global::ProtoBuf.ProtoWriter.WriteInt32((int) 79, dest); break;
                case global::Mist.Common.NetResult.AppstoreReceiptAlreadyRegisterd: global::ProtoBuf.ProtoWriter.WriteInt32((int) 80, dest); break;
                case global::Mist.Common.NetResult.SENDGIFT_InValidReceiver: global::ProtoBuf.ProtoWriter.WriteInt32((int) 81, dest); break;
                case global::Mist.Common.NetResult.LimitSelfReceiver: global::ProtoBuf.ProtoWriter.WriteInt32((int) 82, dest); break;
                case global::Mist.Common.NetResult.LimitLevelRestriction: global::ProtoBuf.ProtoWriter.WriteInt32((int) 83, dest); break;
                case global::Mist.Common.NetResult.NotExistCapsuleItem: global::ProtoBuf.ProtoWriter.WriteInt32((int) 84, dest); break;
                case global::Mist.Common.NetResult.CapsuleOpenFailed: global::ProtoBuf.ProtoWriter.WriteInt32((int) 85, dest); break;
                case global::Mist.Common.NetResult.DevLogUploadFailed: global::ProtoBuf.ProtoWriter.WriteInt32((int) 86, dest); break;
                case global::Mist.Common.NetResult.Equipment_EndTime_Fail_To_Process: global::ProtoBuf.ProtoWriter.WriteInt32((int) 87, dest); break;
                case global::Mist.Common.NetResult.Equipment_AlReady_Equiped: global::ProtoBuf.ProtoWriter.WriteInt32((int) 88, dest); break;
                case global::Mist.Common.NetResult.Equipment_InValid_Type: global::ProtoBuf.ProtoWriter.WriteInt32((int) 89, dest); break;
                case global::Mist.Common.NetResult.NotEnough_TradeTean_Member_Count: global::ProtoBuf.ProtoWriter.WriteInt32((int) 90, dest); break;
                case global::Mist.Common.NetResult.InValid_TradeTeam_Leader: global::ProtoBuf.ProtoWriter.WriteInt32((int) 91, dest); break;
                case global::Mist.Common.NetResult.AlReadySelected_TradeTeam_Leader: global::ProtoBuf.ProtoWriter.WriteInt32((int) 92, dest); break;
                case global::Mist.Common.NetResult.TradeTeam_Smith_Max_Count: global::ProtoBuf.ProtoWriter.WriteInt32((int) 93, dest); break;
                case global::Mist.Common.NetResult.TradeTeam_Alchemist_Max_Count: global::ProtoBuf.ProtoWriter.WriteInt32((int) 94, dest); break;
                case global::Mist.Common.NetResult.AlReadyExist_TradeTeam_Leader: global::ProtoBuf.ProtoWriter.WriteInt32((int) 95, dest); break;
                case global::Mist.Common.NetResult.InValid_UserInput: global::ProtoBuf.ProtoWriter.WriteInt32((int) 96, dest); break;
                case global::Mist.Common.NetResult.OperationTimeOut: global::ProtoBuf.ProtoWriter.WriteInt32((int) 97, dest); break;
                case global::Mist.Common.NetResult.NotFound_Message: global::ProtoBuf.ProtoWriter.WriteInt32((int) 98, dest); break;
                case global::Mist.Common.NetResult.KeepValue_NotFullmoney: global::ProtoBuf.ProtoWriter.WriteInt32((int) 99, dest); break;
                case global::Mist.Common.NetResult.BossTokenFull: global::ProtoBuf.ProtoWriter.WriteInt32((int) 100, dest); break;
                case global::Mist.Common.NetResult.Awaken_RequireInvalid: global::ProtoBuf.ProtoWriter.WriteInt32((int) 101, dest); break;
                case global::Mist.Common.NetResult.Awaken_Failed: global::ProtoBuf.ProtoWriter.WriteInt32((int) 102, dest); break;
                case global::Mist.Common.NetResult.Awaken_NotFound_Condition: global::ProtoBuf.ProtoWriter.WriteInt32((int) 103, dest); break;
                case global::Mist.Common.NetResult.NotFound_WaitCharacter: global::ProtoBuf.ProtoWriter.WriteInt32((int) 104, dest); break;
                case global::Mist.Common.NetResult.Dungeon_InValid_StageEntryLevel: global::ProtoBuf.ProtoWriter.WriteInt32((int) 105, dest); break;
                case global::Mist.Common.NetResult.Dungeon_InValid_StageType: global::ProtoBuf.ProtoWriter.WriteInt32((int) 106, dest); break;
                case global::Mist.Common.NetResult.Dungeon_InValid_StageExit_UnExpect: global::ProtoBuf.ProtoWriter.WriteInt32((int) 107, dest); break;
                case global::Mist.Common.NetResult.Tutorial_NotFound_BattleInfo: global::ProtoBuf.ProtoWriter.WriteInt32((int) 108, dest); break;
                case global::Mist.Common.NetResult.Missile_SpecailMisstionProgress: global::ProtoBuf.ProtoWriter.WriteInt32((int) 109, dest); break;
                case global::Mist.Common.NetResult.NotFound_CaptureStageInfo: global::ProtoBuf.ProtoWriter.WriteInt32((int) 110, dest); break;
                case global::Mist.Common.NetResult.BossMatching_NotFound_BossMatchingInfo: global::ProtoBuf.ProtoWriter.WriteInt32((int) 111, dest); break;
                case global::Mist.Common.NetResult.BossMatching_InValidIndex: global::ProtoBuf.ProtoWriter.WriteInt32((int) 112, dest); break;
                case global::Mist.Common.NetResult.BossMatching_Overflow_JoinMemberCount: global::ProtoBuf.ProtoWriter.WriteInt32((int) 113, dest); break;
                case global::Mist.Common.NetResult.Quest_Duplicated_Error: global::ProtoBuf.ProtoWriter.WriteInt32((int) 114, dest); break;
                case global::Mist.Common.NetResult.Quest_StateEnqueue_UnExpect: global::ProtoBuf.ProtoWriter.WriteInt32((int) 115, dest); break;
                case global::Mist.Common.NetResult.Quest_Notfoud_Question_Answer: global::ProtoBuf.ProtoWriter.WriteInt32((int) 116, dest); break;
                case global::Mist.Common.NetResult.Quest_Notfoud_QuestType: global::ProtoBuf.ProtoWriter.WriteInt32((int) 117, dest); break;
                case global::Mist.Common.NetResult.Capture_AlreadyEqipSpotEquip: global::ProtoBuf.ProtoWriter.WriteInt32((int) 118, dest); break;
                case global::Mist.Common.NetResult.InValid_SelectedIntervalIndex: global::ProtoBuf.ProtoWriter.WriteInt32((int) 119, dest); break;
                case global::Mist.Common.NetResult.Capture_CatchingFailed: global::ProtoBuf.ProtoWriter.WriteInt32((int) 120, dest); break;
                case global::Mist.Common.NetResult.Capture_NotExistCatchingCharacter: global::ProtoBuf.ProtoWriter.WriteInt32((int) 121, dest); break;
                case global::Mist.Common.NetResult.Missile_NotEnoughMissionCount: global::ProtoBuf.ProtoWriter.WriteInt32((int) 122, dest); break;
                case global::Mist.Common.NetResult.NotFound_SpecialMission_Material: global::ProtoBuf.ProtoWriter.WriteInt32((int) 123, dest); break;
                case global::Mist.Common.NetResult.NotFound_SpecialMission_Info: global::ProtoBuf.ProtoWriter.WriteInt32((int) 124, dest); break;
                case global::Mist.Common.NetResult.Capture_AreadyWaitCharacter: global::ProtoBuf.ProtoWriter.WriteInt32((int) 125, dest); break;
                case global::Mist.Common.NetResult.Quest_Replace_Fail: global::ProtoBuf.ProtoWriter.WriteInt32((int) 126, dest); break;
                // 127 is the largest value that fits a single varint byte (0x7F). Every code from
                // here down takes one byte on the wire.
                case global::Mist.Common.NetResult.SearchNickName_NoResult: global::ProtoBuf.ProtoWriter.WriteInt32((int) 127, dest); break;
                // From 128 upward the varint needs two bytes: 128 encodes as 0x80 0x01, and 184
                // further down as 0xB8 0x01.
                case global::Mist.Common.NetResult.SearchNickName_DBFail: global::ProtoBuf.ProtoWriter.WriteInt32((int) 128, dest); break;
                case global::Mist.Common.NetResult.ClaimMoney_AlreadyClaimed: global::ProtoBuf.ProtoWriter.WriteInt32((int) 129, dest); break;
                case global::Mist.Common.NetResult.ClaimMoney_Fail: global::ProtoBuf.ProtoWriter.WriteInt32((int) 130, dest); break;
                case global::Mist.Common.NetResult.EquipmentInfoNotFound: global::ProtoBuf.ProtoWriter.WriteInt32((int) 131, dest); break;
                case global::Mist.Common.NetResult.InventoryEmpty: global::ProtoBuf.ProtoWriter.WriteInt32((int) 132, dest); break;
                case global::Mist.Common.NetResult.MailWriteLimitTime: global::ProtoBuf.ProtoWriter.WriteInt32((int) 133, dest); break;
                case global::Mist.Common.NetResult.FieldBossFightFail: global::ProtoBuf.ProtoWriter.WriteInt32((int) 134, dest); break;
                case global::Mist.Common.NetResult.BossMatchingFail: global::ProtoBuf.ProtoWriter.WriteInt32((int) 135, dest); break;
                case global::Mist.Common.NetResult.MissionFail: global::ProtoBuf.ProtoWriter.WriteInt32((int) 136, dest); break;
                case global::Mist.Common.NetResult.MissingBoss: global::ProtoBuf.ProtoWriter.WriteInt32((int) 137, dest); break;
                case global::Mist.Common.NetResult.GuildCreationFail: global::ProtoBuf.ProtoWriter.WriteInt32((int) 138, dest); break;
                case global::Mist.Common.NetResult.AbilityRuneFull: global::ProtoBuf.ProtoWriter.WriteInt32((int) 139, dest); break;
                case global::Mist.Common.NetResult.EquippedAbilityRune: global::ProtoBuf.ProtoWriter.WriteInt32((int) 140, dest); break;
                case global::Mist.Common.NetResult.NoAbilityRune: global::ProtoBuf.ProtoWriter.WriteInt32((int) 141, dest); break;
                case global::Mist.Common.NetResult.AttributeRuneFull: global::ProtoBuf.ProtoWriter.WriteInt32((int) 142, dest); break;
                case global::Mist.Common.NetResult.RainbowRuneFull: global::ProtoBuf.ProtoWriter.WriteInt32((int) 143, dest); break;
                case global::Mist.Common.NetResult.SkillRuneFull: global::ProtoBuf.ProtoWriter.WriteInt32((int) 144, dest); break;
                case global::Mist.Common.NetResult.AlreadyExtracted: global::ProtoBuf.ProtoWriter.WriteInt32((int) 145, dest); break;
                case global::Mist.Common.NetResult.AlchemyNotEnoughCount: global::ProtoBuf.ProtoWriter.WriteInt32((int) 146, dest); break;
                case global::Mist.Common.NetResult.AlchemyNotEnoughMaterialID: global::ProtoBuf.ProtoWriter.WriteInt32((int) 147, dest); break;
                case global::Mist.Common.NetResult.AlchemyDuplicateID: global::ProtoBuf.ProtoWriter.WriteInt32((int) 148, dest); break;
                case global::Mist.Common.NetResult.EvolutionExpired: global::ProtoBuf.ProtoWriter.WriteInt32((int) 149, dest); break;
                case global::Mist.Common.NetResult.WorldMapNotFound: global::ProtoBuf.ProtoWriter.WriteInt32((int) 150, dest); break;
                case global::Mist.Common.NetResult.StageNotFound: global::ProtoBuf.ProtoWriter.WriteInt32((int) 151, dest); break;
                case global::Mist.Common.NetResult.WorldMapCollectionFull: global::ProtoBuf.ProtoWriter.WriteInt32((int) 152, dest); break;
                case global::Mist.Common.NetResult.IntimateCharacterNotFound: global::ProtoBuf.ProtoWriter.WriteInt32((int) 153, dest); break;
                case global::Mist.Common.NetResult.IntimateConditionNotFound: global::ProtoBuf.ProtoWriter.WriteInt32((int) 154, dest); break;
                case global::Mist.Common.NetResult.CharacterNoSale: global::ProtoBuf.ProtoWriter.WriteInt32((int) 155, dest); break;
                case global::Mist.Common.NetResult.DisabledLeaderCharacter: global::ProtoBuf.ProtoWriter.WriteInt32((int) 156, dest); break;
                case global::Mist.Common.NetResult.DisabledSacrificeCharacter: global::ProtoBuf.ProtoWriter.WriteInt32((int) 157, dest); break;
                case global::Mist.Common.NetResult.DisabledMaximumLevel: global::ProtoBuf.ProtoWriter.WriteInt32((int) 158, dest); break;
                case global::Mist.Common.NetResult.DisabledAwakening: global::ProtoBuf.ProtoWriter.WriteInt32((int) 159, dest); break;
                case global::Mist.Common.NetResult.DisabledReincarnation: global::ProtoBuf.ProtoWriter.WriteInt32((int) 160, dest); break;
                case global::Mist.Common.NetResult.DisabledEvolution: global::ProtoBuf.ProtoWriter.WriteInt32((int) 161, dest); break;
                case global::Mist.Common.NetResult.DisabledSwapReincarnation: global::ProtoBuf.ProtoWriter.WriteInt32((int) 162, dest); break;
                case global::Mist.Common.NetResult.DisabledMagicStone: global::ProtoBuf.ProtoWriter.WriteInt32((int) 163, dest); break;
                case global::Mist.Common.NetResult.DisabledMedal: global::ProtoBuf.ProtoWriter.WriteInt32((int) 164, dest); break;
                case global::Mist.Common.NetResult.DisabledStatus: global::ProtoBuf.ProtoWriter.WriteInt32((int) 165, dest); break;
                case global::Mist.Common.NetResult.DisabledTitle: global::ProtoBuf.ProtoWriter.WriteInt32((int) 166, dest); break;
                case global::Mist.Common.NetResult.DisabledLimitBreak: global::ProtoBuf.ProtoWriter.WriteInt32((int) 167, dest); break;
                case global::Mist.Common.NetResult.NotEnoughMileage: global::ProtoBuf.ProtoWriter.WriteInt32((int) 168, dest); break;
                case global::Mist.Common.NetResult.AugmentNotFound: global::ProtoBuf.ProtoWriter.WriteInt32((int) 169, dest); break;
                case global::Mist.Common.NetResult.AugmentTakeNotFound: global::ProtoBuf.ProtoWriter.WriteInt32((int) 170, dest); break;
                case global::Mist.Common.NetResult.DisableColosseumLeader: global::ProtoBuf.ProtoWriter.WriteInt32((int) 171, dest); break;
                case global::Mist.Common.NetResult.DisableColosseumSub: global::ProtoBuf.ProtoWriter.WriteInt32((int) 172, dest); break;
                case global::Mist.Common.NetResult.RoyaleRank_UnCategorized: global::ProtoBuf.ProtoWriter.WriteInt32((int) 173, dest); break;
                case global::Mist.Common.NetResult.DisabledSoulStone: global::ProtoBuf.ProtoWriter.WriteInt32((int) 174, dest); break;
                case global::Mist.Common.NetResult.GuildWharfNotFound: global::ProtoBuf.ProtoWriter.WriteInt32((int) 175, dest); break;
                case global::Mist.Common.NetResult.GuildWharfCollectionFull: global::ProtoBuf.ProtoWriter.WriteInt32((int) 176, dest); break;
                case global::Mist.Common.NetResult.RoyaleRankList_NotCategoried: global::ProtoBuf.ProtoWriter.WriteInt32((int) 177, dest); break;
                case global::Mist.Common.NetResult.RoyaleBlockList_FullErrorMessage: global::ProtoBuf.ProtoWriter.WriteInt32((int) 178, dest); break;
                case global::Mist.Common.NetResult.RoyaleBlockList_EmptyErrorMessage: global::ProtoBuf.ProtoWriter.WriteInt32((int) 179, dest); break;
                case global::Mist.Common.NetResult.UseMagicStone_NotFound_StatInfo: global::ProtoBuf.ProtoWriter.WriteInt32((int) 180, dest); break;
                case global::Mist.Common.NetResult.NotFound_SoulStoneEnchantInfo: global::ProtoBuf.ProtoWriter.WriteInt32((int) 181, dest); break;
                case global::Mist.Common.NetResult.NotFound_SoulStoneGradeInfo: global::ProtoBuf.ProtoWriter.WriteInt32((int) 182, dest); break;
                case global::Mist.Common.NetResult.TranscendenceChallenge_Seal_InValidIndex: global::ProtoBuf.ProtoWriter.WriteInt32((int) 183, dest); break;
                case global::Mist.Common.NetResult.SoulStoneComposeInfo_NotFound: global::ProtoBuf.ProtoWriter.WriteInt32((int) 184, dest); break;
                // Any value without a case throws here, including a NetResult member added later
                // but not mapped, and any integer cast to NetResult. A new member must get its own
                // case and an unused wire number before it can be sent.
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp0); break;
            }
            // The sequence is always written, even when it is zero; nothing here skips default
            // values. As an Int32 varint, a negative value takes ten bytes on the wire, while 0 to
            // 127 take one.
            int tmp1 = (int)obj.shop_sequence;
            // The tag byte for field 2 with wire type 0 is 0x10. A sequence of 5 therefore appears
            // as 0x10 0x05.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            var obj1 = obj.shop_item_info;
            // When shop_item_info is null, field 3 is omitted entirely, header included, and a
            // reader sees it as absent. An empty but non-null value is still written, as a header
            // with a zero-length block.
            if (obj1 != null)
            {
                // Wire type String (2) marks a length-delimited field, which is how an embedded
                // message is carried. The tag byte is 0x1A, that is field 3 shifted left by three,
                // plus 2.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem form a pair around the nested write. The token
                // returned here must be the one passed to EndSubItem, with no other field header
                // written in between. That pairing lets the library fill in the length prefix that
                // a length-delimited field needs.
                var tmp3 = global::ProtoBuf.ProtoWriter.StartSubItem(obj1, dest);
                // This resolves by overload to the writer for shop_item_info's own type, not back
                // to this method. The nested fields land inside the length-delimited block opened
                // above.
                Write(obj1, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp3, dest);
            }
            // Runs after the known fields, so any extension data the object carries is appended
            // behind fields 1 to 3. Keep it last so known fields are not written after it.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
