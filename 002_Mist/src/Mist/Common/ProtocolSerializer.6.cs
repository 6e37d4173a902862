#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Mist.Common
{
  public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Writes an S2C_DeleteMail as field 1 (the result code) and then field 2 (the mail serial
    /// number), both as varints, followed by any extension data. Both fields are always written,
    /// even when their value is zero. For example, UC_LogicFail with serial 5 and no extension data
    /// comes out as the bytes 08 01 10 05.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_DeleteMail obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The check is on the exact runtime type, so an object of any derived type is refused.
        // This method only knows the fields of S2C_DeleteMail itself. Written this way, a
        // subtype's own fields would be silently dropped from the message.
        if (obj.GetType() != typeof(global::Mist.Common.S2C_DeleteMail))
        {
            ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_DeleteMail), obj.GetType());
        }
        // The result is read once, so the switch and the exception in the default branch both see
        // the same value.
        NetResult val = obj.res;
        // The header is field number 1 with wire type Varint, which is the single byte 0x08. It is
        // written before the value is checked. If the value is rejected, the exception comes after
        // this header has already gone to dest.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        // The number on the wire comes from this table, not from casting val to int. Renumbering
        // or reordering NetResult members therefore leaves the output unchanged. A newly added
        // member has no case here and falls to the default branch, which throws. No case writes 0
        // or 8. The written values run from 1 to 7 and then from 9 to 184 without gaps. Each enum
        // member must keep exactly one number in this table.
        switch(val)
        {
            // Written as a varint, values from 1 to 127 take one byte. So this case puts 08 01 on
            // the wire together with its header.
            case NetResult.UC_LogicFail:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                break;
            case NetResult.UC_Invalid_Request:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                break;
            case NetResult.UC_Multiple_Login:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                break;
            case NetResult.UC_NotLogined:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                break;
            case NetResult.UC_Version_Mismatch:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                break;
            case NetResult.UC_InvalidPacket:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
                break;
            case NetResult.UC_Empty_Data:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
                break;
            // The numbering skips from 7 to 9 here. Any reader that decodes field 1 must map these
            // numbers back with the same table.
            case NetResult.RK_Server_Sequence_Fail:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
                break;
            case NetResult.RK_Host_Authority_Fail:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
                break;
            case NetResult.RK_Decode_Fail:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)11, dest);
                break;
            case NetResult.RK_Encode_Fail:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)12, dest);
                break;
            case NetResult.RK_Query_HackInfo_Fail:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)13, dest);
                break;
            case NetResult.RK_Quest_Filter_Fail:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)14, dest);
                break;
            case NetResult.RK_Gateway_Error:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)15, dest);
                break;
            case NetResult.RK_SysLock_Error:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)16, dest);
                break;
            case NetResult.RK_Too_Many_Connection_Error:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)17, dest);
                break;
            case NetResult.RK_Block_Account_Error:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)18, dest);
                break;
            case NetResult.RK_Too_Many_Retry_Error:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)19, dest);
                break;
            case NetResult.WC_Not_Found:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)20, dest);
                break;
            case NetResult.UC_AccountDB_NotConnected:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)21, dest);
                break;
            case NetResult.WC_Out_Of_Maximum:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)22, dest);
                break;
            case NetResult.WC_Invaild_Request:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)23, dest);
                break;
            case NetResult.WC_Not_Opened:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)24, dest);
                break;
            case NetResult.WC_Not_Auth:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)25, dest);
                break;
            case NetResult.WC_Not_ExistMail:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)26, dest);
                break;
            case NetResult.WC_Not_EnoughItem:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)27, dest);
                break;
            case NetResult.WC_Not_EnoughQuestPoint:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)28, dest);
                break;
            case NetResult.WC_Not_EnoughRubiageCash:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)29, dest);
                break;
            case NetResult.WC_Already_UsingItem:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)30, dest);
                break;
            case NetResult.WC_Not_UsingItem:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)31, dest);
                break;
            case NetResult.WC_Not_Reservation:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)32, dest);
                break;
            case NetResult.WC_Already_UsingSkill:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)33, dest);
                break;
            case NetResult.WC_Not_UsingSkill:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)34, dest);
                break;
            case NetResult.WC_Not_CashItem:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)35, dest);
                break;
            case NetResult.WC_CORRECT_RECEIVE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)36, dest);
                break;
            case NetResult.WC_CORRECT_EEROR:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)37, dest);
                break;
            case NetResult.WC_CORRECT_EEROR_NOBODY:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)38, dest);
                break;
            case NetResult.WC_CORRECT_EEROR_BLOCK:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)39, dest);
                break;
            case NetResult.WC_CORRECT_EEROR_FULL:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)40, dest);
                break;
            case NetResult.WC_CORRECT_EEROR_DB:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)41, dest);
                break;
            case NetResult.WC_PC_AUTH_COUNT_ERROR:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)42, dest);
                break;
            case NetResult.WC_PC_AUTH_END:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)43, dest);
                break;
            case NetResult.WC_PC_AUTH_TIMEOUT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)44, dest);
                break;
            case NetResult.WC_PC_AUTH_LIMIT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)45, dest);
                break;
            case NetResult.WC_PC_AUTH_NOT_FOUND_CHARACTER:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)46, dest);
                break;
            case NetResult.WC_PC_AUTH_CANT_SHOP_CASH_ITEM:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)47, dest);
                break;
            case NetResult.WC_CharName_Allready_Exist:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)48, dest);
                break;
            case NetResult.WC_CharName_Censored:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)49, dest);
                break;
            case NetResult.WC_CharName_WrongUseChar:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)50, dest);
                break;
            case NetResult.WC_NameChange_CashDataError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)51, dest);
                break;
            case NetResult.WC_NameChange_Not_Cash:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)52, dest);
                break;
            case NetResult.RK_Gash_Not_Access:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)53, dest);
                break;
            case NetResult.RK_Gash_Not_Use:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)54, dest);
                break;
            case NetResult.RK_Gash_SysLocked_Error:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)55, dest);
                break;
            case NetResult.WC_MailCash_NotEnough_Weight:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)56, dest);
                break;
            case NetResult.DC_Item_Invalid:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)57, dest);
                break;
            case NetResult.DC_NoRealSerialNumber:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)58, dest);
                break;
            case NetResult.DC_NotDBServerState:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)59, dest);
                break;
            case NetResult.DB_ERROR_PC:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)60, dest);
                break;
            case NetResult.DB_ERROR_ITEM:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)61, dest);
                break;
            case NetResult.DB_ERROR_RESERVATION:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)62, dest);
                break;
            case NetResult.DB_ERROR_QUEST:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)63, dest);
                break;
            case NetResult.DB_ERROR_MAIL:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)64, dest);
                break;
            case NetResult.DB_ERROR_ACCOUNT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)65, dest);
                break;
            case NetResult.DC_Character_Passed:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)66, dest);
                break;
            case NetResult.DC_Retry_Error:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)67, dest);
                break;
            case NetResult.DP_Server_Full_Error:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)68, dest);
                break;
            case NetResult.DP_Wrong_Using_Character:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)69, dest);
                break;
            case NetResult.DP_Wrong_Using_Account:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)70, dest);
                break;
            case NetResult.DP_Not_Block_Error:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)71, dest);
                break;
            case NetResult.DP_Error:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)72, dest);
                break;
            case NetResult.IC_Character_Not_Found:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)73, dest);
                break;
            case NetResult.IC_Item_Type_0:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)74, dest);
                break;
            case NetResult.IC_Item_Type_1:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)75, dest);
                break;
            case NetResult.IC_Item_Type_2:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)76, dest);
                break;
            case NetResult.IC_Validation_Fail:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)77, dest);
                break;
            case NetResult.IC_Item_No_Validation:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)78, dest);
                break;
            case NetResult.IC_Item_Out_Of_Date:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)79, dest);
                break;
            case NetResult.BC_Not_Release_Falg:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)80, dest);
                break;
            case NetResult.BC_Not_Acc_ID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)81, dest);
                break;
            case NetResult.BC_Premium_Ended:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)82, dest);
                break;
            case NetResult.BC_Open_Premium:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)83, dest);
                break;
            case NetResult.BC_Premium_Blocked:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)84, dest);
                break;
            case NetResult.BC_Is_Launcher:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)85, dest);
                break;
            case NetResult.BC_Not_Authentication_Time:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)86, dest);
                break;
            case NetResult.BC_Exist_Continue_Play_Prevent_ID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)87, dest);
                break;
            case NetResult.BC_Not_Change_PayType:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)88, dest);
                break;
            case NetResult.TC_Gash_Account_Block:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)89, dest);
                break;
            case NetResult.TC_Game_Block:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)90, dest);
                break;
            case NetResult.RC_Can_Not_Get_GM_Data:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)91, dest);
                break;
            case NetResult.RC_Not_Exist_PCBang:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)92, dest);
                break;
            case NetResult.RC_Event_Coupon_Not_Found:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)93, dest);
                break;
            case NetResult.RC_Event_Coupon_Not_Auth_Time:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)94, dest);
                break;
            case NetResult.RC_Event_Coupon_Used:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)95, dest);
                break;
            case NetResult.RC_Event_Coupon_Already_Used:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)96, dest);
                break;
            case NetResult.RC_Event_Coupon_Over_Count:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)97, dest);
                break;
            case NetResult.RC_Not_Same_World_User:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)98, dest);
                break;
            case NetResult.RC_Not_Same_Guild_User_ID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)99, dest);
                break;
            case NetResult.RC_Not_Same_Guild_Master_ID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)100, dest);
                break;
            case NetResult.RC_Not_Buy_Same_World_User:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)101, dest);
                break;
            case NetResult.NC_Not_Premium_Character:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)102, dest);
                break;
            case NetResult.NC_Create_Database_Error:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)103, dest);
                break;
            case NetResult.NC_Session_Not_Found:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)104, dest);
                break;
            case NetResult.NC_Zshop_State_Fail:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)105, dest);
                break;
            case NetResult.NC_Zshop_Zone_Syslock:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)106, dest);
                break;
            case NetResult.NC_Zshop_Trade_Syslock:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)107, dest);
                break;
            case NetResult.NC_Zshop_Item_Not_Found:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)108, dest);
                break;
            case NetResult.NC_Zshop_Invalid_Character:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)109, dest);
                break;
            case NetResult.NC_Zshop_Invalid_NetAddress:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)110, dest);
                break;
            case NetResult.NC_Zshop_Not_Own:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)111, dest);
                break;
            case NetResult.NC_Zshop_Trade_Closed:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)112, dest);
                break;
            case NetResult.NC_Zshop_Level_Limited:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)113, dest);
                break;
            case NetResult.NC_Zshop_Error_DB:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)114, dest);
                break;
            case NetResult.NC_Zshop_Rate_Syslock:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)115, dest);
                break;
            case NetResult.NC_Zshop_TradeSeq_Error:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)116, dest);
                break;
            case NetResult.NC_Zone_Full:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)117, dest);
                break;
            case NetResult.NC_Auction_BanUser:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)118, dest);
                break;
            case NetResult.NC_Premium_Service_Not_Found_PC:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)119, dest);
                break;
            case NetResult.NC_PvpQueue_NotFound:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)120, dest);
                break;
            case NetResult.NC_PvpQueue_Full:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)121, dest);
                break;
            case NetResult.NC_PvpQueue_JoinCountErr:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)122, dest);
                break;
            case NetResult.NC_PvpQueue_SyslockErr:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)123, dest);
                break;
            case NetResult.NC_PvpQueue_GetQueueInfoDBError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)124, dest);
                break;
            case NetResult.NC_PvpQueue_NotChallengeStateErr:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)125, dest);
                break;
            case NetResult.NC_PvpQueue_DecideControllerErr:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)126, dest);
                break;
            case NetResult.NC_MailMsg_TooLong:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)127, dest);
                break;
            // This is the first value that needs two varint bytes: 128 is encoded as 80 01. All
            // later cases, up to 184 (encoded as B8 01), also take two bytes.
            case NetResult.NC_MailSlot_TooLarge:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)128, dest);
                break;
            case NetResult.NC_MailSlot_SendMsg_TooLong:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)129, dest);
                break;
            case NetResult.NC_MailCharge_NotFound:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)130, dest);
                break;
            case NetResult.NC_MailCharge_NotEnought_FreeSlot:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)131, dest);
                break;
            case NetResult.NC_MailCharge_AlreadyQueryCompleted:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)132, dest);
                break;
            case NetResult.NC_MailCharge_DBError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)133, dest);
                break;
            case NetResult.NC_MailCharge_ToLarge:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)134, dest);
                break;
            case NetResult.NC_MailCharge_Syslock:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)135, dest);
                break;
            case NetResult.NC_MailSecureType_NotFound:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)136, dest);
                break;
            case NetResult.NC_Mail_Notice_Complete:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)137, dest);
                break;
            case NetResult.NC_Mail_Contract_Complete:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)138, dest);
                break;
            case NetResult.NC_Item_ClassType_NotFound:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)139, dest);
                break;
            case NetResult.NC_Item_Invalid:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)140, dest);
                break;
            case NetResult.NC_ItemDesign_NotFound:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)141, dest);
                break;
            case NetResult.NC_MailPK_DBError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)142, dest);
                break;
            case NetResult.NC_MailPK_NotSuitableMail:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)143, dest);
                break;
            case NetResult.NC_MailPK_NotExistMail:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)144, dest);
                break;
            case NetResult.NC_PvpQueue_AlreadyJoin:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)145, dest);
                break;
            case NetResult.NC_MacroSlot_NotFound:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)146, dest);
                break;
            case NetResult.NC_MacroSlot_AlreadyUsed:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)147, dest);
                break;
            case NetResult.NC_Speedhack_Detected:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)148, dest);
                break;
            case NetResult.NC_Analysis_Detected:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)149, dest);
                break;
            case NetResult.NC_Auction_BanUser_TenMinutes:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)150, dest);
                break;
            case NetResult.NC_Auction_BanUser_OneDay:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)151, dest);
                break;
            case NetResult.NC_Auction_BanUser_OneWeek:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)152, dest);
                break;
            case NetResult.NC_Auction_BanUser_OneMonth:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)153, dest);
                break;
            case NetResult.NC_Auction_RegisterFee_NotEnough:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)154, dest);
                break;
            case NetResult.NC_Auction_Remand_DBError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)155, dest);
                break;
            case NetResult.NC_Auction_Remand_State_NotRight:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)156, dest);
                break;
            case NetResult.NC_Auction_IsLock:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)157, dest);
                break;
            case NetResult.NC_Auction_Open:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)158, dest);
                break;
            case NetResult.NC_Auction_CommandNotFound:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)159, dest);
                break;
            case NetResult.NC_Auction_Command_Version_Missmatch:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)160, dest);
                break;
            case NetResult.NC_Auction_CommandParameter_Not_Match:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)161, dest);
                break;
            case NetResult.NC_Not_Releseed_CharacterName:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)162, dest);
                break;
            case NetResult.NC_AFK_Limited:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)163, dest);
                break;
            case NetResult.NC_Package_Not_Found:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)164, dest);
                break;
            case NetResult.NC_Auction_MailSendFail:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)165, dest);
                break;
            case NetResult.NC_Auction_UID_CreateFail:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)166, dest);
                break;
            case NetResult.NC_Auction_ItemDelete_Error:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)167, dest);
                break;
            case NetResult.NC_BingoEvent_Full:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)168, dest);
                break;
            case NetResult.NC_Auction_DBBusy:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)169, dest);
                break;
            case NetResult.NC_PvpOnoff_Error:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)170, dest);
                break;
            case NetResult.NC_ItemAux2_OverWeightItemWear:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)171, dest);
                break;
            case NetResult.NC_MailNoticeByItem_DBError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)172, dest);
                break;
            case NetResult.NC_MailNoticeByMoney_DBError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)173, dest);
                break;
            case NetResult.NC_PCBang_Contract_Binded:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)174, dest);
                break;
            case NetResult.NC_ItemHome_BuyReturnItem:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)175, dest);
                break;
            case NetResult.NC_NotEnough_Itemspace:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)176, dest);
                break;
            case NetResult.NC_WrongUsedCharacter:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)177, dest);
                break;
            case NetResult.NC_CreateCharacter_SyslockChar:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)178, dest);
                break;
            case NetResult.MD_ItemBind_LevelUpError:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)179, dest);
                break;
            case NetResult.MD_Registe_Bug_Error:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)180, dest);
                break;
            case NetResult.NC_ItemCreate_Error:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)181, dest);
                break;
            case NetResult.NC_CustomCharacter_Handle:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)182, dest);
                break;
            case NetResult.NC_CustomCharacter_Invalid:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)183, dest);
                break;
            case NetResult.NC_ItemColorFilter:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)184, dest);
                break;
            // A value matching no case is one that NetResult does not define here, such as an
            // integer cast to the enum. It is rejected rather than written, so field 1 never
            // carries a number outside this table.
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
                break;
        }
        
        // The serial number is a signed 64-bit value. Field 2 is written with header byte 0x10.
        long val2 = obj.mail_serial_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
        // With plain Int64 varint encoding, a non-negative serial takes 1 to 9 bytes, and a
        // negative one always takes 10 bytes. For example, 300 becomes AC 02 and -1 becomes FF FF
        // FF FF FF FF FF FF FF 01.
        global::ProtoBuf.ProtoWriter.WriteInt64(val2, dest);
        // Extension data is appended last, after fields 1 and 2. It carries whatever extra fields
        // the object holds beyond the two known ones. The cast requires S2C_DeleteMail to
        // implement IExtensible, and fails with InvalidCastException otherwise. Because the exact
        // type was checked above, that outcome is the same for every object passed in.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
  }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
