/*
 * Converts two protobuf messages between objects and wire bytes. It decodes the server's
 * S2C_BuySpecialOffer reply, and it both encodes and decodes the client's C2S_SaveCurrLanguageCode
 * request. The static Read and Write overloads live on the same serializer class, and C# picks
 * among them by the type of the first parameter, so nested PlayerAsset and ItemInfoArgs elements
 * are decoded by calling Read with a typed null. All reading state is held by the ProtoReader
 * passed in: each Read takes field headers from it until its message ends, and leaves the position
 * just past that message. Nested messages must be read between a StartSubItem and its matching
 * EndSubItem. Fields with no case are kept as extension data, and Write sends that data back out
 * after its own field.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using Mist.Common;
public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads S2C_BuySpecialOffer fields in any order until the message ends: 1 res, 2
    /// last_buy_time, 3 changed_currency, 4 changed_battery, 5 create_item, 6 goods_id_list. When
    /// an existing instance is passed in, scalar fields are overwritten by what is read.
    /// </summary>
    private static global::Mist.Common.S2C_BuySpecialOffer Read(global::Mist.Common.S2C_BuySpecialOffer instance, global::ProtoBuf.ProtoReader source)
{
        // Holds the field number of the repeated field being read. TryReadFieldHeader compares
        // against it, so only headers with that same number continue a run. Each repeated case
        // sets it again before its loop, so a value left from an earlier field is never used.
        int tag;
        // Raw integer from the wire for field 1, held before it is mapped to a NetResult member.
        int enumValue;
        // Starts at the enum default only so the variable is definitely assigned. Every path that
        // reaches the store at the end of case 1 has already set it in the mapping switch.
        global::Mist.Common.NetResult subValue = default(global::Mist.Common.NetResult);
        // Current field number. ReadFieldHeader also records the wire type, which case 6 reads
        // through source.WireType to tell packed data from unpacked.
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-message, which ends
        // the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Dispatch uses only the field number. Field 6 is the only case that looks at the wire
            // type itself. Every other case relies on the reader calls it makes.
            switch (num)
            {
                // Field 1, res, a varint holding a NetResult code.
                case 1:
                    // A null instance means one is created here, on the first field seen, and
                    // noted with the reader. Every case repeats this check because any field may
                    // come first.
                    if(instance == null)
                    {
                        instance = new global::Mist.Common.S2C_BuySpecialOffer();
                        // Registers the new instance with the reader before any nested message is
                        // read into it. The same two lines appear in every case, so the instance
                        // is created and registered exactly once, whichever field arrives first.
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Decodes one varint. For example, the bytes 08 14 are field 1 with wire type
                    // varint and value 20, which the switch below maps to NR_NotEnoughBattery.
                    enumValue = source.ReadInt32();
                    // Wire numbers are mapped to named members one by one instead of being cast,
                    // so the enum's own numeric values need not match the wire. Any number without
                    // a case, such as 0, 8 or anything above 184, goes to ThrowEnumException and
                    // aborts the whole read.
                    switch(enumValue)
                    {
						// Wire value 1 is the lowest accepted. If field 1 is absent from the
						// message, res keeps whatever the instance already held. If field 1 is
						// present with the value 0, ThrowEnumException is reached.
						case 1: subValue = global::Mist.Common.NetResult.NR_OK; break;
						case 2: subValue = global::Mist.Common.NetResult.NR_Error; break;
						case 3: subValue = global::Mist.Common.NetResult.NR_InvalidItem; break;
						case 4: subValue = global::Mist.Common.NetResult.NR_InvalidPlayerID; break;
						case 5: subValue = global::Mist.Common.NetResult.NR_InvalidSecurityKey; break;
						case 6: subValue = global::Mist.Common.NetResult.NR_InvalidCharacter; break;
						case 7: subValue = global::Mist.Common.NetResult.NR_AlreadyFriend; break;
						case 9: subValue = global::Mist.Common.NetResult.NR_OverPendingCount; break;
						case 10: subValue = global::Mist.Common.NetResult.NR_InvalidFriendID; break;
						case 11: subValue = global::Mist.Common.NetResult.NR_InvalidStageID; break;
						case 12: subValue = global::Mist.Common.NetResult.NR_OverStageClearCount; break;
						case 13: subValue = global::Mist.Common.NetResult.NR_NoMoreStage; break;
						case 14: subValue = global::Mist.Common.NetResult.NR_InvalidNextStageID; break;
						case 15: subValue = global::Mist.Common.NetResult.NR_InvalidEndGameUser; break;
						case 16: subValue = global::Mist.Common.NetResult.NR_InvalidCertificateKey; break;
						case 17: subValue = global::Mist.Common.NetResult.NR_InvalidStageClearTime; break;
						case 18: subValue = global::Mist.Common.NetResult.NR_UnusualPlayerEnterStage; break;
						case 19: subValue = global::Mist.Common.NetResult.NR_AlreadyGameStageIn; break;
						case 20: subValue = global::Mist.Common.NetResult.NR_NotEnoughBattery; break;
						case 21: subValue = global::Mist.Common.NetResult.NR_ServerSystemErr; break;
						case 22: subValue = global::Mist.Common.NetResult.NR_ServerDropItemErr; break;
						case 23: subValue = global::Mist.Common.NetResult.NR_ServerFindDropErr; break;
						case 24: subValue = global::Mist.Common.NetResult.NR_InvalidRewardItemType; break;
						case 25: subValue = global::Mist.Common.NetResult.NR_NotEnoughGold; break;
						case 26: subValue = global::Mist.Common.NetResult.NR_NotEnoughGem; break;
						case 27: subValue = global::Mist.Common.NetResult.NR_RewardStateError; break;
						case 28: subValue = global::Mist.Common.NetResult.NR_InvalidSelectionIndex; break;
						case 29: subValue = global::Mist.Common.NetResult.NR_InvalidStageMode; break;
						case 30: subValue = global::Mist.Common.NetResult.NR_NotEnoughChallengePoint; break;
						case 31: subValue = global::Mist.Common.NetResult.NR_InvalidOccupyItemType; break;
						case 32: subValue = global::Mist.Common.NetResult.NR_InvalidEquipType; break;
						case 33: subValue = global::Mist.Common.NetResult.NR_InvalidItemID; break;
						case 34: subValue = global::Mist.Common.NetResult.NR_InitDBError; break;
						case 35: subValue = global::Mist.Common.NetResult.NR_AlreadyConnectedUser; break;
						case 36: subValue = global::Mist.Common.NetResult.NR_InvalidStageState; break;
						case 37: subValue = global::Mist.Common.NetResult.NR_OccpyPointFull; break;
						case 38: subValue = global::Mist.Common.NetResult.NR_ItemPowerUpExpFull; break;
						case 39: subValue = global::Mist.Common.NetResult.NR_NotEnoughPowerupSton; break;
						case 40: subValue = global::Mist.Common.NetResult.NR_InvalidEnchantID; break;
						case 41: subValue = global::Mist.Common.NetResult.NR_ItemLevelUpExpFull; break;
						case 42: subValue = global::Mist.Common.NetResult.NR_InvalidUpgradeID; break;
						case 43: subValue = global::Mist.Common.NetResult.NR_NotEnoughUpgradeSton; break;
						case 44: subValue = global::Mist.Common.NetResult.NR_MissionFailed; break;
						case 45: subValue = global::Mist.Common.NetResult.NR_NoInServer; break;
						case 46: subValue = global::Mist.Common.NetResult.NR_RequireNickName; break;
						case 47: subValue = global::Mist.Common.NetResult.NR_InvalidNickNameLength; break;
						case 48: subValue = global::Mist.Common.NetResult.NR_DuplicatedNickName; break;
						case 49: subValue = global::Mist.Common.NetResult.NR_InvalidCharacterType; break;
						case 50: subValue = global::Mist.Common.NetResult.NR_DuplicatedCharaterType; break;
						case 51: subValue = global::Mist.Common.NetResult.NR_InvalidUserDBID; break;
						case 52: subValue = global::Mist.Common.NetResult.NR_InvalidActiveSkillID; break;
						case 53: subValue = global::Mist.Common.NetResult.NR_FullActiveSkillLevel; break;
						case 54: subValue = global::Mist.Common.NetResult.NR_NotEnoughCharacterLevel; break;
						case 55: subValue = global::Mist.Common.NetResult.NR_InvalidPassiveSkillID; break;
						case 56: subValue = global::Mist.Common.NetResult.NR_FullPassiveSkillLevel; break;
						case 57: subValue = global::Mist.Common.NetResult.NR_ClientTimeOut; break;
						case 58: subValue = global::Mist.Common.NetResult.NR_NickNameLengthTooShort; break;
						case 59: subValue = global::Mist.Common.NetResult.NR_NickNameLengthTooLong; break;
						case 60: subValue = global::Mist.Common.NetResult.NR_InvalidChatChannel; break;
						// Cases run in ascending wire order. A wire number fixes the meaning of
						// data already sent, so reusing a number for another member would change
						// how stored or in-flight replies decode.
						case 61: subValue = global::Mist.Common.NetResult.NR_InvalidChangeItemID; break;
						case 62: subValue = global::Mist.Common.NetResult.NR_InvalidMailSerialID; break;
						case 63: subValue = global::Mist.Common.NetResult.NR_InvalidShopItemID; break;
						case 64: subValue = global::Mist.Common.NetResult.NR_NotEnoughPriceValue; break;
						case 65: subValue = global::Mist.Common.NetResult.NR_InvalidVenderType; break;
						case 66: subValue = global::Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx; break;
						case 67: subValue = global::Mist.Common.NetResult.NR_InvalidChallengeType; break;
						case 68: subValue = global::Mist.Common.NetResult.NR_NotFoundTargetInfo; break;
						case 69: subValue = global::Mist.Common.NetResult.NR_NotFoundRankInfo; break;
						case 70: subValue = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo; break;
						case 71: subValue = global::Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo; break;
						case 72: subValue = global::Mist.Common.NetResult.NR_AlreadyInChallengeStage; break;
						case 73: subValue = global::Mist.Common.NetResult.NR_InvalidEndChallengeStage; break;
						case 74: subValue = global::Mist.Common.NetResult.NR_FailCertificateKeyCheck; break;
						case 75: subValue = global::Mist.Common.NetResult.NR_InvalidShopPriceType; break;
						case 76: subValue = global::Mist.Common.NetResult.NR_InvalidShopScriptInfo; break;
						case 77: subValue = global::Mist.Common.NetResult.NR_FailCreateItem; break;
						case 78: subValue = global::Mist.Common.NetResult.NR_InvalidMailStartIdx; break;
						case 79: subValue = global::Mist.Common.NetResult.NR_NotFoundDetailMailInfo; break;
						case 80: subValue = global::Mist.Common.NetResult.NR_NotFoundStartBuffScript; break;
						case 81: subValue = global::Mist.Common.NetResult.NR_InvalidGoodsType; break;
						case 82: subValue = global::Mist.Common.NetResult.NR_NotFoundChallengeStage; break;
						case 83: subValue = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelScript; break;
						case 84: subValue = global::Mist.Common.NetResult.NR_ChallengeDuelTimeOver; break;
						case 85: subValue = global::Mist.Common.NetResult.NR_NotEnoughTicket; break;
						case 86: subValue = global::Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime; break;
						case 87: subValue = global::Mist.Common.NetResult.NR_InvalidMetaForceID; break;
						case 88: subValue = global::Mist.Common.NetResult.NR_FullMetaForceLevel; break;
						case 89: subValue = global::Mist.Common.NetResult.NR_NotEnoughMetaForceExp; break;
						case 90: subValue = global::Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder; break;
						case 91: subValue = global::Mist.Common.NetResult.NR_NotEnoughModePoint; break;
						case 92: subValue = global::Mist.Common.NetResult.NR_NotEnoughSweepTicket; break;
						case 93: subValue = global::Mist.Common.NetResult.NR_NotClearStage; break;
						case 94: subValue = global::Mist.Common.NetResult.NR_FailNotCompleteMission; break;
						case 95: subValue = global::Mist.Common.NetResult.NR_NotFoundMissionScript; break;
						case 96: subValue = global::Mist.Common.NetResult.NR_InvalidMissionRewardType; break;
						case 97: subValue = global::Mist.Common.NetResult.NR_NotFoundContestsShopInfo; break;
						case 98: subValue = global::Mist.Common.NetResult.NR_InvalidShopType; break;
						case 99: subValue = global::Mist.Common.NetResult.NR_NotUsableItem; break;
						case 100: subValue = global::Mist.Common.NetResult.NR_GameScriptErr; break;
						case 101: subValue = global::Mist.Common.NetResult.NR_InvalidShopReqTeamLV; break;
						case 102: subValue = global::Mist.Common.NetResult.NR_NM_Session; break;
						case 103: subValue = global::Mist.Common.NetResult.NR_NM_Protocol; break;
						case 104: subValue = global::Mist.Common.NetResult.NR_NM_System; break;
						case 105: subValue = global::Mist.Common.NetResult.NR_NM_InvalidDataFormat; break;
						case 106: subValue = global::Mist.Common.NetResult.NR_NM_NotExistGameToken; break;
						case 107: subValue = global::Mist.Common.NetResult.NR_NM_NotLatestGameToken; break;
						case 108: subValue = global::Mist.Common.NetResult.NR_InvalidTimeContainerID; break;
						case 109: subValue = global::Mist.Common.NetResult.NR_HaveNoItemToConsume; break;
						case 110: subValue = global::Mist.Common.NetResult.NR_FailedToDefaultItemCreation; break;
						case 111: subValue = global::Mist.Common.NetResult.NR_FailedToMetaforceDBCreation; break;
						case 112: subValue = global::Mist.Common.NetResult.NR_FailedToDefaultActiveSkill; break;
						case 113: subValue = global::Mist.Common.NetResult.NR_FailedToDefaultBattery; break;
						case 114: subValue = global::Mist.Common.NetResult.NR_CouldNotFoundDefaultHero; break;
						case 115: subValue = global::Mist.Common.NetResult.NR_AlreadyEnterChannel; break;
						case 116: subValue = global::Mist.Common.NetResult.NR_InvalidChatUser; break;
						case 117: subValue = global::Mist.Common.NetResult.NR_InvalidChannelNumber; break;
						case 118: subValue = global::Mist.Common.NetResult.NR_InvalidGuild; break;
						case 119: subValue = global::Mist.Common.NetResult.NR_BlockPlayer; break;
						case 120: subValue = global::Mist.Common.NetResult.NR_NotEnoughItemExp; break;
						case 121: subValue = global::Mist.Common.NetResult.NR_InvalidAccount; break;
						case 122: subValue = global::Mist.Common.NetResult.NR_DBSaveError; break;
						case 123: subValue = global::Mist.Common.NetResult.NR_FenretoConnectionErr; break;
						case 124: subValue = global::Mist.Common.NetResult.NR_FenreToAuthError; break;
						case 125: subValue = global::Mist.Common.NetResult.NR_ERR_SESSION; break;
						case 126: subValue = global::Mist.Common.NetResult.NR_ERR_PROTOCOL; break;
						case 127: subValue = global::Mist.Common.NetResult.NR_ERR_SYSTEM; break;
						case 128: subValue = global::Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT; break;
						case 129: subValue = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN; break;
						case 130: subValue = global::Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN; break;
						case 131: subValue = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO; break;
						case 132: subValue = global::Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED; break;
						case 133: subValue = global::Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH; break;
						case 134: subValue = global::Mist.Common.NetResult.NR_ERR_TIMEOUT; break;
						case 135: subValue = global::Mist.Common.NetResult.NR_DuplicatedAccount; break;
						case 136: subValue = global::Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB; break;
						case 137: subValue = global::Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB; break;
						case 138: subValue = global::Mist.Common.NetResult.NR_InvalidResourceInfo; break;
						case 139: subValue = global::Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime; break;
						case 140: subValue = global::Mist.Common.NetResult.NR_OverflowRivivalCount; break;
						case 141: subValue = global::Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount; break;
						case 142: subValue = global::Mist.Common.NetResult.NR_NotEnoughMetaForceResource; break;
						case 143: subValue = global::Mist.Common.NetResult.NR_FailStageTimeOver; break;
						case 144: subValue = global::Mist.Common.NetResult.NR_InvalidDungeonType; break;
						case 145: subValue = global::Mist.Common.NetResult.NR_NotExistFriend; break;
						case 146: subValue = global::Mist.Common.NetResult.NR_OverflowFriendInviteCount; break;
						case 147: subValue = global::Mist.Common.NetResult.NR_OverflowFriendDeleteCount; break;
						case 148: subValue = global::Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift; break;
						case 149: subValue = global::Mist.Common.NetResult.NR_OverflowFriendCount; break;
						case 150: subValue = global::Mist.Common.NetResult.NR_OverflowTargetFriendCount; break;
						case 151: subValue = global::Mist.Common.NetResult.NR_LoginError; break;
						case 152: subValue = global::Mist.Common.NetResult.NR_InvisibleShopItem; break;
						case 153: subValue = global::Mist.Common.NetResult.NR_InvalidShopSequence; break;
						case 154: subValue = global::Mist.Common.NetResult.NR_AlreadyLoadedShopData; break;
						case 155: subValue = global::Mist.Common.NetResult.NR_UnusableNickName; break;
						case 156: subValue = global::Mist.Common.NetResult.NR_ContentsSwitchOff; break;
						case 157: subValue = global::Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount; break;
						case 158: subValue = global::Mist.Common.NetResult.NR_NotFoundFriendInfoByName; break;
						case 159: subValue = global::Mist.Common.NetResult.NR_NotFoundFriendInfoInServer; break;
						case 160: subValue = global::Mist.Common.NetResult.NR_GameServerIsFull; break;
						case 161: subValue = global::Mist.Common.NetResult.NR_InvalidParam; break;
						case 162: subValue = global::Mist.Common.NetResult.NR_InvalidSellType; break;
						case 163: subValue = global::Mist.Common.NetResult.NR_InventoryIsFull; break;
						case 164: subValue = global::Mist.Common.NetResult.NR_OverPackageLimitCount; break;
						case 165: subValue = global::Mist.Common.NetResult.NR_NoMorePurchase; break;
						case 166: subValue = global::Mist.Common.NetResult.NR_NotFoundTutorialStepScript; break;
						case 167: subValue = global::Mist.Common.NetResult.NR_ReconnectInSameSession; break;
						case 168: subValue = global::Mist.Common.NetResult.NR_InvalidPortraitID; break;
						case 169: subValue = global::Mist.Common.NetResult.NR_InvalidAppVersion; break;
						case 170: subValue = global::Mist.Common.NetResult.NR_NotEnoughActUpResource; break;
						case 171: subValue = global::Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct; break;
						case 172: subValue = global::Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest; break;
						case 173: subValue = global::Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest; break;
						case 174: subValue = global::Mist.Common.NetResult.NR_NotInProgressPlatformQuest; break;
						case 175: subValue = global::Mist.Common.NetResult.NR_InvalidPlatformQuestID; break;
						case 176: subValue = global::Mist.Common.NetResult.NR_NotEnoughTeamLevel; break;
						case 177: subValue = global::Mist.Common.NetResult.NR_NotClearedPrevStage; break;
						case 178: subValue = global::Mist.Common.NetResult.NR_ServerChecking; break;
						case 179: subValue = global::Mist.Common.NetResult.NR_RedisConnectError; break;
						case 180: subValue = global::Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy; break;
						case 181: subValue = global::Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo; break;
						case 182: subValue = global::Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType; break;
						case 183: subValue = global::Mist.Common.NetResult.NR_FullChatChannel; break;
						// 184 is the highest code this reader accepts. A sender using a newer code
						// needs a matching case here, or every reply carrying it fails to decode.
						case 184: subValue = global::Mist.Common.NetResult.NR_DoReboot; break;
						// When this call throws, the instance filled so far is not returned, and
						// the exception passes to the caller of this Read.
						default: source.ThrowEnumException(typeof(global::Mist.Common.NetResult), enumValue); break;
                    }
	                // If field 1 appears more than once, the last value wins. The default branch
	                // throws before reaching here, so only a mapped value is stored.
	                instance.res = (global::Mist.Common.NetResult)subValue;
                    // Every case in this method ends with continue instead of break. Nothing
                    // follows the switch inside the loop, so both go straight back to
                    // ReadFieldHeader.
                    continue;
                // Field 2, last_buy_time, a single int32 varint. It is overwritten each time the
                // field appears.
                case 2:
                    if(instance == null)
                    {
                        instance = new global::Mist.Common.S2C_BuySpecialOffer();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Read as a plain varint int32. A negative value takes ten bytes on the wire
                    // but still decodes.
                    instance.last_buy_time = (int)source.ReadInt32();
                    continue;
                // Field 3, changed_currency, a repeated PlayerAsset with one length-delimited
                // element per header.
                case 3:
                    if(instance == null)
                    {
                        instance = new global::Mist.Common.S2C_BuySpecialOffer();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // An existing list on the instance is appended to, not replaced.
                    var fieldValueInChangedCurrency = instance.changed_currency;
                    // A fresh list is made only when the instance holds none. A list from an
                    // earlier read, or from an earlier run of this field in the same message, is
                    // added to.
                    if (fieldValueInChangedCurrency == null)
                    {
                        fieldValueInChangedCurrency = new List<global::Mist.Common.PlayerAsset>();
                    }

                    // FieldNumber is the number ReadFieldHeader just returned, 3 in this case. It
                    // is saved because TryReadFieldHeader needs the number to match against.
                    tag = source.FieldNumber;
                    // The first element's header is already consumed, so the body runs at least
                    // once. TryReadFieldHeader then takes only headers with the same field number
                    // that follow directly. A later, non-adjacent occurrence of the field comes
                    // back through the outer switch and lands in this case again.
                    do
                    {
                        // Each PlayerAsset is a length-prefixed nested message. StartSubItem
                        // limits reading to its bytes, and the matching EndSubItem must run before
                        // the next header is read so the outer position resumes just after the
                        // nested message.
                        global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing a typed null selects the PlayerAsset overload and asks it to
                        // build a new object instead of filling an existing one, so each list
                        // element is its own instance.
                        global::Mist.Common.PlayerAsset value16 = Read((global::Mist.Common.PlayerAsset)null, source);
                        // If the nested Read throws, this EndSubItem is skipped, and the exception
                        // leaves this method with the outer message only partly read.
                        global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
                        // Elements are added in wire order. For example, three PlayerAsset entries
                        // in a row cause three Add calls within a single pass of this do loop.
                        fieldValueInChangedCurrency.Add(value16);
                    }
                    while (source.TryReadFieldHeader(tag));
                    // The next header read after the run is already a different field, or the end
                    // of the message, and the outer switch handles it.
                    continue;
                // Field 4, changed_battery, another repeated PlayerAsset.
                case 4:
                    if(instance == null)
                    {
                        instance = new global::Mist.Common.S2C_BuySpecialOffer();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    var fieldValueInChangedBattery = instance.changed_battery;
                    if (fieldValueInChangedBattery == null)
                    {
                        fieldValueInChangedBattery = new List<global::Mist.Common.PlayerAsset>();
                    }

                    // Set to 4 here, so a run of field 4 headers stops at the first header for any
                    // other field.
                    tag = source.FieldNumber;
                    // Same pattern as field 3, for changed_battery.
                    do
                    {
                        global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Mist.Common.PlayerAsset value16 = Read((global::Mist.Common.PlayerAsset)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
                        // Added in wire order, the same as the elements of field 3.
                        fieldValueInChangedBattery.Add(value16);
                    }
                    while (source.TryReadFieldHeader(tag));
                    continue;
                // Field 5, create_item, a repeated ItemInfoArgs.
                case 5:
                    if(instance == null)
                    {
                        instance = new global::Mist.Common.S2C_BuySpecialOffer();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    var fieldValueInCreateItem = instance.create_item;
                    if (fieldValueInCreateItem == null)
                    {
                        fieldValueInCreateItem = new List<global::Mist.Common.ItemInfoArgs>();
                    }

                    // Set to 5, so only consecutive field 5 headers continue the loop below.
                    tag = source.FieldNumber;
                    // Same pattern as field 3, with ItemInfoArgs as the nested message.
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing a typed null selects the ItemInfoArgs overload, which builds one
                        // new object for each element.
                        global::Mist.Common.ItemInfoArgs value6 = Read((global::Mist.Common.ItemInfoArgs)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        fieldValueInCreateItem.Add(value6);
                    }
                    while (source.TryReadFieldHeader(tag));
                    continue;
                // Field 6, goods_id_list, repeated int32. The wire type decides which of the two
                // layouts below is read.
                case 6:
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.S2C_BuySpecialOffer();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    var fieldValueInGoodsIdList = instance.goods_id_list;
                    if (fieldValueInGoodsIdList == null)
                    {
                        fieldValueInGoodsIdList = new List<int>();
                    }
                    // Repeated ints can arrive packed, as one length-delimited block (wire type
                    // String) holding many varints, or unpacked, with one header per element.
                    // Protobuf readers must accept both, so both branches add to the same list.
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        // Unpacked layout: each element has its own header, and this records 6 so
                        // the loop takes only adjacent field 6 headers.
                        tag = source.FieldNumber;
                        do
                        {
                            // Example: the bytes 30 07 30 09 are two unpacked field 6 varints, so
                            // this line runs twice and adds 7 and then 9.
                            fieldValueInGoodsIdList.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(tag));
                    }
                    else
                    {
                        // Reads the block's varint length prefix and limits the reader to that
                        // many bytes. Example: 32 02 07 09 is field 6 packed, with length 2 and
                        // the values 7 and 9.
                        global::ProtoBuf.SubItemToken st = global::ProtoBuf.ProtoReader.StartSubItem(source);

                        // Reads varints until the packed block's length is used up. An empty block
                        // adds nothing.
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            // Adds one varint from the block for each pass. The packed example
                            // above adds 7 and 9, which gives the same list as the unpacked bytes.
                            fieldValueInGoodsIdList.Add(source.ReadInt32());
                        }
                        // Closes the packed block so reading resumes at the next outer header.
                        // This must run even when the block was empty.
                        global::ProtoBuf.ProtoReader.EndSubItem(st, source);
                    }
                    // A message may mix packed and unpacked parts for field 6, and each part
                    // returns here and adds to the same list.
                    continue;
                // Any field number other than 1 to 6, including ones a newer sender may add.
                default:
                    if(instance == null)
                    {
                        instance = new global::Mist.Common.S2C_BuySpecialOffer();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Fields not handled above are kept on the instance through IExtensible
                    // instead of being skipped. The message type must implement that interface or
                    // this cast throws.
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                    // The field's bytes are consumed here, so the loop can go on to the next
                    // header instead of losing its place.
                    continue;
            }
        }
        // A message with no fields still yields a new empty instance, so this method never returns
        // null.
        if(instance == null)
        {
            instance = new global::Mist.Common.S2C_BuySpecialOffer();
            // Registered the same way as in the cases, so the returned object is noted even when
            // no field was read.
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        // Returns either the instance passed in, now updated, or the one created during this call.
        return instance;
    }
    /// <summary>
    /// Writes the language-code request: field 1 as a length-delimited UTF-8 string when set, then
    /// any kept extension data.
    /// </summary>
    private static void Write(global::Mist.Common.C2S_SaveCurrLanguageCode instance, global::ProtoBuf.ProtoWriter dest)
{
    // The exact-type check makes a subclass of C2S_SaveCurrLanguageCode throw instead of being
    // written as the base type, so fields a subclass adds are never dropped without notice.
    if((object)instance.GetType() != (object)typeof(global::Mist.Common.C2S_SaveCurrLanguageCode)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_SaveCurrLanguageCode), instance.GetType()); }
    {
        // Read once into a local, so the null check and the write both use the same value.
        var _val = instance.language_code;
        // A null language_code writes no field at all. An empty string is not null and is written
        // as a zero-length field 1.
        if (_val != null)
        {
            // Writes tag byte 0A, which is field 1 with wire type length-delimited. For example,
            // "abc" is written as 0A 03 61 62 63.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // Writes the UTF-8 byte count as a varint and then the bytes. The count is in bytes,
            // not characters, so a character that takes two bytes in UTF-8 adds 2 to the prefix.
            global::ProtoBuf.ProtoWriter.WriteString(_val, dest);
        }
    }
    // Unknown fields kept from an earlier read are written after field 1, so data this client does
    // not understand survives a round trip.
    global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
}
    /// <summary>
    /// Counterpart of the Write above. Only field 1 is known, and everything else goes to extension
    /// data.
    /// </summary>
    private static global::Mist.Common.C2S_SaveCurrLanguageCode Read(global::Mist.Common.C2S_SaveCurrLanguageCode instance, global::ProtoBuf.ProtoReader source)
{
        // Field number of the current header, which is 0 once the message ends.
        int num;
        // Each pass reads one field. Repeated field 1 headers are read one after another, and the
        // last string read is the one kept.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Only field 1 has a case. Every other number falls to default and is kept as
            // extension data.
            switch (num)
            {
                // Field 1, language_code, a length-delimited UTF-8 string.
                case 1:
                    if(instance == null)
                    {
                        instance = new global::Mist.Common.C2S_SaveCurrLanguageCode();
                        // Registers the new instance with the reader as soon as it exists, the
                        // same as in the reply reader above.
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Reads the length prefix and then decodes that many bytes as UTF-8. A length
                    // of zero gives an empty string.
                    string val2R = source.ReadString();
                    // The null check leaves a language_code set earlier in place when no string
                    // comes back. An empty string still replaces it.
                    if (val2R != null)
                        instance.language_code = val2R;
                    // Here break only leaves the switch, and the while loop goes on to the next
                    // field header.
                    break;
                // Any field other than 1 is kept, so a later Write sends it back unchanged after
                // field 1.
                default:
                    if(instance == null)
                    {
                        instance = new global::Mist.Common.C2S_SaveCurrLanguageCode();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                    // After the bytes are stored, the loop goes on with the next header.
                    break;
            }
        }
        // An empty message, or one never handled by a case, still produces a registered instance,
        // so this Read never returns null.
        if(instance == null)
        {
            instance = new global::Mist.Common.C2S_SaveCurrLanguageCode();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        // Returns the instance that was passed in, or the one created above, with language_code
        // set from the last field 1 read.
        return instance;
    }
}
