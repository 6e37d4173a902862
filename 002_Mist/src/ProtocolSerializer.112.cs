using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using Mist.Common;

public sealed partial class ProtocolSerializer : TypeModel {
    /// <summary>
    /// Writes one S2C_Challenge_SoloRaid_End_Stage as protobuf fields 1 to 6, in ascending order,
    /// followed by any extension data. The field numbers and wire types are the contract with the
    /// reader. Changing one breaks messages already being exchanged, even if the C# member names
    /// stay the same.
    /// </summary>
    private static void Write(S2C_Challenge_SoloRaid_End_Stage obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted. A derived instance would have its extra members
        // silently dropped by this field list, so it throws instead of writing a partial message.
        if (obj.GetType() != typeof(S2C_Challenge_SoloRaid_End_Stage)) TypeModel.ThrowUnexpectedSubtype(typeof(S2C_Challenge_SoloRaid_End_Stage), obj.GetType());
        NetResult __enum_res = obj.res;
        // The header for field 1 goes out before the value is chosen. If the default branch
        // throws, the header is already in the buffer without a value, so whatever the writer
        // holds from that point must be thrown away rather than sent.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch (__enum_res) {
            // Each wire number is written as an explicit literal, not as the enum's underlying
            // int. Reordering or renumbering NetResult members in C# leaves the bytes unchanged,
            // but editing a literal here changes what every reader decodes. No member maps to 0,
            // so success is sent as 1 and never as the protobuf default.
            case NetResult.NetResult_Success: ProtoBuf.ProtoWriter.WriteInt32(((int)1), writer); break;
            case NetResult.NetResult_CharacterMakingFail: ProtoBuf.ProtoWriter.WriteInt32(((int)2), writer); break;
            case NetResult.NetResult_NicknameAlreadyExist: ProtoBuf.ProtoWriter.WriteInt32(((int)3), writer); break;
            case NetResult.NetResult_PaymentFail: ProtoBuf.ProtoWriter.WriteInt32(((int)4), writer); break;
            case NetResult.NetResult_AuthorizeFail: ProtoBuf.ProtoWriter.WriteInt32(((int)5), writer); break;
            case NetResult.NetResult_FacebookAuthorizeFail: ProtoBuf.ProtoWriter.WriteInt32(((int)6), writer); break;
            case NetResult.NetResult_AlreadyConnectingFacebook: ProtoBuf.ProtoWriter.WriteInt32(((int)7), writer); break;
            // The numbering jumps from 7 to 9 here. No member is written as 8, so 8 must not be
            // reused for a new member without checking the reading side.
            case NetResult.NetResult_InviteCodeNotExist: ProtoBuf.ProtoWriter.WriteInt32(((int)9), writer); break;
            case NetResult.NetResult_InviteCodeFull: ProtoBuf.ProtoWriter.WriteInt32(((int)10), writer); break;
            case NetResult.NetResult_AwardAlreadyReceived: ProtoBuf.ProtoWriter.WriteInt32(((int)11), writer); break;
            case NetResult.NetResult_ReachAwardMaxCount: ProtoBuf.ProtoWriter.WriteInt32(((int)12), writer); break;
            case NetResult.NetResult_NotEnoughGold: ProtoBuf.ProtoWriter.WriteInt32(((int)13), writer); break;
            case NetResult.NetResult_NotEnoughSilver: ProtoBuf.ProtoWriter.WriteInt32(((int)14), writer); break;
            case NetResult.NetResult_NotEnoughChip: ProtoBuf.ProtoWriter.WriteInt32(((int)15), writer); break;
            case NetResult.NetResult_NotEnoughPoint: ProtoBuf.ProtoWriter.WriteInt32(((int)16), writer); break;
            case NetResult.NetResult_PurchaseFail: ProtoBuf.ProtoWriter.WriteInt32(((int)17), writer); break;
            case NetResult.NetResult_ExceedInventoryLimit: ProtoBuf.ProtoWriter.WriteInt32(((int)18), writer); break;
            case NetResult.NetResult_SentenceContainProhibitedWord: ProtoBuf.ProtoWriter.WriteInt32(((int)19), writer); break;
            case NetResult.NetResult_NotSupportedVersion: ProtoBuf.ProtoWriter.WriteInt32(((int)20), writer); break;
            case NetResult.NetResult_AlreadyReceivedFriendsChallengeReward: ProtoBuf.ProtoWriter.WriteInt32(((int)21), writer); break;
            case NetResult.NetResult_DayOver: ProtoBuf.ProtoWriter.WriteInt32(((int)22), writer); break;
            case NetResult.NetResult_ExceedJoinCount: ProtoBuf.ProtoWriter.WriteInt32(((int)23), writer); break;
            case NetResult.NetResult_ExceedEnhanceCount: ProtoBuf.ProtoWriter.WriteInt32(((int)24), writer); break;
            case NetResult.NetResult_ExceedEnhanceTimePassCount: ProtoBuf.ProtoWriter.WriteInt32(((int)25), writer); break;
            case NetResult.NetResult_ReachLimitAttendCount: ProtoBuf.ProtoWriter.WriteInt32(((int)26), writer); break;
            case NetResult.NetResult_AttendTodayAlready: ProtoBuf.ProtoWriter.WriteInt32(((int)27), writer); break;
            case NetResult.NetResult_StageRestHasNotRegenTime: ProtoBuf.ProtoWriter.WriteInt32(((int)28), writer); break;
            case NetResult.NetResult_StageIsRestCount: ProtoBuf.ProtoWriter.WriteInt32(((int)29), writer); break;
            case NetResult.NetResult_StageRequireLevelStageComplete: ProtoBuf.ProtoWriter.WriteInt32(((int)30), writer); break;
            case NetResult.NetResult_CrushSkillInCooltime: ProtoBuf.ProtoWriter.WriteInt32(((int)31), writer); break;
            case NetResult.NetResult_CounterSkillInCooltime: ProtoBuf.ProtoWriter.WriteInt32(((int)32), writer); break;
            case NetResult.NetResult_SilenceSkillInCooltime: ProtoBuf.ProtoWriter.WriteInt32(((int)33), writer); break;
            case NetResult.NetResult_TimeLimitSkillInCooltime: ProtoBuf.ProtoWriter.WriteInt32(((int)34), writer); break;
            case NetResult.NetResult_TooMuchShortRange: ProtoBuf.ProtoWriter.WriteInt32(((int)35), writer); break;
            case NetResult.NetResult_TooManyDelete: ProtoBuf.ProtoWriter.WriteInt32(((int)36), writer); break;
            case NetResult.NetResult_NotValidPosition: ProtoBuf.ProtoWriter.WriteInt32(((int)37), writer); break;
            case NetResult.NetResult_LessThanMinLength: ProtoBuf.ProtoWriter.WriteInt32(((int)38), writer); break;
            case NetResult.NetResult_FailMoveToOtherCommander: ProtoBuf.ProtoWriter.WriteInt32(((int)39), writer); break;
            case NetResult.NetResult_GuildAlreadyMember: ProtoBuf.ProtoWriter.WriteInt32(((int)40), writer); break;
            case NetResult.NetResult_RequestIsZero: ProtoBuf.ProtoWriter.WriteInt32(((int)41), writer); break;
            case NetResult.NetResult_RequestIsOver: ProtoBuf.ProtoWriter.WriteInt32(((int)42), writer); break;
            case NetResult.NetResult_NotValidJoinGuildMemberCount: ProtoBuf.ProtoWriter.WriteInt32(((int)43), writer); break;
            case NetResult.NetResult_GuildAutoJoinOff: ProtoBuf.ProtoWriter.WriteInt32(((int)44), writer); break;
            case NetResult.NetResult_GuildMemberMaxCount: ProtoBuf.ProtoWriter.WriteInt32(((int)45), writer); break;
            case NetResult.NetResult_NotValidDivideDistribute: ProtoBuf.ProtoWriter.WriteInt32(((int)46), writer); break;
            case NetResult.NetResult_NotLeader: ProtoBuf.ProtoWriter.WriteInt32(((int)47), writer); break;
            case NetResult.NetResult_Lack_Requirements: ProtoBuf.ProtoWriter.WriteInt32(((int)48), writer); break;
            case NetResult.NetResult_FailMoveItemToMember: ProtoBuf.ProtoWriter.WriteInt32(((int)49), writer); break;
            case NetResult.NetResult_FailMoveItemToGoldStore: ProtoBuf.ProtoWriter.WriteInt32(((int)50), writer); break;
            case NetResult.NetResult_FailMoveItemFromMember: ProtoBuf.ProtoWriter.WriteInt32(((int)51), writer); break;
            case NetResult.NetResult_NotEnoughUserLevel: ProtoBuf.ProtoWriter.WriteInt32(((int)52), writer); break;
            case NetResult.NetResult_FailEquipToOtherCommander: ProtoBuf.ProtoWriter.WriteInt32(((int)53), writer); break;
            case NetResult.NetResult_NotEquipable: ProtoBuf.ProtoWriter.WriteInt32(((int)54), writer); break;
            case NetResult.NetResult_LackOfRankPoint: ProtoBuf.ProtoWriter.WriteInt32(((int)55), writer); break;
            case NetResult.NetResult_Pvp_LeagueIsNotCloseYet: ProtoBuf.ProtoWriter.WriteInt32(((int)56), writer); break;
            case NetResult.NetResult_Pvp_ReserveRankFatalError: ProtoBuf.ProtoWriter.WriteInt32(((int)57), writer); break;
            case NetResult.NetResult_GuildNotHaveCityWall: ProtoBuf.ProtoWriter.WriteInt32(((int)58), writer); break;
            case NetResult.NetResult_GuildCityWallMaxLevel: ProtoBuf.ProtoWriter.WriteInt32(((int)59), writer); break;
            case NetResult.NetResult_GuildCityWallLeft: ProtoBuf.ProtoWriter.WriteInt32(((int)60), writer); break;
            case NetResult.NetResult_GuildCityWallRemainingShield: ProtoBuf.ProtoWriter.WriteInt32(((int)61), writer); break;
            case NetResult.NetResult_GuildCityWallOccupied: ProtoBuf.ProtoWriter.WriteInt32(((int)62), writer); break;
            case NetResult.NetResult_FailMoveItemFromPeeled: ProtoBuf.ProtoWriter.WriteInt32(((int)63), writer); break;
            case NetResult.NetResult_FailMoveItemToPeeled: ProtoBuf.ProtoWriter.WriteInt32(((int)64), writer); break;
            case NetResult.NetResult_FailMoveItemPeeledInPeelingState: ProtoBuf.ProtoWriter.WriteInt32(((int)65), writer); break;
            case NetResult.NetResult_NotEnoughUserVipLevel: ProtoBuf.ProtoWriter.WriteInt32(((int)66), writer); break;
            case NetResult.NetResult_NotEnoughMyPowder: ProtoBuf.ProtoWriter.WriteInt32(((int)67), writer); break;
            case NetResult.NetResult_Pvp_AlreadyGiveupPromotionMatch: ProtoBuf.ProtoWriter.WriteInt32(((int)68), writer); break;
            case NetResult.NetResult_UseExceedItem: ProtoBuf.ProtoWriter.WriteInt32(((int)69), writer); break;
            case NetResult.NetResult_NotEnoughLeaguePoint: ProtoBuf.ProtoWriter.WriteInt32(((int)70), writer); break;
            case NetResult.NetResult_GuildResearchAlreadyProgressing: ProtoBuf.ProtoWriter.WriteInt32(((int)71), writer); break;
            case NetResult.NetResult_GuildNotMatchRequestsAccepter: ProtoBuf.ProtoWriter.WriteInt32(((int)72), writer); break;
            case NetResult.NetResult_NotExist: ProtoBuf.ProtoWriter.WriteInt32(((int)73), writer); break;
            case NetResult.NetResult_GuildResearchCurrLevelMax: ProtoBuf.ProtoWriter.WriteInt32(((int)74), writer); break;
            case NetResult.NetResult_GuildResearchStampCountBound: ProtoBuf.ProtoWriter.WriteInt32(((int)75), writer); break;
            case NetResult.NetResult_GuildResearchRequireStampOpened: ProtoBuf.ProtoWriter.WriteInt32(((int)76), writer); break;
            case NetResult.NetResult_NotEnoughMemberContributionPoint: ProtoBuf.ProtoWriter.WriteInt32(((int)77), writer); break;
            case NetResult.NetResult_KerotanLaboratoryAlreadyEndTimeRemaining: ProtoBuf.ProtoWriter.WriteInt32(((int)78), writer); break;
            case NetResult.NetResult_NotGuildMemberCanRequestHappiness: ProtoBuf.ProtoWriter.WriteInt32(((int)79), writer); break;
            case NetResult.NetResult_GuildContainProhibitedWord: ProtoBuf.ProtoWriter.WriteInt32(((int)80), writer); break;
            case NetResult.NetResult_GuildMasterCanNotBeWithdrawFromOwnGuild: ProtoBuf.ProtoWriter.WriteInt32(((int)81), writer); break;
            case NetResult.NetResult_GuildJobPromotionSeat1CanNotIncludeRect: ProtoBuf.ProtoWriter.WriteInt32(((int)82), writer); break;
            case NetResult.NetResult_GuildJobSelfConversionNoneCanNotIncludeRect: ProtoBuf.ProtoWriter.WriteInt32(((int)83), writer); break;
            case NetResult.NetResult_GuildRectHadOwnSeat: ProtoBuf.ProtoWriter.WriteInt32(((int)84), writer); break;
            case NetResult.NetResult_GuildRectHadOwnJob: ProtoBuf.ProtoWriter.WriteInt32(((int)85), writer); break;
            case NetResult.NetResult_GuildBattleFieldSameTile: ProtoBuf.ProtoWriter.WriteInt32(((int)86), writer); break;
            case NetResult.NetResult_GuildBattleFieldcanNotFindPath: ProtoBuf.ProtoWriter.WriteInt32(((int)87), writer); break;
            case NetResult.NetResult_GuildBattleFieldInRepareCantMove: ProtoBuf.ProtoWriter.WriteInt32(((int)88), writer); break;
            case NetResult.NetResult_GuildBattleFieldCantPositionFloor: ProtoBuf.ProtoWriter.WriteInt32(((int)89), writer); break;
            case NetResult.NetResult_GuildBattleCohortOvered: ProtoBuf.ProtoWriter.WriteInt32(((int)90), writer); break;
            case NetResult.NetResult_GuildBattleCohortCantMode: ProtoBuf.ProtoWriter.WriteInt32(((int)91), writer); break;
            case NetResult.NetResult_GuildBattleMadeOfNonPositonTile: ProtoBuf.ProtoWriter.WriteInt32(((int)92), writer); break;
            case NetResult.NetResult_GuildBattleAlreadyHertType: ProtoBuf.ProtoWriter.WriteInt32(((int)93), writer); break;
            case NetResult.NetResult_GuildBattleTileEmptyCantAttack: ProtoBuf.ProtoWriter.WriteInt32(((int)94), writer); break;
            case NetResult.NetREsult_GuildBattleAlreadyGoRest: ProtoBuf.ProtoWriter.WriteInt32(((int)95), writer); break;
            case NetResult.NetResult_GuildBattleMerciless: ProtoBuf.ProtoWriter.WriteInt32(((int)96), writer); break;
            case NetResult.NetResult_GuildBattleAlreadyMyTil: ProtoBuf.ProtoWriter.WriteInt32(((int)97), writer); break;
            case NetResult.NetResult_GuildBattleTileContent: ProtoBuf.ProtoWriter.WriteInt32(((int)98), writer); break;
            case NetResult.NetResult_GuildBattleNonHP: ProtoBuf.ProtoWriter.WriteInt32(((int)99), writer); break;
            case NetResult.NetResult_GuildBattleGNomeNoInterest: ProtoBuf.ProtoWriter.WriteInt32(((int)100), writer); break;
            case NetResult.NetResult_GuildBattleOutofRange: ProtoBuf.ProtoWriter.WriteInt32(((int)101), writer); break;
            case NetResult.NetResult_MissionGroupNotClear: ProtoBuf.ProtoWriter.WriteInt32(((int)102), writer); break;
            case NetResult.NetResult_MissionGroupMissing: ProtoBuf.ProtoWriter.WriteInt32(((int)103), writer); break;
            case NetResult.NetResult_MissionGroupNotProcessed: ProtoBuf.ProtoWriter.WriteInt32(((int)104), writer); break;
            case NetResult.NetResult_GuildBattleNotHadPoint: ProtoBuf.ProtoWriter.WriteInt32(((int)105), writer); break;
            case NetResult.NetResult_GuildBattleAlreadyTeleported: ProtoBuf.ProtoWriter.WriteInt32(((int)106), writer); break;
            case NetResult.NetResult_GuildBattleEffectIngNotRemove: ProtoBuf.ProtoWriter.WriteInt32(((int)107), writer); break;
            case NetResult.NetResult_GuildBattleCharacterHPDropCreate: ProtoBuf.ProtoWriter.WriteInt32(((int)108), writer); break;
            case NetResult.NetResult_GuildBattleCharacterHPZero: ProtoBuf.ProtoWriter.WriteInt32(((int)109), writer); break;
            case NetResult.NetResult_GuildBattleAddFriendMontain: ProtoBuf.ProtoWriter.WriteInt32(((int)110), writer); break;
            case NetResult.NetResult_GuildBattleAddFriendWater: ProtoBuf.ProtoWriter.WriteInt32(((int)111), writer); break;
            case NetResult.NetResult_GuildBattleAddFriendNone: ProtoBuf.ProtoWriter.WriteInt32(((int)112), writer); break;
            case NetResult.NetResult_GuildBattleAddFriendCastle: ProtoBuf.ProtoWriter.WriteInt32(((int)113), writer); break;
            case NetResult.NetResult_MissionClearRewardAlreadyReceived: ProtoBuf.ProtoWriter.WriteInt32(((int)114), writer); break;
            case NetResult.NetResult_MissionClearConditionMet: ProtoBuf.ProtoWriter.WriteInt32(((int)115), writer); break;
            case NetResult.NetResult_NotEnoughGuildPoint: ProtoBuf.ProtoWriter.WriteInt32(((int)116), writer); break;
            case NetResult.NetResult_MultiGuildRaidNotOpenedStage: ProtoBuf.ProtoWriter.WriteInt32(((int)117), writer); break;
            case NetResult.NetResult_Pvp_MatchIsNotComplete: ProtoBuf.ProtoWriter.WriteInt32(((int)118), writer); break;
            case NetResult.NetResult_Pvp_MatchIsAlreadyComplete: ProtoBuf.ProtoWriter.WriteInt32(((int)119), writer); break;
            case NetResult.NetResult_BingoClearAlreadyRewarded: ProtoBuf.ProtoWriter.WriteInt32(((int)120), writer); break;
            case NetResult.NetResult_BingoNotClear: ProtoBuf.ProtoWriter.WriteInt32(((int)121), writer); break;
            case NetResult.NetResult_Pvp_NotEqualCurrentTeam: ProtoBuf.ProtoWriter.WriteInt32(((int)122), writer); break;
            case NetResult.NetResult_Pvp_CannotChangeTeam: ProtoBuf.ProtoWriter.WriteInt32(((int)123), writer); break;
            case NetResult.NetResult_Pvp_CannotChangeTeamComplete: ProtoBuf.ProtoWriter.WriteInt32(((int)124), writer); break;
            case NetResult.NetResult_TransferNoticeWord: ProtoBuf.ProtoWriter.WriteInt32(((int)125), writer); break;
            case NetResult.NetResult_EventClosed: ProtoBuf.ProtoWriter.WriteInt32(((int)126), writer); break;
            case NetResult.NetResult_AlreadyEquipedImpl: ProtoBuf.ProtoWriter.WriteInt32(((int)127), writer); break;
            case NetResult.NetResult_NotActiveAttendEvent: ProtoBuf.ProtoWriter.WriteInt32(((int)128), writer); break;
            case NetResult.NetResult_NotEnoughFriendPoint: ProtoBuf.ProtoWriter.WriteInt32(((int)129), writer); break;
            case NetResult.NetResult_CostumeCardAlreadyEquiped: ProtoBuf.ProtoWriter.WriteInt32(((int)130), writer); break;
            case NetResult.NetResult_NotCostumeCard: ProtoBuf.ProtoWriter.WriteInt32(((int)131), writer); break;
            case NetResult.NetResult_CostumeCardDifCostume: ProtoBuf.ProtoWriter.WriteInt32(((int)132), writer); break;
            case NetResult.NetResult_NotSpecialCostumeCard: ProtoBuf.ProtoWriter.WriteInt32(((int)133), writer); break;
            case NetResult.NetResult_BingoIsDone: ProtoBuf.ProtoWriter.WriteInt32(((int)134), writer); break;
            case NetResult.NetResult_BingoHaveNotCell: ProtoBuf.ProtoWriter.WriteInt32(((int)135), writer); break;
            case NetResult.NetResult_ProgressItemIsNotFull: ProtoBuf.ProtoWriter.WriteInt32(((int)136), writer); break;
            case NetResult.NetResult_ProgressItemNotClear: ProtoBuf.ProtoWriter.WriteInt32(((int)137), writer); break;
            case NetResult.NetResult_NotExistTamingTrainer: ProtoBuf.ProtoWriter.WriteInt32(((int)138), writer); break;
            case NetResult.NetResult_NotTamingTrainerSlot: ProtoBuf.ProtoWriter.WriteInt32(((int)139), writer); break;
            case NetResult.NetResult_TamingTimeIsDone: ProtoBuf.ProtoWriter.WriteInt32(((int)140), writer); break;
            case NetResult.NetResult_AlreadySendedMirrorStageRecord: ProtoBuf.ProtoWriter.WriteInt32(((int)141), writer); break;
            case NetResult.NetResult_MirrorStageCheatsDetected: ProtoBuf.ProtoWriter.WriteInt32(((int)142), writer); break;
            case NetResult.NetResult_GuildCohortChangeCapabilityDeadline: ProtoBuf.ProtoWriter.WriteInt32(((int)143), writer); break;
            case NetResult.NetResult_GuildStateMustNormal: ProtoBuf.ProtoWriter.WriteInt32(((int)144), writer); break;
            case NetResult.NetResult_GuildCreatePointNotEnought: ProtoBuf.ProtoWriter.WriteInt32(((int)145), writer); break;
            case NetResult.NetResult_GuildCreateLevelNotEnough: ProtoBuf.ProtoWriter.WriteInt32(((int)146), writer); break;
            case NetResult.NetResult_GuildExtendFailAutoDel: ProtoBuf.ProtoWriter.WriteInt32(((int)147), writer); break;
            case NetResult.NetResult_GuildPointTooMore: ProtoBuf.ProtoWriter.WriteInt32(((int)148), writer); break;
            case NetResult.NetResult_GuildMemberCannotRise: ProtoBuf.ProtoWriter.WriteInt32(((int)149), writer); break;
            case NetResult.NetResult_GuildHasByJobIndex: ProtoBuf.ProtoWriter.WriteInt32(((int)150), writer); break;
            case NetResult.NetResult_GuildHasBySeatIndex: ProtoBuf.ProtoWriter.WriteInt32(((int)151), writer); break;
            case NetResult.NetResult_GuildNoAuthorityMoveLeaderShip: ProtoBuf.ProtoWriter.WriteInt32(((int)152), writer); break;
            case NetResult.NetResult_GuildDestinationTileHadBarricade: ProtoBuf.ProtoWriter.WriteInt32(((int)153), writer); break;
            case NetResult.NetResult_GuildRespawnMaxCount: ProtoBuf.ProtoWriter.WriteInt32(((int)154), writer); break;
            case NetResult.NetResult_NotMatchLastCutSceneId: ProtoBuf.ProtoWriter.WriteInt32(((int)155), writer); break;
            case NetResult.NetResult_AlreadyWithdrawFromGuild: ProtoBuf.ProtoWriter.WriteInt32(((int)156), writer); break;
            case NetResult.NetResult_InvalidInviteCode: ProtoBuf.ProtoWriter.WriteInt32(((int)157), writer); break;
            case NetResult.NetResult_InvalidGuildBoardWriter: ProtoBuf.ProtoWriter.WriteInt32(((int)158), writer); break;
            case NetResult.NetResult_AlreadyJoinPromotionMatch: ProtoBuf.ProtoWriter.WriteInt32(((int)159), writer); break;
            case NetResult.NetResult_Pvp_MatchHaveAlreadyEnded: ProtoBuf.ProtoWriter.WriteInt32(((int)160), writer); break;
            case NetResult.NetResult_CharacterMakingFail_InvalidName: ProtoBuf.ProtoWriter.WriteInt32(((int)161), writer); break;
            case NetResult.NetResult_CharacterMakingFail_InvalidHeir: ProtoBuf.ProtoWriter.WriteInt32(((int)162), writer); break;
            case NetResult.NetResult_CharacterMakingFail_NotEnoughGold: ProtoBuf.ProtoWriter.WriteInt32(((int)163), writer); break;
            case NetResult.NetResult_CharacterMakingFail_NotEnoughSilver: ProtoBuf.ProtoWriter.WriteInt32(((int)164), writer); break;
            case NetResult.NetResult_CharacterMakingFail_NotEnoughPoint: ProtoBuf.ProtoWriter.WriteInt32(((int)165), writer); break;
            case NetResult.NetResult_CharacterMakingFail_AlreadyMadeCharacter: ProtoBuf.ProtoWriter.WriteInt32(((int)166), writer); break;
            case NetResult.NetResult_CharacterMakingFail_LackCharacterHaving: ProtoBuf.ProtoWriter.WriteInt32(((int)167), writer); break;
            case NetResult.NetResult_CharacterMakingFail_UseItemNotEnough: ProtoBuf.ProtoWriter.WriteInt32(((int)168), writer); break;
            case NetResult.NetResult_CharacterMakingFail_LackRequireCommanderLevel: ProtoBuf.ProtoWriter.WriteInt32(((int)169), writer); break;
            case NetResult.NetResult_CharacterMakingFail_LackRequiredStageClear: ProtoBuf.ProtoWriter.WriteInt32(((int)170), writer); break;
            case NetResult.NetResult_CharacterMakingFail_LackRequiredQuestClear: ProtoBuf.ProtoWriter.WriteInt32(((int)171), writer); break;
            case NetResult.NetResult_CharacterMakingFail_LackRequireImplCount: ProtoBuf.ProtoWriter.WriteInt32(((int)172), writer); break;
            case NetResult.NetResult_NotSupportReason: ProtoBuf.ProtoWriter.WriteInt32(((int)173), writer); break;
            case NetResult.NetResult_StageRestAlreadyIncreased: ProtoBuf.ProtoWriter.WriteInt32(((int)174), writer); break;
            case NetResult.NetResult_Point_FriendsChallengeMax: ProtoBuf.ProtoWriter.WriteInt32(((int)175), writer); break;
            case NetResult.NetResult_Hit_FriendsChallengeMax: ProtoBuf.ProtoWriter.WriteInt32(((int)176), writer); break;
            case NetResult.NetResult_CharacterPositionOccupied: ProtoBuf.ProtoWriter.WriteInt32(((int)177), writer); break;
            case NetResult.NetResult_CharacterSetPositionFailed: ProtoBuf.ProtoWriter.WriteInt32(((int)178), writer); break;
            case NetResult.NetResult_BadWord_Filtering_RaidRanking: ProtoBuf.ProtoWriter.WriteInt32(((int)179), writer); break;
            case NetResult.NetResult_BadWord_Filtering_Friends: ProtoBuf.ProtoWriter.WriteInt32(((int)180), writer); break;
            case NetResult.NetResult_BadWord_Filtering_Guild_Name: ProtoBuf.ProtoWriter.WriteInt32(((int)181), writer); break;
            case NetResult.NetResult_BadWord_Filtering_Guild_Intro: ProtoBuf.ProtoWriter.WriteInt32(((int)182), writer); break;
            case NetResult.NetResult_BadWord_Filtering_Guild_Board_Content: ProtoBuf.ProtoWriter.WriteInt32(((int)183), writer); break;
            case NetResult.NetResult_BadWord_Filtering_Guild_Board_Title: ProtoBuf.ProtoWriter.WriteInt32(((int)184), writer); break;
            // Any value not listed above throws. This covers integers cast to NetResult and any
            // member added to the enum without a case here, so a new result code needs a line in
            // this switch before it can be sent.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, __enum_res); break;
        }
        // Rank is always written, including when it is 0. The empty case is not skipped, so the
        // reader always finds field 2.
        int __val_rank = obj.rank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        // This is a plain int32 varint, not zigzag. For example, 300 takes 2 bytes (AC 02), while
        // any negative rank such as -1 takes 10 bytes, because negative int32 values are
        // sign-extended to 64 bits on the wire.
        ProtoBuf.ProtoWriter.WriteInt32(__val_rank, writer);
        // The added score is written unconditionally, like rank. A zero gain still produces field
        // 3, with the same varint cost rules as above.
        int __val_add_score = obj.add_score;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__val_add_score, writer);
        // The current score is written unconditionally as field 4. It is sent alongside add_score,
        // not derived from it here, so the two values are not checked against each other.
        int __val_curr_score = obj.curr_score;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__val_curr_score, writer);
        // A null player_asset drops field 5 entirely. The reader then sees the field as absent,
        // not as an empty asset.
        PlayerAsset __val_player_asset = obj.player_asset;
        if (__val_player_asset != null) {
        // Field 5 is length-delimited, and its length is only known once the nested write
        // finishes. The header, StartSubItem, nested Write and EndSubItem must stay in this order
        // and stay paired.
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
        // The token returned by StartSubItem must be passed to the matching EndSubItem. Mixing
        // tokens from different sub-items corrupts the length prefixes.
        ProtoBuf.SubItemToken __token_player_asset = ProtoBuf.ProtoWriter.StartSubItem(__val_player_asset, writer);
            // This calls the PlayerAsset overload of Write. Its bytes land inside the
            // length-delimited block opened just above.
            Write(__val_player_asset, writer);
        ProtoBuf.ProtoWriter.EndSubItem(__token_player_asset, writer);
        }
        // Both a null list and an empty list produce no field 6 at all. The reader cannot tell
        // them apart and gets no entries in either case.
        List<ItemInfoArgs> __val_create_item_list = obj.create_item_list;
        if (__val_create_item_list != null) {
            List<ItemInfoArgs> __lst_create_item_list = __val_create_item_list;
            // Items are written in list order, one field-6 entry per item, as a repeated field
            // with no packing. Adding to or removing from this list while it is being written
            // makes the List<T> enumerator throw InvalidOperationException.
            foreach (ItemInfoArgs __itm_create_item_list in __lst_create_item_list) {
            // Each item repeats the header for field 6. A reader collects them into one list in
            // the order they appear on the wire.
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            // Every item opens its own length-delimited block and gets its own token, so one
            // item's length never covers its neighbours.
            ProtoBuf.SubItemToken __token_create_item_list = ProtoBuf.ProtoWriter.StartSubItem(__itm_create_item_list, writer);
                    // This calls the ItemInfoArgs overload of Write. It must run strictly between
                    // StartSubItem and EndSubItem for this item.
                    Write(__itm_create_item_list, writer);
            ProtoBuf.ProtoWriter.EndSubItem(__token_create_item_list, writer);

            }
        }
        // Extension data goes last, after every known field. Unknown fields kept on the object are
        // sent back out unchanged, so a newer peer's fields survive a round trip through this
        // type.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
