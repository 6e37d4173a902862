using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace Mist.Common
{
    public sealed partial class ProtocolSerializer : TypeModel
    {
        /// <summary>
        /// Writes the shop reply in field-number order: result (1), reset time (2), shop type (3),
        /// one record per item entry (4), and then extension data. Nothing is written for a field
        /// out of this order, so a reader that expects ascending field numbers sees them that way.
        /// </summary>
        private static void Write(Mist.Common.S2C_LobbyLoadContentsShop obj, ProtoWriter writer)
        {
            // Only this exact message type is accepted. A subclass could carry fields this writer
            // does not know about, so it is rejected rather than written as its base type with
            // those fields dropped.
            if (obj.GetType() != typeof(Mist.Common.S2C_LobbyLoadContentsShop))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_LobbyLoadContentsShop), obj.GetType());
            }

            // Field 1 is written as a varint. The switch below maps each result by name to a fixed
            // wire number, so the number sent never depends on the enum's own numeric values.
            // These wire numbers are the contract with the reader, so renumbering a case changes
            // what every reader decodes.
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
            switch (obj.res)
            {
                case Mist.Common.NetResult.Success:
                    // Success goes out as 1, not 0, and no case writes 0. A reader that sees 0 or
                    // an absent field 1 therefore has no member to map it to.
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case Mist.Common.NetResult.AddedToLobby:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case Mist.Common.NetResult.TimeSynchronised:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case Mist.Common.NetResult.BadVersion:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                case Mist.Common.NetResult.PatchError:
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                case Mist.Common.NetResult.PatchAlreadyStarted:
                    ProtoWriter.WriteInt32(6, writer);
                    break;
                case Mist.Common.NetResult.LobbyNotFound:
                    ProtoWriter.WriteInt32(7, writer);
                    break;
                case Mist.Common.NetResult.LobbyNotSquad:
                    // No case writes wire value 8; the numbers jump from 7 to 9 here.
                    ProtoWriter.WriteInt32(9, writer);
                    break;
                case Mist.Common.NetResult.LobbyNotRaid:
                    ProtoWriter.WriteInt32(10, writer);
                    break;
                case Mist.Common.NetResult.LobbyRaidNotEnded:
                    ProtoWriter.WriteInt32(11, writer);
                    break;
                case Mist.Common.NetResult.LobbyRaidIsEnded:
                    ProtoWriter.WriteInt32(12, writer);
                    break;
                case Mist.Common.NetResult.LobbyRaidNotAvailable:
                    ProtoWriter.WriteInt32(13, writer);
                    break;
                case Mist.Common.NetResult.LobbyRaidNotReady:
                    ProtoWriter.WriteInt32(14, writer);
                    break;
                case Mist.Common.NetResult.LobbyRaidNotFound:
                    ProtoWriter.WriteInt32(15, writer);
                    break;
                case Mist.Common.NetResult.LobbyIsEnd:
                    ProtoWriter.WriteInt32(16, writer);
                    break;
                case Mist.Common.NetResult.LobbyOutOfRange:
                    ProtoWriter.WriteInt32(17, writer);
                    break;
                case Mist.Common.NetResult.LobbyAlreadyJoined:
                    ProtoWriter.WriteInt32(18, writer);
                    break;
                case Mist.Common.NetResult.LobbyMemberNotFound:
                    ProtoWriter.WriteInt32(19, writer);
                    break;
                case Mist.Common.NetResult.LobbyCantInvitingMember:
                    ProtoWriter.WriteInt32(20, writer);
                    break;
                case Mist.Common.NetResult.LobbyLevelUpCannotAdvanced:
                    ProtoWriter.WriteInt32(21, writer);
                    break;
                case Mist.Common.NetResult.LobbyOverLevel:
                    ProtoWriter.WriteInt32(22, writer);
                    break;
                case Mist.Common.NetResult.LobbyStartFailure:
                    ProtoWriter.WriteInt32(23, writer);
                    break;
                case Mist.Common.NetResult.LobbyLaneOpenFail:
                    ProtoWriter.WriteInt32(24, writer);
                    break;
                case Mist.Common.NetResult.LobbyInvenSizeOver:
                    ProtoWriter.WriteInt32(25, writer);
                    break;
                case Mist.Common.NetResult.LobbyItemStatRollFail:
                    ProtoWriter.WriteInt32(26, writer);
                    break;
                case Mist.Common.NetResult.ShopNotFound:
                    ProtoWriter.WriteInt32(27, writer);
                    break;
                case Mist.Common.NetResult.ShopItemNotFound:
                    ProtoWriter.WriteInt32(28, writer);
                    break;
                case Mist.Common.NetResult.ShopNotEnoughMoney:
                    ProtoWriter.WriteInt32(29, writer);
                    break;
                case Mist.Common.NetResult.DamageCalc_Pene_Error:
                    ProtoWriter.WriteInt32(30, writer);
                    break;
                case Mist.Common.NetResult.DamageCalc_Cri_Error:
                    ProtoWriter.WriteInt32(31, writer);
                    break;
                case Mist.Common.NetResult.BattleOpCode_Error:
                    ProtoWriter.WriteInt32(32, writer);
                    break;
                case Mist.Common.NetResult.BattleSkillSlot_Error:
                    ProtoWriter.WriteInt32(33, writer);
                    break;
                case Mist.Common.NetResult.EconimyIndexOver:
                    ProtoWriter.WriteInt32(34, writer);
                    break;
                case Mist.Common.NetResult.EconimyMoney_Error:
                    ProtoWriter.WriteInt32(35, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_NotEnoughMoney:
                    // Wire numbers do not follow case order. This member sends 150 even though it
                    // sits between the cases for 35 and 36. The highest number written anywhere in
                    // this switch is 184, so a new member needs a number that is checked against
                    // the whole list, not just its neighbours.
                    ProtoWriter.WriteInt32(150, writer);
                    break;
                case Mist.Common.NetResult.EconimyMaterial_Error:
                    ProtoWriter.WriteInt32(36, writer);
                    break;
                case Mist.Common.NetResult.EconimyGem_Error:
                    ProtoWriter.WriteInt32(37, writer);
                    break;
                case Mist.Common.NetResult.EconimyHonor_Error:
                    ProtoWriter.WriteInt32(38, writer);
                    break;
                case Mist.Common.NetResult.EconimySpendEnergy_Error:
                    ProtoWriter.WriteInt32(39, writer);
                    break;
                case Mist.Common.NetResult.AI_Skill_Index_Error:
                    ProtoWriter.WriteInt32(40, writer);
                    break;
                case Mist.Common.NetResult.HeroMotion_OpCode_Error:
                    ProtoWriter.WriteInt32(41, writer);
                    break;
                case Mist.Common.NetResult.HeroMotion_Risky_Error:
                    ProtoWriter.WriteInt32(42, writer);
                    break;
                case Mist.Common.NetResult.HeroMotion_HackValue_Error:
                    ProtoWriter.WriteInt32(43, writer);
                    break;
                case Mist.Common.NetResult.StaminaPoint_Space_Error:
                    ProtoWriter.WriteInt32(44, writer);
                    break;
                case Mist.Common.NetResult.InvenFullError:
                    ProtoWriter.WriteInt32(45, writer);
                    break;
                case Mist.Common.NetResult.ItemNotFound:
                    ProtoWriter.WriteInt32(46, writer);
                    break;
                case Mist.Common.NetResult.ItemIndex_Error:
                    ProtoWriter.WriteInt32(47, writer);
                    break;
                case Mist.Common.NetResult.ItemOwner_Error:
                    ProtoWriter.WriteInt32(48, writer);
                    break;
                case Mist.Common.NetResult.ItemMake_NotEnoughMaterial_Error:
                    ProtoWriter.WriteInt32(49, writer);
                    break;
                case Mist.Common.NetResult.ItemMake_MakeVoucherIsNotExist:
                    ProtoWriter.WriteInt32(50, writer);
                    break;
                case Mist.Common.NetResult.ItemMake_MaterialIsNotExist:
                    ProtoWriter.WriteInt32(51, writer);
                    break;
                case Mist.Common.NetResult.ItemSell_FullSlot_Error:
                    ProtoWriter.WriteInt32(52, writer);
                    break;
                case Mist.Common.NetResult.ItemStateChange_DiffItemState_Error:
                    ProtoWriter.WriteInt32(53, writer);
                    break;
                case Mist.Common.NetResult.HeroNotFound:
                    ProtoWriter.WriteInt32(54, writer);
                    break;
                case Mist.Common.NetResult.LockOnState_Error:
                    ProtoWriter.WriteInt32(55, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_NotEnoughMaterial:
                    // This is also out of order: 151 sits between the cases for 55 and 56.
                    ProtoWriter.WriteInt32(151, writer);
                    break;
                case Mist.Common.NetResult.HeroCharacterIndex_Error:
                    ProtoWriter.WriteInt32(56, writer);
                    break;
                case Mist.Common.NetResult.HeroCustom_Color_Error:
                    ProtoWriter.WriteInt32(57, writer);
                    break;
                case Mist.Common.NetResult.HeroCustom_WrongHP_Error:
                    ProtoWriter.WriteInt32(58, writer);
                    break;
                case Mist.Common.NetResult.HeroCustom_WrongAngry_Error:
                    ProtoWriter.WriteInt32(59, writer);
                    break;
                case Mist.Common.NetResult.HeroCustom_WrongMP_Error:
                    ProtoWriter.WriteInt32(60, writer);
                    break;
                case Mist.Common.NetResult.HeroCustom_Costume_Error:
                    ProtoWriter.WriteInt32(61, writer);
                    break;
                case Mist.Common.NetResult.HeroCustom_DecoFront_Error:
                    ProtoWriter.WriteInt32(62, writer);
                    break;
                case Mist.Common.NetResult.HeroCustom_Weapon_Error:
                    ProtoWriter.WriteInt32(63, writer);
                    break;
                case Mist.Common.NetResult.Battle_UseItem_Error:
                    ProtoWriter.WriteInt32(64, writer);
                    break;
                case Mist.Common.NetResult.Battle_UseItem_NOT_EXIST:
                    ProtoWriter.WriteInt32(65, writer);
                    break;
                case Mist.Common.NetResult.Battle_UseItem_NOT_CANUSE:
                    ProtoWriter.WriteInt32(66, writer);
                    break;
                case Mist.Common.NetResult.Battle_UseItem_NONE_DECREASE:
                    ProtoWriter.WriteInt32(67, writer);
                    break;
                case Mist.Common.NetResult.Command_OpCode_Error:
                    ProtoWriter.WriteInt32(68, writer);
                    break;
                case Mist.Common.NetResult.Command_Atk_Error:
                    ProtoWriter.WriteInt32(69, writer);
                    break;
                case Mist.Common.NetResult.Command_MoveAngleNotYou:
                    ProtoWriter.WriteInt32(70, writer);
                    break;
                case Mist.Common.NetResult.Command_MoveAngle:
                    ProtoWriter.WriteInt32(71, writer);
                    break;
                case Mist.Common.NetResult.Command_MovePosNotYou:
                    ProtoWriter.WriteInt32(72, writer);
                    break;
                case Mist.Common.NetResult.Command_MovePos:
                    ProtoWriter.WriteInt32(73, writer);
                    break;
                case Mist.Common.NetResult.GuildNotFound:
                    ProtoWriter.WriteInt32(74, writer);
                    break;
                case Mist.Common.NetResult.GuildMesterNotExist:
                    ProtoWriter.WriteInt32(75, writer);
                    break;
                case Mist.Common.NetResult.GuildMasterCannotLeave:
                    ProtoWriter.WriteInt32(76, writer);
                    break;
                case Mist.Common.NetResult.CreateGuildOnlyNoGuild:
                    ProtoWriter.WriteInt32(77, writer);
                    break;
                case Mist.Common.NetResult.GuildAlreadyExist:
                    ProtoWriter.WriteInt32(78, writer);
                    break;
                case Mist.Common.NetResult.UnitIndex_Error:
                    ProtoWriter.WriteInt32(79, writer);
                    break;
                case Mist.Common.NetResult.Battle_CraftUnitLVUpState_Error:
                    ProtoWriter.WriteInt32(80, writer);
                    break;
                case Mist.Common.NetResult.Battle_SkillSlot_SkillNotExist:
                    ProtoWriter.WriteInt32(81, writer);
                    break;
                case Mist.Common.NetResult.Battle_SkillSlot_CalcMP_Error:
                    ProtoWriter.WriteInt32(82, writer);
                    break;
                case Mist.Common.NetResult.BuffEndlessError:
                    ProtoWriter.WriteInt32(83, writer);
                    break;
                case Mist.Common.NetResult.Battle_BuffData_NOT_EXIST:
                    ProtoWriter.WriteInt32(84, writer);
                    break;
                case Mist.Common.NetResult.Battle_BuffTeam_Error:
                    ProtoWriter.WriteInt32(85, writer);
                    break;
                case Mist.Common.NetResult.Battle_BuffTargetType_Error:
                    ProtoWriter.WriteInt32(86, writer);
                    break;
                case Mist.Common.NetResult.Battle_HitCount_Error:
                    ProtoWriter.WriteInt32(87, writer);
                    break;
                case Mist.Common.NetResult.Battle_Last_Battlemotion_Error:
                    ProtoWriter.WriteInt32(88, writer);
                    break;
                case Mist.Common.NetResult.Action_CraftNotExist:
                    ProtoWriter.WriteInt32(89, writer);
                    break;
                case Mist.Common.NetResult.Action_MonsterNotFound:
                    ProtoWriter.WriteInt32(90, writer);
                    break;
                case Mist.Common.NetResult.Stage_L4_9_Calc_Error:
                    ProtoWriter.WriteInt32(91, writer);
                    break;
                case Mist.Common.NetResult.Action_ItemNotFound:
                    ProtoWriter.WriteInt32(92, writer);
                    break;
                case Mist.Common.NetResult.Action_ItemIndexOver:
                    ProtoWriter.WriteInt32(93, writer);
                    break;
                case Mist.Common.NetResult.BattleTeamInitFailed:
                    ProtoWriter.WriteInt32(94, writer);
                    break;
                case Mist.Common.NetResult.BattleRaidOverFailed:
                    ProtoWriter.WriteInt32(95, writer);
                    break;
                case Mist.Common.NetResult.BattleRaidHeroOver:
                    ProtoWriter.WriteInt32(96, writer);
                    break;
                case Mist.Common.NetResult.BattleRaidHeroOut:
                    ProtoWriter.WriteInt32(97, writer);
                    break;
                case Mist.Common.NetResult.BattleStageInitFailed_StageNoneError:
                    ProtoWriter.WriteInt32(98, writer);
                    break;
                case Mist.Common.NetResult.BattleStageInitFailed_StageRemainingTimeNot:
                    ProtoWriter.WriteInt32(99, writer);
                    break;
                case Mist.Common.NetResult.Battle_DropInvenOverError:
                    ProtoWriter.WriteInt32(100, writer);
                    break;
                case Mist.Common.NetResult.BattleSearchInitFailed_SearchNotFoundError:
                    ProtoWriter.WriteInt32(101, writer);
                    break;
                case Mist.Common.NetResult.BattleRaidCreateFailed:
                    ProtoWriter.WriteInt32(102, writer);
                    break;
                case Mist.Common.NetResult.BattleClientReady_Later:
                    ProtoWriter.WriteInt32(103, writer);
                    break;
                case Mist.Common.NetResult.BattleSceneNotFound:
                    ProtoWriter.WriteInt32(104, writer);
                    break;
                case Mist.Common.NetResult.BattleMapCreation_SceneIsDifferent:
                    ProtoWriter.WriteInt32(105, writer);
                    break;
                case Mist.Common.NetResult.BattleMapCreation_SceneIsNotFound:
                    ProtoWriter.WriteInt32(106, writer);
                    break;
                case Mist.Common.NetResult.BattleStage_IndexOver:
                    ProtoWriter.WriteInt32(107, writer);
                    break;
                case Mist.Common.NetResult.BattleMap_Type_Error:
                    ProtoWriter.WriteInt32(108, writer);
                    break;
                case Mist.Common.NetResult.BattleMapCreation_ObjectDataIsEmpty:
                    ProtoWriter.WriteInt32(109, writer);
                    break;
                case Mist.Common.NetResult.BattleMapCreation_MyHeroDataIsEmpty:
                    ProtoWriter.WriteInt32(110, writer);
                    break;
                case Mist.Common.NetResult.BattleMapCreation_OtherHeroDataIsEmpty:
                    ProtoWriter.WriteInt32(111, writer);
                    break;
                case Mist.Common.NetResult.BattleMapCreation_AnotherHeroDataIsEmpty:
                    ProtoWriter.WriteInt32(112, writer);
                    break;
                case Mist.Common.NetResult.BattleMapCreation_MonsterDataIsEmpty:
                    ProtoWriter.WriteInt32(113, writer);
                    break;
                case Mist.Common.NetResult.BattleMapCreation_BossDataIsEmpty:
                    ProtoWriter.WriteInt32(114, writer);
                    break;
                case Mist.Common.NetResult.BattleMapCreation_MonsterCallIsEmpty:
                    ProtoWriter.WriteInt32(115, writer);
                    break;
                case Mist.Common.NetResult.Battle_UnscheduledItemRequest:
                    ProtoWriter.WriteInt32(116, writer);
                    break;
                case Mist.Common.NetResult.BattleMapCreation_StepIsEmpty:
                    ProtoWriter.WriteInt32(117, writer);
                    break;
                case Mist.Common.NetResult.BattleMapCreation_StepIsLessMinimum:
                    ProtoWriter.WriteInt32(118, writer);
                    break;
                case Mist.Common.NetResult.BattleStartStep_IsNotExpected:
                    ProtoWriter.WriteInt32(119, writer);
                    break;
                case Mist.Common.NetResult.Battle_SystemCall_IsNotAI:
                    ProtoWriter.WriteInt32(120, writer);
                    break;
                case Mist.Common.NetResult.Battle_KnockBack_TargetIsBoss:
                    ProtoWriter.WriteInt32(121, writer);
                    break;
                case Mist.Common.NetResult.Battle_ConditionOOB_HackValue_Error:
                    ProtoWriter.WriteInt32(122, writer);
                    break;
                case Mist.Common.NetResult.Action_Train_State_Error:
                    ProtoWriter.WriteInt32(123, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_InvalidDelta:
                    // This is also out of order: 152 sits between the cases for 123 and 124.
                    ProtoWriter.WriteInt32(152, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_OpType:
                    ProtoWriter.WriteInt32(124, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_ItemCount:
                    ProtoWriter.WriteInt32(125, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_ItemNone:
                    ProtoWriter.WriteInt32(126, writer);
                    break;
                case Mist.Common.NetResult.Action_NonInteract:
                    ProtoWriter.WriteInt32(127, writer);
                    break;
                case Mist.Common.NetResult.DebugOnly_Header_Error:
                    ProtoWriter.WriteInt32(128, writer);
                    break;
                case Mist.Common.NetResult.DebugOnly_UpgradeCount:
                    ProtoWriter.WriteInt32(129, writer);
                    break;
                case Mist.Common.NetResult.LobbyLevelUpCount_Error:
                    ProtoWriter.WriteInt32(130, writer);
                    break;
                case Mist.Common.NetResult.Battle_CraftSlot_SkillNotExist:
                    ProtoWriter.WriteInt32(131, writer);
                    break;
                case Mist.Common.NetResult.BattleInfo_NotFoundUserInfo:
                    ProtoWriter.WriteInt32(132, writer);
                    break;
                case Mist.Common.NetResult.BattleInfo_IndexOver:
                    ProtoWriter.WriteInt32(133, writer);
                    break;
                case Mist.Common.NetResult.ItemEnhance_SmallError:
                    ProtoWriter.WriteInt32(134, writer);
                    break;
                case Mist.Common.NetResult.ItemEnhance_BigError:
                    ProtoWriter.WriteInt32(135, writer);
                    break;
                case Mist.Common.NetResult.ReloadGet_BmReward_Error:
                    ProtoWriter.WriteInt32(136, writer);
                    break;
                case Mist.Common.NetResult.BmTick_Later:
                    ProtoWriter.WriteInt32(137, writer);
                    break;
                case Mist.Common.NetResult.BmTick_MatchingOver:
                    ProtoWriter.WriteInt32(138, writer);
                    break;
                case Mist.Common.NetResult.BmTick_RoomKeyError:
                    ProtoWriter.WriteInt32(139, writer);
                    break;
                case Mist.Common.NetResult.ItemBonus_IndexOver:
                    ProtoWriter.WriteInt32(140, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_SlotExpiration:
                    ProtoWriter.WriteInt32(141, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_SlotIndex:
                    ProtoWriter.WriteInt32(142, writer);
                    break;
                case Mist.Common.NetResult.Battle_FixInvenFail:
                    ProtoWriter.WriteInt32(143, writer);
                    break;
                case Mist.Common.NetResult.Battle_CraftItemPathData_Clidx:
                    ProtoWriter.WriteInt32(144, writer);
                    break;
                case Mist.Common.NetResult.SystemCall_NotSyncroBm2DcBuff:
                    ProtoWriter.WriteInt32(145, writer);
                    break;
                case Mist.Common.NetResult.Stage_MapInformation_NULL:
                    ProtoWriter.WriteInt32(146, writer);
                    break;
                case Mist.Common.NetResult.HeroSurrender_NotMyDeath:
                    ProtoWriter.WriteInt32(147, writer);
                    break;
                case Mist.Common.NetResult.Skill_LvupContentCount_Error:
                    ProtoWriter.WriteInt32(148, writer);
                    break;
                case Mist.Common.NetResult.Skill_LvupCost_Error:
                    ProtoWriter.WriteInt32(149, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_MailDataNotFound:
                    ProtoWriter.WriteInt32(153, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_MailUnOpend:
                    ProtoWriter.WriteInt32(154, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_ItemIndexInvalid:
                    ProtoWriter.WriteInt32(155, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_ItemCountInvalid:
                    ProtoWriter.WriteInt32(156, writer);
                    break;
                case Mist.Common.NetResult.Battle_BroadcastPacket_Too_Large:
                    ProtoWriter.WriteInt32(157, writer);
                    break;
                case Mist.Common.NetResult.Battle_BroadcastPacket_NonValidUser:
                    ProtoWriter.WriteInt32(158, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_GachaIndexInvalid:
                    ProtoWriter.WriteInt32(159, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_CostTypeIndexInvalid:
                    ProtoWriter.WriteInt32(160, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_CostCountInvalid:
                    ProtoWriter.WriteInt32(161, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_NotPassedTimeSlot:
                    ProtoWriter.WriteInt32(162, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_NotPluralReceiveItem:
                    ProtoWriter.WriteInt32(163, writer);
                    break;
                case Mist.Common.NetResult.Battle_BroadcastPacket_InvalidHeroIndex:
                    ProtoWriter.WriteInt32(164, writer);
                    break;
                case Mist.Common.NetResult.Battle_BroadcastPacket_NonMatchUserIndex:
                    ProtoWriter.WriteInt32(165, writer);
                    break;
                case Mist.Common.NetResult.Battle_BroadcastPacket_SuspiciousRequest:
                    ProtoWriter.WriteInt32(166, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_NotFoundCostCount:
                    ProtoWriter.WriteInt32(167, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_NotEnoughActivePoint:
                    ProtoWriter.WriteInt32(168, writer);
                    break;
                case Mist.Common.NetResult.Mail_IncorrectParticipation:
                    ProtoWriter.WriteInt32(169, writer);
                    break;
                case Mist.Common.NetResult.Mail_NotDrewParticipation:
                    ProtoWriter.WriteInt32(170, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_TimeSlotNotFound:
                    ProtoWriter.WriteInt32(171, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_AlreadyBoughtFree:
                    ProtoWriter.WriteInt32(172, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_PurchaseLimitOver:
                    ProtoWriter.WriteInt32(173, writer);
                    break;
                case Mist.Common.NetResult.HatchCount_Minus:
                    ProtoWriter.WriteInt32(174, writer);
                    break;
                case Mist.Common.NetResult.StatusReset_DiffItemState_Error:
                    ProtoWriter.WriteInt32(175, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_PopupIndexInvalid:
                    ProtoWriter.WriteInt32(176, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_NotOpenLocalTime:
                    ProtoWriter.WriteInt32(177, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_TutorialComplete:
                    ProtoWriter.WriteInt32(178, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_NotCheckedTimeSlot:
                    ProtoWriter.WriteInt32(179, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_RetryBelowZero:
                    ProtoWriter.WriteInt32(180, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_NoMoreCheckIn:
                    ProtoWriter.WriteInt32(181, writer);
                    break;
                case Mist.Common.NetResult.Battle_PlayCutScene_Error:
                    ProtoWriter.WriteInt32(182, writer);
                    break;
                case Mist.Common.NetResult.Battle_CheerCount_Error:
                    ProtoWriter.WriteInt32(183, writer);
                    break;
                case Mist.Common.NetResult.EconomyError_NeoCafeSubscribe:
                    ProtoWriter.WriteInt32(184, writer);
                    break;
                // Any result not listed above makes the write fail instead of sending a number the
                // reader might not recognise. This includes an integer cast to NetResult that
                // names no member. By then the header for field 1 is already in the writer, so the
                // output of a failed call is incomplete and must be discarded.
                default:
                    ProtoWriter.ThrowEnumException(writer, obj.res);
                    break;
            }

            // Fields 2 and 3 are written unconditionally, even when their value is zero, so the
            // reader always receives both. Each is written as an int32 varint. A negative value is
            // sign-extended to 64 bits and takes ten bytes; for example, -1 costs ten bytes where
            // 1 costs one.
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
            ProtoWriter.WriteInt32(obj.reset_length, writer);
            ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
            // The shop type is sent as a plain int with no range check here. Any value, including
            // zero or a negative one, goes out as it stands.
            ProtoWriter.WriteInt32(obj.contents_shop_type, writer);
            // A null list and an empty list both produce no field 4 records at all. The reader
            // therefore cannot tell them apart, and will see whichever default its own type gives
            // a missing repeated field.
            if (obj.item_info_list != null)
            {
                List<Mist.Common.PktContentsShopItemInfo>.Enumerator enumerator;
                // The List enumerator is a struct, and the using block disposes it when the loop
                // ends or throws. If items are added to or removed from the list while this loop
                // runs, MoveNext throws InvalidOperationException and the message is left half
                // written.
                using (enumerator = obj.item_info_list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        // The local shares the list field's name but holds a single element on
                        // each pass.
                        Mist.Common.PktContentsShopItemInfo item_info_list = enumerator.Current;
                        {
                            // Each entry becomes its own length-delimited field 4 record, repeated
                            // once per element rather than packed into one record. Entries appear
                            // on the wire in list order, and an entry may repeat if the list holds
                            // it twice.
                            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                            // StartSubItem reserves space for the length prefix, and EndSubItem
                            // fills it in once the nested bytes are known. The two calls must stay
                            // paired around exactly one nested write. Leaving out EndSubItem, or
                            // writing fields of this message between them, would put those bytes
                            // inside the entry's length.
                            SubItemToken subItemToken = ProtoWriter.StartSubItem(item_info_list, writer);
                            // This resolves to the overload for PktContentsShopItemInfo, which
                            // writes the entry's own fields inside the sub-item opened above.
                            Write(item_info_list, writer);
                            ProtoWriter.EndSubItem(subItemToken, writer);
                        }
                    }
                }
            }

            // Extension data is written last, after all known fields 1 to 4. Any unknown fields
            // kept from an earlier read of this object are therefore sent back along with the
            // fields this writer knows.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
    }
}
