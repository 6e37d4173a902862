using System;
using ProtoBuf;
using ProtoBuf.Meta;
using Mist.Common;
sealed public partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes one S2C_Challenge_TimeAttack_Load_Player_Info as four varint fields in ascending
    /// order (1 res, 2 rank, 3 score, 4 reward_value), followed by any retained extension data.
    /// Every field is written on every call, even when its value is zero, so a reader always finds
    /// all four keys.
    /// </summary>
    private static void Write(Mist.Common.S2C_Challenge_TimeAttack_Load_Player_Info obj, ProtoBuf.ProtoWriter dest) {
            // Only the exact type is accepted. A derived instance throws here before anything
            // reaches dest, because this method writes only the base fields and would drop
            // whatever the subtype adds.
            if(obj.GetType() != typeof(Mist.Common.S2C_Challenge_TimeAttack_Load_Player_Info)) ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_Challenge_TimeAttack_Load_Player_Info), obj.GetType());
            		Mist.Common.NetResult __val_res = obj.res;
			// The field 1 key is emitted before the switch checks the value. Key bytes are (field
			// << 3) | wire type, so field 1 as Variant is 8. If the default branch throws, dest
			// already holds this key with no value after it. Treat the writer's contents as
			// unusable after that exception.
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);switch(__val_res) {
			// The wire number for each result comes from this table, not from casting the enum to
			// int. Success goes out as 1, so a success reply never encodes as zero. Changing any
			// number here changes the bytes for that result, and every side that reads this
			// message has to agree on the new number.
			case Mist.Common.NetResult.Success:	ProtoWriter.WriteInt32(1, dest); break;
			case Mist.Common.NetResult.Failed:	ProtoWriter.WriteInt32(2, dest); break;
			case Mist.Common.NetResult.Error_Param_Num:	ProtoWriter.WriteInt32(3, dest); break;
			case Mist.Common.NetResult.Error_Param_Type:	ProtoWriter.WriteInt32(4, dest); break;
			case Mist.Common.NetResult.Error_Server_Busy:	ProtoWriter.WriteInt32(5, dest); break;
			case Mist.Common.NetResult.Error_Player_Not_Logined:	ProtoWriter.WriteInt32(6, dest); break;
			case Mist.Common.NetResult.Error_Not_Found_Value:	ProtoWriter.WriteInt32(7, dest); break;
			// The table skips 8. No listed result ever produces wire value 8, and the numbers
			// after this point run contiguously from 9 to 184.
			case Mist.Common.NetResult.Error_Cannot_Delete_And_Add_Same_Value:	ProtoWriter.WriteInt32(9, dest); break;
			case Mist.Common.NetResult.Error_Start_File:	ProtoWriter.WriteInt32(10, dest); break;
			case Mist.Common.NetResult.Error_Already_Exist:	ProtoWriter.WriteInt32(11, dest); break;
			case Mist.Common.NetResult.UnKnown_Error:	ProtoWriter.WriteInt32(12, dest); break;
			case Mist.Common.NetResult.DataBase_Error:	ProtoWriter.WriteInt32(13, dest); break;
			case Mist.Common.NetResult.Over_Current_Limit:	ProtoWriter.WriteInt32(14, dest); break;
			case Mist.Common.NetResult.Invalid_Number:	ProtoWriter.WriteInt32(15, dest); break;
			case Mist.Common.NetResult.DBError_Nothing_Affected:	ProtoWriter.WriteInt32(16, dest); break;
			case Mist.Common.NetResult.DBError_No_Modify_Neccessity:	ProtoWriter.WriteInt32(17, dest); break;
			case Mist.Common.NetResult.DBError_Wrong_Query:	ProtoWriter.WriteInt32(18, dest); break;
			case Mist.Common.NetResult.Error_Item_Not_Enough_Material_Count:	ProtoWriter.WriteInt32(19, dest); break;
			case Mist.Common.NetResult.Error_Item_Insufficient_Number_Of_Inventory:	ProtoWriter.WriteInt32(20, dest); break;
			case Mist.Common.NetResult.Error_Player_Not_Exist:	ProtoWriter.WriteInt32(21, dest); break;
			case Mist.Common.NetResult.Error_Challenge_Over_Limit_Play_Time:	ProtoWriter.WriteInt32(22, dest); break;
			case Mist.Common.NetResult.Error_Challenge_Stage_Not_Lock_State:	ProtoWriter.WriteInt32(23, dest); break;
			case Mist.Common.NetResult.Error_Challenge_UnknownLimit:	ProtoWriter.WriteInt32(24, dest); break;
			case Mist.Common.NetResult.Over_Param_Range_Error:	ProtoWriter.WriteInt32(25, dest); break;
			case Mist.Common.NetResult.Error_Stage_Start_User_Count_Limit:	ProtoWriter.WriteInt32(26, dest); break;
			case Mist.Common.NetResult.Error_Stage_NOT_Start_Over_NoLimit_Time:	ProtoWriter.WriteInt32(27, dest); break;
			case Mist.Common.NetResult.Error_Stage_NOT_Start_Over_Limit_Time:	ProtoWriter.WriteInt32(28, dest); break;
			case Mist.Common.NetResult.Error_Stage_NOT_Start_Mission_Not_ALL_Clear:	ProtoWriter.WriteInt32(29, dest); break;
			case Mist.Common.NetResult.Error_Stage_NOT_Start_Mission_Not_ALL_Satisfied:	ProtoWriter.WriteInt32(30, dest); break;
			case Mist.Common.NetResult.Error_Not_Correct_User_ID:	ProtoWriter.WriteInt32(31, dest); break;
			case Mist.Common.NetResult.Error_Same_Item_Exist:	ProtoWriter.WriteInt32(32, dest); break;
			case Mist.Common.NetResult.Error_Not_Purchasable_Due_To_Not_Open:	ProtoWriter.WriteInt32(33, dest); break;
			case Mist.Common.NetResult.Error_Not_Enough_Remain_Gauge:	ProtoWriter.WriteInt32(34, dest); break;
			case Mist.Common.NetResult.Error_Not_Exist_Top_Item_In_Sales:	ProtoWriter.WriteInt32(35, dest); break;
			case Mist.Common.NetResult.Error_Payment_Not_Enough_Silver:	ProtoWriter.WriteInt32(36, dest); break;
			case Mist.Common.NetResult.Bigbang_RID_Is_Not_Idx:	ProtoWriter.WriteInt32(37, dest); break;
			case Mist.Common.NetResult.Invalid_State:	ProtoWriter.WriteInt32(38, dest); break;
			case Mist.Common.NetResult.Client_Info_And_Server_Info_Different:	ProtoWriter.WriteInt32(39, dest); break;
			case Mist.Common.NetResult.Bigbang_Not_Open:	ProtoWriter.WriteInt32(40, dest); break;
			case Mist.Common.NetResult.Invalid_Key:	ProtoWriter.WriteInt32(41, dest); break;
			case Mist.Common.NetResult.Lobby_User_Cannot_Enter_Same_Room:	ProtoWriter.WriteInt32(42, dest); break;
			case Mist.Common.NetResult.Not_EnoughStat:	ProtoWriter.WriteInt32(43, dest); break;
			case Mist.Common.NetResult.Error_Mission_Time_Over:	ProtoWriter.WriteInt32(44, dest); break;
			case Mist.Common.NetResult.Register_Id_Duplicate:	ProtoWriter.WriteInt32(45, dest); break;
			case Mist.Common.NetResult.Register_Nickname_Duplicate:	ProtoWriter.WriteInt32(46, dest); break;
			case Mist.Common.NetResult.Register_Id_IllegalChar:	ProtoWriter.WriteInt32(47, dest); break;
			case Mist.Common.NetResult.Register_Nickname_IllegalChar:	ProtoWriter.WriteInt32(48, dest); break;
			case Mist.Common.NetResult.Register_Key_Mismatch:	ProtoWriter.WriteInt32(49, dest); break;
			case Mist.Common.NetResult.Invalid_LoginType:	ProtoWriter.WriteInt32(50, dest); break;
			case Mist.Common.NetResult.Duplication_Login:	ProtoWriter.WriteInt32(51, dest); break;
			case Mist.Common.NetResult.DisconnectID_Login_SameTime:	ProtoWriter.WriteInt32(52, dest); break;
			case Mist.Common.NetResult.PW_BruteForce:	ProtoWriter.WriteInt32(53, dest); break;
			case Mist.Common.NetResult.Check_DeviceID_UUID:	ProtoWriter.WriteInt32(54, dest); break;
			case Mist.Common.NetResult.WrongVersion:	ProtoWriter.WriteInt32(55, dest); break;
			case Mist.Common.NetResult.Connect_DB_Error:	ProtoWriter.WriteInt32(56, dest); break;
			case Mist.Common.NetResult.Maintenance_ServerCheck:	ProtoWriter.WriteInt32(57, dest); break;
			case Mist.Common.NetResult.Maintenance_ConfigCheck:	ProtoWriter.WriteInt32(58, dest); break;
			case Mist.Common.NetResult.Maintenance_DownloadContentPack:	ProtoWriter.WriteInt32(59, dest); break;
			case Mist.Common.NetResult.Blacklist_User:	ProtoWriter.WriteInt32(60, dest); break;
			case Mist.Common.NetResult.Kneeboard_Unhealthy:	ProtoWriter.WriteInt32(61, dest); break;
			case Mist.Common.NetResult.Create_Character_Num_Limit_Over:	ProtoWriter.WriteInt32(62, dest); break;
			case Mist.Common.NetResult.Change_Nickname_Limit_Over:	ProtoWriter.WriteInt32(63, dest); break;
			case Mist.Common.NetResult.Login_Cooldown:	ProtoWriter.WriteInt32(64, dest); break;
			case Mist.Common.NetResult.Insert_Item_Duplicate:	ProtoWriter.WriteInt32(65, dest); break;
			case Mist.Common.NetResult.NotFound_Nickname:	ProtoWriter.WriteInt32(66, dest); break;
			case Mist.Common.NetResult.EWalletClient_TransactionServerError:	ProtoWriter.WriteInt32(67, dest); break;
			case Mist.Common.NetResult.EWalletClient_InvalidCSID:	ProtoWriter.WriteInt32(68, dest); break;
			case Mist.Common.NetResult.EWalletClient_InvalidParameter:	ProtoWriter.WriteInt32(69, dest); break;
			case Mist.Common.NetResult.EWalletClient_WalletServerError:	ProtoWriter.WriteInt32(70, dest); break;
			case Mist.Common.NetResult.EWalletClient_InvalidCI:	ProtoWriter.WriteInt32(71, dest); break;
			case Mist.Common.NetResult.EWalletClient_PaymentExpired:	ProtoWriter.WriteInt32(72, dest); break;
			case Mist.Common.NetResult.EWalletClient_ChargeNoWalletInfo:	ProtoWriter.WriteInt32(73, dest); break;
			case Mist.Common.NetResult.EWalletClient_InvalidWalletIP:	ProtoWriter.WriteInt32(74, dest); break;
			case Mist.Common.NetResult.EWalletClient_FalsifyPrice:	ProtoWriter.WriteInt32(75, dest); break;
			case Mist.Common.NetResult.EWalletClient_FalsifyHash:	ProtoWriter.WriteInt32(76, dest); break;
			case Mist.Common.NetResult.EWalletClient_FalsifyCurrencyParam:	ProtoWriter.WriteInt32(77, dest); break;
			case Mist.Common.NetResult.EWalletClient_FalsifyCrossSell:	ProtoWriter.WriteInt32(78, dest); break;
			case Mist.Common.NetResult.EWalletClient_CashExceedPrice:	ProtoWriter.WriteInt32(79, dest); break;
			case Mist.Common.NetResult.EWalletClient_CashExceedPaymentLimit:	ProtoWriter.WriteInt32(80, dest); break;
			case Mist.Common.NetResult.EWalletClient_NoEnoughCash:	ProtoWriter.WriteInt32(81, dest); break;
			case Mist.Common.NetResult.EWalletClient_CanceledPayment:	ProtoWriter.WriteInt32(82, dest); break;
			case Mist.Common.NetResult.EWalletClient_RepeatCharge:	ProtoWriter.WriteInt32(83, dest); break;
			case Mist.Common.NetResult.EWalletClient_ExceedPerTime_MaxLimit:	ProtoWriter.WriteInt32(84, dest); break;
			case Mist.Common.NetResult.EWalletClient_InvalidPopping_Cmd:	ProtoWriter.WriteInt32(85, dest); break;
			case Mist.Common.NetResult.EWalletClient_Nothing_Buy_DB_Data:	ProtoWriter.WriteInt32(86, dest); break;
			case Mist.Common.NetResult.EWalletClient_Duplicated_Charge_History:	ProtoWriter.WriteInt32(87, dest); break;
			case Mist.Common.NetResult.EWalletClient_Falsify_Item_Flag:	ProtoWriter.WriteInt32(88, dest); break;
			case Mist.Common.NetResult.EWalletClient_Too_High_Frozen:	ProtoWriter.WriteInt32(89, dest); break;
			case Mist.Common.NetResult.EWalletClient_Mismatch_UserNick:	ProtoWriter.WriteInt32(90, dest); break;
			case Mist.Common.NetResult.EWalletClient_Mismatch_ProductCode:	ProtoWriter.WriteInt32(91, dest); break;
			case Mist.Common.NetResult.EWalletClient_Exceed_ItemCount_Limit:	ProtoWriter.WriteInt32(92, dest); break;
			case Mist.Common.NetResult.EWalletClient_Deficit_Silver_Account:	ProtoWriter.WriteInt32(93, dest); break;
			case Mist.Common.NetResult.EWalletClient_EWalletServerError_Silver_Transfer:	ProtoWriter.WriteInt32(94, dest); break;
			case Mist.Common.NetResult.EWalletClient_InTransferNumber:	ProtoWriter.WriteInt32(95, dest); break;
			case Mist.Common.NetResult.EWalletClient_InTransferOwner:	ProtoWriter.WriteInt32(96, dest); break;
			case Mist.Common.NetResult.EWalletClient_OutTransferSum:	ProtoWriter.WriteInt32(97, dest); break;
			case Mist.Common.NetResult.EWalletClient_IncorrectCancel:	ProtoWriter.WriteInt32(98, dest); break;
			case Mist.Common.NetResult.EWalletClient_OutTransferSum_Exceed:	ProtoWriter.WriteInt32(99, dest); break;
			case Mist.Common.NetResult.EWalletClient_InTransferSum_Exceed:	ProtoWriter.WriteInt32(100, dest); break;
			case Mist.Common.NetResult.EWalletClient_Already_Registerd_Name:	ProtoWriter.WriteInt32(101, dest); break;
			case Mist.Common.NetResult.EWalletClient_Normal_Status_Use_Block:	ProtoWriter.WriteInt32(102, dest); break;
			case Mist.Common.NetResult.EWalletClient_Not_Found_WalletUser:	ProtoWriter.WriteInt32(103, dest); break;
			case Mist.Common.NetResult.EWalletClient_Deficit_Minus_Account:	ProtoWriter.WriteInt32(104, dest); break;
			case Mist.Common.NetResult.EWalletClient_Exceed_ServerEventLimit:	ProtoWriter.WriteInt32(105, dest); break;
			case Mist.Common.NetResult.EWalletClient_Real_NotFound_WalletUser:	ProtoWriter.WriteInt32(106, dest); break;
			case Mist.Common.NetResult.EWalletClient_Invalid_CashBalance:	ProtoWriter.WriteInt32(107, dest); break;
			case Mist.Common.NetResult.EWalletClient_EWallet_ErrorLogin:	ProtoWriter.WriteInt32(108, dest); break;
			case Mist.Common.NetResult.Invalid_Discount_State:	ProtoWriter.WriteInt32(109, dest); break;
			case Mist.Common.NetResult.UnRegisteredServer:	ProtoWriter.WriteInt32(110, dest); break;
			case Mist.Common.NetResult.Banned_By_CS:	ProtoWriter.WriteInt32(111, dest); break;
			case Mist.Common.NetResult.UserSet_Server_NotFound:	ProtoWriter.WriteInt32(112, dest); break;
			case Mist.Common.NetResult.UserSet_Server_MaintenanceState:	ProtoWriter.WriteInt32(113, dest); break;
			case Mist.Common.NetResult.UserSet_Server_Setting_Limit:	ProtoWriter.WriteInt32(114, dest); break;
			case Mist.Common.NetResult.Config_No_Data:	ProtoWriter.WriteInt32(115, dest); break;
			case Mist.Common.NetResult.No_Platform_Data:	ProtoWriter.WriteInt32(116, dest); break;
			case Mist.Common.NetResult.AdBalloon_No_Data:	ProtoWriter.WriteInt32(117, dest); break;
			case Mist.Common.NetResult.Disable_Time:	ProtoWriter.WriteInt32(118, dest); break;
			case Mist.Common.NetResult.Blacklist_Map:	ProtoWriter.WriteInt32(119, dest); break;
			case Mist.Common.NetResult.Blacklist_Game:	ProtoWriter.WriteInt32(120, dest); break;
			case Mist.Common.NetResult.Humidiyfier_Shortage:	ProtoWriter.WriteInt32(121, dest); break;
			case Mist.Common.NetResult.Login_MistUser_Limit:	ProtoWriter.WriteInt32(122, dest); break;
			case Mist.Common.NetResult.No_Bingo_Data:	ProtoWriter.WriteInt32(123, dest); break;
			case Mist.Common.NetResult.Bingo_State_Speciality:	ProtoWriter.WriteInt32(124, dest); break;
			case Mist.Common.NetResult.Bingo_DB_Not_InGame:	ProtoWriter.WriteInt32(125, dest); break;
			case Mist.Common.NetResult.Bingo_DB_Reset:	ProtoWriter.WriteInt32(126, dest); break;
			case Mist.Common.NetResult.Bingo_Not_SameDay:	ProtoWriter.WriteInt32(127, dest); break;
			case Mist.Common.NetResult.Bingo_Not_Attendance:	ProtoWriter.WriteInt32(128, dest); break;
			case Mist.Common.NetResult.Bingo_Final_Reward:	ProtoWriter.WriteInt32(129, dest); break;
			case Mist.Common.NetResult.NoClientPatchVersion:	ProtoWriter.WriteInt32(130, dest); break;
			case Mist.Common.NetResult.No_Loginbonus_Data:	ProtoWriter.WriteInt32(131, dest); break;
			case Mist.Common.NetResult.Reward_Loginbonus_Data:	ProtoWriter.WriteInt32(132, dest); break;
			case Mist.Common.NetResult.EWalletClient_UserBan_NotCashCharge:	ProtoWriter.WriteInt32(133, dest); break;
			case Mist.Common.NetResult.Secure_Invalid_Magic:	ProtoWriter.WriteInt32(134, dest); break;
			case Mist.Common.NetResult.Invalid_Patch_Ver:	ProtoWriter.WriteInt32(135, dest); break;
			case Mist.Common.NetResult.UserBan_JoinGame:	ProtoWriter.WriteInt32(136, dest); break;
			case Mist.Common.NetResult.UserBan_ChannelChat:	ProtoWriter.WriteInt32(137, dest); break;
			case Mist.Common.NetResult.UserBan_Whisper:	ProtoWriter.WriteInt32(138, dest); break;
			case Mist.Common.NetResult.UserBan_GuildChat:	ProtoWriter.WriteInt32(139, dest); break;
			case Mist.Common.NetResult.UserBan_Guild:	ProtoWriter.WriteInt32(140, dest); break;
			case Mist.Common.NetResult.UserBan_Login:	ProtoWriter.WriteInt32(141, dest); break;
			case Mist.Common.NetResult.SpeedhackDetected:	ProtoWriter.WriteInt32(142, dest); break;
			case Mist.Common.NetResult.NotYetCreateBingoSystem:	ProtoWriter.WriteInt32(143, dest); break;
			case Mist.Common.NetResult.Bingo_Is_NOTUSED:	ProtoWriter.WriteInt32(144, dest); break;
			case Mist.Common.NetResult.Bingo_Sequence_Error:	ProtoWriter.WriteInt32(145, dest); break;
			case Mist.Common.NetResult.Schedule_Not_Exist:	ProtoWriter.WriteInt32(146, dest); break;
			case Mist.Common.NetResult.ProtocolVersion_False:	ProtoWriter.WriteInt32(147, dest); break;
			case Mist.Common.NetResult.UserHackCheck:	ProtoWriter.WriteInt32(148, dest); break;
			case Mist.Common.NetResult.InHouseUser:	ProtoWriter.WriteInt32(149, dest); break;
			case Mist.Common.NetResult.Rollback_More_Than_Allowed_Range:	ProtoWriter.WriteInt32(150, dest); break;
			case Mist.Common.NetResult.Requested_Rollback_Version_is_Invalid:	ProtoWriter.WriteInt32(151, dest); break;
			case Mist.Common.NetResult.CloseServer_GameServerClosing:	ProtoWriter.WriteInt32(152, dest); break;
			case Mist.Common.NetResult.Error_Challenge_Not_Exist_Data:	ProtoWriter.WriteInt32(153, dest); break;
			case Mist.Common.NetResult.MyLeagueCommunityNotEnteredServer:	ProtoWriter.WriteInt32(154, dest); break;
			case Mist.Common.NetResult.MyLeagueCommunityAlreadyExistCharacter:	ProtoWriter.WriteInt32(155, dest); break;
			case Mist.Common.NetResult.MyLeagueCommunityInvalidSetCharacter:	ProtoWriter.WriteInt32(156, dest); break;
			case Mist.Common.NetResult.MyLeagueCommunityNotFoundCharacterState:	ProtoWriter.WriteInt32(157, dest); break;
			case Mist.Common.NetResult.MyLeagueCommunityInvalidTitle:	ProtoWriter.WriteInt32(158, dest); break;
			case Mist.Common.NetResult.MyLeagueCommunityLackOfPoints:	ProtoWriter.WriteInt32(159, dest); break;
			case Mist.Common.NetResult.MyLeagueCommunityNotExistCharacter:	ProtoWriter.WriteInt32(160, dest); break;
			case Mist.Common.NetResult.MyLeagueCommunityNotSetTitle:	ProtoWriter.WriteInt32(161, dest); break;
			case Mist.Common.NetResult.MyLeagueCommunityNotfoundDBData:	ProtoWriter.WriteInt32(162, dest); break;
			case Mist.Common.NetResult.DataLogIndexError:	ProtoWriter.WriteInt32(163, dest); break;
			case Mist.Common.NetResult.Not_Found_Package_Gift_Idx:	ProtoWriter.WriteInt32(164, dest); break;
			case Mist.Common.NetResult.NotExistCard:	ProtoWriter.WriteInt32(165, dest); break;
			case Mist.Common.NetResult.CardUse_Not_Enough_copy_count:	ProtoWriter.WriteInt32(166, dest); break;
			case Mist.Common.NetResult.ML0CardExistInventory:	ProtoWriter.WriteInt32(167, dest); break;
			case Mist.Common.NetResult.PackageMall_Invalid_Package_simID:	ProtoWriter.WriteInt32(168, dest); break;
			case Mist.Common.NetResult.Already_Use_Card_AlmostBuy_sale:	ProtoWriter.WriteInt32(169, dest); break;
			case Mist.Common.NetResult.PackageExceedLimitCard:	ProtoWriter.WriteInt32(170, dest); break;
			case Mist.Common.NetResult.PackageExceedLimitOnce:	ProtoWriter.WriteInt32(171, dest); break;
			case Mist.Common.NetResult.PackageExceedLimitForWeek:	ProtoWriter.WriteInt32(172, dest); break;
			case Mist.Common.NetResult.PackageExceedLimitForMonth:	ProtoWriter.WriteInt32(173, dest); break;
			case Mist.Common.NetResult.Error_Skill_MaxLevel:	ProtoWriter.WriteInt32(174, dest); break;
			case Mist.Common.NetResult.Error_Weekday_Day_Not_Exceed_Level35:	ProtoWriter.WriteInt32(175, dest); break;
			case Mist.Common.NetResult.Error_Weekday_Day_Not_Exceed_Level40:	ProtoWriter.WriteInt32(176, dest); break;
			case Mist.Common.NetResult.Error_Weekday_Day_Not_Exceed_Level45:	ProtoWriter.WriteInt32(177, dest); break;
			case Mist.Common.NetResult.Not_Enough_Reward_Point:	ProtoWriter.WriteInt32(178, dest); break;
			case Mist.Common.NetResult.Character_Inventory_Not_Free_Slot:	ProtoWriter.WriteInt32(179, dest); break;
			case Mist.Common.NetResult.Inventory_Value_Change_Colision:	ProtoWriter.WriteInt32(180, dest); break;
			case Mist.Common.NetResult.Error_Deleted_Friend:	ProtoWriter.WriteInt32(181, dest); break;
			case Mist.Common.NetResult.Over_Daily_Limit:	ProtoWriter.WriteInt32(182, dest); break;
			case Mist.Common.NetResult.Error_Not_Exist_Challenge_Ranking_Member:	ProtoWriter.WriteInt32(183, dest); break;
			case Mist.Common.NetResult.Error_Client_Item_Not_Found_Data_Revision_NO:	ProtoWriter.WriteInt32(184, dest); break;
			// Any NetResult not listed above ends up here and throws: a newly added enum member,
			// or an integer cast to NetResult. A new result therefore needs its own case with a
			// wire number that is not already taken. Otherwise every reply carrying it fails to
			// serialize.
			default: ProtoWriter.ThrowEnumException(dest, __val_res); break;
		}			global::System.Int32 __val_rank = obj.rank;
			// Field 2 key is (2 << 3) | 0 = 16. rank is written as a signed 32-bit varint with no
			// range check. Zero is still emitted, because there is no default-value skip.
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			// A non-negative rank uses 1 to 5 bytes, for example 5 takes 1 byte and 300 takes 2. A
			// negative value such as -1 is sign-extended to 64 bits and always takes 10 bytes, so
			// negative sentinels make the message noticeably larger.
			ProtoWriter.WriteInt32(__val_rank, dest);		global::System.Int32 __val_score = obj.score;
			// Field 3 key is (3 << 3) | 0 = 24. score follows the same varint sizing as rank.
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(__val_score, dest);		global::System.Int32 __val_reward_value = obj.reward_value;
			// Field 4 key is (4 << 3) | 0 = 32. reward_value is written unconditionally, like the
			// other fields, and zero is encoded explicitly.
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			// The cast to IExtensible means the message type must implement that interface;
			// otherwise this line throws, after all four fields are already in dest. Extension
			// data kept from an earlier read is appended after field 4. Fields this code does not
			// know about therefore survive a read-then-write round trip instead of being dropped.
			ProtoWriter.WriteInt32(__val_reward_value, dest);		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
		}
}
