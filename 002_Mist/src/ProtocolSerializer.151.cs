using System;
using System.Collections.Generic;
using ProtoBuf.Meta;


public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Writes one reply as protobuf fields in ascending order: 1 result code, 2 changed currency, 3
	/// changed battery, 4 created items, 5 paid package goods. object_ must not be null, since its
	/// type is read at once.
	/// </summary>
	private static void Write(Mist.Common.S2C_PurchasePackageGoodsForGameAsset object_, ProtoBuf.ProtoWriter dest_)
	{
		// Only the exact type is accepted. A subclass throws here instead of being written with
		// just the base fields, because this method writes none of the fields a derived type adds.
		if(object.ReferenceEquals(object_.GetType(), typeof(Mist.Common.S2C_PurchasePackageGoodsForGameAsset)) == false)
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_PurchasePackageGoodsForGameAsset), object_.GetType());
		{
			// The value is read once, and both the switch and the exception in the default case
			// use this copy.
			Mist.Common.NetResult val = object_.res;
			// Field 1 is written on every call, Success included, with no skip for a default
			// value, so a reader always finds a result code. The header goes out before the switch
			// has checked the value.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest_);
			// The wire number comes from this table, not from a cast of the enum. Renumbering or
			// reordering NetResult members leaves the bytes unchanged, but changing any number on
			// the right changes what a reader decodes for that result. Readers must apply the same
			// mapping in reverse.
			switch(val)
			{
				// Success is written as 1, not 0, and every other case writes a higher number, so
				// this method never puts 0 in field 1.
				case Mist.Common.NetResult.Success: ProtoBuf.ProtoWriter.WriteInt32((int)1, dest_); break;
				case Mist.Common.NetResult.AlreadyExists: ProtoBuf.ProtoWriter.WriteInt32((int)2, dest_); break;
				case Mist.Common.NetResult.Failed: ProtoBuf.ProtoWriter.WriteInt32((int)3, dest_); break;
				case Mist.Common.NetResult.NotEnoughGem: ProtoBuf.ProtoWriter.WriteInt32((int)4, dest_); break;
				case Mist.Common.NetResult.NotEnoughBattery: ProtoBuf.ProtoWriter.WriteInt32((int)5, dest_); break;
				case Mist.Common.NetResult.AssetNotExist: ProtoBuf.ProtoWriter.WriteInt32((int)6, dest_); break;
				case Mist.Common.NetResult.AssetNotEnough: ProtoBuf.ProtoWriter.WriteInt32((int)7, dest_); break;
				// No member writes 8; the numbers go from 7 on the line above straight to 9 here.
				// Check what readers map 8 to before giving it to a new member.
				case Mist.Common.NetResult.GemAssetNotExist: ProtoBuf.ProtoWriter.WriteInt32((int)9, dest_); break;
				case Mist.Common.NetResult.BatteryAssetNotExist: ProtoBuf.ProtoWriter.WriteInt32((int)10, dest_); break;
				case Mist.Common.NetResult.InitBatteryAssetFail: ProtoBuf.ProtoWriter.WriteInt32((int)11, dest_); break;
				case Mist.Common.NetResult.CurrencyIdInvalid: ProtoBuf.ProtoWriter.WriteInt32((int)12, dest_); break;
				case Mist.Common.NetResult.CurrencyTypeInvalid: ProtoBuf.ProtoWriter.WriteInt32((int)13, dest_); break;
				case Mist.Common.NetResult.CurrencyPriceInvalid: ProtoBuf.ProtoWriter.WriteInt32((int)14, dest_); break;
				case Mist.Common.NetResult.AdvertisementTypeInvalid: ProtoBuf.ProtoWriter.WriteInt32((int)15, dest_); break;
				case Mist.Common.NetResult.AdvertisementCountInvalid: ProtoBuf.ProtoWriter.WriteInt32((int)16, dest_); break;
				case Mist.Common.NetResult.NotOpenAd: ProtoBuf.ProtoWriter.WriteInt32((int)17, dest_); break;
				case Mist.Common.NetResult.DoingAd: ProtoBuf.ProtoWriter.WriteInt32((int)18, dest_); break;
				case Mist.Common.NetResult.UseFreePass: ProtoBuf.ProtoWriter.WriteInt32((int)19, dest_); break;
				case Mist.Common.NetResult.AlreadyUseFreePass: ProtoBuf.ProtoWriter.WriteInt32((int)20, dest_); break;
				case Mist.Common.NetResult.AdidNotMatch: ProtoBuf.ProtoWriter.WriteInt32((int)21, dest_); break;
				case Mist.Common.NetResult.SessionNotMatch: ProtoBuf.ProtoWriter.WriteInt32((int)22, dest_); break;
				case Mist.Common.NetResult.AlreadyRequestAd: ProtoBuf.ProtoWriter.WriteInt32((int)23, dest_); break;
				case Mist.Common.NetResult.AdSessionNotMatchKey: ProtoBuf.ProtoWriter.WriteInt32((int)24, dest_); break;
				case Mist.Common.NetResult.FreePassDevideByZero: ProtoBuf.ProtoWriter.WriteInt32((int)25, dest_); break;
				case Mist.Common.NetResult.NotHuntApSatusActive: ProtoBuf.ProtoWriter.WriteInt32((int)26, dest_); break;
				case Mist.Common.NetResult.HuntApIsFullBars: ProtoBuf.ProtoWriter.WriteInt32((int)27, dest_); break;
				case Mist.Common.NetResult.CardIdNotExistInTable: ProtoBuf.ProtoWriter.WriteInt32((int)28, dest_); break;
				case Mist.Common.NetResult.CardIdAlreadyExistInPlayer: ProtoBuf.ProtoWriter.WriteInt32((int)29, dest_); break;
				case Mist.Common.NetResult.NotHuntAPInfoInPlayerData: ProtoBuf.ProtoWriter.WriteInt32((int)30, dest_); break;
				case Mist.Common.NetResult.CardUnitIdNotExistInTable: ProtoBuf.ProtoWriter.WriteInt32((int)31, dest_); break;
				case Mist.Common.NetResult.LuckyCardInfoWasEmpty: ProtoBuf.ProtoWriter.WriteInt32((int)32, dest_); break;
				case Mist.Common.NetResult.ConvertLiftSeedFail: ProtoBuf.ProtoWriter.WriteInt32((int)33, dest_); break;
				case Mist.Common.NetResult.ItemIdInvalid: ProtoBuf.ProtoWriter.WriteInt32((int)34, dest_); break;
				case Mist.Common.NetResult.ItemTimeInvalid: ProtoBuf.ProtoWriter.WriteInt32((int)35, dest_); break;
				case Mist.Common.NetResult.Layer4ItemCanNotBeCreate: ProtoBuf.ProtoWriter.WriteInt32((int)36, dest_); break;
				case Mist.Common.NetResult.ResetTimeError: ProtoBuf.ProtoWriter.WriteInt32((int)37, dest_); break;
				case Mist.Common.NetResult.SyncTimeVArdateFail: ProtoBuf.ProtoWriter.WriteInt32((int)38, dest_); break;
				case Mist.Common.NetResult.BaseTimeError: ProtoBuf.ProtoWriter.WriteInt32((int)39, dest_); break;
				case Mist.Common.NetResult.GetSvrTimeFail: ProtoBuf.ProtoWriter.WriteInt32((int)40, dest_); break;
				case Mist.Common.NetResult.RefershTimeFail: ProtoBuf.ProtoWriter.WriteInt32((int)41, dest_); break;
				case Mist.Common.NetResult.OpenTimeFail: ProtoBuf.ProtoWriter.WriteInt32((int)42, dest_); break;
				case Mist.Common.NetResult.CloseTimeFail: ProtoBuf.ProtoWriter.WriteInt32((int)43, dest_); break;
				case Mist.Common.NetResult.OpenCloseTimeFail: ProtoBuf.ProtoWriter.WriteInt32((int)44, dest_); break;
				case Mist.Common.NetResult.GetTimeFail: ProtoBuf.ProtoWriter.WriteInt32((int)45, dest_); break;
				case Mist.Common.NetResult.SetTimeFail: ProtoBuf.ProtoWriter.WriteInt32((int)46, dest_); break;
				case Mist.Common.NetResult.CheckOpenCloseFail: ProtoBuf.ProtoWriter.WriteInt32((int)47, dest_); break;
				case Mist.Common.NetResult.FreeCheckOpenCloseFail: ProtoBuf.ProtoWriter.WriteInt32((int)48, dest_); break;
				case Mist.Common.NetResult.NoLv2Item: ProtoBuf.ProtoWriter.WriteInt32((int)49, dest_); break;
				case Mist.Common.NetResult.NotEnoughCardInStock: ProtoBuf.ProtoWriter.WriteInt32((int)50, dest_); break;
				case Mist.Common.NetResult.BingoSpecialBonusRankError: ProtoBuf.ProtoWriter.WriteInt32((int)51, dest_); break;
				case Mist.Common.NetResult.LotteryTimesOverPlayerLimit: ProtoBuf.ProtoWriter.WriteInt32((int)52, dest_); break;
				case Mist.Common.NetResult.NotLotteryCardInStock: ProtoBuf.ProtoWriter.WriteInt32((int)53, dest_); break;
				case Mist.Common.NetResult.NormalLotteryVoActiveNotExist: ProtoBuf.ProtoWriter.WriteInt32((int)54, dest_); break;
				case Mist.Common.NetResult.RareLotteryVoActiveNotExist: ProtoBuf.ProtoWriter.WriteInt32((int)55, dest_); break;
				case Mist.Common.NetResult.TicketVoActiveNotExist: ProtoBuf.ProtoWriter.WriteInt32((int)56, dest_); break;
				case Mist.Common.NetResult.UpdateReigsterInfoFail: ProtoBuf.ProtoWriter.WriteInt32((int)57, dest_); break;
				case Mist.Common.NetResult.BingoForceAllocationCallError: ProtoBuf.ProtoWriter.WriteInt32((int)58, dest_); break;
				case Mist.Common.NetResult.EndOfBonusTime: ProtoBuf.ProtoWriter.WriteInt32((int)59, dest_); break;
				case Mist.Common.NetResult.LotteryPeriodError: ProtoBuf.ProtoWriter.WriteInt32((int)60, dest_); break;
				case Mist.Common.NetResult.LotterySessionMismatch: ProtoBuf.ProtoWriter.WriteInt32((int)61, dest_); break;
				case Mist.Common.NetResult.BingoForceAllocationMaxTimeOver: ProtoBuf.ProtoWriter.WriteInt32((int)62, dest_); break;
				case Mist.Common.NetResult.SaleGoodsTargetError: ProtoBuf.ProtoWriter.WriteInt32((int)63, dest_); break;
				case Mist.Common.NetResult.SaleGoodsDataEmpty: ProtoBuf.ProtoWriter.WriteInt32((int)64, dest_); break;
				case Mist.Common.NetResult.ExchangeGoodsDataEmpty: ProtoBuf.ProtoWriter.WriteInt32((int)65, dest_); break;
				case Mist.Common.NetResult.ExchangeGoodsIdError: ProtoBuf.ProtoWriter.WriteInt32((int)66, dest_); break;
				case Mist.Common.NetResult.PurchaseGoodsIdError: ProtoBuf.ProtoWriter.WriteInt32((int)67, dest_); break;
				case Mist.Common.NetResult.EventGoodsNotEnough: ProtoBuf.ProtoWriter.WriteInt32((int)68, dest_); break;
				case Mist.Common.NetResult.EventGoodsFailWithExchange: ProtoBuf.ProtoWriter.WriteInt32((int)69, dest_); break;
				case Mist.Common.NetResult.EventGoodsFailWithSale: ProtoBuf.ProtoWriter.WriteInt32((int)70, dest_); break;
				case Mist.Common.NetResult.EventGoodsFailWithIapArgs: ProtoBuf.ProtoWriter.WriteInt32((int)71, dest_); break;
				case Mist.Common.NetResult.EventValueMayNullWithAddEventAsset: ProtoBuf.ProtoWriter.WriteInt32((int)72, dest_); break;
				case Mist.Common.NetResult.EventValueInvalidWithAddEventAsset: ProtoBuf.ProtoWriter.WriteInt32((int)73, dest_); break;
				case Mist.Common.NetResult.CreateCardInfosInDailyMemoryTable: ProtoBuf.ProtoWriter.WriteInt32((int)74, dest_); break;
				case Mist.Common.NetResult.GetTestCardDataFromDailyMemoryTable: ProtoBuf.ProtoWriter.WriteInt32((int)75, dest_); break;
				case Mist.Common.NetResult.GetTestCardFlagFromDailyMemoryTable: ProtoBuf.ProtoWriter.WriteInt32((int)76, dest_); break;
				case Mist.Common.NetResult.GetDailyProbabilityByLevelFromDailyMemoryTable: ProtoBuf.ProtoWriter.WriteInt32((int)77, dest_); break;
				case Mist.Common.NetResult.GetFixProbabilityByLevelFromDailyMemoryTable: ProtoBuf.ProtoWriter.WriteInt32((int)78, dest_); break;
				case Mist.Common.NetResult.GetCardInitPoolTooMuchErrorInDailyMemoryTable: ProtoBuf.ProtoWriter.WriteInt32((int)79, dest_); break;
				case Mist.Common.NetResult.GetCardPoolTooMuchErrorInDailyMemoryTable: ProtoBuf.ProtoWriter.WriteInt32((int)80, dest_); break;
				case Mist.Common.NetResult.GetLayer1BoxProbabilityFromDailyMemoryTable: ProtoBuf.ProtoWriter.WriteInt32((int)81, dest_); break;
				case Mist.Common.NetResult.GetLayer2BoxProbabilityFromDailyMemoryTable: ProtoBuf.ProtoWriter.WriteInt32((int)82, dest_); break;
				case Mist.Common.NetResult.GetLayer3BoxProbabilityFromDailyMemoryTable: ProtoBuf.ProtoWriter.WriteInt32((int)83, dest_); break;
				case Mist.Common.NetResult.GetLayer4BoxProbabilityFromDailyMemoryTable: ProtoBuf.ProtoWriter.WriteInt32((int)84, dest_); break;
				case Mist.Common.NetResult.GetLayer1PlusBoxProbabilityFromDailyMemoryTable: ProtoBuf.ProtoWriter.WriteInt32((int)85, dest_); break;
				case Mist.Common.NetResult.GetLayer2PlusBoxProbabilityFromDailyMemoryTable: ProtoBuf.ProtoWriter.WriteInt32((int)86, dest_); break;
				case Mist.Common.NetResult.GetShelfInfoFromShelfLifeManager: ProtoBuf.ProtoWriter.WriteInt32((int)87, dest_); break;
				case Mist.Common.NetResult.GetLayer1ForceItemIdFromShelfLifeManager: ProtoBuf.ProtoWriter.WriteInt32((int)88, dest_); break;
				case Mist.Common.NetResult.GetFriendPieceReward: ProtoBuf.ProtoWriter.WriteInt32((int)89, dest_); break;
				case Mist.Common.NetResult.GetTopOverLimit: ProtoBuf.ProtoWriter.WriteInt32((int)90, dest_); break;
				case Mist.Common.NetResult.AllLv4ItemCreated: ProtoBuf.ProtoWriter.WriteInt32((int)91, dest_); break;
				case Mist.Common.NetResult.AllCardCreated: ProtoBuf.ProtoWriter.WriteInt32((int)92, dest_); break;
				case Mist.Common.NetResult.AllCardAndLv4Created: ProtoBuf.ProtoWriter.WriteInt32((int)93, dest_); break;
				case Mist.Common.NetResult.GachaLimit: ProtoBuf.ProtoWriter.WriteInt32((int)94, dest_); break;
				case Mist.Common.NetResult.InvalidatedPurchase: ProtoBuf.ProtoWriter.WriteInt32((int)95, dest_); break;
				case Mist.Common.NetResult.AlreadyRegisterPurchase: ProtoBuf.ProtoWriter.WriteInt32((int)96, dest_); break;
				case Mist.Common.NetResult.InvalidatedCryptogram: ProtoBuf.ProtoWriter.WriteInt32((int)97, dest_); break;
				case Mist.Common.NetResult.InvalidatedResponse: ProtoBuf.ProtoWriter.WriteInt32((int)98, dest_); break;
				case Mist.Common.NetResult.TreasureItemUseEffectNotExist: ProtoBuf.ProtoWriter.WriteInt32((int)99, dest_); break;
				case Mist.Common.NetResult.TreasureItemUseEffectTypeError: ProtoBuf.ProtoWriter.WriteInt32((int)100, dest_); break;
				case Mist.Common.NetResult.CoverUseEffectItemIdNotExist: ProtoBuf.ProtoWriter.WriteInt32((int)101, dest_); break;
				case Mist.Common.NetResult.CoverUseEffectItemIdTypeError: ProtoBuf.ProtoWriter.WriteInt32((int)102, dest_); break;
				case Mist.Common.NetResult.BoxIndexNotInited: ProtoBuf.ProtoWriter.WriteInt32((int)103, dest_); break;
				case Mist.Common.NetResult.BoxIndexInvalied: ProtoBuf.ProtoWriter.WriteInt32((int)104, dest_); break;
				case Mist.Common.NetResult.RoomIndexNotInited: ProtoBuf.ProtoWriter.WriteInt32((int)105, dest_); break;
				case Mist.Common.NetResult.RoomIndexInvalied: ProtoBuf.ProtoWriter.WriteInt32((int)106, dest_); break;
				case Mist.Common.NetResult.RiceRemoveFail: ProtoBuf.ProtoWriter.WriteInt32((int)107, dest_); break;
				case Mist.Common.NetResult.HairAdornmentError: ProtoBuf.ProtoWriter.WriteInt32((int)108, dest_); break;
				case Mist.Common.NetResult.ShelfLifeCoverDataEmpty: ProtoBuf.ProtoWriter.WriteInt32((int)109, dest_); break;
				case Mist.Common.NetResult.ShelfLife1Type1DataEmpty: ProtoBuf.ProtoWriter.WriteInt32((int)110, dest_); break;
				case Mist.Common.NetResult.ShelfLife1Type2DataEmpty: ProtoBuf.ProtoWriter.WriteInt32((int)111, dest_); break;
				case Mist.Common.NetResult.ShelfLife1Type3DataEmpty: ProtoBuf.ProtoWriter.WriteInt32((int)112, dest_); break;
				case Mist.Common.NetResult.ShelfLife2Type1DataEmpty: ProtoBuf.ProtoWriter.WriteInt32((int)113, dest_); break;
				case Mist.Common.NetResult.ShelfLife2Type2DataEmpty: ProtoBuf.ProtoWriter.WriteInt32((int)114, dest_); break;
				case Mist.Common.NetResult.ShelfLife2Type3DataEmpty: ProtoBuf.ProtoWriter.WriteInt32((int)115, dest_); break;
				case Mist.Common.NetResult.FriendPieceRewardComplete: ProtoBuf.ProtoWriter.WriteInt32((int)116, dest_); break;
				case Mist.Common.NetResult.TopOverLimit: ProtoBuf.ProtoWriter.WriteInt32((int)117, dest_); break;
				case Mist.Common.NetResult.FriendPieceSidDataInvalid: ProtoBuf.ProtoWriter.WriteInt32((int)118, dest_); break;
				case Mist.Common.NetResult.FinalCardInfoNotExist: ProtoBuf.ProtoWriter.WriteInt32((int)119, dest_); break;
				case Mist.Common.NetResult.FinalCardInfoUseTypeMatchedNoItem: ProtoBuf.ProtoWriter.WriteInt32((int)120, dest_); break;
				case Mist.Common.NetResult.FinalCardInfoResetTimeOver: ProtoBuf.ProtoWriter.WriteInt32((int)121, dest_); break;
				case Mist.Common.NetResult.EventGoodsFailWithKumaInfo: ProtoBuf.ProtoWriter.WriteInt32((int)122, dest_); break;
				case Mist.Common.NetResult.EventGoodsFailWithEventItemUseData: ProtoBuf.ProtoWriter.WriteInt32((int)123, dest_); break;
				case Mist.Common.NetResult.EventGoodsFailWithEventContentData: ProtoBuf.ProtoWriter.WriteInt32((int)124, dest_); break;
				case Mist.Common.NetResult.GetSafeAreaItemInfoDataEmpty: ProtoBuf.ProtoWriter.WriteInt32((int)125, dest_); break;
				case Mist.Common.NetResult.GetSafeAreaItemInfoError: ProtoBuf.ProtoWriter.WriteInt32((int)126, dest_); break;
				case Mist.Common.NetResult.SnowManInitError: ProtoBuf.ProtoWriter.WriteInt32((int)127, dest_); break;
				case Mist.Common.NetResult.EventPointMaxError: ProtoBuf.ProtoWriter.WriteInt32((int)128, dest_); break;
				case Mist.Common.NetResult.EventPointIncreaseError: ProtoBuf.ProtoWriter.WriteInt32((int)129, dest_); break;
				case Mist.Common.NetResult.MemoryCardInfosCreateError: ProtoBuf.ProtoWriter.WriteInt32((int)130, dest_); break;
				case Mist.Common.NetResult.PreMemoryCardDataError: ProtoBuf.ProtoWriter.WriteInt32((int)131, dest_); break;
				case Mist.Common.NetResult.TradeGoodsIdError: ProtoBuf.ProtoWriter.WriteInt32((int)132, dest_); break;
				case Mist.Common.NetResult.TradeGoodsDataEmpty: ProtoBuf.ProtoWriter.WriteInt32((int)133, dest_); break;
				case Mist.Common.NetResult.EventGoodsFailWithTradeGoods: ProtoBuf.ProtoWriter.WriteInt32((int)134, dest_); break;
				case Mist.Common.NetResult.PremiumCollectionInfoDataIsEmpty: ProtoBuf.ProtoWriter.WriteInt32((int)135, dest_); break;
				case Mist.Common.NetResult.InvalidPremiumCollectionItemCount: ProtoBuf.ProtoWriter.WriteInt32((int)136, dest_); break;
				case Mist.Common.NetResult.CollectPremiumCollectionAchieveError: ProtoBuf.ProtoWriter.WriteInt32((int)137, dest_); break;
				case Mist.Common.NetResult.InvalidPremiumCollectionItemValue: ProtoBuf.ProtoWriter.WriteInt32((int)138, dest_); break;
				case Mist.Common.NetResult.PremiumCollectionAchieveAddCountError: ProtoBuf.ProtoWriter.WriteInt32((int)139, dest_); break;
				case Mist.Common.NetResult.PremiumCollectionCountIsNotMatch: ProtoBuf.ProtoWriter.WriteInt32((int)140, dest_); break;
				case Mist.Common.NetResult.PremiumCollectionItemIdError: ProtoBuf.ProtoWriter.WriteInt32((int)141, dest_); break;
				case Mist.Common.NetResult.InvalidPremiumCollectionAchieveCount: ProtoBuf.ProtoWriter.WriteInt32((int)142, dest_); break;
				case Mist.Common.NetResult.AchieveRewardDataIsEmpty: ProtoBuf.ProtoWriter.WriteInt32((int)143, dest_); break;
				case Mist.Common.NetResult.AchieveRewardDataCountError: ProtoBuf.ProtoWriter.WriteInt32((int)144, dest_); break;
				case Mist.Common.NetResult.AchieveRewardDataIndexNotMatch: ProtoBuf.ProtoWriter.WriteInt32((int)145, dest_); break;
				case Mist.Common.NetResult.AchieveRewardDataSidIsNotMatch: ProtoBuf.ProtoWriter.WriteInt32((int)146, dest_); break;
				case Mist.Common.NetResult.AchieveRewardDataIndexError: ProtoBuf.ProtoWriter.WriteInt32((int)147, dest_); break;
				case Mist.Common.NetResult.PremiumCollectionInfoNotExist: ProtoBuf.ProtoWriter.WriteInt32((int)148, dest_); break;
				case Mist.Common.NetResult.PayproviderServerError: ProtoBuf.ProtoWriter.WriteInt32((int)149, dest_); break;
				case Mist.Common.NetResult.PayproviderCookieError: ProtoBuf.ProtoWriter.WriteInt32((int)150, dest_); break;
				case Mist.Common.NetResult.PayproviderRetryError: ProtoBuf.ProtoWriter.WriteInt32((int)151, dest_); break;
				case Mist.Common.NetResult.Exbattle_7th_ItemNotEnough: ProtoBuf.ProtoWriter.WriteInt32((int)152, dest_); break;
				case Mist.Common.NetResult.Exbattle_7th_MaxLoginCountToday: ProtoBuf.ProtoWriter.WriteInt32((int)153, dest_); break;
				case Mist.Common.NetResult.Exbattle_7th_NeedNewOpenLoginToday: ProtoBuf.ProtoWriter.WriteInt32((int)154, dest_); break;
				case Mist.Common.NetResult.Exbattle_7th_LoginFail: ProtoBuf.ProtoWriter.WriteInt32((int)155, dest_); break;
				case Mist.Common.NetResult.NotInited: ProtoBuf.ProtoWriter.WriteInt32((int)156, dest_); break;
				case Mist.Common.NetResult.NotOpened: ProtoBuf.ProtoWriter.WriteInt32((int)157, dest_); break;
				case Mist.Common.NetResult.AlreadyFinished: ProtoBuf.ProtoWriter.WriteInt32((int)158, dest_); break;
				case Mist.Common.NetResult.StageCountIsZero: ProtoBuf.ProtoWriter.WriteInt32((int)159, dest_); break;
				case Mist.Common.NetResult.StageIdNotMatch: ProtoBuf.ProtoWriter.WriteInt32((int)160, dest_); break;
				case Mist.Common.NetResult.InvalidStageId: ProtoBuf.ProtoWriter.WriteInt32((int)161, dest_); break;
				case Mist.Common.NetResult.HpTooLow: ProtoBuf.ProtoWriter.WriteInt32((int)162, dest_); break;
				case Mist.Common.NetResult.ChallengeNumberMismatch: ProtoBuf.ProtoWriter.WriteInt32((int)163, dest_); break;
				case Mist.Common.NetResult.AlreadyChose: ProtoBuf.ProtoWriter.WriteInt32((int)164, dest_); break;
				case Mist.Common.NetResult.WithoutCash: ProtoBuf.ProtoWriter.WriteInt32((int)165, dest_); break;
				case Mist.Common.NetResult.CashNotUpOneYet: ProtoBuf.ProtoWriter.WriteInt32((int)166, dest_); break;
				case Mist.Common.NetResult.CashLinked: ProtoBuf.ProtoWriter.WriteInt32((int)167, dest_); break;
				case Mist.Common.NetResult.NOT_EXIST_FUSION_CARDID_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)168, dest_); break;
				case Mist.Common.NetResult.CARD_LEVEL_255_MAX_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)169, dest_); break;
				case Mist.Common.NetResult.GREEN_LINE_LEVEL_ALL_MAX_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)170, dest_); break;
				case Mist.Common.NetResult.NOT_EXIST_FUSION_CARD_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)171, dest_); break;
				case Mist.Common.NetResult.NOT_EXIST_FUSION_LOG_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)172, dest_); break;
				case Mist.Common.NetResult.CARD_LEVEL_255_MAX_ERROR_IN_FUSION: ProtoBuf.ProtoWriter.WriteInt32((int)173, dest_); break;
				case Mist.Common.NetResult.FUSION_LEVEL_NUMBER_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)174, dest_); break;
				case Mist.Common.NetResult.NOT_ENOUGH_BATTERY_FOR_FUSION_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)175, dest_); break;
				case Mist.Common.NetResult.FUSION_INFO_TABLE_IS_EMPTY_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)176, dest_); break;
				case Mist.Common.NetResult.BONUS_SPECIAL_731_NOT_INIT_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)177, dest_); break;
				case Mist.Common.NetResult.IAP_ITEM_PACKAGE_NOT_EXIST: ProtoBuf.ProtoWriter.WriteInt32((int)178, dest_); break;
				case Mist.Common.NetResult.IAP_REWARD_PACK_INFO_NOT_EXIST: ProtoBuf.ProtoWriter.WriteInt32((int)179, dest_); break;
				case Mist.Common.NetResult.IAP_REWARD_CONTENT_DATA_NOT_EXIST: ProtoBuf.ProtoWriter.WriteInt32((int)180, dest_); break;
				case Mist.Common.NetResult.IAP_REWARD_CONTENT_TYPE_NOT_MATCH: ProtoBuf.ProtoWriter.WriteInt32((int)181, dest_); break;
				case Mist.Common.NetResult.IAP_REWARD_CONTENT_PAIR_DATA_COUNT_MISS: ProtoBuf.ProtoWriter.WriteInt32((int)182, dest_); break;
				case Mist.Common.NetResult.IAP_REWARD_CONTENT_PAIR_DATA_COUNT_OVER: ProtoBuf.ProtoWriter.WriteInt32((int)183, dest_); break;
				case Mist.Common.NetResult.IAP_REWARD_CONTENT_ITEM_ID_TYPE_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)184, dest_); break;
				// Any value without a case ends here and throws. That includes a new NetResult
				// member and an integer cast to NetResult, so a new member needs its own case and
				// an unused wire number before it can be sent in this reply. The field 1 header is
				// already written when this throws, so the writer holds a partial message and its
				// output should be discarded.
				default: ProtoBuf.ProtoWriter.ThrowEnumException(dest_, val); break;
			}
		}
		// Each element gets its own field-2 header, so the list goes out as a repeated field in
		// list order. A null list and an empty list both write nothing, and a reader cannot tell
		// them apart.
		if(object_.changed_currency != null)
		{
			List<Mist.Common.PlayerAsset> list1 = object_.changed_currency;
			// Changing this list while it is being written makes the enumerator throw
			// InvalidOperationException, with the message left half written.
			foreach(Mist.Common.PlayerAsset e1 in list1)
			{
				// WireType.String is the length-delimited wire type that embedded messages need.
				// With any other wire type a reader can neither parse nor skip the element.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest_);
				// The length of the nested message is only known after Write returns. The token
				// from StartSubItem must therefore reach EndSubItem for the same element. An
				// unbalanced pair leaves the length prefix, and with it the outer message,
				// unreadable.
				ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(e1, dest_);
				// Overload resolution picks the PlayerAsset writer for each element. The element's
				// fields land inside the sub-item opened just above.
				Write(e1, dest_);
				ProtoBuf.ProtoWriter.EndSubItem(token_, dest_);
			}
		}
		// Field 3 follows the same scheme as field 2: one header and one length-delimited sub-item
		// per element, and nothing for a null or empty list.
		if(object_.changed_battery != null)
		{
			List<Mist.Common.PlayerAsset> list2 = object_.changed_battery;
			foreach(Mist.Common.PlayerAsset e2 in list2)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest_);
				ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(e2, dest_);
				Write(e2, dest_);
				ProtoBuf.ProtoWriter.EndSubItem(token_, dest_);
			}
		}
		// Field 4 holds ItemInfoArgs elements, written in list order, each in its own
		// length-delimited sub-item.
		if(object_.create_item != null)
		{
			List<Mist.Common.ItemInfoArgs> list3 = object_.create_item;
			foreach(Mist.Common.ItemInfoArgs e3 in list3)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest_);
				ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(e3, dest_);
				Write(e3, dest_);
				ProtoBuf.ProtoWriter.EndSubItem(token_, dest_);
			}
		}
		// Field 5, the paid package goods, is the last of the known fields. A null or empty list
		// writes nothing here, as with the lists above.
		if(object_.paidPackageGoodsList != null)
		{
			List<Mist.Common.PaidPackageGoods> list4 = object_.paidPackageGoodsList;
			foreach(Mist.Common.PaidPackageGoods e4 in list4)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest_);
				ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(e4, dest_);
				Write(e4, dest_);
				ProtoBuf.ProtoWriter.EndSubItem(token_, dest_);
			}
		}
		// This runs last, so any unknown fields the object kept from an earlier read follow fields
		// 1 to 5 and pass through unchanged. An object holding no such data adds nothing.
		ProtoBuf.ProtoWriter.AppendExtensionData(object_, dest_);
	}
}
