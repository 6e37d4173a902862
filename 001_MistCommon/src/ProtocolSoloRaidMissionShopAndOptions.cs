/*
 * Declares protobuf-net message contracts for the challenge time-attack and solo-raid stages,
 * entrance-count resets, hero and mission updates, mission rewards, the contents shop and item
 * option changes. The types have no behaviour: each one holds tag-numbered fields that
 * protobuf-net reads and writes, plus a slot for unknown fields. C2S_ and S2C_ classes mostly come
 * in pairs with matching contract names, and every S2C_ type except the two Update messages
 * carries res at tag 1. Only the tag numbers and data formats reach the wire, so they must match
 * the peer's schema exactly. Declaration order, property names and the contract Name strings do
 * not affect the bytes. Several types embed PlayerAsset, ItemInfoArgs, HeroInfoArgs,
 * PktMissionInfo or TotalRewardInfo, which are declared elsewhere in Mist.Common.
 */
#pragma warning disable 1591

namespace Mist.Common
{
	using System;
	using System.Collections.Generic;
	using global::ProtoBuf;
	
	/// <summary>
	/// Holds three required scalars (res, rank, score) at tags 1 to 3 and a repeated PlayerAsset at
	/// tag 4. The Name in ProtoContractAttribute is used for schema naming only; decoding depends
	/// on the tags.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_Challenge_TimeAttack_End_Stage")]
  public class S2C_Challenge_TimeAttack_End_Stage : global::ProtoBuf.IExtensible
  {
		private NetResult _res;
		/// <summary>
		/// IsRequired = true makes protobuf-net write this field even when it holds its default, so
		/// a zero res still costs a key byte plus a value byte on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public NetResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		private int _rank;
		/// <summary>
		/// TwosComplement encodes the int as a plain varint. Non-negative values are compact: rank
		/// 5 is one key byte and one value byte. A negative value is sign-extended to 64 bits, so
		/// rank -1 takes ten value bytes, where ZigZag would take one.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		private int _score;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		/// <summary>
		/// The list is readonly and has only a getter, so protobuf-net fills this instance in place
		/// by appending each decoded element. The property is never null. An empty list writes no
		/// bytes, and the reader cannot tell an empty list from an absent field.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PlayerAsset> _player_asset = new  global::System.Collections.Generic.List<PlayerAsset>();
		[global::ProtoBuf.ProtoMemberAttribute(4, Name=@"player_asset", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PlayerAsset> player_asset
		{
			get { return _player_asset; }
		}

  /// <summary>
  /// Backing store for fields whose tags this class does not declare. It starts null and is created
  /// only when protobuf-net asks for it with createIfMissing set, which lets unknown fields be kept
  /// and written back out.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit IExtensible implementation that hands protobuf-net the shared Extensible helper
		/// with a ref to the field above. Passing the ref lets the helper create the store lazily
		/// on first use.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Same first three tags as the time-attack result (res, rank, score). Tag 4 here is a single
	/// required int, reward_value, not a list. Tags are scoped per message, so reusing 4 with
	/// another meaning does not clash.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_Challenge_SoloRaid_Load_Player_Info")]
  public class S2C_Challenge_SoloRaid_Load_Player_Info : global::ProtoBuf.IExtensible
  {
		private NetResult _res;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public NetResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		private int _rank;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		private int _score;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		private int _reward_value;
		/// <summary>
		/// Because this field is required, a reward_value of 0 is still transmitted explicitly
		/// rather than left out.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"reward_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int reward_value
		{
			get { return _reward_value; }
			set { _reward_value = value; }
		}

  private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Request with two required ints, stage_key_id at tag 1 and start_buff_type at tag 2. The
	/// matching response carries a start_buff_type field too, but at tag 4.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_Challenge_SoloRaid_Start_Stage")]
  public class C2S_Challenge_SoloRaid_Start_Stage : global::ProtoBuf.IExtensible
  {
		private int _stage_key_id;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"stage_key_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int stage_key_id
		{
			get { return _stage_key_id; }
			set { _stage_key_id = value; }
		}
		private int _start_buff_type;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"start_buff_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int start_buff_type
		{
			get { return _start_buff_type; }
			set { _start_buff_type = value; }
		}

  private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Response carrying res, a string cert_key, curr_value and start_buff_type at tags 1 to 4, all
	/// marked required.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_Challenge_SoloRaid_Start_Stage")]
  public class S2C_Challenge_SoloRaid_Start_Stage : global::ProtoBuf.IExtensible
  {
		private NetResult _res;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public NetResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		private string _cert_key;
		/// <summary>
		/// DataFormat.Default on a string means a length-delimited UTF-8 field. With tag 2 and wire
		/// type 2 the key byte is (2 &lt;&lt; 3) | 2 = 0x12, so cert_key "abc" encodes as 0x12,
		/// 0x03 and then the three character bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"cert_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string cert_key
		{
			get { return _cert_key; }
			set { _cert_key = value; }
		}
		private int _curr_value;
		/// <summary>
		/// curr_value is a plain varint like the other ints here, so negative values take the
		/// ten-byte form.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"curr_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int curr_value
		{
			get { return _curr_value; }
			set { _curr_value = value; }
		}
		private int _start_buff_type;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"start_buff_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int start_buff_type
		{
			get { return _start_buff_type; }
			set { _start_buff_type = value; }
		}

  private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Request holding two required varint ints: cert_key at tag 1 and score at tag 2.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_Challenge_SoloRaid_End_Stage")]
  public class C2S_Challenge_SoloRaid_End_Stage : global::ProtoBuf.IExtensible
  {
		private int _cert_key;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"cert_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cert_key
		{
			get { return _cert_key; }
			set { _cert_key = value; }
		}
		private int _score;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}

  private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Response holding res, rank, add_score and curr_score, a single required PlayerAsset at tag
	/// 5, and a repeated ItemInfoArgs list at tag 6.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_Challenge_SoloRaid_End_Stage")]
  public class S2C_Challenge_SoloRaid_End_Stage : global::ProtoBuf.IExtensible
  {
		private NetResult _res;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public NetResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		private int _rank;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		private int _add_score;
		/// <summary>
		/// add_score and curr_score are sent as independent fields; nothing in this class ties
		/// curr_score to add_score.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"add_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int add_score
		{
			get { return _add_score; }
			set { _add_score = value; }
		}
		private int _curr_score;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"curr_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int curr_score
		{
			get { return _curr_score; }
			set { _curr_score = value; }
		}
		private PlayerAsset _player_asset;
		/// <summary>
		/// A singular embedded message. DataFormat.Default writes it as a length-delimited
		/// submessage under key (5 &lt;&lt; 3) | 2 = 0x2A. Unlike the PlayerAsset lists in other
		/// types, this property has a setter and holds at most one value.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"player_asset", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public PlayerAsset player_asset
		{
			get { return _player_asset; }
			set { _player_asset = value; }
		}
		/// <summary>
		/// Each ItemInfoArgs is written as its own length-delimited record with tag 6. Message
		/// elements are never packed, so ten items produce ten key bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ItemInfoArgs> _create_item_list = new  global::System.Collections.Generic.List<ItemInfoArgs>();
		[global::ProtoBuf.ProtoMemberAttribute(6, Name=@"create_item_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ItemInfoArgs> create_item_list
		{
			get { return _create_item_list; }
		}

  private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Request with one required int, gde_dungeon_type, at tag 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_ChallengeResetEntranceCount")]
  public class C2S_ChallengeResetEntranceCount : global::ProtoBuf.IExtensible
  {
		private int _gde_dungeon_type;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"gde_dungeon_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gde_dungeon_type
		{
			get { return _gde_dungeon_type; }
			set { _gde_dungeon_type = value; }
		}

  private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Response where only res is required. gde_dungeon_type and entrance_count are optional, and
	/// player_asset is a repeated list at tag 4.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_ChallengeResetEntranceCount")]
  public class S2C_ChallengeResetEntranceCount : global::ProtoBuf.IExtensible
  {
		private NetResult _res;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public NetResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// With IsRequired = false and DefaultValue(0), protobuf-net skips the field whenever it
		/// equals 0. On reading, an absent field leaves the initializer's 0 in place, so a sent 0
		/// and a missing field look the same to the receiver.
		/// </summary>
		private int _gde_dungeon_type = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"gde_dungeon_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gde_dungeon_type
		{
			get { return _gde_dungeon_type; }
			set { _gde_dungeon_type = value; }
		}
		/// <summary>
		/// Same optional rule as gde_dungeon_type. For example, entrance_count 0 adds no bytes,
		/// while entrance_count 3 adds key 0x18 and value 0x03.
		/// </summary>
		private int _entrance_count = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"entrance_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int entrance_count
		{
			get { return _entrance_count; }
			set { _entrance_count = value; }
		}
		/// <summary>
		/// Repeated PlayerAsset at tag 4. It is read by appending into this readonly list, the same
		/// way as in the other responses.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PlayerAsset> _player_asset = new  global::System.Collections.Generic.List<PlayerAsset>();
		[global::ProtoBuf.ProtoMemberAttribute(4, Name=@"player_asset", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PlayerAsset> player_asset
		{
			get { return _player_asset; }
		}

  private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Message whose only content is a repeated HeroInfoArgs at tag 1. With an empty list, the
	/// whole message serializes to zero bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_Update_Hero_info")]
  public class S2C_Update_Hero_info : global::ProtoBuf.IExtensible
  {
		private readonly global::System.Collections.Generic.List<HeroInfoArgs> _hero_info = new  global::System.Collections.Generic.List<HeroInfoArgs>();
		[global::ProtoBuf.ProtoMemberAttribute(1, Name=@"hero_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<HeroInfoArgs> hero_info
		{
			get { return _hero_info; }
		}

  private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Element type used by the mission-info update request below. It holds two required ints, id
	/// at tag 1 and param at tag 2, and both are written even when 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ClnCheckMissionInfo")]
  public class ClnCheckMissionInfo : global::ProtoBuf.IExtensible
  {
		private int _id;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _param;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int param
		{
			get { return _param; }
			set { _param = value; }
		}

  private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Request holding a list of ClnCheckMissionInfo. Each element becomes its own tag-1
	/// length-delimited record containing that element's id and param fields.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_LobbyUpdateClnCheckMissionInfo")]
  public class C2S_LobbyUpdateClnCheckMissionInfo : global::ProtoBuf.IExtensible
  {
		/// <summary>
		/// The list keeps its insertion order on the wire, and the reader appends elements in the
		/// order they arrive.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ClnCheckMissionInfo> _mission_info_list = new  global::System.Collections.Generic.List<ClnCheckMissionInfo>();
		[global::ProtoBuf.ProtoMemberAttribute(1, Name=@"mission_info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ClnCheckMissionInfo> mission_info_list
		{
			get { return _mission_info_list; }
		}

  private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Update message with a single repeated PktMissionInfo list at tag 1 and no res field.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_Update_Mission_Info")]
  public class S2C_Update_Mission_Info : global::ProtoBuf.IExtensible
  {
		private readonly global::System.Collections.Generic.List<PktMissionInfo> _mission_info_list = new  global::System.Collections.Generic.List<PktMissionInfo>();
		[global::ProtoBuf.ProtoMemberAttribute(1, Name=@"mission_info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PktMissionInfo> mission_info_list
		{
			get { return _mission_info_list; }
		}

  private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Request with one required int, mission_id, at tag 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_LobbyMissionReward")]
  public class C2S_LobbyMissionReward : global::ProtoBuf.IExtensible
  {
		private int _mission_id;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"mission_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mission_id
		{
			get { return _mission_id; }
			set { _mission_id = value; }
		}

  private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Response holding res, mission_id and curr_team_exp as required ints, plus two repeated
	/// lists: TotalRewardInfo at tag 4 and ItemInfoArgs at tag 5.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_LobbyMissionReward")]
  public class S2C_LobbyMissionReward : global::ProtoBuf.IExtensible
  {
		private NetResult _res;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public NetResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		private int _mission_id;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"mission_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mission_id
		{
			get { return _mission_id; }
			set { _mission_id = value; }
		}
		private int _curr_team_exp;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"curr_team_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int curr_team_exp
		{
			get { return _curr_team_exp; }
			set { _curr_team_exp = value; }
		}
		/// <summary>
		/// Both reward lists are optional in practice: if either is empty, nothing is written for
		/// it, and the reader leaves this list empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TotalRewardInfo> _reward_info = new  global::System.Collections.Generic.List<TotalRewardInfo>();
		[global::ProtoBuf.ProtoMemberAttribute(4, Name=@"reward_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TotalRewardInfo> reward_info
		{
			get { return _reward_info; }
		}
		private readonly global::System.Collections.Generic.List<ItemInfoArgs> _create_item = new  global::System.Collections.Generic.List<ItemInfoArgs>();
		[global::ProtoBuf.ProtoMemberAttribute(5, Name=@"create_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ItemInfoArgs> create_item
		{
			get { return _create_item; }
		}

  private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Element type for the contents-shop lists, holding a required shop_item_id and a required
	/// bool is_bought.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PktContentsShopItemInfo")]
  public class PktContentsShopItemInfo : global::ProtoBuf.IExtensible
  {
		private int _shop_item_id;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"shop_item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shop_item_id
		{
			get { return _shop_item_id; }
			set { _shop_item_id = value; }
		}
		private bool _is_bought;
		/// <summary>
		/// DataFormat.Default on a bool writes a varint 0 or 1. Because the field is required,
		/// is_bought false is still sent as key 0x10 followed by 0x00.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"is_bought", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool is_bought
		{
			get { return _is_bought; }
			set { _is_bought = value; }
		}

  private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Request with one required int, contents_shop_type, at tag 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_LobbyLoadContentsShop")]
  public class C2S_LobbyLoadContentsShop : global::ProtoBuf.IExtensible
  {
		private int _contents_shop_type;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"contents_shop_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int contents_shop_type
		{
			get { return _contents_shop_type; }
			set { _contents_shop_type = value; }
		}

  private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// The fields are declared in the order res, item_info_list, reset_length, contents_shop_type,
	/// but their tags are 1, 4, 2, 3. Protobuf-net matches fields by tag, not by declaration
	/// position, so adding or reordering properties is harmless as long as the tags stay the same.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_LobbyLoadContentsShop")]
  public class S2C_LobbyLoadContentsShop : global::ProtoBuf.IExtensible
  {
		private NetResult _res;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public NetResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		private readonly global::System.Collections.Generic.List<PktContentsShopItemInfo> _item_info_list = new  global::System.Collections.Generic.List<PktContentsShopItemInfo>();
		/// <summary>
		/// Repeated PktContentsShopItemInfo under tag 4. Each entry is a nested length-delimited
		/// record holding shop_item_id and is_bought.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, Name=@"item_info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PktContentsShopItemInfo> item_info_list
		{
			get { return _item_info_list; }
		}
		private int _reset_length;
		/// <summary>
		/// reset_length is required and travels as a varint at tag 2 in this message.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"reset_length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int reset_length
		{
			get { return _reset_length; }
			set { _reset_length = value; }
		}
		private int _contents_shop_type;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"contents_shop_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int contents_shop_type
		{
			get { return _contents_shop_type; }
			set { _contents_shop_type = value; }
		}

  private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_LobbyResetContentsShop")]
  public class C2S_LobbyResetContentsShop : global::ProtoBuf.IExtensible
  {
		private int _contents_shop_type;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"contents_shop_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int contents_shop_type
		{
			get { return _contents_shop_type; }
			set { _contents_shop_type = value; }
		}

  private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Carries the same three scalar names as the load-shop response, plus a PlayerAsset list, but
	/// with different tags: contents_shop_type is 2 here and 3 there, reset_length is 3 here and 2
	/// there, and item_info_list is 5 here and 4 there. Bytes from one type therefore cannot be
	/// decoded as the other; copy between them property by property.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_LobbyResetContentsShop")]
  public class S2C_LobbyResetContentsShop : global::ProtoBuf.IExtensible
  {
		private NetResult _res;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public NetResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// Repeated PlayerAsset at tag 4, declared before the scalars but placed after them by tag
		/// number.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PlayerAsset> _player_asset = new  global::System.Collections.Generic.List<PlayerAsset>();
		[global::ProtoBuf.ProtoMemberAttribute(4, Name=@"player_asset", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PlayerAsset> player_asset
		{
			get { return _player_asset; }
		}
		private int _contents_shop_type;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"contents_shop_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int contents_shop_type
		{
			get { return _contents_shop_type; }
			set { _contents_shop_type = value; }
		}
		private int _reset_length;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"reset_length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int reset_length
		{
			get { return _reset_length; }
			set { _reset_length = value; }
		}
		/// <summary>
		/// Shop item list at tag 5, appended into this readonly instance during reading.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PktContentsShopItemInfo> _item_info_list = new  global::System.Collections.Generic.List<PktContentsShopItemInfo>();
		[global::ProtoBuf.ProtoMemberAttribute(5, Name=@"item_info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PktContentsShopItemInfo> item_info_list
		{
			get { return _item_info_list; }
		}

  private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Request with one required long, target_item_serial, at tag 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_MainOptionChange")]
  public class C2S_MainOptionChange : global::ProtoBuf.IExtensible
  {
		private long _target_item_serial;
		/// <summary>
		/// A long with TwosComplement is a 64-bit varint, taking one to ten bytes: a serial below
		/// 128 needs one byte, and any negative serial needs ten.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"target_item_serial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long target_item_serial
		{
			get { return _target_item_serial; }
			set { _target_item_serial = value; }
		}

  private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Response where res is required, target_item_serial and default_abil are optional with a
	/// default of 0, and player_asset is a repeated list at tag 4.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_MainOptionChange")]
  public class S2C_MainOptionChange : global::ProtoBuf.IExtensible
  {
		private NetResult _res;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public NetResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// Optional long that is left off the wire when it is 0, so a receiver sees serial 0 both
		/// when it was sent as 0 and when it was omitted.
		/// </summary>
		private long _target_item_serial = default(long);
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"target_item_serial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long target_item_serial
		{
			get { return _target_item_serial; }
			set { _target_item_serial = value; }
		}
		private int _default_abil = default(int);
		/// <summary>
		/// default_abil follows the same optional rule: 0 is not written, and any other value is
		/// written under key 0x18.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"default_abil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int default_abil
		{
			get { return _default_abil; }
			set { _default_abil = value; }
		}
		private readonly global::System.Collections.Generic.List<PlayerAsset> _player_asset = new  global::System.Collections.Generic.List<PlayerAsset>();
		[global::ProtoBuf.ProtoMemberAttribute(4, Name=@"player_asset", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PlayerAsset> player_asset
		{
			get { return _player_asset; }
		}

  private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Request with the same shape as the main-option request, a single required long
	/// target_item_serial at tag 1, but under its own contract name.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_SubOptionChange")]
  public class C2S_SubOptionChange : global::ProtoBuf.IExtensible
  {
		private long _target_item_serial;
		/// <summary>
		/// Encoded exactly like the main-option serial. The two requests produce identical bytes
		/// for the same serial, so the receiver must tell them apart by something outside these
		/// classes.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"target_item_serial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long target_item_serial
		{
			get { return _target_item_serial; }
			set { _target_item_serial = value; }
		}

  private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	
}

#pragma warning restore 1591
