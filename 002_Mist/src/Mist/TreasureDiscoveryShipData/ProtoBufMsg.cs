/*
 * Defines the protobuf-net data contracts for the treasure discovery ship messages, plus the
 * integer codes for client-to-server protocols. DiscoveryShipCabinInfo holds the state of one
 * cabin in eight numbered fields. TDSPrefaceInfo holds a list of nested DiscoveryShipPreface
 * entries, and each entry pairs a ship type with a current occupant count. Each contract
 * implements IExtensible and stores unknown fields in its own extension object, so those fields
 * come back out when the message is written again. ProtocolSerializer encodes and decodes these
 * types field by field using the numbers declared here, and it rejects any protocol integer that
 * C2S_Protocol does not declare.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Mist.TreasureDiscoveryShipData
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DiscoveryShipCabinInfo")]
public partial class DiscoveryShipCabinInfo : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// Field 1. The serializer writes it only when its integer value is between 1 and 6 and throws
  /// otherwise, so a new cabin (enum default 0) cannot be written until this is set.
  /// </summary>
  private global::Mist.TreasureDiscoveryShipData.DiscoveryShipType _shipType;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"shipType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public global::Mist.TreasureDiscoveryShipData.DiscoveryShipType shipType
  {
    get { return _shipType; }
    set { _shipType = value; }
  }
  /// <summary>
  /// Every field marked IsRequired is always written, even when it is zero. With TwosComplement, a
  /// negative value becomes a ten-byte varint.
  /// </summary>
  private int _cabinID;
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cabinID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int cabinID
  {
    get { return _cabinID; }
    set { _cabinID = value; }
  }
  /// <summary>
  /// This is the only optional field in the cabin. When it is null, field 3 is left out of the
  /// message completely rather than written as an empty string.
  /// </summary>
  private string _occupantName;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"occupantName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string occupantName
  {
    get { return _occupantName; }
    set { _occupantName = value; }
  }
  /// <summary>
  /// This is the only 64-bit field here. It is written with WriteInt64, so ids beyond the int range
  /// survive the round trip.
  /// </summary>
  private long _occupantId;
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"occupantId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long occupantId
  {
    get { return _occupantId; }
    set { _occupantId = value; }
  }
  private int _occupationTime;
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"occupationTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int occupationTime
  {
    get { return _occupationTime; }
    set { _occupationTime = value; }
  }
  private int _plunderCount;
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"plunderCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int plunderCount
  {
    get { return _plunderCount; }
    set { _plunderCount = value; }
  }
  private int _remainTime;
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int remainTime
  {
    get { return _remainTime; }
    set { _remainTime = value; }
  }
  /// <summary>
  /// Field 8. The serializer accepts only integer values 1 to 5 here and throws an enum exception
  /// for anything else, including the default 0.
  /// </summary>
  private global::Mist.TreasureDiscoveryShipData.ShipCabinStatus _status;
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public global::Mist.TreasureDiscoveryShipData.ShipCabinStatus status
  {
    get { return _status; }
    set { _status = value; }
  }
  /// <summary>
  /// Starts as null. Extensible.GetExtensionObject creates it only when createIfMissing is true, so
  /// a message with no unknown fields allocates nothing extra.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TDSPrefaceInfo")]
public partial class TDSPrefaceInfo : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// The field is readonly and created with the instance, and the property has no setter.
  /// Deserialization therefore appends to this same list and does not replace it, so entries
  /// already present before a read are kept.
  /// </summary>
  private readonly global::System.Collections.Generic.List<DiscoveryShipPreface> _preface = new global::System.Collections.Generic.List<DiscoveryShipPreface>();
  [global::ProtoBuf.ProtoMember(1, Name=@"preface", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<DiscoveryShipPreface> preface
  {
    get { return _preface; }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DiscoveryShipPreface")]
  public partial class DiscoveryShipPreface : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field 1 of each entry. It is limited to integer values 1 to 6 in both directions: the writer
    /// throws before emitting the value, and the reader throws on decode.
    /// </summary>
    private global::Mist.TreasureDiscoveryShipData.DiscoveryShipType _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::Mist.TreasureDiscoveryShipData.DiscoveryShipType type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Written and read as a plain int32 with no range check. For example, -1 is accepted and costs
    /// ten bytes on the wire.
    /// </summary>
    private int _curOccupantNum;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"curOccupantNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int curOccupantNum
    {
      get { return _curOccupantNum; }
      set { _curOccupantNum = value; }
    }
    /// <summary>
    /// Each preface entry keeps its own extension store. Unknown fields inside an entry stay with
    /// that entry and are not merged into the outer TDSPrefaceInfo.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// This store holds unknown top-level fields of TDSPrefaceInfo. It is separate from the per-entry
  /// stores above.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}

namespace Mist.Common
{
/// <summary>
/// The values are explicit and not contiguous. The serializer uses Enum.IsDefined, so an integer in
/// a gap, such as 3004, is rejected when read. Accepting a new code needs a new member here.
/// </summary>
public enum C2S_Protocol
{
	
	CPRO_LOGIN = 3000,
	
	CPRO_START_WEAK_GUIDE = 3001,
	
	CPRO_END_WEAK_GUIDE = 3002,
	
	CPRO_LOGOUT = 3003,
	
	CPRO_LOGO = 3005,
	
	CPRO_GM_COMMAND = 3011,
	
	CPRO_ADMIN_COMMAND = 3012,
	
	CPRO_CONSOLE_COMMAND = 3013,
	
	CPRO_MATTER_CARRY = 3017,
	
	CPRO_MATTER_PLACE_UP = 3018,
	
	CPRO_MATTER_PLACE_DOWN = 3019,
	
	CPRO_PLAYER_FACE = 3020,
	
	CPRO_MATTER_DIG = 3021,
	
	CPRO_MATTER_BACK = 3022,
	
	CPRO_MATTER_EAT = 3023,
	
	CPRO_MATTER_FEED = 3024,
	
	CPRO_PLAYER_COLLECT = 3025,
	
	CPRO_WALK_OPTION = 3100,
	
	CPRO_RUN_OPTION = 3101,
	
	CPRO_GALLOP_OPTION = 3102,
	
	CPRO_PLAY_ACTION = 3103,
	
	CPRO_USE_PROPS = 3104,
	

	
	CPRO_TRIGGER_CLICK_OPTION = 3105,
	

	
	CPRO_START_NPC_DIALOGS = 3108,
	
	CPRO_NPC_DIALOG_OPTION = 3109,
	
	CPRO_USE_MAGICPROPS = 3113,
	
	CPRO_USER_TAXI = 3114,
	
	CPRO_USER_TELEPORT = 3115,
	

	
	CPRO_ENTER_DUNGEON = 3120,
	
	CPRO_EXIT_DUNGEON = 3121,
	
	CPRO_DUNGEON_CONTINUE = 3122,
	
	CPRO_WORLD_SNAPSHOT_RESPONSE = 3200,
	
	CPRO_REQUEST_AREA_USERS = 3201,
	
	CPRO_REPLY_AREA_USERS = 3202,
	
	CPRO_REQUEST_USER_INFO = 3203,
	
	CPRO_REPLY_USER_INFO = 3204,
	
	CPRO_REQUEST_LAST_IP = 3205,
	
	CPRO_REQUEST_SIMPLE_INFO = 3210,
	

	
	CPRO_CHANGE_PLAYER_LOOK = 3300,
	
	CPRO_CHANGE_PLAYER_TITLE = 3301,
	
	CPRO_CHANGE_PLAYER_HEAD = 3302,
	

	
	CPRO_CREATE_PLAYER = 3303,
	
	CPRO_DELETE_PLAYER = 3304,
	

	
	CPRO_RENAME_PLAYER = 3305,
	

	
	CPRO_CHANGE_PLAYER_HAIR = 3306,
	

	
	CPRO_CHANGE_PLAYER_SEX = 3307,
	

	
	CPRO_FRIEND_HEARTBEAT = 3401,
	

	
	CPRO_FRIEND_REQUEST_PLAYER_INFO = 3430,
	
	CPRO_FRIEND_CHANGE_MASTER = 3431,
	
	CPRO_FRIEND_ACCEPT = 3432,
	
	CPRO_FRIEND_REJECT = 3433,
	
	CPRO_FRIEND_DELETE = 3434,
	
	CPRO_FRIEND_CHANGE_NICKNAME = 3435,
	

	
	CPRO_CHAT_PUBLIC_CHAT = 3500,
	
	CPRO_CHAT_PRIVATE_CHAT = 3501,
	
	CPRO_CHAT_LEAVE_WORD = 3502,
	
	CPRO_CHAT_PUBLIC_CHAT_PLAYER = 3503,
	
	CPRO_CHAT_NPC_WALKIE_TALKIE = 3504,
	
	CPRO_CHAT_PLAYER_WALKIE_TALKIE = 3505,
	
	CPRO_REQUEST_CATCH_TALK = 3506,
	
	CPRO_CHAT_WHISPER = 3507,
	
	CPRO_CHAT_LEBEL_CHAT = 3508,
	
	CPRO_CREATE_TEAM = 3550,
	
	CPRO_INVITE_TEAM = 3551,
	
	CPRO_ACCEPT_TEAM_INVITE = 3552,
	
	CPRO_TEAM_LEAVE = 3553,
	
	CPRO_KICK_TEAM = 3554,
	

	
	CPRO_ACTOR_FIGURE_BUY = 3600,
	
	CPRO_USER_READ_BOOK = 3601,
	
	CPRO_CHANGE_PLAYER_HAIR_BY_ID = 3605,
	
	CPRO_CHANGE_PLAYER_EYE_BY_ID = 3606,
	
	CPRO_CHANGE_PLAYER_LIP_BY_ID = 3607,
	
	CPRO_CHANGE_PLAYER_SKIN_BY_ID = 3608,
	
	CPRO_CHANGE_PLAYER_HAIR_COLOR = 3610,
	
	CPRO_CHANGE_PLAYER_EYE_COLOR = 3611,
	
	CPRO_CHANGE_PLAYER_LIP_COLOR = 3612,
	
	CPRO_CHANGE_PLAYER_MODEL_BY_ID = 3615,
	
	CPRO_CHANGE_PLAYER_SET_BY_ID = 3616,
	
	CPRO_CHANGE_PLAYER_MODEL_COLOR = 3617,
	
	CPRO_CHANGE_PLAYER_SET_COLOR = 3618,
	
	CPRO_CHANGE_PLAYER_RUN_CLOTHES = 3619,
	
	CPRO_PET_FOLLOW = 3650,
	
	CPRO_PET_CALLBACK = 3651,
	
	CPRO_PET_MOUNT = 3660,
	
	CPRO_PET_DISMOUNT = 3661,
	
	CPRO_PET_CHANGE_NAME = 3670,
	
	CPRO_PET_FEED = 3671,
	

	
	CPRO_ADD_ITEM = 3701,
	
	CPRO_ADD_MONSTER = 3702,
	
	CPRO_ADD_NPC = 3703,
	
	CPRO_ANIME_SPECIAL_EFFECT = 3704,
	
	CPRO_MODEL_TURN = 3705,
	
	CPRO_MODEL_MOVE = 3706,
	
	CPRO_CHANGE_MODEL = 3707,
	
	CPRO_CHANGE_MODEL_COLOR = 3708,
	
	CPRO_CHANGE_MODEL_ANIME = 3709,
	
	CPRO_PLAY_SPECIAL_EFFECT = 3710,
	
	CPRO_STOP_SPECIAL_EFFECT = 3711,
	
	CPRO_LOCK_SCREEN = 3712,
	
	CPRO_UNLOCK_SCREEN = 3713,
	
	CPRO_RESTORE_SCREEN = 3714,
	

	
	CPRO_BREAK_MATTER =3801,
	
	CPRO_FIRE = 3802,
	
	CPRO_PVP_KILL = 3803,
	
	CPRO_VIEWPORT_SELECT=3804,
	
	CPRO_RIGIDBODY_COLLIDER=3805,
	
	CPRO_UNDERWATER=3806,
	
	CPRO_SEA_ANIMAL_CATCH=3807,
	
	CPRO_CATCH_BIRD=3808,
	
	CPRO_DETECttO_VIEWPORT=3809,
	
	CPRO_REQUEST_ARENA_GAMEDATA=2810,
	
	CPRO_REQUEST_ARENA_RANKLISTDATA=2811,
	
	
	/// <summary>
	/// The only member in the 3900 range. It is listed with the other codes in this enum so that
	/// reading it passes the Enum.IsDefined check.
	/// </summary>
	CPRO_TDS_EXPLORE = 3900,
	
	
	
}
}
