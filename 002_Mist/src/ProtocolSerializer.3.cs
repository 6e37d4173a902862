using System;
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class ProtocolSerializer : TypeModel {
    /// <summary>
    /// Writes one login reply as protobuf fields 1 to 6 in ascending field order, then any retained
    /// extension data. Field 1 is always present. Fields 2 to 6 are left out when they hold their
    /// type's default, and the reader then falls back to that same default. Each field sits in its
    /// own block so the local name value can be reused with a different type.
    /// </summary>
    private static void Write(Mist.Common.S2C_LoginResponse response, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is written. A subclass instance could carry members this method
        // knows nothing about, so it is rejected instead of going out as a partial message. A null
        // response throws from GetType before any byte is written.
        if(((object)response).GetType() != typeof(Mist.Common.S2C_LoginResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_LoginResponse), ((object)response).GetType());
        {
            // The result is read once into a local, so the switch and the failure path both act on
            // the same value.
            Mist.Common.NetResult value = response.res;
            // Field 1 is written unconditionally, unlike fields 2 to 6, so every reply carries its
            // result on the wire, Success included. The header byte is (1 << 3) | 0 = 0x08. It is
            // emitted before the switch picks the value, which is why a rejected code leaves a
            // header with no value behind it.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // The number sent comes from this table, not from the enum's underlying value.
            // Reordering or renumbering NetResult members leaves the wire unchanged; only editing
            // a case here changes it. The cases run in ascending wire order. Two cases writing the
            // same number would make those results indistinguishable to the reader.
            switch(value) {
                case Mist.Common.NetResult.Success:
                    // Success is 1, not 0, and no case writes 0. A zero in field 1 therefore never
                    // names a result from this table.
                    ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyAccount:
                    ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                    break;
                case Mist.Common.NetResult.Fail_WrongPasswd:
                    ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
                    break;
                case Mist.Common.NetResult.Fail_WrongToken:
                    ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
                    break;
                case Mist.Common.NetResult.Fail_RegauthFail:
                    ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
                    break;
                case Mist.Common.NetResult.Fail_RegauthReject:
                    ProtoBuf.ProtoWriter.WriteInt32((int)6, writer);
                    break;
                case Mist.Common.NetResult.Fail_RegauthTimeOut:
                    ProtoBuf.ProtoWriter.WriteInt32((int)7, writer);
                    break;
                // No member maps to 8: the numbers jump from 7 straight to 9. Whoever decodes
                // these numbers has to use the same table. A new member therefore needs a fresh
                // number instead of filling 8 or shifting an existing case, or a reader using the
                // current table would take it for a different result.
                case Mist.Common.NetResult.Fail_EmptyVendor:
                    ProtoBuf.ProtoWriter.WriteInt32((int)9, writer);
                    break;
                case Mist.Common.NetResult.Fail_WrongVendor:
                    ProtoBuf.ProtoWriter.WriteInt32((int)10, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyAccountid:
                    ProtoBuf.ProtoWriter.WriteInt32((int)11, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyToken:
                    ProtoBuf.ProtoWriter.WriteInt32((int)12, writer);
                    break;
                case Mist.Common.NetResult.Fail_UnknownVendor:
                    ProtoBuf.ProtoWriter.WriteInt32((int)13, writer);
                    break;
                case Mist.Common.NetResult.Fail_AlReadyLogin:
                    ProtoBuf.ProtoWriter.WriteInt32((int)14, writer);
                    break;
                case Mist.Common.NetResult.Fail_InvalidID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)15, writer);
                    break;
                case Mist.Common.NetResult.Fail_SmallID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)16, writer);
                    break;
                case Mist.Common.NetResult.Fail_ExistID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)17, writer);
                    break;
                case Mist.Common.NetResult.Fail_AlreadyExistID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)18, writer);
                    break;
                case Mist.Common.NetResult.Fail_NotExistID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)19, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyPassword:
                    ProtoBuf.ProtoWriter.WriteInt32((int)20, writer);
                    break;
                case Mist.Common.NetResult.Fail_ErrorOnDB:
                    ProtoBuf.ProtoWriter.WriteInt32((int)21, writer);
                    break;
                case Mist.Common.NetResult.Fail_InvalidSave:
                    ProtoBuf.ProtoWriter.WriteInt32((int)22, writer);
                    break;
                case Mist.Common.NetResult.Fail_ErrorOnGenerateToken:
                    ProtoBuf.ProtoWriter.WriteInt32((int)23, writer);
                    break;
                case Mist.Common.NetResult.Fail_InvalidAuth:
                    ProtoBuf.ProtoWriter.WriteInt32((int)24, writer);
                    break;
                case Mist.Common.NetResult.Fail_InvalidProtocol:
                    ProtoBuf.ProtoWriter.WriteInt32((int)25, writer);
                    break;
                case Mist.Common.NetResult.Fail_BufferSmall:
                    ProtoBuf.ProtoWriter.WriteInt32((int)26, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoParam:
                    ProtoBuf.ProtoWriter.WriteInt32((int)27, writer);
                    break;
                case Mist.Common.NetResult.Fail_TooLongString:
                    ProtoBuf.ProtoWriter.WriteInt32((int)28, writer);
                    break;
                case Mist.Common.NetResult.Fail_InvalidLogic:
                    ProtoBuf.ProtoWriter.WriteInt32((int)29, writer);
                    break;
                case Mist.Common.NetResult.Fail_NotFoundPacket:
                    ProtoBuf.ProtoWriter.WriteInt32((int)30, writer);
                    break;
                case Mist.Common.NetResult.Fail_ErrorOnSerialize:
                    ProtoBuf.ProtoWriter.WriteInt32((int)31, writer);
                    break;
                case Mist.Common.NetResult.Fail_UnfindSession:
                    ProtoBuf.ProtoWriter.WriteInt32((int)32, writer);
                    break;
                case Mist.Common.NetResult.Fail_ExistUser:
                    ProtoBuf.ProtoWriter.WriteInt32((int)33, writer);
                    break;
                case Mist.Common.NetResult.Fail_UnknownKey:
                    ProtoBuf.ProtoWriter.WriteInt32((int)34, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyUser:
                    ProtoBuf.ProtoWriter.WriteInt32((int)35, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptySession:
                    ProtoBuf.ProtoWriter.WriteInt32((int)36, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyAssy:
                    ProtoBuf.ProtoWriter.WriteInt32((int)37, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyField:
                    ProtoBuf.ProtoWriter.WriteInt32((int)38, writer);
                    break;
                case Mist.Common.NetResult.Fail_ImainStop:
                    ProtoBuf.ProtoWriter.WriteInt32((int)39, writer);
                    break;
                case Mist.Common.NetResult.Fail_NotConnectedLogin:
                    ProtoBuf.ProtoWriter.WriteInt32((int)40, writer);
                    break;
                case Mist.Common.NetResult.Fail_NotFoundPlayer:
                    ProtoBuf.ProtoWriter.WriteInt32((int)41, writer);
                    break;
                case Mist.Common.NetResult.Fail_NotFoundSocket:
                    ProtoBuf.ProtoWriter.WriteInt32((int)42, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyServerObj:
                    ProtoBuf.ProtoWriter.WriteInt32((int)43, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyItemListPacket:
                    ProtoBuf.ProtoWriter.WriteInt32((int)44, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyPvPMgr:
                    ProtoBuf.ProtoWriter.WriteInt32((int)45, writer);
                    break;
                case Mist.Common.NetResult.Fail_AlreadyExistPvPMgr:
                    ProtoBuf.ProtoWriter.WriteInt32((int)46, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyCmdParserList:
                    ProtoBuf.ProtoWriter.WriteInt32((int)47, writer);
                    break;
                case Mist.Common.NetResult.Fail_NotFoundPvPMgr:
                    ProtoBuf.ProtoWriter.WriteInt32((int)48, writer);
                    break;
                case Mist.Common.NetResult.Fail_NotInitMsgQueue:
                    ProtoBuf.ProtoWriter.WriteInt32((int)49, writer);
                    break;
                case Mist.Common.NetResult.Fail_NotResreadLogin:
                    ProtoBuf.ProtoWriter.WriteInt32((int)50, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyMsgQueueContainer:
                    ProtoBuf.ProtoWriter.WriteInt32((int)51, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyZone:
                    ProtoBuf.ProtoWriter.WriteInt32((int)52, writer);
                    break;
                case Mist.Common.NetResult.Fail_ErrorOnSQLExecute:
                    ProtoBuf.ProtoWriter.WriteInt32((int)53, writer);
                    break;
                case Mist.Common.NetResult.Fail_InValidDBContext:
                    ProtoBuf.ProtoWriter.WriteInt32((int)54, writer);
                    break;
                case Mist.Common.NetResult.Fail_InValidAuthKey:
                    ProtoBuf.ProtoWriter.WriteInt32((int)55, writer);
                    break;
                case Mist.Common.NetResult.Fail_InValidDatabaseIDFromMakePlayerObject:
                    ProtoBuf.ProtoWriter.WriteInt32((int)56, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyQueryResultFromMakePlayerObject:
                    ProtoBuf.ProtoWriter.WriteInt32((int)57, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyPlayerObjectFromMakePlayerObject:
                    ProtoBuf.ProtoWriter.WriteInt32((int)58, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyPlayerWarfieldObjectFromMakePlayerObject:
                    ProtoBuf.ProtoWriter.WriteInt32((int)59, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyPlayerArmyObjectFromMakePlayerObject:
                    ProtoBuf.ProtoWriter.WriteInt32((int)60, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyPlayerHeroObjectFromMakePlayerObject:
                    ProtoBuf.ProtoWriter.WriteInt32((int)61, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyPlayerItemObjectFromMakePlayerObject:
                    ProtoBuf.ProtoWriter.WriteInt32((int)62, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyPlayerZoneObjectFromMakePlayerObject:
                    ProtoBuf.ProtoWriter.WriteInt32((int)63, writer);
                    break;
                case Mist.Common.NetResult.Fail_RegBSetRequestLoadInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)64, writer);
                    break;
                case Mist.Common.NetResult.Fail_InvalidRequestMailInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)65, writer);
                    break;
                case Mist.Common.NetResult.Fail_NotFoundMail:
                    ProtoBuf.ProtoWriter.WriteInt32((int)66, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyHeroList:
                    ProtoBuf.ProtoWriter.WriteInt32((int)67, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyDailyClearTime:
                    ProtoBuf.ProtoWriter.WriteInt32((int)68, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyAdverisementTime:
                    ProtoBuf.ProtoWriter.WriteInt32((int)69, writer);
                    break;
                case Mist.Common.NetResult.Fail_ExpiredAdverisementTime:
                    ProtoBuf.ProtoWriter.WriteInt32((int)70, writer);
                    break;
                case Mist.Common.NetResult.Fail_LawfulRegbError:
                    ProtoBuf.ProtoWriter.WriteInt32((int)71, writer);
                    break;
                case Mist.Common.NetResult.Fail_InvalidDailyQuest:
                    ProtoBuf.ProtoWriter.WriteInt32((int)72, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyDailyQuest:
                    ProtoBuf.ProtoWriter.WriteInt32((int)73, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyArmy:
                    ProtoBuf.ProtoWriter.WriteInt32((int)74, writer);
                    break;
                case Mist.Common.NetResult.Fail_ClosedAssy:
                    ProtoBuf.ProtoWriter.WriteInt32((int)75, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyServerList:
                    ProtoBuf.ProtoWriter.WriteInt32((int)76, writer);
                    break;
                case Mist.Common.NetResult.Fail_InvalidPlayerLoadInfoRequestProtocol:
                    ProtoBuf.ProtoWriter.WriteInt32((int)77, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyStoreList:
                    ProtoBuf.ProtoWriter.WriteInt32((int)78, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyEventQuest:
                    ProtoBuf.ProtoWriter.WriteInt32((int)79, writer);
                    break;
                case Mist.Common.NetResult.Fail_ExpiredEventQuest:
                    ProtoBuf.ProtoWriter.WriteInt32((int)80, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyMultiQuest:
                    ProtoBuf.ProtoWriter.WriteInt32((int)81, writer);
                    break;
                case Mist.Common.NetResult.Fail_ExpiredMultiQuest:
                    ProtoBuf.ProtoWriter.WriteInt32((int)82, writer);
                    break;
                case Mist.Common.NetResult.Fail_InvalidWorldBossDamageChest:
                    ProtoBuf.ProtoWriter.WriteInt32((int)83, writer);
                    break;
                case Mist.Common.NetResult.Fail_InvalidStatusOfWorldBossDamageChest:
                    ProtoBuf.ProtoWriter.WriteInt32((int)84, writer);
                    break;
                case Mist.Common.NetResult.Fail_InvalidBattleLog:
                    ProtoBuf.ProtoWriter.WriteInt32((int)85, writer);
                    break;
                case Mist.Common.NetResult.Fail_InvalidRankPlayerInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)86, writer);
                    break;
                case Mist.Common.NetResult.Fail_InvalidNoticeInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)87, writer);
                    break;
                case Mist.Common.NetResult.Fail_InvalidAnnouncement:
                    ProtoBuf.ProtoWriter.WriteInt32((int)88, writer);
                    break;
                case Mist.Common.NetResult.Fail_NotFoundQueryInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)89, writer);
                    break;
                case Mist.Common.NetResult.Fail_InvalidMailInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)90, writer);
                    break;
                case Mist.Common.NetResult.Fail_InvaliDBubbleInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)91, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyPlanetZoneObject:
                    ProtoBuf.ProtoWriter.WriteInt32((int)92, writer);
                    break;
                case Mist.Common.NetResult.Fail_InvalidPlanetZone:
                    ProtoBuf.ProtoWriter.WriteInt32((int)93, writer);
                    break;
                case Mist.Common.NetResult.Fail_InvalidPlayerPlanet:
                    ProtoBuf.ProtoWriter.WriteInt32((int)94, writer);
                    break;
                case Mist.Common.NetResult.Fail_InvalidPlayerUseHeroCountInPlanet:
                    ProtoBuf.ProtoWriter.WriteInt32((int)95, writer);
                    break;
                case Mist.Common.NetResult.Fail_InvalidPlayerUseReinforceCountInPlanet:
                    ProtoBuf.ProtoWriter.WriteInt32((int)96, writer);
                    break;
                case Mist.Common.NetResult.Fail_InvalidSupplyInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)97, writer);
                    break;
                case Mist.Common.NetResult.Fail_InvalidDestroyQuestClear:
                    ProtoBuf.ProtoWriter.WriteInt32((int)98, writer);
                    break;
                case Mist.Common.NetResult.Fail_InvalidBattleType:
                    ProtoBuf.ProtoWriter.WriteInt32((int)99, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyCapsuleToyStore:
                    ProtoBuf.ProtoWriter.WriteInt32((int)100, writer);
                    break;
                case Mist.Common.NetResult.Fail_PassIDConfirm:
                    ProtoBuf.ProtoWriter.WriteInt32((int)101, writer);
                    break;
                case Mist.Common.NetResult.Fail_FailPassAuth:
                    ProtoBuf.ProtoWriter.WriteInt32((int)102, writer);
                    break;
                case Mist.Common.NetResult.Fail_FailPackageAuth:
                    ProtoBuf.ProtoWriter.WriteInt32((int)103, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoneNetwork:
                    ProtoBuf.ProtoWriter.WriteInt32((int)104, writer);
                    break;
                case Mist.Common.NetResult.Fail_SignatureVerification:
                    ProtoBuf.ProtoWriter.WriteInt32((int)105, writer);
                    break;
                case Mist.Common.NetResult.Fail_Crash:
                    ProtoBuf.ProtoWriter.WriteInt32((int)106, writer);
                    break;
                case Mist.Common.NetResult.Fail_Cheat:
                    ProtoBuf.ProtoWriter.WriteInt32((int)107, writer);
                    break;
                case Mist.Common.NetResult.Fail_MessageQueue:
                    ProtoBuf.ProtoWriter.WriteInt32((int)108, writer);
                    break;
                case Mist.Common.NetResult.Fail_RemoveUser:
                    ProtoBuf.ProtoWriter.WriteInt32((int)109, writer);
                    break;
                case Mist.Common.NetResult.Fail_TramPleLine:
                    ProtoBuf.ProtoWriter.WriteInt32((int)110, writer);
                    break;
                case Mist.Common.NetResult.Fail_LackPoint:
                    ProtoBuf.ProtoWriter.WriteInt32((int)111, writer);
                    break;
                case Mist.Common.NetResult.Fail_Timeout:
                    ProtoBuf.ProtoWriter.WriteInt32((int)112, writer);
                    break;
                case Mist.Common.NetResult.Fail_DupLogin:
                    ProtoBuf.ProtoWriter.WriteInt32((int)113, writer);
                    break;
                case Mist.Common.NetResult.Fail_ClosedServer:
                    ProtoBuf.ProtoWriter.WriteInt32((int)114, writer);
                    break;
                case Mist.Common.NetResult.Fail_NotCutinScene:
                    ProtoBuf.ProtoWriter.WriteInt32((int)115, writer);
                    break;
                case Mist.Common.NetResult.Fail_NotScreenLock:
                    ProtoBuf.ProtoWriter.WriteInt32((int)116, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyShopData:
                    ProtoBuf.ProtoWriter.WriteInt32((int)117, writer);
                    break;
                case Mist.Common.NetResult.Fail_NonHuntingTime:
                    ProtoBuf.ProtoWriter.WriteInt32((int)118, writer);
                    break;
                case Mist.Common.NetResult.Fail_NonHuntingData:
                    ProtoBuf.ProtoWriter.WriteInt32((int)119, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoLoomingBattleStart:
                    ProtoBuf.ProtoWriter.WriteInt32((int)120, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoDashTroopsStart:
                    ProtoBuf.ProtoWriter.WriteInt32((int)121, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoDominationTroopsStart:
                    ProtoBuf.ProtoWriter.WriteInt32((int)122, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoLeaderInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)123, writer);
                    break;
                case Mist.Common.NetResult.Fail_NonHighFrequencyLogin:
                    ProtoBuf.ProtoWriter.WriteInt32((int)124, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoFieldInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)125, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoDirectPurchaseInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)126, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoFoundCharacterStateInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)127, writer);
                    break;
                // From 128 upward the result needs a second varint byte. 128 is sent as 0x80 0x01,
                // and the largest code here, 184, as 0xB8 0x01. Codes 1 to 127 fit in a single
                // byte.
                case Mist.Common.NetResult.Fail_DifferentDataBetweenDBAndMemory:
                    ProtoBuf.ProtoWriter.WriteInt32((int)128, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoFoundCharacterGearInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)129, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoFoundConditionClearInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)130, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoMainCharacter:
                    ProtoBuf.ProtoWriter.WriteInt32((int)131, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoAssistCharacter:
                    ProtoBuf.ProtoWriter.WriteInt32((int)132, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoFieldCharacter:
                    ProtoBuf.ProtoWriter.WriteInt32((int)133, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoTeamsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32((int)134, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoMatchResultInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)135, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoMatchUser:
                    ProtoBuf.ProtoWriter.WriteInt32((int)136, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoSimpleInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)137, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoHoldingSkillInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)138, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoHoldingSkillEquipInfo:
                    ProtoBuf.ProtoWriter.WriteInt32((int)139, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoSkill:
                    ProtoBuf.ProtoWriter.WriteInt32((int)140, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoEnabledSkillSlot:
                    ProtoBuf.ProtoWriter.WriteInt32((int)141, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoExistHoldingSkill:
                    ProtoBuf.ProtoWriter.WriteInt32((int)142, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoMatchGradeAndBGState:
                    ProtoBuf.ProtoWriter.WriteInt32((int)143, writer);
                    break;
                case Mist.Common.NetResult.Fail_NotArrivalProductTableLoomingUnitSpawnTime:
                    ProtoBuf.ProtoWriter.WriteInt32((int)144, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoEnabledStageStateTable:
                    ProtoBuf.ProtoWriter.WriteInt32((int)145, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoPlayerState:
                    ProtoBuf.ProtoWriter.WriteInt32((int)146, writer);
                    break;
                case Mist.Common.NetResult.Fail_FailHackFile:
                    ProtoBuf.ProtoWriter.WriteInt32((int)147, writer);
                    break;
                case Mist.Common.NetResult.Fail_DifferentItemCount:
                    ProtoBuf.ProtoWriter.WriteInt32((int)148, writer);
                    break;
                case Mist.Common.NetResult.Fail_AlreayLinkedAccountID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)149, writer);
                    break;
                case Mist.Common.NetResult.Fail_AlreayLinkedPlatformID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)150, writer);
                    break;
                case Mist.Common.NetResult.Fail_LinkCodeConfirm:
                    ProtoBuf.ProtoWriter.WriteInt32((int)151, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoExistLinkMail:
                    ProtoBuf.ProtoWriter.WriteInt32((int)152, writer);
                    break;
                case Mist.Common.NetResult.Fail_DiffAmountLinkMailItem:
                    ProtoBuf.ProtoWriter.WriteInt32((int)153, writer);
                    break;
                case Mist.Common.NetResult.Fail_AlreadyAcceptLinkMail:
                    ProtoBuf.ProtoWriter.WriteInt32((int)154, writer);
                    break;
                case Mist.Common.NetResult.Fail_DifferentHashLinkOvertMail:
                    ProtoBuf.ProtoWriter.WriteInt32((int)155, writer);
                    break;
                case Mist.Common.NetResult.Fail_NonExistToyCapsule:
                    ProtoBuf.ProtoWriter.WriteInt32((int)156, writer);
                    break;
                case Mist.Common.NetResult.Fail_MaximumToyCapsuleAmount:
                    ProtoBuf.ProtoWriter.WriteInt32((int)157, writer);
                    break;
                case Mist.Common.NetResult.Fail_NonExistPlayerNameCode:
                    ProtoBuf.ProtoWriter.WriteInt32((int)158, writer);
                    break;
                case Mist.Common.NetResult.Fail_NonExistPlayerName:
                    ProtoBuf.ProtoWriter.WriteInt32((int)159, writer);
                    break;
                case Mist.Common.NetResult.Fail_DifferentSerial:
                    ProtoBuf.ProtoWriter.WriteInt32((int)160, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoMatchDate:
                    ProtoBuf.ProtoWriter.WriteInt32((int)161, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyPCVData:
                    ProtoBuf.ProtoWriter.WriteInt32((int)162, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyPCVDuplEntryKeyList:
                    ProtoBuf.ProtoWriter.WriteInt32((int)163, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyPCVNoneEntryKeyList:
                    ProtoBuf.ProtoWriter.WriteInt32((int)164, writer);
                    break;
                case Mist.Common.NetResult.Fail_Contradiction:
                    ProtoBuf.ProtoWriter.WriteInt32((int)165, writer);
                    break;
                case Mist.Common.NetResult.Fail_NoRecord:
                    ProtoBuf.ProtoWriter.WriteInt32((int)166, writer);
                    break;
                case Mist.Common.NetResult.Fail_LackofCashBalance:
                    ProtoBuf.ProtoWriter.WriteInt32((int)167, writer);
                    break;
                case Mist.Common.NetResult.Fail_NonPublishProduct:
                    ProtoBuf.ProtoWriter.WriteInt32((int)168, writer);
                    break;
                case Mist.Common.NetResult.Fail_NonExistMail:
                    ProtoBuf.ProtoWriter.WriteInt32((int)169, writer);
                    break;
                case Mist.Common.NetResult.Fail_AlreadyAcceptMailAttachItem:
                    ProtoBuf.ProtoWriter.WriteInt32((int)170, writer);
                    break;
                case Mist.Common.NetResult.Fail_NeedUpdateData:
                    ProtoBuf.ProtoWriter.WriteInt32((int)171, writer);
                    break;
                case Mist.Common.NetResult.Fail_LockAccountID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)172, writer);
                    break;
                case Mist.Common.NetResult.Fail_LockPlayerName:
                    ProtoBuf.ProtoWriter.WriteInt32((int)173, writer);
                    break;
                case Mist.Common.NetResult.Fail_LockPlayerID:
                    ProtoBuf.ProtoWriter.WriteInt32((int)174, writer);
                    break;
                // This member lacks the Fail_ prefix but belongs to the same numbering. It goes
                // out as 175 like any other case and takes two varint bytes, 0xAF 0x01.
                case Mist.Common.NetResult.Invalid_TimeStamp:
                    ProtoBuf.ProtoWriter.WriteInt32((int)175, writer);
                    break;
                case Mist.Common.NetResult.Fail_SendCode:
                    ProtoBuf.ProtoWriter.WriteInt32((int)176, writer);
                    break;
                case Mist.Common.NetResult.Fail_Experience:
                    ProtoBuf.ProtoWriter.WriteInt32((int)177, writer);
                    break;
                case Mist.Common.NetResult.Fail_ExceededReward:
                    ProtoBuf.ProtoWriter.WriteInt32((int)178, writer);
                    break;
                case Mist.Common.NetResult.Fail_ExceededCount:
                    ProtoBuf.ProtoWriter.WriteInt32((int)179, writer);
                    break;
                case Mist.Common.NetResult.Fail_ExceededFullCount:
                    ProtoBuf.ProtoWriter.WriteInt32((int)180, writer);
                    break;
                case Mist.Common.NetResult.Fail_GoogleIssue:
                    ProtoBuf.ProtoWriter.WriteInt32((int)181, writer);
                    break;
                case Mist.Common.NetResult.Fail_ExceededItemCount:
                    ProtoBuf.ProtoWriter.WriteInt32((int)182, writer);
                    break;
                case Mist.Common.NetResult.Fail_EmptyGiftMail:
                    ProtoBuf.ProtoWriter.WriteInt32((int)183, writer);
                    break;
                case Mist.Common.NetResult.Fail_ExistMayMail:
                    ProtoBuf.ProtoWriter.WriteInt32((int)184, writer);
                    break;
                default:
                    // Any NetResult value without a case above ends here, and the message is not
                    // written. That includes a member added to the enum later and an integer cast
                    // to the enum. The field 1 header has already gone into the writer at this
                    // point, so the caller must drop the partly written output rather than send
                    // it.
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        {
            // The id is a 64-bit value and goes out through the 64-bit writer. Ids beyond the int
            // range therefore reach the wire without truncation.
            long value = response.playerid;
            // A player id of 0 is not written, so on the reading side a zero id and a missing id
            // cannot be told apart. The header byte is (2 << 3) | 0 = 0x10.
            if(value != 0L) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                // This is a plain varint, not zigzag. A negative id still encodes, but always as
                // 10 bytes. A small positive id stays short: 300 takes two bytes, 0xAC 0x02.
                ProtoBuf.ProtoWriter.WriteInt64(value, writer);
            }
        }
        {
            string value = response.gameserver_ip;
            // A null address and an empty address are both skipped, so the reader gets no field 3
            // and cannot distinguish the two cases. The comparison with "" is by value, so any
            // zero-length string counts as empty.
            if(value != null && value != "") {
                // Wire type String is length-delimited: the header byte 0x1A, then the UTF-8 byte
                // count as a varint, then the bytes. A 9-character ASCII string is sent as 0x1A
                // 0x09 followed by its 9 bytes. Non-ASCII characters take more than one byte each,
                // so the count is in bytes, not characters.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }
        {
            int value = response.gameserver_port;
            // Port 0 is omitted, so a reply that names no game server port looks the same to the
            // reader as one with port 0. A port above 127 takes two varint bytes, and one above
            // 16383 takes three. For example, 7777 is sent as 0xE1 0x3C after the header byte (4
            // << 3) | 0 = 0x20.
            if(value != (int)0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                // A negative port would be sign-extended to 64 bits and cost 10 bytes, the same as
                // a negative player id.
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }
        {
            // The key is written exactly as held. This method applies no length limit and no
            // transformation, and only the null or empty check decides whether it appears.
            string value = response.securekey;
            // This follows the same rule as the address: null or empty means field 5 is absent.
            // When present, it is length-delimited under the header byte (5 << 3) | 2 = 0x2A.
            if(value != null && value != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }
        {
            // The grade is handled like the port: a 32-bit value written as a plain varint and
            // omitted when zero.
            int value = response.user_grade;
            // Grade 0 is not written, so the reader sees 0 both for an explicit grade 0 and for a
            // reply that never set one. Any nonzero grade goes out under the header byte (6 << 3)
            // | 0 = 0x30. A negative grade would take 10 bytes.
            if(value != (int)0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }
        // Fields this instance picked up during an earlier read that have no member here are
        // copied out after field 6. A message that is read and then written again keeps them.
        // Running last keeps the declared fields in ascending order ahead of them. The cast
        // assumes the response type implements IExtensible; if it did not, the cast would throw at
        // runtime.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)response, writer);
    }
}
