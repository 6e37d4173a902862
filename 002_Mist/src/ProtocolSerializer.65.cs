public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes one S2C_ChangeChatCategoryArg as a protobuf message with one known field: the
    /// result code, as field 1, encoded as a varint. The numbers in the switch below are the wire
    /// contract. The reader decodes by those numbers, not by the order or underlying value of the
    /// NetResult members, so changing any number here changes what the other side receives. The
    /// instance must be non-null, because its type is read before anything is written.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_ChangeChatCategoryArg instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived class could carry fields this method does not
        // write, so protobuf-net's unexpected-subtype error is raised instead. At this point
        // nothing has yet been written to dest for this message.
        if (instance.GetType() != typeof(global::Mist.Common.S2C_ChangeChatCategoryArg))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_ChangeChatCategoryArg), instance.GetType());
        // The result is read once into a local, so the switch and the exception in the default
        // branch see the same value.
        global::Mist.Common.NetResult _res = instance.res;
        // Field 1 with wire type Variant gives the single tag byte 0x08, which is (1 << 3) | 0.
        // The header has to come before its value. It is written ahead of the switch, so by the
        // time the default branch runs, this tag has already been emitted to dest.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Each case maps one named member to a fixed positive number from 1 to 184. Values 1 to
        // 127 take one varint byte and 128 to 184 take two, so the whole field, tag included, is
        // two or three bytes. A new member needs a number not used by any other case. Two members
        // sharing a number could not be told apart once decoded.
        switch (_res)
        {
            // No member maps to 0. The lowest wire value is UnknownError's 1, so every accepted
            // result writes a non-zero varint.
            case global::Mist.Common.NetResult.UnknownError:
                // WriteInt32 under a Variant header writes these numbers as plain varints. All of
                // them are positive, so none takes the ten-byte form a negative Int32 would need.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                break;
            // Success produces the bytes 08 02: the tag 0x08 followed by the one-byte varint 2.
            case global::Mist.Common.NetResult.Success:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                break;
            case global::Mist.Common.NetResult.InGameError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                break;
            case global::Mist.Common.NetResult.RemoteDbError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                break;
            case global::Mist.Common.NetResult.AddToDbFail:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                break;
            case global::Mist.Common.NetResult.UncorrectPassWord:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
                break;
            case global::Mist.Common.NetResult.UserNotExist:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
                break;
            // The numbering jumps from 7 to 9 here, so this method never writes the value 8.
            case global::Mist.Common.NetResult.UserOffLine:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
                break;
            case global::Mist.Common.NetResult.NeedBeAdded:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
                break;
            case global::Mist.Common.NetResult.HasUserSameName:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)11, dest);
                break;
            case global::Mist.Common.NetResult.RoomNotExist:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)12, dest);
                break;
            case global::Mist.Common.NetResult.IllegalUserName:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)13, dest);
                break;
            case global::Mist.Common.NetResult.IllegalItemName:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)14, dest);
                break;
            case global::Mist.Common.NetResult.UserFull:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)15, dest);
                break;
            case global::Mist.Common.NetResult.NotSameTeam:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)16, dest);
                break;
            case global::Mist.Common.NetResult.StateError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)17, dest);
                break;
            case global::Mist.Common.NetResult.NotConnectToServer:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)18, dest);
                break;
            case global::Mist.Common.NetResult.TeamFull:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)19, dest);
                break;
            case global::Mist.Common.NetResult.UserIsInTeam:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)20, dest);
                break;
            case global::Mist.Common.NetResult.UserIsCaptain:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)21, dest);
                break;
            case global::Mist.Common.NetResult.TeamNotExist:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)22, dest);
                break;
            case global::Mist.Common.NetResult.HaveTeam:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)23, dest);
                break;
            case global::Mist.Common.NetResult.HasHaveExpection:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)24, dest);
                break;
            case global::Mist.Common.NetResult.ErrorInputFormat:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)25, dest);
                break;
            case global::Mist.Common.NetResult.InGameErrorCode:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)26, dest);
                break;
            case global::Mist.Common.NetResult.RoomIsPlaying:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)27, dest);
                break;
            case global::Mist.Common.NetResult.UserAlreadyReady:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)28, dest);
                break;
            case global::Mist.Common.NetResult.YouAreNotHost:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)29, dest);
                break;
            case global::Mist.Common.NetResult.PlayerNumberNotEnough:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)30, dest);
                break;
            case global::Mist.Common.NetResult.YouAreReady:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)31, dest);
                break;
            case global::Mist.Common.NetResult.PlayerNotReady:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)32, dest);
                break;
            case global::Mist.Common.NetResult.AlreadyBegin:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)33, dest);
                break;
            case global::Mist.Common.NetResult.NotEquipation:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)34, dest);
                break;
            case global::Mist.Common.NetResult.NotClient:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)35, dest);
                break;
            case global::Mist.Common.NetResult.NotRoomer:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)36, dest);
                break;
            case global::Mist.Common.NetResult.NotUser:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)37, dest);
                break;
            case global::Mist.Common.NetResult.ArgError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)38, dest);
                break;
            case global::Mist.Common.NetResult.AuthFailure:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)39, dest);
                break;
            case global::Mist.Common.NetResult.AlreadyLogin:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)40, dest);
                break;
            case global::Mist.Common.NetResult.TeamOrUserNotEnough:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)41, dest);
                break;
            case global::Mist.Common.NetResult.RelationNotExist:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)42, dest);
                break;
            case global::Mist.Common.NetResult.AbleEnter:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)43, dest);
                break;
            // StateError (17) and ErrorState (44) are separate members with separate wire values.
            // So are InGameError (3) and InGameErrorCode (26), and Success (2) and
            // ChatCategorySuccess (97). Choosing the wrong member of such a pair changes the
            // number sent, with no error raised.
            case global::Mist.Common.NetResult.ErrorState:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)44, dest);
                break;
            case global::Mist.Common.NetResult.CheckNoPass:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)45, dest);
                break;
            case global::Mist.Common.NetResult.UserScopeNone:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)46, dest);
                break;
            case global::Mist.Common.NetResult.AckScopeNone:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)47, dest);
                break;
            case global::Mist.Common.NetResult.ApplyTeamError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)48, dest);
                break;
            case global::Mist.Common.NetResult.RefuseTeamError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)49, dest);
                break;
            case global::Mist.Common.NetResult.ApplyRelationError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)50, dest);
                break;
            case global::Mist.Common.NetResult.DisbandRelationError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)51, dest);
                break;
            case global::Mist.Common.NetResult.ValidateTeamIdParam:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)52, dest);
                break;
            case global::Mist.Common.NetResult.ValidateTeamNameParam:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)53, dest);
                break;
            case global::Mist.Common.NetResult.ValidateRadiusParam:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)54, dest);
                break;
            case global::Mist.Common.NetResult.ValidateSelfIdParam:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)55, dest);
                break;
            case global::Mist.Common.NetResult.ValidateAimIdParam:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)56, dest);
                break;
            case global::Mist.Common.NetResult.NotTeamOrRelationMember:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)57, dest);
                break;
            case global::Mist.Common.NetResult.ValidateChatCategoryParam:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)58, dest);
                break;
            case global::Mist.Common.NetResult.ValidateCharTypeParam:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)59, dest);
                break;
            case global::Mist.Common.NetResult.ValidateContentParam:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)60, dest);
                break;
            case global::Mist.Common.NetResult.ValidatePasswordParam:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)61, dest);
                break;
            case global::Mist.Common.NetResult.ValidateNameParam:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)62, dest);
                break;
            case global::Mist.Common.NetResult.UserIdUsedBeRegister:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)63, dest);
                break;
            case global::Mist.Common.NetResult.ServerIdUsedBeRegister:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)64, dest);
                break;
            case global::Mist.Common.NetResult.AimUserNotExist:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)65, dest);
                break;
            case global::Mist.Common.NetResult.AimTeamNotExist:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)66, dest);
                break;
            case global::Mist.Common.NetResult.NotRelationOrTeamValue:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)67, dest);
                break;
            case global::Mist.Common.NetResult.NotMemberOfRelation:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)68, dest);
                break;
            case global::Mist.Common.NetResult.CharCategoryInvalid:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)69, dest);
                break;
            case global::Mist.Common.NetResult.NotAdmin:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)70, dest);
                break;
            case global::Mist.Common.NetResult.AssertError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)71, dest);
                break;
            case global::Mist.Common.NetResult.InEnemyMember:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)72, dest);
                break;
            case global::Mist.Common.NetResult.AlreadyTreat:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)73, dest);
                break;
            case global::Mist.Common.NetResult.BanTalking:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)74, dest);
                break;
            case global::Mist.Common.NetResult.OrderNoExist:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)75, dest);
                break;
            case global::Mist.Common.NetResult.GoodsUnsalable:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)76, dest);
                break;
            case global::Mist.Common.NetResult.NotEnoughVGold:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)77, dest);
                break;
            case global::Mist.Common.NetResult.OrderIdOverdue:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)78, dest);
                break;
            case global::Mist.Common.NetResult.NotEnoughBag:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)79, dest);
                break;
            case global::Mist.Common.NetResult.AddBagItemUnknown:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)80, dest);
                break;
            case global::Mist.Common.NetResult.NotHaveThis:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)81, dest);
                break;
            case global::Mist.Common.NetResult.NotEnoughJade:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)82, dest);
                break;
            case global::Mist.Common.NetResult.ItemForSaleNotExist:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)83, dest);
                break;
            case global::Mist.Common.NetResult.ExpCoin:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)84, dest);
                break;
            case global::Mist.Common.NetResult.RoleChange:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)85, dest);
                break;
            case global::Mist.Common.NetResult.BreakRole:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)86, dest);
                break;
            case global::Mist.Common.NetResult.RoleExpLessZero:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)87, dest);
                break;
            case global::Mist.Common.NetResult.RoleLevelLessZero:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)88, dest);
                break;
            case global::Mist.Common.NetResult.RoleLevelOverflow:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)89, dest);
                break;
            case global::Mist.Common.NetResult.RoleTalentOverflow:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)90, dest);
                break;
            case global::Mist.Common.NetResult.RoleTalentLessZero:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)91, dest);
                break;
            case global::Mist.Common.NetResult.NotHaveRole:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)92, dest);
                break;
            case global::Mist.Common.NetResult.NotEnoughCoin:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)93, dest);
                break;
            case global::Mist.Common.NetResult.NotEnoughAchieveValue:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)94, dest);
                break;
            case global::Mist.Common.NetResult.NotEnoughVJade:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)95, dest);
                break;
            case global::Mist.Common.NetResult.NotEnoughCountMail:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)96, dest);
                break;
            // ChatCategorySuccess goes out as 97, not as Success's 2. A reply built with this
            // member reaches the reader as a different code from plain Success.
            case global::Mist.Common.NetResult.ChatCategorySuccess:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)97, dest);
                break;
            case global::Mist.Common.NetResult.ListenerNotExists:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)98, dest);
                break;
            case global::Mist.Common.NetResult.ListenerAlreadyExists:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)99, dest);
                break;
            case global::Mist.Common.NetResult.NotEnoughProtoCenter:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)100, dest);
                break;
            case global::Mist.Common.NetResult.RewardAlreadyRecv:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)101, dest);
                break;
            case global::Mist.Common.NetResult.RewardNotArrived:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)102, dest);
                break;
            case global::Mist.Common.NetResult.RecvRewards:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)103, dest);
                break;
            case global::Mist.Common.NetResult.AnyReward:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)104, dest);
                break;
            case global::Mist.Common.NetResult.InBagSpace:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)105, dest);
                break;
            case global::Mist.Common.NetResult.YouAreLeader:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)106, dest);
                break;
            case global::Mist.Common.NetResult.RelationNameExists:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)107, dest);
                break;
            case global::Mist.Common.NetResult.TeamNameExists:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)108, dest);
                break;
            case global::Mist.Common.NetResult.AlreadyBeenApplyGeneralAccouontOut:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)109, dest);
                break;
            case global::Mist.Common.NetResult.RelationLeaderName:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)110, dest);
                break;
            case global::Mist.Common.NetResult.RelationGuidenName:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)111, dest);
                break;
            case global::Mist.Common.NetResult.OperatorErr:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)112, dest);
                break;
            case global::Mist.Common.NetResult.PlayerPasswroldIsInconformity:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)113, dest);
                break;
            case global::Mist.Common.NetResult.RelationIsInSiege:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)114, dest);
                break;
            case global::Mist.Common.NetResult.WillUpgrade:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)115, dest);
                break;
            case global::Mist.Common.NetResult.QuitError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)116, dest);
                break;
            case global::Mist.Common.NetResult.SendExamError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)117, dest);
                break;
            case global::Mist.Common.NetResult.ExamAnswerError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)118, dest);
                break;
            case global::Mist.Common.NetResult.ExamExpired:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)119, dest);
                break;
            case global::Mist.Common.NetResult.HaveBestowedMySchool:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)120, dest);
                break;
            case global::Mist.Common.NetResult.HelpSendedError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)121, dest);
                break;
            case global::Mist.Common.NetResult.AlreadyHavePassiveSkill:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)122, dest);
                break;
            case global::Mist.Common.NetResult.AlreadyHaveActiveSkill:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)123, dest);
                break;
            case global::Mist.Common.NetResult.InBagSpace2:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)124, dest);
                break;
            case global::Mist.Common.NetResult.PlayerRateError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)125, dest);
                break;
            case global::Mist.Common.NetResult.CanUseJadeTimes:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)126, dest);
                break;
            // 127 is the largest value that fits in a single varint byte, so SameMarriage is
            // written as 08 7F.
            case global::Mist.Common.NetResult.SameMarriage:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)127, dest);
                break;
            // From here on every value needs two varint bytes. 128 is written as 80 01: the low
            // seven bits come first with the continuation bit set, then the remaining high bits.
            case global::Mist.Common.NetResult.IsMarried:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)128, dest);
                break;
            case global::Mist.Common.NetResult.PlayerIsChildren:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)129, dest);
                break;
            case global::Mist.Common.NetResult.ScoreNoEnough:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)130, dest);
                break;
            case global::Mist.Common.NetResult.AlreayInviatedJudge:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)131, dest);
                break;
            case global::Mist.Common.NetResult.DoJudgeUpgradeFailed:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)132, dest);
                break;
            case global::Mist.Common.NetResult.NotEnoughContrib:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)133, dest);
                break;
            case global::Mist.Common.NetResult.NotInGuild:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)134, dest);
                break;
            case global::Mist.Common.NetResult.WarWeaponNotEnough:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)135, dest);
                break;
            case global::Mist.Common.NetResult.WarMaxAttackCount:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)136, dest);
                break;
            case global::Mist.Common.NetResult.WarWeaponLack:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)137, dest);
                break;
            case global::Mist.Common.NetResult.WarNotLegal:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)138, dest);
                break;
            case global::Mist.Common.NetResult.WarPointLimit:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)139, dest);
                break;
            case global::Mist.Common.NetResult.WarMyTopListIsEmpty:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)140, dest);
                break;
            case global::Mist.Common.NetResult.WarTargetTopListIsEpty:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)141, dest);
                break;
            case global::Mist.Common.NetResult.JusticeAppealListIsEmpty:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)142, dest);
                break;
            case global::Mist.Common.NetResult.JusticeArrayListError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)143, dest);
                break;
            case global::Mist.Common.NetResult.JusticePointLimit:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)144, dest);
                break;
            case global::Mist.Common.NetResult.JusticeAppealFailure:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)145, dest);
                break;
            case global::Mist.Common.NetResult.WarTopListNotEnough:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)146, dest);
                break;
            case global::Mist.Common.NetResult.WarLastRoundLostFail:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)147, dest);
                break;
            case global::Mist.Common.NetResult.AppealNumberLimit:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)148, dest);
                break;
            case global::Mist.Common.NetResult.SelfDefenseRoleCanNotWithdraw:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)149, dest);
                break;
            case global::Mist.Common.NetResult.DoOperationCountNoEnough:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)150, dest);
                break;
            case global::Mist.Common.NetResult.NotCanInitiativeQiuLai:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)151, dest);
                break;
            case global::Mist.Common.NetResult.NotEnoughOpportunity:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)152, dest);
                break;
            case global::Mist.Common.NetResult.HealInCD:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)153, dest);
                break;
            case global::Mist.Common.NetResult.AccusationNumberLimit:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)154, dest);
                break;
            case global::Mist.Common.NetResult.PointsOutOfTheLimit:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)155, dest);
                break;
            case global::Mist.Common.NetResult.HuntingInCD:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)156, dest);
                break;
            case global::Mist.Common.NetResult.NotEnoughGearPoint:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)157, dest);
                break;
            case global::Mist.Common.NetResult.NotEnoughScoreSwitch:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)158, dest);
                break;
            case global::Mist.Common.NetResult.NoEnough1KPZKTime:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)159, dest);
                break;
            case global::Mist.Common.NetResult.NoEnough1KPZKPoint:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)160, dest);
                break;
            case global::Mist.Common.NetResult.FumoHasExamed:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)161, dest);
                break;
            case global::Mist.Common.NetResult.NotFumo:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)162, dest);
                break;
            case global::Mist.Common.NetResult.FumoIsDoingTask:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)163, dest);
                break;
            case global::Mist.Common.NetResult.FumoIsWorking:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)164, dest);
                break;
            case global::Mist.Common.NetResult.AddMentorInCD:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)165, dest);
                break;
            case global::Mist.Common.NetResult.TheProgressAlreadyComplated:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)166, dest);
                break;
            case global::Mist.Common.NetResult.InBagSpace3:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)167, dest);
                break;
            case global::Mist.Common.NetResult.NotEnoughScoreItem:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)168, dest);
                break;
            case global::Mist.Common.NetResult.NotEnoughScoreItemNum:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)169, dest);
                break;
            case global::Mist.Common.NetResult.ExceedsTheExperienceLimit:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)170, dest);
                break;
            case global::Mist.Common.NetResult.InNextPk1kPz:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)171, dest);
                break;
            case global::Mist.Common.NetResult.EnsureCostNotEnough:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)172, dest);
                break;
            case global::Mist.Common.NetResult.NoCanInjuerProtect:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)173, dest);
                break;
            case global::Mist.Common.NetResult.NotTeacher:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)174, dest);
                break;
            case global::Mist.Common.NetResult.NotGraduated:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)175, dest);
                break;
            case global::Mist.Common.NetResult.NotEnoughJingqi:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)176, dest);
                break;
            case global::Mist.Common.NetResult.PartyUpgradeOk:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)177, dest);
                break;
            case global::Mist.Common.NetResult.EnsureOutOfInitLv:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)178, dest);
                break;
            case global::Mist.Common.NetResult.InMarket:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)179, dest);
                break;
            case global::Mist.Common.NetResult.OtherInBath:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)180, dest);
                break;
            case global::Mist.Common.NetResult.EnsureFriendExist:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)181, dest);
                break;
            case global::Mist.Common.NetResult.EnsureFriendNotExist:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)182, dest);
                break;
            case global::Mist.Common.NetResult.OnlyTeacherAction:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)183, dest);
                break;
            // Blessed has the highest wire value, 184, written as B8 01. 184 is 56 + 128, so the
            // first byte is 0x38 with the continuation bit 0x80, and the second byte is 1.
            case global::Mist.Common.NetResult.Blessed:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)184, dest);
                break;
            // Any value without a case ends in protobuf-net's enum exception. That covers a member
            // added to NetResult without a matching case here, and an integer cast to NetResult
            // that names no member. Adding a member therefore also means adding a case here, or
            // every reply carrying it will fail to serialize.
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, _res);
                break;
        }
        // After the result field, protobuf-net appends any extension data the instance holds when
        // it implements IExtensible. Fields that were received but are not modelled here are
        // written back out behind field 1. Otherwise nothing more is added.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
