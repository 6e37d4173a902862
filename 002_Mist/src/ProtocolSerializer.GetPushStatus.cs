/*
 * Serializes one S2C_GetPushStatus reply into a protobuf-net ProtoWriter, as one part of the
 * ProtocolSerializer type model. The single static Write method first rejects any runtime type
 * other than exactly S2C_GetPushStatus. It then writes field 1 by mapping the NetResult value
 * through a fixed table of integer codes, and field 2 as the raw resCode integer. Fields 3 to 5
 * are boolean flags, written only when true, and any extension data the object carries is appended
 * after them. The method keeps no state between calls: every byte goes into the writer passed by
 * the caller, and a throw midway leaves a partial field 1 in that writer.
 */
using System;
using System.Collections. Generic ;

using ProtoBuf ;

using Mist.Common ;

public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel  {
#pragma warning disable 1591,612,618,1570,1587
		/// <summary>
		/// Writes one S2C_GetPushStatus as protobuf fields 1 to 5 in ascending order, followed by
		/// any extension data. It writes no length prefix or end marker of its own, so framing is
		/// left to the caller. Example: res CommomSuccess, resCode 0 and only allowGamePush true
		/// give the bytes 08 01 10 00 20 01. Each header byte is (field &lt;&lt; 3) | 0, the varint
		/// wire type.
		/// </summary>
		private static void Write( Mist.Common.S2C_GetPushStatus _S_2_C_GetPushStatus, global::ProtoBuf.ProtoWriter dest){
		// Only the exact type is accepted, because this writer knows just the members of
		// S2C_GetPushStatus and would silently drop anything a subclass adds. A derived instance
		// throws here before any byte is written. A null argument fails on GetType with a
		// NullReferenceException, also before any output.
		if (!object.ReferenceEquals(_S_2_C_GetPushStatus.GetType(), typeof(global::Mist.Common.S2C_GetPushStatus))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_GetPushStatus), _S_2_C_GetPushStatus.GetType());
		 // The result is read from the message once into this local. The switch that picks the
		 // wire number and the enum exception in its default branch therefore both use this single
		 // value. For NR_InvalidItem the switch writes 3, so field 1 becomes the two bytes 08 03.
		 global::Mist.Common.NetResult _res = _S_2_C_GetPushStatus.res;
		// The header for field 1 is written before the switch chooses a value. If the switch
		// reaches its default and throws, dest already holds this header with no value after it,
		// so output from a failed call must be discarded, not sent.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// The number written comes from the literal in each case, not from the enum's underlying
		// value. Changing or reordering members in NetResult therefore does not move them on the
		// wire, but changing any literal here breaks readers that decode with the old table.
		switch (_res) {
			// CommomSuccess is written as 1, which together with the header gives the two bytes 08
			// 01.
			case Mist.Common.NetResult.NR_OK: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)1, dest); break;
			// NR_Error maps to 2, so field 1 becomes 08 02. The numbers come from this table and
			// not from the enum's underlying values. A reader must use the same table to turn 2
			// back into NR_Error; casting the received number straight to NetResult only gives the
			// right member where the enum's own values match these literals.
			case Mist.Common.NetResult.NR_Error: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)2, dest); break;
			// Each case writes its literal and breaks at once, so exactly one value follows the
			// field 1 header. No later field is touched inside the switch, and no case falls
			// through into the next one.
			case Mist.Common.NetResult.NR_InvalidItem: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)3, dest); break;
			case Mist.Common.NetResult.NR_InvalidPlayerID: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)4, dest); break;
			case Mist.Common.NetResult.NR_InvalidSecurityKey: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)5, dest); break;
			case Mist.Common.NetResult.NR_InvalidCharacter: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)6, dest); break;
			// NR_AlreadyFriend writes 7, the last code of the first run, which covers 1 to 7 and
			// starts with NR_OK at 1.
			case Mist.Common.NetResult.NR_AlreadyFriend: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)7, dest); break;
			// No member is written as 8: ReconnectFailed takes 7 and MsgEmpty takes 9, so 8 never
			// appears in field 1 from this writer.
			case Mist.Common.NetResult.NR_OverPendingCount: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)9, dest); break;
			// From NR_OverPendingCount at 9 onward, the literals rise by one per case with no
			// further gaps, up to NR_DoReboot at 184. NR_InvalidFriendID therefore gets 10 and
			// NR_InvalidStageID gets 11. No two cases share a number, so every written code
			// decodes to exactly one member.
			case Mist.Common.NetResult.NR_InvalidFriendID: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)10, dest); break;
			case Mist.Common.NetResult.NR_InvalidStageID: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)11, dest); break;
			case Mist.Common.NetResult.NR_OverStageClearCount: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)12, dest); break;
			case Mist.Common.NetResult.NR_NoMoreStage: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)13, dest); break;
			case Mist.Common.NetResult.NR_InvalidNextStageID: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)14, dest); break;
			case Mist.Common.NetResult.NR_InvalidEndGameUser: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)15, dest); break;
			case Mist.Common.NetResult.NR_InvalidCertificateKey: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)16, dest); break;
			case Mist.Common.NetResult.NR_InvalidStageClearTime: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)17, dest); break;
			case Mist.Common.NetResult.NR_UnusualPlayerEnterStage: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)18, dest); break;
			case Mist.Common.NetResult.NR_AlreadyGameStageIn: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)19, dest); break;
			case Mist.Common.NetResult.NR_NotEnoughBattery: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)20, dest); break;
			// NR_ServerSystemErr writes 21, which is hex 15, so the field reads 08 15 on the wire.
			// Every code below 128 takes exactly one value byte equal to the number itself.
			case Mist.Common.NetResult.NR_ServerSystemErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)21, dest); break;
			case Mist.Common.NetResult.NR_ServerDropItemErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)22, dest); break;
			case Mist.Common.NetResult.NR_ServerFindDropErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)23, dest); break;
			case Mist.Common.NetResult.NR_InvalidRewardItemType: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)24, dest); break;
			case Mist.Common.NetResult.NR_NotEnoughGold: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)25, dest); break;
			case Mist.Common.NetResult.NR_NotEnoughGem: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)26, dest); break;
			case Mist.Common.NetResult.NR_RewardStateError: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)27, dest); break;
			case Mist.Common.NetResult.NR_InvalidSelectionIndex: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)28, dest); break;
			case Mist.Common.NetResult.NR_InvalidStageMode: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)29, dest); break;
			case Mist.Common.NetResult.NR_NotEnoughChallengePoint: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)30, dest); break;
			case Mist.Common.NetResult.NR_InvalidOccupyItemType: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)31, dest); break;
			case Mist.Common.NetResult.NR_InvalidEquipType: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)32, dest); break;
			case Mist.Common.NetResult.NR_InvalidItemID: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)33, dest); break;
			// NR_InitDBError writes 34, hex 22, giving 08 22. If a member is inserted into the
			// enum, the numbers already listed here do not move on the wire. The new member has no
			// case, though, so it reaches the default branch and throws.
			case Mist.Common.NetResult.NR_InitDBError: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)34, dest); break;
			case Mist.Common.NetResult.NR_AlreadyConnectedUser: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)35, dest); break;
			case Mist.Common.NetResult.NR_InvalidStageState: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)36, dest); break;
			case Mist.Common.NetResult.NR_OccpyPointFull: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)37, dest); break;
			case Mist.Common.NetResult.NR_ItemPowerUpExpFull: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)38, dest); break;
			case Mist.Common.NetResult.NR_NotEnoughPowerupSton: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)39, dest); break;
			case Mist.Common.NetResult.NR_InvalidEnchantID: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)40, dest); break;
			case Mist.Common.NetResult.NR_ItemLevelUpExpFull: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)41, dest); break;
			case Mist.Common.NetResult.NR_InvalidUpgradeID: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)42, dest); break;
			case Mist.Common.NetResult.NR_NotEnoughUpgradeSton: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)43, dest); break;
			case Mist.Common.NetResult.NR_MissionFailed: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)44, dest); break;
			case Mist.Common.NetResult.NR_NoInServer: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)45, dest); break;
			case Mist.Common.NetResult.NR_RequireNickName: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)46, dest); break;
			case Mist.Common.NetResult.NR_InvalidNickNameLength: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)47, dest); break;
			case Mist.Common.NetResult.NR_DuplicatedNickName: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)48, dest); break;
			case Mist.Common.NetResult.NR_InvalidCharacterType: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)49, dest); break;
			case Mist.Common.NetResult.NR_DuplicatedCharaterType: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)50, dest); break;
			case Mist.Common.NetResult.NR_InvalidUserDBID: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)51, dest); break;
			case Mist.Common.NetResult.NR_InvalidActiveSkillID: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)52, dest); break;
			case Mist.Common.NetResult.NR_FullActiveSkillLevel: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)53, dest); break;
			case Mist.Common.NetResult.NR_NotEnoughCharacterLevel: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)54, dest); break;
			case Mist.Common.NetResult.NR_InvalidPassiveSkillID: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)55, dest); break;
			case Mist.Common.NetResult.NR_FullPassiveSkillLevel: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)56, dest); break;
			case Mist.Common.NetResult.NR_ClientTimeOut: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)57, dest); break;
			case Mist.Common.NetResult.NR_NickNameLengthTooShort: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)58, dest); break;
			case Mist.Common.NetResult.NR_NickNameLengthTooLong: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)59, dest); break;
			case Mist.Common.NetResult.NR_InvalidChatChannel: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)60, dest); break;
			case Mist.Common.NetResult.NR_InvalidChangeItemID: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)61, dest); break;
			case Mist.Common.NetResult.NR_InvalidMailSerialID: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)62, dest); break;
			case Mist.Common.NetResult.NR_InvalidShopItemID: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)63, dest); break;
			case Mist.Common.NetResult.NR_NotEnoughPriceValue: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)64, dest); break;
			// NR_InvalidVenderType writes 65, hex 41, giving 08 41. Each name is matched as it
			// stands in NetResult, so renaming a member breaks this switch at compile time; it
			// does not change what is sent.
			case Mist.Common.NetResult.NR_InvalidVenderType: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)65, dest); break;
			case Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)66, dest); break;
			case Mist.Common.NetResult.NR_InvalidChallengeType: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)67, dest); break;
			case Mist.Common.NetResult.NR_NotFoundTargetInfo: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)68, dest); break;
			case Mist.Common.NetResult.NR_NotFoundRankInfo: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)69, dest); break;
			case Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)70, dest); break;
			case Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)71, dest); break;
			case Mist.Common.NetResult.NR_AlreadyInChallengeStage: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)72, dest); break;
			case Mist.Common.NetResult.NR_InvalidEndChallengeStage: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)73, dest); break;
			case Mist.Common.NetResult.NR_FailCertificateKeyCheck: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)74, dest); break;
			case Mist.Common.NetResult.NR_InvalidShopPriceType: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)75, dest); break;
			case Mist.Common.NetResult.NR_InvalidShopScriptInfo: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)76, dest); break;
			case Mist.Common.NetResult.NR_FailCreateItem: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)77, dest); break;
			case Mist.Common.NetResult.NR_InvalidMailStartIdx: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)78, dest); break;
			case Mist.Common.NetResult.NR_NotFoundDetailMailInfo: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)79, dest); break;
			case Mist.Common.NetResult.NR_NotFoundStartBuffScript: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)80, dest); break;
			case Mist.Common.NetResult.NR_InvalidGoodsType: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)81, dest); break;
			case Mist.Common.NetResult.NR_NotFoundChallengeStage: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)82, dest); break;
			case Mist.Common.NetResult.NR_NotFoundChallengeDuelScript: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)83, dest); break;
			case Mist.Common.NetResult.NR_ChallengeDuelTimeOver: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)84, dest); break;
			case Mist.Common.NetResult.NR_NotEnoughTicket: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)85, dest); break;
			case Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)86, dest); break;
			case Mist.Common.NetResult.NR_InvalidMetaForceID: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)87, dest); break;
			case Mist.Common.NetResult.NR_FullMetaForceLevel: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)88, dest); break;
			case Mist.Common.NetResult.NR_NotEnoughMetaForceExp: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)89, dest); break;
			case Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)90, dest); break;
			case Mist.Common.NetResult.NR_NotEnoughModePoint: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)91, dest); break;
			case Mist.Common.NetResult.NR_NotEnoughSweepTicket: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)92, dest); break;
			case Mist.Common.NetResult.NR_NotClearStage: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)93, dest); break;
			case Mist.Common.NetResult.NR_FailNotCompleteMission: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)94, dest); break;
			case Mist.Common.NetResult.NR_NotFoundMissionScript: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)95, dest); break;
			case Mist.Common.NetResult.NR_InvalidMissionRewardType: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)96, dest); break;
			case Mist.Common.NetResult.NR_NotFoundContestsShopInfo: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)97, dest); break;
			case Mist.Common.NetResult.NR_InvalidShopType: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)98, dest); break;
			case Mist.Common.NetResult.NR_NotUsableItem: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)99, dest); break;
			case Mist.Common.NetResult.NR_GameScriptErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)100, dest); break;
			case Mist.Common.NetResult.NR_InvalidShopReqTeamLV: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)101, dest); break;
			// NR_NM_Session writes 102, and NR_ERR_SESSION further down writes 125. They are
			// separate members with separate numbers, so a reader tells them apart only by the
			// number. The other NR_NM_ cases up to 107 and the NR_ERR_ cases from 125 pair up the
			// same way.
			case Mist.Common.NetResult.NR_NM_Session: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)102, dest); break;
			case Mist.Common.NetResult.NR_NM_Protocol: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)103, dest); break;
			case Mist.Common.NetResult.NR_NM_System: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)104, dest); break;
			case Mist.Common.NetResult.NR_NM_InvalidDataFormat: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)105, dest); break;
			case Mist.Common.NetResult.NR_NM_NotExistGameToken: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)106, dest); break;
			// NR_NM_NotLatestGameToken writes 107 and NR_ERR_NOT_LATEST_GAMETOKEN writes 130. As
			// with the session codes, these are two distinct wire values, and this writer never
			// turns one into the other.
			case Mist.Common.NetResult.NR_NM_NotLatestGameToken: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)107, dest); break;
			case Mist.Common.NetResult.NR_InvalidTimeContainerID: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)108, dest); break;
			case Mist.Common.NetResult.NR_HaveNoItemToConsume: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)109, dest); break;
			case Mist.Common.NetResult.NR_FailedToDefaultItemCreation: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)110, dest); break;
			case Mist.Common.NetResult.NR_FailedToMetaforceDBCreation: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)111, dest); break;
			case Mist.Common.NetResult.NR_FailedToDefaultActiveSkill: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)112, dest); break;
			case Mist.Common.NetResult.NR_FailedToDefaultBattery: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)113, dest); break;
			case Mist.Common.NetResult.NR_CouldNotFoundDefaultHero: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)114, dest); break;
			case Mist.Common.NetResult.NR_AlreadyEnterChannel: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)115, dest); break;
			case Mist.Common.NetResult.NR_InvalidChatUser: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)116, dest); break;
			case Mist.Common.NetResult.NR_InvalidChannelNumber: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)117, dest); break;
			case Mist.Common.NetResult.NR_InvalidGuild: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)118, dest); break;
			case Mist.Common.NetResult.NR_BlockPlayer: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)119, dest); break;
			case Mist.Common.NetResult.NR_NotEnoughItemExp: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)120, dest); break;
			case Mist.Common.NetResult.NR_InvalidAccount: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)121, dest); break;
			case Mist.Common.NetResult.NR_DBSaveError: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)122, dest); break;
			case Mist.Common.NetResult.NR_FenretoConnectionErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)123, dest); break;
			case Mist.Common.NetResult.NR_FenreToAuthError: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)124, dest); break;
			case Mist.Common.NetResult.NR_ERR_SESSION: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)125, dest); break;
			case Mist.Common.NetResult.NR_ERR_PROTOCOL: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)126, dest); break;
			// NR_ERR_SYSTEM writes 127, hex 7F, the largest value that still fits in a single
			// varint byte. Field 1 is two bytes here, 08 7F, and this is the last case for which
			// that holds.
			case Mist.Common.NetResult.NR_ERR_SYSTEM: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)127, dest); break;
			// This is the first code that needs two varint bytes. Codes up to 127 fit in one byte,
			// and from 128 on they take two, so 184 for TransferEventSave is written as B8 01.
			case Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)128, dest); break;
			// NR_ERR_NOT_EXIST_GAMETOKEN writes 129. Its low seven bits, 1, are sent with the
			// continuation bit set as 81, and 129 shifted right by seven gives 1, sent as 01.
			// Field 1 is therefore 08 81 01, three bytes, for this and every later case.
			case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)129, dest); break;
			case Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)130, dest); break;
			case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)131, dest); break;
			case Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)132, dest); break;
			case Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)133, dest); break;
			case Mist.Common.NetResult.NR_ERR_TIMEOUT: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)134, dest); break;
			case Mist.Common.NetResult.NR_DuplicatedAccount: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)135, dest); break;
			case Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)136, dest); break;
			case Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)137, dest); break;
			case Mist.Common.NetResult.NR_InvalidResourceInfo: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)138, dest); break;
			case Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)139, dest); break;
			case Mist.Common.NetResult.NR_OverflowRivivalCount: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)140, dest); break;
			case Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)141, dest); break;
			case Mist.Common.NetResult.NR_NotEnoughMetaForceResource: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)142, dest); break;
			case Mist.Common.NetResult.NR_FailStageTimeOver: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)143, dest); break;
			case Mist.Common.NetResult.NR_InvalidDungeonType: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)144, dest); break;
			case Mist.Common.NetResult.NR_NotExistFriend: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)145, dest); break;
			case Mist.Common.NetResult.NR_OverflowFriendInviteCount: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)146, dest); break;
			// NR_OverflowFriendDeleteCount writes 147. Seven-bit split: 147 minus 128 is 19, hex
			// 13, so the first byte is 93 and the second is 01, and the field reads 08 93 01.
			case Mist.Common.NetResult.NR_OverflowFriendDeleteCount: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)147, dest); break;
			case Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)148, dest); break;
			case Mist.Common.NetResult.NR_OverflowFriendCount: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)149, dest); break;
			case Mist.Common.NetResult.NR_OverflowTargetFriendCount: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)150, dest); break;
			case Mist.Common.NetResult.NR_LoginError: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)151, dest); break;
			case Mist.Common.NetResult.NR_InvisibleShopItem: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)152, dest); break;
			case Mist.Common.NetResult.NR_InvalidShopSequence: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)153, dest); break;
			case Mist.Common.NetResult.NR_AlreadyLoadedShopData: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)154, dest); break;
			case Mist.Common.NetResult.NR_UnusableNickName: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)155, dest); break;
			case Mist.Common.NetResult.NR_ContentsSwitchOff: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)156, dest); break;
			case Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)157, dest); break;
			case Mist.Common.NetResult.NR_NotFoundFriendInfoByName: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)158, dest); break;
			case Mist.Common.NetResult.NR_NotFoundFriendInfoInServer: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)159, dest); break;
			// NR_GameServerIsFull writes 160, which is hex A0 in the first byte, followed by 01,
			// giving 08 A0 01. A reader that keeps result codes in a single byte still decodes the
			// whole varint first and then gets 160, not A0.
			case Mist.Common.NetResult.NR_GameServerIsFull: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)160, dest); break;
			case Mist.Common.NetResult.NR_InvalidParam: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)161, dest); break;
			case Mist.Common.NetResult.NR_InvalidSellType: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)162, dest); break;
			case Mist.Common.NetResult.NR_InventoryIsFull: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)163, dest); break;
			case Mist.Common.NetResult.NR_OverPackageLimitCount: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)164, dest); break;
			case Mist.Common.NetResult.NR_NoMorePurchase: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)165, dest); break;
			case Mist.Common.NetResult.NR_NotFoundTutorialStepScript: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)166, dest); break;
			case Mist.Common.NetResult.NR_ReconnectInSameSession: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)167, dest); break;
			case Mist.Common.NetResult.NR_InvalidPortraitID: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)168, dest); break;
			case Mist.Common.NetResult.NR_InvalidAppVersion: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)169, dest); break;
			case Mist.Common.NetResult.NR_NotEnoughActUpResource: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)170, dest); break;
			case Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)171, dest); break;
			case Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)172, dest); break;
			case Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)173, dest); break;
			case Mist.Common.NetResult.NR_NotInProgressPlatformQuest: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)174, dest); break;
			case Mist.Common.NetResult.NR_InvalidPlatformQuestID: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)175, dest); break;
			case Mist.Common.NetResult.NR_NotEnoughTeamLevel: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)176, dest); break;
			case Mist.Common.NetResult.NR_NotClearedPrevStage: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)177, dest); break;
			case Mist.Common.NetResult.NR_ServerChecking: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)178, dest); break;
			case Mist.Common.NetResult.NR_RedisConnectError: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)179, dest); break;
			case Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)180, dest); break;
			case Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)181, dest); break;
			case Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)182, dest); break;
			case Mist.Common.NetResult.NR_FullChatChannel: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)183, dest); break;
			// NR_DoReboot writes 184, the highest code in the table, so field 1 is 08 B8 01. Every
			// written code lies between 1 and 184, so field 1 never takes more than three bytes
			// and is never negative. Adding a code above 16383 would need a third varint value
			// byte.
			case Mist.Common.NetResult.NR_DoReboot: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)184, dest); break;
			// Any value without a case throws through protobuf-net instead of writing an unlisted
			// number. This includes an integer cast to NetResult and any member added to the enum
			// without a case here. By this point the field 1 header is already in dest.
			default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, _res); break;
		}
		// Unlike the flags below, resCode is written even when it is zero, so every message this
		// method completes carries field 2. As a plain int32 varint, a negative code takes ten
		// bytes: -1 becomes FF FF FF FF FF FF FF FF FF 01, while 300 becomes AC 02.
		int _resCode = _S_2_C_GetPushStatus.resCode;
		// The header byte is (2 << 3) | 0 = 10 in hex, and the field is always present.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		// WriteInt32 uses the plain varint form with no zigzag step. Zero becomes the single byte
		// 00, so the shortest complete output is NR_OK, resCode 0, all flags false and no
		// extension data: 08 01 10 00, four bytes. Field 2 itself is two bytes for codes 0 to 127
		// and up to eleven bytes for a negative code.
		global::ProtoBuf.ProtoWriter.WriteInt32(_resCode, dest);
		// Each flag is read just before its own check. The test compares against default(bool),
		// which is false, so a true value is the only thing that produces output for fields 3 to
		// 5.
		bool _allowNoticePush = _S_2_C_GetPushStatus.allowNoticePush;
		// False is the default and is skipped, so on the wire false and an absent field look the
		// same, and both decode as false. Only true is written, as header byte 18 followed by 01.
		if(_allowNoticePush != default(bool)){
			// The header is written only inside the branch. When the flag is false, neither a
			// header nor a value reaches dest, so the output holds no trace of field 3, and a
			// reader falls back to false.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			// WriteBoolean writes true as the varint 1. Only true gets here, so the value byte is
			// always 01, and field 3 is exactly the two bytes 18 01 whenever it appears.
			global::ProtoBuf.ProtoWriter.WriteBoolean(_allowNoticePush, dest);
			}
		// The flags are independent of each other. With allowNoticePush false and allowGamePush
		// true, the output goes straight from field 2 to the bytes 20 01, and no placeholder for
		// field 3 appears between them.
		bool _allowGamePush = _S_2_C_GetPushStatus.allowGamePush;
		// Field 4 follows the same rule: it is written only when true, with header byte 20.
		if(_allowGamePush != default(bool)){
			// The field 4 header is emitted only on this branch, so skipping field 3 or field 5
			// never changes how field 4 is encoded or where a reader finds it.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			// As for field 3, the value byte is always 01 here, so a present field 4 is exactly 20
			// 01.
			global::ProtoBuf.ProtoWriter.WriteBoolean(_allowGamePush, dest);
			}
		// allowNightNoticePush is written whatever allowNoticePush holds. With the notice flag
		// false and the night flag true, the output contains 28 01 but not 18 01, and a reader
		// sees night notices allowed while ordinary notices are not.
		bool _allowNightNoticePush = _S_2_C_GetPushStatus.allowNightNoticePush;
		// Field 5 follows the same rule: it is written only when true, with header byte 28. With
		// all three flags false, the known fields end after field 2.
		if(_allowNightNoticePush != default(bool)){
			// This header is the last known field this method writes, since field numbers here are
			// written in ascending order 1 to 5. Protobuf readers accept fields in any order, but
			// this order keeps the output the same for equal messages.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			// With all three flags true, the flags add six bytes, 18 01 20 01 28 01. Field 1 takes
			// at most three bytes and field 2 at most eleven, so the known fields never exceed
			// twenty bytes. Any extension data appended next comes on top of that.
			global::ProtoBuf.ProtoWriter.WriteBoolean(_allowNightNoticePush, dest);
			}
		// This is written last, after all known fields. protobuf-net appends any field data the
		// object holds through IExtensible, such as unknown fields kept from an earlier read, so
		// that data survives a read and rewrite. If the object holds none, nothing is added.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(_S_2_C_GetPushStatus, dest);
		}
#pragma warning restore 1591,612,618,1570,1587

	}
