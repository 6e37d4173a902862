using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// A TypeModel subclass whose reader methods decode each message type field by field. The field
/// numbers and the wire values for NetResult used here must match what the server writes, or the
/// messages will not decode correctly.
/// </summary>
public sealed class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Reads one S2C_UserInfoFromGame from source. If instance is given, it is merged into: fields
    /// on the wire overwrite its values and absent fields keep theirs. If instance is null, an
    /// object is created when the first field arrives, or at the end if there are none. The result
    /// is never null.
    /// </summary>
    private static global::Mist.Common.S2C_UserInfoFromGame Read(global::Mist.Common.S2C_UserInfoFromGame instance, ProtoReader source)
    {
        // Holds the decoded result code between the switch and the assignment below. Every path
        // through the switch either assigns it or throws, so this default value never reaches
        // instance.res.
        Mist.Common.NetResult tag = default(Mist.Common.NetResult);
        int num;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Fields may
        // come in any order and may repeat. A repeated field overwrites the earlier value, so the
        // last one wins.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                // Each branch creates the instance on demand. A message that has only an unknown
                // field still gets an object to hold its extension data.
                if (instance == null)
                {
                    global::Mist.Common.S2C_UserInfoFromGame s2C_UserInfoFromGame = new global::Mist.Common.S2C_UserInfoFromGame();
                    // The new object is registered with the reader as soon as it exists, before
                    // any of its fields are set. Creating it without this call would break the
                    // reader's object tracking.
                    ProtoReader.NoteObject(s2C_UserInfoFromGame, source);
                    instance = s2C_UserInfoFromGame;
                }
                // The wire value is a plain int32. It is matched explicitly below and not cast to
                // the enum, so the wire numbering is independent of the order in which NetResult
                // declares its members.
                int num2 = source.ReadInt32();
                // This lists every wire value the reader accepts, from 1 to 184. Value 8 has no
                // case, so it is rejected along with 0, negatives and anything above 184. When the
                // server adds a code, a case must be added here, or messages carrying that code
                // will fail to read.
                switch (num2)
                {
                    // Wire value 1 maps to Success. Success therefore does not correspond to a
                    // zero on the wire.
                    case 1: tag = Mist.Common.NetResult.Success; break;
                    case 2: tag = Mist.Common.NetResult.NetServerFull; break;
                    case 3: tag = Mist.Common.NetResult.NetAlreadyConnected; break;
                    case 4: tag = Mist.Common.NetResult.NetUnauthorized; break;
                    case 5: tag = Mist.Common.NetResult.NetAlreadyDisconnected; break;
                    case 6: tag = Mist.Common.NetResult.TimedOut; break;
                    case 7: tag = Mist.Common.NetResult.NetBadSignature; break;
                    case 9: tag = Mist.Common.NetResult.IdInUse; break;
                    case 10: tag = Mist.Common.NetResult.InvalidIdFormat; break;
                    case 11: tag = Mist.Common.NetResult.InvalidCharacters; break;
                    case 12: tag = Mist.Common.NetResult.NoResults; break;
                    case 13: tag = Mist.Common.NetResult.BufferTooSmall; break;
                    case 14: tag = Mist.Common.NetResult.NoLobby; break;
                    case 15: tag = Mist.Common.NetResult.NoGame; break;
                    case 16: tag = Mist.Common.NetResult.NormalDisconnect; break;
                    case 17: tag = Mist.Common.NetResult.ErrorDisconnect; break;
                    case 18: tag = Mist.Common.NetResult.SlowRelay; break;
                    case 19: tag = Mist.Common.NetResult.Dropped; break;
                    case 20: tag = Mist.Common.NetResult.NoResponse; break;
                    case 21: tag = Mist.Common.NetResult.WrongPassword; break;
                    case 22: tag = Mist.Common.NetResult.WrongProtocolVersion; break;
                    case 23: tag = Mist.Common.NetResult.WrongMod; break;
                    case 24: tag = Mist.Common.NetResult.WrongModVersion; break;
                    case 25: tag = Mist.Common.NetResult.NotHost; break;
                    case 26: tag = Mist.Common.NetResult.PlayerOpCodeNotIdentified; break;
                    case 27: tag = Mist.Common.NetResult.MasterServerConnectFail; break;
                    case 28: tag = Mist.Common.NetResult.LANNotInitialized; break;
                    case 29: tag = Mist.Common.NetResult.LANAlreadyInitialized; break;
                    case 30: tag = Mist.Common.NetResult.LANBadBroadcast; break;
                    case 31: tag = Mist.Common.NetResult.BadPacket; break;
                    case 32: tag = Mist.Common.NetResult.N2PError; break;
                    case 33: tag = Mist.Common.NetResult.N2PPunchFailed; break;
                    case 34: tag = Mist.Common.NetResult.N2PDisconnect; break;
                    case 35: tag = Mist.Common.NetResult.N2PFailed; break;
                    case 36: tag = Mist.Common.NetResult.N2PAlreadyConnected; break;
                    case 37: tag = Mist.Common.NetResult.N2PNoServerFound; break;
                    case 38: tag = Mist.Common.NetResult.GameStateFailure; break;
                    case 39: tag = Mist.Common.NetResult.JoinCodeFormatWrong; break;
                    case 40: tag = Mist.Common.NetResult.JoinCodeUnknownNumber; break;
                    case 41: tag = Mist.Common.NetResult.WriteFaultAccess; break;
                    case 42: tag = Mist.Common.NetResult.WriteFaultTermination; break;
                    case 43: tag = Mist.Common.NetResult.WriteFaultTooMany; break;
                    case 44: tag = Mist.Common.NetResult.WriteFaultUnsupported; break;
                    case 45: tag = Mist.Common.NetResult.WriteFaultWrongSize; break;
                    case 46: tag = Mist.Common.NetResult.WriteFaultGeneric; break;
                    case 47: tag = Mist.Common.NetResult.ReadFaultAccess; break;
                    case 48: tag = Mist.Common.NetResult.ReadFaultTooBig; break;
                    case 49: tag = Mist.Common.NetResult.ReadFaultTypeMismatch; break;
                    case 50: tag = Mist.Common.NetResult.ReadFaultGeneric; break;
                    case 51: tag = Mist.Common.NetResult.BufferOverflow; break;
                    case 52: tag = Mist.Common.NetResult.SemaphoreFail; break;
                    case 53: tag = Mist.Common.NetResult.RequestQueueFail; break;
                    case 54: tag = Mist.Common.NetResult.ThreadcallFail; break;
                    case 55: tag = Mist.Common.NetResult.LookupFail; break;
                    case 56: tag = Mist.Common.NetResult.NoHostConnection; break;
                    case 57: tag = Mist.Common.NetResult.RequestQueueNotReady; break;
                    case 58: tag = Mist.Common.NetResult.RequestQueueIssue; break;
                    case 59: tag = Mist.Common.NetResult.NotEnoughSpecialUsers; break;
                    case 60: tag = Mist.Common.NetResult.NetRepBeta5; break;
                    case 61: tag = Mist.Common.NetResult.APINeedsUpdate; break;
                    case 62: tag = Mist.Common.NetResult.NotApprovedAssets; break;
                    case 63: tag = Mist.Common.NetResult.MatchMakingVersionFail; break;
                    case 64: tag = Mist.Common.NetResult.MatchMakingUnknownError; break;
                    case 65: tag = Mist.Common.NetResult.MatchMakingAlreadyConnected; break;
                    case 66: tag = Mist.Common.NetResult.MatchMakingFull; break;
                    case 67: tag = Mist.Common.NetResult.MatchMakingConnectTimeout; break;
                    case 68: tag = Mist.Common.NetResult.PostGameReceiptMsg_NoGameToReport; break;
                    case 69: tag = Mist.Common.NetResult.PostGameReceiptMsg_PayloadNotParsed; break;
                    case 70: tag = Mist.Common.NetResult.PostGameReceiptMsg_PlayerTimesInvalid; break;
                    case 71: tag = Mist.Common.NetResult.PostGameReceiptMsg_PlayerNumbersMismatched; break;
                    case 72: tag = Mist.Common.NetResult.PostGameReceiptMsg_HashMismatched; break;
                    case 73: tag = Mist.Common.NetResult.PostGameReceiptMsg_FrameMsgNotABuffer; break;
                    case 74: tag = Mist.Common.NetResult.PostGameReceiptMsg_NullPointer; break;
                    case 75: tag = Mist.Common.NetResult.PostGameReceiptMsg_PayloadTooShort; break;
                    case 76: tag = Mist.Common.NetResult.PostGameReceiptMsg_PayloadTooLarge; break;
                    case 77: tag = Mist.Common.NetResult.PostGameReceiptMsg_PayloadByteMismatch; break;
                    case 78: tag = Mist.Common.NetResult.PostGameReceiptMsg_PayloadMalformed; break;
                    case 79: tag = Mist.Common.NetResult.PostGameReceiptMsg_DatabaseOperationFail; break;
                    case 80: tag = Mist.Common.NetResult.PostGameReceiptMsg_ClientDatabaseOperationFail; break;
                    case 81: tag = Mist.Common.NetResult.NetAccountController_CreateAccount_UsernameTaken; break;
                    case 82: tag = Mist.Common.NetResult.NetAccountController_CreateAccount_UsernameSpecification; break;
                    case 83: tag = Mist.Common.NetResult.NetAccountController_CreateAccount_HashedPasswordLengthException; break;
                    case 84: tag = Mist.Common.NetResult.NetAccountController_CreateAccount_SQLOperationFail; break;
                    case 85: tag = Mist.Common.NetResult.NetAccountController_CreateAccount_NullHashedPassword; break;
                    case 86: tag = Mist.Common.NetResult.NetAccountController_CreateAccount_NullSaltedPassword; break;
                    case 87: tag = Mist.Common.NetResult.NetAccountController_CreateAccount_NullNickname; break;
                    case 88: tag = Mist.Common.NetResult.NetAccountController_CreateAccount_HashedPasswordParseFail; break;
                    case 89: tag = Mist.Common.NetResult.NetAccountController_LoadAccount_SQLOperationFail; break;
                    case 90: tag = Mist.Common.NetResult.NetAccountController_LoadAccount_Unsuccessful; break;
                    case 91: tag = Mist.Common.NetResult.NetAccountController_LoadAccount_NullSaltedPassword; break;
                    case 92: tag = Mist.Common.NetResult.NetAccountController_LoadAccount_NullPasswordProvided; break;
                    case 93: tag = Mist.Common.NetResult.NetAccountController_LoadKeyParser_MalformedCryptoKey; break;
                    case 94: tag = Mist.Common.NetResult.NetAccountController_LoadKeyParser_MalformedUserCryptoKeyPublic; break;
                    case 95: tag = Mist.Common.NetResult.NetAccountController_LoadKeyParser_MalformedUserCryptoKeyPrivate; break;
                    case 96: tag = Mist.Common.NetResult.NetAccountController_LoadKeyParser_HashedPasswordLengthException; break;
                    case 97: tag = Mist.Common.NetResult.AccountController_CreateAccount_InvalidRsaPubKey; break;
                    case 98: tag = Mist.Common.NetResult.AccountController_CreateAccount_InvalidRsaPubKeySig; break;
                    case 99: tag = Mist.Common.NetResult.AccountController_CreateAccount_HexToBase64Fail; break;
                    case 100: tag = Mist.Common.NetResult.RelayGetTokenMessage_ParseFail; break;
                    case 101: tag = Mist.Common.NetResult.RelayGetTokenMessage_NotValidated; break;
                    case 102: tag = Mist.Common.NetResult.RelayGetTokenMessage_HashFail; break;
                    case 103: tag = Mist.Common.NetResult.RelayGetTokenMessage_AccessNull; break;
                    case 104: tag = Mist.Common.NetResult.CreateAccountController_InstanceNotYet; break;
                    case 105: tag = Mist.Common.NetResult.CreateAccountController_UserAlreadyExists; break;
                    case 106: tag = Mist.Common.NetResult.CreateAccountController_UserSpecification; break;
                    case 107: tag = Mist.Common.NetResult.CreateAccountController_InvalidCrypto; break;
                    case 108: tag = Mist.Common.NetResult.CreateAccountController_InvalidNickname; break;
                    case 109: tag = Mist.Common.NetResult.CreateAccountController_InvalidRelayId; break;
                    case 110: tag = Mist.Common.NetResult.CreateAccountController_InvalidRelaySignature; break;
                    case 111: tag = Mist.Common.NetResult.CreateAccountController_InvalidPasswordLength; break;
                    case 112: tag = Mist.Common.NetResult.CreateAccountController_InvalidPasswordParse; break;
                    case 113: tag = Mist.Common.NetResult.AccountController_HandleLoadRequest_UserNotFound; break;
                    case 114: tag = Mist.Common.NetResult.AccountController_HandleLoadRequest_InvalidPassword; break;
                    case 115: tag = Mist.Common.NetResult.AccountController_HandleLoadRequest_DatabaseOperationFailure; break;
                    case 116: tag = Mist.Common.NetResult.SubscriptionsController_HandleSubscriptionsRequest_DatabaseOperationFailure; break;
                    case 117: tag = Mist.Common.NetResult.SubscriptionsController_HandleSubscriptionsRequest_InvalidAppId; break;
                    case 118: tag = Mist.Common.NetResult.UserController_HandleUserDataRequests_InvalidAppId; break;
                    case 119: tag = Mist.Common.NetResult.UserController_HandleUserDataRequests_DatabaseOperationFailure; break;
                    case 120: tag = Mist.Common.NetResult.GameAboutController_InvalidCommunicationsCode; break;
                    case 121: tag = Mist.Common.NetResult.GameAboutController_InvalidGameAboutFormat; break;
                    case 122: tag = Mist.Common.NetResult.GameAboutController_DatabaseOperationFailure; break;
                    case 123: tag = Mist.Common.NetResult.AppMetadataController_InvalidCommunicationsCode; break;
                    case 124: tag = Mist.Common.NetResult.AppMetadataController_InvalidAppId; break;
                    case 125: tag = Mist.Common.NetResult.AppMetadataController_DatabaseOperationFailure; break;
                    case 126: tag = Mist.Common.NetResult.GamedataController_GetGamedata_InvalidCommunicationsCode; break;
                    case 127: tag = Mist.Common.NetResult.GamedataController_GetGamedata_InvalidHash; break;
                    case 128: tag = Mist.Common.NetResult.GamedataController_GetGamedata_HeavyPayloadIncomplete; break;
                    case 129: tag = Mist.Common.NetResult.GamedataController_StoreGamedata_InvalidCommunicationsCode; break;
                    case 130: tag = Mist.Common.NetResult.GamedataController_StoreGamedata_InvalidGamedataFormat; break;
                    case 131: tag = Mist.Common.NetResult.GamedataController_StoreGamedata_InvalidCiphertext; break;
                    case 132: tag = Mist.Common.NetResult.GamedataController_StoreGamedata_InvalidIV; break;
                    case 133: tag = Mist.Common.NetResult.GamedataController_StoreGamedata_InvalidHash; break;
                    case 134: tag = Mist.Common.NetResult.GamedataController_StoreGamedata_InvalidBase64Hash; break;
                    case 135: tag = Mist.Common.NetResult.GamedataController_StoreGamedata_InvalidSignature; break;
                    case 136: tag = Mist.Common.NetResult.GamedataController_StoreGamedata_InvalidApplication; break;
                    case 137: tag = Mist.Common.NetResult.GamedataController_StoreGamedata_ApplicationIsNotForSale; break;
                    case 138: tag = Mist.Common.NetResult.GamedataController_StoreGamedata_InvalidHashedPassword; break;
                    case 139: tag = Mist.Common.NetResult.GamedataController_StoreGamedata_NoSubscription; break;
                    case 140: tag = Mist.Common.NetResult.GamedataController_StoreGamedata_GameidAlreadyExists; break;
                    case 141: tag = Mist.Common.NetResult.GamedataController_DeleteRecord_InvalidCommunicationsCode; break;
                    case 142: tag = Mist.Common.NetResult.GamedataController_DeleteRecord_InvalidRecordToDeleteFormat; break;
                    case 143: tag = Mist.Common.NetResult.GamedataController_DeleteRecord_InvalidIV; break;
                    case 144: tag = Mist.Common.NetResult.GamedataController_DeleteRecord_InvalidHash; break;
                    case 145: tag = Mist.Common.NetResult.GamedataController_DeleteRecord_InvalidBase64Hash; break;
                    case 146: tag = Mist.Common.NetResult.GamedataController_DeleteRecord_InvalidSignature; break;
                    case 147: tag = Mist.Common.NetResult.GamedataController_DeleteRecord_InvalidHashedPassword; break;
                    case 148: tag = Mist.Common.NetResult.SessiontokenController_InvalidCommunicationsCode; break;
                    case 149: tag = Mist.Common.NetResult.SessiontokenController_InvalidMessageFormat; break;
                    case 150: tag = Mist.Common.NetResult.SessiontokenController_TimestampExpired; break;
                    case 151: tag = Mist.Common.NetResult.SessiontokenController_SignatureValidationFailed; break;
                    case 152: tag = Mist.Common.NetResult.NatPunchthroughClient_OnPunchthroughFailure; break;
                    case 153: tag = Mist.Common.NetResult.SubscriptionsController_OnSubscriptionRoundComplete_Error; break;
                    case 154: tag = Mist.Common.NetResult.Mutex_MutexRetryExpired; break;
                    case 155: tag = Mist.Common.NetResult.NetCoreAddresserNotYet; break;
                    case 156: tag = Mist.Common.NetResult.PingingYourself; break;
                    case 157: tag = Mist.Common.NetResult.NoMutex; break;
                    case 158: tag = Mist.Common.NetResult.NoPermissions; break;
                    case 159: tag = Mist.Common.NetResult.NoMastermind; break;
                    case 160: tag = Mist.Common.NetResult.MistSDKNotYetStarted; break;
                    case 161: tag = Mist.Common.NetResult.NotMastermind; break;
                    case 162: tag = Mist.Common.NetResult.HandleNotSet; break;
                    case 163: tag = Mist.Common.NetResult.MutexIssueWithState; break;
                    case 164: tag = Mist.Common.NetResult.FailedAddressing; break;
                    case 165: tag = Mist.Common.NetResult.LobbyCodeMemberFail; break;
                    case 166: tag = Mist.Common.NetResult.GameCodeMemberFail; break;
                    case 167: tag = Mist.Common.NetResult.ParseLobbyFail; break;
                    case 168: tag = Mist.Common.NetResult.ParseGameFail; break;
                    case 169: tag = Mist.Common.NetResult.WrongConsoleSig; break;
                    case 170: tag = Mist.Common.NetResult.PlayerNotFound; break;
                    case 171: tag = Mist.Common.NetResult.VersionCheckSortFail; break;
                    case 172: tag = Mist.Common.NetResult.JsObject_NotValidType; break;
                    case 173: tag = Mist.Common.NetResult.WrongConfigsAndOptions; break;
                    case 174: tag = Mist.Common.NetResult.BadTransition; break;
                    case 175: tag = Mist.Common.NetResult.ProducerNotYetDefined; break;
                    case 176: tag = Mist.Common.NetResult.InternalLogicException; break;
                    case 177: tag = Mist.Common.NetResult.GameIsLocked; break;
                    case 178: tag = Mist.Common.NetResult.NatPunchMessageParseFail; break;
                    case 179: tag = Mist.Common.NetResult.NatPunchWrongRelayPublicIp; break;
                    case 180: tag = Mist.Common.NetResult.NatPunchWrongDeliveryPublicIp; break;
                    case 181: tag = Mist.Common.NetResult.MetricsProducer_ValidNotMet; break;
                    case 182: tag = Mist.Common.NetResult.MetricsManager_GetMetricsProducer_NotValidKey; break;
                    case 183: tag = Mist.Common.NetResult.MetricsManager_GetMetricsProducer_NotValidKeyFormat; break;
                    case 184: tag = Mist.Common.NetResult.Pong; break;
                    // Unmapped values are not stored as an out-of-range enum. ThrowEnumException
                    // aborts the whole read, so the caller gets an exception and never a partially
                    // read message.
                    default:
                        source.ThrowEnumException(typeof(Mist.Common.NetResult), num2);
                        break;
                }
                // Assigned only after the switch, so instance.res is only ever set to one of the
                // mapped names.
                Mist.Common.NetResult res = tag;
                instance.res = res;
            }
            else if (num == 2)
            {
                // Field 2 is the user name. Like field 1, it creates the instance if this is the
                // first field seen.
                if (instance == null)
                {
                    global::Mist.Common.S2C_UserInfoFromGame s2C_UserInfoFromGame = new global::Mist.Common.S2C_UserInfoFromGame();
                    ProtoReader.NoteObject(s2C_UserInfoFromGame, source);
                    instance = s2C_UserInfoFromGame;
                }
                // Reads a length-prefixed string. A username that is too long or a truncated
                // buffer surfaces as an exception from the reader, not as a partial value.
                string text = source.ReadString();
                // A null result leaves any username already on a merged instance unchanged.
                if (text != null)
                {
                    instance.username = text;
                }
            }
            else
            {
                // Any other field number goes here, including fields added on the server side
                // after this reader was written.
                if (instance == null)
                {
                    global::Mist.Common.S2C_UserInfoFromGame s2C_UserInfoFromGame = new global::Mist.Common.S2C_UserInfoFromGame();
                    ProtoReader.NoteObject(s2C_UserInfoFromGame, source);
                    instance = s2C_UserInfoFromGame;
                }
                // The raw bytes of the unrecognised field are kept on the instance and not
                // discarded, so serialising the object again passes them through. The object type
                // must support extension data for this to work.
                source.AppendExtensionData(instance);
            }
        }
        // This handles an empty message, which has no fields and never enters the loop. It still
        // yields a registered, default-valued object, so callers do not need a null check.
        if (instance == null)
        {
            global::Mist.Common.S2C_UserInfoFromGame s2C_UserInfoFromGame = new global::Mist.Common.S2C_UserInfoFromGame();
            ProtoReader.NoteObject(s2C_UserInfoFromGame, source);
            instance = s2C_UserInfoFromGame;
        }
        return instance;
    }
}
