using System;
using Mist.Common;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Writes one S2C_GetAllMailItem as a protobuf message body. The fields go out in a fixed
    /// order: 1 is the result code, 2 the unread count, 3 the attachment entries and 4 the created
    /// items, followed by any extension data. The caller must pass a non-null object, because its
    /// runtime type is read on the very first line.
    /// </summary>
    private static void Write(S2C_GetAllMailItem obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass instance is rejected because this method
        // writes only this type's fields and would silently drop the subclass's own data.
        if (obj.GetType() != typeof(S2C_GetAllMailItem)) ThrowUnexpectedSubtype(typeof(S2C_GetAllMailItem), obj.GetType());
        NetResult value = obj.res;
        // The field 1 header goes out before the value is checked. An unknown result code
        // therefore throws after the header has already been written, and the message is abandoned
        // partway through. Field 1 has no null or default path: every call writes it. For example,
        // Success encodes as the two bytes 0x08 0x01.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);

        // Each result code is written as a fixed wire number, not as the enum's underlying value.
        // A receiver decodes by these numbers, so changing or reusing a number in any case changes
        // what that receiver reads. Success is sent as 1, not 0, and is written like any other
        // value rather than left out as a default.
        switch (value)
        {
            case NetResult.Success:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case NetResult.InvalidItemStackCount:
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case NetResult.InvalidItemNotExist:
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            case NetResult.InvalidItemWeaponWithoutSlot:
                ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            case NetResult.InvalidItemAlreadyInShop:
                ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                break;
            case NetResult.InvalidFullNotPick:
                ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                break;
            case NetResult.InvalidUnableStack:
                ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                break;
            // No case writes 8: InvalidFullNotPick sends 7 and this case sends 9. A new result
            // code must not be given 8 or any other number already in use without matching it on
            // the receiving side.
            case NetResult.InvalidFullMyPick:
                ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                break;
            case NetResult.InvalidBatchItemFail:
                ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                break;
            case NetResult.InvalidGeneralItemPlural:
                ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                break;
            case NetResult.InvalidWorldBoxItemPlural:
                ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                break;
            case NetResult.InvalidMyCharItemPlural:
                ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                break;
            case NetResult.InvalidCharInItemPlural:
                ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                break;
            case NetResult.InvalidRestItemPlural:
                ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                break;
            case NetResult.InvalidSlotItemBox:
                ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                break;
            case NetResult.InvalidSlotCharInItem:
                ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                break;
            case NetResult.InvalidMyCharRest:
                ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                break;
            case NetResult.InvalidOtherCharRest:
                ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                break;
            case NetResult.InvalidEffectActiveMenu:
                ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                break;
            case NetResult.InvalidWeaponActiveMenu:
                ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                break;
            case NetResult.InvalidGeneralItemActiveMenu:
                ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                break;
            case NetResult.InvalidCharRestActiveMenu:
                ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                break;
            case NetResult.InvalidWorldBox:
                ProtoBuf.ProtoWriter.WriteInt32(24, writer);
                break;
            case NetResult.InvalidCharItemSlotNotMatch:
                ProtoBuf.ProtoWriter.WriteInt32(25, writer);
                break;
            case NetResult.InvalidCharSlotAlreadyUnEquip:
                ProtoBuf.ProtoWriter.WriteInt32(26, writer);
                break;
            case NetResult.InvalidCharSlotAlreadyBuyNpc:
                ProtoBuf.ProtoWriter.WriteInt32(27, writer);
                break;
            case NetResult.InvalidAlreadyMaxCharSlotLevel:
                ProtoBuf.ProtoWriter.WriteInt32(28, writer);
                break;
            case NetResult.InvalidAlreadyMaxCharRestLevel:
                ProtoBuf.ProtoWriter.WriteInt32(29, writer);
                break;
            case NetResult.InvalidRestItemIsLock:
                ProtoBuf.ProtoWriter.WriteInt32(30, writer);
                break;
            case NetResult.InvalidRestItemSlotOverCount:
                ProtoBuf.ProtoWriter.WriteInt32(31, writer);
                break;
            case NetResult.InvalidSlotLevelAlreadyZero:
                ProtoBuf.ProtoWriter.WriteInt32(32, writer);
                break;
            case NetResult.InvalidNotHaveRestItem:
                ProtoBuf.ProtoWriter.WriteInt32(33, writer);
                break;
            case NetResult.InvalidFullCharItemslot:
                ProtoBuf.ProtoWriter.WriteInt32(34, writer);
                break;
            case NetResult.InvalidNotEnoughGold:
                ProtoBuf.ProtoWriter.WriteInt32(35, writer);
                break;
            case NetResult.InvalidCharItemRestSlotCountZero:
                ProtoBuf.ProtoWriter.WriteInt32(36, writer);
                break;
            case NetResult.InvalidEmptyPiece:
                ProtoBuf.ProtoWriter.WriteInt32(37, writer);
                break;
            case NetResult.InvalidAldreadyInvalidMenu:
                ProtoBuf.ProtoWriter.WriteInt32(38, writer);
                break;
            case NetResult.InvalidSocketItemKindCheckNothing:
                ProtoBuf.ProtoWriter.WriteInt32(39, writer);
                break;
            case NetResult.InvalidSocketItemKindCheckMismatch:
                ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                break;
            case NetResult.InvalidIntItemIDMismatch:
                ProtoBuf.ProtoWriter.WriteInt32(41, writer);
                break;
            case NetResult.InvalidAlreadyUsedItem:
                ProtoBuf.ProtoWriter.WriteInt32(42, writer);
                break;
            case NetResult.InvalidAlreadyUsedSelfItem:
                ProtoBuf.ProtoWriter.WriteInt32(43, writer);
                break;
            case NetResult.InvalidAlreadyLostItem:
                ProtoBuf.ProtoWriter.WriteInt32(44, writer);
                break;
            case NetResult.InvalidOpenedBox:
                ProtoBuf.ProtoWriter.WriteInt32(45, writer);
                break;
            case NetResult.InvalidItemBoxCountOver:
                ProtoBuf.ProtoWriter.WriteInt32(46, writer);
                break;
            case NetResult.InvalidItemNotImplement:
                ProtoBuf.ProtoWriter.WriteInt32(47, writer);
                break;
            case NetResult.InvalidItemTargetCharNotExist:
                ProtoBuf.ProtoWriter.WriteInt32(48, writer);
                break;
            case NetResult.InvalidInputItemInvalidResultItem:
                ProtoBuf.ProtoWriter.WriteInt32(49, writer);
                break;
            case NetResult.InvalidInputItemInvalidResultItemList:
                ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                break;
            case NetResult.InvalidResultItemGukbuIDMismatch:
                ProtoBuf.ProtoWriter.WriteInt32(51, writer);
                break;
            case NetResult.InvalidResultItemGukbuLevelMismatch:
                ProtoBuf.ProtoWriter.WriteInt32(52, writer);
                break;
            case NetResult.InvalidResultItemLevelRange:
                ProtoBuf.ProtoWriter.WriteInt32(53, writer);
                break;
            case NetResult.InvalidInpuItemNotWeapon:
                ProtoBuf.ProtoWriter.WriteInt32(54, writer);
                break;
            case NetResult.InvalidUseTurtleItem:
                ProtoBuf.ProtoWriter.WriteInt32(55, writer);
                break;
            case NetResult.InvalidScrollItemIdentical:
                ProtoBuf.ProtoWriter.WriteInt32(56, writer);
                break;
            case NetResult.InvalidUseTargetItemIdentical:
                ProtoBuf.ProtoWriter.WriteInt32(57, writer);
                break;
            case NetResult.InvalidLinkDropItemDropTableID:
                ProtoBuf.ProtoWriter.WriteInt32(58, writer);
                break;
            case NetResult.InvalidLinkCharRestItemIsCharRestItem:
                ProtoBuf.ProtoWriter.WriteInt32(59, writer);
                break;
            case NetResult.InvalidLinkCharRestItemKindProperty:
                ProtoBuf.ProtoWriter.WriteInt32(60, writer);
                break;
            case NetResult.InvalidLinkCharRestKindMismatchDropType:
                ProtoBuf.ProtoWriter.WriteInt32(61, writer);
                break;
            case NetResult.InvalidLinkCharRestMaxLevelCheck:
                ProtoBuf.ProtoWriter.WriteInt32(62, writer);
                break;
            case NetResult.InvalidPetSkillMiss:
                ProtoBuf.ProtoWriter.WriteInt32(63, writer);
                break;
            case NetResult.InValidGukbuNotUse:
                ProtoBuf.ProtoWriter.WriteInt32(64, writer);
                break;
            case NetResult.InValidGukbuMrleadyGukbu:
                ProtoBuf.ProtoWriter.WriteInt32(65, writer);
                break;
            case NetResult.InValidGukbuNotEqualKind:
                ProtoBuf.ProtoWriter.WriteInt32(66, writer);
                break;
            case NetResult.InValidDisWeaponType:
                ProtoBuf.ProtoWriter.WriteInt32(67, writer);
                break;
            case NetResult.InValidDisequipment:
                ProtoBuf.ProtoWriter.WriteInt32(68, writer);
                break;
            case NetResult.InValidEmptyGukbu:
                ProtoBuf.ProtoWriter.WriteInt32(69, writer);
                break;
            case NetResult.InValidUse:
                ProtoBuf.ProtoWriter.WriteInt32(70, writer);
                break;
            case NetResult.InValidCannotRollback:
                ProtoBuf.ProtoWriter.WriteInt32(71, writer);
                break;
            case NetResult.InValidEmptyItem:
                ProtoBuf.ProtoWriter.WriteInt32(72, writer);
                break;
            case NetResult.InValidFunctionItem:
                ProtoBuf.ProtoWriter.WriteInt32(73, writer);
                break;
            case NetResult.InValidNotStackMySlotItem:
                ProtoBuf.ProtoWriter.WriteInt32(74, writer);
                break;
            case NetResult.InValidNotEqualGukbu:
                ProtoBuf.ProtoWriter.WriteInt32(75, writer);
                break;
            case NetResult.InValidStackableItem:
                ProtoBuf.ProtoWriter.WriteInt32(76, writer);
                break;
            case NetResult.InValidUseItem:
                ProtoBuf.ProtoWriter.WriteInt32(77, writer);
                break;
            case NetResult.InvalidDB:
                ProtoBuf.ProtoWriter.WriteInt32(78, writer);
                break;
            case NetResult.InValidEmptySlot:
                ProtoBuf.ProtoWriter.WriteInt32(79, writer);
                break;
            case NetResult.InValidAlreadyComp:
                ProtoBuf.ProtoWriter.WriteInt32(80, writer);
                break;
            case NetResult.InValidEmptySetItem:
                ProtoBuf.ProtoWriter.WriteInt32(81, writer);
                break;
            case NetResult.InValidEqualSetItem:
                ProtoBuf.ProtoWriter.WriteInt32(82, writer);
                break;
            case NetResult.InvalidDivItemCause:
                ProtoBuf.ProtoWriter.WriteInt32(83, writer);
                break;
            case NetResult.InvalidEquipment:
                ProtoBuf.ProtoWriter.WriteInt32(84, writer);
                break;
            case NetResult.InValidFullCharItemSlot:
                ProtoBuf.ProtoWriter.WriteInt32(85, writer);
                break;
            case NetResult.InvalidNotExistTargetBuyItem:
                ProtoBuf.ProtoWriter.WriteInt32(86, writer);
                break;
            case NetResult.InvalidNotExistNpcBoard:
                ProtoBuf.ProtoWriter.WriteInt32(87, writer);
                break;
            case NetResult.InValidFaildBuyNpcBoard:
                ProtoBuf.ProtoWriter.WriteInt32(88, writer);
                break;
            case NetResult.InvalidNotMatchWeaponType:
                ProtoBuf.ProtoWriter.WriteInt32(89, writer);
                break;
            case NetResult.InValidOverCnt:
                ProtoBuf.ProtoWriter.WriteInt32(90, writer);
                break;
            case NetResult.InValidRestOldSoilType:
                ProtoBuf.ProtoWriter.WriteInt32(91, writer);
                break;
            case NetResult.InValidPieceType:
                ProtoBuf.ProtoWriter.WriteInt32(92, writer);
                break;
            case NetResult.InValidPieceLevel:
                ProtoBuf.ProtoWriter.WriteInt32(93, writer);
                break;
            case NetResult.InValidCantAttachMaterial:
                ProtoBuf.ProtoWriter.WriteInt32(94, writer);
                break;
            case NetResult.InValidDifferentItem:
                ProtoBuf.ProtoWriter.WriteInt32(95, writer);
                break;
            case NetResult.InValidNotEqualTable:
                ProtoBuf.ProtoWriter.WriteInt32(96, writer);
                break;
            case NetResult.InValidDifferentGukbu:
                ProtoBuf.ProtoWriter.WriteInt32(97, writer);
                break;
            case NetResult.InValidEmptyComps:
                ProtoBuf.ProtoWriter.WriteInt32(98, writer);
                break;
            case NetResult.InValidEmptyGrowCard:
                ProtoBuf.ProtoWriter.WriteInt32(99, writer);
                break;
            case NetResult.InValidEmptyPi:
                ProtoBuf.ProtoWriter.WriteInt32(100, writer);
                break;
            case NetResult.InValidAlreadyMaxSlevel:
                ProtoBuf.ProtoWriter.WriteInt32(101, writer);
                break;
            case NetResult.InValidRollbackPiece:
                ProtoBuf.ProtoWriter.WriteInt32(102, writer);
                break;
            case NetResult.INValidCantExChange:
                ProtoBuf.ProtoWriter.WriteInt32(103, writer);
                break;
            case NetResult.InValidDifferenGrowCard:
                ProtoBuf.ProtoWriter.WriteInt32(104, writer);
                break;
            case NetResult.InValidIsEnchantChain:
                ProtoBuf.ProtoWriter.WriteInt32(105, writer);
                break;
            case NetResult.InValidEmptyItemBox:
                ProtoBuf.ProtoWriter.WriteInt32(106, writer);
                break;
            case NetResult.InValidIdenticalItemID:
                ProtoBuf.ProtoWriter.WriteInt32(107, writer);
                break;
            case NetResult.InValidNotEqualItemID:
                ProtoBuf.ProtoWriter.WriteInt32(108, writer);
                break;
            case NetResult.InValidExceedCharItemSlot:
                ProtoBuf.ProtoWriter.WriteInt32(109, writer);
                break;
            case NetResult.InValidDifferentQuality:
                ProtoBuf.ProtoWriter.WriteInt32(110, writer);
                break;
            case NetResult.InValidDifferentLevel:
                ProtoBuf.ProtoWriter.WriteInt32(111, writer);
                break;
            case NetResult.InValidDifferentIdenticalCampResultItem:
                ProtoBuf.ProtoWriter.WriteInt32(112, writer);
                break;
            case NetResult.InValidFormMaxGuildCount:
                ProtoBuf.ProtoWriter.WriteInt32(113, writer);
                break;
            case NetResult.InValidDifferentWeaponType:
                ProtoBuf.ProtoWriter.WriteInt32(114, writer);
                break;
            case NetResult.InValiSetItem:
                ProtoBuf.ProtoWriter.WriteInt32(115, writer);
                break;
            case NetResult.InValiAlreadyOpenItemBox:
                ProtoBuf.ProtoWriter.WriteInt32(116, writer);
                break;
            case NetResult.InValidMaterialPair:
                ProtoBuf.ProtoWriter.WriteInt32(117, writer);
                break;
            case NetResult.InValidMaterialPointLack:
                ProtoBuf.ProtoWriter.WriteInt32(118, writer);
                break;
            case NetResult.InValidItemTaming:
                ProtoBuf.ProtoWriter.WriteInt32(119, writer);
                break;
            case NetResult.InValidNpcName:
                ProtoBuf.ProtoWriter.WriteInt32(120, writer);
                break;
            case NetResult.InValidMountCharItemSlot:
                ProtoBuf.ProtoWriter.WriteInt32(121, writer);
                break;
            case NetResult.InValidQuaterNotStartBuff:
                ProtoBuf.ProtoWriter.WriteInt32(122, writer);
                break;
            case NetResult.InValidCantRepair:
                ProtoBuf.ProtoWriter.WriteInt32(123, writer);
                break;
            case NetResult.InValidNeedNotRepair:
                ProtoBuf.ProtoWriter.WriteInt32(124, writer);
                break;
            case NetResult.InValidAlreadyMail:
                ProtoBuf.ProtoWriter.WriteInt32(125, writer);
                break;
            case NetResult.InValidRemainItemPoint:
                ProtoBuf.ProtoWriter.WriteInt32(126, writer);
                break;
            case NetResult.InValidIIFItemInitServerData:
                ProtoBuf.ProtoWriter.WriteInt32(127, writer);
                break;
            case NetResult.InValidIIFItemInitData:
                ProtoBuf.ProtoWriter.WriteInt32(128, writer);
                break;
            case NetResult.InValidIIFItemInitClientData:
                ProtoBuf.ProtoWriter.WriteInt32(129, writer);
                break;
            case NetResult.InValidDBIIFItemInitParam:
                ProtoBuf.ProtoWriter.WriteInt32(130, writer);
                break;
            case NetResult.InValidDBIIFItemInitTargetSlot:
                ProtoBuf.ProtoWriter.WriteInt32(131, writer);
                break;
            case NetResult.InValidDBIIFItemInitMaterialSlot:
                ProtoBuf.ProtoWriter.WriteInt32(132, writer);
                break;
            case NetResult.IIFItemInitAlreadyDoneItem:
                ProtoBuf.ProtoWriter.WriteInt32(133, writer);
                break;
            case NetResult.IIFItemInitMiss:
                ProtoBuf.ProtoWriter.WriteInt32(134, writer);
                break;
            case NetResult.InValidGMNotAllow:
                ProtoBuf.ProtoWriter.WriteInt32(135, writer);
                break;
            case NetResult.InValidNotUseCurrencyType:
                ProtoBuf.ProtoWriter.WriteInt32(136, writer);
                break;
            case NetResult.InValidCharEquipKind:
                ProtoBuf.ProtoWriter.WriteInt32(137, writer);
                break;
            case NetResult.InValidSameTRUIDData:
                ProtoBuf.ProtoWriter.WriteInt32(138, writer);
                break;
            case NetResult.InValidLvMissMatch:
                ProtoBuf.ProtoWriter.WriteInt32(139, writer);
                break;
            case NetResult.InValidMilestoneType:
                ProtoBuf.ProtoWriter.WriteInt32(140, writer);
                break;
            case NetResult.InValidAlreadyLearnMantle:
                ProtoBuf.ProtoWriter.WriteInt32(141, writer);
                break;
            case NetResult.InValidNotCreateLDT:
                ProtoBuf.ProtoWriter.WriteInt32(142, writer);
                break;
            case NetResult.InValidNotHaveReRoll:
                ProtoBuf.ProtoWriter.WriteInt32(143, writer);
                break;
            case NetResult.InValidNotReRoll:
                ProtoBuf.ProtoWriter.WriteInt32(144, writer);
                break;
            case NetResult.InvalidSetCrystal_Level_Low:
                ProtoBuf.ProtoWriter.WriteInt32(145, writer);
                break;
            case NetResult.InvalidSetCrystal_Level_Over:
                ProtoBuf.ProtoWriter.WriteInt32(146, writer);
                break;
            case NetResult.InvalidSetCrystal_Not_Used_Element:
                ProtoBuf.ProtoWriter.WriteInt32(147, writer);
                break;
            case NetResult.InValidIIFItemInitTargetEqual:
                ProtoBuf.ProtoWriter.WriteInt32(148, writer);
                break;
            case NetResult.InValidAlreadyExistIIF:
                ProtoBuf.ProtoWriter.WriteInt32(149, writer);
                break;
            case NetResult.InValidChangePopStatFail:
                ProtoBuf.ProtoWriter.WriteInt32(150, writer);
                break;
            case NetResult.InValidItemInitNotFitDBSlot:
                ProtoBuf.ProtoWriter.WriteInt32(151, writer);
                break;
            case NetResult.InValidIIFItemInitMaterialUsed:
                ProtoBuf.ProtoWriter.WriteInt32(152, writer);
                break;
            case NetResult.InvalidBuySupplyItemCount:
                ProtoBuf.ProtoWriter.WriteInt32(153, writer);
                break;
            case NetResult.InValidCashPurchase:
                ProtoBuf.ProtoWriter.WriteInt32(154, writer);
                break;
            case NetResult.InValidCashPurchaseItem:
                ProtoBuf.ProtoWriter.WriteInt32(155, writer);
                break;
            case NetResult.InValidPromotionBattleSetNotChanged:
                ProtoBuf.ProtoWriter.WriteInt32(156, writer);
                break;
            case NetResult.InValidCannotCreateArcatype:
                ProtoBuf.ProtoWriter.WriteInt32(157, writer);
                break;
            case NetResult.InvalidCannotCreateArcTypeLv:
                ProtoBuf.ProtoWriter.WriteInt32(158, writer);
                break;
            case NetResult.InvalidCannotCreateArcTypeNot:
                ProtoBuf.ProtoWriter.WriteInt32(159, writer);
                break;
            case NetResult.InvalidCannotApplyArcType:
                ProtoBuf.ProtoWriter.WriteInt32(160, writer);
                break;
            case NetResult.InvalidArcTypeInfoData:
                ProtoBuf.ProtoWriter.WriteInt32(161, writer);
                break;
            case NetResult.InvalidArcanaInfoData:
                ProtoBuf.ProtoWriter.WriteInt32(162, writer);
                break;
            case NetResult.InvalidAleadyEquipped:
                ProtoBuf.ProtoWriter.WriteInt32(163, writer);
                break;
            case NetResult.InvalidAllreadyFullEquipped:
                ProtoBuf.ProtoWriter.WriteInt32(164, writer);
                break;
            case NetResult.InvalidSpecialDrugitemTerminateCount:
                ProtoBuf.ProtoWriter.WriteInt32(165, writer);
                break;
            case NetResult.InvalidChargeEventTabNotActive:
                ProtoBuf.ProtoWriter.WriteInt32(166, writer);
                break;
            case NetResult.InvalidNotHaveTabubogicItem:
                ProtoBuf.ProtoWriter.WriteInt32(167, writer);
                break;
            case NetResult.InvalidShopAvailableTime:
                ProtoBuf.ProtoWriter.WriteInt32(168, writer);
                break;
            case NetResult.InvalidUnknownType:
                ProtoBuf.ProtoWriter.WriteInt32(169, writer);
                break;
            case NetResult.InvalidSortingType:
                ProtoBuf.ProtoWriter.WriteInt32(170, writer);
                break;
            case NetResult.InvalidSocketSlotMaxCount:
                ProtoBuf.ProtoWriter.WriteInt32(171, writer);
                break;
            case NetResult.InvalidFullNotAlliancePick:
                ProtoBuf.ProtoWriter.WriteInt32(172, writer);
                break;
            case NetResult.InvalidAllianceComp:
                ProtoBuf.ProtoWriter.WriteInt32(173, writer);
                break;
            case NetResult.InvalidAllianceCompPlural:
                ProtoBuf.ProtoWriter.WriteInt32(174, writer);
                break;
            case NetResult.InvalidSetItemPointLack:
                ProtoBuf.ProtoWriter.WriteInt32(175, writer);
                break;
            case NetResult.InvalidCoordinateExpedition:
                ProtoBuf.ProtoWriter.WriteInt32(176, writer);
                break;
            case NetResult.InvalidCoordinateExpeditionPlural:
                ProtoBuf.ProtoWriter.WriteInt32(177, writer);
                break;
            case NetResult.InvalidPopularRank:
                ProtoBuf.ProtoWriter.WriteInt32(178, writer);
                break;
            case NetResult.InvalidCardCollectionLevelUp:
                ProtoBuf.ProtoWriter.WriteInt32(179, writer);
                break;
            case NetResult.InvalidCardCollectionLevelUpDataCheck:
                ProtoBuf.ProtoWriter.WriteInt32(180, writer);
                break;
            case NetResult.InvalidCouponCode:
                ProtoBuf.ProtoWriter.WriteInt32(181, writer);
                break;
            case NetResult.InvalidCrystalAllocation:
                ProtoBuf.ProtoWriter.WriteInt32(182, writer);
                break;
            case NetResult.InvalidCrystalAllocationPlural:
                ProtoBuf.ProtoWriter.WriteInt32(183, writer);
                break;
            case NetResult.InvalidCashcharged:
                ProtoBuf.ProtoWriter.WriteInt32(184, writer);
                break;
            // Any NetResult value without a case here throws instead of being written. This
            // includes an integer cast into the enum. A member added to NetResult must also get a
            // case in this switch, or every reply carrying it fails to serialize.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                break;
        }

        // The unread count is always written, even when it is zero. For example, 3 encodes as 0x10
        // 0x03. A negative count is still written, and as a plain int32 varint it takes ten bytes
        // on the wire.
        int UnreadMail = obj.unread_mail_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(UnreadMail, writer);
        // A null list writes nothing, the same as an empty list. A receiver therefore cannot tell
        // the two apart and gets no field 3 at all.
        if (obj.mail_attach_info_list != null)
        {
            // Each attachment becomes its own field 3 record with header byte 0x1A, in list order.
            // The list is sent as repeated embedded messages, not as one packed block. Two
            // attachments give two separate 0x1A records.
            foreach (S2C_GetAllMailItem.MailAttachInfo item in obj.mail_attach_info_list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested message so it goes out
                // length-prefixed under field 3. Each token must be ended on this same writer
                // before the next field header is written. Otherwise the nested length and
                // everything after it are wrong.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // Overload resolution picks the writer for the attachment's own type here. That
                // writer must write only the inner fields, because the length prefix and field
                // number already come from the surrounding calls.
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // The same null rule as the attachment list applies. A null array writes no field 4
        // records, which is indistinguishable from an empty array.
        if (obj.create_item_array != null)
        {
            foreach (ItemInfoArgs item in obj.create_item_array)
            {
                // Each created item becomes its own field 4 record with header byte 0x22, in array
                // order. The loop variable and token names repeat those of the loop above, so both
                // loops must keep the same start, write and end pattern.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        // Any fields kept in the object's extension data, such as unmapped fields captured when an
        // instance was read, are written back after the four known fields. For this call to
        // compile, the message type must implement protobuf-net's extension interface.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
