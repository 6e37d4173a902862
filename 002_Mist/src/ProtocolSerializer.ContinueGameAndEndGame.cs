/*
 * Converts two game messages between objects and the protocol buffers wire format, inside the
 * partial ProtocolSerializer type model: S2C_ContinueGame is only read here, while C2S_EndGame is
 * both written and read. Every Read follows one pattern. It loops over field headers until the
 * reader reports the end, creates the target object on the first field and registers it with the
 * reader, stores known fields directly, and keeps unknown ones as extension data. The repeated
 * PlayerAsset field hands each length-delimited item to the PlayerAsset Read overload of the same
 * class, between StartSubItem and EndSubItem. C2S_EndGame's Write emits fields 1 to 3 in order and
 * then replays stored extension data, so unknown fields survive a Read followed by a Write.
 */
using Mist.Common;
using Mist.CommunicationData;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
    public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Reads one S2C_ContinueGame: field 1 is the result code, field 2 the StageID, and field 3
        /// repeated PlayerAsset sub-messages. Fields may come in any order. A non-null obj is
        /// updated, and fields absent from the stream keep their current values.
        /// </summary>
        private static global::Mist.Common.S2C_ContinueGame Read(global::Mist.Common.S2C_ContinueGame obj, ProtoBuf.ProtoReader reader) {
            // Every path through the switch below either assigns this or throws, so the initial
            // default never reaches obj.result.
            global::Mist.Common.NetResult result = default(global::Mist.Common.NetResult);
            // field receives only the field number from each header. The wire type stays inside
            // the reader and decides how the following ReadInt32, ReadBoolean or StartSubItem call
            // decodes the value. If field 1 never appears, result is never copied out and
            // obj.result keeps whatever value it already had.
            int field;
            // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
            // which ends the loop. Real field numbers are always positive.
            while ((field = reader.ReadFieldHeader()) > 0) {
                // number lives for one loop pass and has two jobs: in cases 1 and 2 it holds the
                // decoded int32, and in case 3 it holds the field number used to spot further
                // items of the same repeated field.
                int number;
                // Cases are chosen by field number alone. For the bytes 08 01 10 05, the loop
                // first sees field 1 with value 1 and then field 2 with value 5. The third header
                // read returns 0 and ends the loop.
                switch (field) {
                    // Field 1 is the result code. As a varint it arrives after the header byte
                    // 0x08, which is (1 << 3) | 0.
                    case 1:
                        // The object is created on the first field that arrives, not up front. A
                        // caller-supplied obj is filled in place and only a null one is replaced.
                        // NoteObject registers the new instance with the reader right after
                        // construction, before any field is stored in it.
                        if (obj == null) {
                            obj = new global::Mist.Common.S2C_ContinueGame();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // The wire carries a plain int32. The switch maps each number to its
                        // NetResult member explicitly rather than by a cast, so the mapping holds
                        // whatever numeric values the enum members have.
                        number = reader.ReadInt32();
                        // A value that ReadInt32 accepts must still match one of the cases. Each
                        // occurrence of field 1 goes through this switch on its own. So if field 1
                        // appears twice and the second carries an unmapped number, the read throws
                        // even though the first occurrence was valid.
                        switch (number) {
                            // This is the smallest accepted wire value, and on the wire the whole
                            // field is the two bytes 08 01. The order of the cases has no effect,
                            // because each case matches one exact integer.
                            case 1: { // NET_RESULT_SUCCESS
                                result = global::Mist.Common.NetResult.NR_OK; break;
                            }
                            case 2: { // NET_RESULT_INVALID_USER
                                result = global::Mist.Common.NetResult.NR_Error; break;
                            }
                            case 3: { // NET_RESULT_INVALID_SESSION
                                result = global::Mist.Common.NetResult.NR_InvalidItem; break;
                            }
                            case 4: { // NET_RESULT_INVALID_EP
                                result = global::Mist.Common.NetResult.NR_InvalidPlayerID; break;
                            }
                            case 5: { // NET_RESULT_INVALID_STPHASE
                                result = global::Mist.Common.NetResult.NR_InvalidSecurityKey; break;
                            }
                            case 6: { // NET_RESULT_INVALID_BPHASE
                                result = global::Mist.Common.NetResult.NR_InvalidCharacter; break;
                            }
                            case 7: { // NET_RESULT_INVALID_APHASE
                                result = global::Mist.Common.NetResult.NR_AlreadyFriend; break;
                            }
                            // After the gap at 8, the accepted numbers run without a break from 9
                            // up to 184.
                            case 9: { // NET_RESULT_SERVER_ERROR_NO_ASSET
                                result = global::Mist.Common.NetResult.NR_OverPendingCount; break;
                            }
                            case 10: { // NET_RESULT_SERVER_ERROR_NO_ENEMY
                                result = global::Mist.Common.NetResult.NR_InvalidFriendID; break;
                            }
                            case 11: { // NET_RESULT_FAIL_NOT_ACTIVE
                                result = global::Mist.Common.NetResult.NR_InvalidStageID; break;
                            }
                            case 12: { // NET_RESULT_FAIL_OUT_OF_USERNUM
                                result = global::Mist.Common.NetResult.NR_OverStageClearCount; break;
                            }
                            case 13: { // NET_RESULT_FAIL_MATCHING
                                result = global::Mist.Common.NetResult.NR_NoMoreStage; break;
                            }
                            case 14: { // NET_RESULT_FAIL_OUT_OF_STAMINA
                                result = global::Mist.Common.NetResult.NR_InvalidNextStageID; break;
                            }
                            case 15: { // NET_RESULT_FAIL_NO_ENEMY_IN_AVE1
                                result = global::Mist.Common.NetResult.NR_InvalidEndGameUser; break;
                            }
                            case 16: { // NET_RESULT_FAIL_NO_ENEMY_IN_AVE2
                                result = global::Mist.Common.NetResult.NR_InvalidCertificateKey; break;
                            }
                            case 17: { // NET_RESULT_FAIL_INVALID_NET_APHASE
                                result = global::Mist.Common.NetResult.NR_InvalidStageClearTime; break;
                            }
                            case 18: { // NET_RESULT_FAIL_NO_ENEMY_IN_AVE3
                                result = global::Mist.Common.NetResult.NR_UnusualPlayerEnterStage; break;
                            }
                            case 19: { // NET_RESULT_FAIL_ITEM_EMPTY
                                result = global::Mist.Common.NetResult.NR_AlreadyGameStageIn; break;
                            }
                            case 20: { // NET_RESULT_FAIL_ENEMY_NUMBER
                                result = global::Mist.Common.NetResult.NR_NotEnoughBattery; break;
                            }
                            case 21: { // NET_RESULT_FAIL_NOT_EXISTS
                                result = global::Mist.Common.NetResult.NR_ServerSystemErr; break;
                            }
                            case 22: { // NET_RESULT_FAIL_PLAY_ALREADY
                                result = global::Mist.Common.NetResult.NR_ServerDropItemErr; break;
                            }
                            case 23: { // NET_RESULT_FAIL_NOT_MATCH
                                result = global::Mist.Common.NetResult.NR_ServerFindDropErr; break;
                            }
                            case 24: { // NET_RESULT_FAIL_NO_MATCH_USER
                                result = global::Mist.Common.NetResult.NR_InvalidRewardItemType; break;
                            }
                            case 25: { // NET_RESULT_FAIL_INVALID_STAGE_HISTORY
                                result = global::Mist.Common.NetResult.NR_NotEnoughGold; break;
                            }
                            case 26: { // NET_RESULT_FAIL_USER_LEVEL_NOT_ENOUGH
                                result = global::Mist.Common.NetResult.NR_NotEnoughGem; break;
                            }
                            case 27: { // NET_RESULT_FAIL_ALREADY_RECV_TODAY
                                result = global::Mist.Common.NetResult.NR_RewardStateError; break;
                            }
                            case 28: { // NET_RESULT_FAIL_NO_ADMIN
                                result = global::Mist.Common.NetResult.NR_InvalidSelectionIndex; break;
                            }
                            case 29: { // NET_RESULT_FAIL_ALREADY_CONTINUE
                                result = global::Mist.Common.NetResult.NR_InvalidStageMode; break;
                            }
                            case 30: { // NET_RESULT_STAMINA_OVERFLOW
                                result = global::Mist.Common.NetResult.NR_NotEnoughChallengePoint; break;
                            }
                            case 31: { // NET_RESULT_FAIL_NOT_ACTIVE_PRIVATE
                                result = global::Mist.Common.NetResult.NR_InvalidOccupyItemType; break;
                            }
                            case 32: { // NET_RESULT_FAIL_ALREADY_PLAYING_PRIVATE
                                result = global::Mist.Common.NetResult.NR_InvalidEquipType; break;
                            }
                            case 33: { // NET_RESULT_MATCH_TIMEOUT
                                result = global::Mist.Common.NetResult.NR_InvalidItemID; break;
                            }
                            case 34: { // NET_RESULT_ERR_OPTMZ_EDITOR_KEY
                                result = global::Mist.Common.NetResult.NR_InitDBError; break;
                            }
                            case 35: { // NET_RESULT_AVAILABLE_CONTINUE
                                result = global::Mist.Common.NetResult.NR_AlreadyConnectedUser; break;
                            }
                            case 36: { // NET_RESULT_FAIL_OPTMZ_HACKING
                                result = global::Mist.Common.NetResult.NR_InvalidStageState; break;
                            }
                            case 37: { // NET_RESULT_FAIL_NOT_ENOUGH_PARTY_NUM
                                result = global::Mist.Common.NetResult.NR_OccpyPointFull; break;
                            }
                            case 38: { // NET_RESULT_FAIL_NOT_ENOUGH_RESURRECTION_ITEM
                                result = global::Mist.Common.NetResult.NR_ItemPowerUpExpFull; break;
                            }
                            case 39: { // NET_RESULT_FAIL_NOT_ENOUGH_STAMINA_ITEM
                                result = global::Mist.Common.NetResult.NR_NotEnoughPowerupSton; break;
                            }
                            case 40: { // NET_RESULT_FAIL_EFFECT_ALREADY_USED
                                result = global::Mist.Common.NetResult.NR_InvalidEnchantID; break;
                            }
                            case 41: { // NET_RESULT_FAIL_ALREADY_ADD_FRIEND
                                result = global::Mist.Common.NetResult.NR_ItemLevelUpExpFull; break;
                            }
                            case 42: { // NET_RESULT_FAIL_PRESENT_CASH
                                result = global::Mist.Common.NetResult.NR_InvalidUpgradeID; break;
                            }
                            case 43: { // NET_RESULT_FAIL_INAPP_PURCHASE
                                result = global::Mist.Common.NetResult.NR_NotEnoughUpgradeSton; break;
                            }
                            case 44: { // NET_RESULT_FAIL_GET_POST
                                result = global::Mist.Common.NetResult.NR_MissionFailed; break;
                            }
                            case 45: { // NET_RESULT_FAIL_ALREADY_AGREED
                                result = global::Mist.Common.NetResult.NR_NoInServer; break;
                            }
                            case 46: { // NET_RESULT_FAIL_DUE
                                result = global::Mist.Common.NetResult.NR_RequireNickName; break;
                            }
                            case 47: { // NET_RESULT_FAIL_OUT_OF_CASH
                                result = global::Mist.Common.NetResult.NR_InvalidNickNameLength; break;
                            }
                            case 48: { // NET_RESULT_FAIL_ALREADY_ACTIVATED
                                result = global::Mist.Common.NetResult.NR_DuplicatedNickName; break;
                            }
                            case 49: { // NET_RESULT_FAIL_OUT_OF_QUEST
                                result = global::Mist.Common.NetResult.NR_InvalidCharacterType; break;
                            }
                            case 50: { // NET_RESULT_FAIL_MATCH_TIMEOUT
                                result = global::Mist.Common.NetResult.NR_DuplicatedCharaterType; break;
                            }
                            case 51: { // NET_RESULT_FAIL_NOT_ENOUGH_QP
                                result = global::Mist.Common.NetResult.NR_InvalidUserDBID; break;
                            }
                            case 52: { // NET_RESULT_FAIL_INVALID_HISTORY
                                result = global::Mist.Common.NetResult.NR_InvalidActiveSkillID; break;
                            }
                            case 53: { // NET_RESULT_FAIL_VER_CONTENT
                                result = global::Mist.Common.NetResult.NR_FullActiveSkillLevel; break;
                            }
                            case 54: { // NET_RESULT_DATA_TYPE
                                result = global::Mist.Common.NetResult.NR_NotEnoughCharacterLevel; break;
                            }
                            case 55: { // NET_RESULT_WRONG_MEMBER
                                result = global::Mist.Common.NetResult.NR_InvalidPassiveSkillID; break;
                            }
                            case 56: { // NET_RESULT_OUT_OF_MEMBER
                                result = global::Mist.Common.NetResult.NR_FullPassiveSkillLevel; break;
                            }
                            case 57: { // NET_RESULT_OUT_OF_STAMINA
                                result = global::Mist.Common.NetResult.NR_ClientTimeOut; break;
                            }
                            case 58: { // NET_RESULT_FAIL_ITEM_LIMIT_OVER
                                result = global::Mist.Common.NetResult.NR_NickNameLengthTooShort; break;
                            }
                            case 59: { // NET_RESULT_FAIL_CARD_LIMIT_OVER
                                result = global::Mist.Common.NetResult.NR_NickNameLengthTooLong; break;
                            }
                            case 60: { // NET_RESULT_FAIL_SELL_PRICE
                                result = global::Mist.Common.NetResult.NR_InvalidChatChannel; break;
                            }
                            case 61: { // NET_RESULT_FAIL_COUNT_NONE
                                result = global::Mist.Common.NetResult.NR_InvalidChangeItemID; break;
                            }
                            case 62: { // NET_RESULT_FAIL_NOT_TUTORIAL_MODE
                                result = global::Mist.Common.NetResult.NR_InvalidMailSerialID; break;
                            }
                            case 63: { // NET_RESULT_FAIL_ALREADY_PLAYING
                                result = global::Mist.Common.NetResult.NR_InvalidShopItemID; break;
                            }
                            case 64: { // NET_RESULT_FAIL_ENCHANT_NONE
                                result = global::Mist.Common.NetResult.NR_NotEnoughPriceValue; break;
                            }
                            case 65: { // NET_RESULT_FAIL_ALREADY_AGREE_COMPANY
                                result = global::Mist.Common.NetResult.NR_InvalidVenderType; break;
                            }
                            case 66: { // NET_RESULT_FAIL_INVALID_DROP_ITEM
                                result = global::Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx; break;
                            }
                            case 67: { // NET_RESULT_FAIL_INVALID_ITEM
                                result = global::Mist.Common.NetResult.NR_InvalidChallengeType; break;
                            }
                            case 68: { // NET_RESULT_FAIL_INVALID_CARD
                                result = global::Mist.Common.NetResult.NR_NotFoundTargetInfo; break;
                            }
                            case 69: { // NET_RESULT_FAIL_INVALID_QUAL
                                result = global::Mist.Common.NetResult.NR_NotFoundRankInfo; break;
                            }
                            case 70: { // NET_RESULT_FAIL_INVALID_PLOT
                                result = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo; break;
                            }
                            case 71: { // NET_RESULT_FAIL_INVALID_GACHA
                                result = global::Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo; break;
                            }
                            case 72: { // NET_RESULT_FAIL_INVALID_BUY
                                result = global::Mist.Common.NetResult.NR_AlreadyInChallengeStage; break;
                            }
                            case 73: { // NET_RESULT_FAIL_INVALID_QUEST
                                result = global::Mist.Common.NetResult.NR_InvalidEndChallengeStage; break;
                            }
                            case 74: { // NET_RESULT_FAIL_INVALID_PAY
                                result = global::Mist.Common.NetResult.NR_FailCertificateKeyCheck; break;
                            }
                            case 75: { // NET_RESULT_FAIL_INVALID_ENCHANT
                                result = global::Mist.Common.NetResult.NR_InvalidShopPriceType; break;
                            }
                            case 76: { // NET_RESULT_FAIL_INVALID_PROMOTION
                                result = global::Mist.Common.NetResult.NR_InvalidShopScriptInfo; break;
                            }
                            case 77: { // NET_RESULT_FAIL_INVALID_ABILITY
                                result = global::Mist.Common.NetResult.NR_FailCreateItem; break;
                            }
                            case 78: { // NET_RESULT_FAIL_INVALID_TRADE
                                result = global::Mist.Common.NetResult.NR_InvalidMailStartIdx; break;
                            }
                            case 79: { // NET_RESULT_FAIL_INVALID_ENHANCED
                                result = global::Mist.Common.NetResult.NR_NotFoundDetailMailInfo; break;
                            }
                            case 80: { // NET_RESULT_FAIL_INVALID_PROPERTY
                                result = global::Mist.Common.NetResult.NR_NotFoundStartBuffScript; break;
                            }
                            case 81: { // NET_RESULT_FAIL_INVALID_ARMOR
                                result = global::Mist.Common.NetResult.NR_InvalidGoodsType; break;
                            }
                            case 82: { // NET_RESULT_FAIL_INVALID_SPEED
                                result = global::Mist.Common.NetResult.NR_NotFoundChallengeStage; break;
                            }
                            case 83: { // NET_RESULT_FAIL_INVALID_STACK
                                result = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelScript; break;
                            }
                            case 84: { // NET_RESULT_FAIL_INVALID_STAMINA
                                result = global::Mist.Common.NetResult.NR_ChallengeDuelTimeOver; break;
                            }
                            case 85: { // NET_RESULT_FAIL_INVALID_FLOOR
                                result = global::Mist.Common.NetResult.NR_NotEnoughTicket; break;
                            }
                            case 86: { // NET_RESULT_FAIL_INVALID_PRIVATE
                                result = global::Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime; break;
                            }
                            case 87: { // NET_RESULT_FAIL_INVALID_TOTAL
                                result = global::Mist.Common.NetResult.NR_InvalidMetaForceID; break;
                            }
                            case 88: { // NET_RESULT_FAIL_INVALID_EVO
                                result = global::Mist.Common.NetResult.NR_FullMetaForceLevel; break;
                            }
                            case 89: { // NET_RESULT_FAIL_INVALID_LV
                                result = global::Mist.Common.NetResult.NR_NotEnoughMetaForceExp; break;
                            }
                            case 90: { // NET_RESULT_FAIL_INVALID_HP
                                result = global::Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder; break;
                            }
                            case 91: { // NET_RESULT_FAIL_INVALID_SP
                                result = global::Mist.Common.NetResult.NR_NotEnoughModePoint; break;
                            }
                            case 92: { // NET_RESULT_FAIL_INVALID_SKILL
                                result = global::Mist.Common.NetResult.NR_NotEnoughSweepTicket; break;
                            }
                            case 93: { // NET_RESULT_FAIL_INVALID_DAMAGE
                                result = global::Mist.Common.NetResult.NR_NotClearStage; break;
                            }
                            case 94: { // NET_RESULT_FAIL_INVALID_AVOIDANCE
                                result = global::Mist.Common.NetResult.NR_FailNotCompleteMission; break;
                            }
                            case 95: { // NET_RESULT_FAIL_INVALID_FATAL
                                result = global::Mist.Common.NetResult.NR_NotFoundMissionScript; break;
                            }
                            case 96: { // NET_RESULT_FAIL_INVALID_SCORE
                                result = global::Mist.Common.NetResult.NR_InvalidMissionRewardType; break;
                            }
                            case 97: { // NET_RESULT_FAIL_INVALID_STR
                                result = global::Mist.Common.NetResult.NR_NotFoundContestsShopInfo; break;
                            }
                            case 98: { // NET_RESULT_FAIL_INVALID_VIT
                                result = global::Mist.Common.NetResult.NR_InvalidShopType; break;
                            }
                            case 99: { // NET_RESULT_FAIL_INVALID_INT
                                result = global::Mist.Common.NetResult.NR_NotUsableItem; break;
                            }
                            // Values up to 127 fit in a single varint byte, so 100 arrives as 08
                            // 64.
                            case 100: { // NET_RESULT_FAIL_INVALID_AGI
                                result = global::Mist.Common.NetResult.NR_GameScriptErr; break;
                            }
                            case 101: { // NET_RESULT_FAIL_INVALID_SP_DAMAGE
                                result = global::Mist.Common.NetResult.NR_InvalidShopReqTeamLV; break;
                            }
                            case 102: { // NET_RESULT_FAIL_INVALID_CRITICAL
                                result = global::Mist.Common.NetResult.NR_NM_Session; break;
                            }
                            case 103: { // NET_RESULT_FAIL_INVALID_SCORE_TIME
                                result = global::Mist.Common.NetResult.NR_NM_Protocol; break;
                            }
                            case 104: { // NET_RESULT_FAIL_INVALID_BOX
                                result = global::Mist.Common.NetResult.NR_NM_System; break;
                            }
                            case 105: { // NET_RESULT_FAIL_INVALID_BAG
                                result = global::Mist.Common.NetResult.NR_NM_InvalidDataFormat; break;
                            }
                            case 106: { // NET_RESULT_FAIL_INVALID_PREMIUM
                                result = global::Mist.Common.NetResult.NR_NM_NotExistGameToken; break;
                            }
                            case 107: { // NET_RESULT_FAIL_INVALID_STR_GROW
                                result = global::Mist.Common.NetResult.NR_NM_NotLatestGameToken; break;
                            }
                            case 108: { // NET_RESULT_FAIL_INVALID_VIT_GROW
                                result = global::Mist.Common.NetResult.NR_InvalidTimeContainerID; break;
                            }
                            case 109: { // NET_RESULT_FAIL_INVALID_INT_GROW
                                result = global::Mist.Common.NetResult.NR_HaveNoItemToConsume; break;
                            }
                            case 110: { // NET_RESULT_FAIL_INVALID_AGI_GROW
                                result = global::Mist.Common.NetResult.NR_FailedToDefaultItemCreation; break;
                            }
                            case 111: { // NET_RESULT_FAIL_INVALID_EQUIP
                                result = global::Mist.Common.NetResult.NR_FailedToMetaforceDBCreation; break;
                            }
                            case 112: { // NET_RESULT_FAIL_INVALID_PARTY
                                result = global::Mist.Common.NetResult.NR_FailedToDefaultActiveSkill; break;
                            }
                            case 113: { // NET_RESULT_FAIL_INVALID_PASSIVE
                                result = global::Mist.Common.NetResult.NR_FailedToDefaultBattery; break;
                            }
                            case 114: { // NET_RESULT_FAIL_INVALID_GUILD
                                result = global::Mist.Common.NetResult.NR_CouldNotFoundDefaultHero; break;
                            }
                            case 115: { // NET_RESULT_FAIL_INVALID_CUSTOMIZE
                                result = global::Mist.Common.NetResult.NR_AlreadyEnterChannel; break;
                            }
                            case 116: { // NET_RESULT_FAIL_INVALID_ACTIVE
                                result = global::Mist.Common.NetResult.NR_InvalidChatUser; break;
                            }
                            case 117: { // NET_RESULT_INVALID_NUMBER_OF_SELL
                                result = global::Mist.Common.NetResult.NR_InvalidChannelNumber; break;
                            }
                            case 118: { // NET_RESULT_FAIL_NOT_DONE_BEFORE_QUEST
                                result = global::Mist.Common.NetResult.NR_InvalidGuild; break;
                            }
                            case 119: { // NET_RESULT_FAIL_INVALID_ACTIVATED
                                result = global::Mist.Common.NetResult.NR_BlockPlayer; break;
                            }
                            case 120: { // NET_RESULT_FAIL_INVALID_TARGET
                                result = global::Mist.Common.NetResult.NR_NotEnoughItemExp; break;
                            }
                            case 121: { // NET_RESULT_FAIL_NOT_PLAYING
                                result = global::Mist.Common.NetResult.NR_InvalidAccount; break;
                            }
                            case 122: { // NET_RESULT_FAIL_INVALID_ABSORB
                                result = global::Mist.Common.NetResult.NR_DBSaveError; break;
                            }
                            case 123: { // NET_RESULT_FAIL_ALREADY_REPORTED_ACATION
                                result = global::Mist.Common.NetResult.NR_FenretoConnectionErr; break;
                            }
                            case 124: { // NET_RESULT_FAIL_OUT_OF_GRADE
                                result = global::Mist.Common.NetResult.NR_FenreToAuthError; break;
                            }
                            case 125: { // NET_RESULT_FAIL_INVALID_GRADE
                                result = global::Mist.Common.NetResult.NR_ERR_SESSION; break;
                            }
                            case 126: { // NET_RESULT_FAIL_USER_GRADE_NOT_ENOUGH
                                result = global::Mist.Common.NetResult.NR_ERR_PROTOCOL; break;
                            }
                            // 127 is the largest number that still fits in one varint byte, and
                            // the field is 08 7F.
                            case 127: { // NET_RESULT_FAIL_SAME_GROUP
                                result = global::Mist.Common.NetResult.NR_ERR_SYSTEM; break;
                            }
                            // From here on, every accepted number needs two varint bytes. 128 has
                            // all of its low seven bits clear, so it is sent as 80 01. The first
                            // byte carries only the continuation bit, and the second carries the
                            // remaining 1.
                            case 128: { // NET_RESULT_FAIL_NO_GUILD_USER
                                result = global::Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT; break;
                            }
                            case 129: { // NET_RESULT_FAIL_DIFFERENT_ACT_STAGE
                                result = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN; break;
                            }
                            case 130: { // NET_RESULT_INVALID_DIFFICULTY
                                result = global::Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN; break;
                            }
                            case 131: { // NET_RESULT_INVALID_REMOVE
                                result = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO; break;
                            }
                            case 132: { // NET_RESULT_RESURRECT_COOLTIME
                                result = global::Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED; break;
                            }
                            case 133: { // NET_RESULT_FAIL_NOT_UNLOCKED_UPGRADE
                                result = global::Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH; break;
                            }
                            case 134: { // NET_RESULT_INVALID_TUTORIAL
                                result = global::Mist.Common.NetResult.NR_ERR_TIMEOUT; break;
                            }
                            case 135: { // NET_RESULT_FAIL_DISABLE_PVP_HOUR
                                result = global::Mist.Common.NetResult.NR_DuplicatedAccount; break;
                            }
                            case 136: { // NET_RESULT_FAIL_DISABLE_PVP_ITEM
                                result = global::Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB; break;
                            }
                            case 137: { // NET_RESULT_FAIL_DISABLE_PVP_EQUIP
                                result = global::Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB; break;
                            }
                            case 138: { // NET_RESULT_FAIL_INVALID_NEW_PLAYER
                                result = global::Mist.Common.NetResult.NR_InvalidResourceInfo; break;
                            }
                            case 139: { // NET_RESULT_FAIL_OUT_OF_ITEM
                                result = global::Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime; break;
                            }
                            case 140: { // NET_RESULT_FAIL_OUT_OF_GOLD
                                result = global::Mist.Common.NetResult.NR_OverflowRivivalCount; break;
                            }
                            case 141: { // NET_RESULT_FAIL_ARMORY_LIMIT
                                result = global::Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount; break;
                            }
                            case 142: { // NET_RESULT_FAIL_ARMORY_PLAYING
                                result = global::Mist.Common.NetResult.NR_NotEnoughMetaForceResource; break;
                            }
                            case 143: { // NET_RESULT_FAIL_CARD_ARCHITACT1
                                result = global::Mist.Common.NetResult.NR_FailStageTimeOver; break;
                            }
                            case 144: { // NET_RESULT_FAIL_CARD_ARCHITACT2
                                result = global::Mist.Common.NetResult.NR_InvalidDungeonType; break;
                            }
                            case 145: { // NET_RESULT_FAIL_CARD_ARCHITACT3
                                result = global::Mist.Common.NetResult.NR_NotExistFriend; break;
                            }
                            case 146: { // NET_RESULT_INVALID_STIME
                                result = global::Mist.Common.NetResult.NR_OverflowFriendInviteCount; break;
                            }
                            case 147: { // NET_RESULT_FAIL_INVALID_EVENT
                                result = global::Mist.Common.NetResult.NR_OverflowFriendDeleteCount; break;
                            }
                            case 148: { // NET_RESULT_FAIL_INVALID_EP
                                result = global::Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift; break;
                            }
                            case 149: { // NET_RESULT_FAIL_INVALID_ENEMY_HP
                                result = global::Mist.Common.NetResult.NR_OverflowFriendCount; break;
                            }
                            case 150: { // NET_RESULT_FAIL_INVALID_ENEMY_RESULT
                                result = global::Mist.Common.NetResult.NR_OverflowTargetFriendCount; break;
                            }
                            case 151: { // NET_RESULT_INVALID_MAGIC_STONE
                                result = global::Mist.Common.NetResult.NR_LoginError; break;
                            }
                            case 152: { // NET_RESULT_SHOP_LIMIT
                                result = global::Mist.Common.NetResult.NR_InvisibleShopItem; break;
                            }
                            case 153: { // NET_RESULT_FAIL_INVALID_ENEMY_ORDER
                                result = global::Mist.Common.NetResult.NR_InvalidShopSequence; break;
                            }
                            case 154: { // NET_RESULT_FAIL_INVALID_KINGDOMBATTLE
                                result = global::Mist.Common.NetResult.NR_AlreadyLoadedShopData; break;
                            }
                            case 155: { // NET_RESULT_FAIL_INVALID_KINGDOMMIDDLEBOSS
                                result = global::Mist.Common.NetResult.NR_UnusableNickName; break;
                            }
                            case 156: { // NET_RESULT_FAIL_INVALID_KINGDOMBOSS
                                result = global::Mist.Common.NetResult.NR_ContentsSwitchOff; break;
                            }
                            case 157: { // NET_RESULT_FAIL_EVENT_FULL
                                result = global::Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount; break;
                            }
                            case 158: { // NET_RESULT_FAIL_EVENT_CLOSE
                                result = global::Mist.Common.NetResult.NR_NotFoundFriendInfoByName; break;
                            }
                            case 159: { // NET_RESULT_FAIL_NOT_TIMECLEAR
                                result = global::Mist.Common.NetResult.NR_NotFoundFriendInfoInServer; break;
                            }
                            case 160: { // NET_RESULT_INVALID_ARENA_TOP3
                                result = global::Mist.Common.NetResult.NR_GameServerIsFull; break;
                            }
                            case 161: { // NET_RESULT_TRADE_USER_WRONG
                                result = global::Mist.Common.NetResult.NR_InvalidParam; break;
                            }
                            case 162: { // NET_RESULT_TRADE_TIME_WRONG
                                result = global::Mist.Common.NetResult.NR_InvalidSellType; break;
                            }
                            case 163: { // NET_RESULT_INVALID_CAMPAIGN_JOIN
                                result = global::Mist.Common.NetResult.NR_InventoryIsFull; break;
                            }
                            case 164: { // NET_RESULT_CAMPAIGN_ALREADY_JOINED
                                result = global::Mist.Common.NetResult.NR_OverPackageLimitCount; break;
                            }
                            case 165: { // NET_RESULT_INVALID_BONUS_TYPE
                                result = global::Mist.Common.NetResult.NR_NoMorePurchase; break;
                            }
                            case 166: { // NET_RESULT_SQUAD_IS_FULL
                                result = global::Mist.Common.NetResult.NR_NotFoundTutorialStepScript; break;
                            }
                            case 167: { // NET_RESULT_ALREADY_VETERAN
                                result = global::Mist.Common.NetResult.NR_ReconnectInSameSession; break;
                            }
                            case 168: { // NET_RESULT_OUT_OF_COST
                                result = global::Mist.Common.NetResult.NR_InvalidPortraitID; break;
                            }
                            case 169: { // NET_RESULT_NO_INVENTORY_SPACE
                                result = global::Mist.Common.NetResult.NR_InvalidAppVersion; break;
                            }
                            case 170: { // NET_RESULT_SQUAD_IS_EMPTY
                                result = global::Mist.Common.NetResult.NR_NotEnoughActUpResource; break;
                            }
                            case 171: { // NET_RESULT_INIT_ERROR
                                result = global::Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct; break;
                            }
                            case 172: { // NET_RESULT_FAIL_NOT_ENOUGH_WAGER_ITEM
                                result = global::Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest; break;
                            }
                            case 173: { // NET_RESULT_FAIL_ALREADY_FIND
                                result = global::Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest; break;
                            }
                            case 174: { // NET_RESULT_FAIL_NOT_ENOUGH_NONBIND_CASH
                                result = global::Mist.Common.NetResult.NR_NotInProgressPlatformQuest; break;
                            }
                            case 175: { // NET_RESULT_AVATAR_FIXED
                                result = global::Mist.Common.NetResult.NR_InvalidPlatformQuestID; break;
                            }
                            case 176: { // NET_RESULT_AVATAR_INVALID_MODEL
                                result = global::Mist.Common.NetResult.NR_NotEnoughTeamLevel; break;
                            }
                            case 177: { // NET_RESULT_AVATAR_FIT_REVERSED
                                result = global::Mist.Common.NetResult.NR_NotClearedPrevStage; break;
                            }
                            case 178: { // NET_RESULT_FAIL_INVALID_GROWTH
                                result = global::Mist.Common.NetResult.NR_ServerChecking; break;
                            }
                            case 179: { // NET_RESULT_EVENT_CURRENCY_LACK
                                result = global::Mist.Common.NetResult.NR_RedisConnectError; break;
                            }
                            case 180: { // NET_RESULT_EVENT_COMPLETED_ASSET_LACK
                                result = global::Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy; break;
                            }
                            case 181: { // NET_RESULT_FAIL_INVALID_TOTAL_GROW
                                result = global::Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo; break;
                            }
                            case 182: { // NET_RESULT_EVENT_INDEX_ALREADY_USED
                                result = global::Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType; break;
                            }
                            case 183: { // NET_RESULT_FAIL_INVALID_STAMINA_RECOVER
                                result = global::Mist.Common.NetResult.NR_FullChatChannel; break;
                            }
                            case 184: { // NET_RESULT_FAIL_INVALID_KINGDOM_TIER
                                // This is the largest accepted number. 184 is 0xB8, and its low
                                // seven bits are 0x38, which becomes B8 once the continuation bit
                                // is set. 184 shifted right by seven leaves 1, so the field is 08
                                // B8 01.
                                result = global::Mist.Common.NetResult.NR_DoReboot; break;
                            }
                            // Only the numbers listed above are accepted. Anything else, including
                            // 0 and 8, makes ThrowEnumException throw and the whole read fail, so
                            // obj.result is never set to an unmapped value. A NetResult member the
                            // server may send needs its own case here.
                            default: reader.ThrowEnumException(typeof(global::Mist.Common.NetResult), number); break;
                        }
                        // If field 1 appears more than once, each occurrence overwrites the last,
                        // and the final one in the stream wins.
                        obj.result = result;
                        // This leaves the field switch only after obj.result has been written, and
                        // the outer while then reads the next header.
                        break;
                    // Field 2 is the StageID as a varint after header 0x10. These are the same
                    // bytes C2S_EndGame's Write emits for its own field 2, so StageID 300 arrives
                    // here as 10 AC 02 too. No range check is made, so any int32, negatives
                    // included, is stored.
                    case 2:
                        // Each case repeats the null check because any field may be the first one
                        // in the stream. A message that opens with StageID must still produce an
                        // object before the assignment below dereferences obj.
                        if (obj == null) {
                            obj = new global::Mist.Common.S2C_ContinueGame();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // ReadInt32 returns the full value whatever the varint's byte length, so 5
                        // in one byte and 300 in two bytes are read the same way.
                        number = reader.ReadInt32();
                        // A missing field 2 leaves StageID at whatever the object already held:
                        // the constructor's value for a new object, or the caller's value for a
                        // passed-in one.
                        obj.StageID = number;
                        break;
                    // Field 3 carries PlayerAsset items as length-delimited sub-messages. Each
                    // item has its own header 0x1A, from (3 << 3) | 2, then a length, then that
                    // many bytes of the asset. Two assets in a row look like 1A, a length, the
                    // first asset's bytes, then 1A again with the second. Both are collected in
                    // one pass of the do loop below.
                    case 3:
                        // obj must exist here because obj.player_asset is read just below, and a
                        // message that starts with field 3 reaches this point with no object yet.
                        if (obj == null) {
                            obj = new global::Mist.Common.S2C_ContinueGame();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // Items are added to the list obj already holds. When obj was passed in,
                        // or field 3 arrives in several runs, new assets go after the earlier ones
                        // rather than replacing them.
                        System.Collections.Generic.List<Mist.Common.PlayerAsset> player_asset = obj.player_asset;
                        if (player_asset == null) {
                            player_asset = new System.Collections.Generic.List<Mist.Common.PlayerAsset>();
                        }
                        // number is reused here to hold the field number, which is 3, and not a
                        // value. TryReadFieldHeader compares the next header against it.
                        number = reader.FieldNumber;
                        // The outer ReadFieldHeader has already consumed the first item's header,
                        // so the body must run once before any header check. A loop that tested
                        // for a header first would look for that header again and miss the first
                        // asset.
                        do {
                            // Every pass adds to the same list that was fetched before the loop,
                            // so all items of one run of field 3 end up together and in stream
                            // order.
                            System.Collections.Generic.List<Mist.Common.PlayerAsset> list = player_asset;
                            // StartSubItem reads the length prefix of one PlayerAsset and limits
                            // the reader to that many bytes. EndSubItem must follow the nested
                            // Read for every item, since it checks that the whole length was
                            // consumed and restores the outer message's limit. Dropping or
                            // reordering the pair would leave the outer loop reading inside the
                            // asset's bytes.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null makes the nested Read build a fresh PlayerAsset for
                            // every item, so list entries never share an instance.
                            Mist.Common.PlayerAsset value = ProtocolSerializer.Read((global::Mist.Common.PlayerAsset)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // The asset is added only after EndSubItem returns. If the nested Read
                            // or the length check throws, the partly read asset never enters the
                            // list.
                            list.Add(value);
                        } while (reader.TryReadFieldHeader(number));
                        // When TryReadFieldHeader finds a different field number, it leaves that
                        // header unconsumed, and the outer while picks it up on its next
                        // ReadFieldHeader call. A stream whose fields run 3, 2, 3 therefore enters
                        // this case twice, once for each run of field 3.
                        break;
                    // Any field number other than 1, 2 or 3 ends up here, whatever its wire type.
                    // For example, field 4 as a varint arrives with header 0x20.
                    default:
                        if (obj == null) {
                            obj = new global::Mist.Common.S2C_ContinueGame();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // Unknown field numbers are stored as extension data on obj instead of
                        // being dropped, so they can be written out again later.
                        reader.AppendExtensionData(obj);
                        // The stored bytes are attached to obj, so obj has to exist before this
                        // call even when no known field has come yet. That is why the default case
                        // also creates it.
                        break;
                }
            }
            // An empty message yields no field headers, and this step still creates an object, so
            // the method never returns null.
            if (obj == null) {
                // This is reached with obj still null only when no object was passed in and the
                // loop saw no header at all.
                obj = new global::Mist.Common.S2C_ContinueGame();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            // With a caller-supplied obj, the same instance comes back, updated. Otherwise it is
            // the object created on the first field or just above. result and StageID are replaced
            // on every read. When obj already holds a player_asset list, reading the same bytes
            // twice into it adds each asset twice.
            return obj;
        }

        /// <summary>
        /// Writes C2S_EndGame as three varint fields: 1 is CertKeyCrc, 2 is StageID and 3 is
        /// is_success.
        /// </summary>
        private static void Write(global::Mist.Common.C2S_EndGame obj, ProtoBuf.ProtoWriter writer) {
            // Any subtype is refused with an exception. This writer emits only the three fields
            // declared on C2S_EndGame and would silently lose anything a subclass adds.
            if (obj.GetType() != typeof(global::Mist.Common.C2S_EndGame)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_EndGame), obj.GetType());
            // All three fields are written every time, zeros and false included. None is skipped
            // as a default, so a StageID of 0 still goes out as 10 00. Fields are emitted in the
            // order 1, 2, 3, while the Read below accepts any order.
            int number = obj.CertKeyCrc;
            // Each header is (field number << 3) | wire type, and Variant is 0. So field 1 gives
            // 0x08, field 2 gives 0x10 and field 3 gives 0x18. For StageID 300 the bytes are 10 AC
            // 02: 300 splits into seven-bit groups 0x2C and 0x02, and the first group gets the
            // continuation bit, giving 0xAC.
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // A negative int32 is written as a sign-extended 64-bit varint and takes ten bytes
            // after the header. Values from 0 to 127 take one byte, and 128 to 16383 take two.
            ProtoBuf.ProtoWriter.WriteInt32(number, writer);
            // number is reused for the second int32 field, because CertKeyCrc has already been
            // written to the wire at this point.
            number = obj.StageID;
            // The header for field 2 is the single byte 0x10.
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            // A negative StageID makes the message longer. -1 goes out as 10 followed by nine FF
            // bytes and a final 01, which is eleven bytes for this field alone.
            ProtoBuf.ProtoWriter.WriteInt32(number, writer);
            // With CertKeyCrc 1, StageID 300, is_success true and no extension data, the whole
            // message is 08 01 10 AC 02 18 01, seven bytes in all.
            bool isSuccess = obj.is_success;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            // true goes out as 18 01 and false as 18 00.
            ProtoBuf.ProtoWriter.WriteBoolean(isSuccess, writer);
            // Extension data kept from an earlier read is written after the three known fields.
            // This lets unknown fields survive a read followed by a write.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads what Write produces, but accepts the fields in any order and tolerates any of them
        /// missing. A missing field leaves the member as it was on a caller-supplied obj, or at the
        /// constructor's value on a new one.
        /// </summary>
        private static global::Mist.Common.C2S_EndGame Read(global::Mist.Common.C2S_EndGame obj, ProtoBuf.ProtoReader reader) {
            // field holds the field number from each header, and a 0 ends the loop as in the
            // S2C_ContinueGame Read above.
            int field;
            // Given the seven bytes from Write's example, the loop runs three times and sets
            // CertKeyCrc to 1, StageID to 300 and is_success to true. It stops when the fourth
            // header read returns 0.
            while ((field = reader.ReadFieldHeader()) > 0) {
                // number carries the decoded int32 for fields 1 and 2 only, while field 3 uses its
                // own bool local.
                int number;
                switch (field) {
                    case 1:
                        // Each case repeats this creation step so that whichever field comes
                        // first, an unknown one included, produces the object before anything is
                        // stored in it.
                        if (obj == null) {
                            obj = new global::Mist.Common.C2S_EndGame();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // ReadInt32 undoes the sign-extended encoding that Write uses, so a
                        // negative CertKeyCrc sent as ten varint bytes comes back as the same
                        // negative int.
                        number = reader.ReadInt32();
                        // If field 1 repeats, the last value read is kept. The same holds for
                        // fields 2 and 3 below.
                        obj.CertKeyCrc = number;
                        break;
                    // Field 2, with header 0x10, holds StageID, and any int32 is stored without a
                    // range check.
                    case 2:
                        if (obj == null) {
                            obj = new global::Mist.Common.C2S_EndGame();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        number = reader.ReadInt32();
                        obj.StageID = number;
                        break;
                    // Field 3, with header 0x18, holds is_success.
                    case 3:
                        if (obj == null) {
                            obj = new global::Mist.Common.C2S_EndGame();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // The bytes 18 01 set true and 18 00 set false, which is exactly what
                        // Write emits for this field.
                        bool isSuccess = reader.ReadBoolean();
                        obj.is_success = isSuccess;
                        break;
                    // Any field number other than 1 to 3 lands here. The object is still created
                    // first, because the extension data is attached to obj.
                    default:
                        if (obj == null) {
                            obj = new global::Mist.Common.C2S_EndGame();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // Unknown fields are kept on obj as extension data, which is what Write
                        // appends back out after the known fields.
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // A message with no fields at all still returns a new C2S_EndGame, never null.
            if (obj == null) {
                obj = new global::Mist.Common.C2S_EndGame();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            // Every known field is assigned rather than accumulated. Reading the same bytes into
            // one existing object twice therefore leaves CertKeyCrc, StageID and is_success with
            // the same values after the second pass.
            return obj;
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
