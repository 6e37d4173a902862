using Mist.Common;
using ProtoBuf;
using ProtoBuf.Meta;
using Mist.Common.Protocols;

#pragma warning disable CS1591, CS0612
public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Serializes one S2C_Challenge_Set_Start_Stage_Time reply: field 1 carries the result code,
    /// then any stored extension fields are appended. The numbers written on the wire come from the
    /// case table below, not from the enum's own numeric values, so the two can differ.
    /// </summary>
    private static void Write(Mist.Common.S2C_Challenge_Set_Start_Stage_Time obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance throws instead of being written as
        // its base, because only this type's members are encoded here and any extra members of a
        // subclass would be lost.
        if (obj.GetType() != typeof(Mist.Common.S2C_Challenge_Set_Start_Stage_Time)) TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_Challenge_Set_Start_Stage_Time), obj.GetType());
        // res is read once so the switch and the exception in the default case see the same value.
        var tmp0 = obj.res;
        // The header goes out before the value is checked, so a throw in the default case leaves
        // it in dest. Field 1 with wire type Variant encodes as the single byte 0x08, that is (1
        // << 3) | 0.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // The switch compares the enum's underlying int values, and each case writes the wire
        // number paired with it. C# rejects duplicate case labels, so every listed member must
        // have a distinct underlying value for this to compile. Readers decode by the written
        // numbers, so changing a number changes what the other side sees for that result.
        switch((int)tmp0)
        {
            // OK goes out as 1, so a successful reply's field 1 is the two bytes 0x08 0x01. Varint
            // values up to 127 take one byte.
            case (int)Mist.Common.NetResult.OK: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Share: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
            case (int)Mist.Common.NetResult.ERROR_InvalidPacket: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
            case (int)Mist.Common.NetResult.ERROR_LogInRequired: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
            case (int)Mist.Common.NetResult.ERROR_AuthFailed_UnknownUser: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
            case (int)Mist.Common.NetResult.ERROR_AuthFailed_WrongPassword: ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
            case (int)Mist.Common.NetResult.ERROR_ServerMaintenance: ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
            // The wire number jumps from 7 to 9 here. No case writes 8, so a reader never receives
            // 8 from this method.
            case (int)Mist.Common.NetResult.ERROR_AlreadyExistUser: ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
            case (int)Mist.Common.NetResult.ERROR_AlreadyExistGuild: ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
            case (int)Mist.Common.NetResult.ERROR_AlreadJoinedGuild: ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
            case (int)Mist.Common.NetResult.ERROR_AlreadyExistGuildRank: ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
            case (int)Mist.Common.NetResult.ERROR_AlreadyEquippedCharacters: ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
            case (int)Mist.Common.NetResult.ERROR_AlreadyFullCharactersInGuild: ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
            case (int)Mist.Common.NetResult.ERROR_AlreadyUsedQuestReward: ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
            case (int)Mist.Common.NetResult.ERROR_AlreadyLoginUser: ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
            case (int)Mist.Common.NetResult.ERROR_AlreadyExistMail: ProtoBuf.ProtoWriter.WriteInt32(17, dest); break;
            case (int)Mist.Common.NetResult.ERROR_AlreadyPostReadMail: ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
            case (int)Mist.Common.NetResult.ERROR_YouCannotLogIn: ProtoBuf.ProtoWriter.WriteInt32(19, dest); break;
            case (int)Mist.Common.NetResult.ERROR_YouMustJoinGuild: ProtoBuf.ProtoWriter.WriteInt32(20, dest); break;
            case (int)Mist.Common.NetResult.ERROR_YesNotDiscoveryEnemy: ProtoBuf.ProtoWriter.WriteInt32(21, dest); break;
            case (int)Mist.Common.NetResult.ERROR_YouCanNotLeaveGuild: ProtoBuf.ProtoWriter.WriteInt32(22, dest); break;
            case (int)Mist.Common.NetResult.ERROR_YouCanNotEraseGuildMaster: ProtoBuf.ProtoWriter.WriteInt32(23, dest); break;
            case (int)Mist.Common.NetResult.ERROR_YouCanNotInvite: ProtoBuf.ProtoWriter.WriteInt32(24, dest); break;
            case (int)Mist.Common.NetResult.ERROR_YouCanNotRemoveBasicGuildRank: ProtoBuf.ProtoWriter.WriteInt32(25, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistGuild: ProtoBuf.ProtoWriter.WriteInt32(26, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistGuildRank: ProtoBuf.ProtoWriter.WriteInt32(27, dest); break;
            case (int)Mist.Common.NetResult.ERROR_ExpiredGuildRequest: ProtoBuf.ProtoWriter.WriteInt32(28, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistGuildMember: ProtoBuf.ProtoWriter.WriteInt32(29, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistGuildInvite: ProtoBuf.ProtoWriter.WriteInt32(30, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistUser: ProtoBuf.ProtoWriter.WriteInt32(31, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistCharacter: ProtoBuf.ProtoWriter.WriteInt32(32, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistInventoryItemInfomation: ProtoBuf.ProtoWriter.WriteInt32(33, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistPost: ProtoBuf.ProtoWriter.WriteInt32(34, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistDungeon: ProtoBuf.ProtoWriter.WriteInt32(35, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistDungeonStage: ProtoBuf.ProtoWriter.WriteInt32(36, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistItemTemplate: ProtoBuf.ProtoWriter.WriteInt32(37, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistItemEquipmentTemplate: ProtoBuf.ProtoWriter.WriteInt32(38, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistItemUseTemplate: ProtoBuf.ProtoWriter.WriteInt32(39, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistMaterialTemplate: ProtoBuf.ProtoWriter.WriteInt32(40, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistShopTemplate: ProtoBuf.ProtoWriter.WriteInt32(41, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistShopItemTemplate: ProtoBuf.ProtoWriter.WriteInt32(42, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistGachaIndexTemplate: ProtoBuf.ProtoWriter.WriteInt32(43, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistQuestTemplate: ProtoBuf.ProtoWriter.WriteInt32(44, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistEquipmentGrowthTemplate: ProtoBuf.ProtoWriter.WriteInt32(45, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistCharacterLevelupTemplate: ProtoBuf.ProtoWriter.WriteInt32(46, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistCharacterGrowthTemplate: ProtoBuf.ProtoWriter.WriteInt32(47, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistGuildLevelupTemplate: ProtoBuf.ProtoWriter.WriteInt32(48, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistDungeonAttrTemplate: ProtoBuf.ProtoWriter.WriteInt32(49, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistQuestCountTemplate: ProtoBuf.ProtoWriter.WriteInt32(50, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistGuildRankPermissionTemplate: ProtoBuf.ProtoWriter.WriteInt32(51, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistItemSetTemplate: ProtoBuf.ProtoWriter.WriteInt32(52, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistGachaGroupTemplate: ProtoBuf.ProtoWriter.WriteInt32(53, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistCharacterPromotionTemplate: ProtoBuf.ProtoWriter.WriteInt32(54, dest); break;
            case (int)Mist.Common.NetResult.ERROR_CanntUseDicePair: ProtoBuf.ProtoWriter.WriteInt32(55, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NotEnoughCount: ProtoBuf.ProtoWriter.WriteInt32(56, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NotEnoughTimespan: ProtoBuf.ProtoWriter.WriteInt32(57, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NotEnoughGold: ProtoBuf.ProtoWriter.WriteInt32(58, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NotEnoughCoin: ProtoBuf.ProtoWriter.WriteInt32(59, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NotEnoughMisCoin: ProtoBuf.ProtoWriter.WriteInt32(60, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NotEnoughActionPoint: ProtoBuf.ProtoWriter.WriteInt32(61, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NotEnoughOpenGuildRankCount: ProtoBuf.ProtoWriter.WriteInt32(62, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NotEnoughModifyGuildRankPermissionCost: ProtoBuf.ProtoWriter.WriteInt32(63, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NotEnoughAttemptCharacterPromotionCount: ProtoBuf.ProtoWriter.WriteInt32(64, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NotFullItemSet: ProtoBuf.ProtoWriter.WriteInt32(65, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NotEnoughItem: ProtoBuf.ProtoWriter.WriteInt32(66, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NotEnoughSocialPoint: ProtoBuf.ProtoWriter.WriteInt32(67, dest); break;
            case (int)Mist.Common.NetResult.ERROR_LimitPostingTime: ProtoBuf.ProtoWriter.WriteInt32(68, dest); break;
            case (int)Mist.Common.NetResult.ERROR_IncorrectPostersUid: ProtoBuf.ProtoWriter.WriteInt32(69, dest); break;
            case (int)Mist.Common.NetResult.ERROR_IncorrectItemInfoTemplateId: ProtoBuf.ProtoWriter.WriteInt32(70, dest); break;
            case (int)Mist.Common.NetResult.ERROR_IncorrectPurchaseProductID: ProtoBuf.ProtoWriter.WriteInt32(71, dest); break;
            case (int)Mist.Common.NetResult.ERROR_IncorrectPurchaseData: ProtoBuf.ProtoWriter.WriteInt32(72, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DuplicateDungeonSeedId: ProtoBuf.ProtoWriter.WriteInt32(73, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DuplicateTransactionUid: ProtoBuf.ProtoWriter.WriteInt32(74, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DuplicateCompleteDungeon: ProtoBuf.ProtoWriter.WriteInt32(75, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DuplicateCharacterTemplate: ProtoBuf.ProtoWriter.WriteInt32(76, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DuplicateClearQuest: ProtoBuf.ProtoWriter.WriteInt32(77, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DuplicateDungeonTemplate: ProtoBuf.ProtoWriter.WriteInt32(78, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentGuild: ProtoBuf.ProtoWriter.WriteInt32(79, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentGuildRank: ProtoBuf.ProtoWriter.WriteInt32(80, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentAssignedGuildRank: ProtoBuf.ProtoWriter.WriteInt32(81, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentInventoryItem: ProtoBuf.ProtoWriter.WriteInt32(82, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentCharacter: ProtoBuf.ProtoWriter.WriteInt32(83, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentInventoryItemInfomation: ProtoBuf.ProtoWriter.WriteInt32(84, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentPost: ProtoBuf.ProtoWriter.WriteInt32(85, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentPostRecord: ProtoBuf.ProtoWriter.WriteInt32(86, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentAssignedQuest: ProtoBuf.ProtoWriter.WriteInt32(87, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentItemTemplate: ProtoBuf.ProtoWriter.WriteInt32(88, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentItemEquipmentTemplate: ProtoBuf.ProtoWriter.WriteInt32(89, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentItemUseTemplate: ProtoBuf.ProtoWriter.WriteInt32(90, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentMaterialTemplate: ProtoBuf.ProtoWriter.WriteInt32(91, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentShopTemplate: ProtoBuf.ProtoWriter.WriteInt32(92, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentShopItemTemplate: ProtoBuf.ProtoWriter.WriteInt32(93, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentGachaIndexTemplate: ProtoBuf.ProtoWriter.WriteInt32(94, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentQuestTemplate: ProtoBuf.ProtoWriter.WriteInt32(95, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentCharacterTemplate: ProtoBuf.ProtoWriter.WriteInt32(96, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentEquipmentGrowthTemplate: ProtoBuf.ProtoWriter.WriteInt32(97, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentCharacterLevelupTemplate: ProtoBuf.ProtoWriter.WriteInt32(98, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentCharacterGrowthTemplate: ProtoBuf.ProtoWriter.WriteInt32(99, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentGuildLevelupTemplate: ProtoBuf.ProtoWriter.WriteInt32(100, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentDungeonTemplate: ProtoBuf.ProtoWriter.WriteInt32(101, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentDungeonStageTemplate: ProtoBuf.ProtoWriter.WriteInt32(102, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentDungeonAttrTemplate: ProtoBuf.ProtoWriter.WriteInt32(103, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentQuestCountTemplate: ProtoBuf.ProtoWriter.WriteInt32(104, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentGuildRankPermissionTemplate: ProtoBuf.ProtoWriter.WriteInt32(105, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentItemSetTemplate: ProtoBuf.ProtoWriter.WriteInt32(106, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DeleteDependentGachaGroupTemplate: ProtoBuf.ProtoWriter.WriteInt32(107, dest); break;
            case (int)Mist.Common.NetResult.ERROR_PerformDataRollback: ProtoBuf.ProtoWriter.WriteInt32(108, dest); break;
            case (int)Mist.Common.NetResult.ERROR_AssessmentComrreption: ProtoBuf.ProtoWriter.WriteInt32(109, dest); break;
            case (int)Mist.Common.NetResult.ERROR_ExceededLimitMraidDamage: ProtoBuf.ProtoWriter.WriteInt32(110, dest); break;
            case (int)Mist.Common.NetResult.ERROR_ExceededLimitCompleteMraid: ProtoBuf.ProtoWriter.WriteInt32(111, dest); break;
            case (int)Mist.Common.NetResult.ERROR_ExceededLimitCompleteSectroid: ProtoBuf.ProtoWriter.WriteInt32(112, dest); break;
            case (int)Mist.Common.NetResult.ERROR_ExceededLimitCombo: ProtoBuf.ProtoWriter.WriteInt32(113, dest); break;
            case (int)Mist.Common.NetResult.ERROR_ExceededLimitDungeonEventTarget: ProtoBuf.ProtoWriter.WriteInt32(114, dest); break;
            case (int)Mist.Common.NetResult.ERROR_ExceededAverageRespawnStep: ProtoBuf.ProtoWriter.WriteInt32(115, dest); break;
            case (int)Mist.Common.NetResult.ERROR_ExceededAverageSyncronizeStep: ProtoBuf.ProtoWriter.WriteInt32(116, dest); break;
            case (int)Mist.Common.NetResult.ERROR_ExceededAverageStageClearStep: ProtoBuf.ProtoWriter.WriteInt32(117, dest); break;
            case (int)Mist.Common.NetResult.ERROR_ExceededAverageRollDice: ProtoBuf.ProtoWriter.WriteInt32(118, dest); break;
            case (int)Mist.Common.NetResult.ERROR_ExceededRepetitionRollDiceValue: ProtoBuf.ProtoWriter.WriteInt32(119, dest); break;
            // This member and ERROR_InterruptingNetworking on line 147 are separate enum members.
            // They are written as different numbers, 120 and 129.
            case (int)Mist.Common.NetResult.ERROR_InterupptingNetworking: ProtoBuf.ProtoWriter.WriteInt32(120, dest); break;
            case (int)Mist.Common.NetResult.ERROR_EquippedPartsCharacter: ProtoBuf.ProtoWriter.WriteInt32(121, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NotEnoughStaminaForGuildAssignment: ProtoBuf.ProtoWriter.WriteInt32(122, dest); break;
            case (int)Mist.Common.NetResult.ERROR_ExceededLimitSummonCount: ProtoBuf.ProtoWriter.WriteInt32(123, dest); break;
            case (int)Mist.Common.NetResult.ERROR_AlreadyExistName: ProtoBuf.ProtoWriter.WriteInt32(124, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistChallenge: ProtoBuf.ProtoWriter.WriteInt32(125, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistChallengeStage: ProtoBuf.ProtoWriter.WriteInt32(126, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NotEnoughRankScore: ProtoBuf.ProtoWriter.WriteInt32(127, dest); break;
            // This is the first wire number that needs two varint bytes. 128 encodes as 0x80 0x01,
            // and everything from here on is two bytes. For example, 184 becomes 0xB8 0x01.
            case (int)Mist.Common.NetResult.ERROR_ExceededLimitBusinessErrorCount: ProtoBuf.ProtoWriter.WriteInt32(128, dest); break;
            case (int)Mist.Common.NetResult.ERROR_InterruptingNetworking: ProtoBuf.ProtoWriter.WriteInt32(129, dest); break;
            case (int)Mist.Common.NetResult.ERROR_DifferentCount: ProtoBuf.ProtoWriter.WriteInt32(130, dest); break;
            case (int)Mist.Common.NetResult.ERROR_BlockRank: ProtoBuf.ProtoWriter.WriteInt32(131, dest); break;
            case (int)Mist.Common.NetResult.ERROR_QuestOpen: ProtoBuf.ProtoWriter.WriteInt32(132, dest); break;
            case (int)Mist.Common.NetResult.ERROR_AccessionQuestLimit: ProtoBuf.ProtoWriter.WriteInt32(133, dest); break;
            case (int)Mist.Common.NetResult.ERROR_QuestRankLimit: ProtoBuf.ProtoWriter.WriteInt32(134, dest); break;
            case (int)Mist.Common.NetResult.ERROR_BeforeQuest: ProtoBuf.ProtoWriter.WriteInt32(135, dest); break;
            case (int)Mist.Common.NetResult.ERROR_BeforeQuestRewardType: ProtoBuf.ProtoWriter.WriteInt32(136, dest); break;
            case (int)Mist.Common.NetResult.ERROR_QuestTimeOpen: ProtoBuf.ProtoWriter.WriteInt32(137, dest); break;
            case (int)Mist.Common.NetResult.ERROR_OverreportDestroyRate: ProtoBuf.ProtoWriter.WriteInt32(138, dest); break;
            case (int)Mist.Common.NetResult.ERROR_LimitAddFriend: ProtoBuf.ProtoWriter.WriteInt32(139, dest); break;
            case (int)Mist.Common.NetResult.ERROR_LimitAddBlock: ProtoBuf.ProtoWriter.WriteInt32(140, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Dont_Have_Enough_Challenge_Stage_Open_Count: ProtoBuf.ProtoWriter.WriteInt32(141, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistChallengeBest: ProtoBuf.ProtoWriter.WriteInt32(142, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Client_Time_Error: ProtoBuf.ProtoWriter.WriteInt32(143, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Server_Time_Error: ProtoBuf.ProtoWriter.WriteInt32(144, dest); break;
            case (int)Mist.Common.NetResult.Awaken_IN_Militas: ProtoBuf.ProtoWriter.WriteInt32(145, dest); break;
            case (int)Mist.Common.NetResult.Challenge_Rule_Not_Equal: ProtoBuf.ProtoWriter.WriteInt32(146, dest); break;
            case (int)Mist.Common.NetResult.Challenge_Not_Ceiling_Score: ProtoBuf.ProtoWriter.WriteInt32(147, dest); break;
            case (int)Mist.Common.NetResult.Challenge_Critical_Error: ProtoBuf.ProtoWriter.WriteInt32(148, dest); break;
            case (int)Mist.Common.NetResult.Challenge_Action_Fail: ProtoBuf.ProtoWriter.WriteInt32(149, dest); break;
            case (int)Mist.Common.NetResult.CASH_CASH_ITEM_PURCHASE_FAILED: ProtoBuf.ProtoWriter.WriteInt32(150, dest); break;
            case (int)Mist.Common.NetResult.ERROR_ADD_PRODUCT_FAILED: ProtoBuf.ProtoWriter.WriteInt32(151, dest); break;
            case (int)Mist.Common.NetResult.FRIEND_FRIEND_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32(152, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Warning_Client_Balance: ProtoBuf.ProtoWriter.WriteInt32(153, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Show_Karma_List: ProtoBuf.ProtoWriter.WriteInt32(154, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Show_How_Could_You: ProtoBuf.ProtoWriter.WriteInt32(155, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Try_Exacerbate_War: ProtoBuf.ProtoWriter.WriteInt32(156, dest); break;
            case (int)Mist.Common.NetResult.ERROR_We_Know_What_You_Did: ProtoBuf.ProtoWriter.WriteInt32(157, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Done_Quest_LogOut: ProtoBuf.ProtoWriter.WriteInt32(158, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Done_Quest_2_LogOut: ProtoBuf.ProtoWriter.WriteInt32(159, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Show_Karma_Rank_3: ProtoBuf.ProtoWriter.WriteInt32(160, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Show_Karma_Rank_4: ProtoBuf.ProtoWriter.WriteInt32(161, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Show_Karma_Rank_5: ProtoBuf.ProtoWriter.WriteInt32(162, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Defender_LogOut: ProtoBuf.ProtoWriter.WriteInt32(163, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Defender_0_LogOut: ProtoBuf.ProtoWriter.WriteInt32(164, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Defender_1_LogOut: ProtoBuf.ProtoWriter.WriteInt32(165, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Blaster_LogOut: ProtoBuf.ProtoWriter.WriteInt32(166, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Blaster_0_LogOut: ProtoBuf.ProtoWriter.WriteInt32(167, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Blaster_1_LogOut: ProtoBuf.ProtoWriter.WriteInt32(168, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Shooter_LogOut: ProtoBuf.ProtoWriter.WriteInt32(169, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Shooter_0_LogOut: ProtoBuf.ProtoWriter.WriteInt32(170, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Shooter_1_LogOut: ProtoBuf.ProtoWriter.WriteInt32(171, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Repeater_LogOut: ProtoBuf.ProtoWriter.WriteInt32(172, dest); break;
            case (int)Mist.Common.NetResult.ERROR_All_Challege_Record_Rewarded_LogOut: ProtoBuf.ProtoWriter.WriteInt32(173, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Done_Quest_3_LogOut: ProtoBuf.ProtoWriter.WriteInt32(174, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Show_Karma_Rank_Max_LogOut: ProtoBuf.ProtoWriter.WriteInt32(175, dest); break;
            // ERROR_End is not the highest wire number. Cases 177 through 184 follow it, so a
            // reader must not treat 176 as an upper bound.
            case (int)Mist.Common.NetResult.ERROR_End: ProtoBuf.ProtoWriter.WriteInt32(176, dest); break;
            case (int)Mist.Common.NetResult.Error_Share_Stage_Open_Is_Not_Right: ProtoBuf.ProtoWriter.WriteInt32(177, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistCharacterShare: ProtoBuf.ProtoWriter.WriteInt32(178, dest); break;
            case (int)Mist.Common.NetResult.ERROR_AlreadyCharacterShare: ProtoBuf.ProtoWriter.WriteInt32(179, dest); break;
            case (int)Mist.Common.NetResult.ERROR_UploadCharacterShare: ProtoBuf.ProtoWriter.WriteInt32(180, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Failed_Buy_Item_In_Shop: ProtoBuf.ProtoWriter.WriteInt32(181, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Equip_Weapon_20_More: ProtoBuf.ProtoWriter.WriteInt32(182, dest); break;
            case (int)Mist.Common.NetResult.ERROR_Not_Equip_Weapon_20_More: ProtoBuf.ProtoWriter.WriteInt32(183, dest); break;
            case (int)Mist.Common.NetResult.ERROR_NonExistItemInventory: ProtoBuf.ProtoWriter.WriteInt32(184, dest); break;
            // Any res value without a case throws, and nothing is written for the value. This
            // includes an int cast to NetResult that names no member. A NetResult member added
            // without a case here makes every reply carrying it fail to serialize. Because the
            // header on line 17 was already written, dest then holds field 1's header with no
            // value after it.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp0); break;
        }
        // Extension fields go after field 1, in the order they were stored on obj. The cast throws
        // InvalidCastException if the type does not implement IExtensible.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
}
#pragma warning restore CS1591, CS0612
