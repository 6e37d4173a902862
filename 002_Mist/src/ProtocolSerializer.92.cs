using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

using Mist.Common;

public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Fills a C2S_Challenge_Load_Rank from the reader and returns it. When the caller passes null,
	/// a new object is created on first need, so the returned instance is never null. Field 1
	/// carries challenge_mode_type and field 2 carries list_idx.
	/// </summary>
	private static Mist.Common.C2S_Challenge_Load_Rank Read(Mist.Common.C2S_Challenge_Load_Rank instance, ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or sub-message, so this loop
		// consumes every field of this message and nothing beyond it.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					// The object is created only once a field is actually seen. The same null
					// check is repeated in every branch because any of them may be the first field
					// read.
					if (instance == null)
					{
						Mist.Common.C2S_Challenge_Load_Rank C2S_Challenge_Load_Rank;
						// NoteObject registers the new object with the reader before its fields
						// are filled, which protobuf-net needs for reference tracking. Keep it
						// directly after construction.
						ProtoReader.NoteObject(C2S_Challenge_Load_Rank = new Mist.Common.C2S_Challenge_Load_Rank(), source);
						instance = C2S_Challenge_Load_Rank;
					}

					// The value is read as a plain varint. If field 1 appears more than once, each
					// occurrence overwrites the previous one, so the last value wins.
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

					// As with field 1, a repeated field 2 leaves only its last value.
					int list_idx = source.ReadInt32();
					instance.list_idx = list_idx;
					break;
				}

				// Field numbers this type does not know are not discarded.
				default:
				{
					if (instance == null)
					{
						Mist.Common.C2S_Challenge_Load_Rank C2S_Challenge_Load_Rank;
						ProtoReader.NoteObject(C2S_Challenge_Load_Rank = new Mist.Common.C2S_Challenge_Load_Rank(), source);
						instance = C2S_Challenge_Load_Rank;
					}

					// Unknown fields are kept as extension data on the instance. The writer emits
					// them again at the end, so fields added by a newer peer survive a read and
					// write round trip.
					source.AppendExtensionData(instance);
					break;
				}
			}
		}

		// An empty message, with no fields at all, still yields an object with both integers left
		// at their defaults, never null.
		if (instance == null)
		{
			Mist.Common.C2S_Challenge_Load_Rank C2S_Challenge_Load_Rank ;
			ProtoReader.NoteObject(C2S_Challenge_Load_Rank = new Mist.Common.C2S_Challenge_Load_Rank(), source);
			instance = C2S_Challenge_Load_Rank;
		}

		return instance;
	}


	/// <summary>
	/// Writes an S2C_Challenge_Load_Rank in three parts: field 1 is res, field 2 is
	/// challenge_mode_type, and field 3 is one entry per rank_info_list element. Unknown fields
	/// kept from an earlier read follow them.
	/// </summary>
	private static void Write(Mist.Common.S2C_Challenge_Load_Rank instance, ProtoWriter dest)
	{
		// The field layout below belongs to this exact type only. A derived instance is rejected
		// with an exception rather than written with its extra members lost.
		if (instance.GetType() != typeof(Mist.Common.S2C_Challenge_Load_Rank))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_Challenge_Load_Rank), instance.GetType());
		}

		Mist.Common.NetResult when = instance.res;
		// The header is written before the value is chosen, and field 1 is always emitted, even
		// for the default result. With field number 1 and wire type Varint the header is the
		// single byte 0x08. So kNetWork_Fail goes out as 0x08 0x02.
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
		// The wire number is picked per member name, not taken from the enum's own numeric value.
		// Renumbering NetResult in C# therefore does not change what goes on the wire, but every
		// member that can be sent needs its own case here. Peers decode these fixed numbers, so
		// existing cases must keep their values.
		switch (when)
		{
			case Mist.Common.NetResult.kNetWork_Success:
			{
				ProtoWriter.WriteInt32((int)1, dest);
				break;
			}

			case Mist.Common.NetResult.kNetWork_Fail:
			{
				ProtoWriter.WriteInt32((int)2, dest);
				break;
			}

			case Mist.Common.NetResult.kNetWork_Timeout:
			{
				ProtoWriter.WriteInt32((int)3, dest);
				break;
			}

			case Mist.Common.NetResult.kNetWork_Disconnect:
			{
				ProtoWriter.WriteInt32((int)4, dest);
				break;
			}

			case Mist.Common.NetResult.kNetWork_OutofMemory:
			{
				ProtoWriter.WriteInt32((int)5, dest);
				break;
			}

			case Mist.Common.NetResult.kNetWork_Try_Reconnect:
			{
				ProtoWriter.WriteInt32((int)6, dest);
				break;
			}

			case Mist.Common.NetResult.kServerError:
			{
				ProtoWriter.WriteInt32((int)7, dest);
				break;
			}

			// Wire value 8 is never produced. kServerError maps to 7 and this member maps to 9.
			case Mist.Common.NetResult.kServer_ArgumentError:
			{
				ProtoWriter.WriteInt32((int)9, dest);
				break;
			}

			case Mist.Common.NetResult.kJobNotShareable:
			{
				ProtoWriter.WriteInt32((int)10, dest);
				break;
			}

			case Mist.Common.NetResult.kNotServer_Data:
			{
				ProtoWriter.WriteInt32((int)11, dest);
				break;
			}

			case Mist.Common.NetResult.kNotClient_Data:
			{
				ProtoWriter.WriteInt32((int)12, dest);
				break;
			}

			case Mist.Common.NetResult.kNotRequest_Save_Data:
			{
				ProtoWriter.WriteInt32((int)13, dest);
				break;
			}

			case Mist.Common.NetResult.kDuplicatedUserName:
			{
				ProtoWriter.WriteInt32((int)14, dest);
				break;
			}

			case Mist.Common.NetResult.kDuplicatedEmailId:
			{
				ProtoWriter.WriteInt32((int)15, dest);
				break;
			}

			case Mist.Common.NetResult.kDuplicatedId:
			{
				ProtoWriter.WriteInt32((int)16, dest);
				break;
			}

			case Mist.Common.NetResult.kUnknownID:
			{
				ProtoWriter.WriteInt32((int)17, dest);
				break;
			}

			case Mist.Common.NetResult.kDuplicatedPassword:
			{
				ProtoWriter.WriteInt32((int)18, dest);
				break;
			}

			case Mist.Common.NetResult.kWrongPassword:
			{
				ProtoWriter.WriteInt32((int)19, dest);
				break;
			}

			case Mist.Common.NetResult.kAuthentication_Fail:
			{
				ProtoWriter.WriteInt32((int)20, dest);
				break;
			}

			case Mist.Common.NetResult.kNotConfirm_Protocol_Session:
			{
				ProtoWriter.WriteInt32((int)21, dest);
				break;
			}

			case Mist.Common.NetResult.kProtocol_Session_Miss_Match:
			{
				ProtoWriter.WriteInt32((int)22, dest);
				break;
			}

			case Mist.Common.NetResult.kProtocol_Time_Miss_Match:
			{
				ProtoWriter.WriteInt32((int)23, dest);
				break;
			}

			case Mist.Common.NetResult.kDB_InternalError:
			{
				ProtoWriter.WriteInt32((int)24, dest);
				break;
			}

			case Mist.Common.NetResult.kDB_LoadFail:
			{
				ProtoWriter.WriteInt32((int)25, dest);
				break;
			}

			case Mist.Common.NetResult.kDB_SaveFail:
			{
				ProtoWriter.WriteInt32((int)26, dest);
				break;
			}

			case Mist.Common.NetResult.kDB_LoadFail_User_Character:
			{
				ProtoWriter.WriteInt32((int)27, dest);
				break;
			}

			case Mist.Common.NetResult.kDB_LoadFail_User_Equipment:
			{
				ProtoWriter.WriteInt32((int)28, dest);
				break;
			}

			case Mist.Common.NetResult.kDB_LoadFail_Character_Thema:
			{
				ProtoWriter.WriteInt32((int)29, dest);
				break;
			}

			case Mist.Common.NetResult.kDB_InternalErrorDB_LoadFail_RandomItemThema:
			{
				ProtoWriter.WriteInt32((int)30, dest);
				break;
			}

			case Mist.Common.NetResult.kDB_LoadFail_Character:
			{
				ProtoWriter.WriteInt32((int)31, dest);
				break;
			}

			case Mist.Common.NetResult.kLoginFail_Not_Found_Account:
			{
				ProtoWriter.WriteInt32((int)32, dest);
				break;
			}

			case Mist.Common.NetResult.kLoginFail_Not_Db_State:
			{
				ProtoWriter.WriteInt32((int)33, dest);
				break;
			}

			case Mist.Common.NetResult.kLoginFail_Duplicated_Login:
			{
				ProtoWriter.WriteInt32((int)34, dest);
				break;
			}

			case Mist.Common.NetResult.kLoginFail_Critical_Loading_Error:
			{
				ProtoWriter.WriteInt32((int)35, dest);
				break;
			}

			case Mist.Common.NetResult.kLoginSuccess:
			{
				ProtoWriter.WriteInt32((int)36, dest);
				break;
			}

			case Mist.Common.NetResult.kNotUpdateUserData:
			{
				ProtoWriter.WriteInt32((int)37, dest);
				break;
			}

			case Mist.Common.NetResult.kCashSerial:
			{
				ProtoWriter.WriteInt32((int)38, dest);
				break;
			}

			case Mist.Common.NetResult.kConnectFail_Duplication:
			{
				ProtoWriter.WriteInt32((int)39, dest);
				break;
			}

			case Mist.Common.NetResult.kConnectFail_BlackList:
			{
				ProtoWriter.WriteInt32((int)40, dest);
				break;
			}

			case Mist.Common.NetResult.kBlockedSocialNetworkDevice:
			{
				ProtoWriter.WriteInt32((int)41, dest);
				break;
			}

			case Mist.Common.NetResult.kInsufficient_Gold:
			{
				ProtoWriter.WriteInt32((int)42, dest);
				break;
			}

			case Mist.Common.NetResult.kInsufficient_Jam:
			{
				ProtoWriter.WriteInt32((int)43, dest);
				break;
			}

			case Mist.Common.NetResult.kNotExist_Raid:
			{
				ProtoWriter.WriteInt32((int)44, dest);
				break;
			}

			case Mist.Common.NetResult.kRaid_Equip_Item_Condition_Instance:
			{
				ProtoWriter.WriteInt32((int)45, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_Exist_EquipItemBase:
			{
				ProtoWriter.WriteInt32((int)46, dest);
				break;
			}

			case Mist.Common.NetResult.kNotExist_MaterialItem:
			{
				ProtoWriter.WriteInt32((int)47, dest);
				break;
			}

			case Mist.Common.NetResult.kInsufficsient_Gem:
			{
				ProtoWriter.WriteInt32((int)48, dest);
				break;
			}

			case Mist.Common.NetResult.kInsufficient_RestTime:
			{
				ProtoWriter.WriteInt32((int)49, dest);
				break;
			}

			case Mist.Common.NetResult.kInsufficient_Play_Count:
			{
				ProtoWriter.WriteInt32((int)50, dest);
				break;
			}

			case Mist.Common.NetResult.kInsufficient_Material_Count:
			{
				ProtoWriter.WriteInt32((int)51, dest);
				break;
			}

			case Mist.Common.NetResult.kFailed_SoulWeapon_Evolution_Material_Condition:
			{
				ProtoWriter.WriteInt32((int)52, dest);
				break;
			}

			case Mist.Common.NetResult.kFailed_SoulWeapon_Evolution_Gold_Condition:
			{
				ProtoWriter.WriteInt32((int)53, dest);
				break;
			}

			case Mist.Common.NetResult.kFailed_SoulWeapon_Evolution_Gem_Condition:
			{
				ProtoWriter.WriteInt32((int)54, dest);
				break;
			}

			case Mist.Common.NetResult.kUnknown_Material:
			{
				ProtoWriter.WriteInt32((int)55, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_Material_Enchant:
			{
				ProtoWriter.WriteInt32((int)56, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_Exist_Mail:
			{
				ProtoWriter.WriteInt32((int)57, dest);
				break;
			}

			case Mist.Common.NetResult.kCompleted_Reward:
			{
				ProtoWriter.WriteInt32((int)58, dest);
				break;
			}

			case Mist.Common.NetResult.kMax_Range_Mail:
			{
				ProtoWriter.WriteInt32((int)59, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_Pluszone_Item:
			{
				ProtoWriter.WriteInt32((int)60, dest);
				break;
			}

			case Mist.Common.NetResult.kAlready_full_restore:
			{
				ProtoWriter.WriteInt32((int)61, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_Exist_Item:
			{
				ProtoWriter.WriteInt32((int)62, dest);
				break;
			}

			case Mist.Common.NetResult.kDifferent_ItemId:
			{
				ProtoWriter.WriteInt32((int)63, dest);
				break;
			}

			case Mist.Common.NetResult.kOver_StackCount:
			{
				ProtoWriter.WriteInt32((int)64, dest);
				break;
			}

			case Mist.Common.NetResult.kExist_Item:
			{
				ProtoWriter.WriteInt32((int)65, dest);
				break;
			}

			case Mist.Common.NetResult.kOverPlusMax:
			{
				ProtoWriter.WriteInt32((int)66, dest);
				break;
			}

			case Mist.Common.NetResult.kFailed_UnequipItem:
			{
				ProtoWriter.WriteInt32((int)67, dest);
				break;
			}

			case Mist.Common.NetResult.kOverFitting:
			{
				ProtoWriter.WriteInt32((int)68, dest);
				break;
			}

			case Mist.Common.NetResult.kOverCreatable:
			{
				ProtoWriter.WriteInt32((int)69, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_Creatable:
			{
				ProtoWriter.WriteInt32((int)70, dest);
				break;
			}

			case Mist.Common.NetResult.kOverInhanceMax:
			{
				ProtoWriter.WriteInt32((int)71, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_Effective:
			{
				ProtoWriter.WriteInt32((int)72, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_SellingStuff:
			{
				ProtoWriter.WriteInt32((int)73, dest);
				break;
			}

			case Mist.Common.NetResult.kAlready_Receipted:
			{
				ProtoWriter.WriteInt32((int)74, dest);
				break;
			}

			case Mist.Common.NetResult.kInsufficient_InventorySpace:
			{
				ProtoWriter.WriteInt32((int)75, dest);
				break;
			}

			case Mist.Common.NetResult.kOverOverlap3Times:
			{
				ProtoWriter.WriteInt32((int)76, dest);
				break;
			}

			case Mist.Common.NetResult.kAlready_SyncCrystal:
			{
				ProtoWriter.WriteInt32((int)77, dest);
				break;
			}

			case Mist.Common.NetResult.kInsufficient_Crystal:
			{
				ProtoWriter.WriteInt32((int)78, dest);
				break;
			}

			case Mist.Common.NetResult.kAlreay_Evolution:
			{
				ProtoWriter.WriteInt32((int)79, dest);
				break;
			}

			case Mist.Common.NetResult.kMaterial_Not_Enough:
			{
				ProtoWriter.WriteInt32((int)80, dest);
				break;
			}

			case Mist.Common.NetResult.kLack_SkillpointBlock:
			{
				ProtoWriter.WriteInt32((int)81, dest);
				break;
			}

			case Mist.Common.NetResult.kEleven_Duplication_Error:
			{
				ProtoWriter.WriteInt32((int)82, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_Resistered_Hollyname:
			{
				ProtoWriter.WriteInt32((int)83, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_Resistered_Item:
			{
				ProtoWriter.WriteInt32((int)84, dest);
				break;
			}

			case Mist.Common.NetResult.kFull_HollyItem:
			{
				ProtoWriter.WriteInt32((int)85, dest);
				break;
			}

			case Mist.Common.NetResult.kGet_Item:
			{
				ProtoWriter.WriteInt32((int)86, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_Same_Template:
			{
				ProtoWriter.WriteInt32((int)87, dest);
				break;
			}

			case Mist.Common.NetResult.kOverLevelUp:
			{
				ProtoWriter.WriteInt32((int)88, dest);
				break;
			}

			case Mist.Common.NetResult.kINSUFFICIENT_ITEM_REMOVED_FROM_LIST:
			{
				ProtoWriter.WriteInt32((int)89, dest);
				break;
			}

			case Mist.Common.NetResult.kCanNot_UseSkill:
			{
				ProtoWriter.WriteInt32((int)90, dest);
				break;
			}

			case Mist.Common.NetResult.kExist_ProductQueue:
			{
				ProtoWriter.WriteInt32((int)91, dest);
				break;
			}

			case Mist.Common.NetResult.kExist_ReceiptQueue:
			{
				ProtoWriter.WriteInt32((int)92, dest);
				break;
			}

			case Mist.Common.NetResult.kAbstinence_Time_Out:
			{
				ProtoWriter.WriteInt32((int)93, dest);
				break;
			}

			case Mist.Common.NetResult.kInvalid_Friend_Id:
			{
				ProtoWriter.WriteInt32((int)94, dest);
				break;
			}

			case Mist.Common.NetResult.kExist_Request:
			{
				ProtoWriter.WriteInt32((int)95, dest);
				break;
			}

			case Mist.Common.NetResult.kNeed_Reward_Jam:
			{
				ProtoWriter.WriteInt32((int)96, dest);
				break;
			}

			case Mist.Common.NetResult.kCharacter_IsAlreay_Max_Step:
			{
				ProtoWriter.WriteInt32((int)97, dest);
				break;
			}

			case Mist.Common.NetResult.kShop_NotExist_Category:
			{
				ProtoWriter.WriteInt32((int)98, dest);
				break;
			}

			case Mist.Common.NetResult.kShop_Emptied:
			{
				ProtoWriter.WriteInt32((int)99, dest);
				break;
			}

			case Mist.Common.NetResult.kShop_Product_Mat_Condition_Instance:
			{
				ProtoWriter.WriteInt32((int)100, dest);
				break;
			}

			case Mist.Common.NetResult.kWeapon_Lack_Gold:
			{
				ProtoWriter.WriteInt32((int)101, dest);
				break;
			}

			case Mist.Common.NetResult.kWeapon_Lack_Material:
			{
				ProtoWriter.WriteInt32((int)102, dest);
				break;
			}

			case Mist.Common.NetResult.kWeapon_Part_Changed:
			{
				ProtoWriter.WriteInt32((int)103, dest);
				break;
			}

			case Mist.Common.NetResult.kWeapon_Not_Unequippable_Item:
			{
				ProtoWriter.WriteInt32((int)104, dest);
				break;
			}

			case Mist.Common.NetResult.kInventory_Already_Have_Same_Item:
			{
				ProtoWriter.WriteInt32((int)105, dest);
				break;
			}

			case Mist.Common.NetResult.kAlready_Reforge:
			{
				ProtoWriter.WriteInt32((int)106, dest);
				break;
			}

			case Mist.Common.NetResult.kFailed_RandomOption:
			{
				ProtoWriter.WriteInt32((int)107, dest);
				break;
			}

			case Mist.Common.NetResult.kAlready_NotCompleteStage:
			{
				ProtoWriter.WriteInt32((int)108, dest);
				break;
			}

			case Mist.Common.NetResult.kStage_Cooling_Time:
			{
				ProtoWriter.WriteInt32((int)109, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_Support_Multi_Reward:
			{
				ProtoWriter.WriteInt32((int)110, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_ScenaryItem:
			{
				ProtoWriter.WriteInt32((int)111, dest);
				break;
			}

			case Mist.Common.NetResult.kCooldown_ScenaryItem:
			{
				ProtoWriter.WriteInt32((int)112, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_Support_LevelCheck:
			{
				ProtoWriter.WriteInt32((int)113, dest);
				break;
			}

			case Mist.Common.NetResult.kNeed_Level_Up:
			{
				ProtoWriter.WriteInt32((int)114, dest);
				break;
			}

			case Mist.Common.NetResult.kAlready_Complete_Step:
			{
				ProtoWriter.WriteInt32((int)115, dest);
				break;
			}

			case Mist.Common.NetResult.kRequest_Material:
			{
				ProtoWriter.WriteInt32((int)116, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_Step_Connect:
			{
				ProtoWriter.WriteInt32((int)117, dest);
				break;
			}

			case Mist.Common.NetResult.kMax_Support_SkillPageCount:
			{
				ProtoWriter.WriteInt32((int)118, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_Match_Req_JobClass:
			{
				ProtoWriter.WriteInt32((int)119, dest);
				break;
			}

			case Mist.Common.NetResult.kAlready_Set_Content:
			{
				ProtoWriter.WriteInt32((int)120, dest);
				break;
			}

			case Mist.Common.NetResult.kOver_Buff_OverlapCount:
			{
				ProtoWriter.WriteInt32((int)121, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_Match_Friend_Status:
			{
				ProtoWriter.WriteInt32((int)122, dest);
				break;
			}

			case Mist.Common.NetResult.kLack_Essence:
			{
				ProtoWriter.WriteInt32((int)123, dest);
				break;
			}

			case Mist.Common.NetResult.kAlready_Not_Supply_Gold:
			{
				ProtoWriter.WriteInt32((int)124, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_Match_Supply_Mission_Job:
			{
				ProtoWriter.WriteInt32((int)125, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_Support_Instance:
			{
				ProtoWriter.WriteInt32((int)126, dest);
				break;
			}

			case Mist.Common.NetResult.kMax_Buy_Inventory:
			{
				ProtoWriter.WriteInt32((int)127, dest);
				break;
			}

			case Mist.Common.NetResult.kAlreay_Exist_ChangeEquipSkill:
			{
				ProtoWriter.WriteInt32((int)128, dest);
				break;
			}

			case Mist.Common.NetResult.kInvalid_Block_Position:
			{
				ProtoWriter.WriteInt32((int)129, dest);
				break;
			}

			case Mist.Common.NetResult.kLack_Equipment_Block_Item:
			{
				ProtoWriter.WriteInt32((int)130, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_Enchant_Equip_Material_Condition_Item:
			{
				ProtoWriter.WriteInt32((int)131, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_Satisfaction_Equip_Enchant_Condition:
			{
				ProtoWriter.WriteInt32((int)132, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_Match_Limit_Damage_Type:
			{
				ProtoWriter.WriteInt32((int)133, dest);
				break;
			}

			case Mist.Common.NetResult.kOver_Daily_Shop_Limits:
			{
				ProtoWriter.WriteInt32((int)134, dest);
				break;
			}

			case Mist.Common.NetResult.kAbuser_Is_Detected:
			{
				ProtoWriter.WriteInt32((int)135, dest);
				break;
			}

			case Mist.Common.NetResult.kAbuser_Is_Detected_At_Action:
			{
				ProtoWriter.WriteInt32((int)136, dest);
				break;
			}

			case Mist.Common.NetResult.kAbuser_Is_Detected_AT_Purchase:
			{
				ProtoWriter.WriteInt32((int)137, dest);
				break;
			}

			case Mist.Common.NetResult.kDifferficult_Mismatch_For_Instance:
			{
				ProtoWriter.WriteInt32((int)138, dest);
				break;
			}

			case Mist.Common.NetResult.kAlready_Reward_Challenge_Mission:
			{
				ProtoWriter.WriteInt32((int)139, dest);
				break;
			}

			case Mist.Common.NetResult.kAlready_Reset:
			{
				ProtoWriter.WriteInt32((int)140, dest);
				break;
			}

			case Mist.Common.NetResult.kAlready_Mounted_Special_Item:
			{
				ProtoWriter.WriteInt32((int)141, dest);
				break;
			}

			case Mist.Common.NetResult.kAlready_Ranker:
			{
				ProtoWriter.WriteInt32((int)142, dest);
				break;
			}

			case Mist.Common.NetResult.kAlready_Listed:
			{
				ProtoWriter.WriteInt32((int)143, dest);
				break;
			}

			case Mist.Common.NetResult.kAlready_Applied:
			{
				ProtoWriter.WriteInt32((int)144, dest);
				break;
			}

			case Mist.Common.NetResult.kLose_Gamble:
			{
				ProtoWriter.WriteInt32((int)145, dest);
				break;
			}

			case Mist.Common.NetResult.kRank_And_Score_Is_Zero:
			{
				ProtoWriter.WriteInt32((int)146, dest);
				break;
			}

			case Mist.Common.NetResult.kTranscend_Stone_Condition_is_Insufficient:
			{
				ProtoWriter.WriteInt32((int)147, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_Transcend_Stone:
			{
				ProtoWriter.WriteInt32((int)148, dest);
				break;
			}

			case Mist.Common.NetResult.kCan_Transcend_Stone_Condition_Is_Over:
			{
				ProtoWriter.WriteInt32((int)149, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_Exist_Shop:
			{
				ProtoWriter.WriteInt32((int)150, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_Support_SubCategory:
			{
				ProtoWriter.WriteInt32((int)151, dest);
				break;
			}

			case Mist.Common.NetResult.kCheckSum_Data:
			{
				ProtoWriter.WriteInt32((int)152, dest);
				break;
			}

			case Mist.Common.NetResult.kAlreay_Buy_Today:
			{
				ProtoWriter.WriteInt32((int)153, dest);
				break;
			}

			case Mist.Common.NetResult.kInsufficient_Challenge_Mission_HaveGold:
			{
				ProtoWriter.WriteInt32((int)154, dest);
				break;
			}

			case Mist.Common.NetResult.kInsufficient_Challenge_Mission_Goal:
			{
				ProtoWriter.WriteInt32((int)155, dest);
				break;
			}

			case Mist.Common.NetResult.kAlready_Setting_Mission:
			{
				ProtoWriter.WriteInt32((int)156, dest);
				break;
			}

			case Mist.Common.NetResult.kFailed_Challenge_Mission_Condition:
			{
				ProtoWriter.WriteInt32((int)157, dest);
				break;
			}

			case Mist.Common.NetResult.kFailed_Challenge_Mission_Mat_Condition:
			{
				ProtoWriter.WriteInt32((int)158, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_Exist_Challenge_Mission:
			{
				ProtoWriter.WriteInt32((int)159, dest);
				break;
			}

			case Mist.Common.NetResult.kSupply_Challenge_Mission_Is_OverFlow:
			{
				ProtoWriter.WriteInt32((int)160, dest);
				break;
			}

			case Mist.Common.NetResult.kNot_Ready_Challenge_Mission:
			{
				ProtoWriter.WriteInt32((int)161, dest);
				break;
			}

			case Mist.Common.NetResult.kExist_Target:
			{
				ProtoWriter.WriteInt32((int)162, dest);
				break;
			}

			case Mist.Common.NetResult.kMax_FriendApply:
			{
				ProtoWriter.WriteInt32((int)163, dest);
				break;
			}

			case Mist.Common.NetResult.kMax_FriendList:
			{
				ProtoWriter.WriteInt32((int)164, dest);
				break;
			}

			case Mist.Common.NetResult.kAlreay_Send_Friend_Point:
			{
				ProtoWriter.WriteInt32((int)165, dest);
				break;
			}

			case Mist.Common.NetResult.kInvalid_Change_Render_State:
			{
				ProtoWriter.WriteInt32((int)166, dest);
				break;
			}

			case Mist.Common.NetResult.kInvalid_Change_Busy_State:
			{
				ProtoWriter.WriteInt32((int)167, dest);
				break;
			}

			case Mist.Common.NetResult.kIs_Demand_Expired:
			{
				ProtoWriter.WriteInt32((int)168, dest);
				break;
			}

			case Mist.Common.NetResult.kInvalid_Recipt_Flow:
			{
				ProtoWriter.WriteInt32((int)169, dest);
				break;
			}

			case Mist.Common.NetResult.kInvalid_DungeonInfoLifetype:
			{
				ProtoWriter.WriteInt32((int)170, dest);
				break;
			}

			case Mist.Common.NetResult.kInvalid_Gold_State:
			{
				ProtoWriter.WriteInt32((int)171, dest);
				break;
			}

			case Mist.Common.NetResult.kInvalid_Guild_Member_State:
			{
				ProtoWriter.WriteInt32((int)172, dest);
				break;
			}

			case Mist.Common.NetResult.kAlreay_Mounted_Hollyname:
			{
				ProtoWriter.WriteInt32((int)173, dest);
				break;
			}

			case Mist.Common.NetResult.kBuyAbilityPoint:
			{
				ProtoWriter.WriteInt32((int)174, dest);
				break;
			}

			case Mist.Common.NetResult.kAbility_Crystal_Condition_Over:
			{
				ProtoWriter.WriteInt32((int)175, dest);
				break;
			}

			case Mist.Common.NetResult.kDB_AlreayExist_Character:
			{
				ProtoWriter.WriteInt32((int)176, dest);
				break;
			}

			case Mist.Common.NetResult.kCommon_UnSupport_Version:
			{
				ProtoWriter.WriteInt32((int)177, dest);
				break;
			}

			case Mist.Common.NetResult.kCommon_UnNeedChallenge:
			{
				ProtoWriter.WriteInt32((int)178, dest);
				break;
			}

			case Mist.Common.NetResult.kCommon_CantChallenge_NestTime:
			{
				ProtoWriter.WriteInt32((int)179, dest);
				break;
			}

			case Mist.Common.NetResult.kCommon_NotWorkingTime:
			{
				ProtoWriter.WriteInt32((int)180, dest);
				break;
			}

			case Mist.Common.NetResult.kBuddy_Policy_AlreayHere:
			{
				ProtoWriter.WriteInt32((int)181, dest);
				break;
			}

			case Mist.Common.NetResult.kBuddy_Policy_AlreayEquip:
			{
				ProtoWriter.WriteInt32((int)182, dest);
				break;
			}

			case Mist.Common.NetResult.kCommon_Condition_Fail:
			{
				ProtoWriter.WriteInt32((int)183, dest);
				break;
			}

			case Mist.Common.NetResult.kCommon_Condition_Invalid:
			{
				ProtoWriter.WriteInt32((int)184, dest);
				break;
			}

			// A NetResult value with no case above, such as a newly added member or a cast
			// integer, throws here. The field 1 header has already been written by then, so the
			// output cannot be used after this exception.
			default:
			{
				ProtoWriter.ThrowEnumException(dest, when);
				break;
			}
		}

		// challenge_mode_type is written unconditionally, even when it is 0, as header 0x10
		// followed by its varint. A negative value takes ten bytes as a varint.
		int challenge_mode_type = instance.challenge_mode_type;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
		ProtoWriter.WriteInt32(challenge_mode_type, dest);
		List<Mist.Common.Challenge_Load_Rank_Info> rank_info_list = instance.rank_info_list;
		// A null list and an empty list produce identical output, because no field 3 is written
		// for either. On reading, the two cannot be told apart.
		if (rank_info_list != null)
		{
			using (List<Mist.Common.Challenge_Load_Rank_Info>.Enumerator enumerator = rank_info_list.GetEnumerator())
			{
				// Entries are written in list order, and a reader appends them in the order
				// received, so the order of the list is preserved.
				while (enumerator.MoveNext())
				{
					Mist.Common.Challenge_Load_Rank_Info val = enumerator.Current;
					// Each entry is a separate length-delimited field 3 record, with header byte
					// 0x1A. The records are not packed into one block.
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					// StartSubItem reserves the length prefix and EndSubItem fills it in once the
					// entry's bytes are known. Every Start must be matched by its End on the same
					// writer, or the enclosing message is corrupted.
					SubItemToken token = ProtoWriter.StartSubItem(val, dest);
					Write(val, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}

		// Unknown fields captured during an earlier read are appended after all known fields.
		// Their field numbers must not collide with 1, 2 or 3, or a reader would treat them as
		// known fields.
		ProtoWriter.AppendExtensionData(instance, dest);
	}


}
