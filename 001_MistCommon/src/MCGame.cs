/*
 * Defines the protobuf-net message contracts for package payments, dummy payments, achievements,
 * reward and coupon checks, and platform quests, named with C2S_ and S2C_ prefixes. Each class
 * only holds data: private fields sit behind properties, and ProtoMember ties each one to a fixed
 * tag number, so on the wire a field is known by its tag and not by its property name. The C2S_
 * classes carry ids and strings that the caller fills in. Every S2C_ class puts a NetResult at tag
 * 1 and may add lists of changed assets, created items, paid goods or reward info, which the
 * serializer fills in place. No class has logic or shared state, and every class implements
 * IExtensible so that fields with undeclared tags are kept rather than dropped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using ProtoBuf;

namespace Mist.Common
{
	/// <summary>
	/// The Name given to ProtoContract is the message name the serializer reports for schema
	/// purposes; it matches the class name here, so renaming the class alone leaves that name
	/// unchanged. The two result values are required, and the three trailing fields are optional
	/// and have defaults.
	/// </summary>
	[Serializable, ProtoContract(Name = @"S2C_InitializePayment")]
	public class S2C_InitializePayment : IExtensible
	{

		private global::Mist.Common.NetResult _res;
		/// <summary>
		/// IsRequired = true makes protobuf-net write res even when it holds the enum's zero value.
		/// The enum travels as its integer in a varint, so a value of 5 at tag 1 encodes as 0x08
		/// 0x05.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Mist.Common.NetResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		private int _fenretoResultCode;
		/// <summary>
		/// This is a signed varint: small positive codes take one byte after the tag, while a
		/// negative code is sign-extended to 64 bits and takes ten bytes.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"fenretoResultCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fenretoResultCode
		{
			get { return _fenretoResultCode; }
			set { _fenretoResultCode = value; }
		}
		private string _server_response = "";
		/// <summary>
		/// With IsRequired = false, a value equal to DefaultValue("") is left off the wire, and the
		/// reader keeps its own initializer "". The initializer and the attribute must therefore
		/// stay equal, or an omitted field would read back as something other than what was sent.
		/// </summary>
		[DefaultValue("")]
		[ProtoMember(3, IsRequired = false, Name = @"server_response", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string server_response
		{
			get { return _server_response; }
			set { _server_response = value; }
		}
		private int _package_shop_id = default(int);
		/// <summary>
		/// A value of 0 is omitted. For example, 300 encodes as 0x20 0xAC 0x02: the tag byte is
		/// (4&lt;&lt;3)|0, then 300 is split into the low seven bits 0x2C with the continuation bit
		/// set, followed by 0x02.
		/// </summary>
		[DefaultValue(default(int))]
		[ProtoMember(4, IsRequired = false, Name = @"package_shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int package_shop_id
		{
			get { return _package_shop_id; }
			set { _package_shop_id = value; }
		}
		private int _package_id = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(5, IsRequired = false, Name = @"package_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int package_id
		{
			get { return _package_id; }
			set { _package_id = value; }
		}
		/// <summary>
		/// extensionObject stays null until GetExtensionObject is called with createIfMissing true.
		/// protobuf-net stores fields with unrecognised tags here while reading and writes them out
		/// again, so fields this class does not declare survive a round trip.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

	/// <summary>
	/// All twelve fields are required and none has an initializer. The ten strings therefore start
	/// null and the two ints start at 0, and nothing in this class fills them.
	/// </summary>
	[Serializable, ProtoContract(Name = @"C2S_VerifyPayment")]
	public class C2S_VerifyPayment : IExtensible
	{

		private int _package_shop_id;
		[ProtoMember(1, IsRequired = true, Name = @"package_shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int package_shop_id
		{
			get { return _package_shop_id; }
			set { _package_shop_id = value; }
		}
		private int _package_id;
		[ProtoMember(2, IsRequired = true, Name = @"package_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int package_id
		{
			get { return _package_id; }
			set { _package_id = value; }
		}
		private string _verify_type;
		/// <summary>
		/// Strings use wire type 2, a length prefix followed by UTF-8 bytes, so this field begins
		/// with tag byte 0x1A and then the byte count.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = @"verify_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string verify_type
		{
			get { return _verify_type; }
			set { _verify_type = value; }
		}
		private string _store_type;
		[ProtoMember(4, IsRequired = true, Name = @"store_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string store_type
		{
			get { return _store_type; }
			set { _store_type = value; }
		}
		private string _application_id;
		[ProtoMember(5, IsRequired = true, Name = @"application_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string application_id
		{
			get { return _application_id; }
			set { _application_id = value; }
		}
		private string _user_type;
		[ProtoMember(6, IsRequired = true, Name = @"user_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string user_type
		{
			get { return _user_type; }
			set { _user_type = value; }
		}
		private string _game_code;
		[ProtoMember(7, IsRequired = true, Name = @"game_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string game_code
		{
			get { return _game_code; }
			set { _game_code = value; }
		}
		private string _user_key;
		[ProtoMember(8, IsRequired = true, Name = @"user_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string user_key
		{
			get { return _user_key; }
			set { _user_key = value; }
		}
		private string _user_phonenumber;
		[ProtoMember(9, IsRequired = true, Name = @"user_phonenumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string user_phonenumber
		{
			get { return _user_phonenumber; }
			set { _user_phonenumber = value; }
		}
		private string _country_code;
		[ProtoMember(10, IsRequired = true, Name = @"country_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string country_code
		{
			get { return _country_code; }
			set { _country_code = value; }
		}
		private string _region;
		[ProtoMember(11, IsRequired = true, Name = @"region", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string region
		{
			get { return _region; }
			set { _region = value; }
		}
		private string _purchases;
		/// <summary>
		/// The tag byte here is (12&lt;&lt;3)|2 = 0x62. Tags up to 15 fit in one tag byte; a field
		/// added at tag 16 or higher would need two.
		/// </summary>
		[ProtoMember(12, IsRequired = true, Name = @"purchases", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string purchases
		{
			get { return _purchases; }
			set { _purchases = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

	/// <summary>
	/// The message opens with res, resCode and an optional server_response, like the payment
	/// initialization response opens with res and fenretoResultCode, and then adds four repeated
	/// fields at tags 4 to 7.
	/// </summary>
	[Serializable, ProtoContract(Name = @"S2C_VerifyPayment")]
	public class S2C_VerifyPayment : IExtensible
	{

		private global::Mist.Common.NetResult _res;
		[ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Mist.Common.NetResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		private int _resCode;
		[ProtoMember(2, IsRequired = true, Name = @"resCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int resCode
		{
			get { return _resCode; }
			set { _resCode = value; }
		}
		private string _server_response = "";
		/// <summary>
		/// This pair of attributes is listed in the opposite order from S2C_InitializePayment;
		/// attribute order has no effect on encoding.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name = @"server_response", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string server_response
		{
			get { return _server_response; }
			set { _server_response = value; }
		}
		private readonly List<global::Mist.Common.PlayerAsset> _changed_currency = new List<global::Mist.Common.PlayerAsset>();
		/// <summary>
		/// The list has only a getter and a readonly field, so protobuf-net fills it by adding each
		/// decoded element to the existing list. Decoding into a fresh instance gives exactly the
		/// sent elements, while merging into a filled one appends to them. Each PlayerAsset is
		/// written as its own length-delimited entry under tag 4 (0x22). An empty list writes
		/// nothing and reads back empty, never null.
		/// </summary>
		[ProtoMember(4, Name = @"changed_currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::Mist.Common.PlayerAsset> changed_currency
		{
			get { return _changed_currency; }
		}

		private readonly List<global::Mist.Common.PlayerAsset> _changed_battery = new List<global::Mist.Common.PlayerAsset>();
		[ProtoMember(5, Name = @"changed_battery", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::Mist.Common.PlayerAsset> changed_battery
		{
			get { return _changed_battery; }
		}

		private readonly List<global::Mist.Common.ItemInfoArgs> _create_item = new List<global::Mist.Common.ItemInfoArgs>();
		[ProtoMember(6, Name = @"create_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::Mist.Common.ItemInfoArgs> create_item
		{
			get { return _create_item; }
		}

		/// <summary>
		/// In this file, paidPackageGoodsList appears only here at tag 7 and in
		/// S2C_PurchasePackageGoodsForGameAsset at tag 5. Tag numbers are scoped to each message,
		/// so the two do not clash.
		/// </summary>
		private readonly List<global::Mist.Common.PaidPackageGoods> _paidPackageGoodsList = new List<global::Mist.Common.PaidPackageGoods>();
		[ProtoMember(7, Name = @"paidPackageGoodsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::Mist.Common.PaidPackageGoods> paidPackageGoodsList
		{
			get { return _paidPackageGoodsList; }
		}

		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

	/// <summary>
	/// The message carries only the two package ids. C2S_VerifyDummyPayment and
	/// C2S_PurchasePackageGoodsForGameAsset have the same two int fields at tags 1 and 2, so their
	/// bytes are identical and decode as one another; the message type has to be known from outside
	/// the payload.
	/// </summary>
	[Serializable, ProtoContract(Name = @"C2S_InitializeDummyPayment")]
	public class C2S_InitializeDummyPayment : IExtensible
	{

		private int _package_shop_id;
		[ProtoMember(1, IsRequired = true, Name = @"package_shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int package_shop_id
		{
			get { return _package_shop_id; }
			set { _package_shop_id = value; }
		}
		private int _package_id;
		[ProtoMember(2, IsRequired = true, Name = @"package_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int package_id
		{
			get { return _package_id; }
			set { _package_id = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

	/// <summary>
	/// The only field is the required res, so even a zero result encodes as the two bytes 0x08
	/// 0x00. S2C_BeginPlatformQuest has the same layout.
	/// </summary>
	[Serializable, ProtoContract(Name = @"S2C_InitializeDummyPayment")]
	public class S2C_InitializeDummyPayment : IExtensible
	{

		private global::Mist.Common.NetResult _res;
		[ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Mist.Common.NetResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

	[Serializable, ProtoContract(Name = @"C2S_VerifyDummyPayment")]
	public class C2S_VerifyDummyPayment : IExtensible
	{

		private int _package_shop_id;
		[ProtoMember(1, IsRequired = true, Name = @"package_shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int package_shop_id
		{
			get { return _package_shop_id; }
			set { _package_shop_id = value; }
		}
		private int _package_id;
		[ProtoMember(2, IsRequired = true, Name = @"package_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int package_id
		{
			get { return _package_id; }
			set { _package_id = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

	/// <summary>
	/// This message lacks the resCode and server_response fields of S2C_VerifyPayment, so its three
	/// lists sit at tags 2 to 4 instead of 4 to 6.
	/// </summary>
	[Serializable, ProtoContract(Name = @"S2C_VerifyDummyPayment")]
	public class S2C_VerifyDummyPayment : IExtensible
	{

		private global::Mist.Common.NetResult _res;
		[ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Mist.Common.NetResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// The same append-through-getter rule as the other lists applies here. An element of
		/// changed_currency and one of changed_battery share a type but differ in tag, which is how
		/// the two lists stay apart on the wire.
		/// </summary>
		private readonly List<global::Mist.Common.PlayerAsset> _changed_currency = new List<global::Mist.Common.PlayerAsset>();
		[ProtoMember(2, Name = @"changed_currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::Mist.Common.PlayerAsset> changed_currency
		{
			get { return _changed_currency; }
		}

		private readonly List<global::Mist.Common.PlayerAsset> _changed_battery = new List<global::Mist.Common.PlayerAsset>();
		[ProtoMember(3, Name = @"changed_battery", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::Mist.Common.PlayerAsset> changed_battery
		{
			get { return _changed_battery; }
		}

		private readonly List<global::Mist.Common.ItemInfoArgs> _create_item = new List<global::Mist.Common.ItemInfoArgs>();
		[ProtoMember(4, Name = @"create_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::Mist.Common.ItemInfoArgs> create_item
		{
			get { return _create_item; }
		}

		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The message has eight required fields: five strings and three ints (channeling_code,
	/// user_key_type, market_code) encoded as varints. Required ints are written even at 0, and the
	/// strings start null because they have no initializer.
	/// </summary>
	[Serializable, ProtoContract(Name = @"C2S_Achievement")]
	public class C2S_Achievement : IExtensible
	{

		private string _achievement_code;
		[ProtoMember(1, IsRequired = true, Name = @"achievement_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string achievement_code
		{
			get { return _achievement_code; }
			set { _achievement_code = value; }
		}
		private string _channeling_user_id;
		[ProtoMember(2, IsRequired = true, Name = @"channeling_user_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string channeling_user_id
		{
			get { return _channeling_user_id; }
			set { _channeling_user_id = value; }
		}
		private int _channeling_code;
		[ProtoMember(3, IsRequired = true, Name = @"channeling_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int channeling_code
		{
			get { return _channeling_code; }
			set { _channeling_code = value; }
		}
		private string _game_code;
		[ProtoMember(4, IsRequired = true, Name = @"game_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string game_code
		{
			get { return _game_code; }
			set { _game_code = value; }
		}
		private string _api_key;
		[ProtoMember(5, IsRequired = true, Name = @"api_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string api_key
		{
			get { return _api_key; }
			set { _api_key = value; }
		}
		private int _user_key_type;
		[ProtoMember(6, IsRequired = true, Name = @"user_key_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int user_key_type
		{
			get { return _user_key_type; }
			set { _user_key_type = value; }
		}
		private string _locale_code;
		[ProtoMember(7, IsRequired = true, Name = @"locale_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string locale_code
		{
			get { return _locale_code; }
			set { _locale_code = value; }
		}
		private int _market_code;
		[ProtoMember(8, IsRequired = true, Name = @"market_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int market_code
		{
			get { return _market_code; }
			set { _market_code = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

	[Serializable, ProtoContract(Name = @"S2C_Achievement")]
	public class S2C_Achievement : IExtensible
	{

		private global::Mist.Common.NetResult _res;
		[ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Mist.Common.NetResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// result_code is unsigned, so TwosComplement encodes it as a plain varint with no sign
		/// extension: values up to 127 take one byte, and uint.MaxValue takes five.
		/// </summary>
		private uint _result_code;
		[ProtoMember(2, IsRequired = true, Name = @"result_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result_code
		{
			get { return _result_code; }
			set { _result_code = value; }
		}
		private string _result_msg;
		/// <summary>
		/// result_msg is required but has no initializer, unlike the optional server_response
		/// fields elsewhere, so it starts null rather than "".
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = @"result_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string result_msg
		{
			get { return _result_msg; }
			set { _result_msg = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

	/// <summary>
	/// The layout matches both C2S_InitializeDummyPayment and C2S_VerifyDummyPayment:
	/// package_shop_id at tag 1 and package_id at tag 2, both required.
	/// </summary>
	[Serializable, ProtoContract(Name = @"C2S_PurchasePackageGoodsForGameAsset")]
	public class C2S_PurchasePackageGoodsForGameAsset : IExtensible
	{

		private int _package_shop_id;
		[ProtoMember(1, IsRequired = true, Name = @"package_shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int package_shop_id
		{
			get { return _package_shop_id; }
			set { _package_shop_id = value; }
		}
		private int _package_id;
		[ProtoMember(2, IsRequired = true, Name = @"package_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int package_id
		{
			get { return _package_id; }
			set { _package_id = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

	/// <summary>
	/// The lists follow S2C_VerifyDummyPayment (currency, battery, items at tags 2 to 4) and add
	/// paidPackageGoodsList at tag 5. Because there is no resCode field, these tags are two lower
	/// than in S2C_VerifyPayment.
	/// </summary>
	[Serializable, ProtoContract(Name = @"S2C_PurchasePackageGoodsForGameAsset")]
	public class S2C_PurchasePackageGoodsForGameAsset : IExtensible
	{

		private global::Mist.Common.NetResult _res;
		[ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Mist.Common.NetResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		private readonly List<global::Mist.Common.PlayerAsset> _changed_currency = new List<global::Mist.Common.PlayerAsset>();
		[ProtoMember(2, Name = @"changed_currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::Mist.Common.PlayerAsset> changed_currency
		{
			get { return _changed_currency; }
		}

		private readonly List<global::Mist.Common.PlayerAsset> _changed_battery = new List<global::Mist.Common.PlayerAsset>();
		[ProtoMember(3, Name = @"changed_battery", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::Mist.Common.PlayerAsset> changed_battery
		{
			get { return _changed_battery; }
		}

		private readonly List<global::Mist.Common.ItemInfoArgs> _create_item = new List<global::Mist.Common.ItemInfoArgs>();
		[ProtoMember(4, Name = @"create_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::Mist.Common.ItemInfoArgs> create_item
		{
			get { return _create_item; }
		}

		private readonly List<global::Mist.Common.PaidPackageGoods> _paidPackageGoodsList = new List<global::Mist.Common.PaidPackageGoods>();
		[ProtoMember(5, Name = @"paidPackageGoodsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::Mist.Common.PaidPackageGoods> paidPackageGoodsList
		{
			get { return _paidPackageGoodsList; }
		}

		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Both fields are required strings with no initializer, so they start null.
	/// </summary>
	[Serializable, ProtoContract(Name = @"C2S_VerifyRewardAndCoupon")]
	public class C2S_VerifyRewardAndCoupon : IExtensible
	{
		private string _store_type;
		[ProtoMember(1, IsRequired = true, Name = @"store_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string store_type
		{
			get { return _store_type; }
			set { _store_type = value; }
		}
		private string _user_pid;
		[ProtoMember(2, IsRequired = true, Name = @"user_pid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string user_pid
		{
			get { return _user_pid; }
			set { _user_pid = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

	/// <summary>
	/// The head of this message, res, resCode and an optional server_response at tags 1 to 3,
	/// matches S2C_VerifyPayment. Its tag 7, however, holds gacha_item of type TotalRewardInfo
	/// instead of paid goods, so the two messages cannot be read as each other past tag 6.
	/// </summary>
	[Serializable, ProtoContract(Name = @"S2C_VerifyRewardAndCoupon")]
	public class S2C_VerifyRewardAndCoupon : IExtensible
	{

		private global::Mist.Common.NetResult _res;
		[ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Mist.Common.NetResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		private int _resCode;
		[ProtoMember(2, IsRequired = true, Name = @"resCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int resCode
		{
			get { return _resCode; }
			set { _resCode = value; }
		}
		private string _server_response = "";
		[ProtoMember(3, IsRequired = false, Name = @"server_response", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string server_response
		{
			get { return _server_response; }
			set { _server_response = value; }
		}
		private readonly List<global::Mist.Common.PlayerAsset> _changed_currency = new List<global::Mist.Common.PlayerAsset>();
		[ProtoMember(4, Name = @"changed_currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::Mist.Common.PlayerAsset> changed_currency
		{
			get { return _changed_currency; }
		}

		private readonly List<global::Mist.Common.PlayerAsset> _changed_battery = new List<global::Mist.Common.PlayerAsset>();
		[ProtoMember(5, Name = @"changed_battery", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::Mist.Common.PlayerAsset> changed_battery
		{
			get { return _changed_battery; }
		}
		private readonly List<global::Mist.Common.ItemInfoArgs> _create_item = new List<global::Mist.Common.ItemInfoArgs>();
		[ProtoMember(6, Name = @"create_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::Mist.Common.ItemInfoArgs> create_item
		{
			get { return _create_item; }
		}
		/// <summary>
		/// gacha_item is filled by adding to the existing list, like the other repeated fields. An
		/// empty list is not written and reads back empty.
		/// </summary>
		private readonly List<global::Mist.Common.TotalRewardInfo> _gacha_item = new List<global::Mist.Common.TotalRewardInfo>();
		[ProtoMember(7, Name = @"gacha_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::Mist.Common.TotalRewardInfo> gacha_item
		{
			get { return _gacha_item; }
		}
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// quest_id is the only field, at tag 1. C2S_EndPlatformQuest puts the same string at tag 1, so
	/// bytes from this message decode as that one with reward left at 0.
	/// </summary>
	[Serializable, ProtoContract(Name = @"C2S_BeginPlatformQuest")]
	public class C2S_BeginPlatformQuest : IExtensible
	{
		private string _quest_id;
		[ProtoMember(1, IsRequired = true, Name = @"quest_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string quest_id
		{
			get { return _quest_id; }
			set { _quest_id = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

	[Serializable, ProtoContract(Name = @"S2C_BeginPlatformQuest")]
	public class S2C_BeginPlatformQuest : IExtensible
	{

		private global::Mist.Common.NetResult _res;
		[ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Mist.Common.NetResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"C2S_EndPlatformQuest")]
	public class C2S_EndPlatformQuest : IExtensible
	{

		private string _quest_id;
		[ProtoMember(1, IsRequired = true, Name = @"quest_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string quest_id
		{
			get { return _quest_id; }
			set { _quest_id = value; }
		}
		private int _reward;
		/// <summary>
		/// Because reward is required, a reward of 0 is still written, as 0x10 0x00, rather than
		/// being omitted.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int reward
		{
			get { return _reward; }
			set { _reward = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

	/// <summary>
	/// No field uses tag 2 in this message; the lists start at tag 3. An incoming field with tag 2
	/// is not mapped to any property and is kept in the extension object.
	/// </summary>
	[Serializable, ProtoContract(Name = @"S2C_EndPlatformQuest")]
	public class S2C_EndPlatformQuest : IExtensible
	{

		private global::Mist.Common.NetResult _res;
		[ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Mist.Common.NetResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		private readonly List<global::Mist.Common.PlayerAsset> _changed_currency = new List<global::Mist.Common.PlayerAsset>();
		[ProtoMember(3, Name = @"changed_currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::Mist.Common.PlayerAsset> changed_currency
		{
			get { return _changed_currency; }
		}

		private readonly List<global::Mist.Common.PlayerAsset> _changed_battery = new List<global::Mist.Common.PlayerAsset>();
		[ProtoMember(4, Name = @"changed_battery", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::Mist.Common.PlayerAsset> changed_battery
		{
			get { return _changed_battery; }
		}

		private readonly List<global::Mist.Common.ItemInfoArgs> _create_item = new List<global::Mist.Common.ItemInfoArgs>();
		[ProtoMember(5, Name = @"create_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::Mist.Common.ItemInfoArgs> create_item
		{
			get { return _create_item; }
		}

		private readonly List<global::Mist.Common.TotalRewardInfo> _gacha_item = new List<global::Mist.Common.TotalRewardInfo>();
		/// <summary>
		/// gacha_item sits at tag 6 here but at tag 7 in S2C_VerifyRewardAndCoupon, so code that
		/// copies between the two must go by property and not by tag.
		/// </summary>
		[ProtoMember(6, Name = @"gacha_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::Mist.Common.TotalRewardInfo> gacha_item
		{
			get { return _gacha_item; }
		}
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
