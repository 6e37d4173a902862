/*
 * Defines protobuf-net contracts for three messages: a large player-info response, and a C2S/S2C
 * pair that carries a portrait value. S2C_GetPlayerInfoResponse holds scalars and lists and nests
 * its own contract classes. PlayerInfoArgs holds a PlayerStatsArg and lists of types declared
 * elsewhere. NoticeInfoList and EventInfoList each wrap a list of their own inner items.
 * PlayerCurrencyInfo is used both directly and inside ReceivedCurrencyPerMonth. Only the
 * ProtoMember numbers and data formats reach the bytes, so both ends must keep them identical; the
 * C# names and the Name strings can change without breaking decoding.
 */
namespace Mist.Common
{
	/// <summary>
	/// Response contract whose fields 1–15 each get a one-byte tag, computed as (number &lt;&lt; 3)
	/// | wire type; fields 16 and 17 need two bytes. The parameterless constructor runs the list
	/// field initializers, so a fresh or decoded instance starts with empty, non-null lists rather
	/// than null ones.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetPlayerInfoResponse")]
	public class S2C_GetPlayerInfoResponse : global::ProtoBuf.IExtensible
	{
		public S2C_GetPlayerInfoResponse() {}
		
		private Mist.Common.NetResult _res;
		/// <summary>
		/// IsRequired makes protobuf-net write this enum even when it holds its zero value.
		/// TwosComplement sends the enum's underlying integer as a plain varint, so a negative
		/// value would take ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Mist.Common.NetResult res
		{
			get { return _res; }
			set { _res = value; }
		}

		private int _server_time;
		/// <summary>
		/// Written as a plain varint because of TwosComplement, not zigzag. Values from 0 to 127
		/// take one byte, but any negative value costs ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"server_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int server_time
		{
			get { return _server_time; }
			set { _server_time = value; }
		}

		private int _loginCount;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"loginCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int loginCount
		{
			get { return _loginCount; }
			set { _loginCount = value; }
		}

		private int _dailyRewardType;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"dailyRewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dailyRewardType
		{
			get { return _dailyRewardType; }
			set { _dailyRewardType = value; }
		}

		private bool _receivedReward;
		/// <summary>
		/// Bools use the default format, a varint of 0 or 1. IsRequired forces false to be written
		/// too, so the receiver always sees tag 0x28 followed by a value byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"receivedReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool receivedReward
		{
			get { return _receivedReward; }
			set { _receivedReward = value; }
		}

		private int _chatChannel;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"chatChannel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int chatChannel
		{
			get { return _chatChannel; }
			set { _chatChannel = value; }
		}

		private long _newtorkplayerid;
		/// <summary>
		/// A 64-bit varint under TwosComplement, with tag (7 &lt;&lt; 3) | 0 = 0x38. The name is
		/// kept exactly as it stands, because generated schema output uses the Name string.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"newtorkplayerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long newtorkplayerid
		{
			get { return _newtorkplayerid; }
			set { _newtorkplayerid = value; }
		}

		private int _player_shard_id;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"player_shard_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int player_shard_id
		{
			get { return _player_shard_id; }
			set { _player_shard_id = value; }
		}

		/// <summary>
		/// Readonly with a getter only, so callers fill it with Add. When decoding, protobuf-net
		/// appends to this same instance. Merging into an object that is already populated
		/// therefore adds to the old entries instead of replacing them.
		/// </summary>
		private readonly System.Collections.Generic.List<Mist.Common.S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth> _currency_per_month = new System.Collections.Generic.List<Mist.Common.S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth>();
		/// <summary>
		/// Repeated message field: each element is written as its own length-delimited record under
		/// tag 0x4A. Decoding keeps the elements in the order they were sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, Name=@"currency_per_month", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<Mist.Common.S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth> currency_per_month
		{
			get { return _currency_per_month; }
		}
	
		private Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs _playerInfo;
		/// <summary>
		/// A nested message written under tag (10 &lt;&lt; 3) | 2 = 0x52, followed by its byte
		/// length. Its contents are the PlayerInfoArgs fields below.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs playerInfo
		{
			get { return _playerInfo; }
			set { _playerInfo = value; }
		}

