/*
 * Converts three messages between objects and protocol buffer bytes using protobuf-net's
 * ProtoReader and ProtoWriter: the S2C_LevelUpItem response with its nested ResultData, and the
 * C2S_GradeUpItem request. Each Read overload walks the field headers of one message and creates
 * its object lazily on the first field. It fills the known members, reads nested messages inside a
 * StartSubItem and EndSubItem pair through the Read overload for their type, and stores unknown
 * fields as extension data. Each Write overload accepts only the exact runtime type, writes known
 * fields in ascending field order, then appends the stored extension data, so fields that Read did
 * not recognise survive a later Write. The overloads share no state except the reader or writer
 * passed in, whose position must advance exactly in step with the message bytes.
 */
using Mist.Common;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads an S2C_LevelUpItem from the current message. Field 1 is the result code, field 2 is
    /// the player asset and field 3 is the level-up details; any other field number is kept as
    /// extension data. obj may be null on entry. It is then created on the first field read, or at
    /// the end if the message has no fields, so the method never returns null. Passing an existing
    /// obj merges the incoming fields into it.
    /// </summary>
    private static S2C_LevelUpItem Read(S2C_LevelUpItem obj, ProtoReader source)
    {
        // Only field 1 assigns res, so this default is never written to obj when field 1 is
        // absent. obj.res then keeps whatever value it had before the call.
        NetResult res = default(NetResult);
        // num holds the field number of the header just read. The header's wire type stays inside
        // source and decides how the next ReadInt32, StartSubItem or AppendExtensionData call
        // reads the payload. Each case must consume exactly that field's payload, or the next
        // ReadFieldHeader would start in the middle of a value.
        int num;
        // ReadFieldHeader returns 0 at the end of the message or sub-message, which ends the loop.
        // Fields are handled in whatever order they arrive.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Only field numbers 1, 2 and 3 have cases here. The switch looks at the field number
            // alone, so whether a payload's encoding fits the expected type is left to the reading
            // call inside each case.
            switch (num)
            {
                // Field 1 holds the result code. When it is written as a varint its header byte is
                // (1 << 3) | 0 = 0x08, and the code follows directly, for example 0x08 0x19 for
                // wire value 25.
                case 1:
                    {
                        // Each case creates obj lazily and registers it with NoteObject before
                        // reading anything. Any reference tracking then sees the object before its
                        // children are read.
                        if (obj == null)
                        {
                            S2C_LevelUpItem o0 = new global::Mist.Common.S2C_LevelUpItem();
                            ProtoReader.NoteObject(o0, source);
                            // From here on obj is non-null for the rest of the call. Every later
                            // case skips its creation branch, so at most one S2C_LevelUpItem is
                            // created per call, whichever field happens to arrive first.
                            obj = o0;
                        }
                        // The result arrives as a plain int32 and is mapped to NetResult by name,
                        // case by case, not by casting. The wire numbers therefore stay fixed even
                        // if NetResult members are reordered. A new NetResult member cannot be
                        // read until a case for it is added here.
                        int caseValue = source.ReadInt32();
                        // The number is matched case by case against the literal labels below. For
                        // example, bytes 0x08 0x19 give caseValue 25, the case for 25 sets res to
                        // NR_NotEnoughGold, and that value is then stored on obj.res after the
                        // switch.
                        switch (caseValue)
                        {
                            // Accepted wire values are 1 to 7 and 9 to 184, which is 7 + 176 = 183
                            // cases. Every case only assigns res and breaks, so control always
                            // reaches the store to obj.res after this switch unless the default
                            // branch throws. A message that leaves out field 1 never reaches this
                            // switch at all.
                            case 1:
                                {
                                    res = global::Mist.Common.NetResult.NR_OK;
                                    break;
                                }
                            case 2:
                                {
                                    res = global::Mist.Common.NetResult.NR_Error;
                                    break;
                                }
                            case 3:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidItem;
                                    break;
                                }
                            case 4:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidPlayerID;
                                    break;
                                }
                            case 5:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidSecurityKey;
                                    break;
                                }
                            case 6:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidCharacter;
                                    break;
                                }
                            case 7:
                                {
                                    res = global::Mist.Common.NetResult.NR_AlreadyFriend;
                                    break;
                                }
                            // There is no case for 8. A result of 8 on the wire falls through to
                            // the default branch and throws.
                            case 9:
                                {
                                    // Numbering resumes at 9 after the missing 8. From here to 184
                                    // each wire value has its own case, rising by one each time,
                                    // so the wire value that a NetResult member is read from is
                                    // simply its case label.
                                    res = global::Mist.Common.NetResult.NR_OverPendingCount;
                                    break;
                                }
                            case 10:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidFriendID;
                                    break;
                                }
                            case 11:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidStageID;
                                    break;
                                }
                            case 12:
                                {
                                    res = global::Mist.Common.NetResult.NR_OverStageClearCount;
                                    break;
                                }
                            case 13:
                                {
                                    res = global::Mist.Common.NetResult.NR_NoMoreStage;
                                    break;
                                }
                            case 14:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidNextStageID;
                                    break;
                                }
                            case 15:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidEndGameUser;
                                    break;
                                }
                            case 16:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidCertificateKey;
                                    break;
                                }
                            case 17:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidStageClearTime;
                                    break;
                                }
                            case 18:
                                {
                                    res = global::Mist.Common.NetResult.NR_UnusualPlayerEnterStage;
                                    break;
                                }
                            case 19:
                                {
                                    res = global::Mist.Common.NetResult.NR_AlreadyGameStageIn;
                                    break;
                                }
                            case 20:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotEnoughBattery;
                                    break;
                                }
                            case 21:
                                {
                                    res = global::Mist.Common.NetResult.NR_ServerSystemErr;
                                    break;
                                }
                            case 22:
                                {
                                    res = global::Mist.Common.NetResult.NR_ServerDropItemErr;
                                    break;
                                }
                            case 23:
                                {
                                    res = global::Mist.Common.NetResult.NR_ServerFindDropErr;
                                    break;
                                }
                            case 24:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidRewardItemType;
                                    break;
                                }
                            case 25:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotEnoughGold;
                                    break;
                                }
                            case 26:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotEnoughGem;
                                    break;
                                }
                            case 27:
                                {
                                    res = global::Mist.Common.NetResult.NR_RewardStateError;
                                    break;
                                }
                            case 28:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidSelectionIndex;
                                    break;
                                }
                            case 29:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidStageMode;
                                    break;
                                }
                            case 30:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotEnoughChallengePoint;
                                    break;
                                }
                            case 31:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidOccupyItemType;
                                    break;
                                }
                            case 32:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidEquipType;
                                    break;
                                }
                            case 33:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidItemID;
                                    break;
                                }
                            case 34:
                                {
                                    res = global::Mist.Common.NetResult.NR_InitDBError;
                                    break;
                                }
                            case 35:
                                {
                                    res = global::Mist.Common.NetResult.NR_AlreadyConnectedUser;
                                    break;
                                }
                            case 36:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidStageState;
                                    break;
                                }
                            case 37:
                                {
                                    res = global::Mist.Common.NetResult.NR_OccpyPointFull;
                                    break;
                                }
                            case 38:
                                {
                                    res = global::Mist.Common.NetResult.NR_ItemPowerUpExpFull;
                                    break;
                                }
                            case 39:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotEnoughPowerupSton;
                                    break;
                                }
                            case 40:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidEnchantID;
                                    break;
                                }
                            case 41:
                                {
                                    res = global::Mist.Common.NetResult.NR_ItemLevelUpExpFull;
                                    break;
                                }
                            case 42:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidUpgradeID;
                                    break;
                                }
                            case 43:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotEnoughUpgradeSton;
                                    break;
                                }
                            case 44:
                                {
                                    res = global::Mist.Common.NetResult.NR_MissionFailed;
                                    break;
                                }
                            case 45:
                                {
                                    res = global::Mist.Common.NetResult.NR_NoInServer;
                                    break;
                                }
                            case 46:
                                {
                                    res = global::Mist.Common.NetResult.NR_RequireNickName;
                                    break;
                                }
                            case 47:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidNickNameLength;
                                    break;
                                }
                            case 48:
                                {
                                    res = global::Mist.Common.NetResult.NR_DuplicatedNickName;
                                    break;
                                }
                            case 49:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidCharacterType;
                                    break;
                                }
                            case 50:
                                {
                                    res = global::Mist.Common.NetResult.NR_DuplicatedCharaterType;
                                    break;
                                }
                            case 51:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidUserDBID;
                                    break;
                                }
                            case 52:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidActiveSkillID;
                                    break;
                                }
                            case 53:
                                {
                                    res = global::Mist.Common.NetResult.NR_FullActiveSkillLevel;
                                    break;
                                }
                            case 54:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotEnoughCharacterLevel;
                                    break;
                                }
                            case 55:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidPassiveSkillID;
                                    break;
                                }
                            case 56:
                                {
                                    res = global::Mist.Common.NetResult.NR_FullPassiveSkillLevel;
                                    break;
                                }
                            case 57:
                                {
                                    res = global::Mist.Common.NetResult.NR_ClientTimeOut;
                                    break;
                                }
                            case 58:
                                {
                                    res = global::Mist.Common.NetResult.NR_NickNameLengthTooShort;
                                    break;
                                }
                            case 59:
                                {
                                    res = global::Mist.Common.NetResult.NR_NickNameLengthTooLong;
                                    break;
                                }
                            case 60:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidChatChannel;
                                    break;
                                }
                            case 61:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidChangeItemID;
                                    break;
                                }
                            case 62:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidMailSerialID;
                                    break;
                                }
                            case 63:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidShopItemID;
                                    break;
                                }
                            case 64:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotEnoughPriceValue;
                                    break;
                                }
                            case 65:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidVenderType;
                                    break;
                                }
                            case 66:
                                {
                                    res = global::Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx;
                                    break;
                                }
                            case 67:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidChallengeType;
                                    break;
                                }
                            case 68:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotFoundTargetInfo;
                                    break;
                                }
                            case 69:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotFoundRankInfo;
                                    break;
                                }
                            case 70:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo;
                                    break;
                                }
                            case 71:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo;
                                    break;
                                }
                            case 72:
                                {
                                    res = global::Mist.Common.NetResult.NR_AlreadyInChallengeStage;
                                    break;
                                }
                            case 73:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidEndChallengeStage;
                                    break;
                                }
                            case 74:
                                {
                                    res = global::Mist.Common.NetResult.NR_FailCertificateKeyCheck;
                                    break;
                                }
                            case 75:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidShopPriceType;
                                    break;
                                }
                            case 76:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidShopScriptInfo;
                                    break;
                                }
                            case 77:
                                {
                                    res = global::Mist.Common.NetResult.NR_FailCreateItem;
                                    break;
                                }
                            case 78:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidMailStartIdx;
                                    break;
                                }
                            case 79:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotFoundDetailMailInfo;
                                    break;
                                }
                            case 80:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotFoundStartBuffScript;
                                    break;
                                }
                            case 81:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidGoodsType;
                                    break;
                                }
                            case 82:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotFoundChallengeStage;
                                    break;
                                }
                            case 83:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelScript;
                                    break;
                                }
                            case 84:
                                {
                                    res = global::Mist.Common.NetResult.NR_ChallengeDuelTimeOver;
                                    break;
                                }
                            case 85:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotEnoughTicket;
                                    break;
                                }
                            case 86:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime;
                                    break;
                                }
                            case 87:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidMetaForceID;
                                    break;
                                }
                            case 88:
                                {
                                    res = global::Mist.Common.NetResult.NR_FullMetaForceLevel;
                                    break;
                                }
                            case 89:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotEnoughMetaForceExp;
                                    break;
                                }
                            case 90:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder;
                                    break;
                                }
                            case 91:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotEnoughModePoint;
                                    break;
                                }
                            case 92:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotEnoughSweepTicket;
                                    break;
                                }
                            case 93:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotClearStage;
                                    break;
                                }
                            case 94:
                                {
                                    res = global::Mist.Common.NetResult.NR_FailNotCompleteMission;
                                    break;
                                }
                            case 95:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotFoundMissionScript;
                                    break;
                                }
                            case 96:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidMissionRewardType;
                                    break;
                                }
                            case 97:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotFoundContestsShopInfo;
                                    break;
                                }
                            case 98:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidShopType;
                                    break;
                                }
                            case 99:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotUsableItem;
                                    break;
                                }
                            case 100:
                                {
                                    res = global::Mist.Common.NetResult.NR_GameScriptErr;
                                    break;
                                }
                            case 101:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidShopReqTeamLV;
                                    break;
                                }
                            case 102:
                                {
                                    res = global::Mist.Common.NetResult.NR_NM_Session;
                                    break;
                                }
                            case 103:
                                {
                                    res = global::Mist.Common.NetResult.NR_NM_Protocol;
                                    break;
                                }
                            case 104:
                                {
                                    res = global::Mist.Common.NetResult.NR_NM_System;
                                    break;
                                }
                            case 105:
                                {
                                    res = global::Mist.Common.NetResult.NR_NM_InvalidDataFormat;
                                    break;
                                }
                            case 106:
                                {
                                    res = global::Mist.Common.NetResult.NR_NM_NotExistGameToken;
                                    break;
                                }
                            case 107:
                                {
                                    res = global::Mist.Common.NetResult.NR_NM_NotLatestGameToken;
                                    break;
                                }
                            case 108:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidTimeContainerID;
                                    break;
                                }
                            case 109:
                                {
                                    res = global::Mist.Common.NetResult.NR_HaveNoItemToConsume;
                                    break;
                                }
                            case 110:
                                {
                                    res = global::Mist.Common.NetResult.NR_FailedToDefaultItemCreation;
                                    break;
                                }
                            case 111:
                                {
                                    res = global::Mist.Common.NetResult.NR_FailedToMetaforceDBCreation;
                                    break;
                                }
                            case 112:
                                {
                                    res = global::Mist.Common.NetResult.NR_FailedToDefaultActiveSkill;
                                    break;
                                }
                            case 113:
                                {
                                    res = global::Mist.Common.NetResult.NR_FailedToDefaultBattery;
                                    break;
                                }
                            case 114:
                                {
                                    res = global::Mist.Common.NetResult.NR_CouldNotFoundDefaultHero;
                                    break;
                                }
                            case 115:
                                {
                                    res = global::Mist.Common.NetResult.NR_AlreadyEnterChannel;
                                    break;
                                }
                            case 116:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidChatUser;
                                    break;
                                }
                            case 117:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidChannelNumber;
                                    break;
                                }
                            case 118:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidGuild;
                                    break;
                                }
                            case 119:
                                {
                                    res = global::Mist.Common.NetResult.NR_BlockPlayer;
                                    break;
                                }
                            case 120:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotEnoughItemExp;
                                    break;
                                }
                            case 121:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidAccount;
                                    break;
                                }
                            case 122:
                                {
                                    res = global::Mist.Common.NetResult.NR_DBSaveError;
                                    break;
                                }
                            case 123:
                                {
                                    res = global::Mist.Common.NetResult.NR_FenretoConnectionErr;
                                    break;
                                }
                            case 124:
                                {
                                    res = global::Mist.Common.NetResult.NR_FenreToAuthError;
                                    break;
                                }
                            case 125:
                                {
                                    res = global::Mist.Common.NetResult.NR_ERR_SESSION;
                                    break;
                                }
                            case 126:
                                {
                                    res = global::Mist.Common.NetResult.NR_ERR_PROTOCOL;
                                    break;
                                }
                            case 127:
                                {
                                    res = global::Mist.Common.NetResult.NR_ERR_SYSTEM;
                                    break;
                                }
                            case 128:
                                {
                                    res = global::Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT;
                                    break;
                                }
                            case 129:
                                {
                                    res = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
                                    break;
                                }
                            case 130:
                                {
                                    res = global::Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
                                    break;
                                }
                            case 131:
                                {
                                    res = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
                                    break;
                                }
                            case 132:
                                {
                                    res = global::Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED;
                                    break;
                                }
                            case 133:
                                {
                                    res = global::Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH;
                                    break;
                                }
                            case 134:
                                {
                                    res = global::Mist.Common.NetResult.NR_ERR_TIMEOUT;
                                    break;
                                }
                            case 135:
                                {
                                    res = global::Mist.Common.NetResult.NR_DuplicatedAccount;
                                    break;
                                }
                            case 136:
                                {
                                    res = global::Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB;
                                    break;
                                }
                            case 137:
                                {
                                    res = global::Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB;
                                    break;
                                }
                            case 138:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidResourceInfo;
                                    break;
                                }
                            case 139:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime;
                                    break;
                                }
                            case 140:
                                {
                                    res = global::Mist.Common.NetResult.NR_OverflowRivivalCount;
                                    break;
                                }
                            case 141:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount;
                                    break;
                                }
                            case 142:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotEnoughMetaForceResource;
                                    break;
                                }
                            case 143:
                                {
                                    res = global::Mist.Common.NetResult.NR_FailStageTimeOver;
                                    break;
                                }
                            case 144:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidDungeonType;
                                    break;
                                }
                            case 145:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotExistFriend;
                                    break;
                                }
                            case 146:
                                {
                                    res = global::Mist.Common.NetResult.NR_OverflowFriendInviteCount;
                                    break;
                                }
                            case 147:
                                {
                                    res = global::Mist.Common.NetResult.NR_OverflowFriendDeleteCount;
                                    break;
                                }
                            case 148:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift;
                                    break;
                                }
                            case 149:
                                {
                                    res = global::Mist.Common.NetResult.NR_OverflowFriendCount;
                                    break;
                                }
                            case 150:
                                {
                                    res = global::Mist.Common.NetResult.NR_OverflowTargetFriendCount;
                                    break;
                                }
                            case 151:
                                {
                                    res = global::Mist.Common.NetResult.NR_LoginError;
                                    break;
                                }
                            case 152:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvisibleShopItem;
                                    break;
                                }
                            case 153:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidShopSequence;
                                    break;
                                }
                            case 154:
                                {
                                    res = global::Mist.Common.NetResult.NR_AlreadyLoadedShopData;
                                    break;
                                }
                            case 155:
                                {
                                    res = global::Mist.Common.NetResult.NR_UnusableNickName;
                                    break;
                                }
                            case 156:
                                {
                                    res = global::Mist.Common.NetResult.NR_ContentsSwitchOff;
                                    break;
                                }
                            case 157:
                                {
                                    res = global::Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount;
                                    break;
                                }
                            case 158:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotFoundFriendInfoByName;
                                    break;
                                }
                            case 159:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotFoundFriendInfoInServer;
                                    break;
                                }
                            case 160:
                                {
                                    res = global::Mist.Common.NetResult.NR_GameServerIsFull;
                                    break;
                                }
                            case 161:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidParam;
                                    break;
                                }
                            case 162:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidSellType;
                                    break;
                                }
                            case 163:
                                {
                                    res = global::Mist.Common.NetResult.NR_InventoryIsFull;
                                    break;
                                }
                            case 164:
                                {
                                    res = global::Mist.Common.NetResult.NR_OverPackageLimitCount;
                                    break;
                                }
                            case 165:
                                {
                                    res = global::Mist.Common.NetResult.NR_NoMorePurchase;
                                    break;
                                }
                            case 166:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotFoundTutorialStepScript;
                                    break;
                                }
                            case 167:
                                {
                                    res = global::Mist.Common.NetResult.NR_ReconnectInSameSession;
                                    break;
                                }
                            case 168:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidPortraitID;
                                    break;
                                }
                            case 169:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidAppVersion;
                                    break;
                                }
                            case 170:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotEnoughActUpResource;
                                    break;
                                }
                            case 171:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct;
                                    break;
                                }
                            case 172:
                                {
                                    res = global::Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest;
                                    break;
                                }
                            case 173:
                                {
                                    res = global::Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest;
                                    break;
                                }
                            case 174:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotInProgressPlatformQuest;
                                    break;
                                }
                            case 175:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidPlatformQuestID;
                                    break;
                                }
                            case 176:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotEnoughTeamLevel;
                                    break;
                                }
                            case 177:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotClearedPrevStage;
                                    break;
                                }
                            case 178:
                                {
                                    res = global::Mist.Common.NetResult.NR_ServerChecking;
                                    break;
                                }
                            case 179:
                                {
                                    res = global::Mist.Common.NetResult.NR_RedisConnectError;
                                    break;
                                }
                            case 180:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
                                    break;
                                }
                            case 181:
                                {
                                    res = global::Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo;
                                    break;
                                }
                            case 182:
                                {
                                    res = global::Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType;
                                    break;
                                }
                            case 183:
                                {
                                    res = global::Mist.Common.NetResult.NR_FullChatChannel;
                                    break;
                                }
                            case 184:
                                {
                                    // 184 is the highest wire value with a case. Reading a new
                                    // result code needs both a NetResult member and a matching
                                    // case added above the default branch, or messages carrying
                                    // that code fail to read.
                                    res = global::Mist.Common.NetResult.NR_DoReboot;
                                    break;
                                }
                            // Any wire value without a case lands here, and ThrowEnumException
                            // throws, so the break below is never reached. This covers zero,
                            // negatives, values above 184 and the gap at 8. A bad result code
                            // fails the whole message instead of leaving res at its default.
                            default:
                                {
                                    source.ThrowEnumException(typeof(global::Mist.Common.NetResult), caseValue);
                                    break;
                                }
                        }
                        // If field 1 appears more than once, each occurrence overwrites res, so
                        // the last one wins.
                        obj.res = res;
                        // A switch does not capture continue, so it applies to the enclosing while
                        // loop and jumps straight to the next ReadFieldHeader call. Nothing
                        // follows the outer switch, so this has the same effect as the break in
                        // the default case.
                        continue;
                    }
                // Field 2 is a length-delimited nested PlayerAsset message. With the
                // length-delimited wire type its header byte is (2 << 3) | 2 = 0x12, followed by a
                // varint length and then the nested fields.
                case 2:
                    {
                        // Same lazy creation as in field 1. Which case creates obj depends only on
                        // which field arrives first, so a message that starts with field 2 creates
                        // obj here and field 1 later finds it already set.
                        if (obj == null)
                        {
                            S2C_LevelUpItem o1 = new global::Mist.Common.S2C_LevelUpItem();
                            ProtoReader.NoteObject(o1, source);
                            obj = o1;
                        }
                        // The current player_asset is passed in so that a repeated field 2 merges
                        // into the existing object rather than replacing it. When it is null, the
                        // nested Read creates a fresh one.
                        global::Mist.Common.PlayerAsset player_asset = obj.player_asset;
                        // StartSubItem reads the length prefix of the nested message and limits
                        // reading to that length. EndSubItem must be called with the same token so
                        // that reading resumes in the outer message exactly after the nested
                        // bytes.
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        // The PlayerAsset overload of Read is chosen by the static type of
                        // player_asset. It sees only the bytes inside the nested length, so its
                        // own field loop ends at the nested limit rather than at the end of the
                        // outer message.
                        global::Mist.Common.PlayerAsset readAsset = Read(player_asset, source);
                        ProtoReader.EndSubItem(token1, source);
                        global::Mist.Common.PlayerAsset result = readAsset;
                        // The result is stored only when non-null, so an existing player_asset is
                        // never cleared here.
                        if (result != null)
                        {
                            // The assignment runs only after EndSubItem has returned, so
                            // obj.player_asset is replaced only once the nested message has been
                            // read to its end. If the nested read throws, the reference on obj
                            // stays as it was.
                            obj.player_asset = result;
                        }
                        continue;
                    }
                // Field 3 carries the ResultData sub-message, whose header byte is (3 << 3) | 2 =
                // 0x1A. It is decoded by the ResultData overload of Read that appears later in
                // this class.
                case 3:
                    {
                        if (obj == null)
                        {
                            // Same lazy creation as in the other cases. A message that holds only
                            // field 3 creates the S2C_LevelUpItem here, and obj.res and
                            // obj.player_asset then keep whatever the constructor gave them.
                            S2C_LevelUpItem o2 = new global::Mist.Common.S2C_LevelUpItem();
                            ProtoReader.NoteObject(o2, source);
                            obj = o2;
                        }
                        // Works like field 2. The existing Data is merged into, and the nested
                        // message is bounded by the token pair.
                        global::Mist.Common.S2C_LevelUpItem.ResultData Data = obj.Data;
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        // For example, bytes 0x1A 0x00 carry a zero-length ResultData. The inner
                        // loop finds no header at once and returns the existing obj.Data or a new
                        // instance, and EndSubItem then resumes the outer loop right after the
                        // 0x00.
                        global::Mist.Common.S2C_LevelUpItem.ResultData readData = Read(Data, source);
                        ProtoReader.EndSubItem(token2, source);
                        global::Mist.Common.S2C_LevelUpItem.ResultData result = readData;
                        if (result != null)
                        {
                            obj.Data = result;
                        }
                        continue;
                    }
                // Unknown field numbers are copied into obj's extension data instead of being
                // skipped. The Write side calls AppendExtensionData, so these fields travel
                // unchanged on a later write.
                default:
                    {
                        // Lazy creation is needed here too, because the extension data must be
                        // attached to an instance. A message whose only field is unknown still
                        // yields an S2C_LevelUpItem that holds that field.
                        if (obj == null)
                        {
                            S2C_LevelUpItem o3 = new global::Mist.Common.S2C_LevelUpItem();
                            ProtoReader.NoteObject(o3, source);
                            obj = o3;
                        }
                        // AppendExtensionData reads the unknown field's payload as well as storing
                        // it, which leaves the reader at the next header. For example, an unknown
                        // field 4 with varint value 7, bytes 0x20 0x07, is moved past and kept on
                        // obj.
                        source.AppendExtensionData(obj);
                        // This break leaves only the switch. The while loop continues with the
                        // next field header, just as the continue statements in the other cases
                        // do.
                        break;
                    }
            }
        }
        // An empty message, with no field headers at all, still yields a new default instance
        // rather than null.
        if (obj == null)
        {
            S2C_LevelUpItem o4 = new global::Mist.Common.S2C_LevelUpItem();
            ProtoReader.NoteObject(o4, source);
            obj = o4;
        }
        // When the caller passed null, only this return value holds the decoded message. When the
        // caller passed an instance, the same reference comes back with the fields that were
        // present merged in, so a caller may use either.
        return obj;
    }
    /// <summary>
    /// Writes S2C_LevelUpItem.ResultData. Fields 1 and 2 are always written, even when they are
    /// zero. Field 3 is written only when consumedItemInfo is not null. Preserved unknown fields
    /// are appended last.
    /// </summary>
    private static void Write(S2C_LevelUpItem.ResultData obj, ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived instance throws here, because its extra
        // members would otherwise be dropped silently.
        if (obj.GetType() != typeof(global::Mist.Common.S2C_LevelUpItem.ResultData))
        {
            // Reached only for a derived type. The call throws, so the field writes below run only
            // for exact ResultData instances. A null obj never gets this far, because
            // obj.GetType() in the check above already fails on it.
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_LevelUpItem.ResultData), obj.GetType());
        }
        {
            // Field 1 is a varint with header byte (1 << 3) | 0 = 0x08. A serial of 0 still costs
            // two bytes, 0x08 0x00, because no default value is skipped.
            long value = obj.Target_ItemSerail;
            // Worked example for the whole method: Target_ItemSerail 1, Target_Item_Exp 5, a null
            // consumedItemInfo and no extension data give the four bytes 0x08 0x01 0x10 0x05.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // A negative serial is encoded as a ten-byte two's complement varint, so -1 becomes
            // 0x08 followed by nine 0xFF bytes and a final 0x01. The ResultData Read takes it back
            // through ReadInt64 unchanged.
            ProtoWriter.WriteInt64(value, dest);
        }
        {
            // Field 2 has header byte (2 << 3) | 0 = 0x10. A negative exp is sign-extended as an
            // int32 varint and takes 10 bytes, so -1 becomes 0x10 followed by ten bytes.
            int value1 = obj.Target_Item_Exp;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            // Field 2 is written after field 1 to keep ascending field order. The Read overloads
            // accept fields in any order, so the order matters only when the output bytes are
            // compared directly.
            ProtoWriter.WriteInt32(value1, dest);
        }
        // The member is read once into a local, so the null check and the nested Write both use
        // the same reference.
        global::Mist.Common.ConsumedItemInfoArgs consumedItemInfo = obj.consumedItemInfo;
        // A null consumedItemInfo writes nothing at all, and the reader leaves its own
        // consumedItemInfo unchanged. Null and empty therefore differ on the wire: an empty object
        // still writes header 0x1A and length 0.
        if (consumedItemInfo != null)
        {
            // WireType.String means length-delimited. The header byte is (3 << 3) | 2 = 0x1A.
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            // StartSubItem reserves the length prefix for the nested message. EndSubItem fills it
            // in once the nested bytes are written, so the two calls must pair up.
            SubItemToken token = ProtoWriter.StartSubItem(consumedItemInfo, dest);
            // The ConsumedItemInfoArgs overload of Write is chosen by the static type and writes
            // the nested fields between the two token calls. The number of bytes it writes becomes
            // the length prefix of field 3.
            Write(consumedItemInfo, dest);
            // For example, if the nested Write produces four bytes, field 3 appears on the wire as
            // 0x1A 0x04 followed by those four bytes. A matching Read then uses that 4 to limit
            // the nested read.
            ProtoWriter.EndSubItem(token, dest);
        }
        // Writes back the unknown fields captured by Read, after the known fields. A message that
        // passes through this code therefore keeps fields it does not understand.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads ResultData and follows the same rules as the outer Read. obj may be null, and a
    /// missing field leaves the existing member value as it was. A repeated scalar field keeps the
    /// last value, a repeated field 3 merges, and unknown fields go to extension data.
    /// </summary>
    private static S2C_LevelUpItem.ResultData Read(S2C_LevelUpItem.ResultData obj, ProtoReader source)
    {
        // num is the field number of each header inside the ResultData sub-message. When called
        // from field 3 of the outer Read, the loop stops at the nested length limit and not at the
        // end of the whole buffer, so outer fields that follow are left for the caller.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Fields 1, 2 and 3 match what the ResultData Write produces, so values written by it
            // read back into the same members. Any other number from a different writer goes to
            // extension data.
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            // Created only when the caller passed null. The outer Read passes
                            // obj.Data, so a second field 3 in the same S2C_LevelUpItem reaches
                            // this method with an instance and skips every creation branch.
                            S2C_LevelUpItem.ResultData o5 = new global::Mist.Common.S2C_LevelUpItem.ResultData();
                            ProtoReader.NoteObject(o5, source);
                            obj = o5;
                        }
                        // A serial that overflows long makes ReadInt64 throw rather than wrap.
                        long Target_ItemSerail = source.ReadInt64();
                        // Assigned straight from the wire, replacing any earlier value. Together
                        // with the Write above, a serial of 300 travels as 0x08 0xAC 0x02 and
                        // reads back as 300.
                        obj.Target_ItemSerail = Target_ItemSerail;
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            // Same lazy creation as in field 1. A ResultData holding only field 2
                            // keeps the constructor's value for Target_ItemSerail.
                            S2C_LevelUpItem.ResultData o6 = new global::Mist.Common.S2C_LevelUpItem.ResultData();
                            ProtoReader.NoteObject(o6, source);
                            obj = o6;
                        }
                        // ReadInt32 also accepts the ten-byte sign-extended form that the Write
                        // side produces for a negative exp, so -1 written as 0x10 and ten bytes
                        // reads back as -1.
                        int Target_Item_Exp = source.ReadInt32();
                        obj.Target_Item_Exp = Target_Item_Exp;
                        continue;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            // Same lazy creation. Creating the parent before the nested read
                            // matters: the nested result has to be stored on an existing
                            // ResultData once EndSubItem returns.
                            S2C_LevelUpItem.ResultData o7 = new global::Mist.Common.S2C_LevelUpItem.ResultData();
                            ProtoReader.NoteObject(o7, source);
                            obj = o7;
                        }
                        // The existing consumedItemInfo is passed in so that a repeated field 3
                        // merges into it. A null result leaves the member untouched.
                        global::Mist.Common.ConsumedItemInfoArgs consumedItemInfo = obj.consumedItemInfo;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // The ConsumedItemInfoArgs overload of Read sees only the bytes inside
                        // this length prefix. An empty object written by the Write side as 0x1A
                        // 0x00 reaches it with nothing to read.
                        global::Mist.Common.ConsumedItemInfoArgs readInfo = Read(consumedItemInfo, source);
                        ProtoReader.EndSubItem(token, source);
                        global::Mist.Common.ConsumedItemInfoArgs result = readInfo;
                        if (result != null)
                        {
                            // As with the other nested fields, the store happens after EndSubItem,
                            // so a failure inside the nested read leaves the reference on obj
                            // unchanged.
                            obj.consumedItemInfo = result;
                        }
                        continue;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            // Lazy creation again, so an unknown field has a ResultData instance
                            // to be attached to.
                            S2C_LevelUpItem.ResultData o8 = new global::Mist.Common.S2C_LevelUpItem.ResultData();
                            ProtoReader.NoteObject(o8, source);
                            obj = o8;
                        }
                        // An unknown field inside ResultData is stored on the ResultData instance,
                        // not on the outer S2C_LevelUpItem. The ResultData Write therefore appends
                        // it back inside field 3, which is where it came from.
                        source.AppendExtensionData(obj);
                        // Leaves the switch only, and the while loop reads the next header within
                        // the sub-message's limit.
                        break;
                    }
            }
        }
        // A ResultData sub-message with zero length still produces an instance. The caller's null
        // check therefore always stores a value for field 3.
        if (obj == null)
        {
            S2C_LevelUpItem.ResultData o9 = new global::Mist.Common.S2C_LevelUpItem.ResultData();
            ProtoReader.NoteObject(o9, source);
            obj = o9;
        }
        // Callers that pass null must take this return value. The outer Read does so by storing
        // the result on obj.Data.
        return obj;
    }
    /// <summary>
    /// Writes C2S_GradeUpItem. Its only known field is the target serial, which is always written,
    /// followed by any preserved unknown fields.
    /// </summary>
    private static void Write(C2S_GradeUpItem obj, ProtoWriter dest)
    {
        // The exact type is required. A subclass throws instead of being written as its base.
        if (obj.GetType() != typeof(global::Mist.Common.C2S_GradeUpItem))
        {
            // Throws for any subclass, so only exact C2S_GradeUpItem instances reach the field
            // write. A null obj already fails in the GetType call above.
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_GradeUpItem), obj.GetType());
        }
        {
            // Header byte 0x08 is followed by the varint serial. For example, a serial of 300 is
            // written as 0x08 0xAC 0x02, and 0 as 0x08 0x00.
            long value = obj.Target_ItemSerail;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // The serial is always written, so an instance with serial 0 and no extension data
            // encodes as the two bytes 0x08 0x00 rather than as an empty message. A negative
            // serial takes eleven bytes in total: the header plus ten varint bytes.
            ProtoWriter.WriteInt64(value, dest);
        }
        // Unknown fields kept by the Read below are written after field 1. For example, reading
        // 0x08 0x01 0x20 0x07 and then writing the result gives field 1 followed by the kept field
        // 4 with value 7.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads C2S_GradeUpItem. Field 1 sets the serial and every other field is kept as extension
    /// data. A null obj is created on demand, and an empty message returns a default instance with
    /// the serial left at its default.
    /// </summary>
    private static C2S_GradeUpItem Read(C2S_GradeUpItem obj, ProtoReader source)
    {
        // Same loop shape as the other Read overloads: the field number picks the case, and the
        // wire type stays in source for reading the value.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // For example, a message of just 0x08 0x2A produces an instance with
                // Target_ItemSerail 42, created in the branch below when the caller passed null.
                case 1:
                    {
                        if (obj == null)
                        {
                            C2S_GradeUpItem o10 = new global::Mist.Common.C2S_GradeUpItem();
                            ProtoReader.NoteObject(o10, source);
                            obj = o10;
                        }
                        // If field 1 is repeated, the last value read wins.
                        long Target_ItemSerail = source.ReadInt64();
                        // Replaces any value that was already on the object, including one from a
                        // caller-supplied instance, so a message carrying field 1 fully determines
                        // the serial.
                        obj.Target_ItemSerail = Target_ItemSerail;
                        continue;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            // Created here when an unknown field is the first to arrive. Field 1
                            // read later in the same message is then stored on this same instance.
                            C2S_GradeUpItem o11 = new global::Mist.Common.C2S_GradeUpItem();
                            ProtoReader.NoteObject(o11, source);
                            obj = o11;
                        }
                        // Unknown fields from the client are kept on the object rather than
                        // discarded. The break returns control to the field loop.
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // obj can still be null here only when the message had no fields at all and the caller
        // passed null. Any field, known or unknown, would already have created it.
        if (obj == null)
        {
            C2S_GradeUpItem o12 = new global::Mist.Common.C2S_GradeUpItem();
            ProtoReader.NoteObject(o12, source);
            obj = o12;
        }
        // A caller that passed an existing instance gets the same reference back, with the serial
        // changed only if field 1 was present and with any unknown fields added to its extension
        // data.
        return obj;
    }
}
