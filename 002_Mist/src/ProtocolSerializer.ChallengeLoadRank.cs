/*
 * Converts the challenge rank messages to and from the protobuf wire format, as static helpers on
 * a protobuf-net TypeModel. Read builds a C2S_Challenge_Load_Rank from a ProtoReader, and Write
 * emits an S2C_Challenge_Load_Rank to a ProtoWriter. Read takes field headers one at a time and
 * creates its target object lazily, on the first header or after the loop, so it never returns
 * null. Write emits fields in the order 1, 2, 3, followed by any stored extension data. Field 1
 * passes through a fixed table that turns each NetResult member into a wire integer, and field 3
 * nests each rank entry as a length-delimited sub-message.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

using Mist.Common;

public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// When an instance is passed in, Read fills that object, so fields present in the stream
	/// overwrite its values and absent ones keep them; when null is passed, it creates a new
	/// object. Field 1 goes to challenge_mode_type, field 2 goes to list_idx, and any other field
	/// goes to extension data. Example: a stream holding field 1 = 3 and field 2 = 0 yields
	/// challenge_mode_type 3 and list_idx 0, and a stream that holds field 2 twice keeps the second
	/// value.
	/// </summary>
	private static Mist.Common.C2S_Challenge_Load_Rank Read(Mist.Common.C2S_Challenge_Load_Rank instance, ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader gives the next field number and returns zero or less once the message
		// ends, which stops the loop; fields may arrive in any order.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					// The object is created when the first field is met, whatever its number, so
					// every branch repeats this check; only one of them ever creates it.
					if (instance == null)
					{
						Mist.Common.C2S_Challenge_Load_Rank C2S_Challenge_Load_Rank;
						// NoteObject registers the new object with the reader before any field is
						// set, in the same way in each branch and after the loop.
						ProtoReader.NoteObject(C2S_Challenge_Load_Rank = new Mist.Common.C2S_Challenge_Load_Rank(), source);
						instance = C2S_Challenge_Load_Rank;
					}

					// ReadInt32 decodes the value using the wire type from the header just read;
					// if field 1 appears again, it overwrites the earlier value.
					int challenge_mode_type = source.ReadInt32();
					instance.challenge_mode_type = challenge_mode_type;
					break;
				}

				case 2:
				{
					if (instance == null)
					{
						Mist.Common.C2S_Challenge_Load_Rank C2S_Challenge_Load_Rank;
						ProtoReader.NoteObject(C2S_Challenge_Load_Rank = new Mist.Common.C2S_Challenge_Load_Rank(), source);
						instance = C2S_Challenge_Load_Rank;
					}

					// list_idx is read the same way; if field 2 never appears, list_idx keeps
					// whatever value the passed or new object already held.
					int list_idx = source.ReadInt32();
					instance.list_idx = list_idx;
					break;
				}

				// The default branch also creates the object first, so an unknown field that
				// arrives before fields 1 and 2 still has a target for its extension data.
				default:
				{
					if (instance == null)
					{
						Mist.Common.C2S_Challenge_Load_Rank C2S_Challenge_Load_Rank;
						ProtoReader.NoteObject(C2S_Challenge_Load_Rank = new Mist.Common.C2S_Challenge_Load_Rank(), source);
						instance = C2S_Challenge_Load_Rank;
					}

					// Unknown field numbers are stored on instance as extension data instead of
					// being skipped, so they are kept for later writing and not lost.
					source.AppendExtensionData(instance);
					break;
				}
			}
		}

		// This path runs when the message held no fields at all: an empty payload still produces a
		// fresh object with default field values, never null.
		if (instance == null)
		{
			Mist.Common.C2S_Challenge_Load_Rank C2S_Challenge_Load_Rank ;
			ProtoReader.NoteObject(C2S_Challenge_Load_Rank = new Mist.Common.C2S_Challenge_Load_Rank(), source);
			instance = C2S_Challenge_Load_Rank;
		}

		return instance;
	}


	/// <summary>
	/// Writes the response in field order. instance must be non-null, because calling GetType on
	/// null throws NullReferenceException before anything is written.
	/// </summary>
	private static void Write(Mist.Common.S2C_Challenge_Load_Rank instance, ProtoWriter dest)
	{
		// Only the exact type is accepted; a derived class makes ThrowUnexpectedSubtype throw,
		// since this routine writes only the fields listed here.
		if (instance.GetType() != typeof(Mist.Common.S2C_Challenge_Load_Rank))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_Challenge_Load_Rank), instance.GetType());
		}

		Mist.Common.NetResult when = instance.res;
		// The header for field 1 is written before the value is mapped, so an unmapped res throws
		// after that header is already in dest.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// Each case writes a fixed literal rather than casting res, so the wire numbers come only
		// from this table and not from the enum's own values; a new NetResult member needs its own
		// case here, or it falls into default.
		switch (when)
		{
			case Mist.Common.NetResult.NR_OK:
			{
				// NR_OK is sent as 1, so a successful response still writes a non-zero value for
				// field 1.
				ProtoWriter.WriteInt32((int)1, dest);
				break;
			}

			case Mist.Common.NetResult.NR_Error:
			{
				ProtoWriter.WriteInt32((int)2, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidItem:
			{
				ProtoWriter.WriteInt32((int)3, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidPlayerID:
			{
				ProtoWriter.WriteInt32((int)4, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidSecurityKey:
			{
				ProtoWriter.WriteInt32((int)5, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidCharacter:
			{
				ProtoWriter.WriteInt32((int)6, dest);
				break;
			}

			case Mist.Common.NetResult.NR_AlreadyFriend:
			{
				ProtoWriter.WriteInt32((int)7, dest);
				break;
			}

			// No case in this table writes 8: the numbers go from 7 for NR_AlreadyFriend straight
			// to 9 for NR_OverPendingCount, and the reading side must use the same table to map
			// them back.
			case Mist.Common.NetResult.NR_OverPendingCount:
			{
				ProtoWriter.WriteInt32((int)9, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidFriendID:
			{
				ProtoWriter.WriteInt32((int)10, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidStageID:
			{
				ProtoWriter.WriteInt32((int)11, dest);
				break;
			}

			case Mist.Common.NetResult.NR_OverStageClearCount:
			{
				ProtoWriter.WriteInt32((int)12, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NoMoreStage:
			{
				ProtoWriter.WriteInt32((int)13, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidNextStageID:
			{
				ProtoWriter.WriteInt32((int)14, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidEndGameUser:
			{
				ProtoWriter.WriteInt32((int)15, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidCertificateKey:
			{
				ProtoWriter.WriteInt32((int)16, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidStageClearTime:
			{
				ProtoWriter.WriteInt32((int)17, dest);
				break;
			}

			case Mist.Common.NetResult.NR_UnusualPlayerEnterStage:
			{
				ProtoWriter.WriteInt32((int)18, dest);
				break;
			}

			case Mist.Common.NetResult.NR_AlreadyGameStageIn:
			{
				ProtoWriter.WriteInt32((int)19, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotEnoughBattery:
			{
				ProtoWriter.WriteInt32((int)20, dest);
				break;
			}

			case Mist.Common.NetResult.NR_ServerSystemErr:
			{
				ProtoWriter.WriteInt32((int)21, dest);
				break;
			}

			case Mist.Common.NetResult.NR_ServerDropItemErr:
			{
				ProtoWriter.WriteInt32((int)22, dest);
				break;
			}

			case Mist.Common.NetResult.NR_ServerFindDropErr:
			{
				ProtoWriter.WriteInt32((int)23, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidRewardItemType:
			{
				ProtoWriter.WriteInt32((int)24, dest);
				break;
			}

			// Worked example: res = NR_NotEnoughGold matches this case and writes field 1 as the
			// varint 25.
			case Mist.Common.NetResult.NR_NotEnoughGold:
			{
				ProtoWriter.WriteInt32((int)25, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotEnoughGem:
			{
				ProtoWriter.WriteInt32((int)26, dest);
				break;
			}

			case Mist.Common.NetResult.NR_RewardStateError:
			{
				ProtoWriter.WriteInt32((int)27, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidSelectionIndex:
			{
				ProtoWriter.WriteInt32((int)28, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidStageMode:
			{
				ProtoWriter.WriteInt32((int)29, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotEnoughChallengePoint:
			{
				ProtoWriter.WriteInt32((int)30, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidOccupyItemType:
			{
				ProtoWriter.WriteInt32((int)31, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidEquipType:
			{
				ProtoWriter.WriteInt32((int)32, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidItemID:
			{
				ProtoWriter.WriteInt32((int)33, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InitDBError:
			{
				ProtoWriter.WriteInt32((int)34, dest);
				break;
			}

			case Mist.Common.NetResult.NR_AlreadyConnectedUser:
			{
				ProtoWriter.WriteInt32((int)35, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidStageState:
			{
				ProtoWriter.WriteInt32((int)36, dest);
				break;
			}

			case Mist.Common.NetResult.NR_OccpyPointFull:
			{
				ProtoWriter.WriteInt32((int)37, dest);
				break;
			}

			case Mist.Common.NetResult.NR_ItemPowerUpExpFull:
			{
				ProtoWriter.WriteInt32((int)38, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotEnoughPowerupSton:
			{
				ProtoWriter.WriteInt32((int)39, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidEnchantID:
			{
				ProtoWriter.WriteInt32((int)40, dest);
				break;
			}

			case Mist.Common.NetResult.NR_ItemLevelUpExpFull:
			{
				ProtoWriter.WriteInt32((int)41, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidUpgradeID:
			{
				ProtoWriter.WriteInt32((int)42, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotEnoughUpgradeSton:
			{
				ProtoWriter.WriteInt32((int)43, dest);
				break;
			}

			case Mist.Common.NetResult.NR_MissionFailed:
			{
				ProtoWriter.WriteInt32((int)44, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NoInServer:
			{
				ProtoWriter.WriteInt32((int)45, dest);
				break;
			}

			case Mist.Common.NetResult.NR_RequireNickName:
			{
				ProtoWriter.WriteInt32((int)46, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidNickNameLength:
			{
				ProtoWriter.WriteInt32((int)47, dest);
				break;
			}

			case Mist.Common.NetResult.NR_DuplicatedNickName:
			{
				ProtoWriter.WriteInt32((int)48, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidCharacterType:
			{
				ProtoWriter.WriteInt32((int)49, dest);
				break;
			}

			case Mist.Common.NetResult.NR_DuplicatedCharaterType:
			{
				ProtoWriter.WriteInt32((int)50, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidUserDBID:
			{
				ProtoWriter.WriteInt32((int)51, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidActiveSkillID:
			{
				ProtoWriter.WriteInt32((int)52, dest);
				break;
			}

			case Mist.Common.NetResult.NR_FullActiveSkillLevel:
			{
				ProtoWriter.WriteInt32((int)53, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotEnoughCharacterLevel:
			{
				ProtoWriter.WriteInt32((int)54, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidPassiveSkillID:
			{
				ProtoWriter.WriteInt32((int)55, dest);
				break;
			}

			case Mist.Common.NetResult.NR_FullPassiveSkillLevel:
			{
				ProtoWriter.WriteInt32((int)56, dest);
				break;
			}

			case Mist.Common.NetResult.NR_ClientTimeOut:
			{
				ProtoWriter.WriteInt32((int)57, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NickNameLengthTooShort:
			{
				ProtoWriter.WriteInt32((int)58, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NickNameLengthTooLong:
			{
				ProtoWriter.WriteInt32((int)59, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidChatChannel:
			{
				ProtoWriter.WriteInt32((int)60, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidChangeItemID:
			{
				ProtoWriter.WriteInt32((int)61, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidMailSerialID:
			{
				ProtoWriter.WriteInt32((int)62, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidShopItemID:
			{
				ProtoWriter.WriteInt32((int)63, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotEnoughPriceValue:
			{
				ProtoWriter.WriteInt32((int)64, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidVenderType:
			{
				ProtoWriter.WriteInt32((int)65, dest);
				break;
			}

			case Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx:
			{
				ProtoWriter.WriteInt32((int)66, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidChallengeType:
			{
				ProtoWriter.WriteInt32((int)67, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotFoundTargetInfo:
			{
				ProtoWriter.WriteInt32((int)68, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotFoundRankInfo:
			{
				ProtoWriter.WriteInt32((int)69, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo:
			{
				ProtoWriter.WriteInt32((int)70, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo:
			{
				ProtoWriter.WriteInt32((int)71, dest);
				break;
			}

			case Mist.Common.NetResult.NR_AlreadyInChallengeStage:
			{
				ProtoWriter.WriteInt32((int)72, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidEndChallengeStage:
			{
				ProtoWriter.WriteInt32((int)73, dest);
				break;
			}

			case Mist.Common.NetResult.NR_FailCertificateKeyCheck:
			{
				ProtoWriter.WriteInt32((int)74, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidShopPriceType:
			{
				ProtoWriter.WriteInt32((int)75, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidShopScriptInfo:
			{
				ProtoWriter.WriteInt32((int)76, dest);
				break;
			}

			case Mist.Common.NetResult.NR_FailCreateItem:
			{
				ProtoWriter.WriteInt32((int)77, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidMailStartIdx:
			{
				ProtoWriter.WriteInt32((int)78, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotFoundDetailMailInfo:
			{
				ProtoWriter.WriteInt32((int)79, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotFoundStartBuffScript:
			{
				ProtoWriter.WriteInt32((int)80, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidGoodsType:
			{
				ProtoWriter.WriteInt32((int)81, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotFoundChallengeStage:
			{
				ProtoWriter.WriteInt32((int)82, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotFoundChallengeDuelScript:
			{
				ProtoWriter.WriteInt32((int)83, dest);
				break;
			}

			case Mist.Common.NetResult.NR_ChallengeDuelTimeOver:
			{
				ProtoWriter.WriteInt32((int)84, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotEnoughTicket:
			{
				ProtoWriter.WriteInt32((int)85, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime:
			{
				ProtoWriter.WriteInt32((int)86, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidMetaForceID:
			{
				ProtoWriter.WriteInt32((int)87, dest);
				break;
			}

			case Mist.Common.NetResult.NR_FullMetaForceLevel:
			{
				ProtoWriter.WriteInt32((int)88, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotEnoughMetaForceExp:
			{
				ProtoWriter.WriteInt32((int)89, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder:
			{
				ProtoWriter.WriteInt32((int)90, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotEnoughModePoint:
			{
				ProtoWriter.WriteInt32((int)91, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotEnoughSweepTicket:
			{
				ProtoWriter.WriteInt32((int)92, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotClearStage:
			{
				ProtoWriter.WriteInt32((int)93, dest);
				break;
			}

			case Mist.Common.NetResult.NR_FailNotCompleteMission:
			{
				ProtoWriter.WriteInt32((int)94, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotFoundMissionScript:
			{
				ProtoWriter.WriteInt32((int)95, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidMissionRewardType:
			{
				ProtoWriter.WriteInt32((int)96, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotFoundContestsShopInfo:
			{
				ProtoWriter.WriteInt32((int)97, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidShopType:
			{
				ProtoWriter.WriteInt32((int)98, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotUsableItem:
			{
				ProtoWriter.WriteInt32((int)99, dest);
				break;
			}

			case Mist.Common.NetResult.NR_GameScriptErr:
			{
				ProtoWriter.WriteInt32((int)100, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidShopReqTeamLV:
			{
				ProtoWriter.WriteInt32((int)101, dest);
				break;
			}

			// The NR_NM_ members take 102 to 107, and the NR_ERR_ members further down take 125 to
			// 134; they are separate members with separate wire numbers, even where their names
			// look alike.
			case Mist.Common.NetResult.NR_NM_Session:
			{
				ProtoWriter.WriteInt32((int)102, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NM_Protocol:
			{
				ProtoWriter.WriteInt32((int)103, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NM_System:
			{
				ProtoWriter.WriteInt32((int)104, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NM_InvalidDataFormat:
			{
				ProtoWriter.WriteInt32((int)105, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NM_NotExistGameToken:
			{
				ProtoWriter.WriteInt32((int)106, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NM_NotLatestGameToken:
			{
				ProtoWriter.WriteInt32((int)107, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidTimeContainerID:
			{
				ProtoWriter.WriteInt32((int)108, dest);
				break;
			}

			case Mist.Common.NetResult.NR_HaveNoItemToConsume:
			{
				ProtoWriter.WriteInt32((int)109, dest);
				break;
			}

			case Mist.Common.NetResult.NR_FailedToDefaultItemCreation:
			{
				ProtoWriter.WriteInt32((int)110, dest);
				break;
			}

			case Mist.Common.NetResult.NR_FailedToMetaforceDBCreation:
			{
				ProtoWriter.WriteInt32((int)111, dest);
				break;
			}

			case Mist.Common.NetResult.NR_FailedToDefaultActiveSkill:
			{
				ProtoWriter.WriteInt32((int)112, dest);
				break;
			}

			case Mist.Common.NetResult.NR_FailedToDefaultBattery:
			{
				ProtoWriter.WriteInt32((int)113, dest);
				break;
			}

			case Mist.Common.NetResult.NR_CouldNotFoundDefaultHero:
			{
				ProtoWriter.WriteInt32((int)114, dest);
				break;
			}

			case Mist.Common.NetResult.NR_AlreadyEnterChannel:
			{
				ProtoWriter.WriteInt32((int)115, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidChatUser:
			{
				ProtoWriter.WriteInt32((int)116, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidChannelNumber:
			{
				ProtoWriter.WriteInt32((int)117, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidGuild:
			{
				ProtoWriter.WriteInt32((int)118, dest);
				break;
			}

			case Mist.Common.NetResult.NR_BlockPlayer:
			{
				ProtoWriter.WriteInt32((int)119, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotEnoughItemExp:
			{
				ProtoWriter.WriteInt32((int)120, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidAccount:
			{
				ProtoWriter.WriteInt32((int)121, dest);
				break;
			}

			case Mist.Common.NetResult.NR_DBSaveError:
			{
				ProtoWriter.WriteInt32((int)122, dest);
				break;
			}

			case Mist.Common.NetResult.NR_FenretoConnectionErr:
			{
				ProtoWriter.WriteInt32((int)123, dest);
				break;
			}

			case Mist.Common.NetResult.NR_FenreToAuthError:
			{
				ProtoWriter.WriteInt32((int)124, dest);
				break;
			}

			case Mist.Common.NetResult.NR_ERR_SESSION:
			{
				ProtoWriter.WriteInt32((int)125, dest);
				break;
			}

			case Mist.Common.NetResult.NR_ERR_PROTOCOL:
			{
				ProtoWriter.WriteInt32((int)126, dest);
				break;
			}

			case Mist.Common.NetResult.NR_ERR_SYSTEM:
			{
				ProtoWriter.WriteInt32((int)127, dest);
				break;
			}

			case Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT:
			{
				ProtoWriter.WriteInt32((int)128, dest);
				break;
			}

			case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN:
			{
				ProtoWriter.WriteInt32((int)129, dest);
				break;
			}

			case Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN:
			{
				ProtoWriter.WriteInt32((int)130, dest);
				break;
			}

			case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO:
			{
				ProtoWriter.WriteInt32((int)131, dest);
				break;
			}

			case Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED:
			{
				ProtoWriter.WriteInt32((int)132, dest);
				break;
			}

			case Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH:
			{
				ProtoWriter.WriteInt32((int)133, dest);
				break;
			}

			case Mist.Common.NetResult.NR_ERR_TIMEOUT:
			{
				ProtoWriter.WriteInt32((int)134, dest);
				break;
			}

			case Mist.Common.NetResult.NR_DuplicatedAccount:
			{
				ProtoWriter.WriteInt32((int)135, dest);
				break;
			}

			case Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB:
			{
				ProtoWriter.WriteInt32((int)136, dest);
				break;
			}

			case Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB:
			{
				ProtoWriter.WriteInt32((int)137, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidResourceInfo:
			{
				ProtoWriter.WriteInt32((int)138, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime:
			{
				ProtoWriter.WriteInt32((int)139, dest);
				break;
			}

			case Mist.Common.NetResult.NR_OverflowRivivalCount:
			{
				ProtoWriter.WriteInt32((int)140, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount:
			{
				ProtoWriter.WriteInt32((int)141, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotEnoughMetaForceResource:
			{
				ProtoWriter.WriteInt32((int)142, dest);
				break;
			}

			case Mist.Common.NetResult.NR_FailStageTimeOver:
			{
				ProtoWriter.WriteInt32((int)143, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidDungeonType:
			{
				ProtoWriter.WriteInt32((int)144, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotExistFriend:
			{
				ProtoWriter.WriteInt32((int)145, dest);
				break;
			}

			case Mist.Common.NetResult.NR_OverflowFriendInviteCount:
			{
				ProtoWriter.WriteInt32((int)146, dest);
				break;
			}

			case Mist.Common.NetResult.NR_OverflowFriendDeleteCount:
			{
				ProtoWriter.WriteInt32((int)147, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift:
			{
				ProtoWriter.WriteInt32((int)148, dest);
				break;
			}

			case Mist.Common.NetResult.NR_OverflowFriendCount:
			{
				ProtoWriter.WriteInt32((int)149, dest);
				break;
			}

			case Mist.Common.NetResult.NR_OverflowTargetFriendCount:
			{
				ProtoWriter.WriteInt32((int)150, dest);
				break;
			}

			case Mist.Common.NetResult.NR_LoginError:
			{
				ProtoWriter.WriteInt32((int)151, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvisibleShopItem:
			{
				ProtoWriter.WriteInt32((int)152, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidShopSequence:
			{
				ProtoWriter.WriteInt32((int)153, dest);
				break;
			}

			case Mist.Common.NetResult.NR_AlreadyLoadedShopData:
			{
				ProtoWriter.WriteInt32((int)154, dest);
				break;
			}

			case Mist.Common.NetResult.NR_UnusableNickName:
			{
				ProtoWriter.WriteInt32((int)155, dest);
				break;
			}

			case Mist.Common.NetResult.NR_ContentsSwitchOff:
			{
				ProtoWriter.WriteInt32((int)156, dest);
				break;
			}

			case Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount:
			{
				ProtoWriter.WriteInt32((int)157, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotFoundFriendInfoByName:
			{
				ProtoWriter.WriteInt32((int)158, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotFoundFriendInfoInServer:
			{
				ProtoWriter.WriteInt32((int)159, dest);
				break;
			}

			case Mist.Common.NetResult.NR_GameServerIsFull:
			{
				ProtoWriter.WriteInt32((int)160, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidParam:
			{
				ProtoWriter.WriteInt32((int)161, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidSellType:
			{
				ProtoWriter.WriteInt32((int)162, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InventoryIsFull:
			{
				ProtoWriter.WriteInt32((int)163, dest);
				break;
			}

			case Mist.Common.NetResult.NR_OverPackageLimitCount:
			{
				ProtoWriter.WriteInt32((int)164, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NoMorePurchase:
			{
				ProtoWriter.WriteInt32((int)165, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotFoundTutorialStepScript:
			{
				ProtoWriter.WriteInt32((int)166, dest);
				break;
			}

			case Mist.Common.NetResult.NR_ReconnectInSameSession:
			{
				ProtoWriter.WriteInt32((int)167, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidPortraitID:
			{
				ProtoWriter.WriteInt32((int)168, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidAppVersion:
			{
				ProtoWriter.WriteInt32((int)169, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotEnoughActUpResource:
			{
				ProtoWriter.WriteInt32((int)170, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct:
			{
				ProtoWriter.WriteInt32((int)171, dest);
				break;
			}

			case Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest:
			{
				ProtoWriter.WriteInt32((int)172, dest);
				break;
			}

			case Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest:
			{
				ProtoWriter.WriteInt32((int)173, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotInProgressPlatformQuest:
			{
				ProtoWriter.WriteInt32((int)174, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidPlatformQuestID:
			{
				ProtoWriter.WriteInt32((int)175, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotEnoughTeamLevel:
			{
				ProtoWriter.WriteInt32((int)176, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotClearedPrevStage:
			{
				ProtoWriter.WriteInt32((int)177, dest);
				break;
			}

			case Mist.Common.NetResult.NR_ServerChecking:
			{
				ProtoWriter.WriteInt32((int)178, dest);
				break;
			}

			case Mist.Common.NetResult.NR_RedisConnectError:
			{
				ProtoWriter.WriteInt32((int)179, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy:
			{
				ProtoWriter.WriteInt32((int)180, dest);
				break;
			}

			case Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo:
			{
				ProtoWriter.WriteInt32((int)181, dest);
				break;
			}

			case Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType:
			{
				ProtoWriter.WriteInt32((int)182, dest);
				break;
			}

			case Mist.Common.NetResult.NR_FullChatChannel:
			{
				ProtoWriter.WriteInt32((int)183, dest);
				break;
			}

			// NR_DoReboot at 184 is the highest number in the table; from 9 upward the numbers
			// follow one after another.
			case Mist.Common.NetResult.NR_DoReboot:
			{
				ProtoWriter.WriteInt32((int)184, dest);
				break;
			}

			default:
			{
				// Any res value without a case, such as an undefined integer cast to NetResult,
				// reaches ThrowEnumException, which raises an error instead of writing a number.
				ProtoWriter.ThrowEnumException(dest, when);
				break;
			}
		}

		// Field 2 is written unconditionally, even when challenge_mode_type is zero, so it always
		// appears on the wire.
		int challenge_mode_type = instance.challenge_mode_type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(challenge_mode_type, dest);
		// rank_info_list is the repeated field 3. A null list writes nothing, and an empty list
		// also writes nothing because the loop body never runs, so a reader cannot tell the two
		// cases apart.
		List<Mist.Common.Challenge_Load_Rank_Info> rank_info_list = instance.rank_info_list;
		if (rank_info_list != null)
		{
			// The enumerator is disposed through using; List's enumerator throws if the list
			// changes during the loop, so the list must not be modified while it is being written.
			using (List<Mist.Common.Challenge_Load_Rank_Info>.Enumerator enumerator = rank_info_list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Mist.Common.Challenge_Load_Rank_Info val = enumerator.Current;
					// Each element gets its own field 3 header with WireType.String, the
					// length-delimited wire type used for nested messages; a list of three entries
					// gives three headers, in list order.
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					// StartSubItem opens a length-prefixed section and returns a token; the
					// matching EndSubItem must come after the element's own write, so the length
					// covers exactly its bytes.
					SubItemToken token = ProtoWriter.StartSubItem(val, dest);
					// Overload resolution picks the Write that takes Challenge_Load_Rank_Info,
					// which emits that entry's fields inside the open section.
					Write(val, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}

		// Any extension data stored on instance is appended after fields 1 to 3, so the unknown
		// fields it carries are written back out.
		ProtoWriter.AppendExtensionData(instance, dest);
	}


}
