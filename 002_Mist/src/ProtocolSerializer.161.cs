using System;

public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads S2C_SetPushStatus. When obj is passed in, only fields present on the wire are
    /// overwritten and the rest keep their current values.
    /// </summary>
    static Mist.Common.S2C_SetPushStatus Read(Mist.Common.S2C_SetPushStatus obj, ProtoBuf.ProtoReader source)
    {
        Mist.Common.NetResult result = default(Mist.Common.NetResult);
        int fieldNumber, value;
        // ReadFieldHeader returns zero at the end of the message, which ends the loop. Fields may
        // arrive in any order and any number of times.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        // The instance is created on the first field rather than up front, so a
                        // caller-supplied obj is filled in instead of replaced. NoteObject
                        // registers the new instance with the reader before any of its fields are
                        // set. The same block repeats in every case because any field may arrive
                        // first.
                        if (obj == null)
                        {
                            Mist.Common.S2C_SetPushStatus created = new Mist.Common.S2C_SetPushStatus();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        value = source.ReadInt32();
                        // This table defines the wire format, not the numeric values of NetResult.
                        // Renumbering the enum therefore leaves the protocol unchanged. A new
                        // NetResult member is refused on input until a case is added here.
                        switch (value)
                        {
                            case 1: { result = Mist.Common.NetResult.OK; break; }
                            case 2: { result = Mist.Common.NetResult.NotExistCharacter; break; }
                            case 3: { result = Mist.Common.NetResult.Forbidden; break; }
                            case 4: { result = Mist.Common.NetResult.NotEnoughAP; break; }
                            case 5: { result = Mist.Common.NetResult.NotEnoughCash; break; }
                            case 6: { result = Mist.Common.NetResult.FullInvenWeight; break; }
                            case 7: { result = Mist.Common.NetResult.FullInvenSlot; break; }
                            // There is no case for wire value 8. An incoming 8 falls to the
                            // default branch and is rejected like any other unlisted number. Only
                            // codes 1 through 7 and 9 through 184 are accepted.
                            case 9: { result = Mist.Common.NetResult.NotExistItem; break; }
                            case 10: { result = Mist.Common.NetResult.WrongTarget; break; }
                            case 11: { result = Mist.Common.NetResult.InvalidMove; break; }
                            case 12: { result = Mist.Common.NetResult.NeedPC; break; }
                            case 13: { result = Mist.Common.NetResult.TooSoonAfterTransfer; break; }
                            case 14: { result = Mist.Common.NetResult.AlreadyPlayAnotherMap; break; }
                            case 15: { result = Mist.Common.NetResult.OutOfPlayTime; break; }
                            case 16: { result = Mist.Common.NetResult.NotEnoughPayInvenWeight; break; }
                            case 17: { result = Mist.Common.NetResult.EnoughHPMP; break; }
                            case 18: { result = Mist.Common.NetResult.AlreadyUsedTodayGift; break; }
                            case 19: { result = Mist.Common.NetResult.ErrorTodayGift; break; }
                            case 20: { result = Mist.Common.NetResult.RegistNickNameTooFast; break; }
                            case 21: { result = Mist.Common.NetResult.InvalidItemState; break; }
                            case 22: { result = Mist.Common.NetResult.AlreadyExistSkill; break; }
                            case 23: { result = Mist.Common.NetResult.AlreadyPromoted; break; }
                            case 24: { result = Mist.Common.NetResult.WrongPromoteLevel; break; }
                            case 25: { result = Mist.Common.NetResult.WrongPromoteTarget; break; }
                            case 26: { result = Mist.Common.NetResult.NeedMorePromoteItem; break; }
                            case 27: { result = Mist.Common.NetResult.WrongPromoteCount; break; }
                            case 28: { result = Mist.Common.NetResult.AlreadyExistSocketGem; break; }
                            case 29: { result = Mist.Common.NetResult.FullSocket; break; }
                            case 30: { result = Mist.Common.NetResult.WrongGemType; break; }
                            case 31: { result = Mist.Common.NetResult.NeedMoreGem; break; }
                            case 32: { result = Mist.Common.NetResult.GemAlreadyExistInItem; break; }
                            case 33: { result = Mist.Common.NetResult.EmptyInvenSlotAfterRefine; break; }
                            case 34: { result = Mist.Common.NetResult.AlreadyExistOption; break; }
                            case 35: { result = Mist.Common.NetResult.SameItemWhenRefine; break; }
                            case 36: { result = Mist.Common.NetResult.RefineNotEqualLevelAndExpire; break; }
                            case 37: { result = Mist.Common.NetResult.SameItemUID; break; }
                            case 38: { result = Mist.Common.NetResult.InvalidRepairItemState; break; }
                            case 39: { result = Mist.Common.NetResult.InvalidItem; break; }
                            case 40: { result = Mist.Common.NetResult.InvalidMixtureItem; break; }
                            case 41: { result = Mist.Common.NetResult.DuplicatePartyID; break; }
                            case 42: { result = Mist.Common.NetResult.NotExistSocketItem; break; }
                            case 43: { result = Mist.Common.NetResult.NotEnoughRepairItemOption; break; }
                            case 44: { result = Mist.Common.NetResult.NotEnoughSelvageItemOption; break; }
                            case 45: { result = Mist.Common.NetResult.NotExistOption; break; }
                            case 46: { result = Mist.Common.NetResult.NotReleaseOption; break; }
                            case 47: { result = Mist.Common.NetResult.PossibleEquipOption; break; }
                            case 48: { result = Mist.Common.NetResult.CanNotSelvageNoticeItem; break; }
                            case 49: { result = Mist.Common.NetResult.InvalidPartyMaxCount; break; }
                            case 50: { result = Mist.Common.NetResult.NotExistMailNumber; break; }
                            case 51: { result = Mist.Common.NetResult.WrongTradeStatus; break; }
                            case 52: { result = Mist.Common.NetResult.CanNotLockEmptySlot; break; }
                            case 53: { result = Mist.Common.NetResult.TooFastRefreshState; break; }
                            case 54: { result = Mist.Common.NetResult.AlreadyExistGem; break; }
                            case 55: { result = Mist.Common.NetResult.EqualItemWhenMix; break; }
                            case 56: { result = Mist.Common.NetResult.NeedItemNameData; break; }
                            case 57: { result = Mist.Common.NetResult.BusyExchange; break; }
                            case 58: { result = Mist.Common.NetResult.CanNotEquipItemWhenExchange; break; }
                            case 59: { result = Mist.Common.NetResult.CanNotSelvageCardItem; break; }
                            case 60: { result = Mist.Common.NetResult.CanNotSelvageTimeItem; break; }
                            case 61: { result = Mist.Common.NetResult.ItemAlreadyZero; break; }
                            case 62: { result = Mist.Common.NetResult.CanNotSelvageIDCard; break; }
                            case 63: { result = Mist.Common.NetResult.CanNotSelvageNoCost; break; }
                            case 64: { result = Mist.Common.NetResult.CanNotSelvageBandItem; break; }
                            case 65: { result = Mist.Common.NetResult.CanNotUseExchangeCoupon; break; }
                            case 66: { result = Mist.Common.NetResult.AlreadyUseExchangeCoupon; break; }
                            case 67: { result = Mist.Common.NetResult.ItemAlreadyMax; break; }
                            case 68: { result = Mist.Common.NetResult.UnknownItem; break; }
                            case 69: { result = Mist.Common.NetResult.NameDenied; break; }
                            case 70: { result = Mist.Common.NetResult.AlreadyJoinUIDClanWar; break; }
                            case 71: { result = Mist.Common.NetResult.AlreadyJoinNPCClanWar; break; }
                            case 72: { result = Mist.Common.NetResult.AlreadyCompleteUIDClanWar; break; }
                            case 73: { result = Mist.Common.NetResult.AlreadyCompleteNPCClanWar; break; }
                            case 74: { result = Mist.Common.NetResult.FailedMovieRecord; break; }
                            case 75: { result = Mist.Common.NetResult.OtherCharacterBusy; break; }
                            case 76: { result = Mist.Common.NetResult.CanNotSelvageCharm; break; }
                            case 77: { result = Mist.Common.NetResult.CanNotSelvageHonor; break; }
                            case 78: { result = Mist.Common.NetResult.MarketUploadDenied; break; }
                            case 79: { result = Mist.Common.NetResult.MarketSoldOut; break; }
                            case 80: { result = Mist.Common.NetResult.MarketNotEnoughMoney; break; }
                            case 81: { result = Mist.Common.NetResult.MarketWrongRecieveItemState; break; }
                            case 82: { result = Mist.Common.NetResult.MarketCantUploadPersonalshopItem; break; }
                            case 83: { result = Mist.Common.NetResult.MarketCantBuyPersonalshopItem; break; }
                            case 84: { result = Mist.Common.NetResult.CanNotUpgradeAwakeStone; break; }
                            case 85: { result = Mist.Common.NetResult.CanNotEquipAwakeStoneOverLevel; break; }
                            case 86: { result = Mist.Common.NetResult.CanNotTradeEquipItemWhenRefine; break; }
                            case 87: { result = Mist.Common.NetResult.CanNotUpgradeMaxLevel; break; }
                            case 88: { result = Mist.Common.NetResult.MarketSellItemExceed; break; }
                            case 89: { result = Mist.Common.NetResult.MarketBuyItemExceed; break; }
                            case 90: { result = Mist.Common.NetResult.MarketSoldOutExceed; break; }
                            case 91: { result = Mist.Common.NetResult.MarketBuyItemComplete; break; }
                            case 92: { result = Mist.Common.NetResult.MarketSameItemBuyeStopped; break; }
                            case 93: { result = Mist.Common.NetResult.MarketNotExistItem; break; }
                            case 94: { result = Mist.Common.NetResult.MarketRefundException; break; }
                            case 95: { result = Mist.Common.NetResult.LowLevel; break; }
                            case 96: { result = Mist.Common.NetResult.NeedClanRegist; break; }
                            case 97: { result = Mist.Common.NetResult.OtherClanMember; break; }
                            case 98: { result = Mist.Common.NetResult.IsAbusingItemPickupHack; break; }
                            case 99: { result = Mist.Common.NetResult.IsAbusing_PenaltyItem; break; }
                            case 100: { result = Mist.Common.NetResult.IsAbusing_PenaltyGold; break; }
                            case 101: { result = Mist.Common.NetResult.IsAbusing_OpenSealStone; break; }
                            case 102: { result = Mist.Common.NetResult.IsAbusing_CashItem; break; }
                            case 103: { result = Mist.Common.NetResult.IsAbusing_Script; break; }
                            case 104: { result = Mist.Common.NetResult.CanNotEquipForceWingTop; break; }
                            case 105: { result = Mist.Common.NetResult.CanNotEquipForceWingDown; break; }
                            case 106: { result = Mist.Common.NetResult.RegistCWCountLimitOver; break; }
                            case 107: { result = Mist.Common.NetResult.CanNotUpgradeMasterRing; break; }
                            case 108: { result = Mist.Common.NetResult.CanNotEquipMasterRingOverLevel; break; }
                            case 109: { result = Mist.Common.NetResult.NotEnoughCashInvenSlot; break; }
                            case 110: { result = Mist.Common.NetResult.UnknownCashItem; break; }
                            case 111: { result = Mist.Common.NetResult.AlreadyUsedFeature; break; }
                            case 112: { result = Mist.Common.NetResult.NotExistOtherCharacter; break; }
                            case 113: { result = Mist.Common.NetResult.NotMovingToHarvestMap; break; }
                            case 114: { result = Mist.Common.NetResult.DuplicateSerialItem; break; }
                            case 115: { result = Mist.Common.NetResult.InvalidExtraStatus; break; }
                            case 116: { result = Mist.Common.NetResult.ForgedMarketItem; break; }
                            case 117: { result = Mist.Common.NetResult.CoupleTypeFailed; break; }
                            case 118: { result = Mist.Common.NetResult.OutOfTerms; break; }
                            case 119: { result = Mist.Common.NetResult.IsAbusing_MacroProcess; break; }
                            case 120: { result = Mist.Common.NetResult.NotBagItemExceed500000; break; }
                            case 121: { result = Mist.Common.NetResult.ChangeNickJobGradeInvalidUserGrade; break; }
                            case 122: { result = Mist.Common.NetResult.ChangeNickJobGradeInvalidUserGradeLocGm; break; }
                            case 123: { result = Mist.Common.NetResult.InvalidCalculateGoldATP; break; }
                            case 124: { result = Mist.Common.NetResult.InvalidCalculateGoldATP2; break; }
                            case 125: { result = Mist.Common.NetResult.InvalidCalculateGoldATP3; break; }
                            case 126: { result = Mist.Common.NetResult.NotFoundMail; break; }
                            case 127: { result = Mist.Common.NetResult.NoRegisterdUser; break; }
                            case 128: { result = Mist.Common.NetResult.MissNameEntry; break; }
                            case 129: { result = Mist.Common.NetResult.AlreadyRecoverdMaxVirtueCount; break; }
                            case 130: { result = Mist.Common.NetResult.CanNotRecoverUntilCooldownTime; break; }
                            case 131: { result = Mist.Common.NetResult.ClosedRecoverVirtue; break; }
                            case 132: { result = Mist.Common.NetResult.OutOfTermsRecoverVirtue; break; }
                            case 133: { result = Mist.Common.NetResult.CoupleInvitedFailed; break; }
                            case 134: { result = Mist.Common.NetResult.AlreadyJoinMapTypeClanWar; break; }
                            case 135: { result = Mist.Common.NetResult.LimitDailyChargeItems; break; }
                            case 136: { result = Mist.Common.NetResult.LimitHaveChargeItems; break; }
                            case 137: { result = Mist.Common.NetResult.PublicShopAPCoefficient; break; }
                            case 138: { result = Mist.Common.NetResult.Market_CannotRegistedInDB; break; }
                            case 139: { result = Mist.Common.NetResult.AlreadyEquipPremium; break; }
                            case 140: { result = Mist.Common.NetResult.AlreadyUsedJobChange; break; }
                            case 141: { result = Mist.Common.NetResult.BeenCanceledMarketRegist; break; }
                            case 142: { result = Mist.Common.NetResult.InvalidCharacter; break; }
                            case 143: { result = Mist.Common.NetResult.NotExistTradeItem; break; }
                            case 144: { result = Mist.Common.NetResult.OneCharacterDupLogin; break; }
                            case 145: { result = Mist.Common.NetResult.CapsuleClosed; break; }
                            case 146: { result = Mist.Common.NetResult.DecompositionFairyTail; break; }
                            case 147: { result = Mist.Common.NetResult.CanotHaveTemporaryMoney; break; }
                            case 148: { result = Mist.Common.NetResult.FairyTailErrorBackup; break; }
                            case 149: { result = Mist.Common.NetResult.NeedMoreApGrinderment; break; }
                            case 150: { result = Mist.Common.NetResult.NotAllowItemTypeOtherVisitInven; break; }
                            case 151: { result = Mist.Common.NetResult.InvalidAPCoefficient; break; }
                            case 152: { result = Mist.Common.NetResult.InvalidOption; break; }
                            case 153: { result = Mist.Common.NetResult.InvalidAPCoefficientTutorialOn; break; }
                            case 154: { result = Mist.Common.NetResult.InvalidAddQuest; break; }
                            case 155: { result = Mist.Common.NetResult.InvalidAddItem; break; }
                            case 156: { result = Mist.Common.NetResult.NotAllowedTutorialLevel; break; }
                            case 157: { result = Mist.Common.NetResult.TimeOver; break; }
                            case 158: { result = Mist.Common.NetResult.MoveZoneLowGoldInTutorialState; break; }
                            case 159: { result = Mist.Common.NetResult.MoveZoneLowLevelInTutorialState; break; }
                            case 160: { result = Mist.Common.NetResult.MoveZoneLowAttackInTutorialState; break; }
                            case 161: { result = Mist.Common.NetResult.MoveZoneLowDefenceInTutorialState; break; }
                            case 162: { result = Mist.Common.NetResult.MoveZoneLowEquipWeaponLevelInTutorialState; break; }
                            case 163: { result = Mist.Common.NetResult.MoveZoneLowEquipTopArmorLevelInTutorialState; break; }
                            case 164: { result = Mist.Common.NetResult.MoveZoneLowEquipBotArmorLevelInTutorialState; break; }
                            case 165: { result = Mist.Common.NetResult.MoveZoneLowEquipAccessoryLevelInTutorialState; break; }
                            case 166: { result = Mist.Common.NetResult.MoveZoneLowEquipLevelInTutorialState; break; }
                            case 167: { result = Mist.Common.NetResult.NotEnoughExcellentChance; break; }
                            case 168: { result = Mist.Common.NetResult.UseTutorialForbiddenSkill; break; }
                            case 169: { result = Mist.Common.NetResult.AlreadyExistOtherSocketGem; break; }
                            case 170: { result = Mist.Common.NetResult.NotExistSocket; break; }
                            case 171: { result = Mist.Common.NetResult.ForbiddenBeforeStatPoint; break; }
                            case 172: { result = Mist.Common.NetResult.TriggerAbility; break; }
                            case 173: { result = Mist.Common.NetResult.CanotEquipItemUnderReputationCondition; break; }
                            case 174: { result = Mist.Common.NetResult.BeenCanceledGiftItem; break; }
                            case 175: { result = Mist.Common.NetResult.CanotUpgradeItemInTop100UpgradeInfo; break; }
                            case 176: { result = Mist.Common.NetResult.CanotRefineItemInTop100RefineInfo; break; }
                            case 177: { result = Mist.Common.NetResult.CanotRefineItemInTop100CashRefineInfo; break; }
                            case 178: { result = Mist.Common.NetResult.CounQuestLimit; break; }
                            case 179: { result = Mist.Common.NetResult.InvalidStageOfLightBlackMerchant; break; }
                            case 180: { result = Mist.Common.NetResult.CanNotUpgradePremiumMounts; break; }
                            case 181: { result = Mist.Common.NetResult.AbuseCubeService; break; }
                            case 182: { result = Mist.Common.NetResult.LimitItemSlotCount; break; }
                            case 183: { result = Mist.Common.NetResult.NotEnoughCubeOpenQuestCount; break; }
                            case 184: { result = Mist.Common.NetResult.NotAllowedEachOption; break; }
                            default:
                                {
                                    // ThrowEnumException throws, so the break below is never
                                    // reached and obj.res is not assigned for an unknown code.
                                    // Fields read earlier stay on obj, but the caller gets the
                                    // exception instead of the object.
                                    source.ThrowEnumException(typeof(Mist.Common.NetResult), value);
                                    break;
                                }
                        }
                        // result lives outside the loop and is overwritten each time field 1
                        // appears. When the field repeats, the last value wins.
                        obj.res = result;
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            Mist.Common.S2C_SetPushStatus created = new Mist.Common.S2C_SetPushStatus();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        value = source.ReadInt32();
                        // Unlike res, resCode is stored as received with no range check. Any
                        // 32-bit value is accepted, negative ones included.
                        obj.resCode = value;
                        continue;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            Mist.Common.S2C_SetPushStatus created = new Mist.Common.S2C_SetPushStatus();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        // A push flag absent from the message is not reset to false. It keeps
                        // whatever value obj already holds.
                        bool allowNoticePush;
                        allowNoticePush = source.ReadBoolean();
                        obj.allowNoticePush = allowNoticePush;
                        continue;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            Mist.Common.S2C_SetPushStatus created = new Mist.Common.S2C_SetPushStatus();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        bool allowGamePush;
                        allowGamePush = source.ReadBoolean();
                        obj.allowGamePush = allowGamePush;
                        continue;
                    }
                case 5:
                    {
                        if (obj == null)
                        {
                            Mist.Common.S2C_SetPushStatus created = new Mist.Common.S2C_SetPushStatus();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        bool allowNightNoticePush;
                        allowNightNoticePush = source.ReadBoolean();
                        obj.allowNightNoticePush = allowNightNoticePush;
                        continue;
                    }
            }
            if (obj == null)
            {
                Mist.Common.S2C_SetPushStatus created = new Mist.Common.S2C_SetPushStatus();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                obj = created;
            }
            // Only field numbers the switch does not handle reach this point, because every
            // handled case ends in continue. The field is read into the object's extension store
            // rather than dropped, so a later Write sends it again. The cast throws
            // InvalidCastException if the type does not implement IExtensible.
            source.AppendExtensionData((ProtoBuf.IExtensible) obj);
        }
        // A message with no fields still yields a new instance here, so Read never returns null.
        if (obj == null)
        {
            Mist.Common.S2C_SetPushStatus created = new Mist.Common.S2C_SetPushStatus();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    static void Write(Mist.Common.S2C_KickPlayer obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass is refused because this method writes only
        // the fields of S2C_KickPlayer, and the subclass's own fields would be lost.
        if (((object) obj).GetType() != typeof(Mist.Common.S2C_KickPlayer))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_KickPlayer), ((object) obj).GetType());
        }
        Mist.Common.EnumKickType kickType = obj.kick_type;
        // Field 1 is always written, even for NORMAL_KICK whose wire value is 0. The receiver
        // therefore always sees an explicit kick type rather than relying on a default.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // These numbers must match the switch in Read for S2C_KickPlayer; changing one side alone
        // makes messages misread or rejected. For example, DUP_LOGIN goes out as 1, and Read turns
        // 1 back into DUP_LOGIN.
        switch (kickType)
        {
            case Mist.Common.EnumKickType.NORMAL_KICK:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                }
            case Mist.Common.EnumKickType.DUP_LOGIN:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                }
            case Mist.Common.EnumKickType.DUPLOGIN_BY_MAC_ADDRESS:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                }
            case Mist.Common.EnumKickType.DUP_LOGIN_KICK_BY_GLOBAL:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                }
            case Mist.Common.EnumKickType.KICK_FOR_WRIGHT_ERROR:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                }
            default:
                {
                    // An EnumKickType value without a case here throws rather than being written
                    // as its raw number.
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, kickType);
                    break;
                }
        }
        // Unknown fields kept from an earlier Read are written back after field 1. A message
        // passed through unchanged keeps them.
        ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads S2C_KickPlayer. Field 1 is the kick type, and any other field goes to the extension
    /// store.
    /// </summary>
    static Mist.Common.S2C_KickPlayer Read(Mist.Common.S2C_KickPlayer obj, ProtoBuf.ProtoReader source)
    {
        // kickType is copied into obj only when field 1 is present. If the field is missing,
        // kick_type keeps the value obj already had or the one the constructor set.
        Mist.Common.EnumKickType kickType = default(Mist.Common.EnumKickType);
        int fieldNumber, value;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            Mist.Common.S2C_KickPlayer created = new Mist.Common.S2C_KickPlayer();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        value = source.ReadInt32();
                        // Same mapping as in Write: only wire values 0 through 4 are accepted, and
                        // any other value throws.
                        switch (value)
                        {
                            case 0: { kickType = Mist.Common.EnumKickType.NORMAL_KICK; break; }
                            case 1: { kickType = Mist.Common.EnumKickType.DUP_LOGIN; break; }
                            case 2: { kickType = Mist.Common.EnumKickType.DUPLOGIN_BY_MAC_ADDRESS; break; }
                            case 3: { kickType = Mist.Common.EnumKickType.DUP_LOGIN_KICK_BY_GLOBAL; break; }
                            case 4: { kickType = Mist.Common.EnumKickType.KICK_FOR_WRIGHT_ERROR; break; }
                            default:
                                {
                                    source.ThrowEnumException(typeof(Mist.Common.EnumKickType), value);
                                    break;
                                }
                        }
                        obj.kick_type = kickType;
                        continue;
                    }
            }
            if (obj == null)
            {
                Mist.Common.S2C_KickPlayer created = new Mist.Common.S2C_KickPlayer();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                obj = created;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) obj);
        }
        // A message with no fields still produces a new instance, so the result is never null.
        if (obj == null)
        {
            Mist.Common.S2C_KickPlayer created = new Mist.Common.S2C_KickPlayer();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes C2S_UserInfoFromGame. PID is field 1, the message's only known field.
    /// </summary>
    static void Write(Mist.Common.C2S_UserInfoFromGame obj, ProtoBuf.ProtoWriter dest)
    {
        // Same exact-type rule as for S2C_KickPlayer; a subclass is refused.
        if (((object) obj).GetType() != typeof(Mist.Common.C2S_UserInfoFromGame))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_UserInfoFromGame), ((object) obj).GetType());
        }
        string pid = obj.PID;
        // A null PID writes no field at all, so a reader keeps its existing PID. An empty string
        // is still written, as a zero-length field.
        if (pid != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(pid, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads C2S_UserInfoFromGame. Field 1 is PID, and any other field is kept in the extension
    /// store.
    /// </summary>
    static Mist.Common.C2S_UserInfoFromGame Read(Mist.Common.C2S_UserInfoFromGame obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            Mist.Common.C2S_UserInfoFromGame created = new Mist.Common.C2S_UserInfoFromGame();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        string pid;
                        pid = source.ReadString();
                        // A null result is not assigned, so this step never clears an existing PID
                        // to null. A repeated field 1 leaves the last string read.
                        if ((pid != null))
                        {
                            obj.PID = pid;
                        }
                        continue;
                    }
            }
            if (obj == null)
            {
                Mist.Common.C2S_UserInfoFromGame created = new Mist.Common.C2S_UserInfoFromGame();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                obj = created;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) obj);
        }
        // An empty message still returns a new instance, whose PID is whatever the constructor
        // leaves.
        if (obj == null)
        {
            Mist.Common.C2S_UserInfoFromGame created = new Mist.Common.C2S_UserInfoFromGame();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }
}