		private int _notice_sequence;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"notice_sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int notice_sequence
		{
			get { return _notice_sequence; }
			set { _notice_sequence = value; }
		}

		private int _event_sequence;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"event_sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int event_sequence
		{
			get { return _event_sequence; }
			set { _event_sequence = value; }
		}

		/// <summary>
		/// List of a contract declared elsewhere. Like the other readonly lists here, it is
		/// appended to on decode and never swapped for a new list.
		/// </summary>
		private readonly System.Collections.Generic.List<Mist.Common.PktMissionInfo> _mission_info_list = new System.Collections.Generic.List<Mist.Common.PktMissionInfo>();
		[global::ProtoBuf.ProtoMember(13, Name=@"mission_info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<Mist.Common.PktMissionInfo> mission_info_list
		{
			get { return _mission_info_list; }
		}
	
		private readonly System.Collections.Generic.List<Mist.Common.S2C_GetPlayerInfoResponse.PlayerCurrencyInfo> _currency_info_list = new System.Collections.Generic.List<Mist.Common.S2C_GetPlayerInfoResponse.PlayerCurrencyInfo>();
		[global::ProtoBuf.ProtoMember(14, Name=@"currency_info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<Mist.Common.S2C_GetPlayerInfoResponse.PlayerCurrencyInfo> currency_info_list
		{
			get { return _currency_info_list; }
		}
	
		private readonly System.Collections.Generic.List<int> _active_packageshop_list = new System.Collections.Generic.List<int>();
		/// <summary>
		/// Repeated ints without IsPacked are written one tag per element. The tag is (15 &lt;&lt;
		/// 3) | 0 = 0x78, so the list [5, 6] encodes as 78 05 78 06. An empty list writes nothing
		/// at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, Name=@"active_packageshop_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<int> active_packageshop_list
		{
			get { return _active_packageshop_list; }
		}
	
		/// <summary>
		/// Optional field: while it is null, nothing is written, and a receiver that does not see
		/// field 16 leaves it null. Setting an empty NoticeInfoList instead writes the two-byte tag
		/// 0x82 0x01 and a zero length. The receiver then gets a non-null object with an empty
		/// list, which a null check can tell apart from "absent".
		/// </summary>
		private Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList _notice_info = null;
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"notice_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList notice_info
		{
			get { return _notice_info; }
			set { _notice_info = value; }
		}

		/// <summary>
		/// Same optional pattern as notice_info, under field 17 with tag 0x8A 0x01. Null means the
		/// field was not sent; an empty wrapper means it was sent with no entries.
		/// </summary>
		private Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList _event_info = null;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"event_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList event_info
		{
			get { return _event_info; }
			set { _event_info = value; }
		}
		/// <summary>
		/// Holds any fields that decoding did not recognise. protobuf-net writes these back out
		/// when the object is serialized again, so round-tripping through an older contract keeps
		/// newer data.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface member used by protobuf-net. Extensible.GetExtensionObject creates
		/// the buffer only when createIfMissing is true, so messages with no unknown fields never
		/// allocate one.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	
		/// <summary>
		/// Contract for the object carried in PlayerInfoArgs.stats. All nineteen members are
		/// required scalars or strings, so every non-null value is written even when it equals its
		/// default.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerStatsArg")]
		public class PlayerStatsArg : global::ProtoBuf.IExtensible
		{
			public PlayerStatsArg() {}
			
			private string _name;
			/// <summary>
			/// Strings use the default format: a length-delimited UTF-8 payload. The length prefix
			/// counts bytes, not characters, so multi-byte characters make the record longer than
			/// the string's Length.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string name
			{
				get { return _name; }
				set { _name = value; }
			}

			private int _level;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int level
			{
				get { return _level; }
				set { _level = value; }
			}

			private int _experience;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"experience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int experience
			{
				get { return _experience; }
				set { _experience = value; }
			}

			private int _last_selected_hero_id;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"last_selected_hero_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int last_selected_hero_id
			{
				get { return _last_selected_hero_id; }
				set { _last_selected_hero_id = value; }
			}

			private int _daily_reset_time;
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"daily_reset_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int daily_reset_time
			{
				get { return _daily_reset_time; }
				set { _daily_reset_time = value; }
			}

			private int _duel_enter_count;
			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"duel_enter_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int duel_enter_count
			{
				get { return _duel_enter_count; }
				set { _duel_enter_count = value; }
			}

			private int _time_attack_enter_count;
			[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"time_attack_enter_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int time_attack_enter_count
			{
				get { return _time_attack_enter_count; }
				set { _time_attack_enter_count = value; }
			}

			private int _soloraid_enter_count;
			[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"soloraid_enter_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int soloraid_enter_count
			{
				get { return _soloraid_enter_count; }
				set { _soloraid_enter_count = value; }
			}

			/// <summary>
			/// A bool and the int that follows are separate fields on the wire. Nothing in this
			/// contract ties one to the other, so any rule linking them has to live in the code
			/// that fills them.
			/// </summary>
			private bool _shipOccupation;
			[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"shipOccupation", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool shipOccupation
			{
				get { return _shipOccupation; }
				set { _shipOccupation = value; }
			}

			private int _remainOccupationTime;
			[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"remainOccupationTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int remainOccupationTime
			{
				get { return _remainOccupationTime; }
				set { _remainOccupationTime = value; }
			}

			private int _friend_apply_count;
			[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"friend_apply_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int friend_apply_count
			{
				get { return _friend_apply_count; }
				set { _friend_apply_count = value; }
			}

			private int _friend_delete_count;
			[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"friend_delete_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int friend_delete_count
			{
				get { return _friend_delete_count; }
				set { _friend_delete_count = value; }
			}

			private int _tutorial_index;
			[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"tutorial_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int tutorial_index
			{
				get { return _tutorial_index; }
				set { _tutorial_index = value; }
			}

			private int _first_fail_stage;
			[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"first_fail_stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int first_fail_stage
			{
				get { return _first_fail_stage; }
				set { _first_fail_stage = value; }
			}

			private bool _is_buy_gem;
			[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"is_buy_gem", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool is_buy_gem
			{
				get { return _is_buy_gem; }
				set { _is_buy_gem = value; }
			}

			private int _portrait;
			/// <summary>
			/// This is the first field numbered above 15 in this class, so its tag is two bytes:
			/// (16 &lt;&lt; 3) | 0 = 128, which encodes as 0x80 0x01. Fields 17–19 follow the same
			/// rule.
			/// </summary>
			[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"portrait", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int portrait
			{
				get { return _portrait; }
				set { _portrait = value; }
			}

			private int _last_level_up_time;
			[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"last_level_up_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int last_level_up_time
			{
				get { return _last_level_up_time; }
				set { _last_level_up_time = value; }
			}

			private int _play_game_count_per_curr_level;
			[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"play_game_count_per_curr_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int play_game_count_per_curr_level
			{
				get { return _play_game_count_per_curr_level; }
				set { _play_game_count_per_curr_level = value; }
			}

			private int _last_special_offer_buy_time;
			[global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"last_special_offer_buy_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int last_special_offer_buy_time
			{
				get { return _last_special_offer_buy_time; }
				set { _last_special_offer_buy_time = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	
		/// <summary>
		/// Contract for the object in the response's playerInfo field. It has one required nested
		/// stats message and ten repeated fields, mostly lists of contracts declared elsewhere.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerInfoArgs")]
		public class PlayerInfoArgs : global::ProtoBuf.IExtensible
		{
			public PlayerInfoArgs() {}
			
			private Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg _stats;
			/// <summary>
			/// A required nested message, written under tag 0x0A with a length prefix. Its layout
			/// is the PlayerStatsArg class above.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stats", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg stats
			{
				get { return _stats; }
				set { _stats = value; }
			}
			/// <summary>
			/// Getter-only list filled by Add. Decoding appends one HeroInfoArgs for each
			/// length-delimited record under tag 0x12, in the order received.
			/// </summary>
			private readonly System.Collections.Generic.List<Mist.Common.HeroInfoArgs> _heroInfos = new System.Collections.Generic.List<Mist.Common.HeroInfoArgs>();
			[global::ProtoBuf.ProtoMember(2, Name=@"heroInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public System.Collections.Generic.List<Mist.Common.HeroInfoArgs> heroInfos
			{
				get { return _heroInfos; }
			}
		
			private readonly System.Collections.Generic.List<Mist.Common.ItemInfoArgs> _itemInfos = new System.Collections.Generic.List<Mist.Common.ItemInfoArgs>();
			[global::ProtoBuf.ProtoMember(3, Name=@"itemInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public System.Collections.Generic.List<Mist.Common.ItemInfoArgs> itemInfos
			{
				get { return _itemInfos; }
			}
		
			private readonly System.Collections.Generic.List<Mist.Common.StageInfoArgs> _stageInfos = new System.Collections.Generic.List<Mist.Common.StageInfoArgs>();
			[global::ProtoBuf.ProtoMember(4, Name=@"stageInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public System.Collections.Generic.List<Mist.Common.StageInfoArgs> stageInfos
			{
				get { return _stageInfos; }
			}
		
			private readonly System.Collections.Generic.List<Mist.Common.ComboSkillInfoArgs> _comboSkillInfos = new System.Collections.Generic.List<Mist.Common.ComboSkillInfoArgs>();
			[global::ProtoBuf.ProtoMember(5, Name=@"comboSkillInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public System.Collections.Generic.List<Mist.Common.ComboSkillInfoArgs> comboSkillInfos
			{
				get { return _comboSkillInfos; }
			}
		
			private readonly System.Collections.Generic.List<Mist.Common.UserPassiveSkillInfoArgs> _passiveskillinfo = new System.Collections.Generic.List<Mist.Common.UserPassiveSkillInfoArgs>();
			[global::ProtoBuf.ProtoMember(6, Name=@"passiveskillinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public System.Collections.Generic.List<Mist.Common.UserPassiveSkillInfoArgs> passiveskillinfo
			{
				get { return _passiveskillinfo; }
			}
		
			private readonly System.Collections.Generic.List<Mist.Common.CharacterActiveSkillInfoArgs> _activeskillinfo = new System.Collections.Generic.List<Mist.Common.CharacterActiveSkillInfoArgs>();
			[global::ProtoBuf.ProtoMember(7, Name=@"activeskillinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public System.Collections.Generic.List<Mist.Common.CharacterActiveSkillInfoArgs> activeskillinfo
			{
				get { return _activeskillinfo; }
			}
		
			private readonly System.Collections.Generic.List<Mist.Common.CharacterMetaForceInfoArgs> _metaforceInfos = new System.Collections.Generic.List<Mist.Common.CharacterMetaForceInfoArgs>();
			[global::ProtoBuf.ProtoMember(8, Name=@"metaforceInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public System.Collections.Generic.List<Mist.Common.CharacterMetaForceInfoArgs> metaforceInfos
			{
				get { return _metaforceInfos; }
			}
		
			private readonly System.Collections.Generic.List<int> _activeSpecialDungeons = new System.Collections.Generic.List<int>();
			/// <summary>
			/// Repeated int, not packed, tag 0x48. Each id is written separately, and duplicate
			/// values are kept as separate entries.
			/// </summary>
			[global::ProtoBuf.ProtoMember(9, Name=@"activeSpecialDungeons", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public System.Collections.Generic.List<int> activeSpecialDungeons
			{
				get { return _activeSpecialDungeons; }
			}
		
			private readonly System.Collections.Generic.List<Mist.Common.BatteryInfoArgs> _batteryInfos = new System.Collections.Generic.List<Mist.Common.BatteryInfoArgs>();
			[global::ProtoBuf.ProtoMember(10, Name=@"batteryInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public System.Collections.Generic.List<Mist.Common.BatteryInfoArgs> batteryInfos
			{
				get { return _batteryInfos; }
			}
		
			private readonly System.Collections.Generic.List<Mist.Common.PaidPackageGoods> _paidPackageGoodsList = new System.Collections.Generic.List<Mist.Common.PaidPackageGoods>();
			/// <summary>
			/// Last member of this contract. A new repeated field would need an unused number, 12
			/// or higher, so that existing readers can skip it as an unknown field.
			/// </summary>
			[global::ProtoBuf.ProtoMember(11, Name=@"paidPackageGoodsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public System.Collections.Generic.List<Mist.Common.PaidPackageGoods> paidPackageGoodsList
			{
				get { return _paidPackageGoodsList; }
			}
			/// <summary>
			/// Per-instance store for unknown fields. The same pattern is repeated in every class
			/// of this file.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	
		/// <summary>
		/// Pair of ints used in two places: each entry of the response's currency_info_list, and
		/// the currency member of ReceivedCurrencyPerMonth. A change to this contract affects both.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerCurrencyInfo")]
		public class PlayerCurrencyInfo : global::ProtoBuf.IExtensible
		{
			public PlayerCurrencyInfo() {}
			
			private int _price_type;
			/// <summary>
			/// Required varints, so a zero price_type or price_value is still written. A receiver
			/// can therefore rely on both fields being present in every entry.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"price_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int price_type
			{
				get { return _price_type; }
				set { _price_type = value; }
			}

			private int _price_value;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"price_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int price_value
			{
				get { return _price_value; }
				set { _price_value = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	
		/// <summary>
		/// Wrapper that exists so the response can tell "no notice data sent" (null) apart from
		/// "sent, but empty". Its only payload is the repeated list under field 1.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NoticeInfoList")]
		public class NoticeInfoList : global::ProtoBuf.IExtensible
		{
			public NoticeInfoList() {}
			
			/// <summary>
			/// Readonly list of the inner NoticeInfo type, appended to during decoding. Each
			/// element is one length-delimited record under tag 0x0A.
			/// </summary>
			private readonly System.Collections.Generic.List<Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo> _list = new System.Collections.Generic.List<Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo>();
			[global::ProtoBuf.ProtoMember(1, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public System.Collections.Generic.List<Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo> list
			{
				get { return _list; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	
			/// <summary>
			/// One notice entry. Its eight fields are all required, so each non-null value is
			/// written even when it equals its default.
			/// </summary>
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NoticeInfo")]
			public class NoticeInfo : global::ProtoBuf.IExtensible
			{
				public NoticeInfo() {}
				
				private int _cycle_term;
				[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cycle_term", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public int cycle_term
				{
					get { return _cycle_term; }
					set { _cycle_term = value; }
				}

				private int _start_date;
				/// <summary>
				/// Plain int varints under TwosComplement. The contract does not check that
				/// end_date is at least start_date, so any ordering rule must be enforced by the
				/// sender or the receiver.
				/// </summary>
				[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"start_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public int start_date
				{
					get { return _start_date; }
					set { _start_date = value; }
				}

				private int _end_date;
				[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"end_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public int end_date
				{
					get { return _end_date; }
					set { _end_date = value; }
				}

				private int _notice_type;
				[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"notice_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public int notice_type
				{
					get { return _notice_type; }
					set { _notice_type = value; }
				}

				private int _os_type;
				[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"os_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public int os_type
				{
					get { return _os_type; }
					set { _os_type = value; }
				}

				private bool _is_cycle;
				/// <summary>
				/// Written as 0 or 1 with tags 0x30 and 0x38. Because both are required, a false
				/// value still costs two bytes each.
				/// </summary>
				[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"is_cycle", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public bool is_cycle
				{
					get { return _is_cycle; }
					set { _is_cycle = value; }
				}

				private bool _is_reserve;
				[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"is_reserve", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public bool is_reserve
				{
					get { return _is_reserve; }
					set { _is_reserve = value; }
				}

				private string _contents;
				/// <summary>
				/// Length-delimited UTF-8, tag 0x42. The byte length can be larger than the
				/// string's character count.
				/// </summary>
				[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"contents", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public string contents
				{
					get { return _contents; }
					set { _contents = value; }
				}
				private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
		}
		
		/// <summary>
		/// Wrapper with the same null-versus-empty role as NoticeInfoList, holding EventInfo
		/// entries under field 1.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventInfoList")]
		public class EventInfoList : global::ProtoBuf.IExtensible
		{
			public EventInfoList() {}
			
			private readonly System.Collections.Generic.List<Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo> _list = new System.Collections.Generic.List<Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo>();
			[global::ProtoBuf.ProtoMember(1, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public System.Collections.Generic.List<Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo> list
			{
				get { return _list; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	
			/// <summary>
			/// One event entry. It starts with two strings and then five required int varints, so a
			/// negative value in any of them costs ten bytes.
			/// </summary>
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventInfo")]
			public class EventInfo : global::ProtoBuf.IExtensible
			{
				public EventInfo() {}
				
				private string _title;
				[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public string title
				{
					get { return _title; }
					set { _title = value; }
				}

				private string _contents;
				[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"contents", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public string contents
				{
					get { return _contents; }
					set { _contents = value; }
				}

				private int _start_time;
				/// <summary>
				/// Independent ints on the wire; no constraint ties start_time to end_time here.
				/// </summary>
				[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public int start_time
				{
					get { return _start_time; }
					set { _start_time = value; }
				}

				private int _end_time;
				[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public int end_time
				{
					get { return _end_time; }
					set { _end_time = value; }
				}

				private int _os_type;
				[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"os_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public int os_type
				{
					get { return _os_type; }
					set { _os_type = value; }
				}

				private int _event_type;
				/// <summary>
				/// Two plain ints. This contract attaches no rule relating event_param to
				/// event_type.
				/// </summary>
				[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"event_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public int event_type
				{
					get { return _event_type; }
					set { _event_type = value; }
				}

				private int _event_param;
				[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"event_param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public int event_param
				{
					get { return _event_param; }
					set { _event_param = value; }
				}
				private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
		}
		
		/// <summary>
		/// Entry type for the response's currency_per_month list. It pairs two unsigned ids with a
		/// nested PlayerCurrencyInfo.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReceivedCurrencyPerMonth")]
		public class ReceivedCurrencyPerMonth : global::ProtoBuf.IExtensible
		{
			public ReceivedCurrencyPerMonth() {}
			
			private uint _package_shop_id;
			/// <summary>
			/// An unsigned value encoded as a varint. For example, 300 splits into 7-bit groups
			/// 0101100 and 0000010, which gives the bytes 0xAC 0x02. Values above int.MaxValue
			/// still fit, because the property type is uint.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"package_shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint package_shop_id
			{
				get { return _package_shop_id; }
				set { _package_shop_id = value; }
			}

			private uint _package_id;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"package_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public uint package_id
			{
				get { return _package_id; }
				set { _package_id = value; }
			}

			private Mist.Common.S2C_GetPlayerInfoResponse.PlayerCurrencyInfo _currency;
			/// <summary>
			/// A required nested message written under tag 0x1A with a length prefix. Its layout is
			/// the PlayerCurrencyInfo class above.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public Mist.Common.S2C_GetPlayerInfoResponse.PlayerCurrencyInfo currency
			{
				get { return _currency; }
				set { _currency = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
	}
	
	/// <summary>
	/// Single-field contract carrying one int, which goes on the wire as tag 0x08 followed by its
	/// varint.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_ChangePortrait")]
	public class C2S_ChangePortrait : global::ProtoBuf.IExtensible
	{
		public C2S_ChangePortrait() {}
		
		private int _portrait;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"portrait", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int portrait
		{
			get { return _portrait; }
			set { _portrait = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Two-field contract: the NetResult enum as field 1, then the portrait int as field 2. Both
	/// are required, so a zero result and a zero portrait are still written.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_ChangePortrait")]
	public class S2C_ChangePortrait : global::ProtoBuf.IExtensible
	{
		public S2C_ChangePortrait() {}
		
		private Mist.Common.NetResult _res;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Mist.Common.NetResult res
		{
			get { return _res; }
			set { _res = value; }
		}

		private int _portrait;
		/// <summary>
		/// Tag 0x10. Field number 2 here and number 1 in C2S_ChangePortrait are separate choices;
		/// each contract numbers its own fields.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"portrait", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int portrait
		{
			get { return _portrait; }
			set { _portrait = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
