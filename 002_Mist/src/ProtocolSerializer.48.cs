using Protocol;
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes one S2C_LevelUp_MetaForce as protobuf fields 1 to 5, in ascending field order,
    /// followed by any retained extension data. Field 1 is always written. Fields 2 to 4 are
    /// skipped when they equal zero, and field 5 is skipped when it is null. Worked bytes: res
    /// Success, serial 300, level 5 and exp 0 give 08 01, 10 AC 02, 18 05, and nothing for exp. The
    /// headers 0x08, 0x10 and 0x18 are (field &lt;&lt; 3) | 0 for varints.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_LevelUp_MetaForce obj, ProtoWriter writer)
    {
        // Only the exact type is accepted, so a derived instance throws instead of being written
        // without its extra members. A null obj fails here with a NullReferenceException from
        // GetType, before anything reaches the writer.
        if (((object)obj).GetType() != typeof(global::Mist.Common.S2C_LevelUp_MetaForce)) ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_LevelUp_MetaForce), ((object)obj).GetType());
        // The header goes out before the value is mapped. If the switch reaches its default and
        // throws, the writer is left holding a header with no value, so the caller must discard
        // the partial output.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // The wire numbers below are the contract with the reading side and do not have to match
        // the enum's own underlying values. Renumbering a case changes what every peer decodes. An
        // enum member with no case here throws, so a new result code needs its own case and an
        // unused number. No case writes 8.
        switch (obj.res)
        {
            // Success is written as 1 and is never skipped, unlike fields 2 to 4. A reply
            // therefore always carries an explicit result code, even when every other field is at
            // its default.
            case global::Mist.Common.NetResult.Success:
                ProtoWriter.WriteInt32((int)1, writer); break;
            case global::Mist.Common.NetResult.FailByStame:
                ProtoWriter.WriteInt32((int)2, writer); break;
            case global::Mist.Common.NetResult.FailByMedicine:
                ProtoWriter.WriteInt32((int)3, writer); break;
            case global::Mist.Common.NetResult.FailByItemCount:
                ProtoWriter.WriteInt32((int)4, writer); break;
            case global::Mist.Common.NetResult.FailByStamina:
                ProtoWriter.WriteInt32((int)5, writer); break;
            case global::Mist.Common.NetResult.Fail_Coach_Has:
                ProtoWriter.WriteInt32((int)6, writer); break;
            case global::Mist.Common.NetResult.Fail_Coach_NoFriend:
                ProtoWriter.WriteInt32((int)7, writer); break;
            case global::Mist.Common.NetResult.Fail_SharpStone_MaxUse:
                ProtoWriter.WriteInt32((int)9, writer); break;
            case global::Mist.Common.NetResult.Fail_SharpStone_LevelLimit:
                ProtoWriter.WriteInt32((int)10, writer); break;
            case global::Mist.Common.NetResult.FailByIngredient:
                ProtoWriter.WriteInt32((int)11, writer); break;
            case global::Mist.Common.NetResult.Fail_UseItem_MaxLevel:
                ProtoWriter.WriteInt32((int)12, writer); break;
            case global::Mist.Common.NetResult.FailByInvalidJob:
                ProtoWriter.WriteInt32((int)13, writer); break;
            case global::Mist.Common.NetResult.Fail_EnchantReward_OtherSuccess:
                ProtoWriter.WriteInt32((int)14, writer); break;
            case global::Mist.Common.NetResult.Fail_No_EnchantSource:
                ProtoWriter.WriteInt32((int)15, writer); break;
            case global::Mist.Common.NetResult.Fail_EnchantSource_LowLevel:
                ProtoWriter.WriteInt32((int)16, writer); break;
            case global::Mist.Common.NetResult.Fail_Transform_NotExist:
                ProtoWriter.WriteInt32((int)17, writer); break;
            case global::Mist.Common.NetResult.Fail_Transform_LevelFit:
                ProtoWriter.WriteInt32((int)18, writer); break;
            case global::Mist.Common.NetResult.Fail_Transform_DestinyFit:
                ProtoWriter.WriteInt32((int)19, writer); break;
            case global::Mist.Common.NetResult.Fail_Transform_OtherExist:
                ProtoWriter.WriteInt32((int)20, writer); break;
            case global::Mist.Common.NetResult.Fail_Transform_HaveTarget:
                ProtoWriter.WriteInt32((int)21, writer); break;
            case global::Mist.Common.NetResult.Fail_Transform_SlotLimit:
                ProtoWriter.WriteInt32((int)22, writer); break;
            case global::Mist.Common.NetResult.Fail_FullInventory:
                ProtoWriter.WriteInt32((int)23, writer); break;
            case global::Mist.Common.NetResult.FailByMoney:
                ProtoWriter.WriteInt32((int)24, writer); break;
            case global::Mist.Common.NetResult.FailByEnchantFather_CapIsEmpty:
                ProtoWriter.WriteInt32((int)25, writer); break;
            case global::Mist.Common.NetResult.FailByEnchantFather_NotExist:
                ProtoWriter.WriteInt32((int)26, writer); break;
            case global::Mist.Common.NetResult.FailByEnchantStone_NotExist:
                ProtoWriter.WriteInt32((int)27, writer); break;
            case global::Mist.Common.NetResult.FailByHasGotReward:
                ProtoWriter.WriteInt32((int)28, writer); break;
            case global::Mist.Common.NetResult.FailByExceedReceiveCount:
                ProtoWriter.WriteInt32((int)29, writer); break;
            case global::Mist.Common.NetResult.FailByLocked:
                ProtoWriter.WriteInt32((int)30, writer); break;
            case global::Mist.Common.NetResult.FailByNotEnoughIngredientCount:
                ProtoWriter.WriteInt32((int)31, writer); break;
            case global::Mist.Common.NetResult.FailByNotExistForceWave:
                ProtoWriter.WriteInt32((int)32, writer); break;
            case global::Mist.Common.NetResult.FailByExceedLimitMileage:
                ProtoWriter.WriteInt32((int)33, writer); break;
            case global::Mist.Common.NetResult.FailByExceedMileageUsageLimit:
                ProtoWriter.WriteInt32((int)34, writer); break;
            case global::Mist.Common.NetResult.FailBy_Your_BuddyAround_Is_Location:
                ProtoWriter.WriteInt32((int)35, writer); break;
            case global::Mist.Common.NetResult.FailBy_No_ExChange_Character:
                ProtoWriter.WriteInt32((int)36, writer); break;
            case global::Mist.Common.NetResult.Fail_HighLowLevelItem:
                ProtoWriter.WriteInt32((int)37, writer); break;
            case global::Mist.Common.NetResult.FailByExchangeDB:
                ProtoWriter.WriteInt32((int)38, writer); break;
            case global::Mist.Common.NetResult.FailByRefineClassLimit:
                ProtoWriter.WriteInt32((int)39, writer); break;
            case global::Mist.Common.NetResult.FailByNotEnoughMile:
                ProtoWriter.WriteInt32((int)40, writer); break;
            case global::Mist.Common.NetResult.FailByMileageBadEvocationFail:
                ProtoWriter.WriteInt32((int)41, writer); break;
            case global::Mist.Common.NetResult.YesteryearClimate_Protect_By_Pledge:
                ProtoWriter.WriteInt32((int)42, writer); break;
            case global::Mist.Common.NetResult.YesteryearClimate_Lucky_Confirmor:
                ProtoWriter.WriteInt32((int)43, writer); break;
            case global::Mist.Common.NetResult.Fail_OMTokenBizGWReq:
                ProtoWriter.WriteInt32((int)44, writer); break;
            case global::Mist.Common.NetResult.Fail_OMTokenDBMgrReq:
                ProtoWriter.WriteInt32((int)45, writer); break;
            case global::Mist.Common.NetResult.Fail_OMTokenItemMallReq:
                ProtoWriter.WriteInt32((int)46, writer); break;
            case global::Mist.Common.NetResult.FailByEva_Fail:
                ProtoWriter.WriteInt32((int)47, writer); break;
            case global::Mist.Common.NetResult.FailByEnchantFatherNativceSecondSlot_Conflict:
                ProtoWriter.WriteInt32((int)48, writer); break;
            case global::Mist.Common.NetResult.FailByBannedShop:
                ProtoWriter.WriteInt32((int)49, writer); break;
            case global::Mist.Common.NetResult.FailByExceedUsedLimitCount:
                ProtoWriter.WriteInt32((int)50, writer); break;
            case global::Mist.Common.NetResult.FailByPCBangShop_RequirePCBangSerial:
                ProtoWriter.WriteInt32((int)51, writer); break;
            case global::Mist.Common.NetResult.UnChaos_Category_Item_Limit_Count_Full:
                ProtoWriter.WriteInt32((int)52, writer); break;
            case global::Mist.Common.NetResult.UnChaos_Check_Time:
                ProtoWriter.WriteInt32((int)53, writer); break;
            case global::Mist.Common.NetResult.UnChaos_Check_Sell:
                ProtoWriter.WriteInt32((int)54, writer); break;
            case global::Mist.Common.NetResult.UnChaos_Check_Extracted:
                ProtoWriter.WriteInt32((int)55, writer); break;
            case global::Mist.Common.NetResult.UnChaos_Slot_Limit_Count_Max:
                ProtoWriter.WriteInt32((int)56, writer); break;
            case global::Mist.Common.NetResult.UnChaos_Extract_NoMatch_Category:
                ProtoWriter.WriteInt32((int)57, writer); break;
            case global::Mist.Common.NetResult.UnChaos_Extract_NoMatch_Kind:
                ProtoWriter.WriteInt32((int)58, writer); break;
            case global::Mist.Common.NetResult.UnChaos_Extract_NoMatch_Main_Material:
                ProtoWriter.WriteInt32((int)59, writer); break;
            case global::Mist.Common.NetResult.UnChaos_LevelUp_Item_Material_Count_Over:
                ProtoWriter.WriteInt32((int)60, writer); break;
            case global::Mist.Common.NetResult.UnChaos_LevelUp_Item_NoMatch_Grade:
                ProtoWriter.WriteInt32((int)61, writer); break;
            case global::Mist.Common.NetResult.UnChaos_LevelUp_No_Item_Material:
                ProtoWriter.WriteInt32((int)62, writer); break;
            case global::Mist.Common.NetResult.UnChaos_Item_Max_Level:
                ProtoWriter.WriteInt32((int)63, writer); break;
            case global::Mist.Common.NetResult.FailByExtracted_CapIsEmpty:
                ProtoWriter.WriteInt32((int)64, writer); break;
            case global::Mist.Common.NetResult.FailByExtracted_MaxLevel:
                ProtoWriter.WriteInt32((int)65, writer); break;
            case global::Mist.Common.NetResult.FailByItemSlotError:
                ProtoWriter.WriteInt32((int)66, writer); break;
            case global::Mist.Common.NetResult.FailByStaminaRateError:
                ProtoWriter.WriteInt32((int)67, writer); break;
            case global::Mist.Common.NetResult.FailByItemCountInMailBox:
                ProtoWriter.WriteInt32((int)68, writer); break;
            case global::Mist.Common.NetResult.FailByCoachLevelUnder:
                ProtoWriter.WriteInt32((int)69, writer); break;
            case global::Mist.Common.NetResult.Fail_DB_Proc:
                ProtoWriter.WriteInt32((int)70, writer); break;
            case global::Mist.Common.NetResult.Fail_Not_JobBasicItem:
                ProtoWriter.WriteInt32((int)71, writer); break;
            case global::Mist.Common.NetResult.DirectTradeNotFound:
                ProtoWriter.WriteInt32((int)72, writer); break;
            case global::Mist.Common.NetResult.DirectTradeLocked:
                ProtoWriter.WriteInt32((int)73, writer); break;
            case global::Mist.Common.NetResult.YesteryearClimate_Mileage_NotEnough:
                ProtoWriter.WriteInt32((int)74, writer); break;
            case global::Mist.Common.NetResult.FailByPeriReq:
                ProtoWriter.WriteInt32((int)75, writer); break;
            case global::Mist.Common.NetResult.Fail_Cooling_Time:
                ProtoWriter.WriteInt32((int)76, writer); break;
            case global::Mist.Common.NetResult.Fail_Category:
                ProtoWriter.WriteInt32((int)77, writer); break;
            case global::Mist.Common.NetResult.Fail_Main_Material:
                ProtoWriter.WriteInt32((int)78, writer); break;
            case global::Mist.Common.NetResult.Fail_Same_Item:
                ProtoWriter.WriteInt32((int)79, writer); break;
            case global::Mist.Common.NetResult.YesteryearClimate_MachineTool_Limit:
                ProtoWriter.WriteInt32((int)80, writer); break;
            case global::Mist.Common.NetResult.YesteryearClimate_Gum_Limit:
                ProtoWriter.WriteInt32((int)81, writer); break;
            case global::Mist.Common.NetResult.YesteryearClimate_Bad_Evocation_Fair:
                ProtoWriter.WriteInt32((int)82, writer); break;
            case global::Mist.Common.NetResult.YesteryearClimate_Not_Foothold:
                ProtoWriter.WriteInt32((int)83, writer); break;
            case global::Mist.Common.NetResult.YesteryearClimate_RecognitionFailure:
                ProtoWriter.WriteInt32((int)84, writer); break;
            case global::Mist.Common.NetResult.UnChaos_Sell_Item:
                ProtoWriter.WriteInt32((int)85, writer); break;
            case global::Mist.Common.NetResult.UnChaos_Extract_NoMatch_Option:
                ProtoWriter.WriteInt32((int)86, writer); break;
            case global::Mist.Common.NetResult.YesteryearClimate_Incomplete_No_Item_Material:
                ProtoWriter.WriteInt32((int)87, writer); break;
            case global::Mist.Common.NetResult.YesteryearClimate_Too_High_Level:
                ProtoWriter.WriteInt32((int)88, writer); break;
            case global::Mist.Common.NetResult.YesteryearClimate_Lack_Mileage:
                ProtoWriter.WriteInt32((int)89, writer); break;
            case global::Mist.Common.NetResult.YesteryearClimate_Lack_Ring:
                ProtoWriter.WriteInt32((int)90, writer); break;
            case global::Mist.Common.NetResult.YesteryearClimate_Lack_Collection:
                ProtoWriter.WriteInt32((int)91, writer); break;
            case global::Mist.Common.NetResult.Fail_Already_Remodeling_UI_On:
                ProtoWriter.WriteInt32((int)92, writer); break;
            case global::Mist.Common.NetResult.Fail_Not_In_Apartment:
                ProtoWriter.WriteInt32((int)93, writer); break;
            case global::Mist.Common.NetResult.Fail_Too_Short_Enchant_Time:
                ProtoWriter.WriteInt32((int)94, writer); break;
            case global::Mist.Common.NetResult.Fail_Set_Item_Lost:
                ProtoWriter.WriteInt32((int)95, writer); break;
            case global::Mist.Common.NetResult.Fail_Too_Small_Asset:
                ProtoWriter.WriteInt32((int)96, writer); break;
            case global::Mist.Common.NetResult.Fail_No_Remodeling_Information:
                ProtoWriter.WriteInt32((int)97, writer); break;
            case global::Mist.Common.NetResult.CCPay_WasNotRegistered:
                ProtoWriter.WriteInt32((int)98, writer); break;
            case global::Mist.Common.NetResult.CCPay_ProductNotFound:
                ProtoWriter.WriteInt32((int)99, writer); break;
            case global::Mist.Common.NetResult.CCPay_ServiceFailure:
                ProtoWriter.WriteInt32((int)100, writer); break;
            case global::Mist.Common.NetResult.CCPay_Unhappy:
                ProtoWriter.WriteInt32((int)101, writer); break;
            case global::Mist.Common.NetResult.CCPay_System_Error:
                ProtoWriter.WriteInt32((int)102, writer); break;
            case global::Mist.Common.NetResult.Fail_Frist_Operator_Info:
                ProtoWriter.WriteInt32((int)103, writer); break;
            case global::Mist.Common.NetResult.CCPay_Server_Error:
                ProtoWriter.WriteInt32((int)104, writer); break;
            case global::Mist.Common.NetResult.Fail_Item_ContentsLock:
                ProtoWriter.WriteInt32((int)105, writer); break;
            case global::Mist.Common.NetResult.Fail_Item_EquipedLock:
                ProtoWriter.WriteInt32((int)106, writer); break;
            case global::Mist.Common.NetResult.Fail_Item_Limit:
                ProtoWriter.WriteInt32((int)107, writer); break;
            case global::Mist.Common.NetResult.Fail_Evocation_Item:
                ProtoWriter.WriteInt32((int)108, writer); break;
            case global::Mist.Common.NetResult.Fail_HighGradeDedicatedSkillItemAlreadyHave:
                ProtoWriter.WriteInt32((int)109, writer); break;
            case global::Mist.Common.NetResult.Fail_Enchant_Protected:
                ProtoWriter.WriteInt32((int)110, writer); break;
            case global::Mist.Common.NetResult.Fail_Item_TransferLock:
                ProtoWriter.WriteInt32((int)111, writer); break;
            case global::Mist.Common.NetResult.Fail_DBProc_InvalidInput:
                ProtoWriter.WriteInt32((int)112, writer); break;
            case global::Mist.Common.NetResult.Fail_Mix_Item_Duplicated:
                ProtoWriter.WriteInt32((int)113, writer); break;
            case global::Mist.Common.NetResult.Fail_Evo_Mix_PossFailedCountExceedLimit:
                ProtoWriter.WriteInt32((int)114, writer); break;
            case global::Mist.Common.NetResult.FailByMZonePassEvoCountExceedLimit:
                ProtoWriter.WriteInt32((int)115, writer); break;
            case global::Mist.Common.NetResult.Fail_Exception:
                ProtoWriter.WriteInt32((int)116, writer); break;
            case global::Mist.Common.NetResult.Fail_Rule_Not_Equal:
                ProtoWriter.WriteInt32((int)117, writer); break;
            case global::Mist.Common.NetResult.Fail_Material_Is_Empty:
                ProtoWriter.WriteInt32((int)118, writer); break;
            case global::Mist.Common.NetResult.Fail_MainMaterial_Level_Min:
                ProtoWriter.WriteInt32((int)119, writer); break;
            case global::Mist.Common.NetResult.Fail_MainMaterial_Level_Max:
                ProtoWriter.WriteInt32((int)120, writer); break;
            case global::Mist.Common.NetResult.Fail_SubMaterial_Level_NotSame:
                ProtoWriter.WriteInt32((int)121, writer); break;
            case global::Mist.Common.NetResult.Fail_SubMaterial_Grade_NotSame:
                ProtoWriter.WriteInt32((int)122, writer); break;
            case global::Mist.Common.NetResult.Fail_SubMaterial_LevelGrade_NotSame:
                ProtoWriter.WriteInt32((int)123, writer); break;
            case global::Mist.Common.NetResult.Fail_SubMaterial_LevelGrade_Min:
                ProtoWriter.WriteInt32((int)124, writer); break;
            case global::Mist.Common.NetResult.Fail_SubMaterial_LevelGrade_Max:
                ProtoWriter.WriteInt32((int)125, writer); break;
            case global::Mist.Common.NetResult.Fail_SubMaterial_LevelGrade_Sub:
                ProtoWriter.WriteInt32((int)126, writer); break;
            case global::Mist.Common.NetResult.Fail_Material_Is_Mission:
                ProtoWriter.WriteInt32((int)127, writer); break;
            case global::Mist.Common.NetResult.Fail_Not_Enough_Min_Ingredient:
                ProtoWriter.WriteInt32((int)128, writer); break;
            case global::Mist.Common.NetResult.Fail_Not_Enough_Max_Ingredient:
                ProtoWriter.WriteInt32((int)129, writer); break;
            case global::Mist.Common.NetResult.Fail_DB_Error:
                ProtoWriter.WriteInt32((int)130, writer); break;
            case global::Mist.Common.NetResult.Fail_MainMaterial_Removed:
                ProtoWriter.WriteInt32((int)131, writer); break;
            case global::Mist.Common.NetResult.Fail_MainMaterial_NotOption:
                ProtoWriter.WriteInt32((int)132, writer); break;
            case global::Mist.Common.NetResult.Fail_SubMaterial_Removed:
                ProtoWriter.WriteInt32((int)133, writer); break;
            case global::Mist.Common.NetResult.Fail_MainMaterial_TokenItem:
                ProtoWriter.WriteInt32((int)134, writer); break;
            case global::Mist.Common.NetResult.Fail_MetaForce_NoConfig:
                ProtoWriter.WriteInt32((int)135, writer); break;
            case global::Mist.Common.NetResult.Fail_MetaForce_Full:
                ProtoWriter.WriteInt32((int)136, writer); break;
            case global::Mist.Common.NetResult.Fail_MetaForce_LevelLimit:
                ProtoWriter.WriteInt32((int)137, writer); break;
            case global::Mist.Common.NetResult.Fail_MetaForce_DBError:
                ProtoWriter.WriteInt32((int)138, writer); break;
            case global::Mist.Common.NetResult.Fail_MetaForce_ItemLocked:
                ProtoWriter.WriteInt32((int)139, writer); break;
            case global::Mist.Common.NetResult.Fail_MetaForce_Not_ChangedPlace_Item:
                ProtoWriter.WriteInt32((int)140, writer); break;
            case global::Mist.Common.NetResult.Fail_MetaForce_Not_Exist_Item:
                ProtoWriter.WriteInt32((int)141, writer); break;
            case global::Mist.Common.NetResult.Fail_Repurchase_NotExist:
                ProtoWriter.WriteInt32((int)142, writer); break;
            case global::Mist.Common.NetResult.Fail_Repurchase_BuyCount:
                ProtoWriter.WriteInt32((int)143, writer); break;
            case global::Mist.Common.NetResult.Fail_Repurchase_RepurPrice:
                ProtoWriter.WriteInt32((int)144, writer); break;
            case global::Mist.Common.NetResult.Fail_Repurchase_RepurTime:
                ProtoWriter.WriteInt32((int)145, writer); break;
            case global::Mist.Common.NetResult.Fail_QAEA012_Error_Divide_200_Warning_1:
                ProtoWriter.WriteInt32((int)146, writer); break;
            case global::Mist.Common.NetResult.Fail_QAEA012_Error_Divide_200_Warning_2:
                ProtoWriter.WriteInt32((int)147, writer); break;
            case global::Mist.Common.NetResult.Fail_QAEA012_Error_Divide_200_Having_Weight_Two:
                ProtoWriter.WriteInt32((int)148, writer); break;
            case global::Mist.Common.NetResult.Fail_No_Exist_Manufacture_LuxuryInItemMall:
                ProtoWriter.WriteInt32((int)149, writer); break;
            case global::Mist.Common.NetResult.Fail_DuplicateShop_LuxuryInItemMall:
                ProtoWriter.WriteInt32((int)150, writer); break;
            case global::Mist.Common.NetResult.Fail_ChallengeMode_Unable_To_Repair:
                ProtoWriter.WriteInt32((int)151, writer); break;
            case global::Mist.Common.NetResult.Fail_FullInventoryTemp:
                ProtoWriter.WriteInt32((int)152, writer); break;
            case global::Mist.Common.NetResult.Fail_BeginnerNewbie_WarpItem_IsBan:
                ProtoWriter.WriteInt32((int)153, writer); break;
            case global::Mist.Common.NetResult.Fail_RepairPriceExceeded:
                ProtoWriter.WriteInt32((int)154, writer); break;
            case global::Mist.Common.NetResult.Fail_NoConstructedManagerInTown:
                ProtoWriter.WriteInt32((int)155, writer); break;
            case global::Mist.Common.NetResult.Fail_AlradyHasReconConstructedStorage:
                ProtoWriter.WriteInt32((int)156, writer); break;
            case global::Mist.Common.NetResult.Fail_CannotStoragePk:
                ProtoWriter.WriteInt32((int)157, writer); break;
            case global::Mist.Common.NetResult.Fail_PCBangItem_PCBangOffUsage:
                ProtoWriter.WriteInt32((int)158, writer); break;
            case global::Mist.Common.NetResult.Fail_PECopedType:
                ProtoWriter.WriteInt32((int)159, writer); break;
            case global::Mist.Common.NetResult.Fail_MetaForce_DontTgEquip_ItemType:
                ProtoWriter.WriteInt32((int)160, writer); break;
            case global::Mist.Common.NetResult.Fail_UseItem_MaxStackUnit:
                ProtoWriter.WriteInt32((int)161, writer); break;
            case global::Mist.Common.NetResult.Fail_AP_AlreadyUsed_OP:
                ProtoWriter.WriteInt32((int)162, writer); break;
            case global::Mist.Common.NetResult.Fail_AP_AlreadyAppliedBuff:
                ProtoWriter.WriteInt32((int)163, writer); break;
            case global::Mist.Common.NetResult.Fail_ResetTimeValidate:
                ProtoWriter.WriteInt32((int)164, writer); break;
            case global::Mist.Common.NetResult.Fail_AddStatCR_AddUnlimit:
                ProtoWriter.WriteInt32((int)165, writer); break;
            case global::Mist.Common.NetResult.Fail_Select:
                ProtoWriter.WriteInt32((int)166, writer); break;
            case global::Mist.Common.NetResult.Fail_MaterialCountEvo:
                ProtoWriter.WriteInt32((int)167, writer); break;
            case global::Mist.Common.NetResult.Fail_PossMaterialItemMissing:
                ProtoWriter.WriteInt32((int)168, writer); break;
            case global::Mist.Common.NetResult.Fail_PossMaterialCountOver:
                ProtoWriter.WriteInt32((int)169, writer); break;
            case global::Mist.Common.NetResult.Fail_DropEvoItem:
                ProtoWriter.WriteInt32((int)170, writer); break;
            case global::Mist.Common.NetResult.Fail_TransscensionItem:
                ProtoWriter.WriteInt32((int)171, writer); break;
            case global::Mist.Common.NetResult.Fail_WingEnchantMaxLevel:
                ProtoWriter.WriteInt32((int)172, writer); break;
            case global::Mist.Common.NetResult.Fail_WingEnchantSlotEmpty:
                ProtoWriter.WriteInt32((int)173, writer); break;
            case global::Mist.Common.NetResult.Fail_WingEnchantSuccessMax:
                ProtoWriter.WriteInt32((int)174, writer); break;
            case global::Mist.Common.NetResult.Fail_WingEnchantNeedMoreSense:
                ProtoWriter.WriteInt32((int)175, writer); break;
            case global::Mist.Common.NetResult.Fail_WingEnchantYourWingUsed:
                ProtoWriter.WriteInt32((int)176, writer); break;
            case global::Mist.Common.NetResult.Fail_WingEnchantYourSenseUsed:
                ProtoWriter.WriteInt32((int)177, writer); break;
            case global::Mist.Common.NetResult.Fail_WingEnchantAlreadyShareSense:
                ProtoWriter.WriteInt32((int)178, writer); break;
            case global::Mist.Common.NetResult.Fail_OverCamultaion_OptionCost:
                ProtoWriter.WriteInt32((int)179, writer); break;
            case global::Mist.Common.NetResult.Fail_DecreaseEvocationLevelCard:
                ProtoWriter.WriteInt32((int)180, writer); break;
            case global::Mist.Common.NetResult.Fail_JpDB_ErrorCode:
                ProtoWriter.WriteInt32((int)181, writer); break;
            case global::Mist.Common.NetResult.Fail_Wish:
                ProtoWriter.WriteInt32((int)182, writer); break;
            case global::Mist.Common.NetResult.Fail_BattleCardCountRemain:
                ProtoWriter.WriteInt32((int)183, writer); break;
            case global::Mist.Common.NetResult.Fail_LateMarketIndexNotExist:
                ProtoWriter.WriteInt32((int)184, writer); break;
            // Any value without a case reaches this branch, including integers cast to NetResult
            // that match no member. Nothing is written for the value, and the field header above
            // is already out.
            default: ProtoWriter.ThrowEnumException(writer, obj.res); break;
        }
        // Zero is treated as absent. A reader that applies the proto default sees 0 both when the
        // serial was 0 and when the field was missing, so 0 cannot carry a distinct meaning. The
        // value is a plain varint, not zigzag, so a negative serial takes 10 bytes.
        if (obj.Target_MetaForceSerial != 0L)
        {
            // The header for field 2 as a varint is 0x10. Example: serial 300 becomes 10 AC 02.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(obj.Target_MetaForceSerial, writer);
        }
        // A level of 0 is omitted and reads back as 0. A negative level is sign-extended to 64
        // bits under Variant and costs 10 bytes on the wire.
        if (obj.metaforcelevel != default(int))
        {
            // The header for field 3 as a varint is 0x18. Example: level 5 becomes 18 05.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.metaforcelevel, writer);
        }
        // The experience value follows the same rule as the level. A value of 0 is not sent, and a
        // negative value costs 10 bytes.
        if (obj.metaforceexp != default(int))
        {
            // The header for field 4 as a varint is 0x20. Example: experience 1000 becomes 20 E8
            // 07.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.metaforceexp, writer);
        }
        // Only null suppresses field 5. A non-null consume_infos always produces the header and a
        // length prefix, even if the nested writer emits no bytes. The reader can therefore tell a
        // null consume_infos apart from one that holds only defaults.
        if(obj.consume_infos != null)
        {
            // WireType.String marks a length-delimited field, so the header byte is 0x2A ((5 << 3)
            // | 2). This header must be written before StartSubItem, which then reserves the
            // length for the nested message.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            // The token ties this start to the EndSubItem call below. The length prefix is only
            // final once EndSubItem runs with this same token. Sub-items must close in the reverse
            // order they were opened.
            SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj.consume_infos, writer);
            // Overload resolution picks the Write overload for the static type of consume_infos.
            // Whatever it writes lands inside the length-delimited region opened above. If it
            // throws, EndSubItem is not reached and the writer is left mid-message.
            Write(obj.consume_infos, writer);
            // This closes the nested message and fixes its length before the writer moves on to
            // later data.
            ProtoBuf.ProtoWriter.EndSubItem(token, writer); 
        }
        // Fields that were captured as unknown when obj was deserialized are re-emitted here. This
        // lets fields this code does not model survive a read and write round trip. Running it
        // after field 5 keeps the known fields in ascending order ahead of them.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
