/*
 * Decodes a server-to-client mail item reply and a client-to-server mail delete request, and
 * encodes the delete request, as part of a protobuf-net TypeModel. Each reader loops over field
 * headers from a shared ProtoReader and dispatches on the field number. Each known field is read
 * with the matching typed call, and every other field is stored as extension data on the object.
 * The reply reader turns a wire result number into a NetResult member through a fixed table,
 * copies flags and counters, and hands nested reward and item messages to the TotalRewardInfo and
 * ItemInfoArgs Read overloads, each wrapped in a StartSubItem/EndSubItem pair. Both readers merge
 * into a passed-in object or create one, and they never return null. Write emits the delete
 * request's id and its extension data, which the matching Read takes back in.
 */
using Mist.Common;
using Mist.CommunicationData;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable 1591
  public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
  {
#region ProtoDeserialize
        /// <summary>
        /// Fills an S2C_GetMailItem from the reader, creating one when instance is null. Fields
        /// absent from the stream keep whatever value the instance already had, so a passed-in
        /// object is merged into, not reset.
        /// </summary>
        private static Mist.Common.S2C_GetMailItem Read(Mist.Common.S2C_GetMailItem instance, global::ProtoBuf.ProtoReader reader)
        {
            // Set only inside the switch and copied to res right after it. If field 1 appears more
            // than once, the last value read wins.
            Mist.Common.NetResult code_1 = default(Mist.Common.NetResult);
            // num holds only the field number of the current header. Each case must consume
            // exactly one value with its typed read, or hand it to AppendExtensionData, before the
            // next ReadFieldHeader. A case that read nothing would make the next header be taken
            // from the middle of a value.
            int num; 
            // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
            // which ends the loop. Fields may arrive in any order and each case handles its own
            // number independently.
            while((num = reader.ReadFieldHeader()) > 0)
            {
                // Declared once outside the switch, so cases 5 and 6 share one variable. It only
                // ever holds the token of the element currently being read, from StartSubItem
                // until the EndSubItem that follows.
                global::ProtoBuf.SubItemToken token_myClassList; 
                // Field numbers 1 to 6 are the known fields of the reply. Any other positive
                // number falls to default, so an unrecognised field is kept rather than causing a
                // failure.
                switch(num)
                {
                    // Field 1 is the result code, sent as a varint. For example, the bytes 0x08
                    // 0x02 enter this case with num 1, var_1 becomes 2, and the table below sets
                    // res to NR_Error.
                    case 1:
                    {
                        // The object is created only when the first field arrives. NoteObject
                        // registers it with the reader before any of its own field values,
                        // including nested items, are read.
                        if(instance == null) { instance = new Mist.Common.S2C_GetMailItem(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // The raw number is only checked against the explicit case list. Nothing
                        // is stored on the instance until a case has matched.
                        int var_1 = reader.ReadInt32();
                        // Wire numbers are mapped to NetResult members by name, one explicit case
                        // each, never by casting. Renumbering the enum's members does not change
                        // what a wire value means, but every new wire value needs its own case
                        // here.
                        switch (var_1)
                        {
                            // Wire value 1 is the only number that yields NR_OK. Every other
                            // accepted number selects a different NetResult member, so a caller
                            // that tests res against NR_OK is testing for wire value 1.
                            case 1:// MailCollectItemCode
                                // The result goes into the local code_1 instead of straight into
                                // instance.res. The single store after the switch then happens
                                // only once a case has matched.
                                code_1 = Mist.Common.NetResult.NR_OK;
                                break;
                            // Each case assigns a different member, so the mapping is one to one.
                            // A given res value traces back to exactly one wire number in this
                            // table.
                            case 2:// MailNotExistCode
                                code_1 = Mist.Common.NetResult.NR_Error;
                                break;
                            case 3:// MailBoxNotOpenCode
                                code_1 = Mist.Common.NetResult.NR_InvalidItem;
                                break;
                            case 4:// MailCollectTypeCode
                                code_1 = Mist.Common.NetResult.NR_InvalidPlayerID;
                                break;
                            case 5:// MailIsPermanenceCode
                                code_1 = Mist.Common.NetResult.NR_InvalidSecurityKey;
                                break;
                            case 6:// MailMustCollectItemCode
                                code_1 = Mist.Common.NetResult.NR_InvalidCharacter;
                                break;
                            case 7:// MailIsDelAfterOpenCode
                                code_1 = Mist.Common.NetResult.NR_AlreadyFriend;
                                break;
                            // From wire value 9 up to 184 the cases run in ascending order with no
                            // further gaps. A new wire number beyond 184 has to be appended after
                            // the last case.
                            case 9:// PackageItemNotEnough
                                code_1 = Mist.Common.NetResult.NR_OverPendingCount;
                                break;
                            case 10:// PackageSize_OutOfLimit
                                code_1 = Mist.Common.NetResult.NR_InvalidFriendID;
                                break;
                            case 11:// PackageEquipMaxStackSize_OutOfLimit
                                code_1 = Mist.Common.NetResult.NR_InvalidStageID;
                                break;
                            case 12:// PackageMaxStackSize_OutOfLimit
                                code_1 = Mist.Common.NetResult.NR_OverStageClearCount;
                                break;
                            case 13:// PackageStackSizeNotEnough
                                code_1 = Mist.Common.NetResult.NR_NoMoreStage;
                                break;
                            case 14:// PackageIsFull
                                code_1 = Mist.Common.NetResult.NR_InvalidNextStageID;
                                break;
                            case 15:// PackageIndexIsNotEmpty
                                code_1 = Mist.Common.NetResult.NR_InvalidEndGameUser;
                                break;
                            case 16:// PackageItemNotRemove
                                code_1 = Mist.Common.NetResult.NR_InvalidCertificateKey;
                                break;
                            case 17:// PackageItemCanNotStack
                                code_1 = Mist.Common.NetResult.NR_InvalidStageClearTime;
                                break;
                            case 18:// PackageProtectIndex
                                code_1 = Mist.Common.NetResult.NR_UnusualPlayerEnterStage;
                                break;
                            case 19:// PackageEquipContainProtectIndex
                                code_1 = Mist.Common.NetResult.NR_AlreadyGameStageIn;
                                break;
                            case 20:// PackageNewTypeContainProtectIndex
                                code_1 = Mist.Common.NetResult.NR_NotEnoughBattery;
                                break;
                            case 21:// PackageTypeInappropriate
                                code_1 = Mist.Common.NetResult.NR_ServerSystemErr;
                                break;
                            case 22:// PackageTypeRemoveFail
                                code_1 = Mist.Common.NetResult.NR_ServerDropItemErr;
                                break;
                            case 23:// PackageNewTypeGetFail
                                code_1 = Mist.Common.NetResult.NR_ServerFindDropErr;
                                break;
                            case 24:// PackageItemNotEnoughSellCode
                                code_1 = Mist.Common.NetResult.NR_InvalidRewardItemType;
                                break;
                            case 25:// PackageItemCantSellCode
                                code_1 = Mist.Common.NetResult.NR_NotEnoughGold;
                                break;
                            case 26:// PackageItemPlayersNotExistSellCode
                                code_1 = Mist.Common.NetResult.NR_NotEnoughGem;
                                break;
                            case 27:// ShopTabProhibit
                                code_1 = Mist.Common.NetResult.NR_RewardStateError;
                                break;
                            case 28:// ShopNotOpen
                                code_1 = Mist.Common.NetResult.NR_InvalidSelectionIndex;
                                break;
                            case 29:// ShopItemNotBuy
                                code_1 = Mist.Common.NetResult.NR_InvalidStageMode;
                                break;
                            case 30:// ShopItemNotEnough
                                code_1 = Mist.Common.NetResult.NR_NotEnoughChallengePoint;
                                break;
                            case 31:// ShopItemProhibit
                                code_1 = Mist.Common.NetResult.NR_InvalidOccupyItemType;
                                break;
                            case 32:// ShopItemSelled
                                code_1 = Mist.Common.NetResult.NR_InvalidEquipType;
                                break;
                            case 33:// ShopBuyUseCreditEnough
                                code_1 = Mist.Common.NetResult.NR_InvalidItemID;
                                break;
                            case 34:// GuildNotExist
                                code_1 = Mist.Common.NetResult.NR_InitDBError;
                                break;
                            case 35:// GuildNameIsExist
                                code_1 = Mist.Common.NetResult.NR_AlreadyConnectedUser;
                                break;
                            case 36:// GuildNameIsEmpty
                                code_1 = Mist.Common.NetResult.NR_InvalidStageState;
                                break;
                            case 37:// GuildNotJoin
                                code_1 = Mist.Common.NetResult.NR_OccpyPointFull;
                                break;
                            case 38:// GuildAlreadyJoin
                                code_1 = Mist.Common.NetResult.NR_ItemPowerUpExpFull;
                                break;
                            case 39:// GuildTargetPlayerNotExist
                                code_1 = Mist.Common.NetResult.NR_NotEnoughPowerupSton;
                                break;
                            case 40:// GuildSameCampaignDays
                                code_1 = Mist.Common.NetResult.NR_InvalidEnchantID;
                                break;
                            case 41:// GuildCampaignNotExist
                                code_1 = Mist.Common.NetResult.NR_ItemLevelUpExpFull;
                                break;
                            case 42:// GuildNotPermissionDisorganize
                                code_1 = Mist.Common.NetResult.NR_InvalidUpgradeID;
                                break;
                            case 43:// GuildCampaignLimitCount
                                code_1 = Mist.Common.NetResult.NR_NotEnoughUpgradeSton;
                                break;
                            case 44:// GuildApplyJoin
                                code_1 = Mist.Common.NetResult.NR_MissionFailed;
                                break;
                            case 45:// GuildNotPermissionAssignPosition
                                code_1 = Mist.Common.NetResult.NR_NoInServer;
                                break;
                            case 46:// GuildPositionNotExist
                                code_1 = Mist.Common.NetResult.NR_RequireNickName;
                                break;
                            case 47:// GuildPositionStateErr
                                code_1 = Mist.Common.NetResult.NR_InvalidNickNameLength;
                                break;
                            case 48:// GuildPositionNumFull
                                code_1 = Mist.Common.NetResult.NR_DuplicatedNickName;
                                break;
                            case 49:// GuildMountErr
                                code_1 = Mist.Common.NetResult.NR_InvalidCharacterType;
                                break;
                            case 50:// GuildNotMakeDonation
                                code_1 = Mist.Common.NetResult.NR_DuplicatedCharaterType;
                                break;
                            case 51:// GuildSkillNotExist
                                code_1 = Mist.Common.NetResult.NR_InvalidUserDBID;
                                break;
                            case 52:// GuildSkillIsMaxLv
                                code_1 = Mist.Common.NetResult.NR_InvalidActiveSkillID;
                                break;
                            case 53:// GuildSkillIsLock
                                code_1 = Mist.Common.NetResult.NR_FullActiveSkillLevel;
                                break;
                            case 54:// GuildSkillPointIsNotEnough
                                code_1 = Mist.Common.NetResult.NR_NotEnoughCharacterLevel;
                                break;
                            case 55:// GuildNotAllowRename
                                code_1 = Mist.Common.NetResult.NR_InvalidPassiveSkillID;
                                break;
                            case 56:// GuildManorCampaignNotExist
                                code_1 = Mist.Common.NetResult.NR_FullPassiveSkillLevel;
                                break;
                            case 57:// GuildPositionIsChairMan
                                code_1 = Mist.Common.NetResult.NR_ClientTimeOut;
                                break;
                            case 58:// GuildNotSameGuild
                                code_1 = Mist.Common.NetResult.NR_NickNameLengthTooShort;
                                break;
                            case 59:// GuildTargetIsNotExist
                                code_1 = Mist.Common.NetResult.NR_NickNameLengthTooLong;
                                break;
                            case 60:// GuildCopyLimitCount
                                code_1 = Mist.Common.NetResult.NR_InvalidChatChannel;
                                break;
                            case 61:// GuildCopyTargetNotExist
                                code_1 = Mist.Common.NetResult.NR_InvalidChangeItemID;
                                break;
                            case 62:// HoldWayNotFindUnit
                                code_1 = Mist.Common.NetResult.NR_InvalidMailSerialID;
                                break;
                            case 63:// HoldWayAlreadyEnterWay
                                code_1 = Mist.Common.NetResult.NR_InvalidShopItemID;
                                break;
                            case 64:// HoldWayTimeLimit
                                code_1 = Mist.Common.NetResult.NR_NotEnoughPriceValue;
                                break;
                            case 65:// HoldWayMissionOver
                                code_1 = Mist.Common.NetResult.NR_InvalidVenderType;
                                break;
                            case 66:// HoldWayBossNotFind
                                code_1 = Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx;
                                break;
                            case 67:// HoldWayBossNotExistReward
                                code_1 = Mist.Common.NetResult.NR_InvalidChallengeType;
                                break;
                            case 68:// HoldWayBossMapIsMatch
                                code_1 = Mist.Common.NetResult.NR_NotFoundTargetInfo;
                                break;
                            case 69:// HoldWayNotEnter
                                code_1 = Mist.Common.NetResult.NR_NotFoundRankInfo;
                                break;
                            case 70:// MapImpossibleCreate
                                code_1 = Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo;
                                break;
                            case 71:// MapNotEnoughResource
                                code_1 = Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo;
                                break;
                            case 72:// MapIsDisapper
                                code_1 = Mist.Common.NetResult.NR_AlreadyInChallengeStage;
                                break;
                            case 73:// MapIsOccupancy
                                code_1 = Mist.Common.NetResult.NR_InvalidEndChallengeStage;
                                break;
                            case 74:// FenceCreate
                                code_1 = Mist.Common.NetResult.NR_FailCertificateKeyCheck;
                                break;
                            case 75:// FenceNotCreate
                                code_1 = Mist.Common.NetResult.NR_InvalidShopPriceType;
                                break;
                            case 76:// FenceIsFull
                                code_1 = Mist.Common.NetResult.NR_InvalidShopScriptInfo;
                                break;
                            case 77:// FenceSameTroopsDown
                                code_1 = Mist.Common.NetResult.NR_FailCreateItem;
                                break;
                            case 78:// FenceIsNoneTroops
                                code_1 = Mist.Common.NetResult.NR_InvalidMailStartIdx;
                                break;
                            case 79:// FenceTroopsDownErr
                                code_1 = Mist.Common.NetResult.NR_NotFoundDetailMailInfo;
                                break;
                            case 80:// FenceLvMax
                                code_1 = Mist.Common.NetResult.NR_NotFoundStartBuffScript;
                                break;
                            case 81:// FenceLvNotErr
                                code_1 = Mist.Common.NetResult.NR_InvalidGoodsType;
                                break;
                            case 82:// FenceUnitType
                                code_1 = Mist.Common.NetResult.NR_NotFoundChallengeStage;
                                break;
                            case 83:// FenceIsTroopsMax
                                code_1 = Mist.Common.NetResult.NR_NotFoundChallengeDuelScript;
                                break;
                            case 84:// FenceTroopsNotExist
                                code_1 = Mist.Common.NetResult.NR_ChallengeDuelTimeOver;
                                break;
                            case 85:// FenceRepairTargetLvMax
                                code_1 = Mist.Common.NetResult.NR_NotEnoughTicket;
                                break;
                            case 86:// FenceRepairMatDontLvMatch
                                code_1 = Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime;
                                break;
                            case 87:// FenceRepairLvErr
                                code_1 = Mist.Common.NetResult.NR_InvalidMetaForceID;
                                break;
                            case 88:// FenceRepairNotEnough
                                code_1 = Mist.Common.NetResult.NR_FullMetaForceLevel;
                                break;
                            case 89:// FenceLevySuccess
                                code_1 = Mist.Common.NetResult.NR_NotEnoughMetaForceExp;
                                break;
                            case 90:// FenceLevyErr
                                code_1 = Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder;
                                break;
                            case 91:// FenceLevyProductMax
                                code_1 = Mist.Common.NetResult.NR_NotEnoughModePoint;
                                break;
                            case 92:// HiddenQuestNotExist
                                code_1 = Mist.Common.NetResult.NR_NotEnoughSweepTicket;
                                break;
                            case 93:// HiddenQuestNotReward
                                code_1 = Mist.Common.NetResult.NR_NotClearStage;
                                break;
                            case 94:// NotOpenThisPart
                                code_1 = Mist.Common.NetResult.NR_FailNotCompleteMission;
                                break;
                            case 95:// NotComplete
                                code_1 = Mist.Common.NetResult.NR_NotFoundMissionScript;
                                break;
                            case 96:// AlreadyComplete
                                code_1 = Mist.Common.NetResult.NR_InvalidMissionRewardType;
                                break;
                            case 97:// QuestNotFindMonster
                                code_1 = Mist.Common.NetResult.NR_NotFoundContestsShopInfo;
                                break;
                            case 98:// ChatContentIsDefile
                                code_1 = Mist.Common.NetResult.NR_InvalidShopType;
                                break;
                            case 99:// ChatTooFast
                                code_1 = Mist.Common.NetResult.NR_NotUsableItem;
                                break;
                            case 100:// ChatIsClosure
                                code_1 = Mist.Common.NetResult.NR_GameScriptErr;
                                break;
                            case 101:// MaterialInvalid
                                code_1 = Mist.Common.NetResult.NR_InvalidShopReqTeamLV;
                                break;
                            case 102:// IllegalLineup
                                // Wire values 102 to 107 select the NR_NM_ members. These are
                                // separate members from the similarly named NR_ERR_ ones reached
                                // through 125 to 130, so code that compares res must use the
                                // member this table actually assigns.
                                code_1 = Mist.Common.NetResult.NR_NM_Session;
                                break;
                            case 103:// TarnishedEquipment
                                code_1 = Mist.Common.NetResult.NR_NM_Protocol;
                                break;
                            case 104:// ChatCannotEmpty
                                code_1 = Mist.Common.NetResult.NR_NM_System;
                                break;
                            case 105:// ChatChannelisNotExist
                                code_1 = Mist.Common.NetResult.NR_NM_InvalidDataFormat;
                                break;
                            case 106:// WorldMap_NotDiscover
                                code_1 = Mist.Common.NetResult.NR_NM_NotExistGameToken;
                                break;
                            case 107:// AlchemyHighHaveOpen
                                code_1 = Mist.Common.NetResult.NR_NM_NotLatestGameToken;
                                break;
                            case 108:// NotAlchemyHigh
                                code_1 = Mist.Common.NetResult.NR_InvalidTimeContainerID;
                                break;
                            case 109:// NotOpenXMLAttributes
                                code_1 = Mist.Common.NetResult.NR_HaveNoItemToConsume;
                                break;
                            case 110:// NotOpenXMLItemDB
                                code_1 = Mist.Common.NetResult.NR_FailedToDefaultItemCreation;
                                break;
                            case 111:// NotOpenRecipeDB
                                code_1 = Mist.Common.NetResult.NR_FailedToMetaforceDBCreation;
                                break;
                            case 112:// NotOpenXMLRecipe
                                code_1 = Mist.Common.NetResult.NR_FailedToDefaultActiveSkill;
                                break;
                            case 113:// TransactionSourceIsNone
                                code_1 = Mist.Common.NetResult.NR_FailedToDefaultBattery;
                                break;
                            case 114:// TransactionSourcePriceLessThanZero
                                code_1 = Mist.Common.NetResult.NR_CouldNotFoundDefaultHero;
                                break;
                            case 115:// TransactionSourcePriceMaxThanCacheObjectRarityPrice
                                code_1 = Mist.Common.NetResult.NR_AlreadyEnterChannel;
                                break;
                            case 116:// TransactionAuctionStallUseCreditEnough
                                code_1 = Mist.Common.NetResult.NR_InvalidChatUser;
                                break;
                            case 117:// TransactionAuctionStallUseGoldCoinEnough
                                code_1 = Mist.Common.NetResult.NR_InvalidChannelNumber;
                                break;
                            case 118:// SceneNotExistsToUnit
                                code_1 = Mist.Common.NetResult.NR_InvalidGuild;
                                break;
                            case 119:// CreateMonster_CreateDataIsNull
                                code_1 = Mist.Common.NetResult.NR_BlockPlayer;
                                break;
                            case 120:// CreateMonster_MonsterProtoIsNull
                                code_1 = Mist.Common.NetResult.NR_NotEnoughItemExp;
                                break;
                            case 121:// CreateMonster_BaseProtoIsNull
                                code_1 = Mist.Common.NetResult.NR_InvalidAccount;
                                break;
                            case 122:// CreateMonster_SceneIsNull
                                code_1 = Mist.Common.NetResult.NR_DBSaveError;
                                break;
                            case 123:// PvpError_No1_NotFindScene
                                code_1 = Mist.Common.NetResult.NR_FenretoConnectionErr;
                                break;
                            case 124:// PvpError_No1_MyTroopsIsZero
                                code_1 = Mist.Common.NetResult.NR_FenreToAuthError;
                                break;
                            case 125:// PvpError_No4_NotFindMyTroops
                                // Wire values 125 to 134 select the NR_ERR_ group. Swapping one of
                                // these assignments for its NR_NM_ counterpart would change what a
                                // caller sees for the same bytes.
                                code_1 = Mist.Common.NetResult.NR_ERR_SESSION;
                                break;
                            case 126:// Error_TransactionType
                                code_1 = Mist.Common.NetResult.NR_ERR_PROTOCOL;
                                break;
                            case 127:// ErrorPrivateShopSetExist
                                code_1 = Mist.Common.NetResult.NR_ERR_SYSTEM;
                                break;
                            case 128:// ErrorPrivateShopSetIsMakeExpLimit
                                code_1 = Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT;
                                break;
                            case 129:// ErrorPrivateShopSellingOver
                                code_1 = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
                                break;
                            case 130:// ErrorPrivateShopNotExist
                                code_1 = Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
                                break;
                            case 131:// ErrorPrivateShopNotMakeTimeOver
                                code_1 = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
                                break;
                            case 132:// ErrorPrivateShopMaterialIsNotEnough
                                code_1 = Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED;
                                break;
                            case 133:// ErrorPrivateShopTipNotExist
                                code_1 = Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH;
                                break;
                            case 134:// ErrorPrivateShopBuyingOver
                                code_1 = Mist.Common.NetResult.NR_ERR_TIMEOUT;
                                break;
                            case 135:// ErrorPrivateShopCanNotBuyGoodsNumberZero
                                code_1 = Mist.Common.NetResult.NR_DuplicatedAccount;
                                break;
                            case 136:// ErrorPrivateShopSetCanNotDrill
                                code_1 = Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB;
                                break;
                            case 137:// ErrorPrivateShopSetCanNotGetDrill
                                code_1 = Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB;
                                break;
                            case 138:// ErrorPrivateShopBuyingItemAlreadyExist
                                code_1 = Mist.Common.NetResult.NR_InvalidResourceInfo;
                                break;
                            case 139:// ErrorPrivateShopBuyingItemNotExistInBuyList
                                code_1 = Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime;
                                break;
                            case 140:// ErrorPrivateShopBuyingItemNumberZero
                                code_1 = Mist.Common.NetResult.NR_OverflowRivivalCount;
                                break;
                            case 141:// ErrorPrivateShopDrillItemNotExistInMaterialList
                                code_1 = Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount;
                                break;
                            case 142:// ErrorPrivateShopDrillItemAlreadyExist
                                code_1 = Mist.Common.NetResult.NR_NotEnoughMetaForceResource;
                                break;
                            case 143:// ErrorPrivateShopDrillItemNumberZero
                                code_1 = Mist.Common.NetResult.NR_FailStageTimeOver;
                                break;
                            case 144:// ErrorPrivateShopGetRecord
                                code_1 = Mist.Common.NetResult.NR_InvalidDungeonType;
                                break;
                            case 145:// ErrorPrivateShopBuyCannotBuying
                                code_1 = Mist.Common.NetResult.NR_NotExistFriend;
                                break;
                            case 146:// ErrorPrivateShopBuyNoPermission
                                code_1 = Mist.Common.NetResult.NR_OverflowFriendInviteCount;
                                break;
                            case 147:// ErrorProductNotFindFormula
                                code_1 = Mist.Common.NetResult.NR_OverflowFriendDeleteCount;
                                break;
                            case 148:// ErrorProductAreadyExist
                                code_1 = Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift;
                                break;
                            case 149:// ErrorProduct_CreateMaterialBudget
                                code_1 = Mist.Common.NetResult.NR_OverflowFriendCount;
                                break;
                            case 150:// ErrorProduct_NoExistMaterialBudget
                                code_1 = Mist.Common.NetResult.NR_OverflowTargetFriendCount;
                                break;
                            case 151:// ErrorProduct_NotEnoughMaterialBudget
                                code_1 = Mist.Common.NetResult.NR_LoginError;
                                break;
                            case 152:// ErrorProduct_ProductBudgetBindTrueAndFalse
                                code_1 = Mist.Common.NetResult.NR_InvisibleShopItem;
                                break;
                            case 153:// ErrorProductNotFindObject
                                code_1 = Mist.Common.NetResult.NR_InvalidShopSequence;
                                break;
                            case 154:// ErrorProductProduceType
                                code_1 = Mist.Common.NetResult.NR_AlreadyLoadedShopData;
                                break;
                            case 155:// ErrorPackageNotEnoughGridCell
                                code_1 = Mist.Common.NetResult.NR_UnusableNickName;
                                break;
                            case 156:// ErrorMailCollectItemCode
                                code_1 = Mist.Common.NetResult.NR_ContentsSwitchOff;
                                break;
                            case 157:// ErrorMailNotExistCode
                                code_1 = Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount;
                                break;
                            case 158:// ErrorMailBoxNotOpenCode
                                code_1 = Mist.Common.NetResult.NR_NotFoundFriendInfoByName;
                                break;
                            case 159:// ErrorMailCollectTypeCode
                                code_1 = Mist.Common.NetResult.NR_NotFoundFriendInfoInServer;
                                break;
                            case 160:// ErrorMailIsPermanenceCode
                                code_1 = Mist.Common.NetResult.NR_GameServerIsFull;
                                break;
                            case 161:// ErrorMailMustCollectItemCode
                                code_1 = Mist.Common.NetResult.NR_InvalidParam;
                                break;
                            case 162:// ErrorMailIsDelAfterOpenCode
                                code_1 = Mist.Common.NetResult.NR_InvalidSellType;
                                break;
                            case 163:// ErrorGuildNotExist
                                code_1 = Mist.Common.NetResult.NR_InventoryIsFull;
                                break;
                            case 164:// ErrorGuildNameIsExist
                                code_1 = Mist.Common.NetResult.NR_OverPackageLimitCount;
                                break;
                            case 165:// ErrorGuildNameIsEmpty
                                code_1 = Mist.Common.NetResult.NR_NoMorePurchase;
                                break;
                            case 166:// ErrorGuildNotJoin
                                code_1 = Mist.Common.NetResult.NR_NotFoundTutorialStepScript;
                                break;
                            case 167:// ErrorGuildAlreadyJoin
                                code_1 = Mist.Common.NetResult.NR_ReconnectInSameSession;
                                break;
                            case 168:// ErrorGuildTargetPlayerNotExist
                                code_1 = Mist.Common.NetResult.NR_InvalidPortraitID;
                                break;
                            case 169:// ErrorGuildSameCampaignDays
                                code_1 = Mist.Common.NetResult.NR_InvalidAppVersion;
                                break;
                            case 170:// ErrorGuildCampaignNotExist
                                code_1 = Mist.Common.NetResult.NR_NotEnoughActUpResource;
                                break;
                            case 171:// ErrorGuildNotPermissionDisorganize
                                code_1 = Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct;
                                break;
                            case 172:// ErrorGuildCampaignLimitCount
                                code_1 = Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest;
                                break;
                            case 173:// ErrorGuildApplyJoin
                                code_1 = Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest;
                                break;
                            case 174:// ErrorGuildNotPermissionAssignPosition
                                code_1 = Mist.Common.NetResult.NR_NotInProgressPlatformQuest;
                                break;
                            case 175:// ErrorGuildPositionNotExist
                                code_1 = Mist.Common.NetResult.NR_InvalidPlatformQuestID;
                                break;
                            case 176:// ErrorGuildPositionStateErr
                                code_1 = Mist.Common.NetResult.NR_NotEnoughTeamLevel;
                                break;
                            case 177:// ErrorGuildPositionNumFull
                                code_1 = Mist.Common.NetResult.NR_NotClearedPrevStage;
                                break;
                            case 178:// ErrorGuildMountErr
                                code_1 = Mist.Common.NetResult.NR_ServerChecking;
                                break;
                            case 179:// ErrorGuildNotMakeDonation
                                code_1 = Mist.Common.NetResult.NR_RedisConnectError;
                                break;
                            case 180:// ErrorGuildSkillNotExist
                                code_1 = Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
                                break;
                            case 181:// ErrorGuildSkillIsMaxLv
                                code_1 = Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo;
                                break;
                            case 182:// ErrorGuildSkillIsLock
                                code_1 = Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType;
                                break;
                            case 183:// ErrorGuildSkillPointIsNotEnough
                                code_1 = Mist.Common.NetResult.NR_FullChatChannel;
                                break;
                            case 184:// ErrorGuildNotAllowRename
                                // 184 is the highest accepted wire value, and NR_DoReboot can be
                                // reached only through it.
                                code_1 = Mist.Common.NetResult.NR_DoReboot;
                                break;
                            // A value without a case, including 0, 8 and anything above 184, stops
                            // the whole read with an exception. res is therefore never set from an
                            // unmapped number.
                            default:
                                // The unmatched number is passed along, so the resulting exception
                                // reports the exact wire value that had no case.
                                reader.ThrowEnumException(typeof(Mist.Common.NetResult), var_1);
                                break;
                        }
                        // Every accepted field 1 overwrites res here. A passed-in instance
                        // therefore loses its earlier result as soon as the stream carries one.
                        instance.res = code_1;
                        // This break leaves only the field switch. Control returns to the while
                        // loop, which reads the next header.
                        break;
                    }
                    // Field 2 is a varint boolean. For example, the bytes 0x10 0x01 enter this
                    // case and set is_delete to true.
                    case 2:
                    {
                        // The same lazy creation used in every case. Whichever field comes first
                        // in the stream creates the object, so the creation point does not depend
                        // on field order.
                        if(instance == null) { instance = new Mist.Common.S2C_GetMailItem(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // A repeated field 2 leaves the last value read in is_delete.
                        bool var_2 = reader.ReadBoolean();
                        instance.is_delete = var_2;
                        break;
                    }
                    // Field 3 carries the mail id. For example, the bytes 0x18 0x96 0x01 enter
                    // this case and store 150.
                    case 3:
                    {
                        if(instance == null) { instance = new Mist.Common.S2C_GetMailItem(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // Field 3 is a 64-bit varint, the same encoding C2S_DeleteMail uses for
                        // its mail id in field 1.
                        long var_3 = reader.ReadInt64();
                        // A value from the stream always replaces the id already on a passed-in
                        // instance.
                        instance.mail_serial_id = var_3;
                        break;
                    }
                    // Field 4 is a plain int32 varint. For example, the bytes 0x20 0x05 set
                    // unread_mail_count to 5.
                    case 4:
                    {
                        if(instance == null) { instance = new Mist.Common.S2C_GetMailItem(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        int var_4 = reader.ReadInt32();
                        // The count is taken as sent. Nothing here checks its range or sign.
                        instance.unread_mail_count = var_4;
                        break;
                    }
                    // Field 5 holds length-delimited elements with header byte 0x2A. Each
                    // occurrence of the field is one reward, since nested messages are never
                    // packed together into a single field.
                    case 5:
                    {
                        if(instance == null) { instance = new Mist.Common.S2C_GetMailItem(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // Rewards are appended to the list the instance already holds instead of
                        // replacing it. Reading into a prefilled instance keeps the earlier
                        // entries in front of the new ones.
                        var myClassList = instance.reward_info ?? new System.Collections.Generic.List<Mist.Common.TotalRewardInfo>();
                        // The number is captured once because the reader's current field number
                        // changes while each element's own fields are read. The loop condition has
                        // to compare against the outer field, not the last inner one.
                        int fieldNumber = reader.FieldNumber;
                        // The outer loop has already consumed the first element's header, so a
                        // do-while reads that element before any further header check. Three
                        // rewards in a row are consumed in one visit to this case. A later run of
                        // field 5 after some other field comes back into this case through the
                        // outer loop.
                        do
                        {
                            // Each element is a length-prefixed sub-message. The token from
                            // StartSubItem must go to the matching EndSubItem, which checks that
                            // the element read stopped exactly at its length and restores the
                            // outer limit. Dropping either call would make the outer loop misread
                            // the rest of the buffer.
                            token_myClassList = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // The cast only picks the TotalRewardInfo overload. Passing null means
                            // each element is read into its own new object rather than into an
                            // existing one.
                            var item = ProtocolSerializer.Read((Mist.Common.TotalRewardInfo)null, reader);
                            // EndSubItem runs only after the element's own fields are read. The
                            // token taken just above must be the one passed here, so nested
                            // elements close in the reverse order they were opened.
                            global::ProtoBuf.ProtoReader.EndSubItem(token_myClassList, reader);
                            // Each element is added only after its sub-item has been closed. If
                            // reading an element throws, that element never reaches the list.
                            myClassList.Add(item); 
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        // Reached once TryReadFieldHeader sees a different field number or the end
                        // of the data. In either case that header is left unread for the outer
                        // ReadFieldHeader.
                        break;
                    }
                    // Field 6 holds length-delimited ItemInfoArgs elements with header byte 0x32,
                    // read with the same do-while pattern as field 5.
                    case 6:
                    {
                        if(instance == null) { instance = new Mist.Common.S2C_GetMailItem(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // Created items follow the same rule as rewards: new entries are appended
                        // after any items already in the instance's list.
                        var myClassList = instance.create_item_array ?? new System.Collections.Generic.List<Mist.Common.ItemInfoArgs>();
                        // Captured before the first StartSubItem. The nested ItemInfoArgs reader
                        // moves the reader's current field number onto the element's inner fields.
                        int fieldNumber = reader.FieldNumber;
                        // As with rewards, the first element is read without a header check
                        // because the outer loop has already consumed its header.
                        do
                        {
                            // The token must be paired with the EndSubItem below, as for rewards,
                            // or the outer read loses its place in the buffer.
                            token_myClassList = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // The cast picks the ItemInfoArgs overload, and null gives each
                            // created item its own new object.
                            var item = ProtocolSerializer.Read((Mist.Common.ItemInfoArgs)null, reader);
                            // Closes the element opened above and restores the outer length limit,
                            // before TryReadFieldHeader looks for another field 6.
                            global::ProtoBuf.ProtoReader.EndSubItem(token_myClassList, reader);
                            // Items are added in stream order, so the list keeps the order the
                            // sender wrote them.
                            myClassList.Add(item); 
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        // Leaves the switch with the header that follows the last field 6 still
                        // unread, ready for the outer loop.
                        break;
                    }
                    // Any field number other than 1 to 6 lands here, whatever its wire type.
                    default:
                    {
                        // The instance must exist before AppendExtensionData runs, because the
                        // unknown field is attached to that object. For this reason even a message
                        // made only of unknown fields creates one.
                        if(instance == null) { instance = new Mist.Common.S2C_GetMailItem(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // Unknown field numbers are stored as extension data on the instance
                        // instead of being dropped. A writer that appends extension data can then
                        // send them on unchanged.
                        reader.AppendExtensionData(instance); break;
                    }
                }
            }
            // A message with no fields never enters a case, so the object is created here. An
            // empty payload yields an instance with default values, never null.
            if(instance == null) { instance = new Mist.Common.S2C_GetMailItem(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            // When a non-null instance was passed in, the caller gets that same object back,
            // updated in place.
            return instance;
        }
        /// <summary>
        /// Writes a C2S_DeleteMail as field 1, the mail id, followed by any extension data the
        /// instance carries.
        /// </summary>
        private static void Write(Mist.Common.C2S_DeleteMail instance, global::ProtoBuf.ProtoWriter writer)
        {
            // The type check is exact. A subclass instance is rejected because only
            // C2S_DeleteMail's own field and extension data would be written, and anything the
            // subclass adds would be lost.
            if(((object)instance).GetType() != typeof(Mist.Common.C2S_DeleteMail))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_DeleteMail), ((object)instance).GetType());
            // The id is read once into a local, and the header and value below are then written
            // back to back. The header announces a varint, so nothing else may be written between
            // them.
            var var_1 = instance.mail_serial_id;
            // Field 1 is written every time, even when the id is 0, so the receiver always gets an
            // explicit value. For id 300 the bytes are 0x08 (field 1, varint) then 0xAC 0x02. A
            // negative id is sent as a plain varint with no zigzag step and takes ten bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // WriteInt64 writes the varint form that the header above declared. The matching Read
            // and the reply's field 3 read this form back with ReadInt64.
            global::ProtoBuf.ProtoWriter.WriteInt64(var_1, writer);
            // Extension data is appended after the known field. Readers accept fields in any
            // order, so unknown fields captured when this message was read go back out unchanged.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        /// <summary>
        /// Fills a C2S_DeleteMail from the reader, creating one when instance is null. Only field 1
        /// is known. If it is repeated, the last value wins, and if it is absent the id keeps its
        /// existing or default value.
        /// </summary>
        private static Mist.Common.C2S_DeleteMail Read(Mist.Common.C2S_DeleteMail instance, global::ProtoBuf.ProtoReader reader)
        {
            // As in the reply reader, num is only the field number. Each case must consume the
            // value that follows it.
            int num; 
            // The loop ends when ReadFieldHeader returns 0 at the end of the message or of the
            // enclosing sub-item. A delete request with only field 1 makes a single pass through
            // it.
            while((num = reader.ReadFieldHeader()) > 0)
            {
                // Only field 1 is known. For example, the bytes 0x08 0xAC 0x02 written by Write
                // for id 300 enter case 1.
                switch(num)
                {
                    // The mail id, read with the same 64-bit varint encoding that Write produces.
                    // This keeps Write and Read symmetric.
                    case 1:
                    {
                        // The object is created lazily here, as in the reply reader, so a
                        // passed-in instance is filled rather than replaced.
                        if(instance == null) { instance = new Mist.Common.C2S_DeleteMail(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // For the bytes 0xAC 0x02, ReadInt64 returns 300.
                        long var_1 = reader.ReadInt64();
                        // A repeated field 1 overwrites the id each time, so the value read last
                        // is the one that is kept.
                        instance.mail_serial_id = var_1;
                        break;
                    }
                    // Every field number except 1 falls here, so fields added by a newer sender do
                    // not stop the read.
                    default:
                    {
                        // The instance has to exist before the unknown field can be attached to
                        // it.
                        if(instance == null) { instance = new Mist.Common.C2S_DeleteMail(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
                        // Any other field number is kept as extension data. Passing the object
                        // back through Write then re-sends it instead of dropping it.
                        reader.AppendExtensionData(instance); break;
                    }
                }
            }
            // An empty message still produces an object whose mail id is the default, never null.
            if(instance == null) { instance = new Mist.Common.C2S_DeleteMail(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            // The result is the caller's object when one was passed in, otherwise a new one. A
            // null return is impossible because of the check just above.
            return instance;
        }
#endregion
  }

#pragma warning restore 1591
