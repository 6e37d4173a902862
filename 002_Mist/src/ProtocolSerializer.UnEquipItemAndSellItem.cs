public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads an unequip-item reply from the reader and returns it. Field 1 is the result code and
    /// field 2 is the item serial; any other field number is kept as extension data. An existing
    /// instance passed in is filled in place, and a null one is created on the first field read.
    /// </summary>
    private static global::Mist.Common.S2C_UnEquipItem Read(global::Mist.Common.S2C_UnEquipItem value, global::ProtoBuf.ProtoReader source)
    {
        // Declared outside the loop, so if field 1 occurs more than once, the last occurrence
        // decides the value stored.
        global::Mist.Common.NetResult result = default;
        // Holds the field number of the header just read. The wire type that came with it stays on
        // the reader, and the read call in each branch uses it to consume the matching payload.
        int num;
        // ReadFieldHeader returns 0 at the end of the message or group, which ends the loop.
        // Fields may arrive in any order.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Dispatch is by field number alone. The wire type is not compared here, so accepting
            // or rejecting an unexpected encoding of field 1 or field 2 is left to ReadInt32 and
            // ReadInt64.
            switch (num)
            {
                // The field-1 header byte is 0x08, which is field 1 with wire type 0. If the field
                // never appears, res keeps whatever the instance already held: the constructor's
                // value for a new instance, or the caller's value for one passed in. The local
                // result's default never reaches the message.
                case 1:
                    {
                        // The instance is only created once a field is actually seen. NoteObject
                        // registers it with the reader before its fields are filled in. The same
                        // pattern repeats in every branch and after the loop.
                        if (value == null)
                        {
                            // Built with the parameterless constructor, so every member that the
                            // message leaves out keeps the value that constructor gives it.
                            value = new global::Mist.Common.S2C_UnEquipItem();
                            // Because value is non-null from here on, this block runs at most once
                            // per call, whichever field arrives first.
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // The result code travels as a plain varint of the wire number, not as the
                        // enum's own value.
                        var num3 = source.ReadInt32();
                        // Each wire number is tied to a NetResult member by name. Changing the
                        // numeric values inside NetResult therefore does not change how incoming
                        // numbers decode; only editing these cases does. For example, wire 1 gives
                        // SERVER_BUSY and wire 2 gives SUCCESS.
                        switch (num3)
                        {
                            // The bytes 0x08 0x01 reach this case. The choice goes only into the
                            // local result, so the message itself is untouched until the inner
                            // switch has finished.
                            case 1:
                                {
                                    // Wire 1.
                                    result = global::Mist.Common.NetResult.NR_OK;
                                    // This break leaves only the inner switch. Control continues
                                    // to the assignment of res below, not back to the field loop.
                                    break;
                                }
                            // For input 0x08 0x02, num is 1 and num3 is 2, so this case runs and
                            // result becomes NR_Error.
                            case 2:
                                {
                                    // Wire 2. Note that wire 0 has no case and falls to the
                                    // default branch.
                                    result = global::Mist.Common.NetResult.NR_Error;
                                    break;
                                }
                            // Cases run in ascending wire order. A C# switch matches exact values,
                            // so reordering them changes nothing, while two cases with the same
                            // wire number would fail to compile.
                            case 3:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidItem;
                                    break;
                                }
                            // Each case names an enum member directly, so renaming or removing a
                            // NetResult member stops this code from compiling until the matching
                            // case is changed.
                            case 4:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidPlayerID;
                                    break;
                                }
                            // C# does not let one case fall into the next, so each section needs
                            // its own break. Leaving one out is a compile error rather than a
                            // silent merge of two results.
                            case 5:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidSecurityKey;
                                    break;
                                }
                            case 6:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidCharacter;
                                    break;
                                }
                            // Wire 7 ends the first run of accepted numbers. The next accepted
                            // number is 9.
                            case 7:
                                {
                                    result = global::Mist.Common.NetResult.NR_AlreadyFriend;
                                    break;
                                }
                            case 9:
                                {
                                    // Wire 9. Wire 8 has no case here, so a reply carrying 8
                                    // reaches the default branch and throws.
                                    result = global::Mist.Common.NetResult.NR_OverPendingCount;
                                    break;
                                }
                            // Seven numbers are accepted from 1 to 7 and 176 from 9 to 184. That
                            // makes 183 wire numbers that decode, and every other int throws.
                            case 10:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidFriendID;
                                    break;
                                }
                            // Matching is by label, not by position. If a case for wire 8 were
                            // added, every number from 9 on would keep its current member.
                            case 11:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidStageID;
                                    break;
                                }
                            case 12:
                                {
                                    result = global::Mist.Common.NetResult.NR_OverStageClearCount;
                                    break;
                                }
                            case 13:
                                {
                                    result = global::Mist.Common.NetResult.NR_NoMoreStage;
                                    break;
                                }
                            case 14:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidNextStageID;
                                    break;
                                }
                            case 15:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidEndGameUser;
                                    break;
                                }
                            case 16:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidCertificateKey;
                                    break;
                                }
                            case 17:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidStageClearTime;
                                    break;
                                }
                            case 18:
                                {
                                    result = global::Mist.Common.NetResult.NR_UnusualPlayerEnterStage;
                                    break;
                                }
                            case 19:
                                {
                                    result = global::Mist.Common.NetResult.NR_AlreadyGameStageIn;
                                    break;
                                }
                            case 20:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotEnoughBattery;
                                    break;
                                }
                            // Wire 21 arrives as 0x08 0x15. Every wire number up to 127 fits in a
                            // single varint byte equal to the number.
                            case 21:
                                {
                                    result = global::Mist.Common.NetResult.NR_ServerSystemErr;
                                    break;
                                }
                            case 22:
                                {
                                    result = global::Mist.Common.NetResult.NR_ServerDropItemErr;
                                    break;
                                }
                            case 23:
                                {
                                    result = global::Mist.Common.NetResult.NR_ServerFindDropErr;
                                    break;
                                }
                            case 24:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidRewardItemType;
                                    break;
                                }
                            case 25:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotEnoughGold;
                                    break;
                                }
                            case 26:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotEnoughGem;
                                    break;
                                }
                            case 27:
                                {
                                    result = global::Mist.Common.NetResult.NR_RewardStateError;
                                    break;
                                }
                            case 28:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidSelectionIndex;
                                    break;
                                }
                            case 29:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidStageMode;
                                    break;
                                }
                            case 30:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotEnoughChallengePoint;
                                    break;
                                }
                            case 31:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidOccupyItemType;
                                    break;
                                }
                            case 32:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidEquipType;
                                    break;
                                }
                            case 33:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidItemID;
                                    break;
                                }
                            case 34:
                                {
                                    result = global::Mist.Common.NetResult.NR_InitDBError;
                                    break;
                                }
                            case 35:
                                {
                                    result = global::Mist.Common.NetResult.NR_AlreadyConnectedUser;
                                    break;
                                }
                            case 36:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidStageState;
                                    break;
                                }
                            case 37:
                                {
                                    result = global::Mist.Common.NetResult.NR_OccpyPointFull;
                                    break;
                                }
                            case 38:
                                {
                                    result = global::Mist.Common.NetResult.NR_ItemPowerUpExpFull;
                                    break;
                                }
                            case 39:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotEnoughPowerupSton;
                                    break;
                                }
                            case 40:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidEnchantID;
                                    break;
                                }
                            case 41:
                                {
                                    result = global::Mist.Common.NetResult.NR_ItemLevelUpExpFull;
                                    break;
                                }
                            case 42:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidUpgradeID;
                                    break;
                                }
                            case 43:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotEnoughUpgradeSton;
                                    break;
                                }
                            case 44:
                                {
                                    result = global::Mist.Common.NetResult.NR_MissionFailed;
                                    break;
                                }
                            case 45:
                                {
                                    result = global::Mist.Common.NetResult.NR_NoInServer;
                                    break;
                                }
                            case 46:
                                {
                                    result = global::Mist.Common.NetResult.NR_RequireNickName;
                                    break;
                                }
                            case 47:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidNickNameLength;
                                    break;
                                }
                            case 48:
                                {
                                    result = global::Mist.Common.NetResult.NR_DuplicatedNickName;
                                    break;
                                }
                            case 49:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidCharacterType;
                                    break;
                                }
                            case 50:
                                {
                                    result = global::Mist.Common.NetResult.NR_DuplicatedCharaterType;
                                    break;
                                }
                            case 51:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidUserDBID;
                                    break;
                                }
                            case 52:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidActiveSkillID;
                                    break;
                                }
                            case 53:
                                {
                                    result = global::Mist.Common.NetResult.NR_FullActiveSkillLevel;
                                    break;
                                }
                            case 54:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotEnoughCharacterLevel;
                                    break;
                                }
                            case 55:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidPassiveSkillID;
                                    break;
                                }
                            case 56:
                                {
                                    result = global::Mist.Common.NetResult.NR_FullPassiveSkillLevel;
                                    break;
                                }
                            case 57:
                                {
                                    result = global::Mist.Common.NetResult.NR_ClientTimeOut;
                                    break;
                                }
                            case 58:
                                {
                                    result = global::Mist.Common.NetResult.NR_NickNameLengthTooShort;
                                    break;
                                }
                            case 59:
                                {
                                    result = global::Mist.Common.NetResult.NR_NickNameLengthTooLong;
                                    break;
                                }
                            case 60:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidChatChannel;
                                    break;
                                }
                            case 61:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidChangeItemID;
                                    break;
                                }
                            case 62:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidMailSerialID;
                                    break;
                                }
                            case 63:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidShopItemID;
                                    break;
                                }
                            case 64:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotEnoughPriceValue;
                                    break;
                                }
                            case 65:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidVenderType;
                                    break;
                                }
                            case 66:
                                {
                                    result = global::Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx;
                                    break;
                                }
                            case 67:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidChallengeType;
                                    break;
                                }
                            case 68:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotFoundTargetInfo;
                                    break;
                                }
                            case 69:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotFoundRankInfo;
                                    break;
                                }
                            case 70:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo;
                                    break;
                                }
                            case 71:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo;
                                    break;
                                }
                            case 72:
                                {
                                    result = global::Mist.Common.NetResult.NR_AlreadyInChallengeStage;
                                    break;
                                }
                            case 73:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidEndChallengeStage;
                                    break;
                                }
                            case 74:
                                {
                                    result = global::Mist.Common.NetResult.NR_FailCertificateKeyCheck;
                                    break;
                                }
                            case 75:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidShopPriceType;
                                    break;
                                }
                            case 76:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidShopScriptInfo;
                                    break;
                                }
                            case 77:
                                {
                                    result = global::Mist.Common.NetResult.NR_FailCreateItem;
                                    break;
                                }
                            case 78:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidMailStartIdx;
                                    break;
                                }
                            case 79:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotFoundDetailMailInfo;
                                    break;
                                }
                            case 80:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotFoundStartBuffScript;
                                    break;
                                }
                            case 81:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidGoodsType;
                                    break;
                                }
                            case 82:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotFoundChallengeStage;
                                    break;
                                }
                            case 83:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelScript;
                                    break;
                                }
                            case 84:
                                {
                                    result = global::Mist.Common.NetResult.NR_ChallengeDuelTimeOver;
                                    break;
                                }
                            case 85:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotEnoughTicket;
                                    break;
                                }
                            case 86:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime;
                                    break;
                                }
                            case 87:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidMetaForceID;
                                    break;
                                }
                            case 88:
                                {
                                    result = global::Mist.Common.NetResult.NR_FullMetaForceLevel;
                                    break;
                                }
                            case 89:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotEnoughMetaForceExp;
                                    break;
                                }
                            case 90:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder;
                                    break;
                                }
                            case 91:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotEnoughModePoint;
                                    break;
                                }
                            case 92:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotEnoughSweepTicket;
                                    break;
                                }
                            case 93:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotClearStage;
                                    break;
                                }
                            case 94:
                                {
                                    result = global::Mist.Common.NetResult.NR_FailNotCompleteMission;
                                    break;
                                }
                            case 95:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotFoundMissionScript;
                                    break;
                                }
                            case 96:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidMissionRewardType;
                                    break;
                                }
                            case 97:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotFoundContestsShopInfo;
                                    break;
                                }
                            case 98:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidShopType;
                                    break;
                                }
                            case 99:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotUsableItem;
                                    break;
                                }
                            // Because wire 8 is absent, wire 100 is the 99th case in this list.
                            // Counting cases by position therefore gives the wrong member for any
                            // number above 7.
                            case 100:
                                {
                                    result = global::Mist.Common.NetResult.NR_GameScriptErr;
                                    break;
                                }
                            case 101:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidShopReqTeamLV;
                                    break;
                                }
                            // Wires 102 to 107 and 125 to 134 map to members that share a prefix.
                            // Each one is still matched on its own, so a missing label in either
                            // run would make only that single number throw.
                            case 102:
                                {
                                    result = global::Mist.Common.NetResult.NR_NM_Session;
                                    break;
                                }
                            case 103:
                                {
                                    result = global::Mist.Common.NetResult.NR_NM_Protocol;
                                    break;
                                }
                            case 104:
                                {
                                    result = global::Mist.Common.NetResult.NR_NM_System;
                                    break;
                                }
                            case 105:
                                {
                                    result = global::Mist.Common.NetResult.NR_NM_InvalidDataFormat;
                                    break;
                                }
                            case 106:
                                {
                                    result = global::Mist.Common.NetResult.NR_NM_NotExistGameToken;
                                    break;
                                }
                            case 107:
                                {
                                    result = global::Mist.Common.NetResult.NR_NM_NotLatestGameToken;
                                    break;
                                }
                            case 108:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidTimeContainerID;
                                    break;
                                }
                            case 109:
                                {
                                    result = global::Mist.Common.NetResult.NR_HaveNoItemToConsume;
                                    break;
                                }
                            case 110:
                                {
                                    result = global::Mist.Common.NetResult.NR_FailedToDefaultItemCreation;
                                    break;
                                }
                            case 111:
                                {
                                    result = global::Mist.Common.NetResult.NR_FailedToMetaforceDBCreation;
                                    break;
                                }
                            case 112:
                                {
                                    result = global::Mist.Common.NetResult.NR_FailedToDefaultActiveSkill;
                                    break;
                                }
                            case 113:
                                {
                                    result = global::Mist.Common.NetResult.NR_FailedToDefaultBattery;
                                    break;
                                }
                            case 114:
                                {
                                    result = global::Mist.Common.NetResult.NR_CouldNotFoundDefaultHero;
                                    break;
                                }
                            case 115:
                                {
                                    result = global::Mist.Common.NetResult.NR_AlreadyEnterChannel;
                                    break;
                                }
                            case 116:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidChatUser;
                                    break;
                                }
                            case 117:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidChannelNumber;
                                    break;
                                }
                            case 118:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidGuild;
                                    break;
                                }
                            case 119:
                                {
                                    result = global::Mist.Common.NetResult.NR_BlockPlayer;
                                    break;
                                }
                            case 120:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotEnoughItemExp;
                                    break;
                                }
                            case 121:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidAccount;
                                    break;
                                }
                            case 122:
                                {
                                    result = global::Mist.Common.NetResult.NR_DBSaveError;
                                    break;
                                }
                            case 123:
                                {
                                    result = global::Mist.Common.NetResult.NR_FenretoConnectionErr;
                                    break;
                                }
                            case 124:
                                {
                                    result = global::Mist.Common.NetResult.NR_FenreToAuthError;
                                    break;
                                }
                            case 125:
                                {
                                    result = global::Mist.Common.NetResult.NR_ERR_SESSION;
                                    break;
                                }
                            case 126:
                                {
                                    result = global::Mist.Common.NetResult.NR_ERR_PROTOCOL;
                                    break;
                                }
                            // Wire 127 is the largest value that fits in one varint byte. It
                            // arrives as 0x08 0x7F.
                            case 127:
                                {
                                    result = global::Mist.Common.NetResult.NR_ERR_SYSTEM;
                                    break;
                                }
                            // From here on the result code takes two value bytes. Wire 128 arrives
                            // as 0x08 0x80 0x01: the first byte holds the low seven bits with the
                            // continuation bit set, and the second holds the remaining 1.
                            case 128:
                                {
                                    result = global::Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT;
                                    break;
                                }
                            // For 128 to 184, the first value byte equals the number itself,
                            // because the continuation bit falls on bit 7. Wire 129 is therefore
                            // 0x81 0x01.
                            case 129:
                                {
                                    result = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
                                    break;
                                }
                            case 130:
                                {
                                    result = global::Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
                                    break;
                                }
                            case 131:
                                {
                                    result = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
                                    break;
                                }
                            case 132:
                                {
                                    result = global::Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED;
                                    break;
                                }
                            case 133:
                                {
                                    result = global::Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH;
                                    break;
                                }
                            case 134:
                                {
                                    result = global::Mist.Common.NetResult.NR_ERR_TIMEOUT;
                                    break;
                                }
                            case 135:
                                {
                                    result = global::Mist.Common.NetResult.NR_DuplicatedAccount;
                                    break;
                                }
                            case 136:
                                {
                                    result = global::Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB;
                                    break;
                                }
                            case 137:
                                {
                                    result = global::Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB;
                                    break;
                                }
                            case 138:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidResourceInfo;
                                    break;
                                }
                            case 139:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime;
                                    break;
                                }
                            case 140:
                                {
                                    result = global::Mist.Common.NetResult.NR_OverflowRivivalCount;
                                    break;
                                }
                            case 141:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount;
                                    break;
                                }
                            case 142:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotEnoughMetaForceResource;
                                    break;
                                }
                            case 143:
                                {
                                    result = global::Mist.Common.NetResult.NR_FailStageTimeOver;
                                    break;
                                }
                            case 144:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidDungeonType;
                                    break;
                                }
                            case 145:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotExistFriend;
                                    break;
                                }
                            case 146:
                                {
                                    result = global::Mist.Common.NetResult.NR_OverflowFriendInviteCount;
                                    break;
                                }
                            case 147:
                                {
                                    result = global::Mist.Common.NetResult.NR_OverflowFriendDeleteCount;
                                    break;
                                }
                            case 148:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift;
                                    break;
                                }
                            case 149:
                                {
                                    result = global::Mist.Common.NetResult.NR_OverflowFriendCount;
                                    break;
                                }
                            case 150:
                                {
                                    result = global::Mist.Common.NetResult.NR_OverflowTargetFriendCount;
                                    break;
                                }
                            case 151:
                                {
                                    result = global::Mist.Common.NetResult.NR_LoginError;
                                    break;
                                }
                            case 152:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvisibleShopItem;
                                    break;
                                }
                            case 153:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidShopSequence;
                                    break;
                                }
                            case 154:
                                {
                                    result = global::Mist.Common.NetResult.NR_AlreadyLoadedShopData;
                                    break;
                                }
                            case 155:
                                {
                                    result = global::Mist.Common.NetResult.NR_UnusableNickName;
                                    break;
                                }
                            case 156:
                                {
                                    result = global::Mist.Common.NetResult.NR_ContentsSwitchOff;
                                    break;
                                }
                            case 157:
                                {
                                    result = global::Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount;
                                    break;
                                }
                            case 158:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotFoundFriendInfoByName;
                                    break;
                                }
                            case 159:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotFoundFriendInfoInServer;
                                    break;
                                }
                            // Wire 160 arrives as 0x08 0xA0 0x01.
                            case 160:
                                {
                                    result = global::Mist.Common.NetResult.NR_GameServerIsFull;
                                    break;
                                }
                            case 161:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidParam;
                                    break;
                                }
                            case 162:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidSellType;
                                    break;
                                }
                            case 163:
                                {
                                    result = global::Mist.Common.NetResult.NR_InventoryIsFull;
                                    break;
                                }
                            case 164:
                                {
                                    result = global::Mist.Common.NetResult.NR_OverPackageLimitCount;
                                    break;
                                }
                            case 165:
                                {
                                    result = global::Mist.Common.NetResult.NR_NoMorePurchase;
                                    break;
                                }
                            case 166:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotFoundTutorialStepScript;
                                    break;
                                }
                            case 167:
                                {
                                    result = global::Mist.Common.NetResult.NR_ReconnectInSameSession;
                                    break;
                                }
                            case 168:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidPortraitID;
                                    break;
                                }
                            case 169:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidAppVersion;
                                    break;
                                }
                            case 170:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotEnoughActUpResource;
                                    break;
                                }
                            case 171:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct;
                                    break;
                                }
                            case 172:
                                {
                                    result = global::Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest;
                                    break;
                                }
                            case 173:
                                {
                                    result = global::Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest;
                                    break;
                                }
                            case 174:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotInProgressPlatformQuest;
                                    break;
                                }
                            case 175:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidPlatformQuestID;
                                    break;
                                }
                            case 176:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotEnoughTeamLevel;
                                    break;
                                }
                            case 177:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotClearedPrevStage;
                                    break;
                                }
                            case 178:
                                {
                                    result = global::Mist.Common.NetResult.NR_ServerChecking;
                                    break;
                                }
                            case 179:
                                {
                                    result = global::Mist.Common.NetResult.NR_RedisConnectError;
                                    break;
                                }
                            case 180:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
                                    break;
                                }
                            case 181:
                                {
                                    result = global::Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo;
                                    break;
                                }
                            case 182:
                                {
                                    result = global::Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType;
                                    break;
                                }
                            case 183:
                                {
                                    result = global::Mist.Common.NetResult.NR_FullChatChannel;
                                    break;
                                }
                            // Wire 184, sent as 0x08 0xB8 0x01, is the highest number that
                            // decodes. Any number of 185 or more reaches the default branch.
                            case 184:
                                {
                                    result = global::Mist.Common.NetResult.NR_DoReboot;
                                    break;
                                }
                            // Any wire number without a case lands here, including 0, 8, negatives
                            // and anything above 184. A new NetResult member can only be read once
                            // a case for its wire number is added above.
                            default:
                                {
                                    // This throws, so the read of the whole message stops. Neither
                                    // res nor any later field is set for that message.
                                    source.ThrowEnumException(typeof(global::Mist.Common.NetResult), num3);
                                    // This break is never reached at run time. C# still requires
                                    // the section to end in a jump, because the compiler cannot
                                    // see that ThrowEnumException always throws. A negative code
                                    // such as -1 arrives as ten value bytes, decodes to -1 and
                                    // also lands in this branch.
                                    break;
                                }
                        }
                        // Only reached for a listed wire number, because the default branch has
                        // already thrown.
                        value.res = result;
                        // Leaves the field switch. The while loop then reads the next header, so a
                        // later field 1 can replace res again.
                        break;
                    }
                // Field 2 may arrive before field 1. If field 1 then throws in its default branch,
                // a caller-supplied instance keeps the serial already written here.
                case 2:
                    {
                        // This is the same deferred creation as in field 1. Which branch creates
                        // the instance depends only on which field comes first in the bytes.
                        if (value == null)
                        {
                            value = new global::Mist.Common.S2C_UnEquipItem();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // The serial is read as a 64-bit integer. A repeated field 2 overwrites
                        // the earlier value rather than adding to it.
                        var num3 = source.ReadInt64();
                        // For input 0x10 0x2A, the header 0x10 is field 2 with wire type 0 and the
                        // value is 42, so ItemSerail becomes 42. A negative serial arrives as ten
                        // value bytes and is stored as it is.
                        value.ItemSerail = num3;
                        break;
                    }
                // Every field number other than 1 and 2 lands here, whatever its wire type,
                // including length-delimited and fixed-width fields. For example, 0x18 0x01 is
                // field 3 with value 1 and is kept.
                default:
                    {
                        if (value == null)
                        {
                            value = new global::Mist.Common.S2C_UnEquipItem();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // Unrecognised fields are copied into the instance's extension storage
                        // rather than dropped. A later write can then emit them again, so they
                        // survive a read-then-write round trip.
                        source.AppendExtensionData(value);
                        // AppendExtensionData reads the whole field, payload included, so the next
                        // ReadFieldHeader starts at the following field. Dropping this call
                        // without another read would leave the reader inside the unknown payload.
                        break;
                    }
            }
        }
        // An empty message, or one holding only unknown fields, still yields a fresh instance
        // rather than null. In that case res and ItemSerail stay at their defaults.
        if (value == null)
        {
            value = new global::Mist.Common.S2C_UnEquipItem();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        // When the caller passed an instance, that same object comes back, updated in place. Only
        // a null argument yields a new one.
        return value;
    }
    /// <summary>
    /// Writes a sell-item request. Every serial number in ItemSerail is written as its own field-1
    /// varint, followed by any extension data kept from an earlier read.
    /// </summary>
    private static void Write(global::Mist.Common.C2S_SellItem value, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. This writer knows the fields of C2S_SellItem alone, so
        // a subclass instance throws here instead of being written with its extra members lost.
        if (value.GetType() != typeof(global::Mist.Common.C2S_SellItem))
        {
            // Requires value to be non-null, because value.GetType() on a null reference throws
            // NullReferenceException before any byte is written. ThrowUnexpectedSubtype throws, so
            // nothing of a subclass instance reaches dest.
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_SellItem), value.GetType());
        }
        {
            // The property is read once into a local, so the loop below works on a single list
            // object for the whole write.
            global::System.Collections.Generic.List<long> list = value.ItemSerail;
            // A null list and an empty list both put no field 1 on the wire. A reader therefore
            // cannot tell the two apart.
            if (list != null)
            {
                var items = list;
                // List<long>.Enumerator throws InvalidOperationException if the list changes while
                // it is being walked, so the list must stay unchanged during the write. The using
                // block disposes the enumerator whether the loop ends normally or throws.
                using (global::System.Collections.Generic.List<long>.Enumerator enumerator = items.GetEnumerator())
                {
                    // Elements are written in list order, and the sell-item reader adds values in
                    // the order it meets them. For the list [300] the bytes are 0x08 0xAC 0x02,
                    // because 300 needs two varint bytes.
                    while (enumerator.MoveNext())
                    {
                        // Duplicates are written as they are. A list holding 5 twice produces two
                        // separate field-1 entries.
                        var item = enumerator.Current;
                        // The form is unpacked: one tag per element and no length prefix. For
                        // serials 5 and 7 the bytes are 0x08 0x05 0x08 0x07, where 0x08 is field 1
                        // with wire type 0.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                        // As a plain varint, a negative serial takes the full 10 bytes. Small
                        // positive serials take 1 byte each for values up to 127.
                        ProtoBuf.ProtoWriter.WriteInt64(item, dest);
                    }
                }
            }
        }
        // Runs after the known fields, so unknown fields kept from a read come out behind the
        // serial list.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a sell-item request. It accepts field 1 either unpacked, with one tag per serial, or
    /// packed, as one length-prefixed block. Other field numbers are kept as extension data.
    /// </summary>
    private static global::Mist.Common.C2S_SellItem Read(global::Mist.Common.C2S_SellItem value, global::ProtoBuf.ProtoReader source)
    {
        // This reader keeps no state outside the instance and its list. Every serial read is added
        // to a list as soon as it is decoded.
        int num;
        // Each pass handles one field, or in case 1 a whole run of unpacked tags with the same
        // number. The loop can therefore run fewer times than there are serials.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Only field 1 is known; every other number goes to extension data. Bytes from the
            // Write above are always unpacked, so a round trip through these two methods always
            // takes the unpacked branch.
            switch (num)
            {
                // A message may mix layouts, for example an unpacked run followed by a packed
                // block, and each one triggers its own pass through this case. The block 0x0A 0x03
                // 0x05 0xAC 0x02 is a packed field of 3 bytes holding 5 and 300.
                case 1:
                    {
                        if (value == null)
                        {
                            value = new global::Mist.Common.C2S_SellItem();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // When the instance already holds a list, new serials are appended to it.
                        // Repeated runs of field 1 in one message, and values present before the
                        // read, all add up rather than replace each other.
                        var items = value.ItemSerail;
                        if (items == null)
                        {
                            items = new global::System.Collections.Generic.List<long>();
                        }
                        // The wire type of the current header decides the layout. The
                        // length-delimited type (String) means packed; any other type means a
                        // single unpacked value.
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            // Captured so the loop below can check that the following tags belong
                            // to the same field.
                            var fieldNumber = source.FieldNumber;
                            // Reads consecutive field-1 tags in one pass. TryReadFieldHeader only
                            // moves on when the next header carries the same field number, leaving
                            // any other header for the outer loop. For 0x08 0x05 0x08 0x07 both 5
                            // and 7 are added here.
                            do { items.Add(source.ReadInt64()); } while (source.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // A packed block, such as 0x0A 0x02 0x05 0x07, is read as a sub-item
                            // bounded by its length prefix. Here that prefix is 2 bytes, holding 5
                            // and 7.
                            var token = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) { items.Add(source.ReadInt64()); };
                            // Must pair with StartSubItem. It returns the reader to the outer
                            // message at the byte just past the packed block.
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        // After either layout the reader sits just past the last serial it
                        // consumed. The outer loop's next header read therefore lines up with the
                        // following field.
                        break;
                    }
                // Reached by every field number except 1, whatever its wire type.
                default:
                    {
                        if (value == null)
                        {
                            value = new global::Mist.Common.C2S_SellItem();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // Keeps the unknown field on the instance, so that Write can emit it again
                        // through AppendExtensionData.
                        source.AppendExtensionData(value);
                        // The serials read so far are not affected. Because Write emits extension
                        // data after the serials, an unknown field that came before field 1 in the
                        // input is written back behind them.
                        break;
                    }
            }
        }
        // An empty message still yields an instance rather than null. In that case ItemSerail is
        // left as the constructor set it.
        if (value == null)
        {
            value = new global::Mist.Common.C2S_SellItem();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        // A caller-supplied instance comes back as the same object. Otherwise this is the instance
        // created on the first field or just above.
        return value;
    }
}
