using System.Collections.Generic;
using ProtoBuf.Meta;
#pragma warning disable 1591

public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel {
    private static Mist.Common.S2C_LobbyLoadContentsShop Read(Mist.Common.S2C_LobbyLoadContentsShop instance, ProtoBuf.ProtoReader reader) {
        // result is declared once, outside the loop. If field 1 appears more than once, the last
        // value wins, as protobuf requires for scalars. If field 1 never appears, res is not
        // touched and keeps whatever the instance already held.
        Mist.Common.NetResult result = default;
        int field;
        // ReadFieldHeader returns 0 at the end of the message, or at the end of the enclosing
        // sub-item when this reader is nested. That ends the loop. Fields may arrive in any order.
        // A field whose wire type ReadInt32 cannot read makes the typed read below throw.
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                case 1:
                    // A caller may pass an existing instance, and the fields are then merged into
                    // it. When it is null, the object is created on the first field of any kind.
                    // NoteObject registers the new object with the reader as soon as it exists,
                    // before any field is set on it. The same block repeats in every case, so
                    // whichever field arrives first creates the object.
                    if ((object) instance == null) {
                        Mist.Common.S2C_LobbyLoadContentsShop created = new Mist.Common.S2C_LobbyLoadContentsShop();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    {
                        int number = reader.ReadInt32();
                        // Each wire number is mapped to a NetResult member by name, not by casting
                        // the integer. The numbers read off the wire stay fixed whatever numeric
                        // values the enum members carry. Changing one case changes the protocol,
                        // not just the enum.
                        switch(number) {
                            case 1:
                                result = Mist.Common.NetResult.Success;
                                break;
                            case 2:
                                result = Mist.Common.NetResult.Fail;
                                break;
                            case 3:
                                result = Mist.Common.NetResult.DBError;
                                break;
                            case 4:
                                result = Mist.Common.NetResult.WrongVersion;
                                break;
                            case 5:
                                result = Mist.Common.NetResult.IDEmpty;
                                break;
                            case 6:
                                result = Mist.Common.NetResult.IDTooLong;
                                break;
                            case 7:
                                result = Mist.Common.NetResult.IDContainInvalidCharacter;
                                break;
                            case 9:
                                result = Mist.Common.NetResult.PassEmpty;
                                break;
                            case 10:
                                result = Mist.Common.NetResult.PassTooLong;
                                break;
                            case 11:
                                result = Mist.Common.NetResult.PassContainInvalidCharacter;
                                break;
                            case 12:
                                result = Mist.Common.NetResult.NickNameEmpty;
                                break;
                            case 13:
                                result = Mist.Common.NetResult.NickNameTooLong;
                                break;
                            case 14:
                                result = Mist.Common.NetResult.NickNameContainInvalidCharacter;
                                break;
                            case 15:
                                result = Mist.Common.NetResult.AlreadyUsedID;
                                break;
                            case 16:
                                result = Mist.Common.NetResult.AlreadyUsedNickName;
                                break;
                            case 17:
                                result = Mist.Common.NetResult.CannotFindID;
                                break;
                            case 18:
                                result = Mist.Common.NetResult.WrongPass;
                                break;
                            case 19:
                                result = Mist.Common.NetResult.AlreadyAccessed;
                                break;
                            case 20:
                                result = Mist.Common.NetResult.LoadCharacterFail;
                                break;
                            case 21:
                                result = Mist.Common.NetResult.AlreadyEquipedTitle;
                                break;
                            case 22:
                                result = Mist.Common.NetResult.NotMyTitle;
                                break;
                            case 23:
                                result = Mist.Common.NetResult.UnEquipTitleFail;
                                break;
                            case 24:
                                result = Mist.Common.NetResult.CannotFindItemInBag;
                                break;
                            case 25:
                                result = Mist.Common.NetResult.NotEnoughItem;
                                break;
                            case 26:
                                result = Mist.Common.NetResult.NotTargetType;
                                break;
                            case 27:
                                result = Mist.Common.NetResult.CannotFindItemInWearSet;
                                break;
                            case 28:
                                result = Mist.Common.NetResult.NotMatchPosition;
                                break;
                            case 29:
                                result = Mist.Common.NetResult.NotMatchTitlePosition;
                                break;
                            case 30:
                                result = Mist.Common.NetResult.NotEnoughMoney;
                                break;
                            case 31:
                                result = Mist.Common.NetResult.BuyItemFailDB;
                                break;
                            case 32:
                                result = Mist.Common.NetResult.SellItemFailDB;
                                break;
                            case 33:
                                result = Mist.Common.NetResult.NotMatchClan;
                                break;
                            case 34:
                                result = Mist.Common.NetResult.CannotJoinClan;
                                break;
                            case 35:
                                result = Mist.Common.NetResult.AlreadyUsedClanName;
                                break;
                            case 36:
                                result = Mist.Common.NetResult.AlreadyMaster;
                                break;
                            case 37:
                                result = Mist.Common.NetResult.ClanStorageError;
                                break;
                            case 38:
                                result = Mist.Common.NetResult.NotEnoughAp;
                                break;
                            case 39:
                                result = Mist.Common.NetResult.MaxAp;
                                break;
                            case 40:
                                result = Mist.Common.NetResult.NotEnoughTf;
                                break;
                            case 41:
                                result = Mist.Common.NetResult.NotMatchTime;
                                break;
                            case 42:
                                result = Mist.Common.NetResult.ChatTooLong;
                                break;
                            case 43:
                                result = Mist.Common.NetResult.CannotEnterClanChange;
                                break;
                            case 44:
                                result = Mist.Common.NetResult.ClanStorageNotAvailable;
                                break;
                            case 45:
                                result = Mist.Common.NetResult.PacketParseError;
                                break;
                            case 46:
                                result = Mist.Common.NetResult.TotalTimeOver;
                                break;
                            case 47:
                                result = Mist.Common.NetResult.NotEnoughDtp;
                                break;
                            case 48:
                                result = Mist.Common.NetResult.CannotFindOthersInfo;
                                break;
                            case 49:
                                result = Mist.Common.NetResult.LearnedSkill;
                                break;
                            case 50:
                                result = Mist.Common.NetResult.InvalidPos;
                                break;
                            case 51:
                                result = Mist.Common.NetResult.BreakSkillFailDB;
                                break;
                            case 52:
                                result = Mist.Common.NetResult.cannotDetailLoadCharacter;
                                break;
                            case 53:
                                result = Mist.Common.NetResult.cannotDetailLoadCharacterItemInfo;
                                break;
                            case 54:
                                result = Mist.Common.NetResult.AlreadyEquipedItem;
                                break;
                            case 55:
                                result = Mist.Common.NetResult.OccupiedPos;
                                break;
                            case 56:
                                result = Mist.Common.NetResult.NotAuthority;
                                break;
                            case 57:
                                result = Mist.Common.NetResult.LvUpFailWasteUp;
                                break;
                            case 58:
                                result = Mist.Common.NetResult.UnableToUseSkillPassiveTypeError;
                                break;
                            case 59:
                                result = Mist.Common.NetResult.MaxLevelError;
                                break;
                            case 60:
                                result = Mist.Common.NetResult.LackOfMaterial;
                                break;
                            case 61:
                                result = Mist.Common.NetResult.BlacksmithFailDB;
                                break;
                            case 62:
                                result = Mist.Common.NetResult.LackOfAmountError;
                                break;
                            case 63:
                                result = Mist.Common.NetResult.DifferentItemNameError;
                                break;
                            case 64:
                                result = Mist.Common.NetResult.DifferentItemGradeError;
                                break;
                            case 65:
                                result = Mist.Common.NetResult.LackOfQualifiedMaterial;
                                break;
                            case 66:
                                result = Mist.Common.NetResult.MoreThanMaxStackSize;
                                break;
                            case 67:
                                result = Mist.Common.NetResult.MoreThanMax;
                                break;
                            case 68:
                                result = Mist.Common.NetResult.ClanSkillTPNotEnough;
                                break;
                            case 69:
                                result = Mist.Common.NetResult.BuyCoupleNotEnoughCP;
                                break;
                            case 70:
                                result = Mist.Common.NetResult.BuyCoupleNotOpenSkillSet;
                                break;
                            case 71:
                                result = Mist.Common.NetResult.BuyCoupleCantChangeSkillSetDB;
                                break;
                            case 72:
                                result = Mist.Common.NetResult.BlacksmithResetFailDB;
                                break;
                            case 73:
                                result = Mist.Common.NetResult.NotPingSmurf;
                                break;
                            case 74:
                                result = Mist.Common.NetResult.ClanCampNotExist;
                                break;
                            case 75:
                                result = Mist.Common.NetResult.ClanCampNotEstablished;
                                break;
                            case 76:
                                result = Mist.Common.NetResult.ClanCampCannotResetProfit;
                                break;
                            case 77:
                                result = Mist.Common.NetResult.ClanCampCannotWithdrawProfit;
                                break;
                            case 78:
                                result = Mist.Common.NetResult.ClanCampTerritoryNotExist;
                                break;
                            case 79:
                                result = Mist.Common.NetResult.ClanCampTerritoryNotOccupied;
                                break;
                            case 80:
                                result = Mist.Common.NetResult.ClanCampTerritoryCannotOccupy;
                                break;
                            case 81:
                                result = Mist.Common.NetResult.ClanCampTerritoryOccupyAlreadyFull;
                                break;
                            case 82:
                                result = Mist.Common.NetResult.ClanCampTerritoryCannotRegisterGuild;
                                break;
                            case 83:
                                result = Mist.Common.NetResult.ClanCampCannotRegisterGuild;
                                break;
                            case 84:
                                result = Mist.Common.NetResult.ClanCampCannotWithdrawGuild;
                                break;
                            case 85:
                                result = Mist.Common.NetResult.ClanCampCannotChangeActivate;
                                break;
                            case 86:
                                result = Mist.Common.NetResult.ClanCampCannotActivate;
                                break;
                            case 87:
                                result = Mist.Common.NetResult.ClanCampCannotChangeVisible;
                                break;
                            case 88:
                                result = Mist.Common.NetResult.ClanCampCannotVisible;
                                break;
                            case 89:
                                result = Mist.Common.NetResult.ClanCampGuildNotHaveAnyTerritory;
                                break;
                            case 90:
                                result = Mist.Common.NetResult.ClanCampTerritoryMustBeExist;
                                break;
                            case 91:
                                result = Mist.Common.NetResult.ClanCampTerritoryMustBePeaceTime;
                                break;
                            case 92:
                                result = Mist.Common.NetResult.ClanCampTerritoryMustBeChallengePeriod;
                                break;
                            case 93:
                                result = Mist.Common.NetResult.ClanCampTerritoryMustBeOwnChallenge;
                                break;
                            case 94:
                                result = Mist.Common.NetResult.ClanCampTerritoryMustBeUnOccupied;
                                break;
                            case 95:
                                result = Mist.Common.NetResult.ClanCampCannotAttackTerritory;
                                break;
                            case 96:
                                result = Mist.Common.NetResult.ClanCampCannotAttackOccupyGuild;
                                break;
                            case 97:
                                result = Mist.Common.NetResult.ClanCampCannotAttackDailyMax;
                                break;
                            case 98:
                                result = Mist.Common.NetResult.ClanCampTerritoryCannotAttack;
                                break;
                            case 99:
                                result = Mist.Common.NetResult.ClanCampTerritoryMustBeOpenSite;
                                break;
                            case 100:
                                result = Mist.Common.NetResult.ClanCampTerritoryCannotOpenSite;
                                break;
                            case 101:
                                result = Mist.Common.NetResult.ClanCampTerritoryMustBeUnOccupiedOrDefence;
                                break;
                            case 102:
                                result = Mist.Common.NetResult.ClanCampTerritoryCannotChangeName;
                                break;
                            case 103:
                                result = Mist.Common.NetResult.ClanCampTerritoryCannotChangeDesc;
                                break;
                            case 104:
                                result = Mist.Common.NetResult.ClanCampGuildMustBeOccupyOtherTerritoryToChangeName;
                                break;
                            case 105:
                                result = Mist.Common.NetResult.ClanCampGuildMustBePayOneMillionMeso;
                                break;
                            case 106:
                                result = Mist.Common.NetResult.ClanCampGuildMustBeClanMaster;
                                break;
                            case 107:
                                result = Mist.Common.NetResult.ClanCampTerritoryMustBeHighEnoughRank;
                                break;
                            case 108:
                                result = Mist.Common.NetResult.ArenaBeginRemoveOld;
                                break;
                            case 109:
                                result = Mist.Common.NetResult.ArenaBeginTooManyStart;
                                break;
                            case 110:
                                result = Mist.Common.NetResult.ArenaJoinErrorCheckTimeout;
                                break;
                            case 111:
                                result = Mist.Common.NetResult.ArenaJoinErrorPlayerCountFull;
                                break;
                            case 112:
                                result = Mist.Common.NetResult.ArenaJoinErrorNotRecruitStatus;
                                break;
                            case 113:
                                result = Mist.Common.NetResult.ArenaJoinErrorAlreadyJoined;
                                break;
                            case 114:
                                result = Mist.Common.NetResult.ArenaOutHostCannotLeave;
                                break;
                            case 115:
                                result = Mist.Common.NetResult.ArenaOutNotJoined;
                                break;
                            case 116:
                                result = Mist.Common.NetResult.ArenaCannotStartOnlyHost;
                                break;
                            case 117:
                                result = Mist.Common.NetResult.ArenaCannotStartPlayerNotEnough;
                                break;
                            case 118:
                                result = Mist.Common.NetResult.ArenaCannotChangeBalanceHost;
                                break;
                            case 119:
                                result = Mist.Common.NetResult.ArenaCannotStartBalanceRule;
                                break;
                            case 120:
                                result = Mist.Common.NetResult.ArenaListRecruitRequestNothingToDo;
                                break;
                            case 121:
                                result = Mist.Common.NetResult.ArenaCannotMakeRoomShortEntrance;
                                break;
                            case 122:
                                result = Mist.Common.NetResult.ArenaMonsterDBDataNULL;
                                break;
                            case 123:
                                result = Mist.Common.NetResult.ArenaAIControlStartTrueOrNumControl;
                                break;
                            case 124:
                                result = Mist.Common.NetResult.cannotUseSkillLackOfAp;
                                break;
                            case 125:
                                result = Mist.Common.NetResult.StoryDungeonNotSMBalancing;
                                break;
                            case 126:
                                result = Mist.Common.NetResult.BossDungeonLevelRestrictionError;
                                break;
                            case 127:
                                result = Mist.Common.NetResult.DungeonCannotEnterNotEnoughStartCondition;
                                break;
                            case 128:
                                result = Mist.Common.NetResult.CannotUseSkillInTownError;
                                break;
                            case 129:
                                result = Mist.Common.NetResult.NotEnoughRemainCount;
                                break;
                            case 130:
                                result = Mist.Common.NetResult.NotEnoughContributionPoint;
                                break;
                            case 131:
                                result = Mist.Common.NetResult.CannotFindServer;
                                break;
                            case 132:
                                result = Mist.Common.NetResult.AlreadyConnectAccount;
                                break;
                            case 133:
                                result = Mist.Common.NetResult.GlobalTriggerCountOver;
                                break;
                            case 134:
                                result = Mist.Common.NetResult.NotEnoughWallet;
                                break;
                            case 135:
                                result = Mist.Common.NetResult.EventLoginFail;
                                break;
                            case 136:
                                result = Mist.Common.NetResult.EventNotOpen;
                                break;
                            case 137:
                                result = Mist.Common.NetResult.EventRewardNullError;
                                break;
                            case 138:
                                result = Mist.Common.NetResult.AlreadyRecvEventReward;
                                break;
                            case 139:
                                result = Mist.Common.NetResult.NotExistNaveBar;
                                break;
                            case 140:
                                result = Mist.Common.NetResult.NotPossibileChangeNamveBarTab;
                                break;
                            case 141:
                                result = Mist.Common.NetResult.CannotChangeBalance;
                                break;
                            case 142:
                                result = Mist.Common.NetResult.ParanormalTimeRestrictionError;
                                break;
                            case 143:
                                result = Mist.Common.NetResult.BalanceSuccessNot;
                                break;
                            case 144:
                                result = Mist.Common.NetResult.RankRewardDateBefore;
                                break;
                            case 145:
                                result = Mist.Common.NetResult.RankNotRanking;
                                break;
                            case 146:
                                result = Mist.Common.NetResult.RankAlreadyRecv;
                                break;
                            case 147:
                                result = Mist.Common.NetResult.NotPossibleAdvertisePackageResetSameTime;
                                break;
                            case 148:
                                result = Mist.Common.NetResult.ClientVersionInconsistency;
                                break;
                            case 149:
                                result = Mist.Common.NetResult.CouponTable;
                                break;
                            case 150:
                                result = Mist.Common.NetResult.CouponCode;
                                break;
                            case 151:
                                result = Mist.Common.NetResult.CouponAlreadyExpired;
                                break;
                            case 152:
                                result = Mist.Common.NetResult.CouponAlreadyUsedAll;
                                break;
                            case 153:
                                result = Mist.Common.NetResult.CouponAlreadyUsedItem;
                                break;
                            case 154:
                                result = Mist.Common.NetResult.CouponAlreadyUsedCard;
                                break;
                            case 155:
                                result = Mist.Common.NetResult.CouponAlreadyJoinGroup;
                                break;
                            case 156:
                                result = Mist.Common.NetResult.CouponAlreadyUsedGroup;
                                break;
                            case 157:
                                result = Mist.Common.NetResult.CouponAlreadyUsedCharacter;
                                break;
                            case 158:
                                result = Mist.Common.NetResult.CharacterSelectInvenEmpty;
                                break;
                            case 159:
                                result = Mist.Common.NetResult.LobbyAlreadyReceivedPackage;
                                break;
                            case 160:
                                result = Mist.Common.NetResult.IsSeal;
                                break;
                            case 161:
                                result = Mist.Common.NetResult.WrongCash;
                                break;
                            case 162:
                                result = Mist.Common.NetResult.OptionIdxOver;
                                break;
                            case 163:
                                result = Mist.Common.NetResult.RatioSumOver;
                                break;
                            case 164:
                                result = Mist.Common.NetResult.CouponLackOfItem;
                                break;
                            case 165:
                                result = Mist.Common.NetResult.AlreadyDailyGiftRecvComplete;
                                break;
                            case 166:
                                result = Mist.Common.NetResult.AlreadyShardQuestRecvComplete;
                                break;
                            case 167:
                                result = Mist.Common.NetResult.CannotDailyGiftRecvNotComplete;
                                break;
                            case 168:
                                result = Mist.Common.NetResult.NotBuyPackageEvent;
                                break;
                            case 169:
                                result = Mist.Common.NetResult.ClanStoryMissionClanMasterOnly;
                                break;
                            case 170:
                                result = Mist.Common.NetResult.ClanStoryMissionClanLevelLow;
                                break;
                            case 171:
                                result = Mist.Common.NetResult.ClanStoryMissionMaxClearCount;
                                break;
                            case 172:
                                result = Mist.Common.NetResult.ClanStoryMissionCampTerritoryNotOccupied;
                                break;
                            case 173:
                                result = Mist.Common.NetResult.ClanStoryMissionNotWontedTime;
                                break;
                            case 174:
                                result = Mist.Common.NetResult.ClanStoryMissionUnOccupied;
                                break;
                            case 175:
                                result = Mist.Common.NetResult.ClanStoryMissionSkillUsed;
                                break;
                            case 176:
                                result = Mist.Common.NetResult.ClanStoryMissionClanMasterCantWontMission;
                                break;
                            case 177:
                                result = Mist.Common.NetResult.ClanStoryMissionAlreadyWant;
                                break;
                            case 178:
                                result = Mist.Common.NetResult.ClanStoryMissionNotWant;
                                break;
                            case 179:
                                result = Mist.Common.NetResult.InvalidData;
                                break;
                            case 180:
                                result = Mist.Common.NetResult.CanNotCreatePlayerWhileLobShutDown;
                                break;
                            case 181:
                                result = Mist.Common.NetResult.NotMatchMaxCharCount;
                                break;
                            case 182:
                                result = Mist.Common.NetResult.CannotChangeClanName;
                                break;
                            case 183:
                                result = Mist.Common.NetResult.NotOwnSkillPage;
                                break;
                            case 184:
                                result = Mist.Common.NetResult.DungeonCannotEnterClanTerritoryCntZero;
                                break;
                            default:
                                // Wire numbers with no case here, such as 0, 8 or anything above
                                // 184, reach ThrowEnumException, which throws a ProtoException.
                                // The whole reply then fails to decode instead of leaving res at a
                                // default. A new result value therefore needs its own case here
                                // before any message carrying it can be read.
                                reader.ThrowEnumException(typeof(Mist.Common.NetResult), number);
                                break;
                        }
                        // res is written once per field-1 occurrence, after the switch. An earlier
                        // value is overwritten by a later one in the same message.
                        instance.res = result;
                        break;
                    }
                case 2:
                    if ((object) instance == null) {
                        Mist.Common.S2C_LobbyLoadContentsShop created = new Mist.Common.S2C_LobbyLoadContentsShop();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    {
                        int number = reader.ReadInt32();
                        // reset_length is stored as a raw int32 with no range check, so zero and
                        // negative values are accepted as they come. Example: a value of 300
                        // arrives as 0x10 0xAC 0x02. 0x10 is field 2 with the varint wire type.
                        // 0xAC carries the low seven bits 0x2C with the continuation bit set, and
                        // 0x02 carries the remaining 300 >> 7.
                        instance.reset_length = number;
                        break;
                    }
                case 3:
                    if ((object) instance == null) {
                        Mist.Common.S2C_LobbyLoadContentsShop created = new Mist.Common.S2C_LobbyLoadContentsShop();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    {
                        int number = reader.ReadInt32();
                        // The shop type is kept as a plain int, and no set of valid shop types is
                        // enforced while decoding. Example: type 2 arrives as 0x18 0x02, 0x18
                        // being field 3 shifted left by 3.
                        instance.contents_shop_type = number;
                        break;
                    }
                case 4:
                    if ((object) instance == null) {
                        Mist.Common.S2C_LobbyLoadContentsShop created = new Mist.Common.S2C_LobbyLoadContentsShop();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    {
                        // When the instance already holds a list, new items are added after the
                        // existing ones instead of replacing them. Reading twice into the same
                        // instance doubles the entries.
                        List<Mist.Common.PktContentsShopItemInfo> list = instance.item_info_list;
                        if(list == null) {
                            list = new List<Mist.Common.PktContentsShopItemInfo>();
                        }
                        // The field number is captured once so the do-while below continues only
                        // while the same field repeats.
                        int number = reader.FieldNumber;
                        do {
                            List<Mist.Common.PktContentsShopItemInfo> items = list;
                            // Each item is a length-delimited sub-message. StartSubItem limits
                            // reading to its declared length. EndSubItem checks that the nested
                            // read stopped exactly there and restores the outer limit, so one item
                            // cannot consume the next item's bytes. Example: an item with a 5-byte
                            // payload arrives as 0x22 0x05 followed by those 5 bytes, where 0x22
                            // is field 4 shifted left by 3, plus wire type 2.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null makes the nested Read build a fresh element for every
                            // entry. Two identical items on the wire become two separate entries,
                            // and entries are never merged.
                            Mist.Common.PktContentsShopItemInfo item = Read((Mist.Common.PktContentsShopItemInfo) null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            items.Add(item);
                        } while (reader.TryReadFieldHeader(number));
                        break;
                    }
                default:
                    if ((object) instance == null) {
                        Mist.Common.S2C_LobbyLoadContentsShop created = new Mist.Common.S2C_LobbyLoadContentsShop();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    // Unknown field numbers are kept on the instance as extension data instead of
                    // being skipped. Fields this code does not know survive decoding and can be
                    // written out again with the object.
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // A message with no fields at all, zero bytes long, still yields a new object. This method
        // therefore never returns null, and callers need not check for it.
        if ((object) instance == null) {
            Mist.Common.S2C_LobbyLoadContentsShop created = new Mist.Common.S2C_LobbyLoadContentsShop();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }
    private static void Write(Mist.Common.C2S_LobbyResetContentsShop instance, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is written. A subclass could hold fields this writer does not
        // encode, so it throws instead of emitting a partial message. The instance must be
        // non-null, because GetType on null throws a NullReferenceException before any byte is
        // written.
        if ((object) instance.GetType() != typeof(Mist.Common.C2S_LobbyResetContentsShop)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_LobbyResetContentsShop), instance.GetType());
        }
        int shopType = instance.contents_shop_type;
        // Field 1 is written even when the shop type is 0, so the field is always present on the
        // wire and a reader never has to fall back to a default for it. Example: shop type 3
        // encodes as 0x08 0x03. The tag 0x08 is 1 shifted left by 3, plus wire type 0 for varint.
        // A negative shop type is sign-extended and takes ten bytes after the tag.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
        ProtoBuf.ProtoWriter.WriteInt32(shopType, writer);
        // Extension data is appended after field 1. Unknown fields kept from an earlier read of
        // this object are sent back unchanged, following the known field.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    private static Mist.Common.C2S_LobbyResetContentsShop Read(Mist.Common.C2S_LobbyResetContentsShop instance, ProtoBuf.ProtoReader reader) {
        int field;
        // Same loop as the listing reader. A header of 0 ends the message, and field 1 and unknown
        // fields may arrive in any order and any number of times.
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    // The instance is created on the first field seen, whether known or unknown.
                    // An instance passed in by the caller is filled in place instead.
                    if ((object) instance == null) {
                        Mist.Common.C2S_LobbyResetContentsShop created = new Mist.Common.C2S_LobbyResetContentsShop();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    // A repeated field 1 keeps the last value. A missing field 1 leaves
                    // contents_shop_type at whatever the instance already held. ReadInt32 also
                    // accepts the ten-byte form a negative value produces.
                    int number = reader.ReadInt32();
                    instance.contents_shop_type = number;
                    break;
                default:
                    if ((object) instance == null) {
                        Mist.Common.C2S_LobbyResetContentsShop created = new Mist.Common.C2S_LobbyResetContentsShop();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    // Unknown fields are kept on the instance. The Write method above appends them
                    // again after field 1, so they round-trip through a read followed by a write.
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty request still produces an object, so this method never returns null.
        // contents_shop_type then holds the new object's default.
        if ((object) instance == null) {
            Mist.Common.C2S_LobbyResetContentsShop created = new Mist.Common.C2S_LobbyResetContentsShop();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }
}
