/*
 * Decodes S2C_EquipItem, and both encodes and decodes C2S_UnEquipItem, as protobuf-net serializer
 * code inside a partial TypeModel class. Each Read loops over field headers from a ProtoReader and
 * creates its object lazily, on the first field or at the end. It registers the object with
 * NoteObject and stores each field as it arrives, so repeated fields overwrite or merge and
 * unknown ones become extension data. The result field of S2C_EquipItem goes from a wire number to
 * a NetResult member through one large switch. Its nested equip field is read by the EquipInfo
 * overload of Read, between StartSubItem and EndSubItem. The C2S_UnEquipItem Write emits its
 * single field and then the kept extension data, which is the layout its Read consumes, so the two
 * round-trip.
 */
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Decodes S2C_EquipItem from the reader's current position. conflict may be null, and then a
    /// new instance is created; otherwise fields are read into the given object. Field 1 is the
    /// result code and field 2 is the equipped item. Any other field is kept as extension data.
    /// </summary>
    private static Mist.Common.S2C_EquipItem Read(Mist.Common.S2C_EquipItem conflict, ProtoBuf.ProtoReader source)
    {
        // Holds the decoded result only between the switch and the assignment to res. Its default
        // value is never stored, because the unmatched path throws first.
        Mist.Common.NetResult Writeres = default(Mist.Common.NetResult);
        // Holds the field number of the current header. ReadFieldHeader also keeps that field's
        // wire type inside the reader, and the typed read calls in each branch (ReadInt32,
        // StartSubItem, AppendExtensionData) use that stored wire type to decide how many bytes to
        // consume.
        int num;
        // ReadFieldHeader returns 0 at the end of the message or of the current sub-item, and that
        // ends the loop. A positive value is the field number of the next field.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // The dispatch is on the field number alone. Each branch must consume exactly the
            // payload of its field before looping. Otherwise the next ReadFieldHeader would start
            // in the middle of a value and decode garbage as a header.
            switch (num)
            {
            // Example: the byte 0x08 is field number 1 with wire type 0 (1 shifted left by three,
            // OR 0). ReadFieldHeader returns 1 for it and control lands here.
            case 1:
                {
                    // The instance is created lazily, on the first field that arrives. NoteObject
                    // registers it with the reader before anything nested is read, so the reader's
                    // reference tracking sees this same object. Every branch repeats this step
                    // because any field can come first.
                    if (conflict == null)
                    {
                        // The parameterless constructor runs here, so any value it sets stays on
                        // every field that the stream does not carry. For example, equip is left
                        // as the constructor set it when only field 1 arrives.
                        conflict = new Mist.Common.S2C_EquipItem();
                        // NoteObject must come after the constructor and before any nested read,
                        // because a nested item read later can only refer back to objects already
                        // registered.
                        ProtoBuf.ProtoReader.NoteObject(conflict, source);
                    }
                    // Reads the enum's wire value as a signed 32-bit number. Example: the bytes
                    // 0x08 0x19 give header field 1, and then num2 = 25 (0x19), which selects the
                    // case that yields NR_NotEnoughGold.
                    int num2 = source.ReadInt32();
                    // This switch is the only table from wire number to NetResult member on this
                    // path. An enum member added later needs its own case here, or replies that
                    // carry it fail to read. The mapping goes by wire number, not by position in
                    // the list. There is no case 8, so counting the cases does not give the wire
                    // number of a later member.
                    switch (num2)
                    {
                    // Wire value 1 is the first number accepted and maps to NR_OK. The cases start
                    // at 1, so the wire value 0 has no case.
                    case 1:
                        {
                            // Each case only sets the local. The NetResult member is stored on the
                            // message by the single assignment after this switch, so there is one
                            // place that writes res.
                            Writeres = Mist.Common.NetResult.NR_OK;
                            // This break leaves only the inner switch on num2, not the outer
                            // switch or the while loop. Control continues at the assignment of res
                            // just after the inner switch.
                            break;
                        }
                    // Wire 2 gives NR_Error. Cases 1 to 7 are in step, with the wire number equal
                    // to the case's position in the list.
                    case 2:
                        {
                            Writeres = Mist.Common.NetResult.NR_Error;
                            break;
                        }
                    case 3:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidItem;
                            break;
                        }
                    case 4:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidPlayerID;
                            break;
                        }
                    case 5:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidSecurityKey;
                            break;
                        }
                    case 6:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidCharacter;
                            break;
                        }
                    case 7:
                        {
                            Writeres = Mist.Common.NetResult.NR_AlreadyFriend;
                            break;
                        }
                    // From this case on, each wire number is one more than the case's position in
                    // the list. This is the eighth case but carries wire 9, and case 184 further
                    // down is the 183rd case. Adding a member by appending a case needs its
                    // explicit wire number, not a count.
                    case 9:
                        {
                            Writeres = Mist.Common.NetResult.NR_OverPendingCount;
                            break;
                        }
                    case 10:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidFriendID;
                            break;
                        }
                    case 11:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidStageID;
                            break;
                        }
                    case 12:
                        {
                            Writeres = Mist.Common.NetResult.NR_OverStageClearCount;
                            break;
                        }
                    case 13:
                        {
                            Writeres = Mist.Common.NetResult.NR_NoMoreStage;
                            break;
                        }
                    // Wire values 102 to 107 each map to one member. The mapping is a plain
                    // one-to-one table and its numbers only increase. A sender that emits any of
                    // these numbers gets exactly the member listed beside it, whatever its name
                    // suggests.
                    case 14:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidNextStageID;
                            break;
                        }
                    case 15:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidEndGameUser;
                            break;
                        }
                    case 16:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidCertificateKey;
                            break;
                        }
                    case 17:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidStageClearTime;
                            break;
                        }
                    case 18:
                        {
                            Writeres = Mist.Common.NetResult.NR_UnusualPlayerEnterStage;
                            // Wire values 125 to 134 form another run of members with upper-case
                            // names. They are still matched individually by number, not by name,
                            // so renaming a member keeps this mapping as long as its case stays.
                            break;
                        }
                    case 19:
                        {
                            Writeres = Mist.Common.NetResult.NR_AlreadyGameStageIn;
                            break;
                        }
                    case 20:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotEnoughBattery;
                            break;
                        }
                    case 21:
                        {
                            Writeres = Mist.Common.NetResult.NR_ServerSystemErr;
                            break;
                        }
                    case 22:
                        {
                            Writeres = Mist.Common.NetResult.NR_ServerDropItemErr;
                            break;
                        }
                    case 23:
                        {
                            Writeres = Mist.Common.NetResult.NR_ServerFindDropErr;
                            break;
                        }
                    case 24:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidRewardItemType;
                            break;
                        }
                    case 25:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotEnoughGold;
                            break;
                        }
                    case 26:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotEnoughGem;
                            break;
                        }
                    case 27:
                        {
                            Writeres = Mist.Common.NetResult.NR_RewardStateError;
                            break;
                        }
                    case 28:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidSelectionIndex;
                            break;
                        }
                    case 29:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidStageMode;
                            break;
                        }
                    case 30:
                        {
                            // Wire 184 is the highest value accepted. A message carrying 185 or
                            // more reaches the default branch below and throws.
                            Writeres = Mist.Common.NetResult.NR_NotEnoughChallengePoint;
                            break;
                        }
                    case 31:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidOccupyItemType;
                            break;
                        }
                    case 32:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidEquipType;
                            break;
                        }
                    case 33:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidItemID;
                            break;
                        }
                    case 34:
                        {
                            Writeres = Mist.Common.NetResult.NR_InitDBError;
                            break;
                        }
                    case 35:
                        {
                            Writeres = Mist.Common.NetResult.NR_AlreadyConnectedUser;
                            break;
                        }
                    case 36:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidStageState;
                            break;
                        }
                    case 37:
                        {
                            Writeres = Mist.Common.NetResult.NR_OccpyPointFull;
                            break;
                        }
                    case 38:
                        {
                            Writeres = Mist.Common.NetResult.NR_ItemPowerUpExpFull;
                            break;
                        }
                    case 39:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotEnoughPowerupSton;
                            break;
                        }
                    case 40:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidEnchantID;
                            break;
                        }
                    case 41:
                        {
                            Writeres = Mist.Common.NetResult.NR_ItemLevelUpExpFull;
                            break;
                        }
                    case 42:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidUpgradeID;
                            break;
                        }
                    case 43:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotEnoughUpgradeSton;
                            break;
                        }
                    case 44:
                        {
                            Writeres = Mist.Common.NetResult.NR_MissionFailed;
                            break;
                        }
                    case 45:
                        {
                            Writeres = Mist.Common.NetResult.NR_NoInServer;
                            break;
                        }
                    case 46:
                        {
                            Writeres = Mist.Common.NetResult.NR_RequireNickName;
                            break;
                        }
                    case 47:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidNickNameLength;
                            break;
                        }
                    case 48:
                        {
                            Writeres = Mist.Common.NetResult.NR_DuplicatedNickName;
                            break;
                        }
                    case 49:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidCharacterType;
                            break;
                        }
                    case 50:
                        {
                            Writeres = Mist.Common.NetResult.NR_DuplicatedCharaterType;
                            break;
                        }
                    case 51:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidUserDBID;
                            break;
                        }
                    case 52:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidActiveSkillID;
                            break;
                        }
                    case 53:
                        {
                            Writeres = Mist.Common.NetResult.NR_FullActiveSkillLevel;
                            break;
                        }
                    case 54:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotEnoughCharacterLevel;
                            break;
                        }
                    case 55:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidPassiveSkillID;
                            break;
                        }
                    case 56:
                        {
                            Writeres = Mist.Common.NetResult.NR_FullPassiveSkillLevel;
                            break;
                        }
                    case 57:
                        {
                            Writeres = Mist.Common.NetResult.NR_ClientTimeOut;
                            break;
                        }
                    case 58:
                        {
                            Writeres = Mist.Common.NetResult.NR_NickNameLengthTooShort;
                            break;
                        }
                    case 59:
                        {
                            Writeres = Mist.Common.NetResult.NR_NickNameLengthTooLong;
                            break;
                        }
                    case 60:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidChatChannel;
                            break;
                        }
                    case 61:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidChangeItemID;
                            break;
                        }
                    case 62:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidMailSerialID;
                            break;
                        }
                    case 63:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidShopItemID;
                            break;
                        }
                    case 64:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotEnoughPriceValue;
                            break;
                        }
                    case 65:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidVenderType;
                            break;
                        }
                    case 66:
                        {
                            Writeres = Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx;
                            break;
                        }
                    case 67:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidChallengeType;
                            break;
                        }
                    case 68:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotFoundTargetInfo;
                            break;
                        }
                    case 69:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotFoundRankInfo;
                            break;
                        }
                    case 70:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo;
                            break;
                        }
                    case 71:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo;
                            break;
                        }
                    case 72:
                        {
                            Writeres = Mist.Common.NetResult.NR_AlreadyInChallengeStage;
                            break;
                        }
                    case 73:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidEndChallengeStage;
                            break;
                        }
                    case 74:
                        {
                            Writeres = Mist.Common.NetResult.NR_FailCertificateKeyCheck;
                            break;
                        }
                    case 75:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidShopPriceType;
                            break;
                        }
                    case 76:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidShopScriptInfo;
                            break;
                        }
                    case 77:
                        {
                            Writeres = Mist.Common.NetResult.NR_FailCreateItem;
                            break;
                        }
                    case 78:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidMailStartIdx;
                            break;
                        }
                    case 79:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotFoundDetailMailInfo;
                            break;
                        }
                    case 80:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotFoundStartBuffScript;
                            break;
                        }
                    case 81:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidGoodsType;
                            break;
                        }
                    case 82:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotFoundChallengeStage;
                            break;
                        }
                    case 83:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotFoundChallengeDuelScript;
                            break;
                        }
                    case 84:
                        {
                            Writeres = Mist.Common.NetResult.NR_ChallengeDuelTimeOver;
                            break;
                        }
                    case 85:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotEnoughTicket;
                            break;
                        }
                    case 86:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime;
                            break;
                        }
                    case 87:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidMetaForceID;
                            break;
                        }
                    case 88:
                        {
                            Writeres = Mist.Common.NetResult.NR_FullMetaForceLevel;
                            break;
                        }
                    case 89:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotEnoughMetaForceExp;
                            break;
                        }
                    case 90:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder;
                            break;
                        }
                    case 91:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotEnoughModePoint;
                            break;
                        }
                    case 92:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotEnoughSweepTicket;
                            break;
                        }
                    case 93:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotClearStage;
                            break;
                        }
                    case 94:
                        {
                            Writeres = Mist.Common.NetResult.NR_FailNotCompleteMission;
                            break;
                        }
                    case 95:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotFoundMissionScript;
                            break;
                        }
                    case 96:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidMissionRewardType;
                            break;
                        }
                    case 97:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotFoundContestsShopInfo;
                            break;
                        }
                    case 98:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidShopType;
                            break;
                        }
                    case 99:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotUsableItem;
                            break;
                        }
                    case 100:
                        {
                            Writeres = Mist.Common.NetResult.NR_GameScriptErr;
                            break;
                        }
                    case 101:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidShopReqTeamLV;
                            break;
                        }
                    case 102:
                        {
                            Writeres = Mist.Common.NetResult.NR_NM_Session;
                            break;
                        }
                    case 103:
                        {
                            Writeres = Mist.Common.NetResult.NR_NM_Protocol;
                            break;
                        }
                    case 104:
                        {
                            Writeres = Mist.Common.NetResult.NR_NM_System;
                            break;
                        }
                    case 105:
                        {
                            Writeres = Mist.Common.NetResult.NR_NM_InvalidDataFormat;
                            break;
                        }
                    case 106:
                        {
                            Writeres = Mist.Common.NetResult.NR_NM_NotExistGameToken;
                            break;
                        }
                    case 107:
                        {
                            Writeres = Mist.Common.NetResult.NR_NM_NotLatestGameToken;
                            break;
                        }
                    case 108:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidTimeContainerID;
                            break;
                        }
                    case 109:
                        {
                            Writeres = Mist.Common.NetResult.NR_HaveNoItemToConsume;
                            break;
                        }
                    case 110:
                        {
                            Writeres = Mist.Common.NetResult.NR_FailedToDefaultItemCreation;
                            break;
                        }
                    case 111:
                        {
                            Writeres = Mist.Common.NetResult.NR_FailedToMetaforceDBCreation;
                            break;
                        }
                    case 112:
                        {
                            Writeres = Mist.Common.NetResult.NR_FailedToDefaultActiveSkill;
                            break;
                        }
                    case 113:
                        {
                            Writeres = Mist.Common.NetResult.NR_FailedToDefaultBattery;
                            break;
                        }
                    case 114:
                        {
                            Writeres = Mist.Common.NetResult.NR_CouldNotFoundDefaultHero;
                            break;
                        }
                    case 115:
                        {
                            Writeres = Mist.Common.NetResult.NR_AlreadyEnterChannel;
                            break;
                        }
                    case 116:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidChatUser;
                            break;
                        }
                    case 117:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidChannelNumber;
                            break;
                        }
                    case 118:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidGuild;
                            break;
                        }
                    case 119:
                        {
                            Writeres = Mist.Common.NetResult.NR_BlockPlayer;
                            break;
                        }
                    case 120:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotEnoughItemExp;
                            break;
                        }
                    case 121:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidAccount;
                            break;
                        }
                    case 122:
                        {
                            Writeres = Mist.Common.NetResult.NR_DBSaveError;
                            break;
                        }
                    case 123:
                        {
                            Writeres = Mist.Common.NetResult.NR_FenretoConnectionErr;
                            break;
                        }
                    case 124:
                        {
                            Writeres = Mist.Common.NetResult.NR_FenreToAuthError;
                            break;
                        }
                    case 125:
                        {
                            Writeres = Mist.Common.NetResult.NR_ERR_SESSION;
                            break;
                        }
                    case 126:
                        {
                            Writeres = Mist.Common.NetResult.NR_ERR_PROTOCOL;
                            break;
                        }
                    case 127:
                        {
                            Writeres = Mist.Common.NetResult.NR_ERR_SYSTEM;
                            break;
                        }
                    case 128:
                        {
                            Writeres = Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT;
                            break;
                        }
                    case 129:
                        {
                            Writeres = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
                            break;
                        }
                    case 130:
                        {
                            Writeres = Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
                            break;
                        }
                    case 131:
                        {
                            Writeres = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
                            break;
                        }
                    case 132:
                        {
                            Writeres = Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED;
                            break;
                        }
                    case 133:
                        {
                            Writeres = Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH;
                            break;
                        }
                    case 134:
                        {
                            Writeres = Mist.Common.NetResult.NR_ERR_TIMEOUT;
                            break;
                        }
                    case 135:
                        {
                            Writeres = Mist.Common.NetResult.NR_DuplicatedAccount;
                            break;
                        }
                    case 136:
                        {
                            Writeres = Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB;
                            break;
                        }
                    case 137:
                        {
                            Writeres = Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB;
                            break;
                        }
                    case 138:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidResourceInfo;
                            break;
                        }
                    case 139:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime;
                            break;
                        }
                    case 140:
                        {
                            Writeres = Mist.Common.NetResult.NR_OverflowRivivalCount;
                            break;
                        }
                    case 141:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount;
                            break;
                        }
                    case 142:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotEnoughMetaForceResource;
                            break;
                        }
                    case 143:
                        {
                            Writeres = Mist.Common.NetResult.NR_FailStageTimeOver;
                            break;
                        }
                    case 144:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidDungeonType;
                            break;
                        }
                    case 145:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotExistFriend;
                            break;
                        }
                    case 146:
                        {
                            Writeres = Mist.Common.NetResult.NR_OverflowFriendInviteCount;
                            break;
                        }
                    case 147:
                        {
                            Writeres = Mist.Common.NetResult.NR_OverflowFriendDeleteCount;
                            break;
                        }
                    case 148:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift;
                            break;
                        }
                    case 149:
                        {
                            Writeres = Mist.Common.NetResult.NR_OverflowFriendCount;
                            break;
                        }
                    case 150:
                        {
                            Writeres = Mist.Common.NetResult.NR_OverflowTargetFriendCount;
                            break;
                        }
                    case 151:
                        {
                            Writeres = Mist.Common.NetResult.NR_LoginError;
                            break;
                        }
                    case 152:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvisibleShopItem;
                            break;
                        }
                    case 153:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidShopSequence;
                            break;
                        }
                    case 154:
                        {
                            Writeres = Mist.Common.NetResult.NR_AlreadyLoadedShopData;
                            break;
                        }
                    case 155:
                        {
                            Writeres = Mist.Common.NetResult.NR_UnusableNickName;
                            break;
                        }
                    case 156:
                        {
                            Writeres = Mist.Common.NetResult.NR_ContentsSwitchOff;
                            break;
                        }
                    case 157:
                        {
                            Writeres = Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount;
                            break;
                        }
                    case 158:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotFoundFriendInfoByName;
                            break;
                        }
                    case 159:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotFoundFriendInfoInServer;
                            break;
                        }
                    case 160:
                        {
                            Writeres = Mist.Common.NetResult.NR_GameServerIsFull;
                            break;
                        }
                    case 161:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidParam;
                            break;
                        }
                    case 162:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidSellType;
                            break;
                        }
                    case 163:
                        {
                            Writeres = Mist.Common.NetResult.NR_InventoryIsFull;
                            break;
                        }
                    case 164:
                        {
                            Writeres = Mist.Common.NetResult.NR_OverPackageLimitCount;
                            break;
                        }
                    case 165:
                        {
                            Writeres = Mist.Common.NetResult.NR_NoMorePurchase;
                            break;
                        }
                    case 166:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotFoundTutorialStepScript;
                            break;
                        }
                    case 167:
                        {
                            Writeres = Mist.Common.NetResult.NR_ReconnectInSameSession;
                            break;
                        }
                    case 168:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidPortraitID;
                            break;
                        }
                    case 169:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidAppVersion;
                            break;
                        }
                    case 170:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotEnoughActUpResource;
                            break;
                        }
                    case 171:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct;
                            break;
                        }
                    case 172:
                        {
                            Writeres = Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest;
                            break;
                        }
                    case 173:
                        {
                            Writeres = Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest;
                            break;
                        }
                    case 174:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotInProgressPlatformQuest;
                            break;
                        }
                    case 175:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidPlatformQuestID;
                            break;
                        }
                    case 176:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotEnoughTeamLevel;
                            break;
                        }
                    case 177:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotClearedPrevStage;
                            break;
                        }
                    case 178:
                        {
                            Writeres = Mist.Common.NetResult.NR_ServerChecking;
                            break;
                        }
                    case 179:
                        {
                            Writeres = Mist.Common.NetResult.NR_RedisConnectError;
                            break;
                        }
                    case 180:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
                            break;
                        }
                    case 181:
                        {
                            Writeres = Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo;
                            break;
                        }
                    case 182:
                        {
                            Writeres = Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType;
                            break;
                        }
                    case 183:
                        {
                            Writeres = Mist.Common.NetResult.NR_FullChatChannel;
                            break;
                        }
                    case 184:
                        {
                            Writeres = Mist.Common.NetResult.NR_DoReboot;
                            break;
                        }
                    // Reached for every num2 that has no case above, including negative values,
                    // because ReadInt32 returns a signed result.
                    default:
                        {
                            // ThrowEnumException throws, so a wire value with no case here, such
                            // as 0, 8 or anything above 184, aborts reading the whole message. It
                            // does not fall through to the assignment below, and res is never set
                            // to an unmapped number.
                            source.ThrowEnumException(typeof(Mist.Common.NetResult), num2);
                            // This break is never reached at run time, because the call above
                            // throws. C# still requires each switch section to end in a jump
                            // statement, since the compiler does not know that the call throws.
                            break;
                        }
                    }
                    // When field 1 occurs more than once, each occurrence overwrites res, so the
                    // last one in the stream wins.
                    conflict.res = Writeres;
                    // Nothing follows the switch inside the while body, so continue behaves the
                    // same as break here. Either way the next field header is read.
                    continue;
                }
            // Example: the byte 0x12 is field number 2 with wire type 2, length-delimited (2
            // shifted left by three, OR 2). It is followed by a varint length and then that many
            // bytes of EquipInfo payload.
            case 2:
                {
                    // Needed here as well as in field 1, because field 2 can arrive first or on
                    // its own. The nested read below then has a parent to attach equip to.
                    if (conflict == null)
                    {
                        // Same lazy creation as in field 1. Whichever of the branches runs first
                        // creates the object, and the later branches find it non-null and skip
                        // this block.
                        conflict = new Mist.Common.S2C_EquipItem();
                        ProtoBuf.ProtoReader.NoteObject(conflict, source);
                    }
                    // Passing the current equip lets the nested Read merge a repeated field 2 into
                    // the existing object instead of starting over. This is how protobuf treats an
                    // embedded message that appears more than once.
                    Mist.Common.EquipInfo WriteequipDerived = conflict.equip;
                    // StartSubItem limits the reader to the length-prefixed payload of field 2.
                    // EndSubItem must be paired with it: it checks that the payload was consumed
                    // and restores the outer limit. Without either call, the outer loop would read
                    // headers from the wrong position.
                    ProtoBuf.SubItemToken WriteequipToken = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The argument type selects the Read overload for EquipInfo, not this method.
                    // Inside the sub-item, that reader's own ReadFieldHeader returns 0 at the end
                    // of the length-prefixed payload, and that ends its loop.
                    Mist.Common.EquipInfo Writeequip = Read(WriteequipDerived, source);
                    // Must receive the token returned by the matching StartSubItem. Example: a
                    // payload length of 5 means the nested read must have consumed exactly those 5
                    // bytes before this call restores the outer limit.
                    ProtoBuf.ProtoReader.EndSubItem(WriteequipToken, source);
                    // The result is copied to a separate local before the null check. The
                    // assignment below then only ever stores a value that passed that check.
                    Mist.Common.EquipInfo WriteequipOut = Writeequip;
                    // A null result leaves any existing equip in place rather than clearing it.
                    if (WriteequipOut != null)
                    {
                        // If the nested Read filled in and returned the object it was given, this
                        // stores the same reference again. If it returned another object, that
                        // object replaces the old equip.
                        conflict.equip = WriteequipOut;
                    }
                    // Goes straight to the next header. The equip branch adds nothing to extension
                    // data.
                    continue;
                }
            // Any field number other than 1 or 2 lands here. Example: a header byte 0x18 (field 3,
            // wire type 0) is kept whole instead of causing an error.
            default:
                {
                    if (conflict == null)
                    {
                        conflict = new Mist.Common.S2C_EquipItem();
                        // The object must exist and be registered before the next call, because
                        // AppendExtensionData attaches the raw field bytes to this instance.
                        ProtoBuf.ProtoReader.NoteObject(conflict, source);
                    }
                    // Field numbers this reader has no case for are kept as extension data instead
                    // of being dropped. Such a message still reads, and those fields are there
                    // again if the object is written. The break only leaves the switch; the while
                    // loop goes on to the next header.
                    source.AppendExtensionData(conflict);
                    // Unlike the two known fields, this path uses break. Nothing follows the
                    // switch inside the loop, so the effect is the same: the next header is read.
                    break;
                }
            }
        }
        // An empty payload never enters the loop, so the instance is created here. Callers always
        // get a non-null object back, even with zero fields.
        if (conflict == null)
        {
            // Example: for a zero-length payload, the first ReadFieldHeader already returns 0. The
            // loop body never runs, so this is the only place the object is created and
            // registered.
            conflict = new Mist.Common.S2C_EquipItem();
            // Registering here as well keeps the reader's object tracking the same whether or not
            // any field arrived.
            ProtoBuf.ProtoReader.NoteObject(conflict, source);
        }
        // Returns either the caller's object, filled in place, or the one created above. Both are
        // non-null on every path that does not throw.
        return conflict;
    }
    /// <summary>
    /// Encodes C2S_UnEquipItem as one field followed by any kept extension data. conflict must not
    /// be null: the GetType call below would throw before anything is written.
    /// </summary>
    private static void Write(Mist.Common.C2S_UnEquipItem conflict, ProtoBuf.ProtoWriter sink)
    {
        // Only the exact type is accepted. This writer emits no fields of a derived type, so
        // ThrowUnexpectedSubtype rejects a subclass instead of writing part of it.
        if (conflict.GetType() != typeof(Mist.Common.C2S_UnEquipItem))
        {
            // ThrowUnexpectedSubtype throws, so for a subclass none of the writes below run and
            // the sink receives nothing from this call.
            TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_UnEquipItem), conflict.GetType());
        }
        // The serial is read once into a local. The header and the value written next are then
        // based on a single read of the property.
        long WriteItemSerail = conflict.ItemSerail;
        // Field 1 is always written, even when ItemSerail is zero. Example: a serial of 300 gives
        // the header byte 0x08 (field number 1 shifted left by three, wire type 0), then the
        // varint bytes 0xAC 0x02, three bytes in all. A negative serial takes a ten-byte varint
        // after the header, because WriteInt64 does not zigzag-encode.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, sink);
        // Writes the value as a plain varint of its two's complement form. Example: ItemSerail 1
        // produces the two bytes 0x08 0x01. The header byte comes from the call above and the
        // value byte from this call.
        ProtoBuf.ProtoWriter.WriteInt64(WriteItemSerail, sink);
        // Writes back the fields that were kept as extension data when the object was read. They
        // go after field 1, so unknown fields survive a read and write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(conflict, sink);
    }
    /// <summary>
    /// Decodes C2S_UnEquipItem with the same pattern as the reply reader. It creates an instance on
    /// the first field or at the end, so it never returns null. A non-null conflict is filled in
    /// place.
    /// </summary>
    private static Mist.Common.C2S_UnEquipItem Read(Mist.Common.C2S_UnEquipItem conflict, ProtoBuf.ProtoReader source)
    {
        // Same role as in the reply reader: the current field number, with the wire type held
        // inside the reader for the typed read that follows.
        int num;
        // Loops until ReadFieldHeader returns 0, at the end of the message or of the enclosing
        // sub-item when this is read as a nested value.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Only field 1 is known for this message. Every other field number goes to the default
            // branch.
            switch (num)
            {
            // Example: the byte 0x08 (field 1, wire type 0) lands here. It is the same header the
            // Write above emits, so output of that Write always reaches this case at least once.
            case 1:
                {
                    // Lazy creation mirrors the reply reader, so an object passed in by the caller
                    // is filled in place and never replaced.
                    if (conflict == null)
                    {
                        conflict = new Mist.Common.C2S_UnEquipItem();
                        ProtoBuf.ProtoReader.NoteObject(conflict, source);
                    }
                    // If field 1 repeats, each occurrence overwrites the last, so the final serial
                    // in the stream wins.
                    long ReadItemSerail = source.ReadInt64();
                    // Example: after the header 0x08, the bytes 0xAC 0x02 decode to 300. That is
                    // the value the Write above produced for a serial of 300, so a write followed
                    // by a read gives back the same number.
                    conflict.ItemSerail = ReadItemSerail;
                    // Returns to the while condition for the next header without touching
                    // extension data.
                    continue;
                }
            // Example: a header for field 2 ends up here, because this message defines only field
            // 1.
            default:
                {
                    if (conflict == null)
                    {
                        conflict = new Mist.Common.C2S_UnEquipItem();
                        // Registration happens before AppendExtensionData, which attaches the
                        // unknown field's bytes to this instance.
                        ProtoBuf.ProtoReader.NoteObject(conflict, source);
                    }
                    // Unknown fields are kept rather than discarded, and the Write above appends
                    // them again.
                    source.AppendExtensionData(conflict);
                    // Leaves the switch. The loop then reads the next header as usual.
                    break;
                }
            }
        }
        // With no fields at all, ItemSerail keeps whatever value a fresh C2S_UnEquipItem holds.
        if (conflict == null)
        {
            // Example: an empty payload returns 0 from the first ReadFieldHeader, so the instance
            // is created only here.
            conflict = new Mist.Common.C2S_UnEquipItem();
            ProtoBuf.ProtoReader.NoteObject(conflict, source);
        }
        // Returns either the caller's object or a fresh one. Both are non-null, matching what the
        // reply reader guarantees.
        return conflict;
    }
}
