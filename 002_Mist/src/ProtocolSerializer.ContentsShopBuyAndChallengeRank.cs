public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes a shop purchase reply. Field 1 is the result code and 2 the shop item id. Fields 3
    /// to 5 are nested PlayerAsset values, and 6 and 7 are repeated ItemInfoArgs lists. A non-null
    /// instance is filled in place rather than replaced.
    /// </summary>
    private static global::Mist.Common.S2C_BuyContentsShopItem Read(global::Mist.Common.S2C_BuyContentsShopItem instance, global::ProtoBuf.ProtoReader source)
    {
        // Declared once outside the loop. Each occurrence of field 1 overwrites it before it is
        // stored.
        global::Mist.Common.NetResult value2 = default(global::Mist.Common.NetResult);
        // Holds the field number of the header just read. It is declared outside the loop because
        // the while condition assigns it on every pass before the switch inspects it.
        int num;
        // ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which
        // ends the loop. Fields may arrive in any order and may repeat, and for scalar fields the
        // last value wins.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // num2 is a scratch slot shared by several branches. It holds the raw result code for
            // field 1, the shop item id for field 2, and the field number of the current run for
            // fields 6 and 7. No branch reads a value another branch left in it.
            int num2;
            // Dispatch is on the field number alone. Each branch then picks the read call that
            // fits its field, so the wire type is not inspected at this level.
            switch (num)
            {
            // Field 1 carries the result code as a varint, and the inner switch turns it into a
            // NetResult member.
            case 1:
                // The instance is created lazily on the first field seen. NoteObject registers it
                // with the reader before any value is read into it.
                if (instance == null)
                {
                    // The assignment sets both instance and the local in one expression. The local
                    // is the same reference and is used only for NoteObject.
                    global::Mist.Common.S2C_BuyContentsShopItem s2C_BuyContentsShopItem = (instance = new global::Mist.Common.S2C_BuyContentsShopItem());
                    global::ProtoBuf.ProtoReader.NoteObject(s2C_BuyContentsShopItem, source);
                }
                // Reads the varint as a signed 32-bit value. For example, a wire value of 25
                // selects case 25 below and leaves value2 as NR_NotEnoughGold.
                num2 = source.ReadInt32();
                // Each accepted wire number is mapped to a NetResult member by name, one case per
                // value. This table alone decides which number on the wire stands for which member
                // in this reply.
                switch (num2)
                {
                // Only the wire values listed as cases, plus 184 checked just below, map to a
                // result. Every other value, including 0, 8 and anything above 184, reaches
                // ThrowEnumException and aborts the whole read. A new result code therefore needs
                // a matching case here, or replies carrying it fail to decode.
                default:
                    // Trace for a wire value of 8: no case label matches, so control lands here.
                    // Since 8 is not 184, the enum exception path runs.
                    if (num2 != 184)
                    {
                        // Receives the NetResult type and the raw wire value, so the failure
                        // carries both the enum and the number that could not be mapped.
                        source.ThrowEnumException(typeof(global::Mist.Common.NetResult), num2);
                        break;
                    }
                    // 184 maps to ACCOUNT_DELETE_FAIL. It is tested inside the default branch
                    // rather than as its own case, with the same effect as a case label.
                    value2 = global::Mist.Common.NetResult.NR_DoReboot;
                    // After this break, a wire value of 184 has left value2 equal to NR_DoReboot,
                    // which the assignment after the switch then stores in res.
                    break;
                // From here the labels climb from 1 in steps of one, with 8 left out. Each sets
                // value2 to a single member and breaks out of the inner switch only, not the field
                // switch.
                case 1:
                    // Wire value 1 is the only code that yields NR_OK. Every other accepted code
                    // maps to a different member.
                    value2 = global::Mist.Common.NetResult.NR_OK;
                    break;
                case 2:
                    value2 = global::Mist.Common.NetResult.NR_Error;
                    break;
                case 3:
                    value2 = global::Mist.Common.NetResult.NR_InvalidItem;
                    break;
                case 4:
                    value2 = global::Mist.Common.NetResult.NR_InvalidPlayerID;
                    break;
                case 5:
                    value2 = global::Mist.Common.NetResult.NR_InvalidSecurityKey;
                    break;
                case 6:
                    value2 = global::Mist.Common.NetResult.NR_InvalidCharacter;
                    break;
                case 7:
                    value2 = global::Mist.Common.NetResult.NR_AlreadyFriend;
                    break;
                // Wire value 8 falls between cases 7 and 9 and has no label, so it goes to the
                // default branch above and is rejected.
                case 9:
                    value2 = global::Mist.Common.NetResult.NR_OverPendingCount;
                    break;
                case 10:
                    value2 = global::Mist.Common.NetResult.NR_InvalidFriendID;
                    break;
                case 11:
                    value2 = global::Mist.Common.NetResult.NR_InvalidStageID;
                    break;
                case 12:
                    value2 = global::Mist.Common.NetResult.NR_OverStageClearCount;
                    break;
                case 13:
                    value2 = global::Mist.Common.NetResult.NR_NoMoreStage;
                    break;
                case 14:
                    value2 = global::Mist.Common.NetResult.NR_InvalidNextStageID;
                    break;
                case 15:
                    value2 = global::Mist.Common.NetResult.NR_InvalidEndGameUser;
                    break;
                case 16:
                    value2 = global::Mist.Common.NetResult.NR_InvalidCertificateKey;
                    break;
                case 17:
                    value2 = global::Mist.Common.NetResult.NR_InvalidStageClearTime;
                    break;
                case 18:
                    value2 = global::Mist.Common.NetResult.NR_UnusualPlayerEnterStage;
                    break;
                case 19:
                    value2 = global::Mist.Common.NetResult.NR_AlreadyGameStageIn;
                    break;
                // Wire values 102 through 107 map to the members prefixed NR_NM_, in the order
                // listed.
                case 20:
                    value2 = global::Mist.Common.NetResult.NR_NotEnoughBattery;
                    break;
                case 21:
                    value2 = global::Mist.Common.NetResult.NR_ServerSystemErr;
                    break;
                case 22:
                    value2 = global::Mist.Common.NetResult.NR_ServerDropItemErr;
                    break;
                case 23:
                    value2 = global::Mist.Common.NetResult.NR_ServerFindDropErr;
                    break;
                case 24:
                    value2 = global::Mist.Common.NetResult.NR_InvalidRewardItemType;
                    break;
                case 25:
                    value2 = global::Mist.Common.NetResult.NR_NotEnoughGold;
                    break;
                case 26:
                    value2 = global::Mist.Common.NetResult.NR_NotEnoughGem;
                    break;
                case 27:
                    value2 = global::Mist.Common.NetResult.NR_RewardStateError;
                    // Wire values 125 through 134 map to the members prefixed NR_ERR_, one per
                    // value.
                    break;
                case 28:
                    value2 = global::Mist.Common.NetResult.NR_InvalidSelectionIndex;
                    break;
                case 29:
                    value2 = global::Mist.Common.NetResult.NR_InvalidStageMode;
                    break;
                case 30:
                    value2 = global::Mist.Common.NetResult.NR_NotEnoughChallengePoint;
                    break;
                // Wire values 135 through 137 map to the three NR_Duplicated members that follow,
                // in order.
                case 31:
                    value2 = global::Mist.Common.NetResult.NR_InvalidOccupyItemType;
                    break;
                case 32:
                    value2 = global::Mist.Common.NetResult.NR_InvalidEquipType;
                    break;
                case 33:
                    value2 = global::Mist.Common.NetResult.NR_InvalidItemID;
                    break;
                case 34:
                    value2 = global::Mist.Common.NetResult.NR_InitDBError;
                    break;
                case 35:
                    value2 = global::Mist.Common.NetResult.NR_AlreadyConnectedUser;
                    break;
                case 36:
                    value2 = global::Mist.Common.NetResult.NR_InvalidStageState;
                    break;
                case 37:
                    value2 = global::Mist.Common.NetResult.NR_OccpyPointFull;
                    break;
                case 38:
                    value2 = global::Mist.Common.NetResult.NR_ItemPowerUpExpFull;
                    break;
                case 39:
                    value2 = global::Mist.Common.NetResult.NR_NotEnoughPowerupSton;
                    break;
                case 40:
                    value2 = global::Mist.Common.NetResult.NR_InvalidEnchantID;
                    break;
                case 41:
                    value2 = global::Mist.Common.NetResult.NR_ItemLevelUpExpFull;
                    break;
                case 42:
                    value2 = global::Mist.Common.NetResult.NR_InvalidUpgradeID;
                    break;
                case 43:
                    // Wire values 172 through 175 map to the four platform-quest members, in the
                    // order listed.
                    value2 = global::Mist.Common.NetResult.NR_NotEnoughUpgradeSton;
                    break;
                case 44:
                    value2 = global::Mist.Common.NetResult.NR_MissionFailed;
                    break;
                case 45:
                    value2 = global::Mist.Common.NetResult.NR_NoInServer;
                    break;
                case 46:
                    value2 = global::Mist.Common.NetResult.NR_RequireNickName;
                    break;
                // 183 is the highest case label. 184 is accepted only through the default branch,
                // so any value of 185 or more is rejected.
                case 47:
                    value2 = global::Mist.Common.NetResult.NR_InvalidNickNameLength;
                    break;
                case 48:
                    value2 = global::Mist.Common.NetResult.NR_DuplicatedNickName;
                    break;
                case 49:
                    value2 = global::Mist.Common.NetResult.NR_InvalidCharacterType;
                    break;
                case 50:
                    value2 = global::Mist.Common.NetResult.NR_DuplicatedCharaterType;
                    break;
                case 51:
                    value2 = global::Mist.Common.NetResult.NR_InvalidUserDBID;
                    break;
                case 52:
                    value2 = global::Mist.Common.NetResult.NR_InvalidActiveSkillID;
                    break;
                case 53:
                    value2 = global::Mist.Common.NetResult.NR_FullActiveSkillLevel;
                    break;
                case 54:
                    value2 = global::Mist.Common.NetResult.NR_NotEnoughCharacterLevel;
                    break;
                case 55:
                    value2 = global::Mist.Common.NetResult.NR_InvalidPassiveSkillID;
                    break;
                case 56:
                    value2 = global::Mist.Common.NetResult.NR_FullPassiveSkillLevel;
                    break;
                case 57:
                    value2 = global::Mist.Common.NetResult.NR_ClientTimeOut;
                    break;
                case 58:
                    value2 = global::Mist.Common.NetResult.NR_NickNameLengthTooShort;
                    break;
                case 59:
                    value2 = global::Mist.Common.NetResult.NR_NickNameLengthTooLong;
                    break;
                case 60:
                    value2 = global::Mist.Common.NetResult.NR_InvalidChatChannel;
                    break;
                case 61:
                    value2 = global::Mist.Common.NetResult.NR_InvalidChangeItemID;
                    break;
                case 62:
                    value2 = global::Mist.Common.NetResult.NR_InvalidMailSerialID;
                    break;
                case 63:
                    value2 = global::Mist.Common.NetResult.NR_InvalidShopItemID;
                    break;
                case 64:
                    value2 = global::Mist.Common.NetResult.NR_NotEnoughPriceValue;
                    break;
                case 65:
                    value2 = global::Mist.Common.NetResult.NR_InvalidVenderType;
                    break;
                case 66:
                    value2 = global::Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx;
                    break;
                case 67:
                    value2 = global::Mist.Common.NetResult.NR_InvalidChallengeType;
                    break;
                case 68:
                    value2 = global::Mist.Common.NetResult.NR_NotFoundTargetInfo;
                    break;
                case 69:
                    value2 = global::Mist.Common.NetResult.NR_NotFoundRankInfo;
                    break;
                case 70:
                    value2 = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo;
                    break;
                case 71:
                    value2 = global::Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo;
                    break;
                case 72:
                    value2 = global::Mist.Common.NetResult.NR_AlreadyInChallengeStage;
                    break;
                case 73:
                    value2 = global::Mist.Common.NetResult.NR_InvalidEndChallengeStage;
                    break;
                case 74:
                    value2 = global::Mist.Common.NetResult.NR_FailCertificateKeyCheck;
                    break;
                case 75:
                    value2 = global::Mist.Common.NetResult.NR_InvalidShopPriceType;
                    break;
                case 76:
                    value2 = global::Mist.Common.NetResult.NR_InvalidShopScriptInfo;
                    break;
                case 77:
                    value2 = global::Mist.Common.NetResult.NR_FailCreateItem;
                    break;
                case 78:
                    value2 = global::Mist.Common.NetResult.NR_InvalidMailStartIdx;
                    break;
                case 79:
                    value2 = global::Mist.Common.NetResult.NR_NotFoundDetailMailInfo;
                    break;
                case 80:
                    value2 = global::Mist.Common.NetResult.NR_NotFoundStartBuffScript;
                    break;
                case 81:
                    value2 = global::Mist.Common.NetResult.NR_InvalidGoodsType;
                    break;
                case 82:
                    value2 = global::Mist.Common.NetResult.NR_NotFoundChallengeStage;
                    break;
                case 83:
                    value2 = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelScript;
                    break;
                case 84:
                    value2 = global::Mist.Common.NetResult.NR_ChallengeDuelTimeOver;
                    break;
                case 85:
                    value2 = global::Mist.Common.NetResult.NR_NotEnoughTicket;
                    break;
                case 86:
                    value2 = global::Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime;
                    break;
                case 87:
                    value2 = global::Mist.Common.NetResult.NR_InvalidMetaForceID;
                    break;
                case 88:
                    value2 = global::Mist.Common.NetResult.NR_FullMetaForceLevel;
                    break;
                case 89:
                    value2 = global::Mist.Common.NetResult.NR_NotEnoughMetaForceExp;
                    break;
                case 90:
                    value2 = global::Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder;
                    break;
                case 91:
                    value2 = global::Mist.Common.NetResult.NR_NotEnoughModePoint;
                    break;
                case 92:
                    value2 = global::Mist.Common.NetResult.NR_NotEnoughSweepTicket;
                    break;
                case 93:
                    value2 = global::Mist.Common.NetResult.NR_NotClearStage;
                    break;
                case 94:
                    value2 = global::Mist.Common.NetResult.NR_FailNotCompleteMission;
                    break;
                case 95:
                    value2 = global::Mist.Common.NetResult.NR_NotFoundMissionScript;
                    break;
                case 96:
                    value2 = global::Mist.Common.NetResult.NR_InvalidMissionRewardType;
                    break;
                case 97:
                    value2 = global::Mist.Common.NetResult.NR_NotFoundContestsShopInfo;
                    break;
                case 98:
                    value2 = global::Mist.Common.NetResult.NR_InvalidShopType;
                    break;
                case 99:
                    value2 = global::Mist.Common.NetResult.NR_NotUsableItem;
                    break;
                case 100:
                    value2 = global::Mist.Common.NetResult.NR_GameScriptErr;
                    break;
                case 101:
                    value2 = global::Mist.Common.NetResult.NR_InvalidShopReqTeamLV;
                    break;
                case 102:
                    value2 = global::Mist.Common.NetResult.NR_NM_Session;
                    break;
                case 103:
                    value2 = global::Mist.Common.NetResult.NR_NM_Protocol;
                    break;
                case 104:
                    value2 = global::Mist.Common.NetResult.NR_NM_System;
                    break;
                case 105:
                    value2 = global::Mist.Common.NetResult.NR_NM_InvalidDataFormat;
                    break;
                case 106:
                    value2 = global::Mist.Common.NetResult.NR_NM_NotExistGameToken;
                    break;
                case 107:
                    value2 = global::Mist.Common.NetResult.NR_NM_NotLatestGameToken;
                    break;
                case 108:
                    value2 = global::Mist.Common.NetResult.NR_InvalidTimeContainerID;
                    break;
                case 109:
                    value2 = global::Mist.Common.NetResult.NR_HaveNoItemToConsume;
                    break;
                case 110:
                    value2 = global::Mist.Common.NetResult.NR_FailedToDefaultItemCreation;
                    break;
                case 111:
                    value2 = global::Mist.Common.NetResult.NR_FailedToMetaforceDBCreation;
                    break;
                case 112:
                    value2 = global::Mist.Common.NetResult.NR_FailedToDefaultActiveSkill;
                    break;
                case 113:
                    value2 = global::Mist.Common.NetResult.NR_FailedToDefaultBattery;
                    break;
                case 114:
                    value2 = global::Mist.Common.NetResult.NR_CouldNotFoundDefaultHero;
                    break;
                case 115:
                    value2 = global::Mist.Common.NetResult.NR_AlreadyEnterChannel;
                    break;
                case 116:
                    value2 = global::Mist.Common.NetResult.NR_InvalidChatUser;
                    break;
                case 117:
                    value2 = global::Mist.Common.NetResult.NR_InvalidChannelNumber;
                    break;
                case 118:
                    value2 = global::Mist.Common.NetResult.NR_InvalidGuild;
                    break;
                case 119:
                    value2 = global::Mist.Common.NetResult.NR_BlockPlayer;
                    break;
                case 120:
                    value2 = global::Mist.Common.NetResult.NR_NotEnoughItemExp;
                    break;
                case 121:
                    value2 = global::Mist.Common.NetResult.NR_InvalidAccount;
                    break;
                case 122:
                    value2 = global::Mist.Common.NetResult.NR_DBSaveError;
                    break;
                case 123:
                    value2 = global::Mist.Common.NetResult.NR_FenretoConnectionErr;
                    break;
                case 124:
                    value2 = global::Mist.Common.NetResult.NR_FenreToAuthError;
                    break;
                case 125:
                    value2 = global::Mist.Common.NetResult.NR_ERR_SESSION;
                    break;
                case 126:
                    value2 = global::Mist.Common.NetResult.NR_ERR_PROTOCOL;
                    break;
                case 127:
                    value2 = global::Mist.Common.NetResult.NR_ERR_SYSTEM;
                    break;
                case 128:
                    value2 = global::Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT;
                    break;
                case 129:
                    value2 = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
                    break;
                case 130:
                    value2 = global::Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
                    break;
                case 131:
                    value2 = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
                    break;
                case 132:
                    value2 = global::Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED;
                    break;
                case 133:
                    value2 = global::Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH;
                    break;
                case 134:
                    value2 = global::Mist.Common.NetResult.NR_ERR_TIMEOUT;
                    break;
                case 135:
                    value2 = global::Mist.Common.NetResult.NR_DuplicatedAccount;
                    break;
                case 136:
                    value2 = global::Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB;
                    break;
                case 137:
                    value2 = global::Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB;
                    break;
                case 138:
                    value2 = global::Mist.Common.NetResult.NR_InvalidResourceInfo;
                    break;
                case 139:
                    value2 = global::Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime;
                    break;
                case 140:
                    value2 = global::Mist.Common.NetResult.NR_OverflowRivivalCount;
                    break;
                case 141:
                    value2 = global::Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount;
                    break;
                case 142:
                    value2 = global::Mist.Common.NetResult.NR_NotEnoughMetaForceResource;
                    break;
                case 143:
                    value2 = global::Mist.Common.NetResult.NR_FailStageTimeOver;
                    break;
                case 144:
                    value2 = global::Mist.Common.NetResult.NR_InvalidDungeonType;
                    break;
                case 145:
                    value2 = global::Mist.Common.NetResult.NR_NotExistFriend;
                    break;
                case 146:
                    value2 = global::Mist.Common.NetResult.NR_OverflowFriendInviteCount;
                    break;
                case 147:
                    value2 = global::Mist.Common.NetResult.NR_OverflowFriendDeleteCount;
                    break;
                case 148:
                    value2 = global::Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift;
                    break;
                case 149:
                    value2 = global::Mist.Common.NetResult.NR_OverflowFriendCount;
                    break;
                case 150:
                    value2 = global::Mist.Common.NetResult.NR_OverflowTargetFriendCount;
                    break;
                case 151:
                    value2 = global::Mist.Common.NetResult.NR_LoginError;
                    break;
                case 152:
                    value2 = global::Mist.Common.NetResult.NR_InvisibleShopItem;
                    break;
                case 153:
                    value2 = global::Mist.Common.NetResult.NR_InvalidShopSequence;
                    break;
                case 154:
                    value2 = global::Mist.Common.NetResult.NR_AlreadyLoadedShopData;
                    break;
                case 155:
                    value2 = global::Mist.Common.NetResult.NR_UnusableNickName;
                    break;
                case 156:
                    value2 = global::Mist.Common.NetResult.NR_ContentsSwitchOff;
                    break;
                case 157:
                    value2 = global::Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount;
                    break;
                case 158:
                    value2 = global::Mist.Common.NetResult.NR_NotFoundFriendInfoByName;
                    break;
                case 159:
                    value2 = global::Mist.Common.NetResult.NR_NotFoundFriendInfoInServer;
                    break;
                case 160:
                    value2 = global::Mist.Common.NetResult.NR_GameServerIsFull;
                    break;
                case 161:
                    value2 = global::Mist.Common.NetResult.NR_InvalidParam;
                    break;
                case 162:
                    value2 = global::Mist.Common.NetResult.NR_InvalidSellType;
                    break;
                case 163:
                    value2 = global::Mist.Common.NetResult.NR_InventoryIsFull;
                    break;
                case 164:
                    value2 = global::Mist.Common.NetResult.NR_OverPackageLimitCount;
                    break;
                case 165:
                    value2 = global::Mist.Common.NetResult.NR_NoMorePurchase;
                    break;
                case 166:
                    value2 = global::Mist.Common.NetResult.NR_NotFoundTutorialStepScript;
                    break;
                case 167:
                    value2 = global::Mist.Common.NetResult.NR_ReconnectInSameSession;
                    break;
                case 168:
                    value2 = global::Mist.Common.NetResult.NR_InvalidPortraitID;
                    break;
                case 169:
                    value2 = global::Mist.Common.NetResult.NR_InvalidAppVersion;
                    break;
                case 170:
                    value2 = global::Mist.Common.NetResult.NR_NotEnoughActUpResource;
                    break;
                case 171:
                    value2 = global::Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct;
                    break;
                case 172:
                    value2 = global::Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest;
                    break;
                case 173:
                    value2 = global::Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest;
                    break;
                case 174:
                    value2 = global::Mist.Common.NetResult.NR_NotInProgressPlatformQuest;
                    break;
                case 175:
                    value2 = global::Mist.Common.NetResult.NR_InvalidPlatformQuestID;
                    break;
                case 176:
                    value2 = global::Mist.Common.NetResult.NR_NotEnoughTeamLevel;
                    break;
                case 177:
                    value2 = global::Mist.Common.NetResult.NR_NotClearedPrevStage;
                    break;
                case 178:
                    value2 = global::Mist.Common.NetResult.NR_ServerChecking;
                    break;
                case 179:
                    value2 = global::Mist.Common.NetResult.NR_RedisConnectError;
                    break;
                case 180:
                    value2 = global::Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
                    break;
                case 181:
                    value2 = global::Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo;
                    break;
                case 182:
                    value2 = global::Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType;
                    break;
                case 183:
                    value2 = global::Mist.Common.NetResult.NR_FullChatChannel;
                    break;
                }
                // res changes only when field 1 is present. Otherwise it keeps the value the
                // instance already held.
                instance.res = value2;
                // This break leaves the field switch, and the while loop then reads the next
                // header.
                break;
            // Field 2 carries the shop item id as a varint.
            case 2:
                if (instance == null)
                {
                    // Every known field starts with the same lazy-creation block. Whichever field
                    // arrives first creates the instance, and the rest reuse it.
                    global::Mist.Common.S2C_BuyContentsShopItem s2C_BuyContentsShopItem2 = (instance = new global::Mist.Common.S2C_BuyContentsShopItem());
                    global::ProtoBuf.ProtoReader.NoteObject(s2C_BuyContentsShopItem2, source);
                }
                // shop_item_id is read as a signed varint, so the writer must use the same Int32
                // encoding.
                num2 = source.ReadInt32();
                // A second occurrence of field 2 overwrites the first, so the last shop item id on
                // the wire is the one kept.
                instance.shop_item_id = num2;
                break;
            // Field 3 is pay_currency, a length-delimited nested PlayerAsset. The braces give this
            // case its own scope for token and playerAsset, which cases 4 and 5 declare again.
            case 3:
            {
                if (instance == null)
                {
                    global::Mist.Common.S2C_BuyContentsShopItem s2C_BuyContentsShopItem3 = (instance = new global::Mist.Common.S2C_BuyContentsShopItem());
                    global::ProtoBuf.ProtoReader.NoteObject(s2C_BuyContentsShopItem3, source);
                }
                // The read goes into the existing PlayerAsset, so a repeated field 3 is merged
                // into the earlier value instead of replacing it. The result is stored only when
                // it is non-null.
                global::Mist.Common.PlayerAsset pay_currency = instance.pay_currency;
                // StartSubItem limits the reader to this field's length prefix, so the nested Read
                // stops at its end. EndSubItem must follow before the outer loop resumes, or the
                // next header would be read from the wrong position.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                // The PlayerAsset overload of Read is chosen by the static type of pay_currency.
                // When pay_currency is still null, null is passed and that overload supplies the
                // object.
                global::Mist.Common.PlayerAsset playerAsset = Read(pay_currency, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                // Because of the null check, this branch can set pay_currency but never clear it.
                if (playerAsset != null)
                {
                    instance.pay_currency = playerAsset;
                }
                break;
            }
            // Field 4 is add_currency and follows the same steps as field 3: take the existing
            // value, read the sub-item into it, and store the result only when it is non-null.
            case 4:
            {
                if (instance == null)
                {
                    global::Mist.Common.S2C_BuyContentsShopItem s2C_BuyContentsShopItem4 = (instance = new global::Mist.Common.S2C_BuyContentsShopItem());
                    global::ProtoBuf.ProtoReader.NoteObject(s2C_BuyContentsShopItem4, source);
                }
                global::Mist.Common.PlayerAsset add_currency = instance.add_currency;
                // The token returned here belongs to this field only and must be the one handed to
                // EndSubItem two lines below.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::Mist.Common.PlayerAsset playerAsset = Read(add_currency, source);
                // The sub-item is closed before the null check, so the reader is positioned after
                // field 4 whether or not the result is stored.
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                if (playerAsset != null)
                {
                    instance.add_currency = playerAsset;
                }
                break;
            }
            // Field 5 is add_battery, handled exactly like fields 3 and 4. A repeated field 5 is
            // therefore merged into the earlier PlayerAsset.
            case 5:
            {
                if (instance == null)
                {
                    global::Mist.Common.S2C_BuyContentsShopItem s2C_BuyContentsShopItem5 = (instance = new global::Mist.Common.S2C_BuyContentsShopItem());
                    global::ProtoBuf.ProtoReader.NoteObject(s2C_BuyContentsShopItem5, source);
                }
                global::Mist.Common.PlayerAsset add_battery = instance.add_battery;
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                // As with fields 3 and 4, this nested read is bounded by the field's own length
                // prefix.
                global::Mist.Common.PlayerAsset playerAsset = Read(add_battery, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                if (playerAsset != null)
                {
                    instance.add_battery = playerAsset;
                }
                break;
            }
            // Field 6 is update_item, a repeated list of ItemInfoArgs. Each element is sent as its
            // own length-delimited entry with field number 6.
            case 6:
            {
                if (instance == null)
                {
                    global::Mist.Common.S2C_BuyContentsShopItem s2C_BuyContentsShopItem6 = (instance = new global::Mist.Common.S2C_BuyContentsShopItem());
                    global::ProtoBuf.ProtoReader.NoteObject(s2C_BuyContentsShopItem6, source);
                }
                // When the message already holds a list, elements are appended to it. A later,
                // non-adjacent run of field 6 therefore adds to the earlier one instead of
                // replacing it.
                global::System.Collections.Generic.List<global::Mist.Common.ItemInfoArgs> update_item = instance.update_item;
                // The new List below is created only when the list is missing. An existing list is
                // used as it is.
                if (update_item == null)
                {
                    update_item = new global::System.Collections.Generic.List<global::Mist.Common.ItemInfoArgs>();
                }
                // num2 now holds the field number that every element of this run must keep
                // matching.
                num2 = source.FieldNumber;
                // The do-while reads one element. TryReadFieldHeader then takes the next header
                // only if it has the same field number, so a run of consecutive elements is read
                // in one pass. Any other header is left for the outer loop. Each element is read
                // with a null instance, so it is always a fresh ItemInfoArgs and is never merged
                // into an existing entry.
                do
                {
                    // Each element is a separate length-prefixed sub-item, so the start and end
                    // calls wrap exactly one element per pass.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The cast of null selects the ItemInfoArgs overload of Read and asks it for a
                    // new object for this element.
                    global::Mist.Common.ItemInfoArgs item = Read((global::Mist.Common.ItemInfoArgs)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Elements are added in wire order, so list positions follow the order in
                    // which the elements were sent.
                    update_item.Add(item);
                }
                while (source.TryReadFieldHeader(num2));
                break;
            }
            // Field 7 is create_item. It is read with the same loop as field 6, but into the
            // create_item list.
            case 7:
            {
                if (instance == null)
                {
                    global::Mist.Common.S2C_BuyContentsShopItem s2C_BuyContentsShopItem7 = (instance = new global::Mist.Common.S2C_BuyContentsShopItem());
                    global::ProtoBuf.ProtoReader.NoteObject(s2C_BuyContentsShopItem7, source);
                }
                // Same handling as field 6, applied to field 7.
                global::System.Collections.Generic.List<global::Mist.Common.ItemInfoArgs> create_item = instance.create_item;
                if (create_item == null)
                {
                    create_item = new global::System.Collections.Generic.List<global::Mist.Common.ItemInfoArgs>();
                }
                // In this branch num2 holds 7, the field number that TryReadFieldHeader checks
                // each following header against.
                num2 = source.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Mist.Common.ItemInfoArgs item = Read((global::Mist.Common.ItemInfoArgs)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Elements are added in wire order, as with update_item.
                    create_item.Add(item);
                }
                while (source.TryReadFieldHeader(num2));
                break;
            }
            // Covers every field number this reply does not define, meaning anything outside 1 to
            // 7.
            default:
            {
                if (instance == null)
                {
                    global::Mist.Common.S2C_BuyContentsShopItem s2C_BuyContentsShopItem = (instance = new global::Mist.Common.S2C_BuyContentsShopItem());
                    // The instance is created even when an unknown field comes first, so the
                    // extension data always has an object to attach to.
                    global::ProtoBuf.ProtoReader.NoteObject(s2C_BuyContentsShopItem, source);
                }
                // Unknown field numbers are stored as extension data on the instance so that Write
                // can append them again. This lets fields this side does not know survive a read
                // and rewrite.
                source.AppendExtensionData(instance);
                // The break returns to the while loop, so an unknown field is kept and reading
                // carries on with the next header.
                break;
            }
            }
        }
        // A message with no fields at all still yields a new, empty instance, so this method never
        // returns null.
        if (instance == null)
        {
            // NoteObject is called here just as in the loop, so the empty result is registered
            // with the reader like any other instance.
            global::Mist.Common.S2C_BuyContentsShopItem s2C_BuyContentsShopItem8 = (instance = new global::Mist.Common.S2C_BuyContentsShopItem());
            global::ProtoBuf.ProtoReader.NoteObject(s2C_BuyContentsShopItem8, source);
        }
        // Returns the object that was passed in when it was non-null, otherwise the one created
        // during this read.
        return instance;
    }

    /// <summary>
    /// Encodes one ranking entry. Field numbers and wire types must stay in step with the Read that
    /// follows. Fields 1, 2, 3 and 5 are written even when zero, so every entry carries them on the
    /// wire.
    /// </summary>
    private static void Write(global::Mist.Common.Challenge_Load_Rank_Info instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass is rejected rather than written with just
        // the base fields.
        if (instance.GetType() != typeof(global::Mist.Common.Challenge_Load_Rank_Info))
        {
            // Both the expected type and the actual runtime type are passed, so the failure names
            // the subtype that was supplied.
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.Challenge_Load_Rank_Info), instance.GetType());
        }
        // Each field is copied into a local and then written, in field-number order from 1 to 5.
        long target_id = instance.target_id;
        // The header byte is (1 << 3) | 0 = 0x08. A negative id is sign-extended to 64 bits and
        // takes the full ten varint bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // A target_id of 150 is written as 0x08, 0x96, 0x01. That is the header, then 150 split
        // into the seven-bit groups 0x16 and 0x01, with the continuation bit set on the first.
        global::ProtoBuf.ProtoWriter.WriteInt64(target_id, dest);
        // Field 2 goes out with header 0x10, which is (2 << 3) | 0.
        uint target_shard_id = instance.target_shard_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        // An unsigned varint takes one byte for 0 to 127 and at most five bytes for uint.MaxValue.
        // A shard id of 0 still costs the two bytes 0x10, 0x00.
        global::ProtoBuf.ProtoWriter.WriteUInt32(target_shard_id, dest);
        uint target_rank = instance.target_rank;
        // A rank of 300 encodes as 0x18, 0xAC, 0x02. The first byte is the header, and the next
        // two are 300 split into seven-bit groups, low group first with the continuation bit set.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(target_rank, dest);
        // Field 4 is the only field whose presence on the wire depends on its value.
        string target_name = instance.target_name;
        // A null name is left out entirely, and the reader then keeps whatever target_name already
        // held. An empty string is still written, as header 0x22 followed by length 0.
        if (target_name != null)
        {
            // Header 0x22 is (4 << 3) | 2, the length-delimited wire type used for strings.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            // WriteString emits a length prefix followed by the UTF-8 bytes. The name "Ab" becomes
            // 0x22, 0x02, 0x41, 0x62.
            global::ProtoBuf.ProtoWriter.WriteString(target_name, dest);
        }
        double target_score = instance.target_score;
        // Fixed64 always takes eight bytes after the header 0x29, which is (5 << 3) | 1, whatever
        // the score. ReadDouble on the other side expects exactly this wire type.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed64, dest);
        // The double is written as its IEEE 754 bits in little-endian order. A score of 1.0
        // becomes 0x29 followed by 00 00 00 00 00 00 F0 3F.
        global::ProtoBuf.ProtoWriter.WriteDouble(target_score, dest);
        // Extension data kept from an earlier read is written last, after the known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes one ranking entry using the same field numbers as the Write above. Missing fields
    /// keep the values already on instance, or the defaults of a newly created one.
    /// </summary>
    private static global::Mist.Common.Challenge_Load_Rank_Info Read(global::Mist.Common.Challenge_Load_Rank_Info instance, global::ProtoBuf.ProtoReader source)
    {
        // Holds the field number of each header in turn. A value of 0 ends the loop at the end of
        // this entry's sub-item.
        int num;
        // Fields may arrive in any order or repeat, and a repeated scalar field keeps the last
        // value read.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Only fields 1 to 5 are known here. Every other number goes to the default branch.
            switch (num)
            {
            case 1:
            {
                if (instance == null)
                {
                    // As in the purchase reply, the first field read creates the entry and
                    // registers it with NoteObject.
                    global::Mist.Common.Challenge_Load_Rank_Info challenge_Load_Rank_Info = (instance = new global::Mist.Common.Challenge_Load_Rank_Info());
                    global::ProtoBuf.ProtoReader.NoteObject(challenge_Load_Rank_Info, source);
                }
                // Read as a signed 64-bit varint to match WriteInt64, so negative ids survive the
                // round trip.
                long num2 = source.ReadInt64();
                // Overwrites any earlier target_id, so a second field 1 replaces the first.
                instance.target_id = num2;
                break;
            }
            // Field 2, target_shard_id, is read as an unsigned 32-bit varint.
            case 2:
            {
                if (instance == null)
                {
                    global::Mist.Common.Challenge_Load_Rank_Info challenge_Load_Rank_Info2 = (instance = new global::Mist.Common.Challenge_Load_Rank_Info());
                    global::ProtoBuf.ProtoReader.NoteObject(challenge_Load_Rank_Info2, source);
                }
                // Read as unsigned to match WriteUInt32. A value written as a signed negative
                // would not come back unchanged.
                uint num3 = source.ReadUInt32();
                instance.target_shard_id = num3;
                break;
            }
            // Field 3, target_rank, uses the same unsigned read as field 2.
            case 3:
            {
                if (instance == null)
                {
                    global::Mist.Common.Challenge_Load_Rank_Info challenge_Load_Rank_Info3 = (instance = new global::Mist.Common.Challenge_Load_Rank_Info());
                    global::ProtoBuf.ProtoReader.NoteObject(challenge_Load_Rank_Info3, source);
                }
                // After header 0x18, the bytes 0xAC, 0x02 decode back to 300: 0x2C (44) plus 0x02
                // shifted left by seven (256).
                uint num3 = source.ReadUInt32();
                instance.target_rank = num3;
                break;
            }
            // Field 4, target_name, is length-delimited. A message without it leaves target_name
            // untouched.
            case 4:
            {
                if (instance == null)
                {
                    global::Mist.Common.Challenge_Load_Rank_Info challenge_Load_Rank_Info4 = (instance = new global::Mist.Common.Challenge_Load_Rank_Info());
                    global::ProtoBuf.ProtoReader.NoteObject(challenge_Load_Rank_Info4, source);
                }
                // ReadString reads the length prefix, then that many bytes as UTF-8. A length of 0
                // yields an empty string, which passes the check below and replaces the current
                // name.
                string text = source.ReadString();
                // Only a non-null string replaces the current name.
                if (text != null)
                {
                    instance.target_name = text;
                }
                break;
            }
            // Field 5 is the score, which Write sends with the Fixed64 wire type.
            case 5:
            {
                if (instance == null)
                {
                    global::Mist.Common.Challenge_Load_Rank_Info challenge_Load_Rank_Info5 = (instance = new global::Mist.Common.Challenge_Load_Rank_Info());
                    global::ProtoBuf.ProtoReader.NoteObject(challenge_Load_Rank_Info5, source);
                }
                // ReadDouble takes the next eight bytes. The bytes 00 00 00 00 00 00 F0 3F give
                // back 1.0.
                double num4 = source.ReadDouble();
                // Assigned directly, with no range or NaN check, so any double that was sent
                // arrives unchanged.
                instance.target_score = num4;
                break;
            }
            // Any field number other than 1 to 5 lands here.
            default:
            {
                if (instance == null)
                {
                    global::Mist.Common.Challenge_Load_Rank_Info challenge_Load_Rank_Info6 = (instance = new global::Mist.Common.Challenge_Load_Rank_Info());
                    global::ProtoBuf.ProtoReader.NoteObject(challenge_Load_Rank_Info6, source);
                }
                // As with the purchase reply, unknown fields are kept so that Write can emit them
                // again.
                source.AppendExtensionData(instance);
                // Control returns to the loop, so one unknown field does not stop the known fields
                // after it from being read.
                break;
            }
            }
        }
        // Input with no fields still returns a fresh entry, never null.
        if (instance == null)
        {
            // Registered with NoteObject like the entries created inside the loop.
            global::Mist.Common.Challenge_Load_Rank_Info challenge_Load_Rank_Info7 = (instance = new global::Mist.Common.Challenge_Load_Rank_Info());
            global::ProtoBuf.ProtoReader.NoteObject(challenge_Load_Rank_Info7, source);
        }
        // When an entry is passed in, the same entry is returned with this message's fields
        // applied on top of its existing values.
        return instance;
    }

    /// <summary>
    /// Encodes the client's request for a ranking page. Both fields are always written, even when
    /// zero, followed by any extension data.
    /// </summary>
    private static void Write(global::Mist.Common.C2S_Challenge_Load_Rank instance, global::ProtoBuf.ProtoWriter dest)
    {
        // As with the ranking entry, only the exact C2S_Challenge_Load_Rank type passes. A subtype
        // reaches ThrowUnexpectedSubtype.
        if (instance.GetType() != typeof(global::Mist.Common.C2S_Challenge_Load_Rank))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_Challenge_Load_Rank), instance.GetType());
        }
        // Both fields are copied to locals and written in order, mode type first and list index
        // second.
        int challenge_mode_type = instance.challenge_mode_type;
        // WriteInt32 sign-extends negative values, so a negative mode type or list index takes ten
        // varint bytes instead of one or two.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // A mode type of 2 is written as 0x08, 0x02. A mode type of -1 becomes 0x08 followed by
        // nine 0xFF bytes and a final 0x01.
        global::ProtoBuf.ProtoWriter.WriteInt32(challenge_mode_type, dest);
        // The list index goes in field 2, with header 0x10.
        int list_idx = instance.list_idx;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        // The write is unconditional, so a list index of 0 still costs the two bytes 0x10, 0x00.
        global::ProtoBuf.ProtoWriter.WriteInt32(list_idx, dest);
        // Extension data kept from an earlier read of this instance is written after the two known
        // fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
