/*
 * Routes protobuf-net's request to write one object to a strongly typed writer. The TypeModel base
 * passes Serialize an integer key, the object and the ProtoWriter to write into. The switch turns
 * that key into a cast to one concrete type, then calls the Write overload for that type. Keys run
 * without gaps from 0 to 305, and each names exactly one type, nested types included, from the
 * Mist.Common, Mist.CommunicationData and Mist.TreasureDiscoveryShipData namespaces. The class
 * keeps no state of its own here, so all output goes through dest, and the key and value a caller
 * passes in must agree.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer :
    ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Overrides the TypeModel hook that protobuf-net calls when it needs an object written for a
    /// given key. The key picks the target type, value must be castable to exactly that type, and
    /// dest is the writer that receives the encoded fields. Nothing is returned and no field of
    /// this class is read or changed. The only effect is what the chosen Write overload sends to
    /// dest, so any failure shows up either as an exception from the cast or as an exception from
    /// that overload.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        // A key outside 0 to 305, including any negative key, matches no case. The switch then
        // ends with nothing written and no exception, so a key that does not match its value's
        // type can show up only as missing data in the output. Each case must end in break because
        // C# does not allow falling through into the next label. The cast in each case fixes, at
        // compile time, which Write overload is called, because the overloads differ only by
        // parameter type.
        switch (key)
        {
            // Worked trace: key 0 casts value to Mist.Common.C2S_UserInfoFromAuth and calls that
            // overload. If value is an unrelated class, the cast throws InvalidCastException
            // before Write runs, and dest gets nothing from this call. If the target is a
            // reference type, a null value passes the cast and reaches Write as null. If the
            // target is a value type, unboxing null throws NullReferenceException instead.
            case  0: Write((Mist.Common.C2S_UserInfoFromAuth)value, dest); break;
            case  1: Write((Mist.Common.S2C_UserInfoFromAuth)value, dest); break;
            // Request and response types often sit on neighbouring keys here, such as 2 and 3, or
            // 4 and 5. The switch does not depend on that pairing. Only the exact association of
            // each number with its type matters, and swapping two labels would write each of those
            // types with the other's key.
            case  2: Write((Mist.Common.C2S_Login)value, dest); break;
            case  3: Write((Mist.Common.S2C_LoginResponse)value, dest); break;
            case  4: Write((Mist.Common.C2S_CreateAccount)value, dest); break;
            case  5: Write((Mist.Common.S2C_CreateAccountResponse)value, dest); break;
            case  6: Write((Mist.Common.S2C_DetailBlockInfo)value, dest); break;
            case  7: Write((Mist.Common.AssociationAccount)value, dest); break;
            // Keys 8 through 30 cast to Mist.CommunicationData types, and the surrounding keys use
            // Mist.Common. Writing out the full namespace and outer type in every cast keeps each
            // one unambiguous, because several simple type names occur more than once in this
            // switch.
            case  8: Write((Mist.CommunicationData.BroadChatMsg)value, dest); break;
            case  9: Write((Mist.CommunicationData.NotiCloseSessionMsg)value, dest); break;
            case 10: Write((Mist.CommunicationData.NotiCutPlayerInfoMsg)value, dest); break;
            case 11: Write((Mist.CommunicationData.PlayerInfoClip)value, dest); break;
            case 12: Write((Mist.CommunicationData.NotiPastePlayerInfoMsg)value, dest); break;
            case 13: Write((Mist.CommunicationData.NotiCopyPlayerInfoMsg)value, dest); break;
            case 14: Write((Mist.CommunicationData.NotiKickPlayerInfoMsg)value, dest); break;
            // An outer message and a type nested in it are separate entries. Key 14 writes
            // NotiKickPlayerInfoMsg and key 15 writes NotiKickPlayerInfoMsg.KickPlayerInfo. The
            // caller must pass the key of the object actually being written, not the key of the
            // object that contains it; otherwise the cast fails.
            case 15: Write((Mist.CommunicationData.NotiKickPlayerInfoMsg.KickPlayerInfo)value, dest); break;
            case 16: Write((Mist.CommunicationData.NotiClientVersionMsg)value, dest); break;
            case 17: Write((Mist.CommunicationData.LanguageString)value, dest); break;
            case 18: Write((Mist.CommunicationData.NotiNoticeInfoMsg)value, dest); break;
            // NotiNoticeInfoMsg.NoticeInfo here at key 19 and
            // S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo at key 61 share a simple name
            // but are different types with different keys. Each one reaches its own Write overload
            // only through the cast written for it.
            case 19: Write((Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo)value, dest); break;
            case 20: Write((Mist.CommunicationData.NotiEventInfoMsg)value, dest); break;
            case 21: Write((Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo)value, dest); break;
            case 22: Write((Mist.CommunicationData.NotiEventInfoMsg.EventInfo)value, dest); break;
            case 23: Write((Mist.CommunicationData.NotiDBShopItemInfoMsg)value, dest); break;
            // DBShopItemInfo appears twice: nested in NotiDBShopItemInfoMsg at key 24 and in
            // S2C_LoadShopItem at key 181. An instance of one cannot be written under the other's
            // key unless the two types are related by inheritance.
            case 24: Write((Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo)value, dest); break;
            case 25: Write((Mist.CommunicationData.NotiContentsSwitchMsg)value, dest); break;
            case 26: Write((Mist.CommunicationData.NotiGameServerStateMsg)value, dest); break;
            case 27: Write((Mist.CommunicationData.NotiServerBlockMsg)value, dest); break;
            case 28: Write((Mist.CommunicationData.NotiShardBlockMsg)value, dest); break;
            case 29: Write((Mist.CommunicationData.TotalGMToolInfo)value, dest); break;
            // Key 30 is the last Mist.CommunicationData entry in the switch. Key 31 returns to
            // Mist.Common, so the key order follows the type list rather than grouping by
            // namespace.
            case 30: Write((Mist.CommunicationData.CommunityResult)value, dest); break;
            case 31: Write((Mist.Common.ItemInfoArgs)value, dest); break;
            case 32: Write((Mist.Common.StageInfoArgs)value, dest); break;
            case 33: Write((Mist.Common.ConsumedItemInfoArgs)value, dest); break;
            case 34: Write((Mist.Common.ConsumedItemInfoArgs.UsedStackItem)value, dest); break;
            case 35: Write((Mist.Common.ComboSkillInfoArgs)value, dest); break;
            case 36: Write((Mist.Common.UserPassiveSkillInfoArgs)value, dest); break;
            case 37: Write((Mist.Common.CharacterActiveSkillInfoArgs)value, dest); break;
            case 38: Write((Mist.Common.CharacterMetaForceInfoArgs)value, dest); break;
            case 39: Write((Mist.Common.BatteryInfoArgs)value, dest); break;
            case 40: Write((Mist.Common.TotalRewardInfo)value, dest); break;
            case 41: Write((Mist.Common.C2S_EnterLobby)value, dest); break;
            case 42: Write((Mist.Common.S2C_EnterLobbyResponse)value, dest); break;
            // ChatServerList is nested in S2C_EnterLobbyResponse at key 43 and in
            // S2C_UpdateChatServerInfo at key 276. These are two separate switch entries, each
            // with its own cast.
            case 43: Write((Mist.Common.S2C_EnterLobbyResponse.ChatServerList)value, dest); break;
            case 44: Write((Mist.Common.S2C_EnterLobbyWithRandomID)value, dest); break;
            case 45: Write((Mist.Common.C2S_SelectHero)value, dest); break;
            case 46: Write((Mist.Common.C2S_ReconnectServer)value, dest); break;
            case 47: Write((Mist.Common.S2C_ReconnectServerResponse)value, dest); break;
            case 48: Write((Mist.Common.C2S_CreateCharacter)value, dest); break;
            case 49: Write((Mist.Common.S2C_CreateCharacterResponse)value, dest); break;
            case 50: Write((Mist.Common.C2S_EnterLobbyForFenretoArgs)value, dest); break;
            case 51: Write((Mist.Common.S2C_EnterLobbyForFenretoResponse)value, dest); break;
            case 52: Write((Mist.Common.HeroInfoArgs)value, dest); break;
            case 53: Write((Mist.Common.C2S_GetPlayerInfo)value, dest); break;
            case 54: Write((Mist.Common.C2S_ReturnToLobby)value, dest); break;
            case 55: Write((Mist.Common.PaidPackageGoods)value, dest); break;
            case 56: Write((Mist.Common.S2C_GetPlayerInfoResponse)value, dest); break;
            // S2C_GetPlayerInfoResponse has the largest group of nested entries, keys 57 through
            // 64. That group includes two levels of nesting, NoticeInfoList.NoticeInfo at 61 and
            // EventInfoList.EventInfo at 63, and each level is a separate key from its container.
            case 57: Write((Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg)value, dest); break;
            case 58: Write((Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs)value, dest); break;
            case 59: Write((Mist.Common.S2C_GetPlayerInfoResponse.PlayerCurrencyInfo)value, dest); break;
            case 60: Write((Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList)value, dest); break;
            case 61: Write((Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo)value, dest); break;
            case 62: Write((Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList)value, dest); break;
            case 63: Write((Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo)value, dest); break;
            case 64: Write((Mist.Common.S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth)value, dest); break;
            case 65: Write((Mist.Common.C2S_ChangePortrait)value, dest); break;
            case 66: Write((Mist.Common.S2C_ChangePortrait)value, dest); break;
            case 67: Write((Mist.Common.PktMissionInfo)value, dest); break;
            case 68: Write((Mist.Common.S2C_ResetChallengeEnterCount)value, dest); break;
            case 69: Write((Mist.Common.C2S_SaveTutorialIndex)value, dest); break;
            case 70: Write((Mist.Common.S2C_SaveTutorialIndex)value, dest); break;
            case 71: Write((Mist.Common.EquipInfo)value, dest); break;
            case 72: Write((Mist.Common.C2S_EquipItem)value, dest); break;
            case 73: Write((Mist.Common.S2C_EquipItem)value, dest); break;
            case 74: Write((Mist.Common.C2S_UnEquipItem)value, dest); break;
            case 75: Write((Mist.Common.S2C_UnEquipItem)value, dest); break;
            case 76: Write((Mist.Common.C2S_SellItem)value, dest); break;
            case 77: Write((Mist.Common.S2C_SellItem)value, dest); break;
            case 78: Write((Mist.Common.C2S_LevelUpItem)value, dest); break;
            // C2S_LevelUpItem.ItemLevelUpResourceInfo at key 79 follows its outer type directly,
            // as most nested entries here do. An object of the nested type still has to be written
            // with key 79, not 78.
            case 79: Write((Mist.Common.C2S_LevelUpItem.ItemLevelUpResourceInfo)value, dest); break;
            case 80: Write((Mist.Common.S2C_LevelUpItem)value, dest); break;
            case 81: Write((Mist.Common.S2C_LevelUpItem.ResultData)value, dest); break;
            case 82: Write((Mist.Common.C2S_GradeUpItem)value, dest); break;
            case 83: Write((Mist.Common.S2C_GradeUpItem)value, dest); break;
            // ResultItemData is nested in three outer types: S2C_GradeUpItem at key 84,
            // S2C_ChangeItemClass at 87 and S2C_ActUpItem at 93. The switch keeps all three apart
            // only through the outer type named in each cast.
            case 84: Write((Mist.Common.S2C_GradeUpItem.ResultItemData)value, dest); break;
            case 85: Write((Mist.Common.C2S_ChangeItemClass)value, dest); break;
            case 86: Write((Mist.Common.S2C_ChangeItemClass)value, dest); break;
            case 87: Write((Mist.Common.S2C_ChangeItemClass.ResultItemData)value, dest); break;
            case 88: Write((Mist.Common.C2S_UseItem)value, dest); break;
            case 89: Write((Mist.Common.S2C_UseItem)value, dest); break;
            case 90: Write((Mist.Common.S2C_UseItem.GainAsset)value, dest); break;
            case 91: Write((Mist.Common.C2S_ActUpItem)value, dest); break;
            case 92: Write((Mist.Common.S2C_ActUpItem)value, dest); break;
            case 93: Write((Mist.Common.S2C_ActUpItem.ResultItemData)value, dest); break;
            case 94: Write((Mist.Common.C2S_SkillUp_Passive)value, dest); break;
            case 95: Write((Mist.Common.S2C_SkillUp_Passive)value, dest); break;
            case 96: Write((Mist.Common.C2S_SkillUp_Active)value, dest); break;
            case 97: Write((Mist.Common.S2C_SkillUp_Active)value, dest); break;
            case 98: Write((Mist.Common.C2S_LevelUp_MetaForce)value, dest); break;
            case 99: Write((Mist.Common.S2C_LevelUp_MetaForce)value, dest); break;
            case 100: Write((Mist.Common.S2C_AppendItem)value, dest); break;
            case 101: Write((Mist.Common.S2C_UpdateItem)value, dest); break;
            case 102: Write((Mist.Common.PlayerAsset)value, dest); break;
            case 103: Write((Mist.Common.S2C_UpdatePlayerAsset)value, dest); break;
            case 104: Write((Mist.Common.S2C_UpdatePlayerBattery)value, dest); break;
            case 105: Write((Mist.Common.S2C_LevelUpCharacter)value, dest); break;
            case 106: Write((Mist.Common.C2S_EnterGame)value, dest); break;
            case 107: Write((Mist.Common.S2C_EnterGame)value, dest); break;
            // Reward occurs twice, under S2C_EnterGame at key 108 and under S2C_AutoSweepGame at
            // key 117. The two are told apart only by their outer type.
            case 108: Write((Mist.Common.S2C_EnterGame.Reward)value, dest); break;
            case 109: Write((Mist.Common.C2S_ContinueGame)value, dest); break;
            case 110: Write((Mist.Common.S2C_ContinueGame)value, dest); break;
            case 111: Write((Mist.Common.C2S_EndGame)value, dest); break;
            case 112: Write((Mist.Common.S2C_StageReward)value, dest); break;
            case 113: Write((Mist.Common.C2S_SelectReward)value, dest); break;
            case 114: Write((Mist.Common.S2C_SelectReward)value, dest); break;
            case 115: Write((Mist.Common.C2S_AutoSweepGame)value, dest); break;
            case 116: Write((Mist.Common.S2C_AutoSweepGame)value, dest); break;
            case 117: Write((Mist.Common.S2C_AutoSweepGame.Reward)value, dest); break;
            case 118: Write((Mist.Common.C2S_GetOccupyItem)value, dest); break;
            case 119: Write((Mist.Common.S2C_GetOccupyItem)value, dest); break;
            case 120: Write((Mist.Common.EventArg)value, dest); break;
            // EventArg has three nested types at keys 121 to 123. Each passes through its own cast
            // and Write call exactly like any message type, so the switch treats every type in the
            // same way.
            case 121: Write((Mist.Common.EventArg.EventValue)value, dest); break;
            case 122: Write((Mist.Common.EventArg.EventType)value, dest); break;
            case 123: Write((Mist.Common.EventArg.EventValueType)value, dest); break;
            case 124: Write((Mist.Common.C2S_EventMsg)value, dest); break;
            case 125: Write((Mist.Common.S2C_EventMsg)value, dest); break;
            case 126: Write((Mist.Common.C2S_ChatMSG)value, dest); break;
            case 127: Write((Mist.Common.S2C_ChatMSG)value, dest); break;
            case 128: Write((Mist.Common.C2S_EnterChannelArg)value, dest); break;
            case 129: Write((Mist.Common.S2C_EnterChannelArg)value, dest); break;
            case 130: Write((Mist.Common.C2S_ChangeChannelArg)value, dest); break;
            case 131: Write((Mist.Common.S2C_ChangeChannelArg)value, dest); break;
            case 132: Write((Mist.Common.C2S_ChangeGuildArg)value, dest); break;
            case 133: Write((Mist.Common.S2C_ChangeGuildArg)value, dest); break;
            case 134: Write((Mist.Common.C2S_ChangeChatCategoryArg)value, dest); break;
            case 135: Write((Mist.Common.S2C_ChangeChatCategoryArg)value, dest); break;
            case 136: Write((Mist.Common.C2S_ChangeChatServer)value, dest); break;
            case 137: Write((Mist.Common.S2C_ChangeChatServer)value, dest); break;
            case 138: Write((Mist.Common.C2S_DailyLoginReward)value, dest); break;
            case 139: Write((Mist.Common.S2C_DailyLoginReward)value, dest); break;
            case 140: Write((Mist.Common.C2S_LoadMail)value, dest); break;
            case 141: Write((Mist.Common.S2C_LoadMail)value, dest); break;
            // The mail types nest MailInfo, MailAttachInfo and MailItemInfo at keys 142, 144 and
            // 147. Each of these nested keys sits right after the outer response it belongs to.
            case 142: Write((Mist.Common.S2C_LoadMail.MailInfo)value, dest); break;
            case 143: Write((Mist.Common.S2C_GetAllMailItem)value, dest); break;
            case 144: Write((Mist.Common.S2C_GetAllMailItem.MailAttachInfo)value, dest); break;
            case 145: Write((Mist.Common.C2S_GetMailDetailInfo)value, dest); break;
            case 146: Write((Mist.Common.S2C_GetMailDetailInfo)value, dest); break;
            case 147: Write((Mist.Common.S2C_GetMailDetailInfo.MailItemInfo)value, dest); break;
            case 148: Write((Mist.Common.S2C_GetMailItem)value, dest); break;
            case 149: Write((Mist.Common.C2S_DeleteMail)value, dest); break;
            case 150: Write((Mist.Common.S2C_DeleteMail)value, dest); break;
            case 151: Write((Mist.Common.S2C_NotifyNewMail)value, dest); break;
            case 152: Write((Mist.Common.C2S_Cheat)value, dest); break;
            case 153: Write((Mist.Common.S2C_Cheat)value, dest); break;
            // Keys 154 through 178 cover Mist.Common messages whose data types appear separately
            // at keys 295 to 305, in Mist.TreasureDiscoveryShipData. Writing one of those messages
            // and its contents therefore involves keys from both ranges.
            case 154: Write((Mist.Common.S2C_EnterTreasureDiscoveryShipSystemResponse)value, dest); break;
            case 155: Write((Mist.Common.S2C_RefreshTDSPrefaceInfo)value, dest); break;
            case 156: Write((Mist.Common.C2S_EnterTreasureDiscoveryShip)value, dest); break;
            case 157: Write((Mist.Common.S2C_EnterDiscoveryShipResponse)value, dest); break;
            case 158: Write((Mist.Common.S2C_RefreshDiscoveryShipInfoList)value, dest); break;
            case 159: Write((Mist.Common.S2C_ExitDiscoveryShipResponse)value, dest); break;
            case 160: Write((Mist.Common.C2S_GetOccupantInfo)value, dest); break;
            case 161: Write((Mist.Common.S2C_GetOccupantInfo)value, dest); break;
            case 162: Write((Mist.Common.S2C_GetBlackList)value, dest); break;
            case 163: Write((Mist.Common.C2S_GetPlundererInfo)value, dest); break;
            case 164: Write((Mist.Common.S2C_GetPlundererInfo)value, dest); break;
            case 165: Write((Mist.Common.C2S_RequestDuel)value, dest); break;
            case 166: Write((Mist.Common.S2C_RequestDuel)value, dest); break;
            case 167: Write((Mist.Common.C2S_EndDuel)value, dest); break;
            case 168: Write((Mist.Common.S2C_EndDuel)value, dest); break;
            case 169: Write((Mist.Common.C2S_AbandonDuel)value, dest); break;
            case 170: Write((Mist.Common.S2C_AbandonDuel)value, dest); break;
            case 171: Write((Mist.Common.C2S_OccupyShipCabin)value, dest); break;
            case 172: Write((Mist.Common.S2C_OccupyShipCabin)value, dest); break;
            case 173: Write((Mist.Common.C2S_PlunderShipCabin)value, dest); break;
            case 174: Write((Mist.Common.S2C_PlunderShipCabin)value, dest); break;
            case 175: Write((Mist.Common.C2S_SeizeShipCabin)value, dest); break;
            case 176: Write((Mist.Common.S2C_SeizeShipCabin)value, dest); break;
            case 177: Write((Mist.Common.S2C_ResetShipTicket)value, dest); break;
            case 178: Write((Mist.Common.S2C_RefreshPrivateShip)value, dest); break;
            case 179: Write((Mist.Common.C2S_LoadShopItem)value, dest); break;
            case 180: Write((Mist.Common.S2C_LoadShopItem)value, dest); break;
            case 181: Write((Mist.Common.S2C_LoadShopItem.DBShopItemInfo)value, dest); break;
            case 182: Write((Mist.Common.S2C_LoadShopItem.DBShopItemInfoList)value, dest); break;
            case 183: Write((Mist.Common.C2S_BuyShopItem)value, dest); break;
            case 184: Write((Mist.Common.S2C_BuyShopItem)value, dest); break;
            case 185: Write((Mist.Common.C2S_BuyContentsShopItem)value, dest); break;
            case 186: Write((Mist.Common.S2C_BuyContentsShopItem)value, dest); break;
            // Challenge_Load_Rank_Info and the other underscore-named challenge types are ordinary
            // entries. Their keys 187 through 210 follow the same one-type-per-key rule as every
            // other case.
            case 187: Write((Mist.Common.Challenge_Load_Rank_Info)value, dest); break;
            case 188: Write((Mist.Common.C2S_Challenge_Load_Rank)value, dest); break;
            case 189: Write((Mist.Common.S2C_Challenge_Load_Rank)value, dest); break;
            case 190: Write((Mist.Common.C2S_Challenge_Load_Target_Info)value, dest); break;
            case 191: Write((Mist.Common.S2C_Challenge_Load_Target_Info)value, dest); break;
            case 192: Write((Mist.Common.C2S_Challenge_Set_Start_Stage_Time)value, dest); break;
            case 193: Write((Mist.Common.S2C_Challenge_Set_Start_Stage_Time)value, dest); break;
            case 194: Write((Mist.Common.S2C_Challenge_Duel_Load_Player_Info)value, dest); break;
            case 195: Write((Mist.Common.C2S_Challenge_Duel_Start_Fight)value, dest); break;
            case 196: Write((Mist.Common.S2C_Challenge_Duel_Start_Fight)value, dest); break;
            case 197: Write((Mist.Common.C2S_Challenge_Duel_End_Fight)value, dest); break;
            case 198: Write((Mist.Common.S2C_Challenge_Duel_End_Fight)value, dest); break;
            case 199: Write((Mist.Common.S2C_Challenge_TimeAttack_Load_Player_Info)value, dest); break;
            case 200: Write((Mist.Common.C2S_Challenge_TimeAttack_Start_Stage)value, dest); break;
            case 201: Write((Mist.Common.S2C_Challenge_TimeAttack_Start_Stage)value, dest); break;
            case 202: Write((Mist.Common.C2S_Challenge_TimeAttack_End_Stage)value, dest); break;
            case 203: Write((Mist.Common.S2C_Challenge_TimeAttack_End_Stage)value, dest); break;
            case 204: Write((Mist.Common.S2C_Challenge_SoloRaid_Load_Player_Info)value, dest); break;
            case 205: Write((Mist.Common.C2S_Challenge_SoloRaid_Start_Stage)value, dest); break;
            case 206: Write((Mist.Common.S2C_Challenge_SoloRaid_Start_Stage)value, dest); break;
            case 207: Write((Mist.Common.C2S_Challenge_SoloRaid_End_Stage)value, dest); break;
            case 208: Write((Mist.Common.S2C_Challenge_SoloRaid_End_Stage)value, dest); break;
            case 209: Write((Mist.Common.C2S_ChallengeResetEntranceCount)value, dest); break;
            case 210: Write((Mist.Common.S2C_ChallengeResetEntranceCount)value, dest); break;
            case 211: Write((Mist.Common.S2C_Update_Hero_info)value, dest); break;
            case 212: Write((Mist.Common.ClnCheckMissionInfo)value, dest); break;
            case 213: Write((Mist.Common.C2S_LobbyUpdateClnCheckMissionInfo)value, dest); break;
            case 214: Write((Mist.Common.S2C_Update_Mission_Info)value, dest); break;
            case 215: Write((Mist.Common.C2S_LobbyMissionReward)value, dest); break;
            case 216: Write((Mist.Common.S2C_LobbyMissionReward)value, dest); break;
            case 217: Write((Mist.Common.PktContentsShopItemInfo)value, dest); break;
            case 218: Write((Mist.Common.C2S_LobbyLoadContentsShop)value, dest); break;
            case 219: Write((Mist.Common.S2C_LobbyLoadContentsShop)value, dest); break;
            case 220: Write((Mist.Common.C2S_LobbyResetContentsShop)value, dest); break;
            case 221: Write((Mist.Common.S2C_LobbyResetContentsShop)value, dest); break;
            case 222: Write((Mist.Common.C2S_MainOptionChange)value, dest); break;
            case 223: Write((Mist.Common.S2C_MainOptionChange)value, dest); break;
            case 224: Write((Mist.Common.C2S_SubOptionChange)value, dest); break;
            case 225: Write((Mist.Common.S2C_SubOptionChange)value, dest); break;
            case 226: Write((Mist.Common.PktTinyFriendInfo)value, dest); break;
            case 227: Write((Mist.Common.S2C_LoadRecommandFriendList)value, dest); break;
            case 228: Write((Mist.Common.C2S_InviteFriend)value, dest); break;
            case 229: Write((Mist.Common.S2C_InviteFriend)value, dest); break;
            case 230: Write((Mist.Common.S2C_LoadFriendInviteList)value, dest); break;
            case 231: Write((Mist.Common.C2S_ReplyFriendInvite)value, dest); break;
            case 232: Write((Mist.Common.S2C_ReplyFriendInvite)value, dest); break;
            case 233: Write((Mist.Common.PktFriendInfo)value, dest); break;
            case 234: Write((Mist.Common.S2C_LoadFriendList)value, dest); break;
            case 235: Write((Mist.Common.C2S_DeleteFriend)value, dest); break;
            case 236: Write((Mist.Common.S2C_DeleteFriend)value, dest); break;
            case 237: Write((Mist.Common.C2S_SendFriendGift)value, dest); break;
            case 238: Write((Mist.Common.S2C_SendFriendGift)value, dest); break;
            case 239: Write((Mist.Common.FriendSendTimeInfo)value, dest); break;
            case 240: Write((Mist.Common.S2C_SendFriendGiftAll)value, dest); break;
            case 241: Write((Mist.Common.C2S_SearchFriend)value, dest); break;
            case 242: Write((Mist.Common.S2C_SearchFriend)value, dest); break;
            case 243: Write((Mist.Common.S2C_BlockContents)value, dest); break;
            case 244: Write((Mist.Common.C2S_InitializePayment)value, dest); break;
            case 245: Write((Mist.Common.S2C_InitializePayment)value, dest); break;
            // The dummy payment types at keys 248 to 251 are distinct from the payment types at
            // 244 to 247. An object of one kind passed with a key of the other kind fails the
            // cast, unless the two types are related by inheritance.
            case 246: Write((Mist.Common.C2S_VerifyPayment)value, dest); break;
            case 247: Write((Mist.Common.S2C_VerifyPayment)value, dest); break;
            case 248: Write((Mist.Common.C2S_InitializeDummyPayment)value, dest); break;
            case 249: Write((Mist.Common.S2C_InitializeDummyPayment)value, dest); break;
            case 250: Write((Mist.Common.C2S_VerifyDummyPayment)value, dest); break;
            case 251: Write((Mist.Common.S2C_VerifyDummyPayment)value, dest); break;
            case 252: Write((Mist.Common.C2S_Achievement)value, dest); break;
            case 253: Write((Mist.Common.S2C_Achievement)value, dest); break;
            case 254: Write((Mist.Common.C2S_PurchasePackageGoodsForGameAsset)value, dest); break;
            case 255: Write((Mist.Common.S2C_PurchasePackageGoodsForGameAsset)value, dest); break;
            case 256: Write((Mist.Common.C2S_VerifyRewardAndCoupon)value, dest); break;
            case 257: Write((Mist.Common.S2C_VerifyRewardAndCoupon)value, dest); break;
            case 258: Write((Mist.Common.C2S_BeginPlatformQuest)value, dest); break;
            case 259: Write((Mist.Common.S2C_BeginPlatformQuest)value, dest); break;
            case 260: Write((Mist.Common.C2S_EndPlatformQuest)value, dest); break;
            case 261: Write((Mist.Common.S2C_EndPlatformQuest)value, dest); break;
            case 262: Write((Mist.Common.C2S_GetPushStatus)value, dest); break;
            case 263: Write((Mist.Common.S2C_GetPushStatus)value, dest); break;
            case 264: Write((Mist.Common.C2S_SetPushStatus)value, dest); break;
            case 265: Write((Mist.Common.S2C_SetPushStatus)value, dest); break;
            case 266: Write((Mist.Common.S2C_KickPlayer)value, dest); break;
            case 267: Write((Mist.Common.C2S_UserInfoFromGame)value, dest); break;
            case 268: Write((Mist.Common.S2C_UserInfoFromGame)value, dest); break;
            case 269: Write((Mist.Common.S2C_LoadSpecialOffer)value, dest); break;
            case 270: Write((Mist.Common.S2C_BuySpecialOffer)value, dest); break;
            case 271: Write((Mist.Common.C2S_SaveCurrLanguageCode)value, dest); break;
            case 272: Write((Mist.Common.S2C_SaveCurrLanguageCode)value, dest); break;
            case 273: Write((Mist.Common.EmergencyNoticeInfo)value, dest); break;
            case 274: Write((Mist.Common.S2C_EmergencyNotice)value, dest); break;
            case 275: Write((Mist.Common.S2C_UpdateChatServerInfo)value, dest); break;
            case 276: Write((Mist.Common.S2C_UpdateChatServerInfo.ChatServerList)value, dest); break;
            // Keys 277 to 282 and 290 to 292 also go through a cast and an overload of their own.
            // How each of them is encoded depends entirely on the Write overload for its type, not
            // on this switch.
            case 277: Write((Mist.Common.GameAssetType)value, dest); break;
            case 278: Write((Mist.Common.EnumTestMailType)value, dest); break;
            case 279: Write((Mist.Common.EnumCheatType)value, dest); break;
            case 280: Write((Mist.Common.EnumTargetInfoContentsType)value, dest); break;
            case 281: Write((Mist.Common.EnumKickType)value, dest); break;
            case 282: Write((Mist.Common.FriendInviteType)value, dest); break;
            case 283: Write((Mist.Common.PlayerBattleInfo)value, dest); break;
            // PlayerBattleInfo at key 283 is followed by four nested types at 284 to 287, and
            // PlayerBattleInfoChunk is a separate top-level type at 288.
            case 284: Write((Mist.Common.PlayerBattleInfo.HeroInfo)value, dest); break;
            case 285: Write((Mist.Common.PlayerBattleInfo.SkillInfo)value, dest); break;
            case 286: Write((Mist.Common.PlayerBattleInfo.ItemInfo)value, dest); break;
            case 287: Write((Mist.Common.PlayerBattleInfo.MetaInfo)value, dest); break;
            case 288: Write((Mist.Common.PlayerBattleInfoChunk)value, dest); break;
            case 289: Write((Mist.Common.NetResult)value, dest); break;
            case 290: Write((Mist.Common.MistTestType)value, dest); break;
            case 291: Write((Mist.Common.StoreType)value, dest); break;
            case 292: Write((Mist.Common.PurchaseType)value, dest); break;
            case 293: Write((Mist.Common.S2C_Protocol)value, dest); break;
            // S2C_Protocol at key 293 and C2S_Protocol at key 294 are dispatched like any other
            // entry, with one cast and one overload call each.
            case 294: Write((Mist.Common.C2S_Protocol)value, dest); break;
            // Keys 295 through 305 are the only Mist.TreasureDiscoveryShipData entries.
            // TDSPrefaceInfo.DiscoveryShipPreface at key 296 is that namespace's only nested type.
            case 295: Write((Mist.TreasureDiscoveryShipData.TDSPrefaceInfo)value, dest); break;
            case 296: Write((Mist.TreasureDiscoveryShipData.TDSPrefaceInfo.DiscoveryShipPreface)value, dest); break;
            case 297: Write((Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo)value, dest); break;
            case 298: Write((Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList)value, dest); break;
            case 299: Write((Mist.TreasureDiscoveryShipData.DiscoveryShipRefreshInfo)value, dest); break;
            case 300: Write((Mist.TreasureDiscoveryShipData.ShipPlunderInfo)value, dest); break;
            case 301: Write((Mist.TreasureDiscoveryShipData.ShipBlackList)value, dest); break;
            case 302: Write((Mist.TreasureDiscoveryShipData.DiscoveryShipCabinReward)value, dest); break;
            case 303: Write((Mist.TreasureDiscoveryShipData.DiscoveryShipResult)value, dest); break;
            case 304: Write((Mist.TreasureDiscoveryShipData.ShipCabinStatus)value, dest); break;
            // Key 305 is the highest key in the switch. A new type would need a new case with its
            // own number, such as 306, because reusing a label that already exists is a duplicate
            // case, which C# rejects at compile time. Renumbering an existing case changes which
            // type a given key is written as.
            case 305: Write((Mist.TreasureDiscoveryShipData.DiscoveryShipType)value, dest); break;
        }
    }
}
