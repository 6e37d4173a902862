/*
 * Dispatches one deserialization call to the reader for a single type, chosen by the integer key
 * that protobuf-net passes to this TypeModel. The runtime supplies the key, an optional existing
 * instance and the ProtoReader to read from. One switch binds each key to one target type. It
 * forwards the instance and the reader either to the matching Read overload, after a cast, or to a
 * ReadBoxed helper of this class, with no cast. The reader is the only state shared along the way,
 * so whatever a reader consumes from it is consumed for the caller as well.
 */
using Mist.TreasureDiscoveryShipData;
using ProtoBuf;
using ProtoBuf.Meta;

using Mist.Common;
using Mist.CommunicationData;
using Mist.TreasureDiscoveryShipData;

public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// protobuf-net calls this override on its TypeModel to read one object whose type it already
    /// identifies by key. value is the instance to read into and may be null when there is no
    /// existing object. Whatever is returned is the object the caller ends up with.
    /// </summary>
    protected override System.Object Deserialize(int key, System.Object value, ProtoBuf.ProtoReader source)
    {
        // Keys run from 0 to 305 with no gaps, and each one maps to exactly one type. These
        // numbers have to stay in step with whatever hands out keys in this model. Inserting or
        // renumbering a case shifts every later key onto a neighbouring type. For example, key 3
        // reads an S2C_LoginResponse; if the numbering elsewhere moved by one, those bytes would
        // be read by the S2C_CreateAccountResponse or C2S_Login reader instead.
        switch (key)
        {
            // The cast does two jobs. It picks the Read overload at compile time, so the case
            // fixes the target type and the runtime type of value does not. It also throws
            // InvalidCastException when value is a non-null object that is not assignable to that
            // type. A null value passes a cast to a class type unchanged, so the matching overload
            // is still chosen.
            case 0:
                // Traced for key 0: a null value becomes a null C2S_UserInfoFromAuth and that
                // overload runs. A value that is already a C2S_UserInfoFromAuth is passed on as it
                // is. A value holding an S2C_UserInfoFromAuth makes the cast throw while the
                // argument is being evaluated, before Read is entered, so source has not moved.
                // The overload's result goes straight back as this method's result.
                return Read(((Mist.Common.C2S_UserInfoFromAuth)value), source);
            // Nothing in this method catches exceptions. A failing cast, or a failure inside any
            // reader, leaves Deserialize at once and reaches the protobuf-net caller, with source
            // left wherever that reader stopped.
            case 1:
                // Adjacent keys such as 0 and 1 often name a C2S_ type and the S2C_ type of the
                // same name, but the switch treats each key on its own. Nothing here links a pair,
                // and a lone type like S2C_DetailBlockInfo at key 6 is handled exactly the same
                // way.
                return Read(((Mist.Common.S2C_UserInfoFromAuth)value), source);
            case 2:
                // Each case section ends in return, as C# requires. A section that could run on
                // into the next label does not compile, so any new case also has to return or
                // jump.
                return Read(((Mist.Common.C2S_Login)value), source);
            case 3:
                return Read(((Mist.Common.S2C_LoginResponse)value), source);
            case 4:
                // C# rejects two case labels with the same constant, so giving a second type a key
                // already used here fails at build time. A skipped key, or two labels swapped
                // between types, compiles without complaint, and nothing in this method detects
                // it.
                return Read(((Mist.Common.C2S_CreateAccount)value), source);
            case 5:
                return Read(((Mist.Common.S2C_CreateAccountResponse)value), source);
            case 6:
                // Where a case sits in the switch has no effect on dispatch. Only the constant on
                // its label binds a key to a type, so reordering whole case sections is harmless,
                // while changing a label is not.
                return Read(((Mist.Common.S2C_DetailBlockInfo)value), source);
            // Key 7 goes to a helper that receives value as a plain object instead of a cast made
            // here. Any type check or conversion for this key happens inside
            // ReadBoxedAssociationAccount, and the compile-time overload choice described at key 0
            // does not apply.
            case 7:
                return ReadBoxedAssociationAccount(value, source);
            // Keys 8 to 29 read types from Mist.CommunicationData before key 31 goes back to
            // Mist.Common. Both namespaces are imported, so a short name found in both would not
            // compile unqualified. Writing every cast in full keeps each case unambiguous
            // whichever namespace a type comes from.
            case 8:
                return Read(((Mist.CommunicationData.BroadChatMsg)value), source);
            case 9:
                return Read(((Mist.CommunicationData.NotiCloseSessionMsg)value), source);
            case 10:
                return Read(((Mist.CommunicationData.NotiCutPlayerInfoMsg)value), source);
            case 11:
                // PlayerInfoClip, at key 11, is not a Noti message like its neighbours, yet it
                // still has its own case. Any type the model gives a key, whether a whole message
                // or a piece carried inside one, is read through a case in this switch.
                return Read(((Mist.CommunicationData.PlayerInfoClip)value), source);
            case 12:
                return Read(((Mist.CommunicationData.NotiPastePlayerInfoMsg)value), source);
            case 13:
                return Read(((Mist.CommunicationData.NotiCopyPlayerInfoMsg)value), source);
            case 14:
                return Read(((Mist.CommunicationData.NotiKickPlayerInfoMsg)value), source);
            // This nested class gets a key of its own, separate from NotiKickPlayerInfoMsg at key
            // 14. Nested message classes in this switch are dispatched exactly like top-level
            // ones.
            case 15:
                return Read(((Mist.CommunicationData.NotiKickPlayerInfoMsg.KickPlayerInfo)value), source);
            case 16:
                return Read(((Mist.CommunicationData.NotiClientVersionMsg)value), source);
            case 17:
                // LanguageString at key 17 shows the same for a small type: it is cast and
                // dispatched by key exactly like the message types around it.
                return Read(((Mist.CommunicationData.LanguageString)value), source);
            case 18:
                return Read(((Mist.CommunicationData.NotiNoticeInfoMsg)value), source);
            // NotiNoticeInfoMsg.NoticeInfo here and
            // S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo at key 61 share a short name but
            // are separate types with separate keys. The same holds for the two EventInfo classes
            // at keys 22 and 63, so the outer class in each cast is what tells them apart.
            case 19:
                return Read(((Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo)value), source);
            case 20:
                return Read(((Mist.CommunicationData.NotiEventInfoMsg)value), source);
            case 21:
                // Keys 20 to 22 list NotiEventInfoMsg before its nested EventItemInfo and
                // EventInfo. The order of keys does not have to follow nesting. It only has to
                // match the keys the model hands out, one type per key.
                return Read(((Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo)value), source);
            case 22:
                return Read(((Mist.CommunicationData.NotiEventInfoMsg.EventInfo)value), source);
            case 23:
                return Read(((Mist.CommunicationData.NotiDBShopItemInfoMsg)value), source);
            case 24:
                return Read(((Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo)value), source);
            case 25:
                return Read(((Mist.CommunicationData.NotiContentsSwitchMsg)value), source);
            case 26:
                return Read(((Mist.CommunicationData.NotiGameServerStateMsg)value), source);
            case 27:
                // NotiServerBlockMsg and NotiShardBlockMsg at keys 27 and 28 are separate types
                // with separate readers, though their names differ by one word. A case made by
                // copying its neighbour needs both the label and the cast changed.
                return Read(((Mist.CommunicationData.NotiServerBlockMsg)value), source);
            case 28:
                return Read(((Mist.CommunicationData.NotiShardBlockMsg)value), source);
            case 29:
                return Read(((Mist.CommunicationData.TotalGMToolInfo)value), source);
            // As with key 7, value reaches ReadBoxedCommunityResult uncast, so this case carries no
            // type of its own at this point.
            case 30:
                return ReadBoxedCommunityResult(value, source);
            case 31:
                // After the helper at key 30, keys 31 to 40 read Mist.Common types whose names end
                // in Args or Info rather than starting with C2S_ or S2C_. The switch handles them
                // no differently; a name's prefix plays no part in how a key is dispatched.
                return Read(((Mist.Common.ItemInfoArgs)value), source);
            case 32:
                return Read(((Mist.Common.StageInfoArgs)value), source);
            case 33:
                return Read(((Mist.Common.ConsumedItemInfoArgs)value), source);
            case 34:
                // UsedStackItem is nested in ConsumedItemInfoArgs and takes key 34, right after
                // its outer class at 33. Its cast has to name the outer class, because the bare
                // nested name is not in scope here.
                return Read(((Mist.Common.ConsumedItemInfoArgs.UsedStackItem)value), source);
            case 35:
                return Read(((Mist.Common.ComboSkillInfoArgs)value), source);
            case 36:
                return Read(((Mist.Common.UserPassiveSkillInfoArgs)value), source);
            case 37:
                return Read(((Mist.Common.CharacterActiveSkillInfoArgs)value), source);
            case 38:
                return Read(((Mist.Common.CharacterMetaForceInfoArgs)value), source);
            case 39:
                return Read(((Mist.Common.BatteryInfoArgs)value), source);
            case 40:
                return Read(((Mist.Common.TotalRewardInfo)value), source);
            case 41:
                // Keys 41 to 52 read Mist.Common types about entering the lobby, reconnecting and
                // creating characters. Here too, the overload is chosen by the type written in the
                // cast. An object of a derived class therefore passes the cast and goes to the
                // base type's overload.
                return Read(((Mist.Common.C2S_EnterLobby)value), source);
            case 42:
                return Read(((Mist.Common.S2C_EnterLobbyResponse)value), source);
            // S2C_UpdateChatServerInfo.ChatServerList at key 276 has the same short name but is a
            // different type with a different key. Keep the enclosing class in the cast when
            // editing either case.
            case 43:
                return Read(((Mist.Common.S2C_EnterLobbyResponse.ChatServerList)value), source);
            case 44:
                return Read(((Mist.Common.S2C_EnterLobbyWithRandomID)value), source);
            case 45:
                return Read(((Mist.Common.C2S_SelectHero)value), source);
            case 46:
                return Read(((Mist.Common.C2S_ReconnectServer)value), source);
            case 47:
                return Read(((Mist.Common.S2C_ReconnectServerResponse)value), source);
            case 48:
                return Read(((Mist.Common.C2S_CreateCharacter)value), source);
            case 49:
                return Read(((Mist.Common.S2C_CreateCharacterResponse)value), source);
            case 50:
                return Read(((Mist.Common.C2S_EnterLobbyForFenretoArgs)value), source);
            case 51:
                return Read(((Mist.Common.S2C_EnterLobbyForFenretoResponse)value), source);
            case 52:
                return Read(((Mist.Common.HeroInfoArgs)value), source);
            case 53:
                return Read(((Mist.Common.C2S_GetPlayerInfo)value), source);
            case 54:
                return Read(((Mist.Common.C2S_ReturnToLobby)value), source);
            case 55:
                return Read(((Mist.Common.PaidPackageGoods)value), source);
            case 56:
                // Keys 56 to 64 are S2C_GetPlayerInfoResponse and its nested types, two of them
                // nested twice, at keys 61 and 63. Depth makes no difference to dispatch: the full
                // path written in each cast selects exactly one overload.
                return Read(((Mist.Common.S2C_GetPlayerInfoResponse)value), source);
            case 57:
                return Read(((Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg)value), source);
            case 58:
                return Read(((Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs)value), source);
            case 59:
                return Read(((Mist.Common.S2C_GetPlayerInfoResponse.PlayerCurrencyInfo)value), source);
            case 60:
                return Read(((Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList)value), source);
            case 61:
                return Read(((Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo)value), source);
            case 62:
                return Read(((Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList)value), source);
            case 63:
                return Read(((Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo)value), source);
            case 64:
                return Read(((Mist.Common.S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth)value), source);
            case 65:
                return Read(((Mist.Common.C2S_ChangePortrait)value), source);
            case 66:
                return Read(((Mist.Common.S2C_ChangePortrait)value), source);
            case 67:
                // PktMissionInfo at key 67 sits among request and response types, yet it is read
                // like any of them. Types whose names start with Pkt, as at keys 217, 226 and 233,
                // get no special handling anywhere in the switch.
                return Read(((Mist.Common.PktMissionInfo)value), source);
            case 68:
                return Read(((Mist.Common.S2C_ResetChallengeEnterCount)value), source);
            case 69:
                return Read(((Mist.Common.C2S_SaveTutorialIndex)value), source);
            case 70:
                return Read(((Mist.Common.S2C_SaveTutorialIndex)value), source);
            case 71:
                // Keys 71 to 105 read item, skill, meta force and asset types. Most C2S_ keys here
                // are followed by the S2C_ type of the same name. Keys 100 to 105 contain no C2S_
                // type at all, so counting in pairs through this range would put later keys on the
                // wrong types.
                return Read(((Mist.Common.EquipInfo)value), source);
            case 72:
                return Read(((Mist.Common.C2S_EquipItem)value), source);
            case 73:
                return Read(((Mist.Common.S2C_EquipItem)value), source);
            case 74:
                return Read(((Mist.Common.C2S_UnEquipItem)value), source);
            case 75:
                return Read(((Mist.Common.S2C_UnEquipItem)value), source);
            case 76:
                return Read(((Mist.Common.C2S_SellItem)value), source);
            case 77:
                return Read(((Mist.Common.S2C_SellItem)value), source);
            case 78:
                return Read(((Mist.Common.C2S_LevelUpItem)value), source);
            case 79:
                // The nested ItemLevelUpResourceInfo sits under the C2S_ type at key 78, not under
                // the response, and takes key 79, ahead of S2C_LevelUpItem at 80. The numbering
                // follows the model, not a request-then-response rule.
                return Read(((Mist.Common.C2S_LevelUpItem.ItemLevelUpResourceInfo)value), source);
            case 80:
                return Read(((Mist.Common.S2C_LevelUpItem)value), source);
            case 81:
                return Read(((Mist.Common.S2C_LevelUpItem.ResultData)value), source);
            case 82:
                return Read(((Mist.Common.C2S_GradeUpItem)value), source);
            case 83:
                return Read(((Mist.Common.S2C_GradeUpItem)value), source);
            // ResultItemData also exists under S2C_ChangeItemClass (key 87) and S2C_ActUpItem (key
            // 93). Each is its own type, so each keeps its own case and cast.
            case 84:
                return Read(((Mist.Common.S2C_GradeUpItem.ResultItemData)value), source);
            case 85:
                return Read(((Mist.Common.C2S_ChangeItemClass)value), source);
            case 86:
                return Read(((Mist.Common.S2C_ChangeItemClass)value), source);
            case 87:
                return Read(((Mist.Common.S2C_ChangeItemClass.ResultItemData)value), source);
            case 88:
                return Read(((Mist.Common.C2S_UseItem)value), source);
            case 89:
                return Read(((Mist.Common.S2C_UseItem)value), source);
            case 90:
                // GainAsset at key 90 is nested in S2C_UseItem. As with the other nested types in
                // this switch, its key comes after its outer class.
                return Read(((Mist.Common.S2C_UseItem.GainAsset)value), source);
            case 91:
                return Read(((Mist.Common.C2S_ActUpItem)value), source);
            case 92:
                return Read(((Mist.Common.S2C_ActUpItem)value), source);
            case 93:
                return Read(((Mist.Common.S2C_ActUpItem.ResultItemData)value), source);
            case 94:
                return Read(((Mist.Common.C2S_SkillUp_Passive)value), source);
            case 95:
                return Read(((Mist.Common.S2C_SkillUp_Passive)value), source);
            case 96:
                return Read(((Mist.Common.C2S_SkillUp_Active)value), source);
            case 97:
                return Read(((Mist.Common.S2C_SkillUp_Active)value), source);
            case 98:
                return Read(((Mist.Common.C2S_LevelUp_MetaForce)value), source);
            case 99:
                return Read(((Mist.Common.S2C_LevelUp_MetaForce)value), source);
            case 100:
                return Read(((Mist.Common.S2C_AppendItem)value), source);
            case 101:
                return Read(((Mist.Common.S2C_UpdateItem)value), source);
            case 102:
                return Read(((Mist.Common.PlayerAsset)value), source);
            case 103:
                return Read(((Mist.Common.S2C_UpdatePlayerAsset)value), source);
            case 104:
                return Read(((Mist.Common.S2C_UpdatePlayerBattery)value), source);
            case 105:
                return Read(((Mist.Common.S2C_LevelUpCharacter)value), source);
            case 106:
                return Read(((Mist.Common.C2S_EnterGame)value), source);
            case 107:
                // Keys 106 to 119 read the messages for entering, continuing and ending a game,
                // stage rewards and sweeps. S2C_StageReward at 112 has no C2S_ type of the same
                // name, so this stretch is another place where keys do not run in strict pairs.
                return Read(((Mist.Common.S2C_EnterGame)value), source);
            // S2C_AutoSweepGame.Reward at key 117 is a different type with the same short name.
            // Only the outer class in the cast keeps the two readers apart.
            case 108:
                return Read(((Mist.Common.S2C_EnterGame.Reward)value), source);
            case 109:
                return Read(((Mist.Common.C2S_ContinueGame)value), source);
            case 110:
                return Read(((Mist.Common.S2C_ContinueGame)value), source);
            case 111:
                return Read(((Mist.Common.C2S_EndGame)value), source);
            case 112:
                return Read(((Mist.Common.S2C_StageReward)value), source);
            case 113:
                return Read(((Mist.Common.C2S_SelectReward)value), source);
            case 114:
                return Read(((Mist.Common.S2C_SelectReward)value), source);
            case 115:
                return Read(((Mist.Common.C2S_AutoSweepGame)value), source);
            case 116:
                return Read(((Mist.Common.S2C_AutoSweepGame)value), source);
            case 117:
                return Read(((Mist.Common.S2C_AutoSweepGame.Reward)value), source);
            case 118:
                return Read(((Mist.Common.C2S_GetOccupyItem)value), source);
            case 119:
                return Read(((Mist.Common.S2C_GetOccupyItem)value), source);
            case 120:
                // EventArg and its nested EventValue, at keys 120 and 121, are read through cast
                // overloads, while the two keys after them go to ReadBoxed helpers. Moving a key
                // from one form to the other changes what its reader receives: the typed instance
                // or the raw object.
                return Read(((Mist.Common.EventArg)value), source);
            case 121:
                return Read(((Mist.Common.EventArg.EventValue)value), source);
            // Keys 122 and 123 both hand value to helpers uncast. Any type they expect is checked
            // inside ReadBoxedEventType and ReadBoxedEventValueType, not by this switch.
            case 122:
                return ReadBoxedEventType(value, source);
            case 123:
                return ReadBoxedEventValueType(value, source);
            case 124:
                return Read(((Mist.Common.C2S_EventMsg)value), source);
            case 125:
                return Read(((Mist.Common.S2C_EventMsg)value), source);
            case 126:
                // Keys 126 to 137 are chat and channel exchanges, each C2S_ type followed by its
                // S2C_ type. Keys 138 to 153 go on with daily rewards, mail and cheat messages.
                // They include three nested mail types, at 142, 144 and 147, each placed after its
                // outer response.
                return Read(((Mist.Common.C2S_ChatMSG)value), source);
            case 127:
                return Read(((Mist.Common.S2C_ChatMSG)value), source);
            case 128:
                return Read(((Mist.Common.C2S_EnterChannelArg)value), source);
            case 129:
                return Read(((Mist.Common.S2C_EnterChannelArg)value), source);
            case 130:
                return Read(((Mist.Common.C2S_ChangeChannelArg)value), source);
            case 131:
                return Read(((Mist.Common.S2C_ChangeChannelArg)value), source);
            case 132:
                return Read(((Mist.Common.C2S_ChangeGuildArg)value), source);
            case 133:
                return Read(((Mist.Common.S2C_ChangeGuildArg)value), source);
            case 134:
                return Read(((Mist.Common.C2S_ChangeChatCategoryArg)value), source);
            case 135:
                return Read(((Mist.Common.S2C_ChangeChatCategoryArg)value), source);
            case 136:
                return Read(((Mist.Common.C2S_ChangeChatServer)value), source);
            case 137:
                return Read(((Mist.Common.S2C_ChangeChatServer)value), source);
            case 138:
                return Read(((Mist.Common.C2S_DailyLoginReward)value), source);
            case 139:
                return Read(((Mist.Common.S2C_DailyLoginReward)value), source);
            case 140:
                return Read(((Mist.Common.C2S_LoadMail)value), source);
            case 141:
                return Read(((Mist.Common.S2C_LoadMail)value), source);
            case 142:
                return Read(((Mist.Common.S2C_LoadMail.MailInfo)value), source);
            case 143:
                return Read(((Mist.Common.S2C_GetAllMailItem)value), source);
            case 144:
                return Read(((Mist.Common.S2C_GetAllMailItem.MailAttachInfo)value), source);
            case 145:
                return Read(((Mist.Common.C2S_GetMailDetailInfo)value), source);
            case 146:
                return Read(((Mist.Common.S2C_GetMailDetailInfo)value), source);
            case 147:
                return Read(((Mist.Common.S2C_GetMailDetailInfo.MailItemInfo)value), source);
            case 148:
                return Read(((Mist.Common.S2C_GetMailItem)value), source);
            case 149:
                return Read(((Mist.Common.C2S_DeleteMail)value), source);
            case 150:
                return Read(((Mist.Common.S2C_DeleteMail)value), source);
            case 151:
                return Read(((Mist.Common.S2C_NotifyNewMail)value), source);
            case 152:
                return Read(((Mist.Common.C2S_Cheat)value), source);
            case 153:
                return Read(((Mist.Common.S2C_Cheat)value), source);
            case 154:
                // S2C_EnterTreasureDiscoveryShipSystemResponse and the ship, cabin, duel and
                // ticket messages through key 178 live in Mist.Common. The
                // Mist.TreasureDiscoveryShipData types are keyed separately, at 295 to 302, so
                // types that belong together by name need not have neighbouring keys.
                return Read(((Mist.Common.S2C_EnterTreasureDiscoveryShipSystemResponse)value), source);
            case 155:
                return Read(((Mist.Common.S2C_RefreshTDSPrefaceInfo)value), source);
            case 156:
                return Read(((Mist.Common.C2S_EnterTreasureDiscoveryShip)value), source);
            case 157:
                return Read(((Mist.Common.S2C_EnterDiscoveryShipResponse)value), source);
            case 158:
                return Read(((Mist.Common.S2C_RefreshDiscoveryShipInfoList)value), source);
            case 159:
                // S2C_ExitDiscoveryShipResponse at key 159 has no request type next to it. Keys
                // 155, 158, 162, 177 and 178 are also S2C_ types standing alone, and only the
                // label numbers decide which reader runs.
                return Read(((Mist.Common.S2C_ExitDiscoveryShipResponse)value), source);
            case 160:
                return Read(((Mist.Common.C2S_GetOccupantInfo)value), source);
            case 161:
                return Read(((Mist.Common.S2C_GetOccupantInfo)value), source);
            case 162:
                return Read(((Mist.Common.S2C_GetBlackList)value), source);
            case 163:
                return Read(((Mist.Common.C2S_GetPlundererInfo)value), source);
            case 164:
                return Read(((Mist.Common.S2C_GetPlundererInfo)value), source);
            case 165:
                return Read(((Mist.Common.C2S_RequestDuel)value), source);
            case 166:
                return Read(((Mist.Common.S2C_RequestDuel)value), source);
            case 167:
                return Read(((Mist.Common.C2S_EndDuel)value), source);
            case 168:
                return Read(((Mist.Common.S2C_EndDuel)value), source);
            case 169:
                return Read(((Mist.Common.C2S_AbandonDuel)value), source);
            case 170:
                return Read(((Mist.Common.S2C_AbandonDuel)value), source);
            case 171:
                return Read(((Mist.Common.C2S_OccupyShipCabin)value), source);
            case 172:
                return Read(((Mist.Common.S2C_OccupyShipCabin)value), source);
            case 173:
                return Read(((Mist.Common.C2S_PlunderShipCabin)value), source);
            case 174:
                return Read(((Mist.Common.S2C_PlunderShipCabin)value), source);
            case 175:
                return Read(((Mist.Common.C2S_SeizeShipCabin)value), source);
            case 176:
                return Read(((Mist.Common.S2C_SeizeShipCabin)value), source);
            case 177:
                return Read(((Mist.Common.S2C_ResetShipTicket)value), source);
            case 178:
                return Read(((Mist.Common.S2C_RefreshPrivateShip)value), source);
            case 179:
                return Read(((Mist.Common.C2S_LoadShopItem)value), source);
            case 180:
                return Read(((Mist.Common.S2C_LoadShopItem)value), source);
            // NotiDBShopItemInfoMsg.DBShopItemInfo at key 24 lives in Mist.CommunicationData and
            // is a separate type from this one in Mist.Common. The fully qualified names keep the
            // two from resolving to the same Read overload.
            case 181:
                return Read(((Mist.Common.S2C_LoadShopItem.DBShopItemInfo)value), source);
            case 182:
                // DBShopItemInfoList at key 182 is nested beside DBShopItemInfo in
                // S2C_LoadShopItem. Both follow their outer class at 180, and both casts keep the
                // full Mist.Common path.
                return Read(((Mist.Common.S2C_LoadShopItem.DBShopItemInfoList)value), source);
            case 183:
                return Read(((Mist.Common.C2S_BuyShopItem)value), source);
            case 184:
                return Read(((Mist.Common.S2C_BuyShopItem)value), source);
            case 185:
                return Read(((Mist.Common.C2S_BuyContentsShopItem)value), source);
            case 186:
                return Read(((Mist.Common.S2C_BuyContentsShopItem)value), source);
            case 187:
                // Keys 187 to 211 cover the Challenge_ types for rank loading, target info, duel,
                // time attack and solo raid. Challenge_Load_Rank_Info at 187 has no C2S_ or S2C_
                // prefix, but it has a key and a case of its own like any other type.
                return Read(((Mist.Common.Challenge_Load_Rank_Info)value), source);
            case 188:
                return Read(((Mist.Common.C2S_Challenge_Load_Rank)value), source);
            case 189:
                return Read(((Mist.Common.S2C_Challenge_Load_Rank)value), source);
            case 190:
                return Read(((Mist.Common.C2S_Challenge_Load_Target_Info)value), source);
            case 191:
                return Read(((Mist.Common.S2C_Challenge_Load_Target_Info)value), source);
            case 192:
                return Read(((Mist.Common.C2S_Challenge_Set_Start_Stage_Time)value), source);
            case 193:
                return Read(((Mist.Common.S2C_Challenge_Set_Start_Stage_Time)value), source);
            case 194:
                return Read(((Mist.Common.S2C_Challenge_Duel_Load_Player_Info)value), source);
            case 195:
                return Read(((Mist.Common.C2S_Challenge_Duel_Start_Fight)value), source);
            case 196:
                return Read(((Mist.Common.S2C_Challenge_Duel_Start_Fight)value), source);
            case 197:
                return Read(((Mist.Common.C2S_Challenge_Duel_End_Fight)value), source);
            case 198:
                return Read(((Mist.Common.S2C_Challenge_Duel_End_Fight)value), source);
            case 199:
                // Duel, TimeAttack and SoloRaid each take a block of five keys: a Load_Player_Info
                // response, then a Start request and response, then an End request and response.
                // For example, TimeAttack runs from 199 to 203. Keys 209 and 210 then close the
                // range with the reset request and response.
                return Read(((Mist.Common.S2C_Challenge_TimeAttack_Load_Player_Info)value), source);
            case 200:
                return Read(((Mist.Common.C2S_Challenge_TimeAttack_Start_Stage)value), source);
            case 201:
                return Read(((Mist.Common.S2C_Challenge_TimeAttack_Start_Stage)value), source);
            case 202:
                return Read(((Mist.Common.C2S_Challenge_TimeAttack_End_Stage)value), source);
            case 203:
                return Read(((Mist.Common.S2C_Challenge_TimeAttack_End_Stage)value), source);
            case 204:
                return Read(((Mist.Common.S2C_Challenge_SoloRaid_Load_Player_Info)value), source);
            case 205:
                return Read(((Mist.Common.C2S_Challenge_SoloRaid_Start_Stage)value), source);
            case 206:
                return Read(((Mist.Common.S2C_Challenge_SoloRaid_Start_Stage)value), source);
            case 207:
                return Read(((Mist.Common.C2S_Challenge_SoloRaid_End_Stage)value), source);
            case 208:
                return Read(((Mist.Common.S2C_Challenge_SoloRaid_End_Stage)value), source);
            case 209:
                return Read(((Mist.Common.C2S_ChallengeResetEntranceCount)value), source);
            case 210:
                return Read(((Mist.Common.S2C_ChallengeResetEntranceCount)value), source);
            case 211:
                return Read(((Mist.Common.S2C_Update_Hero_info)value), source);
            case 212:
                // Keys 212 to 225 read mission, contents shop and option messages.
                // ClnCheckMissionInfo at 212 and PktContentsShopItemInfo at 217 carry no C2S_ or
                // S2C_ prefix and sit just before the messages that share words with their names.
                return Read(((Mist.Common.ClnCheckMissionInfo)value), source);
            case 213:
                return Read(((Mist.Common.C2S_LobbyUpdateClnCheckMissionInfo)value), source);
            case 214:
                return Read(((Mist.Common.S2C_Update_Mission_Info)value), source);
            case 215:
                return Read(((Mist.Common.C2S_LobbyMissionReward)value), source);
            case 216:
                return Read(((Mist.Common.S2C_LobbyMissionReward)value), source);
            case 217:
                return Read(((Mist.Common.PktContentsShopItemInfo)value), source);
            case 218:
                return Read(((Mist.Common.C2S_LobbyLoadContentsShop)value), source);
            case 219:
                return Read(((Mist.Common.S2C_LobbyLoadContentsShop)value), source);
            case 220:
                return Read(((Mist.Common.C2S_LobbyResetContentsShop)value), source);
            case 221:
                return Read(((Mist.Common.S2C_LobbyResetContentsShop)value), source);
            case 222:
                return Read(((Mist.Common.C2S_MainOptionChange)value), source);
            case 223:
                return Read(((Mist.Common.S2C_MainOptionChange)value), source);
            case 224:
                return Read(((Mist.Common.C2S_SubOptionChange)value), source);
            case 225:
                return Read(((Mist.Common.S2C_SubOptionChange)value), source);
            case 226:
                // Keys 226 to 243 are the friend list, invite, gift and search types.
                // PktTinyFriendInfo at 226 and PktFriendInfo at 233 are separate types with
                // separate keys. FriendSendTimeInfo at 239 stands between two S2C_ gift types.
                return Read(((Mist.Common.PktTinyFriendInfo)value), source);
            case 227:
                return Read(((Mist.Common.S2C_LoadRecommandFriendList)value), source);
            case 228:
                return Read(((Mist.Common.C2S_InviteFriend)value), source);
            case 229:
                return Read(((Mist.Common.S2C_InviteFriend)value), source);
            case 230:
                return Read(((Mist.Common.S2C_LoadFriendInviteList)value), source);
            case 231:
                return Read(((Mist.Common.C2S_ReplyFriendInvite)value), source);
            case 232:
                return Read(((Mist.Common.S2C_ReplyFriendInvite)value), source);
            case 233:
                return Read(((Mist.Common.PktFriendInfo)value), source);
            case 234:
                return Read(((Mist.Common.S2C_LoadFriendList)value), source);
            case 235:
                return Read(((Mist.Common.C2S_DeleteFriend)value), source);
            case 236:
                return Read(((Mist.Common.S2C_DeleteFriend)value), source);
            case 237:
                return Read(((Mist.Common.C2S_SendFriendGift)value), source);
            case 238:
                return Read(((Mist.Common.S2C_SendFriendGift)value), source);
            case 239:
                return Read(((Mist.Common.FriendSendTimeInfo)value), source);
            case 240:
                return Read(((Mist.Common.S2C_SendFriendGiftAll)value), source);
            case 241:
                return Read(((Mist.Common.C2S_SearchFriend)value), source);
            case 242:
                return Read(((Mist.Common.S2C_SearchFriend)value), source);
            case 243:
                return Read(((Mist.Common.S2C_BlockContents)value), source);
            case 244:
                // Keys 244 to 265 read payment, achievement, package purchase, coupon, platform
                // quest and push status pairs. The dummy payment types at 248 to 251 are distinct
                // from the payment types at 244 to 247, and each pair has its own readers.
                return Read(((Mist.Common.C2S_InitializePayment)value), source);
            case 245:
                return Read(((Mist.Common.S2C_InitializePayment)value), source);
            case 246:
                return Read(((Mist.Common.C2S_VerifyPayment)value), source);
            case 247:
                return Read(((Mist.Common.S2C_VerifyPayment)value), source);
            case 248:
                return Read(((Mist.Common.C2S_InitializeDummyPayment)value), source);
            case 249:
                return Read(((Mist.Common.S2C_InitializeDummyPayment)value), source);
            case 250:
                return Read(((Mist.Common.C2S_VerifyDummyPayment)value), source);
            case 251:
                return Read(((Mist.Common.S2C_VerifyDummyPayment)value), source);
            case 252:
                return Read(((Mist.Common.C2S_Achievement)value), source);
            case 253:
                return Read(((Mist.Common.S2C_Achievement)value), source);
            case 254:
                return Read(((Mist.Common.C2S_PurchasePackageGoodsForGameAsset)value), source);
            case 255:
                return Read(((Mist.Common.S2C_PurchasePackageGoodsForGameAsset)value), source);
            case 256:
                return Read(((Mist.Common.C2S_VerifyRewardAndCoupon)value), source);
            case 257:
                return Read(((Mist.Common.S2C_VerifyRewardAndCoupon)value), source);
            case 258:
                return Read(((Mist.Common.C2S_BeginPlatformQuest)value), source);
            case 259:
                return Read(((Mist.Common.S2C_BeginPlatformQuest)value), source);
            case 260:
                return Read(((Mist.Common.C2S_EndPlatformQuest)value), source);
            case 261:
                return Read(((Mist.Common.S2C_EndPlatformQuest)value), source);
            case 262:
                return Read(((Mist.Common.C2S_GetPushStatus)value), source);
            case 263:
                return Read(((Mist.Common.S2C_GetPushStatus)value), source);
            case 264:
                return Read(((Mist.Common.C2S_SetPushStatus)value), source);
            case 265:
                return Read(((Mist.Common.S2C_SetPushStatus)value), source);
            case 266:
                // Keys 266 to 276 finish the Mist.Common messages with kick, game user info,
                // special offers, language code, emergency notice and chat server updates.
                // EmergencyNoticeInfo is read on its own key, 273, ahead of S2C_EmergencyNotice at
                // 274.
                return Read(((Mist.Common.S2C_KickPlayer)value), source);
            case 267:
                return Read(((Mist.Common.C2S_UserInfoFromGame)value), source);
            case 268:
                return Read(((Mist.Common.S2C_UserInfoFromGame)value), source);
            case 269:
                return Read(((Mist.Common.S2C_LoadSpecialOffer)value), source);
            case 270:
                return Read(((Mist.Common.S2C_BuySpecialOffer)value), source);
            case 271:
                return Read(((Mist.Common.C2S_SaveCurrLanguageCode)value), source);
            case 272:
                return Read(((Mist.Common.S2C_SaveCurrLanguageCode)value), source);
            case 273:
                return Read(((Mist.Common.EmergencyNoticeInfo)value), source);
            case 274:
                return Read(((Mist.Common.S2C_EmergencyNotice)value), source);
            case 275:
                return Read(((Mist.Common.S2C_UpdateChatServerInfo)value), source);
            case 276:
                return Read(((Mist.Common.S2C_UpdateChatServerInfo.ChatServerList)value), source);
            // Keys 277 to 282 form a run of helpers between
            // S2C_UpdateChatServerInfo.ChatServerList and PlayerBattleInfo. Each one receives
            // value as a plain object, like the other helper keys.
            case 277:
                return ReadBoxedGameAssetType(value, source);
            case 278:
                return ReadBoxedEnumTestMailType(value, source);
            case 279:
                return ReadBoxedEnumCheatType(value, source);
            case 280:
                return ReadBoxedEnumTargetInfoContentsType(value, source);
            case 281:
                return ReadBoxedEnumKickType(value, source);
            case 282:
                return ReadBoxedFriendInviteType(value, source);
            case 283:
                // PlayerBattleInfo at key 283 has four nested types at 284 to 287, and
                // PlayerBattleInfoChunk follows at 288. HeroInfo, SkillInfo, ItemInfo and MetaInfo
                // are short names that stay unambiguous only through the PlayerBattleInfo prefix
                // written in each cast.
                return Read(((Mist.Common.PlayerBattleInfo)value), source);
            case 284:
                return Read(((Mist.Common.PlayerBattleInfo.HeroInfo)value), source);
            case 285:
                return Read(((Mist.Common.PlayerBattleInfo.SkillInfo)value), source);
            case 286:
                return Read(((Mist.Common.PlayerBattleInfo.ItemInfo)value), source);
            case 287:
                return Read(((Mist.Common.PlayerBattleInfo.MetaInfo)value), source);
            case 288:
                return Read(((Mist.Common.PlayerBattleInfoChunk)value), source);
            // Keys 289 to 294 are another run of helpers that take value uncast. They sit between
            // PlayerBattleInfoChunk at 288 and the Mist.TreasureDiscoveryShipData types that start
            // at 295.
            case 289:
                return ReadBoxedNetResult(value, source);
            case 290:
                return ReadBoxedMistTestType(value, source);
            case 291:
                return ReadBoxedStoreType(value, source);
            case 292:
                return ReadBoxedPurchaseType(value, source);
            case 293:
                // ReadBoxedS2C_Protocol and ReadBoxedC2S_Protocol, at keys 293 and 294, take value
                // uncast like the helpers just before them. The switch passes on exactly the
                // object and reader it was given.
                return ReadBoxedS2C_Protocol(value, source);
            case 294:
                return ReadBoxedC2S_Protocol(value, source);
            // From this key through 302, every type comes from Mist.TreasureDiscoveryShipData
            // instead of Mist.Common or Mist.CommunicationData. The namespace is still written out
            // in full, so these cases read the same whichever namespaces the file imports.
            case 295:
                return Read(((Mist.TreasureDiscoveryShipData.TDSPrefaceInfo)value), source);
            case 296:
                // DiscoveryShipPreface is nested in TDSPrefaceInfo and follows it at key 296. The
                // remaining Mist.TreasureDiscoveryShipData types through 302 are top-level types
                // in that namespace.
                return Read(((Mist.TreasureDiscoveryShipData.TDSPrefaceInfo.DiscoveryShipPreface)value), source);
            case 297:
                return Read(((Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo)value), source);
            case 298:
                return Read(((Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList)value), source);
            case 299:
                return Read(((Mist.TreasureDiscoveryShipData.DiscoveryShipRefreshInfo)value), source);
            case 300:
                return Read(((Mist.TreasureDiscoveryShipData.ShipPlunderInfo)value), source);
            case 301:
                return Read(((Mist.TreasureDiscoveryShipData.ShipBlackList)value), source);
            case 302:
                return Read(((Mist.TreasureDiscoveryShipData.DiscoveryShipCabinReward)value), source);
            // Keys 303 to 305 are the last ones handled, all through helpers taking value uncast.
            // Key 305 is the highest key with a reader; anything above it reaches the default
            // branch.
            case 303:
                return ReadBoxedDiscoveryShipResult(value, source);
            case 304:
                return ReadBoxedShipCabinStatus(value, source);
            // A type given key 306 would need a new case here. Until that case exists, the key
            // falls to the default branch, so the missing reader shows up as a null object and not
            // as an error.
            case 305:
                return ReadBoxedDiscoveryShipType(value, source);
            // Any key outside 0 to 305, including a negative one, ends here. It returns null
            // without touching source, so no bytes are consumed and any instance passed in value
            // is dropped. Callers get null rather than an exception and have to treat it as "no
            // reader for this key".
            default:
                return null;
        }            
    }
}
