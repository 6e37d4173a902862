using System;
using System.Collections. Generic ;

using ProtoBuf ;

using Mist.Common ;

public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel  {
#pragma warning disable 1591,612,618,1570,1587
		/// <summary>
		/// Writes one S2C_GetPushStatus as protobuf fields 1 to 5 in ascending order, followed by
		/// any extension data. It writes no length prefix or end marker of its own, so framing is
		/// left to the caller. Example: res CommomSuccess, resCode 0 and only allowGamePush true
		/// give the bytes 08 01 10 00 20 01. Each header byte is (field &lt;&lt; 3) | 0, the varint
		/// wire type.
		/// </summary>
		private static void Write( Mist.Common.S2C_GetPushStatus _S_2_C_GetPushStatus, global::ProtoBuf.ProtoWriter dest){
		// Only the exact type is accepted, because this writer knows just the members of
		// S2C_GetPushStatus and would silently drop anything a subclass adds. A derived instance
		// throws here before any byte is written. A null argument fails on GetType with a
		// NullReferenceException, also before any output.
		if (!object.ReferenceEquals(_S_2_C_GetPushStatus.GetType(), typeof(global::Mist.Common.S2C_GetPushStatus))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_GetPushStatus), _S_2_C_GetPushStatus.GetType());
		 global::Mist.Common.NetResult _res = _S_2_C_GetPushStatus.res;
		// The header for field 1 is written before the switch chooses a value. If the switch
		// reaches its default and throws, dest already holds this header with no value after it,
		// so output from a failed call must be discarded, not sent.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// The number written comes from the literal in each case, not from the enum's underlying
		// value. Changing or reordering members in NetResult therefore does not move them on the
		// wire, but changing any literal here breaks readers that decode with the old table.
		switch (_res) {
			// CommomSuccess is written as 1, which together with the header gives the two bytes 08
			// 01.
			case Mist.Common.NetResult.CommomSuccess: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)1, dest); break;
			case Mist.Common.NetResult.CommomFailed: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)2, dest); break;
			case Mist.Common.NetResult.Disconnect: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)3, dest); break;
			case Mist.Common.NetResult.ConnectSuccess: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)4, dest); break;
			case Mist.Common.NetResult.ConnectFailed: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)5, dest); break;
			case Mist.Common.NetResult.ReconnectSuccess: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)6, dest); break;
			case Mist.Common.NetResult.ReconnectFailed: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)7, dest); break;
			// No member is written as 8: ReconnectFailed takes 7 and MsgEmpty takes 9, so 8 never
			// appears in field 1 from this writer.
			case Mist.Common.NetResult.MsgEmpty: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)9, dest); break;
			case Mist.Common.NetResult.MsgTimeOut: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)10, dest); break;
			case Mist.Common.NetResult.MsgRepetition: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)11, dest); break;
			case Mist.Common.NetResult.MsgFormatErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)12, dest); break;
			case Mist.Common.NetResult.MsgVerifyErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)13, dest); break;
			case Mist.Common.NetResult.ParameterErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)14, dest); break;
			case Mist.Common.NetResult.GameIDErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)15, dest); break;
			case Mist.Common.NetResult.IEnumNoFind: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)16, dest); break;
			case Mist.Common.NetResult.PackageInfoDataErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)17, dest); break;
			case Mist.Common.NetResult.GetPublishInfoErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)18, dest); break;
			case Mist.Common.NetResult.GetPackageInfoErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)19, dest); break;
			case Mist.Common.NetResult.InnerRemoteBackNullErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)20, dest); break;
			case Mist.Common.NetResult.CancelledError: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)21, dest); break;
			case Mist.Common.NetResult.CancelledCannotError: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)22, dest); break;
			case Mist.Common.NetResult.HpdisEmpty: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)23, dest); break;
			case Mist.Common.NetResult.ConnectDBErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)24, dest); break;
			case Mist.Common.NetResult.InitDBErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)25, dest); break;
			case Mist.Common.NetResult.GetEnumerateTrue: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)26, dest); break;
			case Mist.Common.NetResult.MsgReNameMove: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)27, dest); break;
			case Mist.Common.NetResult.MsgMoveUndefined: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)28, dest); break;
			case Mist.Common.NetResult.OperatorONGameRoom: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)29, dest); break;
			case Mist.Common.NetResult.OperatorONGameState: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)30, dest); break;
			case Mist.Common.NetResult.OperatorONBlockchain: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)31, dest); break;
			case Mist.Common.NetResult.NoConnectHB: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)32, dest); break;
			case Mist.Common.NetResult.ThreadClose: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)33, dest); break;
			case Mist.Common.NetResult.UserNamePassWordErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)34, dest); break;
			case Mist.Common.NetResult.UserSecondPassWordErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)35, dest); break;
			case Mist.Common.NetResult.YouAreBan: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)36, dest); break;
			case Mist.Common.NetResult.IDNotExist: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)37, dest); break;
			case Mist.Common.NetResult.ModifyInfoFailed: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)38, dest); break;
			case Mist.Common.NetResult.DataSubmissionFailed: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)39, dest); break;
			case Mist.Common.NetResult.Registered: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)40, dest); break;
			case Mist.Common.NetResult.IPNum: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)41, dest); break;
			case Mist.Common.NetResult.NowNTimeLimit: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)42, dest); break;
			case Mist.Common.NetResult.AccountNameCanBAd: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)43, dest); break;
			case Mist.Common.NetResult.FundPasswordCanBad: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)44, dest); break;
			case Mist.Common.NetResult.EmailErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)45, dest); break;
			case Mist.Common.NetResult.PhoneNumberErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)46, dest); break;
			case Mist.Common.NetResult.SafeAnswerErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)47, dest); break;
			case Mist.Common.NetResult.NameNotExist: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)48, dest); break;
			case Mist.Common.NetResult.NameExist: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)49, dest); break;
			case Mist.Common.NetResult.UserIDErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)50, dest); break;
			case Mist.Common.NetResult.AddressErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)51, dest); break;
			case Mist.Common.NetResult.AnswerErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)52, dest); break;
			case Mist.Common.NetResult.MoneyNoEnough: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)53, dest); break;
			case Mist.Common.NetResult.ProfitNoEnough: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)54, dest); break;
			case Mist.Common.NetResult.AwardNoEnough: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)55, dest); break;
			case Mist.Common.NetResult.BetNoEnough: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)56, dest); break;
			case Mist.Common.NetResult.MoneyBetNoEnough: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)57, dest); break;
			case Mist.Common.NetResult.MoneyPerBetNoEnough: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)58, dest); break;
			case Mist.Common.NetResult.MoneyChangeErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)59, dest); break;
			case Mist.Common.NetResult.ExistRealName: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)60, dest); break;
			case Mist.Common.NetResult.BeBookkeepingNo: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)61, dest); break;
			case Mist.Common.NetResult.MoneyNoEnoughCount: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)62, dest); break;
			case Mist.Common.NetResult.CreditNoEnough: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)63, dest); break;
			case Mist.Common.NetResult.BeBookkeepingYes: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)64, dest); break;
			case Mist.Common.NetResult.ColorOrDiceSet: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)65, dest); break;
			case Mist.Common.NetResult.ColorOrDiceErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)66, dest); break;
			case Mist.Common.NetResult.MoneyComparison: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)67, dest); break;
			case Mist.Common.NetResult.BetInvalid: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)68, dest); break;
			case Mist.Common.NetResult.NotQuerylosers: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)69, dest); break;
			case Mist.Common.NetResult.TimeOutQuerylosers: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)70, dest); break;
			case Mist.Common.NetResult.BankBalance: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)71, dest); break;
			case Mist.Common.NetResult.BankChangeErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)72, dest); break;
			case Mist.Common.NetResult.TimeOutGetExchangeCode: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)73, dest); break;
			case Mist.Common.NetResult.SafeAdata: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)74, dest); break;
			case Mist.Common.NetResult.NotExchange: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)75, dest); break;
			case Mist.Common.NetResult.TimeOutChangeEnchange: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)76, dest); break;
			case Mist.Common.NetResult.WaitCommitData: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)77, dest); break;
			case Mist.Common.NetResult.NowCombatEffectivenessErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)78, dest); break;
			case Mist.Common.NetResult.NowAwardErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)79, dest); break;
			case Mist.Common.NetResult.RankingSort: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)80, dest); break;
			case Mist.Common.NetResult.NotRefuseBait: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)81, dest); break;
			case Mist.Common.NetResult.ListMoreErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)82, dest); break;
			case Mist.Common.NetResult.ExtractingCode: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)83, dest); break;
			case Mist.Common.NetResult.RemoteBackNullErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)84, dest); break;
			case Mist.Common.NetResult.AddDataBaseErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)85, dest); break;
			case Mist.Common.NetResult.NoCancellation: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)86, dest); break;
			case Mist.Common.NetResult.IDExist: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)87, dest); break;
			case Mist.Common.NetResult.IDExistUnchecked: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)88, dest); break;
			case Mist.Common.NetResult.NoAlreadyFavorites: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)89, dest); break;
			case Mist.Common.NetResult.ShopCancellation: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)90, dest); break;
			case Mist.Common.NetResult.TwiceOperatorShop: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)91, dest); break;
			case Mist.Common.NetResult.NumberMaximum: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)92, dest); break;
			case Mist.Common.NetResult.NoShop: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)93, dest); break;
			case Mist.Common.NetResult.SecondPwdNull: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)94, dest); break;
			case Mist.Common.NetResult.TimeShort: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)95, dest); break;
			case Mist.Common.NetResult.DownLineInitialPrice: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)96, dest); break;
			case Mist.Common.NetResult.DownLineRemainPrice: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)97, dest); break;
			case Mist.Common.NetResult.UpdownPriceWrongfully: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)98, dest); break;
			case Mist.Common.NetResult.SalesRecord: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)99, dest); break;
			case Mist.Common.NetResult.SetRuleBadRange: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)100, dest); break;
			case Mist.Common.NetResult.NowIsAgent: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)101, dest); break;
			case Mist.Common.NetResult.ApplyInNationalTimeLimit: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)102, dest); break;
			case Mist.Common.NetResult.AlreadyApplyAgent: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)103, dest); break;
			case Mist.Common.NetResult.NotHaveReferrer: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)104, dest); break;
			case Mist.Common.NetResult.TimeNotEnough: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)105, dest); break;
			case Mist.Common.NetResult.RuleBadRange: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)106, dest); break;
			case Mist.Common.NetResult.ProxyIDErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)107, dest); break;
			case Mist.Common.NetResult.ProfitMatchingRatio: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)108, dest); break;
			case Mist.Common.NetResult.TrainAiCode: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)109, dest); break;
			case Mist.Common.NetResult.TrainAiTimeOut: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)110, dest); break;
			case Mist.Common.NetResult.TrainAiErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)111, dest); break;
			case Mist.Common.NetResult.NoBuyLot: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)112, dest); break;
			case Mist.Common.NetResult.VerificationCancel: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)113, dest); break;
			case Mist.Common.NetResult.OpenLotType: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)114, dest); break;
			case Mist.Common.NetResult.GetTresultTimeLimit: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)115, dest); break;
			case Mist.Common.NetResult.SendToServerEvent: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)116, dest); break;
			case Mist.Common.NetResult.NetNoExistsContractGame: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)117, dest); break;
			case Mist.Common.NetResult.NetNoExistsContractRoom: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)118, dest); break;
			case Mist.Common.NetResult.NetGameRecordVersionErr: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)119, dest); break;
			case Mist.Common.NetResult.NetNoExistsContractTableGame: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)120, dest); break;
			case Mist.Common.NetResult.NoExistsContractSetGameInfo: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)121, dest); break;
			case Mist.Common.NetResult.NoExistsContractGetData: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)122, dest); break;
			case Mist.Common.NetResult.NoExistsContractSetData: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)123, dest); break;
			case Mist.Common.NetResult.NetContractNoGetWebSet: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)124, dest); break;
			case Mist.Common.NetResult.NetGameRoomMin: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)125, dest); break;
			case Mist.Common.NetResult.ShopMessageTimeLimit: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)126, dest); break;
			case Mist.Common.NetResult.ShopMessageUpType: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)127, dest); break;
			// This is the first code that needs two varint bytes. Codes up to 127 fit in one byte,
			// and from 128 on they take two, so 184 for TransferEventSave is written as B8 01.
			case Mist.Common.NetResult.AssetsRepetition: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)128, dest); break;
			case Mist.Common.NetResult.GetPresentOverLimit: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)129, dest); break;
			case Mist.Common.NetResult.WebGameNotOTime: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)130, dest); break;
			case Mist.Common.NetResult.DataSubmission: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)131, dest); break;
			case Mist.Common.NetResult.ContractOutputTimeLimit: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)132, dest); break;
			case Mist.Common.NetResult.ContractOutputAwardLimit: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)133, dest); break;
			case Mist.Common.NetResult.ContractWithdrawalReUp: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)134, dest); break;
			case Mist.Common.NetResult.BetLowerLimit: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)135, dest); break;
			case Mist.Common.NetResult.SetHappyGift: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)136, dest); break;
			case Mist.Common.NetResult.GetHappyGift: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)137, dest); break;
			case Mist.Common.NetResult.AddHappyGift: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)138, dest); break;
			case Mist.Common.NetResult.BeHappyGift: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)139, dest); break;
			case Mist.Common.NetResult.UpDownRate: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)140, dest); break;
			case Mist.Common.NetResult.SaveMaxLimit: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)141, dest); break;
			case Mist.Common.NetResult.AlreadySetSosoRoom: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)142, dest); break;
			case Mist.Common.NetResult.VisitorStake: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)143, dest); break;
			case Mist.Common.NetResult.NoExitNimingTransaction: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)144, dest); break;
			case Mist.Common.NetResult.TimeOutCancelNimingTransaction: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)145, dest); break;
			case Mist.Common.NetResult.HaveOpenProfitSharing: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)146, dest); break;
			case Mist.Common.NetResult.OpenProfitSharingFirstTime: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)147, dest); break;
			case Mist.Common.NetResult.NowIsProductionDirector: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)148, dest); break;
			case Mist.Common.NetResult.NotInCorrectOpenProfitSharing: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)149, dest); break;
			case Mist.Common.NetResult.YouNotHaveCanAppStake: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)150, dest); break;
			case Mist.Common.NetResult.NoExitUndoLimit: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)151, dest); break;
			case Mist.Common.NetResult.NowJoinOpenTime: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)152, dest); break;
			case Mist.Common.NetResult.WebGameRoomNotOTime: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)153, dest); break;
			case Mist.Common.NetResult.NotSetRoomOTime: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)154, dest); break;
			case Mist.Common.NetResult.OvertimeTransaction: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)155, dest); break;
			case Mist.Common.NetResult.IDRationHaveOpen: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)156, dest); break;
			case Mist.Common.NetResult.WithdrawalArrived: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)157, dest); break;
			case Mist.Common.NetResult.AlreadyAtLeast: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)158, dest); break;
			case Mist.Common.NetResult.SetPhonePasswordYes: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)159, dest); break;
			case Mist.Common.NetResult.SetPhonePasswordNo: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)160, dest); break;
			case Mist.Common.NetResult.SendFriend: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)161, dest); break;
			case Mist.Common.NetResult.SendTransfer: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)162, dest); break;
			case Mist.Common.NetResult.UpdownTimeWrongfully: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)163, dest); break;
			case Mist.Common.NetResult.EndTimeOvertaking: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)164, dest); break;
			case Mist.Common.NetResult.RedPacketFailed: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)165, dest); break;
			case Mist.Common.NetResult.RedPacketTimeLimit: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)166, dest); break;
			case Mist.Common.NetResult.NimingAccountLimit: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)167, dest); break;
			case Mist.Common.NetResult.SetNimingAccountNo: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)168, dest); break;
			case Mist.Common.NetResult.NotEnoughGoldTreasure: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)169, dest); break;
			case Mist.Common.NetResult.AboveBonusPool: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)170, dest); break;
			case Mist.Common.NetResult.IPUpper: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)171, dest); break;
			case Mist.Common.NetResult.CashDrawalTimesUpper: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)172, dest); break;
			case Mist.Common.NetResult.NotYetArrived: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)173, dest); break;
			case Mist.Common.NetResult.OverOneHour: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)174, dest); break;
			case Mist.Common.NetResult.NotCreditAmount: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)175, dest); break;
			case Mist.Common.NetResult.NotMultiple: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)176, dest); break;
			case Mist.Common.NetResult.ClientServerInconsistency: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)177, dest); break;
			case Mist.Common.NetResult.AccountARobotCanNotWithdraw: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)178, dest); break;
			case Mist.Common.NetResult.ListEmpty: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)179, dest); break;
			case Mist.Common.NetResult.NoDataQuery: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)180, dest); break;
			case Mist.Common.NetResult.NotColorOrDice: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)181, dest); break;
			case Mist.Common.NetResult.MoneyVariety: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)182, dest); break;
			case Mist.Common.NetResult.PromoteEventTime: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)183, dest); break;
			case Mist.Common.NetResult.TransferEventSave: global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)184, dest); break;
			// Any value without a case throws through protobuf-net instead of writing an unlisted
			// number. This includes an integer cast to NetResult and any member added to the enum
			// without a case here. By this point the field 1 header is already in dest.
			default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, _res); break;
		}
		// Unlike the flags below, resCode is written even when it is zero, so every message this
		// method completes carries field 2. As a plain int32 varint, a negative code takes ten
		// bytes: -1 becomes FF FF FF FF FF FF FF FF FF 01, while 300 becomes AC 02.
		int _resCode = _S_2_C_GetPushStatus.resCode;
		// The header byte is (2 << 3) | 0 = 10 in hex, and the field is always present.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(_resCode, dest);
		bool _allowNoticePush = _S_2_C_GetPushStatus.allowNoticePush;
		// False is the default and is skipped, so on the wire false and an absent field look the
		// same, and both decode as false. Only true is written, as header byte 18 followed by 01.
		if(_allowNoticePush != default(bool)){
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(_allowNoticePush, dest);
			}
		bool _allowGamePush = _S_2_C_GetPushStatus.allowGamePush;
		// Field 4 follows the same rule: it is written only when true, with header byte 20.
		if(_allowGamePush != default(bool)){
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(_allowGamePush, dest);
			}
		bool _allowNightNoticePush = _S_2_C_GetPushStatus.allowNightNoticePush;
		// Field 5 follows the same rule: it is written only when true, with header byte 28. With
		// all three flags false, the known fields end after field 2.
		if(_allowNightNoticePush != default(bool)){
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(_allowNightNoticePush, dest);
			}
		// This is written last, after all known fields. protobuf-net appends any field data the
		// object holds through IExtensible, such as unknown fields kept from an earlier read, so
		// that data survives a read and rewrite. If the object holds none, nothing is added.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(_S_2_C_GetPushStatus, dest);
		}
#pragma warning restore 1591,612,618,1570,1587

	}
