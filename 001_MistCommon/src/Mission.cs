/*
 * Declares protobuf-net message contracts for mission state, challenge entry counts, tutorial
 * progress and item equip, unequip, sell, level-up, grade-up, class change and use. Each type is a
 * plain property bag, and the ProtoMember tag numbers alone decide how each field is encoded on
 * the wire. Fields marked IsRequired are written every time, even at their default value, while
 * optional fields are skipped when null or equal to their DefaultValue. Each C2S_ type has an S2C_
 * type with the same suffix, and every S2C_ type except S2C_ResetChallengeEnterCount puts a
 * NetResult at tag 1 ahead of optional payloads. Every type implements IExtensible, so fields with
 * tags it does not declare are kept through a read and written back out.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Mist.Common
{
	/// <summary>
	/// Carries one mission's state in five required fields, so each is written even at its default;
	/// for example param = 0 or is_complete = false still appear on the wire as tag 3 with value 0
	/// or tag 4 with value 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PktMissionInfo")]
	public class PktMissionInfo : global::ProtoBuf.IExtensible
	{
		private int _id;
		/// <summary>
		/// A 64-bit value written as a plain varint; because TwosComplement does no zigzag step, a
		/// negative value is sign-extended and always takes ten bytes, while small positive values
		/// take one or two.
		/// </summary>
		private long _update_time;
		private int _param;
		private bool _is_complete;
		private bool _is_reward;
		/// <summary>
		/// Holds fields whose tags this contract does not declare; it stays null until protobuf-net
		/// reads such a field or GetExtensionObject is called with createIfMissing set to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// The public parameterless constructor lets protobuf-net create an empty instance and then
		/// fill it property by property from the stream.
		/// </summary>
		public PktMissionInfo() {}

		/// <summary>
		/// Peers match fields by tag number, not by name, so renumbering a tag breaks decoding for
		/// any peer still built with the old number; the Name string only labels the field in an
		/// exported schema.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"update_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long update_time
		{
			get { return _update_time; }
			set { _update_time = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int param
		{
			get { return _param; }
			set { _param = value; }
		}

		/// <summary>
		/// A bool with DataFormat.Default is sent as a one-byte varint, 0 or 1; being required,
		/// false is still sent rather than omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"is_complete", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool is_complete
		{
			get { return _is_complete; }
			set { _is_complete = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"is_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool is_reward
		{
			get { return _is_reward; }
			set { _is_reward = value; }
		}

		/// <summary>
		/// Explicit interface implementation, so the store is reachable only through an IExtensible
		/// reference; Extensible.GetExtensionObject builds the store on demand when createIfMissing
		/// is true and otherwise returns the current field, which may be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}



	/// <summary>
	/// Unlike the other S2C_ types here it has no NetResult; it carries a reset time and three
	/// entry counts, all required, so a count of 0 is written explicitly instead of being left out.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_ResetChallengeEnterCount")]
    public class S2C_ResetChallengeEnterCount : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A 32-bit int written as a varint; a negative value would cost ten bytes on the wire
        /// because it is sign-extended to 64 bits.
        /// </summary>
        private int _daily_reset_time;
        private int _duel_enter_count;
        private int _time_attack_enter_count;
        private int _soloraid_enter_count;


        /// <summary>
        /// Unknown-field store, null until needed, as in every other contract in this file.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        public S2C_ResetChallengeEnterCount() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"daily_reset_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int daily_reset_time
        {
            get { return _daily_reset_time; }
            set { _daily_reset_time = value; }
        }


        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"duel_enter_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int duel_enter_count
        {
            get { return _duel_enter_count; }
            set { _duel_enter_count = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"time_attack_enter_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int time_attack_enter_count
        {
            get { return _time_attack_enter_count; }
            set { _time_attack_enter_count = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"soloraid_enter_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int soloraid_enter_count
        {
            get { return _soloraid_enter_count; }
            set { _soloraid_enter_count = value; }
        }


        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// A one-field message; its reply S2C_SaveTutorialIndex repeats tutorial_index at tag 2, after
    /// the NetResult at tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_SaveTutorialIndex")]
    public class C2S_SaveTutorialIndex : global::ProtoBuf.IExtensible
    {
        private int _tutorial_index;


        private global::ProtoBuf.IExtension extensionObject;

        public C2S_SaveTutorialIndex() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tutorial_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int tutorial_index
        {
            get { return _tutorial_index; }
            set { _tutorial_index = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Returns the outcome at tag 1, the saved index at tag 2, and two repeated lists that may be
    /// empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_SaveTutorialIndex")]
    public class S2C_SaveTutorialIndex : global::ProtoBuf.IExtensible
    {
        private NetResult _res;
        private int _tutorial_index;
        /// <summary>
        /// Readonly with only a getter, so protobuf-net fills it by calling Add for each tag-3
        /// element it reads; merging into an instance that is already filled appends to the
        /// existing items instead of replacing them.
        /// </summary>
        private readonly List<TotalRewardInfo> _reward_info = new List<TotalRewardInfo>();

        /// <summary>
        /// An empty list writes nothing for tag 4, and after a read it is still an empty list
        /// rather than null, so callers can iterate it without a null check.
        /// </summary>
        private readonly List<ItemInfoArgs> _create_item = new List<ItemInfoArgs>();
        private global::ProtoBuf.IExtension extensionObject;

        public S2C_SaveTutorialIndex() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"tutorial_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int tutorial_index
        {
            get { return _tutorial_index; }
            set { _tutorial_index = value; }
        }

        /// <summary>
        /// Repeated message field: each TotalRewardInfo is written as its own length-prefixed tag-3
        /// entry, and the order of the list is kept.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"reward_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TotalRewardInfo> reward_info
        {
            get { return _reward_info; }
        }

        [global::ProtoBuf.ProtoMember(4, Name = @"create_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ItemInfoArgs> create_item
        {
            get { return _create_item; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }



    /// <summary>
    /// Pairs an item serial with a Character int; it is sent as a nested, length-prefixed message
    /// in both C2S_EquipItem and S2C_EquipItem.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipInfo")]
    public class EquipInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The 64-bit serial, sent as a plain varint; it is the same ItemSerail that
        /// C2S_UnEquipItem and C2S_SellItem send directly.
        /// </summary>
        private long _ItemSerail;
        private int _Character;

        private global::ProtoBuf.IExtension extensionObject;

        public EquipInfo() { }
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ItemSerail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ItemSerail
        {
            get { return _ItemSerail; }
            set { _ItemSerail = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Character", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Character
        {
            get { return _Character; }
            set { _Character = value; }
        }


        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_EquipItem")]
    public class C2S_EquipItem : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds the nested EquipInfo by reference; it starts null until a caller assigns it or a
        /// read fills it.
        /// </summary>
        private EquipInfo _equip;

        private global::ProtoBuf.IExtension extensionObject;

        public C2S_EquipItem() { }
        /// <summary>
        /// Marked required, so whenever equip is set its Character and ItemSerail are always sent
        /// together as one sub-message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"equip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public EquipInfo equip
        {
            get { return _equip; }
            set { _equip = value; }
        }


        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_EquipItem")]
    public class S2C_EquipItem : global::ProtoBuf.IExtensible
    {
        private NetResult _res;
        /// <summary>
        /// Starts null to match the DefaultValue(null) on the property; if tag 2 is absent from the
        /// stream it stays null, so readers must check it before use.
        /// </summary>
        private EquipInfo _equip = null;

        private global::ProtoBuf.IExtension extensionObject;

        public S2C_EquipItem() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        /// <summary>
        /// Optional: a null equip writes no tag-2 entry, so a reply can carry only res, which is
        /// what a receiver sees when nothing was assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"equip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EquipInfo equip
        {
            get { return _equip; }
            set { _equip = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Names the item by serial alone, without the Character that EquipInfo carries for equipping.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_UnEquipItem")]
    public class C2S_UnEquipItem : global::ProtoBuf.IExtensible
    {
        private long _ItemSerail;

        private global::ProtoBuf.IExtension extensionObject;

        public C2S_UnEquipItem() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ItemSerail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ItemSerail
        {
            get { return _ItemSerail; }
            set { _ItemSerail = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_UnEquipItem")]
    public class S2C_UnEquipItem : global::ProtoBuf.IExtensible
    {
        private NetResult _res;
        /// <summary>
        /// Starts at 0L to agree with the DefaultValue below, so a missing tag 2 and a sent value
        /// of 0 both read back as 0.
        /// </summary>
        private long _ItemSerail = 0L;

        private global::ProtoBuf.IExtension extensionObject;

        public S2C_UnEquipItem() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        /// <summary>
        /// Optional with default 0: ItemSerail = 0 writes nothing for tag 2, while ItemSerail = 42
        /// writes tag 2 with value 42; a receiver cannot tell an unset value from 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ItemSerail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long ItemSerail
        {
            get { return _ItemSerail; }
            set { _ItemSerail = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Sends one or more item serials in a single message through the repeated ItemSerail field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_SellItem")]
    public class C2S_SellItem : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly list with only a getter, filled by Add during a read; duplicate serials are
        /// kept exactly as sent and are not merged.
        /// </summary>
        private readonly List<long> _ItemSerail = new List<long>();

        private global::ProtoBuf.IExtension extensionObject;

        public C2S_SellItem() { }

        /// <summary>
        /// Not packed, so each serial gets its own tag-1 varint; for example three serials produce
        /// three tag-1 entries, and an empty list writes no field at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"ItemSerail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> ItemSerail
        {
            get { return _ItemSerail; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Returns the outcome plus two optional payloads, either of which may be null after a read.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_SellItem")]
    public class S2C_SellItem : global::ProtoBuf.IExtensible
    {
        private NetResult _res;
        /// <summary>
        /// Starts null to match the DefaultValue(null) below; a null value is omitted from the
        /// stream.
        /// </summary>
        private PlayerAsset _player_asset = null;
        private ConsumedItemInfoArgs _consumedItemInfo = null;

        private global::ProtoBuf.IExtension extensionObject;

        public S2C_SellItem() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"player_asset", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PlayerAsset player_asset
        {
            get { return _player_asset; }
            set { _player_asset = value; }
        }

        /// <summary>
        /// Since _consumedItemInfo is initialised with null, ConsumedItemInfoArgs is a reference
        /// type, so default(ConsumedItemInfoArgs) is null and this attribute means the same as
        /// DefaultValue(null) on player_asset.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"consumedItemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(ConsumedItemInfoArgs))]
        public ConsumedItemInfoArgs consumedItemInfo
        {
            get { return _consumedItemInfo; }
            set { _consumedItemInfo = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Names a target item and a list of resources, each entry pairing a resource_id with a
    /// resource_stack count.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_LevelUpItem")]
    public class C2S_LevelUpItem : global::ProtoBuf.IExtensible
    {
        private long _target_id;
        /// <summary>
        /// Nested contract, referred to from outside as C2S_LevelUpItem.ItemLevelUpResourceInfo;
        /// declaring it between the outer fields has no effect on encoding, because only the tags
        /// fix the layout.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ItemLevelUpResourceInfo")]
        public class ItemLevelUpResourceInfo : global::ProtoBuf.IExtensible
        {
            private long _resource_id;
            /// <summary>
            /// Both members are required, so a stack of 0 is still written for each entry.
            /// </summary>
            private int _resource_stack;
            private global::ProtoBuf.IExtension extensionObject;

            public ItemLevelUpResourceInfo() { }

            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"resource_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long resource_id
            {
                get { return _resource_id; }
                set { _resource_id = value; }
            }

            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"resource_stack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int resource_stack
            {
                get { return _resource_stack; }
                set { _resource_stack = value; }
            }

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Readonly list with only a getter, filled by Add during a read; each entry is written as
        /// its own length-prefixed tag-2 sub-message, and an empty list sends nothing.
        /// </summary>
        private readonly List<ItemLevelUpResourceInfo> _resource_list = new List<ItemLevelUpResourceInfo>();
        private global::ProtoBuf.IExtension extensionObject;

        public C2S_LevelUpItem() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"target_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long target_id
        {
            get { return _target_id; }
            set { _target_id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, Name = @"resource_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ItemLevelUpResourceInfo> resource_list
        {
            get { return _resource_list; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Returns the outcome, an optional PlayerAsset and an optional ResultData; both payloads start
    /// null and stay null when their tags are absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_LevelUpItem")]
    public class S2C_LevelUpItem : global::ProtoBuf.IExtensible
    {
        private NetResult _res;
        private PlayerAsset _player_asset = null;
        private ResultData _Data = null;

        /// <summary>
        /// Every member of ResultData is required, so whenever Data is present it carries the
        /// target serial, its Exp value and a consumedItemInfo sub-message together.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ResultData")]
        public class ResultData : global::ProtoBuf.IExtensible
        {
            private long _Target_ItemSerail;
            private int _Target_Item_Exp;
            /// <summary>
            /// A nested reference that starts null until it is assigned or read.
            /// </summary>
            private ConsumedItemInfoArgs _consumedItemInfo;
            private global::ProtoBuf.IExtension extensionObject;

            public ResultData() { }

            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Target_ItemSerail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long Target_ItemSerail
            {
                get { return _Target_ItemSerail; }
                set { _Target_ItemSerail = value; }
            }

            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Target_Item_Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Target_Item_Exp
            {
                get { return _Target_Item_Exp; }
                set { _Target_Item_Exp = value; }
            }

            /// <summary>
            /// Required reference field, written as a length-prefixed sub-message whenever Data
            /// itself is sent.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"consumedItemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public ConsumedItemInfoArgs consumedItemInfo
            {
                get { return _consumedItemInfo; }
                set { _consumedItemInfo = value; }
            }

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private global::ProtoBuf.IExtension extensionObject;

        public S2C_LevelUpItem() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"player_asset", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PlayerAsset player_asset
        {
            get { return _player_asset; }
            set { _player_asset = value; }
        }

        /// <summary>
        /// Optional: a null Data writes no tag-3 entry, so a reply may carry only res and possibly
        /// player_asset.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(ResultData))]
        public ResultData Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Names the item by Target_ItemSerail, the same serial that C2S_LevelUpItem sends as
    /// target_id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_GradeUpItem")]
    public class C2S_GradeUpItem : global::ProtoBuf.IExtensible
    {
        private long _Target_ItemSerail;

        private global::ProtoBuf.IExtension extensionObject;

        public C2S_GradeUpItem() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Target_ItemSerail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Target_ItemSerail
        {
            get { return _Target_ItemSerail; }
            set { _Target_ItemSerail = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Returns the outcome, an optional PlayerAsset and an optional nested ResultItemData.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_GradeUpItem")]
    public class S2C_GradeUpItem : global::ProtoBuf.IExtensible
    {
        private NetResult _res;
        private PlayerAsset _player_asset = null;
        private ResultItemData _Data = null;

        /// <summary>
        /// Distinct in C# from S2C_ChangeItemClass.ResultItemData even though both declare the
        /// contract name ResultItemData; code outside the outer type must qualify it, for example
        /// S2C_GradeUpItem.ResultItemData.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResultItemData")]
        public class ResultItemData : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// The item as it stands after the grade change, held as an ItemInfoArgs reference that
            /// starts null.
            /// </summary>
            private ItemInfoArgs _gradeupItemInfo;
            private ConsumedItemInfoArgs _consumedItemInfo;
            private global::ProtoBuf.IExtension extensionObject;

            public ResultItemData() {}

            /// <summary>
            /// Both members of ResultItemData are required, so a present Data always carries
            /// gradeupItemInfo and consumedItemInfo together.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gradeupItemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public ItemInfoArgs gradeupItemInfo
            {
                get { return _gradeupItemInfo; }
                set { _gradeupItemInfo = value; }
            }

            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"consumedItemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public ConsumedItemInfoArgs consumedItemInfo
            {
                get { return _consumedItemInfo; }
                set { _consumedItemInfo = value; }
            }

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private global::ProtoBuf.IExtension extensionObject;
        public S2C_GradeUpItem() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        /// <summary>
        /// PlayerAsset is initialised with null above, so default(PlayerAsset) is null and a null
        /// player_asset is left out of the stream.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"player_asset", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(PlayerAsset))]
        public PlayerAsset player_asset
        {
            get { return _player_asset; }
            set { _player_asset = value; }
        }

        /// <summary>
        /// Optional: a null Data writes no tag-3 entry.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(ResultItemData))]
        public ResultItemData Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Sends the target serial and an itemid, both required, so itemid = 0 is still written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_ChangeItemClass")]
    public class C2S_ChangeItemClass : global::ProtoBuf.IExtensible
    {
        private long _Target_ItemSerail;
        private int _itemid;

        private global::ProtoBuf.IExtension extensionObject;

        public C2S_ChangeItemClass() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Target_ItemSerail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Target_ItemSerail
        {
            get { return _Target_ItemSerail; }
            set { _Target_ItemSerail = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"itemid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemid
        {
            get { return _itemid; }
            set { _itemid = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Returns the outcome, a list of PlayerAsset values and an optional nested ResultItemData.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_ChangeItemClass")]
    public class S2C_ChangeItemClass : global::ProtoBuf.IExtensible
    {
        private NetResult _res;
        /// <summary>
        /// A list here, unlike the single optional PlayerAsset that S2C_SellItem, S2C_LevelUpItem
        /// and S2C_GradeUpItem hold at the same tag 2, so bytes from one of those replies decode
        /// differently under this type.
        /// </summary>
        private readonly List<PlayerAsset> _player_asset = new List<PlayerAsset>();
        private ResultItemData _Data = null;

        /// <summary>
        /// Distinct in C# from S2C_GradeUpItem.ResultItemData and holds a serial plus
        /// changedItemInfo instead of consumption data.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ResultItemData")]
        public class ResultItemData : global::ProtoBuf.IExtensible
        {
            private long _Target_ItemSerail;
            private ItemInfoArgs _changedItemInfo;
            private global::ProtoBuf.IExtension extensionObject;

            public ResultItemData() { }

            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Target_ItemSerail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long Target_ItemSerail
            {
                get { return _Target_ItemSerail; }
                set { _Target_ItemSerail = value; }
            }

            /// <summary>
            /// Required: when Data is sent, changedItemInfo is always written together with
            /// Target_ItemSerail.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"changedItemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public ItemInfoArgs changedItemInfo
            {
                get { return _changedItemInfo; }
                set { _changedItemInfo = value; }
            }

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private global::ProtoBuf.IExtension extensionObject;
        public S2C_ChangeItemClass() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        /// <summary>
        /// Repeated message field filled by Add during a read; each PlayerAsset becomes its own
        /// length-prefixed tag-2 entry, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"player_asset", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<PlayerAsset> player_asset
        {
            get { return _player_asset; }
        }

        /// <summary>
        /// Optional: a null Data writes no tag-3 entry.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(ResultItemData))]
        public ResultItemData Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Sends a target serial, a count and a selectedHeroType, all required, so zeros are written
    /// explicitly.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_UseItem")]
    public class C2S_UseItem : global::ProtoBuf.IExtensible
    {
        private long _Target_ItemSerail;
        private int _count;
        private int _selectedHeroType;

        private global::ProtoBuf.IExtension extensionObject;

        public C2S_UseItem() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Target_ItemSerail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Target_ItemSerail
        {
            get { return _Target_ItemSerail; }
            set { _Target_ItemSerail = value; }
        }

        /// <summary>
        /// A plain varint int32; a negative count would take ten bytes on the wire, and nothing in
        /// this type limits its range.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"selectedHeroType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int selectedHeroType
        {
            get { return _selectedHeroType; }
            set { _selectedHeroType = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Returns the outcome plus an optional GainAsset and an optional consumedItemInfo; declaring
    /// extensionObject before the payload fields has no effect on the wire layout.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_UseItem")]
    public class S2C_UseItem : global::ProtoBuf.IExtensible
    {
        private NetResult _res;
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Starts null to match DefaultValue(null); an absent tag 2 leaves it null after a read.
        /// </summary>
        private GainAsset _gain = null;
        private ConsumedItemInfoArgs _consumedItemInfo = null;

        /// <summary>
        /// Pairs a GameAssetType with a quantity; both are required, so a present gain always
        /// carries both values.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GainAsset")]
        public class GainAsset : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// An enum, sent as its underlying integer value in a varint.
            /// </summary>
            private GameAssetType _gainType;
            private int _gainQuatity;
            private global::ProtoBuf.IExtension extensionObject;

            public GainAsset() { }

            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"gainType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public GameAssetType gainType
            {
                get { return _gainType; }
                set { _gainType = value; }
            }

            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"gainQuatity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int gainQuatity
            {
                get { return _gainQuatity; }
                set { _gainQuatity = value; }
            }

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        public S2C_UseItem() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        /// <summary>
        /// Optional: a null gain writes no tag-2 entry.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"gain", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GainAsset gain
        {
            get { return _gain; }
            set { _gain = value; }
        }

        /// <summary>
        /// Optional: a null consumedItemInfo writes no tag-3 entry; this is the same field name and
        /// type that S2C_SellItem sends at tag 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"consumedItemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ConsumedItemInfoArgs consumedItemInfo
        {
            get { return _consumedItemInfo; }
            set { _consumedItemInfo = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
