public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one S2C_Challenge_Duel_Load_Player_Info message from the protobuf stream and returns
    /// it. A caller may pass an existing instance to merge into, or null to have one created.
    /// Fields 1 to 7 are applied to the object as their headers arrive, in whatever order the
    /// stream holds them. Any other field number is kept as extension data instead of being
    /// dropped. The method returns a non-null object even when the message has no fields at all.
    /// </summary>
    private static Mist.Common.S2C_Challenge_Duel_Load_Player_Info Read(Mist.Common.S2C_Challenge_Duel_Load_Player_Info obj, ProtoBuf.ProtoReader source)
    {
        // Holds the enum value decoded for field 1. It is declared outside the loop and starts at
        // the enum's default, but it is only copied to obj after a switch case has set it, so that
        // default never reaches obj through this path. If field 1 appears twice, the later value
        // replaces the earlier one in both this local and obj.res.
        Mist.Common.NetResult result = default(Mist.Common.NetResult);
        // ReadFieldHeader returns the next field number, or 0 once the message or its enclosing
        // length-limited section ends, which stops the loop. Each pass must consume exactly one
        // field's payload so that the next header read starts on a field boundary.
        for (int field = source.ReadFieldHeader(); field > 0; field = source.ReadFieldHeader())
        {
            // Shared scratch for every ReadInt32 below. Each branch overwrites it before reading
            // it, so no value carries over from one field to the next.
            int num;
            // Field 1 is the NetResult code. Unlike the branches for fields 2 to 7, it has no
            // continue. It reaches the end of the loop body by falling out of the if and skipping
            // the else, which ends in the same place.
            if (field == 1)
            {
                // The object is created lazily, on the first field actually seen, so an instance
                // supplied by the caller is merged into rather than replaced. The same null check
                // is repeated in every branch because any field may come first.
                if (obj == null)
                {
                    Mist.Common.S2C_Challenge_Duel_Load_Player_Info created = new Mist.Common.S2C_Challenge_Duel_Load_Player_Info();
                    // Registers the new instance with the reader before any of its fields are set.
                    // This is the protobuf-net step that lets reference tracking resolve this
                    // object if it is referred to again later in the stream.
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                // The enum is carried on the wire as a plain int32 varint. For example, the byte
                // 0x19 decodes to 25, and the switch below turns that into NR_NotEnoughGold.
                num = source.ReadInt32();
                // Each wire number is translated through an explicit case rather than a cast. The
                // number on the wire, not the enum's own numeric value, decides which member is
                // chosen, and a number with no case cannot slip through as an undefined enum
                // value.
                switch (num)
                {
                    // The table starts at 1. A wire value of 0 has no case and goes to the default
                    // branch, as does any negative value.
                    case 1:
                        result = Mist.Common.NetResult.NR_OK;
                        break;
                    case 2:
                        result = Mist.Common.NetResult.NR_Error;
                        break;
                    case 3:
                        result = Mist.Common.NetResult.NR_InvalidItem;
                        break;
                    case 4:
                        result = Mist.Common.NetResult.NR_InvalidPlayerID;
                        break;
                    case 5:
                        result = Mist.Common.NetResult.NR_InvalidSecurityKey;
                        break;
                    case 6:
                        result = Mist.Common.NetResult.NR_InvalidCharacter;
                        break;
                    case 7:
                        result = Mist.Common.NetResult.NR_AlreadyFriend;
                        break;
                    // The table has no case for 8. The cases jump from 7 straight to 9, so a wire
                    // value of 8 is handled by the default branch like any other unknown number.
                    case 9:
                        result = Mist.Common.NetResult.NR_OverPendingCount;
                        break;
                    case 10:
                        result = Mist.Common.NetResult.NR_InvalidFriendID;
                        break;
                    case 11:
                        result = Mist.Common.NetResult.NR_InvalidStageID;
                        break;
                    case 12:
                        result = Mist.Common.NetResult.NR_OverStageClearCount;
                        break;
                    case 13:
                        result = Mist.Common.NetResult.NR_NoMoreStage;
                        break;
                    case 14:
                        result = Mist.Common.NetResult.NR_InvalidNextStageID;
                        break;
                    case 15:
                        result = Mist.Common.NetResult.NR_InvalidEndGameUser;
                        break;
                    case 16:
                        result = Mist.Common.NetResult.NR_InvalidCertificateKey;
                        break;
                    case 17:
                        result = Mist.Common.NetResult.NR_InvalidStageClearTime;
                        break;
                    case 18:
                        result = Mist.Common.NetResult.NR_UnusualPlayerEnterStage;
                        break;
                    case 19:
                        result = Mist.Common.NetResult.NR_AlreadyGameStageIn;
                        break;
                    case 20:
                        result = Mist.Common.NetResult.NR_NotEnoughBattery;
                        break;
                    case 21:
                        result = Mist.Common.NetResult.NR_ServerSystemErr;
                        break;
                    case 22:
                        result = Mist.Common.NetResult.NR_ServerDropItemErr;
                        break;
                    case 23:
                        result = Mist.Common.NetResult.NR_ServerFindDropErr;
                        break;
                    case 24:
                        result = Mist.Common.NetResult.NR_InvalidRewardItemType;
                        break;
                    case 25:
                        result = Mist.Common.NetResult.NR_NotEnoughGold;
                        break;
                    case 26:
                        result = Mist.Common.NetResult.NR_NotEnoughGem;
                        break;
                    case 27:
                        result = Mist.Common.NetResult.NR_RewardStateError;
                        break;
                    case 28:
                        result = Mist.Common.NetResult.NR_InvalidSelectionIndex;
                        break;
                    case 29:
                        result = Mist.Common.NetResult.NR_InvalidStageMode;
                        break;
                    case 30:
                        result = Mist.Common.NetResult.NR_NotEnoughChallengePoint;
                        break;
                    case 31:
                        result = Mist.Common.NetResult.NR_InvalidOccupyItemType;
                        break;
                    case 32:
                        result = Mist.Common.NetResult.NR_InvalidEquipType;
                        break;
                    case 33:
                        result = Mist.Common.NetResult.NR_InvalidItemID;
                        break;
                    case 34:
                        result = Mist.Common.NetResult.NR_InitDBError;
                        break;
                    case 35:
                        result = Mist.Common.NetResult.NR_AlreadyConnectedUser;
                        break;
                    case 36:
                        result = Mist.Common.NetResult.NR_InvalidStageState;
                        break;
                    case 37:
                        result = Mist.Common.NetResult.NR_OccpyPointFull;
                        break;
                    case 38:
                        result = Mist.Common.NetResult.NR_ItemPowerUpExpFull;
                        break;
                    case 39:
                        result = Mist.Common.NetResult.NR_NotEnoughPowerupSton;
                        break;
                    case 40:
                        result = Mist.Common.NetResult.NR_InvalidEnchantID;
                        break;
                    case 41:
                        result = Mist.Common.NetResult.NR_ItemLevelUpExpFull;
                        break;
                    case 42:
                        result = Mist.Common.NetResult.NR_InvalidUpgradeID;
                        break;
                    case 43:
                        result = Mist.Common.NetResult.NR_NotEnoughUpgradeSton;
                        break;
                    case 44:
                        result = Mist.Common.NetResult.NR_MissionFailed;
                        break;
                    case 45:
                        result = Mist.Common.NetResult.NR_NoInServer;
                        break;
                    case 46:
                        result = Mist.Common.NetResult.NR_RequireNickName;
                        break;
                    case 47:
                        result = Mist.Common.NetResult.NR_InvalidNickNameLength;
                        break;
                    case 48:
                        result = Mist.Common.NetResult.NR_DuplicatedNickName;
                        break;
                    case 49:
                        result = Mist.Common.NetResult.NR_InvalidCharacterType;
                        break;
                    case 50:
                        result = Mist.Common.NetResult.NR_DuplicatedCharaterType;
                        break;
                    case 51:
                        result = Mist.Common.NetResult.NR_InvalidUserDBID;
                        break;
                    case 52:
                        result = Mist.Common.NetResult.NR_InvalidActiveSkillID;
                        break;
                    case 53:
                        result = Mist.Common.NetResult.NR_FullActiveSkillLevel;
                        break;
                    case 54:
                        result = Mist.Common.NetResult.NR_NotEnoughCharacterLevel;
                        break;
                    case 55:
                        result = Mist.Common.NetResult.NR_InvalidPassiveSkillID;
                        break;
                    case 56:
                        result = Mist.Common.NetResult.NR_FullPassiveSkillLevel;
                        break;
                    case 57:
                        result = Mist.Common.NetResult.NR_ClientTimeOut;
                        break;
                    case 58:
                        result = Mist.Common.NetResult.NR_NickNameLengthTooShort;
                        break;
                    case 59:
                        result = Mist.Common.NetResult.NR_NickNameLengthTooLong;
                        break;
                    case 60:
                        result = Mist.Common.NetResult.NR_InvalidChatChannel;
                        break;
                    case 61:
                        result = Mist.Common.NetResult.NR_InvalidChangeItemID;
                        break;
                    case 62:
                        result = Mist.Common.NetResult.NR_InvalidMailSerialID;
                        break;
                    case 63:
                        result = Mist.Common.NetResult.NR_InvalidShopItemID;
                        break;
                    case 64:
                        result = Mist.Common.NetResult.NR_NotEnoughPriceValue;
                        break;
                    case 65:
                        result = Mist.Common.NetResult.NR_InvalidVenderType;
                        break;
                    case 66:
                        result = Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx;
                        break;
                    case 67:
                        result = Mist.Common.NetResult.NR_InvalidChallengeType;
                        break;
                    case 68:
                        result = Mist.Common.NetResult.NR_NotFoundTargetInfo;
                        break;
                    case 69:
                        result = Mist.Common.NetResult.NR_NotFoundRankInfo;
                        break;
                    case 70:
                        result = Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo;
                        break;
                    case 71:
                        result = Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo;
                        break;
                    case 72:
                        result = Mist.Common.NetResult.NR_AlreadyInChallengeStage;
                        break;
                    case 73:
                        result = Mist.Common.NetResult.NR_InvalidEndChallengeStage;
                        break;
                    case 74:
                        result = Mist.Common.NetResult.NR_FailCertificateKeyCheck;
                        break;
                    case 75:
                        result = Mist.Common.NetResult.NR_InvalidShopPriceType;
                        break;
                    case 76:
                        result = Mist.Common.NetResult.NR_InvalidShopScriptInfo;
                        break;
                    case 77:
                        result = Mist.Common.NetResult.NR_FailCreateItem;
                        break;
                    case 78:
                        result = Mist.Common.NetResult.NR_InvalidMailStartIdx;
                        break;
                    case 79:
                        result = Mist.Common.NetResult.NR_NotFoundDetailMailInfo;
                        break;
                    case 80:
                        result = Mist.Common.NetResult.NR_NotFoundStartBuffScript;
                        break;
                    case 81:
                        result = Mist.Common.NetResult.NR_InvalidGoodsType;
                        break;
                    case 82:
                        result = Mist.Common.NetResult.NR_NotFoundChallengeStage;
                        break;
                    case 83:
                        result = Mist.Common.NetResult.NR_NotFoundChallengeDuelScript;
                        break;
                    case 84:
                        result = Mist.Common.NetResult.NR_ChallengeDuelTimeOver;
                        break;
                    case 85:
                        result = Mist.Common.NetResult.NR_NotEnoughTicket;
                        break;
                    case 86:
                        result = Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime;
                        break;
                    case 87:
                        result = Mist.Common.NetResult.NR_InvalidMetaForceID;
                        break;
                    case 88:
                        result = Mist.Common.NetResult.NR_FullMetaForceLevel;
                        break;
                    case 89:
                        result = Mist.Common.NetResult.NR_NotEnoughMetaForceExp;
                        break;
                    case 90:
                        result = Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder;
                        break;
                    case 91:
                        result = Mist.Common.NetResult.NR_NotEnoughModePoint;
                        break;
                    case 92:
                        result = Mist.Common.NetResult.NR_NotEnoughSweepTicket;
                        break;
                    case 93:
                        result = Mist.Common.NetResult.NR_NotClearStage;
                        break;
                    case 94:
                        result = Mist.Common.NetResult.NR_FailNotCompleteMission;
                        break;
                    case 95:
                        result = Mist.Common.NetResult.NR_NotFoundMissionScript;
                        break;
                    case 96:
                        result = Mist.Common.NetResult.NR_InvalidMissionRewardType;
                        break;
                    case 97:
                        result = Mist.Common.NetResult.NR_NotFoundContestsShopInfo;
                        break;
                    case 98:
                        result = Mist.Common.NetResult.NR_InvalidShopType;
                        break;
                    case 99:
                        result = Mist.Common.NetResult.NR_NotUsableItem;
                        break;
                    case 100:
                        result = Mist.Common.NetResult.NR_GameScriptErr;
                        break;
                    case 101:
                        result = Mist.Common.NetResult.NR_InvalidShopReqTeamLV;
                        break;
                    case 102:
                        // Wire values 102 to 107 map to the NR_NM_ members, and 125 to 130 map to
                        // the NR_ERR_ members. These are separate numbers decoded to separate
                        // members, and nothing here merges the similarly named pairs.
                        result = Mist.Common.NetResult.NR_NM_Session;
                        break;
                    case 103:
                        result = Mist.Common.NetResult.NR_NM_Protocol;
                        break;
                    case 104:
                        result = Mist.Common.NetResult.NR_NM_System;
                        break;
                    case 105:
                        result = Mist.Common.NetResult.NR_NM_InvalidDataFormat;
                        break;
                    case 106:
                        result = Mist.Common.NetResult.NR_NM_NotExistGameToken;
                        break;
                    case 107:
                        result = Mist.Common.NetResult.NR_NM_NotLatestGameToken;
                        break;
                    case 108:
                        result = Mist.Common.NetResult.NR_InvalidTimeContainerID;
                        break;
                    case 109:
                        result = Mist.Common.NetResult.NR_HaveNoItemToConsume;
                        break;
                    case 110:
                        result = Mist.Common.NetResult.NR_FailedToDefaultItemCreation;
                        break;
                    case 111:
                        result = Mist.Common.NetResult.NR_FailedToMetaforceDBCreation;
                        break;
                    case 112:
                        result = Mist.Common.NetResult.NR_FailedToDefaultActiveSkill;
                        break;
                    case 113:
                        result = Mist.Common.NetResult.NR_FailedToDefaultBattery;
                        break;
                    case 114:
                        result = Mist.Common.NetResult.NR_CouldNotFoundDefaultHero;
                        break;
                    case 115:
                        result = Mist.Common.NetResult.NR_AlreadyEnterChannel;
                        break;
                    case 116:
                        result = Mist.Common.NetResult.NR_InvalidChatUser;
                        break;
                    case 117:
                        result = Mist.Common.NetResult.NR_InvalidChannelNumber;
                        break;
                    case 118:
                        result = Mist.Common.NetResult.NR_InvalidGuild;
                        break;
                    case 119:
                        result = Mist.Common.NetResult.NR_BlockPlayer;
                        break;
                    case 120:
                        result = Mist.Common.NetResult.NR_NotEnoughItemExp;
                        break;
                    case 121:
                        result = Mist.Common.NetResult.NR_InvalidAccount;
                        break;
                    case 122:
                        result = Mist.Common.NetResult.NR_DBSaveError;
                        break;
                    case 123:
                        result = Mist.Common.NetResult.NR_FenretoConnectionErr;
                        break;
                    case 124:
                        result = Mist.Common.NetResult.NR_FenreToAuthError;
                        break;
                    case 125:
                        result = Mist.Common.NetResult.NR_ERR_SESSION;
                        break;
                    case 126:
                        result = Mist.Common.NetResult.NR_ERR_PROTOCOL;
                        break;
                    case 127:
                        result = Mist.Common.NetResult.NR_ERR_SYSTEM;
                        break;
                    case 128:
                        result = Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT;
                        break;
                    case 129:
                        result = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
                        break;
                    case 130:
                        result = Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
                        break;
                    case 131:
                        result = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
                        break;
                    case 132:
                        result = Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED;
                        break;
                    case 133:
                        result = Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH;
                        break;
                    case 134:
                        result = Mist.Common.NetResult.NR_ERR_TIMEOUT;
                        break;
                    case 135:
                        result = Mist.Common.NetResult.NR_DuplicatedAccount;
                        break;
                    case 136:
                        result = Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB;
                        break;
                    case 137:
                        result = Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB;
                        break;
                    case 138:
                        result = Mist.Common.NetResult.NR_InvalidResourceInfo;
                        break;
                    case 139:
                        result = Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime;
                        break;
                    case 140:
                        result = Mist.Common.NetResult.NR_OverflowRivivalCount;
                        break;
                    case 141:
                        result = Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount;
                        break;
                    case 142:
                        result = Mist.Common.NetResult.NR_NotEnoughMetaForceResource;
                        break;
                    case 143:
                        result = Mist.Common.NetResult.NR_FailStageTimeOver;
                        break;
                    case 144:
                        result = Mist.Common.NetResult.NR_InvalidDungeonType;
                        break;
                    case 145:
                        result = Mist.Common.NetResult.NR_NotExistFriend;
                        break;
                    case 146:
                        result = Mist.Common.NetResult.NR_OverflowFriendInviteCount;
                        break;
                    case 147:
                        result = Mist.Common.NetResult.NR_OverflowFriendDeleteCount;
                        break;
                    case 148:
                        result = Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift;
                        break;
                    case 149:
                        result = Mist.Common.NetResult.NR_OverflowFriendCount;
                        break;
                    case 150:
                        result = Mist.Common.NetResult.NR_OverflowTargetFriendCount;
                        break;
                    case 151:
                        result = Mist.Common.NetResult.NR_LoginError;
                        break;
                    case 152:
                        result = Mist.Common.NetResult.NR_InvisibleShopItem;
                        break;
                    case 153:
                        result = Mist.Common.NetResult.NR_InvalidShopSequence;
                        break;
                    case 154:
                        result = Mist.Common.NetResult.NR_AlreadyLoadedShopData;
                        break;
                    case 155:
                        result = Mist.Common.NetResult.NR_UnusableNickName;
                        break;
                    case 156:
                        result = Mist.Common.NetResult.NR_ContentsSwitchOff;
                        break;
                    case 157:
                        result = Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount;
                        break;
                    case 158:
                        result = Mist.Common.NetResult.NR_NotFoundFriendInfoByName;
                        break;
                    case 159:
                        result = Mist.Common.NetResult.NR_NotFoundFriendInfoInServer;
                        break;
                    case 160:
                        result = Mist.Common.NetResult.NR_GameServerIsFull;
                        break;
                    case 161:
                        result = Mist.Common.NetResult.NR_InvalidParam;
                        break;
                    case 162:
                        result = Mist.Common.NetResult.NR_InvalidSellType;
                        break;
                    case 163:
                        result = Mist.Common.NetResult.NR_InventoryIsFull;
                        break;
                    case 164:
                        result = Mist.Common.NetResult.NR_OverPackageLimitCount;
                        break;
                    case 165:
                        result = Mist.Common.NetResult.NR_NoMorePurchase;
                        break;
                    case 166:
                        result = Mist.Common.NetResult.NR_NotFoundTutorialStepScript;
                        break;
                    case 167:
                        result = Mist.Common.NetResult.NR_ReconnectInSameSession;
                        break;
                    case 168:
                        result = Mist.Common.NetResult.NR_InvalidPortraitID;
                        break;
                    case 169:
                        result = Mist.Common.NetResult.NR_InvalidAppVersion;
                        break;
                    case 170:
                        result = Mist.Common.NetResult.NR_NotEnoughActUpResource;
                        break;
                    case 171:
                        result = Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct;
                        break;
                    case 172:
                        result = Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest;
                        break;
                    case 173:
                        result = Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest;
                        break;
                    case 174:
                        result = Mist.Common.NetResult.NR_NotInProgressPlatformQuest;
                        break;
                    case 175:
                        result = Mist.Common.NetResult.NR_InvalidPlatformQuestID;
                        break;
                    case 176:
                        result = Mist.Common.NetResult.NR_NotEnoughTeamLevel;
                        break;
                    case 177:
                        result = Mist.Common.NetResult.NR_NotClearedPrevStage;
                        break;
                    case 178:
                        result = Mist.Common.NetResult.NR_ServerChecking;
                        break;
                    case 179:
                        result = Mist.Common.NetResult.NR_RedisConnectError;
                        break;
                    case 180:
                        result = Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
                        break;
                    case 181:
                        result = Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo;
                        break;
                    case 182:
                        result = Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType;
                        break;
                    case 183:
                        result = Mist.Common.NetResult.NR_FullChatChannel;
                        break;
                    case 184:
                        // 184 is the highest wire value this table accepts. Anything larger, for
                        // example 185, goes to the default branch.
                        result = Mist.Common.NetResult.NR_DoReboot;
                        break;
                    // Any number without a case lands here: 0, 8, negatives and values above 184.
                    default:
                        // protobuf-net's ThrowEnumException raises an exception naming the enum
                        // type and the bad value. When that happens, obj.res below is not reached
                        // for this field, and the whole Read call fails.
                        source.ThrowEnumException(typeof(Mist.Common.NetResult), num);
                        break;
                }
                // Only a successfully matched value is stored. On a stream carrying field 1 with
                // value 2, res becomes NR_Error.
                obj.res = result;
            }
            else
            {
                // Fields 2 to 7 all follow the same pattern. Each creates the object lazily, reads
                // one int32 varint, stores it in one member, and continues to the next header.
                if (field == 2)
                {
                    if (obj == null)
                    {
                        Mist.Common.S2C_Challenge_Duel_Load_Player_Info created = new Mist.Common.S2C_Challenge_Duel_Load_Player_Info();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // The value is read as int32, so a negative rank arrives as its full 10-byte
                    // varint form and decodes back to the same negative number. The code does not
                    // check its range.
                    num = source.ReadInt32();
                    // Overwrites any rank already on a caller-supplied object. If field 2 repeats,
                    // the last occurrence wins.
                    obj.rank = num;
                    continue;
                }
                if (field == 3)
                {
                    if (obj == null)
                    {
                        Mist.Common.S2C_Challenge_Duel_Load_Player_Info created = new Mist.Common.S2C_Challenge_Duel_Load_Player_Info();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    num = source.ReadInt32();
                    // Stores the value unchecked. For example, a field 3 payload of 0x0A gives
                    // win_count 10.
                    obj.win_count = num;
                    continue;
                }
                if (field == 4)
                {
                    if (obj == null)
                    {
                        Mist.Common.S2C_Challenge_Duel_Load_Player_Info created = new Mist.Common.S2C_Challenge_Duel_Load_Player_Info();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    num = source.ReadInt32();
                    // No relation between defeat_count, win_count or any other field is checked
                    // during the read. Each is stored exactly as it was received.
                    obj.defeat_count = num;
                    continue;
                }
                if (field == 5)
                {
                    if (obj == null)
                    {
                        Mist.Common.S2C_Challenge_Duel_Load_Player_Info created = new Mist.Common.S2C_Challenge_Duel_Load_Player_Info();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    num = source.ReadInt32();
                    // Score is stored as sent. A message that omits field 5 leaves score at
                    // whatever the object already held, which for a newly created object is its
                    // constructor default.
                    obj.score = num;
                    continue;
                }
                if (field == 6)
                {
                    if (obj == null)
                    {
                        Mist.Common.S2C_Challenge_Duel_Load_Player_Info created = new Mist.Common.S2C_Challenge_Duel_Load_Player_Info();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    num = source.ReadInt32();
                    // Like the other counters, successive_win is taken as received, with no
                    // comparison against win_count.
                    obj.successive_win = num;
                    continue;
                }
                if (field == 7)
                {
                    if (obj == null)
                    {
                        Mist.Common.S2C_Challenge_Duel_Load_Player_Info created = new Mist.Common.S2C_Challenge_Duel_Load_Player_Info();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    num = source.ReadInt32();
                    // The last known field. Any field number above 7, or any other number not
                    // listed, falls through to the extension-data path below.
                    obj.reward_value = num;
                    continue;
                }
                // An unknown field can be the first one in the stream, so the object may still
                // need creating here before the data can be attached to it.
                if (obj == null)
                {
                    Mist.Common.S2C_Challenge_Duel_Load_Player_Info created = new Mist.Common.S2C_Challenge_Duel_Load_Player_Info();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                // Copies the unknown field's raw bytes into the object's extension store and
                // advances the reader past them. Write methods can then emit those bytes again
                // through AppendExtensionData, which keeps fields from newer senders from being
                // lost on a re-send.
                source.AppendExtensionData(obj);
            }
        }
        // Reached when the stream contained no fields at all and the caller passed null. A fresh,
        // noted instance is returned so callers never receive null for an empty message.
        if (obj == null)
        {
            Mist.Common.S2C_Challenge_Duel_Load_Player_Info created = new Mist.Common.S2C_Challenge_Duel_Load_Player_Info();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        // The returned object is either the caller's own instance, updated in place, or the one
        // created above.
        return obj;
    }
    /// <summary>
    /// Serialises C2S_Challenge_Duel_Start_Fight as a single int32 field numbered 1, followed by
    /// any extension data kept from an earlier read. The field number and wire type must match what
    /// the Read method below expects, or a round trip would not restore stage_key_id.
    /// </summary>
    private static void Write(Mist.Common.C2S_Challenge_Duel_Start_Fight obj, ProtoBuf.ProtoWriter dest)
    {
        // Requires the exact runtime type. A subclass instance would carry members that this field
        // list does not describe, so it is refused here rather than written without them.
        if (((object)obj).GetType() != typeof(Mist.Common.C2S_Challenge_Duel_Start_Fight))
        {
            // protobuf-net's ThrowUnexpectedSubtype throws, naming both the expected type and the
            // actual type. The write then stops before any bytes are emitted.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_Challenge_Duel_Start_Fight), ((object)obj).GetType());
        }
        // There is no default-value check, so field 1 is written even when stage_key_id is 0. For
        // example, 0 is sent as the header byte 0x08 followed by the byte 0x00.
        int num = obj.stage_key_id;
        // Variant is the varint wire type. With field number 1 the header encodes as (1 << 3) | 0,
        // which is the single byte 0x08.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Encodes the value as an int32 varint, so 5 becomes the byte 0x05 and 300 becomes 0xAC
        // 0x02. A negative value takes 10 bytes, because it is sign-extended to 64 bits.
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        // Re-emits any unknown fields captured by AppendExtensionData during an earlier Read. This
        // call must come after the known fields, since it only appends to what has already been
        // written.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads C2S_Challenge_Duel_Start_Fight using the same lazy-create, merge-into-existing pattern
    /// as the duel player-info reader above. It is the mirror of the Write method: it expects field
    /// 1 as an int32 and keeps everything else as extension data.
    /// </summary>
    private static Mist.Common.C2S_Challenge_Duel_Start_Fight Read(Mist.Common.C2S_Challenge_Duel_Start_Fight obj, ProtoBuf.ProtoReader source)
    {
        // The loop ends when ReadFieldHeader returns 0 at the end of the message. A message with
        // repeated field 1 entries is read entry by entry, and each entry overwrites the last.
        for (int field = source.ReadFieldHeader(); field > 0; field = source.ReadFieldHeader())
        {
            // Only field number 1 is known. A peer that sends stage_key_id under any other number
            // will have it stored as extension data, and stage_key_id will stay unset.
            if (field == 1)
            {
                if (obj == null)
                {
                    // Created only when the caller passed null, so a supplied instance keeps any
                    // state that this message does not overwrite.
                    Mist.Common.C2S_Challenge_Duel_Start_Fight created = new Mist.Common.C2S_Challenge_Duel_Start_Fight();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                // Decodes the varint written by the Write method. The bytes 0x08 0x05 give
                // stage_key_id 5, and a 10-byte negative encoding gives back the negative int.
                int num = source.ReadInt32();
                obj.stage_key_id = num;
                continue;
            }
            // Handles every field number other than 1. The object must exist first, because the
            // extension data is attached to it.
            if (obj == null)
            {
                Mist.Common.C2S_Challenge_Duel_Start_Fight created = new Mist.Common.C2S_Challenge_Duel_Start_Fight();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                obj = created;
            }
            // Consumes the unknown field's payload whatever its wire type is. This keeps the
            // reader aligned for the next header and preserves the bytes for the later Write call.
            source.AppendExtensionData(obj);
        }
        // An empty message with a null input still produces an instance. Its stage_key_id is then
        // the constructor default, because no field 1 was read.
        if (obj == null)
        {
            Mist.Common.C2S_Challenge_Duel_Start_Fight created = new Mist.Common.C2S_Challenge_Duel_Start_Fight();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        // Returns the instance that was read into. This is either the caller's object or the one
        // created lazily above.
        return obj;
    }
}
