#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
using global::ProtoBuf.Serializers;
using global::System.Threading;

public sealed partial class ProtocolSerializer : TypeModel
{
	private static global::Mist.Common.S2C_DailyLoginReward Read(global::Mist.Common.S2C_DailyLoginReward instance, ProtoReader source)
	{
		global::Mist.Common.NetResult ____res = default;
		int num;
		// ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which
		// ends the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// The instance is created on the first field seen and registered with NoteObject
				// at once, so reference tracking knows it before any nested read. The same guard
				// repeats in every case because any field may arrive first.
				if (instance == null) { instance = new global::Mist.Common.S2C_DailyLoginReward(); ProtoReader.NoteObject(instance, source); }
				int value__res = source.ReadInt32();
				// The wire carries a code number, and this switch maps it to a NetResult member by
				// name instead of casting it. The enum's own underlying values therefore need not
				// match the wire numbers. A new NetResult member needs its own case here, or
				// replies carrying it cannot be read.
				switch (value__res)
				{
				case 1:
					____res = global::Mist.Common.NetResult.Success;
					break;
				case 2:
					____res = global::Mist.Common.NetResult.Replacing;
					break;
				case 3:
					____res = global::Mist.Common.NetResult.WrongClient;
					break;
				case 4:
					____res = global::Mist.Common.NetResult.DataReadFailed;
					break;
				case 5:
					____res = global::Mist.Common.NetResult.TimeOut;
					break;
				case 6:
					____res = global::Mist.Common.NetResult.NotFoundAsset;
					break;
				case 7:
					____res = global::Mist.Common.NetResult.InvaildToken;
					break;
				case 9:
					____res = global::Mist.Common.NetResult.InvaildPacket;
					break;
				case 10:
					____res = global::Mist.Common.NetResult.DBFailed;
					break;
				case 11:
					____res = global::Mist.Common.NetResult.ResultNotLog;
					break;
				case 12:
					____res = global::Mist.Common.NetResult.AlreadyHas;
					break;
				case 13:
					____res = global::Mist.Common.NetResult.CannotDelete;
					break;
				case 14:
					____res = global::Mist.Common.NetResult.CannotReplace;
					break;
				case 15:
					____res = global::Mist.Common.NetResult.ItemNotExist;
					break;
				case 16:
					____res = global::Mist.Common.NetResult.InvaildWard;
					break;
				case 17:
					____res = global::Mist.Common.NetResult.InvaildJob;
					break;
				case 18:
					____res = global::Mist.Common.NetResult.TempError;
					break;
				case 19:
					____res = global::Mist.Common.NetResult.InvaildType;
					break;
				case 20:
					____res = global::Mist.Common.NetResult.InvaildParam;
					break;
				case 21:
					____res = global::Mist.Common.NetResult.NotFoundUser;
					break;
				case 22:
					____res = global::Mist.Common.NetResult.AlreadyDelete;
					break;
				case 23:
					____res = global::Mist.Common.NetResult.Unknown;
					break;
				case 24:
					____res = global::Mist.Common.NetResult.NotSupported;
					break;
				case 25:
					____res = global::Mist.Common.NetResult.BanningIP;
					break;
				case 26:
					____res = global::Mist.Common.NetResult.CashFailed;
					break;
				case 27:
					____res = global::Mist.Common.NetResult.DBConflict;
					break;
				case 28:
					____res = global::Mist.Common.NetResult.InvaildParty;
					break;
				case 29:
					____res = global::Mist.Common.NetResult.Full;
					break;
				case 30:
					____res = global::Mist.Common.NetResult.NotEnoughGold;
					break;
				case 31:
					____res = global::Mist.Common.NetResult.PKIllegalLevel;
					break;
				case 32:
					____res = global::Mist.Common.NetResult.PK_NotMatched;
					break;
				case 33:
					____res = global::Mist.Common.NetResult.PK_GameStarted_Denied;
					break;
				case 34:
					____res = global::Mist.Common.NetResult.PK_RestTimeLimit;
					break;
				case 35:
					____res = global::Mist.Common.NetResult.PK_YouMissedGame;
					break;
				case 36:
					____res = global::Mist.Common.NetResult.PK_CantRequest;
					break;
				case 37:
					____res = global::Mist.Common.NetResult.PK_NotPlayTime;
					break;
				case 38:
					____res = global::Mist.Common.NetResult.PK_MeetSun;
					break;
				case 39:
					____res = global::Mist.Common.NetResult.NotEnough;
					break;
				case 40:
					____res = global::Mist.Common.NetResult.PK_AlreadyLinked;
					break;
				case 41:
					____res = global::Mist.Common.NetResult.PK_NotExistUser;
					break;
				case 42:
					____res = global::Mist.Common.NetResult.PK_RefuseRequest;
					break;
				case 43:
					____res = global::Mist.Common.NetResult.PK_NotWatingUser;
					break;
				case 44:
					____res = global::Mist.Common.NetResult.PK_AlreadyClosed;
					break;
				case 45:
					____res = global::Mist.Common.NetResult.PK_AlreadyStarted;
					break;
				case 46:
					____res = global::Mist.Common.NetResult.PK_NotSameMap;
					break;
				case 47:
					____res = global::Mist.Common.NetResult.EventItemNotExist;
					break;
				case 48:
					____res = global::Mist.Common.NetResult.CashConnectFailed;
					break;
				case 49:
					____res = global::Mist.Common.NetResult.CashConnecting;
					break;
				case 50:
					____res = global::Mist.Common.NetResult.CashIsNull;
					break;
				case 51:
					____res = global::Mist.Common.NetResult.CashIsNullOrEmpty;
					break;
				case 52:
					____res = global::Mist.Common.NetResult.CashInvalidJson;
					break;
				case 53:
					____res = global::Mist.Common.NetResult.CashConditionNotMatch;
					break;
				case 54:
					____res = global::Mist.Common.NetResult.CashNotFoundCashEvent;
					break;
				case 55:
					____res = global::Mist.Common.NetResult.CashItemNotExist;
					break;
				case 56:
					____res = global::Mist.Common.NetResult.CashNotFoundBuyTable;
					break;
				case 57:
					____res = global::Mist.Common.NetResult.OutOfTimeOutDate;
					break;
				case 58:
					____res = global::Mist.Common.NetResult.CashCantBuy;
					break;
				case 59:
					____res = global::Mist.Common.NetResult.CashNotFoundBuyPayData;
					break;
				case 60:
					____res = global::Mist.Common.NetResult.MallError;
					break;
				case 61:
					____res = global::Mist.Common.NetResult.AlreadyOpenGame;
					break;
				case 62:
					____res = global::Mist.Common.NetResult.CashNoEventTable;
					break;
				case 63:
					____res = global::Mist.Common.NetResult.NotExistCash;
					break;
				case 64:
					____res = global::Mist.Common.NetResult.NotExistUserReleation;
					break;
				case 65:
					____res = global::Mist.Common.NetResult.PledgeLockedEnd;
					break;
				case 66:
					____res = global::Mist.Common.NetResult.IsNotBossTime;
					break;
				case 67:
					____res = global::Mist.Common.NetResult.Pledge_YouNotActiveDay;
					break;
				case 68:
					____res = global::Mist.Common.NetResult.BetWashing;
					break;
				case 69:
					____res = global::Mist.Common.NetResult.BetCantCast;
					break;
				case 70:
					____res = global::Mist.Common.NetResult.NotEmptySlot;
					break;
				case 71:
					____res = global::Mist.Common.NetResult.SealedLock;
					break;
				case 72:
					____res = global::Mist.Common.NetResult.EventNotBuyLimitAccount;
					break;
				case 73:
					____res = global::Mist.Common.NetResult.Win32Error;
					break;
				case 74:
					____res = global::Mist.Common.NetResult.EventNotBuyLimitCharacter;
					break;
				case 75:
					____res = global::Mist.Common.NetResult.EventNotBuyLimitMonth;
					break;
				case 76:
					____res = global::Mist.Common.NetResult.BetNotInited;
					break;
				case 77:
					____res = global::Mist.Common.NetResult.EventNotBuyByGold;
					break;
				case 78:
					____res = global::Mist.Common.NetResult.GuildPoint;
					break;
				case 79:
					____res = global::Mist.Common.NetResult.AlchemyCountEmpty;
					break;
				case 80:
					____res = global::Mist.Common.NetResult.ExchangeCount;
					break;
				case 81:
					____res = global::Mist.Common.NetResult.NotSupportRace;
					break;
				case 82:
					____res = global::Mist.Common.NetResult.NotSupportJob;
					break;
				case 83:
					____res = global::Mist.Common.NetResult.NeedLink;
					break;
				case 84:
					____res = global::Mist.Common.NetResult.CashBuyDateIsNotToday;
					break;
				case 85:
					____res = global::Mist.Common.NetResult.JackpotError;
					break;
				case 86:
					____res = global::Mist.Common.NetResult.JackpotNotEnoughLv;
					break;
				case 87:
					____res = global::Mist.Common.NetResult.JackpotFailedBuy;
					break;
				case 88:
					____res = global::Mist.Common.NetResult.JackpotBuyLimit;
					break;
				case 89:
					____res = global::Mist.Common.NetResult.NotEnoughGuildLv;
					break;
				case 90:
					____res = global::Mist.Common.NetResult.GuildAlreadyRank;
					break;
				case 91:
					____res = global::Mist.Common.NetResult.GuildNotEnoughPoint;
					break;
				case 92:
					____res = global::Mist.Common.NetResult.GuildAlreadyHijack;
					break;
				case 93:
					____res = global::Mist.Common.NetResult.GuildHijackBusy;
					break;
				case 94:
					____res = global::Mist.Common.NetResult.GuildHijackNotEnoughPoints;
					break;
				case 95:
					____res = global::Mist.Common.NetResult.GuildAlreadyController;
					break;
				case 96:
					____res = global::Mist.Common.NetResult.GuildInBattle;
					break;
				case 97:
					____res = global::Mist.Common.NetResult.RestrictLog;
					break;
				case 98:
					____res = global::Mist.Common.NetResult.RestrictPosition;
					break;
				case 99:
					____res = global::Mist.Common.NetResult.RestrictNotBan;
					break;
				case 100:
					____res = global::Mist.Common.NetResult.GuildRegisterToolTip;
					break;
				case 101:
					____res = global::Mist.Common.NetResult.GuildCreationToolTip;
					break;
				case 102:
					____res = global::Mist.Common.NetResult.NotPermittedChar;
					break;
				case 103:
					____res = global::Mist.Common.NetResult.ActiveDayNotMatchLastWeek;
					break;
				case 104:
					____res = global::Mist.Common.NetResult.ActiveDayNotMatchLastMonth;
					break;
				case 105:
					____res = global::Mist.Common.NetResult.NotificationBeginDateFormat;
					break;
				case 106:
					____res = global::Mist.Common.NetResult.NotificationEndDateFormat;
					break;
				case 107:
					____res = global::Mist.Common.NetResult.NotificationBannerDateFormat;
					break;
				case 108:
					____res = global::Mist.Common.NetResult.NotificationNotifyCount;
					break;
				case 109:
					____res = global::Mist.Common.NetResult.NotificationNotifyInterval;
					break;
				case 110:
					____res = global::Mist.Common.NetResult.DisitalEvent_NotMatchDay;
					break;
				case 111:
					____res = global::Mist.Common.NetResult.DisitalEvent_DailyAlreadyReward;
					break;
				case 112:
					____res = global::Mist.Common.NetResult.DisitalEvent_HasBeenRewarded;
					break;
				case 113:
					____res = global::Mist.Common.NetResult.DisitalEvent_ClearConditions;
					break;
				case 114:
					____res = global::Mist.Common.NetResult.DisitalEvent_NotTime;
					break;
				case 115:
					____res = global::Mist.Common.NetResult.FullDungeonLevel;
					break;
				case 116:
					____res = global::Mist.Common.NetResult.BuyAlready;
					break;
				case 117:
					____res = global::Mist.Common.NetResult.NotEquipShield;
					break;
				case 118:
					____res = global::Mist.Common.NetResult.NotExistItem;
					break;
				case 119:
					____res = global::Mist.Common.NetResult.NotEquipWeapon;
					break;
				case 120:
					____res = global::Mist.Common.NetResult.BurningBreadDBNull;
					break;
				case 121:
					____res = global::Mist.Common.NetResult.BurningBreadJsonNull;
					break;
				case 122:
					____res = global::Mist.Common.NetResult.BurningBreadUniTimeError;
					break;
				case 123:
					____res = global::Mist.Common.NetResult.BurningBreadNotTime;
					break;
				case 124:
					____res = global::Mist.Common.NetResult.CashInvalidPakageDateTime;
					break;
				case 125:
					____res = global::Mist.Common.NetResult.DuelMatchingRunning;
					break;
				case 126:
					____res = global::Mist.Common.NetResult.DuelMatchingFinish;
					break;
				case 127:
					____res = global::Mist.Common.NetResult.DuelInvalidAccount;
					break;
				case 128:
					____res = global::Mist.Common.NetResult.DuelRegisterTimeEnd;
					break;
				case 129:
					____res = global::Mist.Common.NetResult.DuelYouAreNotRegisted;
					break;
				case 130:
					____res = global::Mist.Common.NetResult.DuelYouMissedMatching;
					break;
				case 131:
					____res = global::Mist.Common.NetResult.DuelMatchingEnd;
					break;
				case 132:
					____res = global::Mist.Common.NetResult.DuelYouRegistered;
					break;
				case 133:
					____res = global::Mist.Common.NetResult.DuelErrorAccessApi;
					break;
				case 134:
					____res = global::Mist.Common.NetResult.EventMissionNotComplete;
					break;
				case 135:
					____res = global::Mist.Common.NetResult.EventBuyNotComplete;
					break;
				case 136:
					____res = global::Mist.Common.NetResult.SkipCheckWebMall;
					break;
				case 137:
					____res = global::Mist.Common.NetResult.MaintenanceTime;
					break;
				case 138:
					____res = global::Mist.Common.NetResult.GeneralShopLackTickets;
					break;
				case 139:
					____res = global::Mist.Common.NetResult.GeneralShopTeleportRestricted;
					break;
				case 140:
					____res = global::Mist.Common.NetResult.GeneralShopFailedPurchase;
					break;
				case 141:
					____res = global::Mist.Common.NetResult.GuildBuff_Notyet_CoolTime;
					break;
				case 142:
					____res = global::Mist.Common.NetResult.GuildBuff_Lack_Guild_Lv;
					break;
				case 143:
					____res = global::Mist.Common.NetResult.GuildMember_Gather;
					break;
				case 144:
					____res = global::Mist.Common.NetResult.NotEquipLeftWeapon;
					break;
				case 145:
					____res = global::Mist.Common.NetResult.NotEquipRightWeapon;
					break;
				case 146:
					____res = global::Mist.Common.NetResult.RideFull;
					break;
				case 147:
					____res = global::Mist.Common.NetResult.RideNotSet;
					break;
				case 148:
					____res = global::Mist.Common.NetResult.RideOff;
					break;
				case 149:
					____res = global::Mist.Common.NetResult.SendMailLogout;
					break;
				case 150:
					____res = global::Mist.Common.NetResult.EventArmor_Alread_Register;
					break;
				case 151:
					____res = global::Mist.Common.NetResult.EventArmor_Register_Focus_Wait;
					break;
				case 152:
					____res = global::Mist.Common.NetResult.EventArmor_Not_Registered;
					break;
				case 153:
					____res = global::Mist.Common.NetResult.EventArmor_EndProgress;
					break;
				case 154:
					____res = global::Mist.Common.NetResult.EventArmor_Not_Joinable;
					break;
				case 155:
					____res = global::Mist.Common.NetResult.EventArmor_InvalidPvP;
					break;
				case 156:
					____res = global::Mist.Common.NetResult.EventArmor_WaitMatching;
					break;
				case 157:
					____res = global::Mist.Common.NetResult.EventArmor_UnknownAccountId;
					break;
				case 158:
					____res = global::Mist.Common.NetResult.LevelUpItemAlreadyEquip;
					break;
				case 159:
					____res = global::Mist.Common.NetResult.NotEnempyItemSlot;
					break;
				case 160:
					____res = global::Mist.Common.NetResult.NotExistItemSlot;
					break;
				case 161:
					____res = global::Mist.Common.NetResult.CubeSocketAlreadyPlug;
					break;
				case 162:
					____res = global::Mist.Common.NetResult.FishActionInvalidSkill;
					break;
				case 163:
					____res = global::Mist.Common.NetResult.FishActionInvalidState;
					break;
				case 164:
					____res = global::Mist.Common.NetResult.FishActionInvalidCycleMessage;
					break;
				case 165:
					____res = global::Mist.Common.NetResult.EventArmor_NonPvpServer;
					break;
				case 166:
					____res = global::Mist.Common.NetResult.EventReqLessMinimumLevel;
					break;
				case 167:
					____res = global::Mist.Common.NetResult.EventReqOverMaximumLevel;
					break;
				case 168:
					____res = global::Mist.Common.NetResult.CubeSocketUnequip;
					break;
				case 169:
					____res = global::Mist.Common.NetResult.InvalidCubeSocketPos;
					break;
				case 170:
					____res = global::Mist.Common.NetResult.DungeonTryOut_OutTime;
					break;
				case 171:
					____res = global::Mist.Common.NetResult.DungeonTryOut_NotEnought_Entrance;
					break;
				case 172:
					____res = global::Mist.Common.NetResult.DungeonTryOut_Too_Low_Level;
					break;
				case 173:
					____res = global::Mist.Common.NetResult.DungeonTryOut_AlreadyBought;
					break;
				case 174:
					____res = global::Mist.Common.NetResult.DungeonTryOut_AutoMatch;
					break;
				case 175:
					____res = global::Mist.Common.NetResult.DuelCancelDoNotMatch;
					break;
				case 176:
					____res = global::Mist.Common.NetResult.DailyLoginReward_NotExist_DailyLogin_Info;
					break;
				case 177:
					____res = global::Mist.Common.NetResult.DailyLoginReward_Already_Received_Last_Day;
					break;
				case 178:
					____res = global::Mist.Common.NetResult.DailyLoginReward_Must_Be_Reward_Day;
					break;
				case 179:
					____res = global::Mist.Common.NetResult.DailyLoginReward_NotFound_RewardItem;
					break;
				case 180:
					____res = global::Mist.Common.NetResult.DailyLoginReward_AlreadyReceive;
					break;
				case 181:
					____res = global::Mist.Common.NetResult.DailyLoginReward_not_Item_Info;
					break;
				case 182:
					____res = global::Mist.Common.NetResult.Revive_Halt;
					break;
				case 183:
					____res = global::Mist.Common.NetResult.Magic_Item_Is_Not_Teleport;
					break;
				case 184:
					____res = global::Mist.Common.NetResult.Magic_Item_Is_Not_Connecting_Teleport;
					break;
				// Code 8, zero, negatives and anything above 184 have no case and go to
				// ThrowEnumException. An unknown code therefore fails the whole message rather
				// than yielding a default result.
				default:
					source.ThrowEnumException(typeof(global::Mist.Common.NetResult), value__res);
					break;
				}
				// res is assigned only after a known code has been mapped.
				instance.res = ____res;
				break;
			case 2:
				if (instance == null) { instance = new global::Mist.Common.S2C_DailyLoginReward(); ProtoReader.NoteObject(instance, source); }
				// The current reward_info is passed in, so a second occurrence of field 2, or a
				// caller-supplied object, is merged into instead of replaced.
				var reward_info = instance.reward_info;
				// StartSubItem and EndSubItem bracket the length-prefixed sub-message. The token
				// must be handed back to EndSubItem so the reader resumes exactly after the nested
				// bytes.
				var token__reward_info = ProtoReader.StartSubItem(source);
				// The overload chosen here follows the static type of reward_info, not this
				// message type.
				var value__reward_info = Read(reward_info, source);
				ProtoReader.EndSubItem(token__reward_info, source);
				// A null result leaves the existing reward_info in place.
				if (value__reward_info != null) instance.reward_info = value__reward_info;
				break;
			case 3:
				if (instance == null) { instance = new global::Mist.Common.S2C_DailyLoginReward(); ProtoReader.NoteObject(instance, source); }
				// Items are appended to whatever list the instance already holds, so reading into
				// a populated object adds to it rather than replacing it.
				var rewardItem = instance.rewardItem;
				if (rewardItem == null) rewardItem = new System.Collections.Generic.List<global::Mist.Common.ItemInfoArgs>();
				int fieldNumber;
				fieldNumber = source.FieldNumber;
				do
				{
					var token__rewardItem = ProtoReader.StartSubItem(source);
					// Each item is built from a null instance, so new entries never share state
					// with elements already in the list.
					var obj__rewardItem = Read((global::Mist.Common.ItemInfoArgs)null, source);
					ProtoReader.EndSubItem(token__rewardItem, source);
					rewardItem.Add(obj__rewardItem);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			default:
				if (instance == null) { instance = new global::Mist.Common.S2C_DailyLoginReward(); ProtoReader.NoteObject(instance, source); }
				// Unknown field numbers are kept as extension data rather than dropped, so they
				// can be written back out.
				source.AppendExtensionData(instance);
				break;
			}
		}
		// An empty message still yields an object, so this reader never returns null.
		if (instance == null) { instance = new global::Mist.Common.S2C_DailyLoginReward(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	private static void Write(global::Mist.Common.C2S_LoadMail instance, ProtoWriter dest)
	{
		// This writer emits only C2S_LoadMail's own fields. A derived instance is rejected here
		// instead of being sent without its extra members.
		if (instance.GetType() != typeof(global::Mist.Common.C2S_LoadMail)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_LoadMail), instance.GetType());
		long value__mail_serial_id;
		value__mail_serial_id = instance.mail_serial_id;
		// Both fields are always written, even when zero, because nothing is skipped for default
		// values. Example: mail_serial_id 300 and event_sequence 5 encode as 08 AC 02 10 05, where
		// 08 and 10 are the headers of fields 1 and 2.
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
		ProtoWriter.WriteInt64(value__mail_serial_id, dest);
		int value__event_sequence;
		value__event_sequence = instance.event_sequence;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
		// event_sequence is a signed int32 varint, so a negative value is sign-extended and takes
		// 10 bytes on the wire. For example, -1 becomes nine FF bytes followed by 01.
		ProtoWriter.WriteInt32(value__event_sequence, dest);
		// Extension data captured while reading is emitted after the known fields, so unknown
		// fields survive a read-write round trip.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::Mist.Common.C2S_LoadMail Read(global::Mist.Common.C2S_LoadMail instance, ProtoReader source)
	{
		int num;
		// When a field repeats, the later value overwrites the earlier one.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new global::Mist.Common.C2S_LoadMail(); ProtoReader.NoteObject(instance, source); }
				long value__mail_serial_id;
				value__mail_serial_id = source.ReadInt64();
				instance.mail_serial_id = value__mail_serial_id;
				break;
			case 2:
				if (instance == null) { instance = new global::Mist.Common.C2S_LoadMail(); ProtoReader.NoteObject(instance, source); }
				int value__event_sequence;
				value__event_sequence = source.ReadInt32();
				instance.event_sequence = value__event_sequence;
				break;
			default:
				if (instance == null) { instance = new global::Mist.Common.C2S_LoadMail(); ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData(instance);
				break;
			}
		}
		// As in the reply reader, an empty message returns a default C2S_LoadMail and never null.
		if (instance == null) { instance = new global::Mist.Common.C2S_LoadMail(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
