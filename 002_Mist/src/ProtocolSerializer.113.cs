using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtocolSerializer : TypeModel {
	/// <summary>
	/// Reads the solo raid end-stage reply. Field 1 is res, 2 rank, 3 add_score, 4 curr_score, 5
	/// player_asset and 6 the created items. When a is null, the message is created lazily on the
	/// first field. Otherwise fields are merged into the instance passed in.
	/// </summary>
	private static Mist.Common.S2C_Challenge_SoloRaid_End_Stage Read(Mist.Common.S2C_Challenge_SoloRaid_End_Stage a, ProtoReader b) {
		// Declared outside the field loop, so it keeps the last decoded result if field 1 appears
		// more than once.
		Mist.Common.NetResult d = default(Mist.Common.NetResult);
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. Fields may arrive in any order.
		while ((num = b.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (num != 2) {
					if (num != 3) {
						if (num != 4) {
							if (num != 5) {
								if (num != 6) {
									// Unknown field numbers are kept as extension data rather than
									// dropped, so a newer server's extra fields survive a round
									// trip.
									if (a == null) {
										Mist.Common.S2C_Challenge_SoloRaid_End_Stage s2C_Challenge_SoloRaid_End_Stage = new Mist.Common.S2C_Challenge_SoloRaid_End_Stage();
										// The new instance is registered with the reader before
										// any of its content is read, so reference tracking in
										// nested data can resolve back to it.
										ProtoReader.NoteObject(s2C_Challenge_SoloRaid_End_Stage, b);
										a = s2C_Challenge_SoloRaid_End_Stage;
									}
									b.AppendExtensionData(a);
								} else {
									if (a == null) {
										Mist.Common.S2C_Challenge_SoloRaid_End_Stage s2C_Challenge_SoloRaid_End_Stage2 = new Mist.Common.S2C_Challenge_SoloRaid_End_Stage();
										ProtoReader.NoteObject(s2C_Challenge_SoloRaid_End_Stage2, b);
										a = s2C_Challenge_SoloRaid_End_Stage2;
									}
									List<Mist.Common.ItemInfoArgs> list = a.create_item_list;
									if (list == null) {
										list = new List<Mist.Common.ItemInfoArgs>();
									}
									// The field number is captured so the loop below keeps
									// consuming only consecutive entries of this same field. Each
									// list element is sent as its own length-delimited entry.
									int fieldNumber = b.FieldNumber;
									do {
										SubItemToken itemToken = ProtoReader.StartSubItem(b);
										// Each element is read into a fresh instance (null target)
										// and never merged into an existing one.
										Mist.Common.ItemInfoArgs item = Read((Mist.Common.ItemInfoArgs)null, b);
										// EndSubItem must pair with the StartSubItem token. It
										// checks that exactly the element's length was consumed
										// before the outer reader resumes.
										ProtoReader.EndSubItem(itemToken, b);
										list.Add(item);
									} while (b.TryReadFieldHeader(fieldNumber));
								}
							} else {
								if (a == null) {
									Mist.Common.S2C_Challenge_SoloRaid_End_Stage s2C_Challenge_SoloRaid_End_Stage3 = new Mist.Common.S2C_Challenge_SoloRaid_End_Stage();
									ProtoReader.NoteObject(s2C_Challenge_SoloRaid_End_Stage3, b);
									a = s2C_Challenge_SoloRaid_End_Stage3;
								}
								// The existing player_asset is passed in as the merge target, so a
								// second field 5 updates it rather than replacing it.
								Mist.Common.PlayerAsset player_asset = a.player_asset;
								SubItemToken token = ProtoReader.StartSubItem(b);
								Mist.Common.PlayerAsset playerAsset = Read(player_asset, b);
								ProtoReader.EndSubItem(token, b);
								Mist.Common.PlayerAsset playerAsset2 = playerAsset;
								// A null result leaves the current player_asset untouched instead
								// of clearing it.
								if (playerAsset2 != null) {
									a.player_asset = playerAsset2;
								}
							}
						} else {
							if (a == null) {
								Mist.Common.S2C_Challenge_SoloRaid_End_Stage s2C_Challenge_SoloRaid_End_Stage4 = new Mist.Common.S2C_Challenge_SoloRaid_End_Stage();
								ProtoReader.NoteObject(s2C_Challenge_SoloRaid_End_Stage4, b);
								a = s2C_Challenge_SoloRaid_End_Stage4;
							}
							// Plain varint read. A negative score sent as int32 occupies ten bytes
							// on the wire but decodes back to the same value.
							int num2 = b.ReadInt32();
							a.curr_score = num2;
						}
					} else {
						if (a == null) {
							Mist.Common.S2C_Challenge_SoloRaid_End_Stage s2C_Challenge_SoloRaid_End_Stage5 = new Mist.Common.S2C_Challenge_SoloRaid_End_Stage();
							ProtoReader.NoteObject(s2C_Challenge_SoloRaid_End_Stage5, b);
							a = s2C_Challenge_SoloRaid_End_Stage5;
						}
						int add_score = b.ReadInt32();
						a.add_score = add_score;
					}
				} else {
					if (a == null) {
						Mist.Common.S2C_Challenge_SoloRaid_End_Stage s2C_Challenge_SoloRaid_End_Stage6 = new Mist.Common.S2C_Challenge_SoloRaid_End_Stage();
						ProtoReader.NoteObject(s2C_Challenge_SoloRaid_End_Stage6, b);
						a = s2C_Challenge_SoloRaid_End_Stage6;
					}
					int num2 = b.ReadInt32();
					a.rank = num2;
				}
			} else {
				if (a == null) {
					Mist.Common.S2C_Challenge_SoloRaid_End_Stage s2C_Challenge_SoloRaid_End_Stage7 = new Mist.Common.S2C_Challenge_SoloRaid_End_Stage();
					ProtoReader.NoteObject(s2C_Challenge_SoloRaid_End_Stage7, b);
					a = s2C_Challenge_SoloRaid_End_Stage7;
				}
				int num2;
				// The wire value maps one-to-one onto a named NetResult member. Only 1 to 7 and 9
				// to 184 have cases, so 8, zero, negatives and anything above 184 reach the
				// default and raise the reader's enum error instead of being stored.
				switch (num2 = b.ReadInt32()) {
				case 1:
					d = Mist.Common.NetResult.OK;
					break;
				case 2:
					d = Mist.Common.NetResult.Cancel;
					break;
				case 3:
					d = Mist.Common.NetResult.Back;
					break;
				case 4:
					d = Mist.Common.NetResult.Abort;
					break;
				case 5:
					d = Mist.Common.NetResult.Fail;
					break;
				case 6:
					d = Mist.Common.NetResult.Exception;
					break;
				case 7:
					d = Mist.Common.NetResult.Disconnect;
					break;
				case 9:
					d = Mist.Common.NetResult.TimeOut;
					break;
				case 10:
					d = Mist.Common.NetResult.DeviceLock;
					break;
				case 11:
					d = Mist.Common.NetResult.SocketError;
					break;
				case 12:
					d = Mist.Common.NetResult.SendError;
					break;
				case 13:
					d = Mist.Common.NetResult.RecvError;
					break;
				case 14:
					d = Mist.Common.NetResult.MallWeb;
					break;
				case 15:
					d = Mist.Common.NetResult.BadVersion;
					break;
				case 16:
					d = Mist.Common.NetResult.LoadStageError;
					break;
				case 17:
					d = Mist.Common.NetResult.NoInstanceRule;
					break;
				case 18:
					d = Mist.Common.NetResult.EntryLimit;
					break;
				case 19:
					d = Mist.Common.NetResult.NoLauncher;
					break;
				case 20:
					d = Mist.Common.NetResult.CommitError;
					break;
				case 21:
					d = Mist.Common.NetResult.MaxWallError;
					break;
				case 22:
					d = Mist.Common.NetResult.JsonParser;
					break;
				case 23:
					d = Mist.Common.NetResult.AdIdentifierEmpty;
					break;
				case 24:
					d = Mist.Common.NetResult.RewardLimit;
					break;
				case 25:
					d = Mist.Common.NetResult.Platform;
					break;
				case 26:
					d = Mist.Common.NetResult.AlreadySendReport;
					break;
				case 27:
					d = Mist.Common.NetResult.SocialLingo;
					break;
				case 28:
					d = Mist.Common.NetResult.DevVersion;
					break;
				case 29:
					d = Mist.Common.NetResult.EventError;
					break;
				case 30:
					d = Mist.Common.NetResult.DifferentIds;
					break;
				case 31:
					d = Mist.Common.NetResult.IPAddress_And_PortError;
					break;
				case 32:
					d = Mist.Common.NetResult.EditorOutOfRange;
					break;
				case 33:
					d = Mist.Common.NetResult.EffectReInit;
					break;
				case 34:
					d = Mist.Common.NetResult.EffectPlay;
					break;
				case 35:
					d = Mist.Common.NetResult.DoNotChange;
					break;
				case 36:
					d = Mist.Common.NetResult.ItemOutOfLimit;
					break;
				case 37:
					d = Mist.Common.NetResult.NoItem;
					break;
				case 38:
					d = Mist.Common.NetResult.CreateItemError;
					break;
				case 39:
					d = Mist.Common.NetResult.CreateItemSkillTree;
					break;
				case 40:
					d = Mist.Common.NetResult.BadRequest;
					break;
				case 41:
					d = Mist.Common.NetResult.ExistNickName;
					break;
				case 42:
					d = Mist.Common.NetResult.UpdateFail;
					break;
				case 43:
					d = Mist.Common.NetResult.Lock;
					break;
				case 44:
					d = Mist.Common.NetResult.NotExistProtocol;
					break;
				case 45:
					d = Mist.Common.NetResult.DifferentClientVersion;
					break;
				case 46:
					d = Mist.Common.NetResult.ErrorSendQueue;
					break;
				case 47:
					d = Mist.Common.NetResult.ErrorStartServer;
					break;
				case 48:
					d = Mist.Common.NetResult.ErrorReadConfig;
					break;
				case 49:
					d = Mist.Common.NetResult.ErrorChangeServerState;
					break;
				case 50:
					d = Mist.Common.NetResult.NullDatabase;
					break;
				case 51:
					d = Mist.Common.NetResult.ErrorConfig;
					break;
				case 52:
					d = Mist.Common.NetResult.ErrorSQL;
					break;
				case 53:
					d = Mist.Common.NetResult.BadEquip;
					break;
				case 54:
					d = Mist.Common.NetResult.ExistUUID;
					break;
				case 55:
					d = Mist.Common.NetResult.LowLevelSubServerSameLanguageError;
					break;
				case 56:
					d = Mist.Common.NetResult.ProgressAlreadyRegisteredLifeSpan;
					break;
				case 57:
					d = Mist.Common.NetResult.NotProgressAlreadyRegisteredLifeSpan;
					break;
				case 58:
					d = Mist.Common.NetResult.NotRegisteredLifeSpanNPC;
					break;
				case 59:
					d = Mist.Common.NetResult.BadGuild;
					break;
				case 60:
					d = Mist.Common.NetResult.ExistGuild;
					break;
				case 61:
					d = Mist.Common.NetResult.LowGuildMemberLevel;
					break;
				case 62:
					d = Mist.Common.NetResult.LowGuildMasterLevel;
					break;
				case 63:
					d = Mist.Common.NetResult.GuildError;
					break;
				case 64:
					d = Mist.Common.NetResult.InvalidName;
					break;
				case 65:
					d = Mist.Common.NetResult.OutOfRange;
					break;
				case 66:
					d = Mist.Common.NetResult.NotAwake;
					break;
				case 67:
					d = Mist.Common.NetResult.DoesNotUpgrade;
					break;
				case 68:
					d = Mist.Common.NetResult.MissionError;
					break;
				case 69:
					d = Mist.Common.NetResult.RealityError;
					break;
				case 70:
					d = Mist.Common.NetResult.RealityResetFatigueError;
					break;
				case 71:
					d = Mist.Common.NetResult.BadCode;
					break;
				case 72:
					d = Mist.Common.NetResult.Difficulty;
					break;
				case 73:
					d = Mist.Common.NetResult.DifferentProtocol;
					break;
				case 74:
					d = Mist.Common.NetResult.NotExpandInvenSlot;
					break;
				case 75:
					d = Mist.Common.NetResult.NotStackItem;
					break;
				case 76:
					d = Mist.Common.NetResult.InvalidInventory;
					break;
				case 77:
					d = Mist.Common.NetResult.SlotIdentifyError;
					break;
				case 78:
					d = Mist.Common.NetResult.StackTypeError;
					break;
				case 79:
					d = Mist.Common.NetResult.ToolTypeError;
					break;
				case 80:
					d = Mist.Common.NetResult.NotExistItem;
					break;
				case 81:
					d = Mist.Common.NetResult.EqualToolType;
					break;
				case 82:
					d = Mist.Common.NetResult.PartsTypeError;
					break;
				case 83:
					d = Mist.Common.NetResult.ProhibitionPartsIdentifyDrag;
					break;
				case 84:
					d = Mist.Common.NetResult.ShortageLuney;
					break;
				case 85:
					d = Mist.Common.NetResult.PartsAmountError;
					break;
				case 86:
					d = Mist.Common.NetResult.DifferentPartsIndex;
					break;
				case 87:
					d = Mist.Common.NetResult.LackPartsIndex;
					break;
				case 88:
					d = Mist.Common.NetResult.ShortPartsRegisterPrice;
					break;
				case 89:
					d = Mist.Common.NetResult.EqualItemIdentifyDrop;
					break;
				case 90:
					d = Mist.Common.NetResult.OutOfStackValue;
					break;
				case 91:
					d = Mist.Common.NetResult.InvalidItem;
					break;
				case 92:
					d = Mist.Common.NetResult.EnoughCharge;
					break;
				case 93:
					d = Mist.Common.NetResult.LackAsset;
					break;
				case 94:
					d = Mist.Common.NetResult.BadMallItem;
					break;
				case 95:
					d = Mist.Common.NetResult.EqualConditionItem;
					break;
				case 96:
					d = Mist.Common.NetResult.NoneClickBtn;
					break;
				case 97:
					d = Mist.Common.NetResult.LimitedTime;
					break;
				case 98:
					d = Mist.Common.NetResult.LimitedCount;
					break;
				case 99:
					d = Mist.Common.NetResult.Level;
					break;
				case 100:
					d = Mist.Common.NetResult.Recipe;
					break;
				case 101:
					d = Mist.Common.NetResult.Pay;
					break;
				case 102:
					d = Mist.Common.NetResult.Heal;
					break;
				case 103:
					d = Mist.Common.NetResult.Release;
					break;
				case 104:
					d = Mist.Common.NetResult.noslot;
					break;
				case 105:
					d = Mist.Common.NetResult.sell_AlreadyOpenAuction;
					break;
				case 106:
					d = Mist.Common.NetResult.sell_AuctionCountOverflow;
					break;
				case 107:
					d = Mist.Common.NetResult.sell_OverMaxPrice;
					break;
				case 108:
					d = Mist.Common.NetResult.sell_LowLuney;
					break;
				case 109:
					d = Mist.Common.NetResult.sell_LowInstantBuyPrice;
					break;
				case 110:
					d = Mist.Common.NetResult.sell_InstantBuyUnknownableItem;
					break;
				case 111:
					d = Mist.Common.NetResult.sell_IsNotFairPrice;
					break;
				case 112:
					d = Mist.Common.NetResult.sell_CannotSale;
					break;
				case 113:
					d = Mist.Common.NetResult.sell_OverMaxStack;
					break;
				case 114:
					d = Mist.Common.NetResult.sell_AlreadyLoginCountMission;
					break;
				case 115:
					d = Mist.Common.NetResult.buy_AuctionCountOverflow;
					break;
				case 116:
					d = Mist.Common.NetResult.buy_AlreadyLoginCountMission;
					break;
				case 117:
					d = Mist.Common.NetResult.buy_AlreadyRetrive;
					break;
				case 118:
					d = Mist.Common.NetResult.buy_OverMaxOwnItemNum;
					break;
				case 119:
					d = Mist.Common.NetResult.auction_IsNotRegistAuctionTime;
					break;
				case 120:
					d = Mist.Common.NetResult.sale_InvalidPeriod;
					break;
				case 121:
					d = Mist.Common.NetResult.sale_IsNotRegistSaleTime;
					break;
				case 122:
					d = Mist.Common.NetResult.sale_OverMaxSaleCount;
					break;
				case 123:
					d = Mist.Common.NetResult.sale_OverLimitCount;
					break;
				case 124:
					d = Mist.Common.NetResult.sale_OverMaxPrice;
					break;
				case 125:
					d = Mist.Common.NetResult.gde_JumpStageIsLockclientR;
					break;
				case 126:
					d = Mist.Common.NetResult.gde_NextsubStageIsLockclientR;
					break;
				case 127:
					d = Mist.Common.NetResult.gde_NextStageIsLock;
					break;
				case 128:
					d = Mist.Common.NetResult.gde_HardStageReset;
					break;
				case 129:
					d = Mist.Common.NetResult.gde_OverMaxOwnItemNum;
					break;
				case 130:
					d = Mist.Common.NetResult.challenge_OverMaxCountremovetimequest;
					break;
				case 131:
					d = Mist.Common.NetResult.challenge_entranceCountOver;
					break;
				case 132:
					d = Mist.Common.NetResult.challenge_RequiredAllTemensFree;
					break;
				case 133:
					d = Mist.Common.NetResult.challenge_NeedToBuyHeritage;
					break;
				case 134:
					d = Mist.Common.NetResult.CoreOverCharacterLv;
					break;
				case 135:
					d = Mist.Common.NetResult.exp_UnopenedContent;
					break;
				case 136:
					d = Mist.Common.NetResult.exp_TimeShortage;
					break;
				case 137:
					d = Mist.Common.NetResult.exp_level;
					break;
				case 138:
					d = Mist.Common.NetResult.exp_OverLimitCount;
					break;
				case 139:
					d = Mist.Common.NetResult.exp_OverMaxCount;
					break;
				case 140:
					d = Mist.Common.NetResult.mail_min;
					break;
				case 141:
					d = Mist.Common.NetResult.mail_max;
					break;
				case 142:
					d = Mist.Common.NetResult.guild_low;
					break;
				case 143:
					d = Mist.Common.NetResult.OverParticipatedId;
					break;
				case 144:
					d = Mist.Common.NetResult.hungry_charge;
					break;
				case 145:
					d = Mist.Common.NetResult.ClientOutOfRangeAreaValue;
					break;
				case 146:
					d = Mist.Common.NetResult.Normal;
					break;
				case 147:
					d = Mist.Common.NetResult.NoMeasurement;
					break;
				case 148:
					d = Mist.Common.NetResult.StackOverflow;
					break;
				case 149:
					d = Mist.Common.NetResult.EventTimeOut;
					break;
				case 150:
					d = Mist.Common.NetResult.NothingGetter;
					break;
				case 151:
					d = Mist.Common.NetResult.CancelTransfer;
					break;
				case 152:
					d = Mist.Common.NetResult.CancelPhotoBooth;
					break;
				case 153:
					d = Mist.Common.NetResult.AIZ_NotDefindVersion;
					break;
				case 154:
					d = Mist.Common.NetResult.AIZ_NetworkError;
					break;
				case 155:
					d = Mist.Common.NetResult.HaveGuildRoleName;
					break;
				case 156:
					d = Mist.Common.NetResult.GuildResearchRequestIsFull;
					break;
				case 157:
					d = Mist.Common.NetResult.BracingNotLinked;
					break;
				case 158:
					d = Mist.Common.NetResult.GameServerVerifyFail;
					break;
				case 159:
					d = Mist.Common.NetResult.GameServerVerifyCharFail;
					break;
				case 160:
					d = Mist.Common.NetResult.GameServerVerifyExpire;
					break;
				case 161:
					d = Mist.Common.NetResult.GameServerVerifyItemFail;
					break;
				case 162:
					d = Mist.Common.NetResult.GameServerVerifyMoneyFail;
					break;
				case 163:
					d = Mist.Common.NetResult.GameServerVerifyStoneFail;
					break;
				case 164:
					d = Mist.Common.NetResult.EntryFail;
					break;
				case 165:
					d = Mist.Common.NetResult.mails_count_max;
					break;
				case 166:
					d = Mist.Common.NetResult.mail_day_max;
					break;
				case 167:
					d = Mist.Common.NetResult.event_not_span;
					break;
				case 168:
					d = Mist.Common.NetResult.YearView360TimeOut;
					break;
				case 169:
					d = Mist.Common.NetResult.YearView360ErrorGoods;
					break;
				case 170:
					d = Mist.Common.NetResult.YearView360ErrorCoupon;
					break;
				case 171:
					d = Mist.Common.NetResult.YearView360ErrorEvent;
					break;
				case 172:
					d = Mist.Common.NetResult.YearView360ErrorLogin;
					break;
				case 173:
					d = Mist.Common.NetResult.YearView360NeedStamps;
					break;
				case 174:
					d = Mist.Common.NetResult.YearView360NeedCoupons;
					break;
				case 175:
					d = Mist.Common.NetResult.YearView360UsedCoupon;
					break;
				case 176:
					d = Mist.Common.NetResult.NotLoginedWorldServer;
					break;
				case 177:
					d = Mist.Common.NetResult.DbCheat;
					break;
				case 178:
					d = Mist.Common.NetResult.ClassNotReset;
					break;
				case 179:
					d = Mist.Common.NetResult.worker_shortage;
					break;
				case 180:
					d = Mist.Common.NetResult.TransferError;
					break;
				case 181:
					d = Mist.Common.NetResult.pvp_ImbalanceBetweenTeams;
					break;
				case 182:
					d = Mist.Common.NetResult.ItemSendGiftLimit;
					break;
				case 183:
					d = Mist.Common.NetResult.HousingMoneyZero;
					break;
				case 184:
					d = Mist.Common.NetResult.HousingInstallationRestrictions;
					break;
				default:
					b.ThrowEnumException(typeof(Mist.Common.NetResult), num2);
					break;
				}
				// res is assigned only when field 1 is present. If the server omits it, res keeps
				// whatever the instance already held.
				Mist.Common.NetResult netResult = d;
				a.res = netResult;
			}
		}
		// A reply with no fields at all still yields an empty message rather than null. Field
		// defaults then apply: zero scores and rank, and a null player_asset unless the
		// constructor sets one.
		if (a == null) {
			Mist.Common.S2C_Challenge_SoloRaid_End_Stage s2C_Challenge_SoloRaid_End_Stage8 = new Mist.Common.S2C_Challenge_SoloRaid_End_Stage();
			ProtoReader.NoteObject(s2C_Challenge_SoloRaid_End_Stage8, b);
			a = s2C_Challenge_SoloRaid_End_Stage8;
		}
		return a;
	}

	/// <summary>
	/// Writes the request to reset a challenge dungeon's entry count. Its only known field is 1,
	/// gde_dungeon_type, as an int32 varint.
	/// </summary>
	private static void Write(Mist.Common.C2S_ChallengeResetEntranceCount a, ProtoWriter b) {
		// Only the exact type is accepted. A derived instance would carry members this serializer
		// cannot write, so it is rejected instead of being truncated silently.
		if (a.GetType() != typeof(Mist.Common.C2S_ChallengeResetEntranceCount))
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_ChallengeResetEntranceCount), a.GetType());
		int gde_dungeon_type = a.gde_dungeon_type;
		// The header is written unconditionally, so the field goes out even when the value is 0.
		// The header byte is (1 << 3) | 0 = 0x08; for example, gde_dungeon_type 3 encodes as 0x08
		// 0x03.
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
		ProtoWriter.WriteInt32(gde_dungeon_type, b);
		// Unknown fields previously captured on read are written after the known field, keeping
		// them in the outgoing message.
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Mirror of the writer. It accepts field 1 in any position and also tolerates repeats, with
	/// the last value winning.
	/// </summary>
	private static Mist.Common.C2S_ChallengeResetEntranceCount Read(Mist.Common.C2S_ChallengeResetEntranceCount a, ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (a == null) {
					Mist.Common.C2S_ChallengeResetEntranceCount c2S_ChallengeResetEntranceCount = new Mist.Common.C2S_ChallengeResetEntranceCount();
					ProtoReader.NoteObject(c2S_ChallengeResetEntranceCount, b);
					a = c2S_ChallengeResetEntranceCount;
				}
				// As in the reply reader, unrecognized fields are preserved on the instance
				// instead of failing the read.
				b.AppendExtensionData(a);
			} else {
				if (a == null) {
					Mist.Common.C2S_ChallengeResetEntranceCount c2S_ChallengeResetEntranceCount2 = new Mist.Common.C2S_ChallengeResetEntranceCount();
					ProtoReader.NoteObject(c2S_ChallengeResetEntranceCount2, b);
					a = c2S_ChallengeResetEntranceCount2;
				}
				int gde_dungeon_type = b.ReadInt32();
				a.gde_dungeon_type = gde_dungeon_type;
			}
		}
		// An empty payload still produces an instance, with gde_dungeon_type at its default of 0
		// unless set elsewhere.
		if (a == null) {
			Mist.Common.C2S_ChallengeResetEntranceCount c2S_ChallengeResetEntranceCount3 = new Mist.Common.C2S_ChallengeResetEntranceCount();
			ProtoReader.NoteObject(c2S_ChallengeResetEntranceCount3, b);
			a = c2S_ChallengeResetEntranceCount3;
		}
		return a;
	}
}
