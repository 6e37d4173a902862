/*
 * Converts protobuf wire data to and from two message types of the shared Mist.Common model, using
 * protobuf-net's reader and writer as static members of the ProtocolSerializer type model. The
 * S2C_EndPlatformQuest reader pulls field headers in a loop. It maps field 1 from a wire integer
 * to a NetResult by explicit comparison. It hands each entry of the repeated fields 3 to 6 to the
 * Read overload for that element type, inside a StartSubItem and EndSubItem pair. Both readers
 * create their target object lazily, register it with NoteObject and keep unknown fields as
 * extension data. The C2S_GetPushStatus writer and reader mirror each other over field 1 plus that
 * extension data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Mist.Common;
public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel {

        /// <summary>
        /// Reads one S2C_EndPlatformQuest until the current message or sub-message runs out of
        /// fields. When instance is given, the read merges into it.
        /// </summary>
        private static Mist.Common.S2C_EndPlatformQuest Read(Mist.Common.S2C_EndPlatformQuest instance, ProtoBuf.ProtoReader source) {
            // This value is only stored after a mapped branch assigns it. An unmapped value throws
            // first, so the default is never written to res.
            Mist.Common.NetResult num = default;
            // Holds the field number returned by each ReadFieldHeader call. Any positive value
            // selects one of the branches below. Numbers 1, 3, 4, 5 and 6 have their own handling,
            // and every other number goes to extension data.
            int num2;
            // ReadFieldHeader returns 0 at the end of the message or at the current sub-item
            // limit, which ends the loop.
            while ((num2 = source.ReadFieldHeader()) > 0) {
                // Scratch variable reused for two purposes. In the field 1 branch it holds the raw
                // wire integer being mapped. In the list branches it holds the captured field
                // number that decides whether the inner loop reads another entry.
                int num3;
                // Field 1 is tested first and its branch always ends in continue or a throw. The
                // dispatch further down therefore only ever sees the other field numbers.
                if (num2 == 1) {
                    // The instance is only created when the first field arrives. A caller-supplied
                    // instance is filled in place, so its values survive for fields absent from
                    // the stream.
                    if (instance == null) {
                        Mist.Common.S2C_EndPlatformQuest obj = new Mist.Common.S2C_EndPlatformQuest();
                        // The new object is registered with the reader immediately, before any
                        // nested data is read, so reference tracking in protobuf-net can resolve
                        // later references to it.
                        ProtoReader.NoteObject(obj, source);
                        // From here on, every later field fills this same object, because each
                        // branch only creates one while instance is still null.
                        instance = obj;
                    }
                    // ReadInt32 returns the raw number without checking it against NetResult. A
                    // negative or very large wire value reaches the comparison chain unchanged and
                    // ends in the throwing else branch.
                    num3 = source.ReadInt32();
                    // Each wire number is mapped to a NetResult member by explicit comparison
                    // rather than a cast, so the numeric values of the C# members do not have to
                    // equal the wire numbers. For example, wire 9 becomes NoGold even though no
                    // wire number produces a member for 8.
                    if (num3 == 1) {
                        // Worked case: a field 1 value of 1 matches here, so res becomes NR_OK. A
                        // value of 2 fails this test, falls to the next one and becomes NR_Error.
                        num = Mist.Common.NetResult.NR_OK;
                    } else if (num3 == 2) {
                        num = Mist.Common.NetResult.NR_Error;
                    } else if (num3 == 3) {
                        num = Mist.Common.NetResult.NR_InvalidItem;
                    } else if (num3 == 4) {
                        num = Mist.Common.NetResult.NR_InvalidPlayerID;
                    } else if (num3 == 5) {
                        num = Mist.Common.NetResult.NR_InvalidSecurityKey;
                    } else if (num3 == 6) {
                        num = Mist.Common.NetResult.NR_InvalidCharacter;
                    } else if (num3 == 7) {
                        num = Mist.Common.NetResult.NR_AlreadyFriend;
                    } else if (num3 == 9) {
                        // Wire 9 selects NR_OverPendingCount, the first branch after the gap at 8.
                        // From here up to 184, each consecutive wire number has exactly one
                        // branch.
                        num = Mist.Common.NetResult.NR_OverPendingCount;
                    } else if (num3 == 10) {
                        num = Mist.Common.NetResult.NR_InvalidFriendID;
                    } else if (num3 == 11) {
                        num = Mist.Common.NetResult.NR_InvalidStageID;
                    } else if (num3 == 12) {
                        num = Mist.Common.NetResult.NR_OverStageClearCount;
                    } else if (num3 == 13) {
                        num = Mist.Common.NetResult.NR_NoMoreStage;
                    } else if (num3 == 14) {
                        num = Mist.Common.NetResult.NR_InvalidNextStageID;
                    } else if (num3 == 15) {
                        num = Mist.Common.NetResult.NR_InvalidEndGameUser;
                    } else if (num3 == 16) {
                        num = Mist.Common.NetResult.NR_InvalidCertificateKey;
                    } else if (num3 == 17) {
                        num = Mist.Common.NetResult.NR_InvalidStageClearTime;
                    } else if (num3 == 18) {
                        num = Mist.Common.NetResult.NR_UnusualPlayerEnterStage;
                    } else if (num3 == 19) {
                        num = Mist.Common.NetResult.NR_AlreadyGameStageIn;
                    } else if (num3 == 20) {
                        num = Mist.Common.NetResult.NR_NotEnoughBattery;
                    } else if (num3 == 21) {
                        num = Mist.Common.NetResult.NR_ServerSystemErr;
                    } else if (num3 == 22) {
                        num = Mist.Common.NetResult.NR_ServerDropItemErr;
                    } else if (num3 == 23) {
                        num = Mist.Common.NetResult.NR_ServerFindDropErr;
                    } else if (num3 == 24) {
                        num = Mist.Common.NetResult.NR_InvalidRewardItemType;
                    } else if (num3 == 25) {
                        num = Mist.Common.NetResult.NR_NotEnoughGold;
                    } else if (num3 == 26) {
                        num = Mist.Common.NetResult.NR_NotEnoughGem;
                    } else if (num3 == 27) {
                        num = Mist.Common.NetResult.NR_RewardStateError;
                    } else if (num3 == 28) {
                        num = Mist.Common.NetResult.NR_InvalidSelectionIndex;
                    } else if (num3 == 29) {
                        num = Mist.Common.NetResult.NR_InvalidStageMode;
                    } else if (num3 == 30) {
                        num = Mist.Common.NetResult.NR_NotEnoughChallengePoint;
                    } else if (num3 == 31) {
                        num = Mist.Common.NetResult.NR_InvalidOccupyItemType;
                    } else if (num3 == 32) {
                        num = Mist.Common.NetResult.NR_InvalidEquipType;
                    } else if (num3 == 33) {
                        num = Mist.Common.NetResult.NR_InvalidItemID;
                    } else if (num3 == 34) {
                        num = Mist.Common.NetResult.NR_InitDBError;
                    } else if (num3 == 35) {
                        num = Mist.Common.NetResult.NR_AlreadyConnectedUser;
                    } else if (num3 == 36) {
                        num = Mist.Common.NetResult.NR_InvalidStageState;
                    } else if (num3 == 37) {
                        num = Mist.Common.NetResult.NR_OccpyPointFull;
                    } else if (num3 == 38) {
                        num = Mist.Common.NetResult.NR_ItemPowerUpExpFull;
                    } else if (num3 == 39) {
                        num = Mist.Common.NetResult.NR_NotEnoughPowerupSton;
                    } else if (num3 == 40) {
                        num = Mist.Common.NetResult.NR_InvalidEnchantID;
                    } else if (num3 == 41) {
                        num = Mist.Common.NetResult.NR_ItemLevelUpExpFull;
                    } else if (num3 == 42) {
                        num = Mist.Common.NetResult.NR_InvalidUpgradeID;
                    } else if (num3 == 43) {
                        num = Mist.Common.NetResult.NR_NotEnoughUpgradeSton;
                    } else if (num3 == 44) {
                        num = Mist.Common.NetResult.NR_MissionFailed;
                    } else if (num3 == 45) {
                        num = Mist.Common.NetResult.NR_NoInServer;
                    } else if (num3 == 46) {
                        num = Mist.Common.NetResult.NR_RequireNickName;
                    } else if (num3 == 47) {
                        num = Mist.Common.NetResult.NR_InvalidNickNameLength;
                    } else if (num3 == 48) {
                        num = Mist.Common.NetResult.NR_DuplicatedNickName;
                    } else if (num3 == 49) {
                        num = Mist.Common.NetResult.NR_InvalidCharacterType;
                    } else if (num3 == 50) {
                        num = Mist.Common.NetResult.NR_DuplicatedCharaterType;
                    } else if (num3 == 51) {
                        num = Mist.Common.NetResult.NR_InvalidUserDBID;
                    } else if (num3 == 52) {
                        num = Mist.Common.NetResult.NR_InvalidActiveSkillID;
                    } else if (num3 == 53) {
                        num = Mist.Common.NetResult.NR_FullActiveSkillLevel;
                    } else if (num3 == 54) {
                        num = Mist.Common.NetResult.NR_NotEnoughCharacterLevel;
                    } else if (num3 == 55) {
                        num = Mist.Common.NetResult.NR_InvalidPassiveSkillID;
                    } else if (num3 == 56) {
                        num = Mist.Common.NetResult.NR_FullPassiveSkillLevel;
                    } else if (num3 == 57) {
                        num = Mist.Common.NetResult.NR_ClientTimeOut;
                    } else if (num3 == 58) {
                        num = Mist.Common.NetResult.NR_NickNameLengthTooShort;
                    } else if (num3 == 59) {
                        num = Mist.Common.NetResult.NR_NickNameLengthTooLong;
                    } else if (num3 == 60) {
                        num = Mist.Common.NetResult.NR_InvalidChatChannel;
                    } else if (num3 == 61) {
                        num = Mist.Common.NetResult.NR_InvalidChangeItemID;
                    } else if (num3 == 62) {
                        num = Mist.Common.NetResult.NR_InvalidMailSerialID;
                    } else if (num3 == 63) {
                        num = Mist.Common.NetResult.NR_InvalidShopItemID;
                    } else if (num3 == 64) {
                        num = Mist.Common.NetResult.NR_NotEnoughPriceValue;
                    } else if (num3 == 65) {
                        num = Mist.Common.NetResult.NR_InvalidVenderType;
                    } else if (num3 == 66) {
                        num = Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx;
                    } else if (num3 == 67) {
                        num = Mist.Common.NetResult.NR_InvalidChallengeType;
                    } else if (num3 == 68) {
                        num = Mist.Common.NetResult.NR_NotFoundTargetInfo;
                    } else if (num3 == 69) {
                        num = Mist.Common.NetResult.NR_NotFoundRankInfo;
                    } else if (num3 == 70) {
                        num = Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo;
                    } else if (num3 == 71) {
                        num = Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo;
                    } else if (num3 == 72) {
                        num = Mist.Common.NetResult.NR_AlreadyInChallengeStage;
                    } else if (num3 == 73) {
                        num = Mist.Common.NetResult.NR_InvalidEndChallengeStage;
                    } else if (num3 == 74) {
                        num = Mist.Common.NetResult.NR_FailCertificateKeyCheck;
                    } else if (num3 == 75) {
                        num = Mist.Common.NetResult.NR_InvalidShopPriceType;
                    } else if (num3 == 76) {
                        num = Mist.Common.NetResult.NR_InvalidShopScriptInfo;
                    } else if (num3 == 77) {
                        num = Mist.Common.NetResult.NR_FailCreateItem;
                    } else if (num3 == 78) {
                        num = Mist.Common.NetResult.NR_InvalidMailStartIdx;
                    } else if (num3 == 79) {
                        num = Mist.Common.NetResult.NR_NotFoundDetailMailInfo;
                    } else if (num3 == 80) {
                        num = Mist.Common.NetResult.NR_NotFoundStartBuffScript;
                    } else if (num3 == 81) {
                        num = Mist.Common.NetResult.NR_InvalidGoodsType;
                    } else if (num3 == 82) {
                        num = Mist.Common.NetResult.NR_NotFoundChallengeStage;
                    } else if (num3 == 83) {
                        num = Mist.Common.NetResult.NR_NotFoundChallengeDuelScript;
                    } else if (num3 == 84) {
                        num = Mist.Common.NetResult.NR_ChallengeDuelTimeOver;
                    } else if (num3 == 85) {
                        num = Mist.Common.NetResult.NR_NotEnoughTicket;
                    } else if (num3 == 86) {
                        num = Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime;
                    } else if (num3 == 87) {
                        num = Mist.Common.NetResult.NR_InvalidMetaForceID;
                    } else if (num3 == 88) {
                        num = Mist.Common.NetResult.NR_FullMetaForceLevel;
                    } else if (num3 == 89) {
                        num = Mist.Common.NetResult.NR_NotEnoughMetaForceExp;
                    } else if (num3 == 90) {
                        num = Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder;
                    } else if (num3 == 91) {
                        num = Mist.Common.NetResult.NR_NotEnoughModePoint;
                    } else if (num3 == 92) {
                        num = Mist.Common.NetResult.NR_NotEnoughSweepTicket;
                    } else if (num3 == 93) {
                        num = Mist.Common.NetResult.NR_NotClearStage;
                    } else if (num3 == 94) {
                        num = Mist.Common.NetResult.NR_FailNotCompleteMission;
                    } else if (num3 == 95) {
                        num = Mist.Common.NetResult.NR_NotFoundMissionScript;
                    } else if (num3 == 96) {
                        num = Mist.Common.NetResult.NR_InvalidMissionRewardType;
                    } else if (num3 == 97) {
                        num = Mist.Common.NetResult.NR_NotFoundContestsShopInfo;
                    } else if (num3 == 98) {
                        num = Mist.Common.NetResult.NR_InvalidShopType;
                    } else if (num3 == 99) {
                        num = Mist.Common.NetResult.NR_NotUsableItem;
                    } else if (num3 == 100) {
                        num = Mist.Common.NetResult.NR_GameScriptErr;
                    } else if (num3 == 101) {
                        num = Mist.Common.NetResult.NR_InvalidShopReqTeamLV;
                    } else if (num3 == 102) {
                        // Wire values 102 to 107 map to the NR_NM_ members. Each still needs its
                        // own branch, because only an exactly equal number selects a member.
                        num = Mist.Common.NetResult.NR_NM_Session;
                    } else if (num3 == 103) {
                        num = Mist.Common.NetResult.NR_NM_Protocol;
                    } else if (num3 == 104) {
                        num = Mist.Common.NetResult.NR_NM_System;
                    } else if (num3 == 105) {
                        num = Mist.Common.NetResult.NR_NM_InvalidDataFormat;
                    } else if (num3 == 106) {
                        num = Mist.Common.NetResult.NR_NM_NotExistGameToken;
                    } else if (num3 == 107) {
                        num = Mist.Common.NetResult.NR_NM_NotLatestGameToken;
                    } else if (num3 == 108) {
                        num = Mist.Common.NetResult.NR_InvalidTimeContainerID;
                    } else if (num3 == 109) {
                        num = Mist.Common.NetResult.NR_HaveNoItemToConsume;
                    } else if (num3 == 110) {
                        num = Mist.Common.NetResult.NR_FailedToDefaultItemCreation;
                    } else if (num3 == 111) {
                        num = Mist.Common.NetResult.NR_FailedToMetaforceDBCreation;
                    } else if (num3 == 112) {
                        num = Mist.Common.NetResult.NR_FailedToDefaultActiveSkill;
                    } else if (num3 == 113) {
                        num = Mist.Common.NetResult.NR_FailedToDefaultBattery;
                    } else if (num3 == 114) {
                        num = Mist.Common.NetResult.NR_CouldNotFoundDefaultHero;
                    } else if (num3 == 115) {
                        num = Mist.Common.NetResult.NR_AlreadyEnterChannel;
                    } else if (num3 == 116) {
                        num = Mist.Common.NetResult.NR_InvalidChatUser;
                    } else if (num3 == 117) {
                        num = Mist.Common.NetResult.NR_InvalidChannelNumber;
                    } else if (num3 == 118) {
                        num = Mist.Common.NetResult.NR_InvalidGuild;
                    } else if (num3 == 119) {
                        num = Mist.Common.NetResult.NR_BlockPlayer;
                    } else if (num3 == 120) {
                        num = Mist.Common.NetResult.NR_NotEnoughItemExp;
                    } else if (num3 == 121) {
                        num = Mist.Common.NetResult.NR_InvalidAccount;
                    } else if (num3 == 122) {
                        num = Mist.Common.NetResult.NR_DBSaveError;
                    } else if (num3 == 123) {
                        num = Mist.Common.NetResult.NR_FenretoConnectionErr;
                    } else if (num3 == 124) {
                        num = Mist.Common.NetResult.NR_FenreToAuthError;
                    } else if (num3 == 125) {
                        // Wire values 125 to 134 map to the NR_ERR_ members in the same one-to-one
                        // way.
                        num = Mist.Common.NetResult.NR_ERR_SESSION;
                    } else if (num3 == 126) {
                        num = Mist.Common.NetResult.NR_ERR_PROTOCOL;
                    } else if (num3 == 127) {
                        num = Mist.Common.NetResult.NR_ERR_SYSTEM;
                    } else if (num3 == 128) {
                        num = Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT;
                    } else if (num3 == 129) {
                        num = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
                    } else if (num3 == 130) {
                        num = Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
                    } else if (num3 == 131) {
                        num = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
                    } else if (num3 == 132) {
                        num = Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED;
                    } else if (num3 == 133) {
                        num = Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH;
                    } else if (num3 == 134) {
                        num = Mist.Common.NetResult.NR_ERR_TIMEOUT;
                    } else if (num3 == 135) {
                        num = Mist.Common.NetResult.NR_DuplicatedAccount;
                    } else if (num3 == 136) {
                        num = Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB;
                    } else if (num3 == 137) {
                        num = Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB;
                    } else if (num3 == 138) {
                        num = Mist.Common.NetResult.NR_InvalidResourceInfo;
                    } else if (num3 == 139) {
                        num = Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime;
                    } else if (num3 == 140) {
                        num = Mist.Common.NetResult.NR_OverflowRivivalCount;
                    } else if (num3 == 141) {
                        num = Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount;
                    } else if (num3 == 142) {
                        num = Mist.Common.NetResult.NR_NotEnoughMetaForceResource;
                    } else if (num3 == 143) {
                        num = Mist.Common.NetResult.NR_FailStageTimeOver;
                    } else if (num3 == 144) {
                        num = Mist.Common.NetResult.NR_InvalidDungeonType;
                    } else if (num3 == 145) {
                        num = Mist.Common.NetResult.NR_NotExistFriend;
                    } else if (num3 == 146) {
                        num = Mist.Common.NetResult.NR_OverflowFriendInviteCount;
                    } else if (num3 == 147) {
                        num = Mist.Common.NetResult.NR_OverflowFriendDeleteCount;
                    } else if (num3 == 148) {
                        num = Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift;
                    } else if (num3 == 149) {
                        num = Mist.Common.NetResult.NR_OverflowFriendCount;
                    } else if (num3 == 150) {
                        num = Mist.Common.NetResult.NR_OverflowTargetFriendCount;
                    } else if (num3 == 151) {
                        num = Mist.Common.NetResult.NR_LoginError;
                    } else if (num3 == 152) {
                        num = Mist.Common.NetResult.NR_InvisibleShopItem;
                    } else if (num3 == 153) {
                        num = Mist.Common.NetResult.NR_InvalidShopSequence;
                    } else if (num3 == 154) {
                        num = Mist.Common.NetResult.NR_AlreadyLoadedShopData;
                    } else if (num3 == 155) {
                        num = Mist.Common.NetResult.NR_UnusableNickName;
                    } else if (num3 == 156) {
                        num = Mist.Common.NetResult.NR_ContentsSwitchOff;
                    } else if (num3 == 157) {
                        num = Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount;
                    } else if (num3 == 158) {
                        num = Mist.Common.NetResult.NR_NotFoundFriendInfoByName;
                    } else if (num3 == 159) {
                        num = Mist.Common.NetResult.NR_NotFoundFriendInfoInServer;
                    } else if (num3 == 160) {
                        num = Mist.Common.NetResult.NR_GameServerIsFull;
                    } else if (num3 == 161) {
                        num = Mist.Common.NetResult.NR_InvalidParam;
                    } else if (num3 == 162) {
                        num = Mist.Common.NetResult.NR_InvalidSellType;
                    } else if (num3 == 163) {
                        num = Mist.Common.NetResult.NR_InventoryIsFull;
                    } else if (num3 == 164) {
                        num = Mist.Common.NetResult.NR_OverPackageLimitCount;
                    } else if (num3 == 165) {
                        num = Mist.Common.NetResult.NR_NoMorePurchase;
                    } else if (num3 == 166) {
                        num = Mist.Common.NetResult.NR_NotFoundTutorialStepScript;
                    } else if (num3 == 167) {
                        num = Mist.Common.NetResult.NR_ReconnectInSameSession;
                    } else if (num3 == 168) {
                        num = Mist.Common.NetResult.NR_InvalidPortraitID;
                    } else if (num3 == 169) {
                        num = Mist.Common.NetResult.NR_InvalidAppVersion;
                    } else if (num3 == 170) {
                        num = Mist.Common.NetResult.NR_NotEnoughActUpResource;
                    } else if (num3 == 171) {
                        num = Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct;
                    } else if (num3 == 172) {
                        num = Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest;
                    } else if (num3 == 173) {
                        num = Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest;
                    } else if (num3 == 174) {
                        num = Mist.Common.NetResult.NR_NotInProgressPlatformQuest;
                    } else if (num3 == 175) {
                        num = Mist.Common.NetResult.NR_InvalidPlatformQuestID;
                    } else if (num3 == 176) {
                        num = Mist.Common.NetResult.NR_NotEnoughTeamLevel;
                    } else if (num3 == 177) {
                        num = Mist.Common.NetResult.NR_NotClearedPrevStage;
                    } else if (num3 == 178) {
                        num = Mist.Common.NetResult.NR_ServerChecking;
                    } else if (num3 == 179) {
                        num = Mist.Common.NetResult.NR_RedisConnectError;
                    } else if (num3 == 180) {
                        num = Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
                    } else if (num3 == 181) {
                        num = Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo;
                    } else if (num3 == 182) {
                        num = Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType;
                    } else if (num3 == 183) {
                        num = Mist.Common.NetResult.NR_FullChatChannel;
                    } else if (num3 == 184) {
                        // 184 is the highest wire value with a branch. A reply carrying 185 fails
                        // every test and reaches the else branch below.
                        num = Mist.Common.NetResult.NR_DoReboot;
                    } else {
                        // Any wire value without a branch lands here, including 8, 0, negatives
                        // and anything above 184. protobuf-net throws from this call, so
                        // instance.res keeps its previous value and the rest of the message is not
                        // read. A NetResult member the server can send needs its own branch above.
                        source.ThrowEnumException(typeof(Mist.Common.NetResult), num3);
                    }
                    // If field 1 occurs more than once, each occurrence overwrites res and the
                    // last one wins.
                    instance.res = num;
                    // continue returns to ReadFieldHeader for the next field, so the list dispatch
                    // below never runs for field 1.
                    continue;
                }
                // Declared at loop scope but used only by the field 3 branch at the bottom of the
                // loop body.
                List<Mist.Common.PlayerAsset> value;
                // One token variable is shared by all four list branches. Each StartSubItem call
                // overwrites it, and the matching EndSubItem consumes it before the next entry
                // starts, so no two sub-items are ever open at once.
                SubItemToken token;
                // This dispatches the remaining field numbers. Field 3 goes to changed_currency at
                // the bottom of the loop, 4 to changed_battery, 5 to create_item and 6 to
                // gacha_item. Every other number, including 2, is kept as extension data rather
                // than dropped.
                if (num2 != 3) {
                    // A field number that is neither 3 nor 4 goes on to the tests for 5 and 6. If
                    // it matches neither, it ends in the extension data branch.
                    if (num2 != 4) {
                        // Field 5 carries the create_item entries, and each entry is one
                        // ItemInfoArgs sub-message.
                        if (num2 == 5) {
                            // This is the same lazy creation as for field 1. A message whose first
                            // field is 5 still gets an instance before any list is touched.
                            if (instance == null) {
                                Mist.Common.S2C_EndPlatformQuest obj2 = new Mist.Common.S2C_EndPlatformQuest();
                                ProtoReader.NoteObject(obj2, source);
                                instance = obj2;
                            }
                            // The list already on the instance is reused. When a caller passes an
                            // existing object, entries read here are appended after any entries it
                            // already holds.
                            List<Mist.Common.ItemInfoArgs> value2 = instance.create_item;
                            if (value2 == null) {
                                value2 = new List<Mist.Common.ItemInfoArgs>();
                            }
                            // The field number is captured before the loop because the nested Read
                            // moves the reader on to its own fields, which changes FieldNumber.
                            num3 = source.FieldNumber;
                            // The do-while reads one entry unconditionally, because
                            // ReadFieldHeader at the top of the outer loop has already consumed
                            // the header of the first entry.
                            do {
                                List<Mist.Common.ItemInfoArgs> list = value2;
                                // Each entry is a length-prefixed sub-message. StartSubItem limits
                                // the reader to that entry's bytes, and the returned token must be
                                // handed to EndSubItem to restore the outer limit, so the two
                                // calls must stay paired around the nested Read.
                                token = ProtoReader.StartSubItem(source);
                                // The null argument means each entry is read into its own object
                                // instead of being merged into another one. The cast picks the
                                // ItemInfoArgs overload of Read.
                                Mist.Common.ItemInfoArgs item = Read((Mist.Common.ItemInfoArgs)null, source);
                                ProtoReader.EndSubItem(token, source);
                                // Entries are appended in wire order, so the list keeps the
                                // sender's order.
                                list.Add(item);
                            } while (source.TryReadFieldHeader(num3));
                            // TryReadFieldHeader only consumes a header that repeats field 5. A
                            // different header stays unread for the outer loop's ReadFieldHeader,
                            // which continue returns to.
                            continue;
                        }
                        // Field 6 follows the same pattern as field 5, but it collects
                        // TotalRewardInfo entries into gacha_item.
                        if (num2 == 6) {
                            if (instance == null) {
                                Mist.Common.S2C_EndPlatformQuest obj3 = new Mist.Common.S2C_EndPlatformQuest();
                                ProtoReader.NoteObject(obj3, source);
                                instance = obj3;
                            }
                            // As with field 5, any existing gacha_item entries are kept and new
                            // ones go after them.
                            List<Mist.Common.TotalRewardInfo> value3 = instance.gacha_item;
                            if (value3 == null) {
                                value3 = new List<Mist.Common.TotalRewardInfo>();
                            }
                            // This holds 6 here. A later field 6 block that is separated by other
                            // fields re-enters this branch through the outer loop, not through
                            // this inner loop.
                            num3 = source.FieldNumber;
                            do {
                                List<Mist.Common.TotalRewardInfo> list2 = value3;
                                token = ProtoReader.StartSubItem(source);
                                // Casting null to TotalRewardInfo chooses that overload at compile
                                // time. A bare null would be ambiguous, because this class
                                // declares several Read overloads that take a reference type
                                // first.
                                Mist.Common.TotalRewardInfo item2 = Read((Mist.Common.TotalRewardInfo)null, source);
                                // EndSubItem runs only after the nested Read returns. This moves
                                // the reader back to the outer message's limit before
                                // TryReadFieldHeader looks for the next header.
                                ProtoReader.EndSubItem(token, source);
                                list2.Add(item2);
                            } while (source.TryReadFieldHeader(num3));
                            // Returns to the outer loop once the run of consecutive field 6
                            // headers ends.
                            continue;
                        }
                        // Reaching this point means the field number is 2 or lies outside 1 and 3
                        // to 6. The instance is created first so that there is an object to hold
                        // the extension data.
                        if (instance == null) {
                            Mist.Common.S2C_EndPlatformQuest obj4 = new Mist.Common.S2C_EndPlatformQuest();
                            ProtoReader.NoteObject(obj4, source);
                            instance = obj4;
                        }
                        // The cast throws InvalidCastException unless the message type implements
                        // IExtensible. The unknown field is stored on the instance instead of
                        // being skipped.
                        source.AppendExtensionData((IExtensible)instance);
                        // Each unknown field is appended to the same instance, so a message
                        // carrying unknown fields 2 and 7 keeps both, and the loop then reads the
                        // next header.
                        continue;
                    }
                    // Field 4 lands here. changed_battery uses the same PlayerAsset element type
                    // as changed_currency but is its own list.
                    if (instance == null) {
                        Mist.Common.S2C_EndPlatformQuest obj5 = new Mist.Common.S2C_EndPlatformQuest();
                        ProtoReader.NoteObject(obj5, source);
                        instance = obj5;
                    }
                    // An existing changed_battery list is reused, so new entries follow any it
                    // already holds.
                    List<Mist.Common.PlayerAsset> value4 = instance.changed_battery;
                    if (value4 == null) {
                        value4 = new List<Mist.Common.PlayerAsset>();
                    }
                    // This holds 4 for this branch, so only consecutive field 4 headers keep the
                    // inner loop going.
                    num3 = source.FieldNumber;
                    do {
                        List<Mist.Common.PlayerAsset> list3 = value4;
                        token = ProtoReader.StartSubItem(source);
                        // PlayerAsset entries are decoded by the PlayerAsset overload of Read, the
                        // same one that field 3 uses below.
                        Mist.Common.PlayerAsset item3 = Read((Mist.Common.PlayerAsset)null, source);
                        ProtoReader.EndSubItem(token, source);
                        // Each decoded PlayerAsset is added in the order it appeared on the wire.
                        list3.Add(item3);
                    } while (source.TryReadFieldHeader(num3));
                    continue;
                }
                // Only field 3 reaches this point, because the tests above send every other field
                // number elsewhere.
                if (instance == null) {
                    Mist.Common.S2C_EndPlatformQuest obj6 = new Mist.Common.S2C_EndPlatformQuest();
                    ProtoReader.NoteObject(obj6, source);
                    instance = obj6;
                }
                // This uses the value local declared before the dispatch. Existing
                // changed_currency entries are kept, and new entries are appended after them.
                value = instance.changed_currency;
                if (value == null) {
                    value = new List<Mist.Common.PlayerAsset>();
                }
                // This holds 3, so a run of adjacent field 3 entries is read in one pass of the
                // inner loop.
                num3 = source.FieldNumber;
                do {
                    List<Mist.Common.PlayerAsset> list4 = value;
                    token = ProtoReader.StartSubItem(source);
                    Mist.Common.PlayerAsset item4 = Read((Mist.Common.PlayerAsset)null, source);
                    ProtoReader.EndSubItem(token, source);
                    // Example: three adjacent field 3 entries produce three Add calls here. A
                    // field 1 header that follows makes TryReadFieldHeader return false, and the
                    // outer loop then handles it.
                    list4.Add(item4);
                } while (source.TryReadFieldHeader(num3));
            }
            // A message with no fields still yields a new default object, so this method never
            // returns null.
            if (instance == null) {
                Mist.Common.S2C_EndPlatformQuest obj7 = new Mist.Common.S2C_EndPlatformQuest();
                ProtoReader.NoteObject(obj7, source);
                instance = obj7;
            }
            // The result is either the caller's instance, now merged with the stream, or the
            // object created during reading.
            return instance;
        }

        /// <summary>
        /// Serialises one C2S_GetPushStatus. instance must not be null, because GetType on null
        /// throws NullReferenceException before anything is written.
        /// </summary>
        private static void Write(Mist.Common.C2S_GetPushStatus instance, ProtoBuf.ProtoWriter dest) {
            // Only the exact type is accepted and a subclass throws here. This method writes just
            // the fields of C2S_GetPushStatus and would otherwise drop anything a subclass adds
            // without notice.
            Type type = instance.GetType();
            if (type != typeof(Mist.Common.C2S_GetPushStatus)) {
                // ThrowUnexpectedSubtype always throws, so control never reaches the field write
                // for a mismatched type.
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_GetPushStatus), type);
            }
            // registrationid is this message's only known field. It is read once into a local
            // before the null test.
            string value = instance.registrationid;
            // A null registrationid writes nothing, so a reader leaves the field at its default.
            // An empty string is still written, as field 1 with a length of 0.
            if (value != null) {
                // WireType.String is protobuf's length-delimited wire type, which matches the
                // ReadString used for field 1 in Read.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // WriteString writes the length prefix followed by the string's UTF-8 bytes, which
                // completes the length-delimited field started by the header above.
                ProtoWriter.WriteString(value, dest);
            }
            // Extension data gathered when this object was read is written after the known field.
            // Fields this model does not know about are therefore passed on unchanged.
            ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }

        /// <summary>
        /// This mirrors Write: field 1 is registrationid, and every other field is kept as
        /// extension data so Write can emit it again.
        /// </summary>
        private static Mist.Common.C2S_GetPushStatus Read(Mist.Common.C2S_GetPushStatus instance, ProtoBuf.ProtoReader source) {
            // Holds the current field number. A return of 0 from ReadFieldHeader ends reading at
            // the message or sub-item limit.
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                // Field 1 sets the string, and the else branch below takes every other field
                // number.
                if (num == 1) {
                    // The instance is created on the first field of either kind, so an object
                    // built here receives every later field.
                    if (instance == null) {
                        Mist.Common.C2S_GetPushStatus obj = new Mist.Common.C2S_GetPushStatus();
                        ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // ReadString consumes the length prefix and the bytes of field 1, which leaves
                    // the reader at the next header.
                    string text = source.ReadString();
                    // Only a non-null result replaces registrationid. A repeated field 1
                    // overwrites the earlier value, so the last occurrence wins.
                    if (text != null) {
                        instance.registrationid = text;
                    }
                } else {
                    // Any other field number takes this branch, including numbers this model never
                    // defines, such as 2 or 15.
                    if (instance == null) {
                        Mist.Common.C2S_GetPushStatus obj2 = new Mist.Common.C2S_GetPushStatus();
                        ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    // Each unknown field is appended here as it arrives, so a message carrying
                    // fields 2 and 7 keeps both as extension data.
                    source.AppendExtensionData((IExtensible)instance);
                }
            }
            // An empty stream still yields a new default object, so null is never returned.
            if (instance == null) {
                Mist.Common.C2S_GetPushStatus obj3 = new Mist.Common.C2S_GetPushStatus();
                ProtoReader.NoteObject(obj3, source);
                instance = obj3;
            }
            // A caller-supplied instance comes back as the same object, updated in place.
            // Otherwise the object created above is returned.
            return instance;
        }
}
