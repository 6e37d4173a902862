using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using Mist.Common;
public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads S2C_BuySpecialOffer fields in any order until the message ends: 1 res, 2
    /// last_buy_time, 3 changed_currency, 4 changed_battery, 5 create_item, 6 goods_id_list. When
    /// an existing instance is passed in, scalar fields are overwritten by what is read.
    /// </summary>
    private static global::Mist.Common.S2C_BuySpecialOffer Read(global::Mist.Common.S2C_BuySpecialOffer instance, global::ProtoBuf.ProtoReader source)
{
        int tag;
        int enumValue;
        global::Mist.Common.NetResult subValue = default(global::Mist.Common.NetResult);
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-message, which ends
        // the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // A null instance means one is created here, on the first field seen, and
                    // noted with the reader. Every case repeats this check because any field may
                    // come first.
                    if(instance == null)
                    {
                        instance = new global::Mist.Common.S2C_BuySpecialOffer();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    enumValue = source.ReadInt32();
                    // Wire numbers are mapped to named members one by one instead of being cast,
                    // so the enum's own numeric values need not match the wire. Any number without
                    // a case, such as 0, 8 or anything above 184, goes to ThrowEnumException and
                    // aborts the whole read.
                    switch(enumValue)
                    {
						case 1: subValue = global::Mist.Common.NetResult.Unknown; break;
						case 2: subValue = global::Mist.Common.NetResult.Processing; break;
						case 3: subValue = global::Mist.Common.NetResult.Success; break;
						case 4: subValue = global::Mist.Common.NetResult.Fail; break;
						case 5: subValue = global::Mist.Common.NetResult.Exception; break;
						case 6: subValue = global::Mist.Common.NetResult.ParseJsonFailed; break;
						case 7: subValue = global::Mist.Common.NetResult.AuthFailed; break;
						case 9: subValue = global::Mist.Common.NetResult.NoFunction; break;
						case 10: subValue = global::Mist.Common.NetResult.DataNotExist; break;
						case 11: subValue = global::Mist.Common.NetResult.ArgError; break;
						case 12: subValue = global::Mist.Common.NetResult.CreateExist; break;
						case 13: subValue = global::Mist.Common.NetResult.NotEnoughMoney; break;
						case 14: subValue = global::Mist.Common.NetResult.NoHero; break;
						case 15: subValue = global::Mist.Common.NetResult.CanNotSaleBagEquip; break;
						case 16: subValue = global::Mist.Common.NetResult.CanNotSaleDressEquip; break;
						case 17: subValue = global::Mist.Common.NetResult.AlreadyExistChapter; break;
						case 18: subValue = global::Mist.Common.NetResult.AlreadyExistStage; break;
						case 19: subValue = global::Mist.Common.NetResult.TeamIsFull; break;
						case 20: subValue = global::Mist.Common.NetResult.NoCurrStage; break;
						case 21: subValue = global::Mist.Common.NetResult.CurrStageResyncModify; break;
						case 22: subValue = global::Mist.Common.NetResult.StartFail; break;
						case 23: subValue = global::Mist.Common.NetResult.ExceedMaxBattleStarNum; break;
						case 24: subValue = global::Mist.Common.NetResult.LocationIsBoss; break;
						case 25: subValue = global::Mist.Common.NetResult.ChapterNotOpen; break;
						case 26: subValue = global::Mist.Common.NetResult.RefreshPageTimesOut; break;
						case 27: subValue = global::Mist.Common.NetResult.GoldSufficient; break;
						case 28: subValue = global::Mist.Common.NetResult.GemSufficient; break;
						case 29: subValue = global::Mist.Common.NetResult.MaxCanTakenBattleStar; break;
						case 30: subValue = global::Mist.Common.NetResult.AlreadyCanResurrect; break;
						case 31: subValue = global::Mist.Common.NetResult.LocationIsBuyBox; break;
						case 32: subValue = global::Mist.Common.NetResult.OutOfPackCapacity; break;
						case 33: subValue = global::Mist.Common.NetResult.ItemLackOrOrderError; break;
						case 34: subValue = global::Mist.Common.NetResult.EquipAlreadyPutOn; break;
						case 35: subValue = global::Mist.Common.NetResult.ArgErrorNoHaveItem; break;
						case 36: subValue = global::Mist.Common.NetResult.ItemCanNotUseOnChar; break;
						case 37: subValue = global::Mist.Common.NetResult.PutOffEquipFail; break;
						case 38: subValue = global::Mist.Common.NetResult.EquipGodExist; break;
						case 39: subValue = global::Mist.Common.NetResult.GodNoNeedLevelUp; break;
						case 40: subValue = global::Mist.Common.NetResult.RankAlreayFinish; break;
						case 41: subValue = global::Mist.Common.NetResult.ConfigError; break;
						case 42: subValue = global::Mist.Common.NetResult.ErrorState; break;
						case 43: subValue = global::Mist.Common.NetResult.HeroNoEuqip; break;
						case 44: subValue = global::Mist.Common.NetResult.DataIsUnexpired; break;
						case 45: subValue = global::Mist.Common.NetResult.ErrorNumberOfMissions; break;
						case 46: subValue = global::Mist.Common.NetResult.AssistantListFull; break;
						case 47: subValue = global::Mist.Common.NetResult.ItemCanNotSale; break;
						case 48: subValue = global::Mist.Common.NetResult.CanNotSaleWearEquip; break;
						case 49: subValue = global::Mist.Common.NetResult.ShopPageRefreshLocked; break;
						case 50: subValue = global::Mist.Common.NetResult.AssistantListElementLack; break;
						case 51: subValue = global::Mist.Common.NetResult.ArgLocationNotEmpty; break;
						case 52: subValue = global::Mist.Common.NetResult.LevelIsMaxLevel; break;
						case 53: subValue = global::Mist.Common.NetResult.AlreadyReward; break;
						case 54: subValue = global::Mist.Common.NetResult.NotCorrectStage; break;
						case 55: subValue = global::Mist.Common.NetResult.PassTimesNotEnough; break;
						case 56: subValue = global::Mist.Common.NetResult.UnsupportRefreshType; break;
						case 57: subValue = global::Mist.Common.NetResult.ArgSellItemCntLack; break;
						case 58: subValue = global::Mist.Common.NetResult.ArgHaveItemCntLack; break;
						case 59: subValue = global::Mist.Common.NetResult.HeroNoPutUpSkill; break;
						case 60: subValue = global::Mist.Common.NetResult.VerificateParamFailed; break;
						case 61: subValue = global::Mist.Common.NetResult.ResyncHaveError; break;
						case 62: subValue = global::Mist.Common.NetResult.NotOpenStage; break;
						case 63: subValue = global::Mist.Common.NetResult.CanNotBuySkillLevelByAssistantList; break;
						case 64: subValue = global::Mist.Common.NetResult.ArgHaveEvolutionCntLack; break;
						case 65: subValue = global::Mist.Common.NetResult.NoEquip; break;
						case 66: subValue = global::Mist.Common.NetResult.ItemCantSell; break;
						case 67: subValue = global::Mist.Common.NetResult.SameGoldCurrencyBeyondMax; break;
						case 68: subValue = global::Mist.Common.NetResult.SameMaterialBeyondMax; break;
						case 69: subValue = global::Mist.Common.NetResult.NotFoundStorytellingData; break;
						case 70: subValue = global::Mist.Common.NetResult.ExistFriendApply; break;
						case 71: subValue = global::Mist.Common.NetResult.PlayerHasNoFriend; break;
						case 72: subValue = global::Mist.Common.NetResult.FriendRequestNotSent; break;
						case 73: subValue = global::Mist.Common.NetResult.FriendApplyNotExist; break;
						case 74: subValue = global::Mist.Common.NetResult.SelfFriendListIsFull; break;
						case 75: subValue = global::Mist.Common.NetResult.FriendFriendListIsFull; break;
						case 76: subValue = global::Mist.Common.NetResult.AlreadyAreFriends; break;
						case 77: subValue = global::Mist.Common.NetResult.ErrorIsSelf; break;
						case 78: subValue = global::Mist.Common.NetResult.IncorrectRemoveble; break;
						case 79: subValue = global::Mist.Common.NetResult.PlayerNotExist; break;
						case 80: subValue = global::Mist.Common.NetResult.SrcAssistentIsEmpty; break;
						case 81: subValue = global::Mist.Common.NetResult.SrcAssistentSkillNoAchieved; break;
						case 82: subValue = global::Mist.Common.NetResult.DestAssistentStatusErr; break;
						case 83: subValue = global::Mist.Common.NetResult.DestAssistentNoSpaceToInherit; break;
						case 84: subValue = global::Mist.Common.NetResult.DestAssistentNotHaveTable; break;
						case 85: subValue = global::Mist.Common.NetResult.OftenQueryAssistantPkInfo; break;
						case 86: subValue = global::Mist.Common.NetResult.AssistantHasAlreadyDead; break;
						case 87: subValue = global::Mist.Common.NetResult.AssistantAlreadyEvoOrLimited; break;
						case 88: subValue = global::Mist.Common.NetResult.QuestionnaireDataNotExist; break;
						case 89: subValue = global::Mist.Common.NetResult.QuestionnaireNotFinish; break;
						case 90: subValue = global::Mist.Common.NetResult.QuestionnaireAlreadyFinish; break;
						case 91: subValue = global::Mist.Common.NetResult.SignatureVerifyFailed; break;
						case 92: subValue = global::Mist.Common.NetResult.RestoreFailed; break;
						case 93: subValue = global::Mist.Common.NetResult.IncorrectDevice; break;
						case 94: subValue = global::Mist.Common.NetResult.LastMonthCardDayTakenAward; break;
						case 95: subValue = global::Mist.Common.NetResult.IsNotMonthCard; break;
						case 96: subValue = global::Mist.Common.NetResult.CanNotSaleLockEquip; break;
						case 97: subValue = global::Mist.Common.NetResult.CanNotSaleSkillUpgrade; break;
						case 98: subValue = global::Mist.Common.NetResult.NotInTrainHeroList; break;
						case 99: subValue = global::Mist.Common.NetResult.NotInTrainAssistantList; break;
						case 100: subValue = global::Mist.Common.NetResult.AfterCombatAlive; break;
						case 101: subValue = global::Mist.Common.NetResult.TrainingRoomLocationNotEmpty; break;
						case 102: subValue = global::Mist.Common.NetResult.DestLocationHasExchangeHero; break;
						case 103: subValue = global::Mist.Common.NetResult.TrainArgError; break;
						case 104: subValue = global::Mist.Common.NetResult.AssistantListIsFull; break;
						case 105: subValue = global::Mist.Common.NetResult.CommonAssistantIsEmpty; break;
						case 106: subValue = global::Mist.Common.NetResult.ShopPageLockedByOtherPurchase; break;
						case 107: subValue = global::Mist.Common.NetResult.ShopPageBuyLimitIsFull; break;
						case 108: subValue = global::Mist.Common.NetResult.AlreadyBuySpecialOffer; break;
						case 109: subValue = global::Mist.Common.NetResult.NotEnoughVipLevel; break;
						case 110: subValue = global::Mist.Common.NetResult.AlreadyHangupAwardTakenTimesOut; break;
						case 111: subValue = global::Mist.Common.NetResult.AlreayNoRefreshRankTimes; break;
						case 112: subValue = global::Mist.Common.NetResult.ArgHaveFragmentCntLack; break;
						case 113: subValue = global::Mist.Common.NetResult.AlreadyBuyAssistantFragFromShop; break;
						case 114: subValue = global::Mist.Common.NetResult.NoHaveTmpAssistant; break;
						case 115: subValue = global::Mist.Common.NetResult.TmpAssistantDataBeenModified; break;
						case 116: subValue = global::Mist.Common.NetResult.CSMTaskDataError; break;
						case 117: subValue = global::Mist.Common.NetResult.CSMTaskFinish; break;
						case 118: subValue = global::Mist.Common.NetResult.CSMTaskRewardAlready; break;
						case 119: subValue = global::Mist.Common.NetResult.GemNotEnough; break;
						case 120: subValue = global::Mist.Common.NetResult.NotNeedTakeSup; break;
						case 121: subValue = global::Mist.Common.NetResult.UniqueIdIncorrect; break;
						case 122: subValue = global::Mist.Common.NetResult.ExceedTopBalance; break;
						case 123: subValue = global::Mist.Common.NetResult.FullFriendsNum; break;
						case 124: subValue = global::Mist.Common.NetResult.CantSendTopBalanceGem; break;
						case 125: subValue = global::Mist.Common.NetResult.MechanismExisted; break;
						case 126: subValue = global::Mist.Common.NetResult.StillHaveTimesToday; break;
						case 127: subValue = global::Mist.Common.NetResult.MechanismNotExisted; break;
						case 128: subValue = global::Mist.Common.NetResult.AlreadyInMechanism; break;
						case 129: subValue = global::Mist.Common.NetResult.MechanismMemberListFull; break;
						case 130: subValue = global::Mist.Common.NetResult.MechanismLevel0Full; break;
						case 131: subValue = global::Mist.Common.NetResult.MechanismOploevel2Full; break;
						case 132: subValue = global::Mist.Common.NetResult.NotEnoughPower; break;
						case 133: subValue = global::Mist.Common.NetResult.RaindowAlreadyOpen; break;
						case 134: subValue = global::Mist.Common.NetResult.RainbowBeyondMaximum; break;
						case 135: subValue = global::Mist.Common.NetResult.FriendSendGoldMaxTimes; break;
						case 136: subValue = global::Mist.Common.NetResult.GemFromGiveAwayMaxTimes; break;
						case 137: subValue = global::Mist.Common.NetResult.BBCNotOpen; break;
						case 138: subValue = global::Mist.Common.NetResult.AlreadyReceiveMechanismReward; break;
						case 139: subValue = global::Mist.Common.NetResult.CSMPNotMatchPrereqInCampaign; break;
						case 140: subValue = global::Mist.Common.NetResult.StrongCSMPError; break;
						case 141: subValue = global::Mist.Common.NetResult.ActivityNotOpen; break;
						case 142: subValue = global::Mist.Common.NetResult.LastStageNotPass; break;
						case 143: subValue = global::Mist.Common.NetResult.ActLevelBoxAwardAlreadyTaken; break;
						case 144: subValue = global::Mist.Common.NetResult.ActLevelBoxPassPointsNotEnough; break;
						case 145: subValue = global::Mist.Common.NetResult.ArgHaveGrowthCntLack; break;
						case 146: subValue = global::Mist.Common.NetResult.ErrorDailyRechargeLeastCnt; break;
						case 147: subValue = global::Mist.Common.NetResult.DailyRechargeIsAlreadyReset; break;
						case 148: subValue = global::Mist.Common.NetResult.UseItemOutOfLimit; break;
						case 149: subValue = global::Mist.Common.NetResult.HistoricalCacheDataIsEmpty; break;
						case 150: subValue = global::Mist.Common.NetResult.GrowthAccBattleReqIlegal; break;
						case 151: subValue = global::Mist.Common.NetResult.PetIsLocked; break;
						case 152: subValue = global::Mist.Common.NetResult.PetHaveAdvance; break;
						case 153: subValue = global::Mist.Common.NetResult.PetIsResolved; break;
						case 154: subValue = global::Mist.Common.NetResult.UseItemOutOfLimit2; break;
						case 155: subValue = global::Mist.Common.NetResult.EmojiOutOfLimit; break;
						case 156: subValue = global::Mist.Common.NetResult.WordsOutOfLimit; break;
						case 157: subValue = global::Mist.Common.NetResult.Unknown157; break;
						case 158: subValue = global::Mist.Common.NetResult.PetJadePointsNotEnough; break;
						case 159: subValue = global::Mist.Common.NetResult.HeroLevelNotEnough; break;
						case 160: subValue = global::Mist.Common.NetResult.TipCountNotEnough; break;
						case 161: subValue = global::Mist.Common.NetResult.ChangedRuneLimitExpire; break;
						case 162: subValue = global::Mist.Common.NetResult.ChangedRuneNumberWrong; break;
						case 163: subValue = global::Mist.Common.NetResult.GiftCodeOutOfRange; break;
						case 164: subValue = global::Mist.Common.NetResult.GiftCodeInvalid; break;
						case 165: subValue = global::Mist.Common.NetResult.GiftCodeTypeError; break;
						case 166: subValue = global::Mist.Common.NetResult.GiftCodeHadRecived; break;
						case 167: subValue = global::Mist.Common.NetResult.GiftCodeAlreadyUseExpired; break;
						case 168: subValue = global::Mist.Common.NetResult.DailyRechargeNotAchieved; break;
						case 169: subValue = global::Mist.Common.NetResult.ExistBeenBlocked; break;
						case 170: subValue = global::Mist.Common.NetResult.GiftCodeServerIdNotWatch; break;
						case 171: subValue = global::Mist.Common.NetResult.GiftCodeUserIdNotWatch; break;
						case 172: subValue = global::Mist.Common.NetResult.ExistBlockUserId; break;
						case 173: subValue = global::Mist.Common.NetResult.AlreayListenHornForbidPlayer; break;
						case 174: subValue = global::Mist.Common.NetResult.HornForbidPlayerListenHornFull; break;
						case 175: subValue = global::Mist.Common.NetResult.PetIsWear; break;
						case 176: subValue = global::Mist.Common.NetResult.PetMaxEvoLevel; break;
						case 177: subValue = global::Mist.Common.NetResult.AssistantHasWear; break;
						case 178: subValue = global::Mist.Common.NetResult.AssistantMaxEvoLevel; break;
						case 179: subValue = global::Mist.Common.NetResult.Unknown179; break;
						case 180: subValue = global::Mist.Common.NetResult.ArgHavePowerCntLack; break;
						case 181: subValue = global::Mist.Common.NetResult.OldAccountIsNotBind; break;
						case 182: subValue = global::Mist.Common.NetResult.CurrCombatGroupNotAttackable; break;
						case 183: subValue = global::Mist.Common.NetResult.AssistantAndPetCannotActivateTalentGroup; break;
						case 184: subValue = global::Mist.Common.NetResult.AssistantActivatedTalentGroupAreNotMatch; break;
						default: source.ThrowEnumException(typeof(global::Mist.Common.NetResult), enumValue); break;
                    }
	                // If field 1 appears more than once, the last value wins. The default branch
	                // throws before reaching here, so only a mapped value is stored.
	                instance.res = (global::Mist.Common.NetResult)subValue;
                    continue;
                case 2:
                    if(instance == null)
                    {
                        instance = new global::Mist.Common.S2C_BuySpecialOffer();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Read as a plain varint int32. A negative value takes ten bytes on the wire
                    // but still decodes.
                    instance.last_buy_time = (int)source.ReadInt32();
                    continue;
                case 3:
                    if(instance == null)
                    {
                        instance = new global::Mist.Common.S2C_BuySpecialOffer();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // An existing list on the instance is appended to, not replaced.
                    var fieldValueInChangedCurrency = instance.changed_currency;
                    if (fieldValueInChangedCurrency == null)
                    {
                        fieldValueInChangedCurrency = new List<global::Mist.Common.PlayerAsset>();
                    }

                    tag = source.FieldNumber;
                    // The first element's header is already consumed, so the body runs at least
                    // once. TryReadFieldHeader then takes only headers with the same field number
                    // that follow directly. A later, non-adjacent occurrence of the field comes
                    // back through the outer switch and lands in this case again.
                    do
                    {
                        // Each PlayerAsset is a length-prefixed nested message. StartSubItem
                        // limits reading to its bytes, and the matching EndSubItem must run before
                        // the next header is read so the outer position resumes just after the
                        // nested message.
                        global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Mist.Common.PlayerAsset value16 = Read((global::Mist.Common.PlayerAsset)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
                        fieldValueInChangedCurrency.Add(value16);
                    }
                    while (source.TryReadFieldHeader(tag));
                    continue;
                case 4:
                    if(instance == null)
                    {
                        instance = new global::Mist.Common.S2C_BuySpecialOffer();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    var fieldValueInChangedBattery = instance.changed_battery;
                    if (fieldValueInChangedBattery == null)
                    {
                        fieldValueInChangedBattery = new List<global::Mist.Common.PlayerAsset>();
                    }

                    tag = source.FieldNumber;
                    // Same pattern as field 3, for changed_battery.
                    do
                    {
                        global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Mist.Common.PlayerAsset value16 = Read((global::Mist.Common.PlayerAsset)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
                        fieldValueInChangedBattery.Add(value16);
                    }
                    while (source.TryReadFieldHeader(tag));
                    continue;
                case 5:
                    if(instance == null)
                    {
                        instance = new global::Mist.Common.S2C_BuySpecialOffer();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    var fieldValueInCreateItem = instance.create_item;
                    if (fieldValueInCreateItem == null)
                    {
                        fieldValueInCreateItem = new List<global::Mist.Common.ItemInfoArgs>();
                    }

                    tag = source.FieldNumber;
                    // Same pattern as field 3, with ItemInfoArgs as the nested message.
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Mist.Common.ItemInfoArgs value6 = Read((global::Mist.Common.ItemInfoArgs)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        fieldValueInCreateItem.Add(value6);
                    }
                    while (source.TryReadFieldHeader(tag));
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.S2C_BuySpecialOffer();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    var fieldValueInGoodsIdList = instance.goods_id_list;
                    if (fieldValueInGoodsIdList == null)
                    {
                        fieldValueInGoodsIdList = new List<int>();
                    }
                    // Repeated ints can arrive packed, as one length-delimited block (wire type
                    // String) holding many varints, or unpacked, with one header per element.
                    // Protobuf readers must accept both, so both branches add to the same list.
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        tag = source.FieldNumber;
                        do
                        {
                            fieldValueInGoodsIdList.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(tag));
                    }
                    else
                    {
                        global::ProtoBuf.SubItemToken st = global::ProtoBuf.ProtoReader.StartSubItem(source);

                        // Reads varints until the packed block's length is used up. An empty block
                        // adds nothing.
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            fieldValueInGoodsIdList.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(st, source);
                    }
                    continue;
                default:
                    if(instance == null)
                    {
                        instance = new global::Mist.Common.S2C_BuySpecialOffer();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Fields not handled above are kept on the instance through IExtensible
                    // instead of being skipped. The message type must implement that interface or
                    // this cast throws.
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                    continue;
            }
        }
        // A message with no fields still yields a new empty instance, so this method never returns
        // null.
        if(instance == null)
        {
            instance = new global::Mist.Common.S2C_BuySpecialOffer();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes the language-code request: field 1 as a length-delimited UTF-8 string when set, then
    /// any kept extension data.
    /// </summary>
    private static void Write(global::Mist.Common.C2S_SaveCurrLanguageCode instance, global::ProtoBuf.ProtoWriter dest)
{
    // The exact-type check makes a subclass of C2S_SaveCurrLanguageCode throw instead of being
    // written as the base type, so fields a subclass adds are never dropped without notice.
    if((object)instance.GetType() != (object)typeof(global::Mist.Common.C2S_SaveCurrLanguageCode)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_SaveCurrLanguageCode), instance.GetType()); }
    {
        var _val = instance.language_code;
        // A null language_code writes no field at all. An empty string is not null and is written
        // as a zero-length field 1.
        if (_val != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(_val, dest);
        }
    }
    // Unknown fields kept from an earlier read are written after field 1, so data this client does
    // not understand survives a round trip.
    global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
}
    /// <summary>
    /// Counterpart of the Write above. Only field 1 is known, and everything else goes to extension
    /// data.
    /// </summary>
    private static global::Mist.Common.C2S_SaveCurrLanguageCode Read(global::Mist.Common.C2S_SaveCurrLanguageCode instance, global::ProtoBuf.ProtoReader source)
{
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(instance == null)
                    {
                        instance = new global::Mist.Common.C2S_SaveCurrLanguageCode();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string val2R = source.ReadString();
                    // The null check leaves a language_code set earlier in place when no string
                    // comes back. An empty string still replaces it.
                    if (val2R != null)
                        instance.language_code = val2R;
                    // Here break only leaves the switch, and the while loop goes on to the next
                    // field header.
                    break;
                default:
                    if(instance == null)
                    {
                        instance = new global::Mist.Common.C2S_SaveCurrLanguageCode();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new global::Mist.Common.C2S_SaveCurrLanguageCode();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
