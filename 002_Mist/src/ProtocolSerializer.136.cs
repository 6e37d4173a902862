using System;
using System.Reflection.Emit;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable 1591, 0612

public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Writes one S2C_SearchFriend in field order: the result code as field 1, the optional friend
	/// profile as field 2, then any extension data. No header or length for the message itself is
	/// written here, so dest must already be where this message's fields belong.
	/// </summary>
	private static void Write(Mist.Common.S2C_SearchFriend obj, ProtoWriter dest)
	{
		// Only the exact type is accepted. A derived instance throws here rather than being
		// written as this type, which would drop whatever members the subclass adds. obj must not
		// be null, because GetType is called on it directly.
		if (obj.GetType() != typeof(Mist.Common.S2C_SearchFriend)) TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_SearchFriend), obj.GetType());
		// The field is read once into val, so the switch and the exception in the default branch
		// both see the same value.
		Mist.Common.NetResult val = obj.res;
		// Field 1 is written on every call, Success included, so a reader always finds a result
		// code. It is a varint field, and each case below supplies the value as a 32-bit integer.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// The wire number comes from this table, not from the enum's underlying value. Renumbering
		// or reordering enum members leaves the output unchanged, but editing a number here
		// changes what readers receive. No case writes 0 or 8: the numbers run 1 to 7, then 9 to
		// 184.
		switch (val)
		{
			// Success maps to 1, so the lowest number this method emits is 1, never 0.
			case Mist.Common.NetResult.Success:
				ProtoWriter.WriteInt32((int)1, dest);
				break;
			case Mist.Common.NetResult.SystemErr:
				ProtoWriter.WriteInt32((int)2, dest);
				break;
			case Mist.Common.NetResult.InvalidParam:
				ProtoWriter.WriteInt32((int)3, dest);
				break;
			case Mist.Common.NetResult.PacketFormatMismatch:
				ProtoWriter.WriteInt32((int)4, dest);
				break;
			case Mist.Common.NetResult.InvalidPacket:
				ProtoWriter.WriteInt32((int)5, dest);
				break;
			case Mist.Common.NetResult.NotSupport:
				ProtoWriter.WriteInt32((int)6, dest);
				break;
			case Mist.Common.NetResult.InvalidGuid:
				ProtoWriter.WriteInt32((int)7, dest);
				break;
			case Mist.Common.NetResult.SessionExpired:
				// 8 is skipped: SessionExpired follows InvalidGuid with 9.
				ProtoWriter.WriteInt32((int)9, dest);
				break;
			case Mist.Common.NetResult.UnderCheckTime:
				ProtoWriter.WriteInt32((int)10, dest);
				break;
			case Mist.Common.NetResult.DenyPacket:
				ProtoWriter.WriteInt32((int)11, dest);
				break;
			case Mist.Common.NetResult.DenyCash:
				ProtoWriter.WriteInt32((int)12, dest);
				break;
			case Mist.Common.NetResult.NotMatched:
				ProtoWriter.WriteInt32((int)13, dest);
				break;
			case Mist.Common.NetResult.NotAuthorize:
				ProtoWriter.WriteInt32((int)14, dest);
				break;
			case Mist.Common.NetResult.AlradyExist:
				ProtoWriter.WriteInt32((int)15, dest);
				break;
			case Mist.Common.NetResult.UserInfoFailed:
				ProtoWriter.WriteInt32((int)16, dest);
				break;
			case Mist.Common.NetResult.UserInfoIsNull:
				ProtoWriter.WriteInt32((int)17, dest);
				break;
			case Mist.Common.NetResult.DBInfoFailed:
				ProtoWriter.WriteInt32((int)18, dest);
				break;
			case Mist.Common.NetResult.CompleteLoadingNotify:
				ProtoWriter.WriteInt32((int)19, dest);
				break;
			case Mist.Common.NetResult.CompleteAuthenticationNotify:
				ProtoWriter.WriteInt32((int)20, dest);
				break;
			case Mist.Common.NetResult.NotReadyAuthentication:
				ProtoWriter.WriteInt32((int)21, dest);
				break;
			case Mist.Common.NetResult.DuplicateLogin:
				ProtoWriter.WriteInt32((int)22, dest);
				break;
			case Mist.Common.NetResult.NeedUserCreate:
				ProtoWriter.WriteInt32((int)23, dest);
				break;
			case Mist.Common.NetResult.CreateFailed:
				ProtoWriter.WriteInt32((int)24, dest);
				break;
			case Mist.Common.NetResult.DuplicateCreate:
				ProtoWriter.WriteInt32((int)25, dest);
				break;
			case Mist.Common.NetResult.OverMaxOwnLevel:
				ProtoWriter.WriteInt32((int)26, dest);
				break;
			case Mist.Common.NetResult.UserCharacterFull:
				ProtoWriter.WriteInt32((int)27, dest);
				break;
			case Mist.Common.NetResult.CanNotWarpSelf:
				ProtoWriter.WriteInt32((int)28, dest);
				break;
			case Mist.Common.NetResult.WarpLimited:
				ProtoWriter.WriteInt32((int)29, dest);
				break;
			case Mist.Common.NetResult.WarpFailedInvalidTarget:
				ProtoWriter.WriteInt32((int)30, dest);
				break;
			case Mist.Common.NetResult.ActionLimited:
				ProtoWriter.WriteInt32((int)31, dest);
				break;
			case Mist.Common.NetResult.CanNotWhisperSelf:
				ProtoWriter.WriteInt32((int)32, dest);
				break;
			case Mist.Common.NetResult.WhisperTargetNotExist:
				ProtoWriter.WriteInt32((int)33, dest);
				break;
			case Mist.Common.NetResult.MapNotExist:
				ProtoWriter.WriteInt32((int)34, dest);
				break;
			case Mist.Common.NetResult.MapDimIdWrong:
				ProtoWriter.WriteInt32((int)35, dest);
				break;
			case Mist.Common.NetResult.TargetUnitIdInvalid:
				ProtoWriter.WriteInt32((int)36, dest);
				break;
			case Mist.Common.NetResult.NoMatchType:
				ProtoWriter.WriteInt32((int)37, dest);
				break;
			case Mist.Common.NetResult.ItemMapInsertFailed:
				ProtoWriter.WriteInt32((int)38, dest);
				break;
			case Mist.Common.NetResult.BankLack:
				ProtoWriter.WriteInt32((int)39, dest);
				break;
			case Mist.Common.NetResult.ItemCalcFailed:
				ProtoWriter.WriteInt32((int)40, dest);
				break;
			case Mist.Common.NetResult.ItemReflectFailed:
				ProtoWriter.WriteInt32((int)41, dest);
				break;
			case Mist.Common.NetResult.ItemPositionError:
				ProtoWriter.WriteInt32((int)42, dest);
				break;
			case Mist.Common.NetResult.NetTimeout:
				ProtoWriter.WriteInt32((int)43, dest);
				break;
			case Mist.Common.NetResult.DisconnectedByGsEntity:
				ProtoWriter.WriteInt32((int)44, dest);
				break;
			case Mist.Common.NetResult.DisconnectedByGsServer:
				ProtoWriter.WriteInt32((int)45, dest);
				break;
			case Mist.Common.NetResult.DisconnectedByWsServer:
				ProtoWriter.WriteInt32((int)46, dest);
				break;
			case Mist.Common.NetResult.DisconnectedByPpServer:
				ProtoWriter.WriteInt32((int)47, dest);
				break;
			case Mist.Common.NetResult.DisconnectedByCsServer:
				ProtoWriter.WriteInt32((int)48, dest);
				break;
			case Mist.Common.NetResult.DisconnectedByGsClient:
				ProtoWriter.WriteInt32((int)49, dest);
				break;
			case Mist.Common.NetResult.DeadLock:
				ProtoWriter.WriteInt32((int)50, dest);
				break;
			case Mist.Common.NetResult.ClientLogout:
				ProtoWriter.WriteInt32((int)51, dest);
				break;
			case Mist.Common.NetResult.LoginStatusErr:
				ProtoWriter.WriteInt32((int)52, dest);
				break;
			case Mist.Common.NetResult.UnsupportedUserCharacterCreate:
				ProtoWriter.WriteInt32((int)53, dest);
				break;
			case Mist.Common.NetResult.ReconnectFail1:
				ProtoWriter.WriteInt32((int)54, dest);
				break;
			case Mist.Common.NetResult.ReconnectFail2:
				ProtoWriter.WriteInt32((int)55, dest);
				break;
			case Mist.Common.NetResult.ReconnectFail3:
				ProtoWriter.WriteInt32((int)56, dest);
				break;
			case Mist.Common.NetResult.UserObjectMoveFail:
				ProtoWriter.WriteInt32((int)57, dest);
				break;
			case Mist.Common.NetResult.UserObjectNotExist:
				ProtoWriter.WriteInt32((int)58, dest);
				break;
			case Mist.Common.NetResult.UserObjectAlreadyExist:
				ProtoWriter.WriteInt32((int)59, dest);
				break;
			case Mist.Common.NetResult.UserObjectCreateFail:
				ProtoWriter.WriteInt32((int)60, dest);
				break;
			case Mist.Common.NetResult.UserObjectDestroyFail:
				ProtoWriter.WriteInt32((int)61, dest);
				break;
			case Mist.Common.NetResult.GuildMasterChat:
				ProtoWriter.WriteInt32((int)62, dest);
				break;
			case Mist.Common.NetResult.GuildMaintenance:
				ProtoWriter.WriteInt32((int)63, dest);
				break;
			case Mist.Common.NetResult.GuildCreate_RequireCombatPower:
				ProtoWriter.WriteInt32((int)64, dest);
				break;
			case Mist.Common.NetResult.GuildCreate_RequireMoney:
				ProtoWriter.WriteInt32((int)65, dest);
				break;
			case Mist.Common.NetResult.GuildCreate_RequireName:
				ProtoWriter.WriteInt32((int)66, dest);
				break;
			case Mist.Common.NetResult.GuildCreate_ExistingName:
				ProtoWriter.WriteInt32((int)67, dest);
				break;
			case Mist.Common.NetResult.GuildCreate_ForbiddenName:
				ProtoWriter.WriteInt32((int)68, dest);
				break;
			case Mist.Common.NetResult.GuildJoin_RequireCombatPower:
				ProtoWriter.WriteInt32((int)69, dest);
				break;
			case Mist.Common.NetResult.GuildJoin_NoMember:
				ProtoWriter.WriteInt32((int)70, dest);
				break;
			case Mist.Common.NetResult.GuildJoin_AlreadyHaveGuild:
				ProtoWriter.WriteInt32((int)71, dest);
				break;
			case Mist.Common.NetResult.GuildInvite_AlreadyHaveGuild:
				ProtoWriter.WriteInt32((int)72, dest);
				break;
			case Mist.Common.NetResult.GuildInvite_ExceedGuildMember:
				ProtoWriter.WriteInt32((int)73, dest);
				break;
			case Mist.Common.NetResult.GuildInvite_NoAuthority:
				ProtoWriter.WriteInt32((int)74, dest);
				break;
			case Mist.Common.NetResult.GuildInvite_RequireCombatPower:
				ProtoWriter.WriteInt32((int)75, dest);
				break;
			case Mist.Common.NetResult.GuildInvite_AlreadySend:
				ProtoWriter.WriteInt32((int)76, dest);
				break;
			case Mist.Common.NetResult.GuildInvite_CannotStandbyForMasterGrade:
				ProtoWriter.WriteInt32((int)77, dest);
				break;
			case Mist.Common.NetResult.GuildJoinRequest_NoAuthority:
				ProtoWriter.WriteInt32((int)78, dest);
				break;
			case Mist.Common.NetResult.GuildNotice_RequireString:
				ProtoWriter.WriteInt32((int)79, dest);
				break;
			case Mist.Common.NetResult.GuildNotice_NoAuthority:
				ProtoWriter.WriteInt32((int)80, dest);
				break;
			case Mist.Common.NetResult.GuildLose_NotHaveGuild:
				ProtoWriter.WriteInt32((int)81, dest);
				break;
			case Mist.Common.NetResult.GuildLose_BattleGuild:
				ProtoWriter.WriteInt32((int)82, dest);
				break;
			case Mist.Common.NetResult.GuildMemberManage_Enable:
				ProtoWriter.WriteInt32((int)83, dest);
				break;
			case Mist.Common.NetResult.GuildMemberManage_NoAuthority:
				ProtoWriter.WriteInt32((int)84, dest);
				break;
			case Mist.Common.NetResult.GuildMemberManage_NoGrade:
				ProtoWriter.WriteInt32((int)85, dest);
				break;
			case Mist.Common.NetResult.GuildMemberManage_ImposibleChange:
				ProtoWriter.WriteInt32((int)86, dest);
				break;
			case Mist.Common.NetResult.GuildMemberManage_BattleGuild:
				ProtoWriter.WriteInt32((int)87, dest);
				break;
			case Mist.Common.NetResult.GuildMemberManage_ImpossibleKick:
				ProtoWriter.WriteInt32((int)88, dest);
				break;
			case Mist.Common.NetResult.GuildMemberManage_HaveGuild:
				ProtoWriter.WriteInt32((int)89, dest);
				break;
			case Mist.Common.NetResult.GuildMemberManage_NoMember:
				ProtoWriter.WriteInt32((int)90, dest);
				break;
			case Mist.Common.NetResult.GuildDissolution_NoAuthority:
				ProtoWriter.WriteInt32((int)91, dest);
				break;
			case Mist.Common.NetResult.GuildDissolution_ExistMember:
				ProtoWriter.WriteInt32((int)92, dest);
				break;
			case Mist.Common.NetResult.GuildDissolution_ChampionShip:
				ProtoWriter.WriteInt32((int)93, dest);
				break;
			case Mist.Common.NetResult.GuildInfo_NotHaveGuild:
				ProtoWriter.WriteInt32((int)94, dest);
				break;
			case Mist.Common.NetResult.GuildInfo_ImpossibleExpedition:
				ProtoWriter.WriteInt32((int)95, dest);
				break;
			case Mist.Common.NetResult.GuildInfo_NoGradeName:
				ProtoWriter.WriteInt32((int)96, dest);
				break;
			case Mist.Common.NetResult.GuildMaster_Change_NotMemberInformation:
				ProtoWriter.WriteInt32((int)97, dest);
				break;
			case Mist.Common.NetResult.GuildMaster_Change_NoAuthority:
				ProtoWriter.WriteInt32((int)98, dest);
				break;
			case Mist.Common.NetResult.GuildMaster_Change_NoGrade:
				ProtoWriter.WriteInt32((int)99, dest);
				break;
			case Mist.Common.NetResult.Guild_NotExistGuild:
				ProtoWriter.WriteInt32((int)100, dest);
				break;
			case Mist.Common.NetResult.GuildStatusInformation_Changed:
				ProtoWriter.WriteInt32((int)101, dest);
				break;
			case Mist.Common.NetResult.GuildNotify_Already:
				ProtoWriter.WriteInt32((int)102, dest);
				break;
			case Mist.Common.NetResult.GuildWar_Guild_AlreadyEnterQueue:
				ProtoWriter.WriteInt32((int)103, dest);
				break;
			case Mist.Common.NetResult.GuildWar_AlreadyStartWar:
				ProtoWriter.WriteInt32((int)104, dest);
				break;
			case Mist.Common.NetResult.GuildWar_AlreadyStartTerritoryWar:
				ProtoWriter.WriteInt32((int)105, dest);
				break;
			case Mist.Common.NetResult.GuildWar_CantChangeMap:
				ProtoWriter.WriteInt32((int)106, dest);
				break;
			case Mist.Common.NetResult.GuildWar_NotMatchInfo:
				ProtoWriter.WriteInt32((int)107, dest);
				break;
			case Mist.Common.NetResult.GuildWarDefender_AlreadyGuardian:
				ProtoWriter.WriteInt32((int)108, dest);
				break;
			case Mist.Common.NetResult.GuildWarDefender_NotGuildDuty:
				ProtoWriter.WriteInt32((int)109, dest);
				break;
			case Mist.Common.NetResult.GuildCreate_InTerritoryWarWait:
				ProtoWriter.WriteInt32((int)110, dest);
				break;
			case Mist.Common.NetResult.GuildCreate_InTerritoryWarReserve:
				ProtoWriter.WriteInt32((int)111, dest);
				break;
			case Mist.Common.NetResult.GuildCreate_InTerritoryWarProgress:
				ProtoWriter.WriteInt32((int)112, dest);
				break;
			case Mist.Common.NetResult.GuildCreate_InTerritoryWarEnd:
				ProtoWriter.WriteInt32((int)113, dest);
				break;
			case Mist.Common.NetResult.Guild_AreadyExistGuild:
				ProtoWriter.WriteInt32((int)114, dest);
				break;
			case Mist.Common.NetResult.Guilld_GuildLvError:
				ProtoWriter.WriteInt32((int)115, dest);
				break;
			case Mist.Common.NetResult.Guild_GuildMemberError:
				ProtoWriter.WriteInt32((int)116, dest);
				break;
			case Mist.Common.NetResult.GuildPromotor_NoAuthority:
				ProtoWriter.WriteInt32((int)117, dest);
				break;
			case Mist.Common.NetResult.GuildPromotor_NotMemberInformation:
				ProtoWriter.WriteInt32((int)118, dest);
				break;
			case Mist.Common.NetResult.GuildMaster_GuildMemberError:
				ProtoWriter.WriteInt32((int)119, dest);
				break;
			case Mist.Common.NetResult.GuildJoin_AlreadyInviteJoin:
				ProtoWriter.WriteInt32((int)120, dest);
				break;
			case Mist.Common.NetResult.GuildInvite_AlreadyHaveRequest:
				ProtoWriter.WriteInt32((int)121, dest);
				break;
			case Mist.Common.NetResult.GuildReceipt_NotExistRequest:
				ProtoWriter.WriteInt32((int)122, dest);
				break;
			case Mist.Common.NetResult.GuildReceipt_AlreadyHaveOtherGuild:
				ProtoWriter.WriteInt32((int)123, dest);
				break;
			case Mist.Common.NetResult.GuildDissolution_NotFindGuild:
				ProtoWriter.WriteInt32((int)124, dest);
				break;
			case Mist.Common.NetResult.GuildSkill_Cooltime:
				ProtoWriter.WriteInt32((int)125, dest);
				break;
			case Mist.Common.NetResult.GuildSkill_List_Fail:
				ProtoWriter.WriteInt32((int)126, dest);
				break;
			case Mist.Common.NetResult.GuildSkill_CanNot_MasterGrade:
				ProtoWriter.WriteInt32((int)127, dest);
				break;
			case Mist.Common.NetResult.GuildSkill_Learn_Already:
				ProtoWriter.WriteInt32((int)128, dest);
				break;
			case Mist.Common.NetResult.GuildSkill_Guild_Grade:
				ProtoWriter.WriteInt32((int)129, dest);
				break;
			case Mist.Common.NetResult.GuildSkill_Skill_Grade:
				ProtoWriter.WriteInt32((int)130, dest);
				break;
			case Mist.Common.NetResult.GuildSkill_Day_Count:
				ProtoWriter.WriteInt32((int)131, dest);
				break;
			case Mist.Common.NetResult.GuildSkill_Grade:
				ProtoWriter.WriteInt32((int)132, dest);
				break;
			case Mist.Common.NetResult.GuildSkill_Point:
				ProtoWriter.WriteInt32((int)133, dest);
				break;
			case Mist.Common.NetResult.GuildSkill_CanNot_Element:
				ProtoWriter.WriteInt32((int)134, dest);
				break;
			case Mist.Common.NetResult.GuildCaravan_TooManyCount:
				ProtoWriter.WriteInt32((int)135, dest);
				break;
			case Mist.Common.NetResult.GuildCaravan_InvalidGuild:
				ProtoWriter.WriteInt32((int)136, dest);
				break;
			case Mist.Common.NetResult.GuildCaravan_CanNotRegister:
				ProtoWriter.WriteInt32((int)137, dest);
				break;
			case Mist.Common.NetResult.GuildCaravan_CanNotTrade:
				ProtoWriter.WriteInt32((int)138, dest);
				break;
			case Mist.Common.NetResult.Guild_ml_LvError:
				ProtoWriter.WriteInt32((int)139, dest);
				break;
			case Mist.Common.NetResult.GuildNotice_StringLengthError:
				ProtoWriter.WriteInt32((int)140, dest);
				break;
			case Mist.Common.NetResult.GuildJoin_CannotEntry:
				ProtoWriter.WriteInt32((int)141, dest);
				break;
			case Mist.Common.NetResult.GuildMaintenance_RequireMaterial:
				ProtoWriter.WriteInt32((int)142, dest);
				break;
			case Mist.Common.NetResult.GuildMaintenance_AlreadyMaterial:
				ProtoWriter.WriteInt32((int)143, dest);
				break;
			case Mist.Common.NetResult.GuildMaintenance_NotEnoughTime:
				ProtoWriter.WriteInt32((int)144, dest);
				break;
			case Mist.Common.NetResult.GuildDimEnter_InvalidGuild:
				ProtoWriter.WriteInt32((int)145, dest);
				break;
			case Mist.Common.NetResult.GuildDimEnter_ExpeditionTimeOver:
				ProtoWriter.WriteInt32((int)146, dest);
				break;
			case Mist.Common.NetResult.GuildWarDefender_DoneEntry:
				ProtoWriter.WriteInt32((int)147, dest);
				break;
			case Mist.Common.NetResult.GuildWar_RequireCombatPower:
				ProtoWriter.WriteInt32((int)148, dest);
				break;
			case Mist.Common.NetResult.GuildJoin_DisagreeJoin:
				ProtoWriter.WriteInt32((int)149, dest);
				break;
			case Mist.Common.NetResult.GuildInviteCancel_NotFindUser:
				ProtoWriter.WriteInt32((int)150, dest);
				break;
			case Mist.Common.NetResult.GuildInviteCancel_AlreadyRequest:
				ProtoWriter.WriteInt32((int)151, dest);
				break;
			case Mist.Common.NetResult.GuildInviteCancel_RequestFail:
				ProtoWriter.WriteInt32((int)152, dest);
				break;
			case Mist.Common.NetResult.GuildInvite_RetryTime:
				ProtoWriter.WriteInt32((int)153, dest);
				break;
			case Mist.Common.NetResult.GuildJoin_AlreadyRequest:
				ProtoWriter.WriteInt32((int)154, dest);
				break;
			case Mist.Common.NetResult.GuildJoinCancel_NotFindUser:
				ProtoWriter.WriteInt32((int)155, dest);
				break;
			case Mist.Common.NetResult.GuildJoinCancel_AlreadyInform:
				ProtoWriter.WriteInt32((int)156, dest);
				break;
			case Mist.Common.NetResult.GuildJoinCancel_RequestFail:
				ProtoWriter.WriteInt32((int)157, dest);
				break;
			case Mist.Common.NetResult.GuildJoin_RetryTime:
				ProtoWriter.WriteInt32((int)158, dest);
				break;
			case Mist.Common.NetResult.GuildLose_NoAuthority:
				ProtoWriter.WriteInt32((int)159, dest);
				break;
			case Mist.Common.NetResult.GuildCreate_NotRequest:
				ProtoWriter.WriteInt32((int)160, dest);
				break;
			case Mist.Common.NetResult.GuildMember_NotExistName:
				ProtoWriter.WriteInt32((int)161, dest);
				break;
			case Mist.Common.NetResult.GuildMemberGrade_NotExistName:
				ProtoWriter.WriteInt32((int)162, dest);
				break;
			case Mist.Common.NetResult.GuildMemberGrade_AlreadyExistGrade:
				ProtoWriter.WriteInt32((int)163, dest);
				break;
			case Mist.Common.NetResult.GuildMemberGrade_NotErase:
				ProtoWriter.WriteInt32((int)164, dest);
				break;
			case Mist.Common.NetResult.GuildMemberGrade_NotGradeCharacter:
				ProtoWriter.WriteInt32((int)165, dest);
				break;
			case Mist.Common.NetResult.GuildMemberGrade_NotAssignedGradeCharacter:
				ProtoWriter.WriteInt32((int)166, dest);
				break;
			case Mist.Common.NetResult.GuildMemberGrade_NotAssignAuthority:
				ProtoWriter.WriteInt32((int)167, dest);
				break;
			case Mist.Common.NetResult.GuildMemberGrade_NotChangeAuthority:
				ProtoWriter.WriteInt32((int)168, dest);
				break;
			case Mist.Common.NetResult.GuildMemberManage_ImpossibleMaster:
				ProtoWriter.WriteInt32((int)169, dest);
				break;
			case Mist.Common.NetResult.GuildJoin_RequireMemberGrade:
				ProtoWriter.WriteInt32((int)170, dest);
				break;
			case Mist.Common.NetResult.GuildJoin_NotExistChannel:
				ProtoWriter.WriteInt32((int)171, dest);
				break;
			case Mist.Common.NetResult.GuildSkill_ImpossibleByManagerLevel:
				ProtoWriter.WriteInt32((int)172, dest);
				break;
			case Mist.Common.NetResult.CaravanEscort_MissionIdInvalid:
				ProtoWriter.WriteInt32((int)173, dest);
				break;
			case Mist.Common.NetResult.DoneInterChannelWarp:
				ProtoWriter.WriteInt32((int)174, dest);
				break;
			case Mist.Common.NetResult.RequestingInterChannelWarp:
				ProtoWriter.WriteInt32((int)175, dest);
				break;
			case Mist.Common.NetResult.WarpTargetInvalid:
				ProtoWriter.WriteInt32((int)176, dest);
				break;
			case Mist.Common.NetResult.AlredyEnter:
				ProtoWriter.WriteInt32((int)177, dest);
				break;
			case Mist.Common.NetResult.ReconnectionFail:
				ProtoWriter.WriteInt32((int)178, dest);
				break;
			case Mist.Common.NetResult.DenyEquipAvatarGrid:
				ProtoWriter.WriteInt32((int)179, dest);
				break;
			case Mist.Common.NetResult.DenyEquipDefenceGrid:
				ProtoWriter.WriteInt32((int)180, dest);
				break;
			case Mist.Common.NetResult.DenyEquipAttackGrid:
				ProtoWriter.WriteInt32((int)181, dest);
				break;
			case Mist.Common.NetResult.DenyEquipBowGrid:
				ProtoWriter.WriteInt32((int)182, dest);
				break;
			// The two friend-search codes are the last cases, at 183 and 184. A new NetResult
			// member needs its own case with an unused number; otherwise writing it throws in the
			// default branch.
			case Mist.Common.NetResult.FriendSearch_RequireRemoteName:
				ProtoWriter.WriteInt32((int)183, dest);
				break;
			case Mist.Common.NetResult.FriendSearch_SameName:
				ProtoWriter.WriteInt32((int)184, dest);
				break;
			default:
				// Any value without a case above ends up here. That includes integers cast to
				// NetResult that name no member, and any member added to the enum but not to this
				// switch. The field 1 header has already been written when this throws, so the
				// output holds a header with no value after it, and this method writes nothing
				// further.
				ProtoWriter.ThrowEnumException(dest, val);
				break;
		}
		// target_info is optional. When it is null, field 2 is left out entirely, and a reader
		// sees it as absent rather than as an empty profile.
		Mist.Common.PktTinyFriendInfo tmp5 = obj.target_info;
		if(tmp5 != null)
		{
			// A nested message is length-delimited, which protobuf-net names WireType.String. This
			// header has to be written before StartSubItem.
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			// StartSubItem and EndSubItem bracket the nested write so that the profile's length
			// can be filled in once its bytes are known. They must stay paired with the same
			// token, with only the profile written between them.
			SubItemToken token5 = ProtoWriter.StartSubItem(tmp5, dest);
			// This calls the Write overload for PktTinyFriendInfo, chosen from the static type of
			// tmp5.
			Write(tmp5, dest);
			ProtoWriter.EndSubItem(token5, dest);
		}
		// Extension data goes after the known fields, so unknown fields held on obj are written
		// out again; with protobuf-net these are typically fields kept from an earlier read. Since
		// this call compiles with obj as its argument, S2C_SearchFriend is an extensible type.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
}
#pragma warning restore 1591, 0612
