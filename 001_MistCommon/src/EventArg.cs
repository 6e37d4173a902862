/*
 * Declares protobuf-net message contracts for events, chat, and channel, guild and chat-category
 * switching. EventArg carries an EventType plus a list of EventValue entries, each pairing an
 * EventValueType with a string payload. C2S_EventMsg and S2C_EventMsg wrap one EventArg as a
 * nested message beside a language code. Every C2S class carries a long networkid among its
 * fields. The four S2C ...Arg classes open with a required NetResult at tag 1, and three of them
 * add an optional int that defaults to 0. Every class keeps unknown incoming fields in its own
 * extension object, so a message that is read and written again keeps them.
 */
namespace Mist.Common
{
	using global::System;
	using global::System.ComponentModel;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using Mist.Common;

	using global::System.Text;

	// Mist.Common.EventArg
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventArg")]
	public partial class EventArg : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts at 0, which matches none of the EventType members, so callers assign eventType
		/// before serializing; the field is required and is written whatever it holds.
		/// </summary>
		private EventArg.EventType _eventType;
		/// <summary>
		/// Tag 1 with varint encoding is the field's wire identity, and the Name does not appear in
		/// the binary form. Evt_TestEvent goes out as the two bytes 08 03: the key (1 &lt;&lt; 3 |
		/// 0), then the value 3.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "eventType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public EventArg.EventType eventType
		{
			get { return this._eventType; }
			set { this._eventType = value; }
		}

	/// <summary>
	/// protobuf-net fills this list through the getter, so the reference never changes.
	/// Deserializing into an existing EventArg appends to the values already held rather than
	/// replacing them.
	/// </summary>
	private readonly List<EventArg.EventValue> _eventValues = new List<EventArg.EventValue>();
	/// <summary>
	/// Each EventValue is written in list order as its own length-delimited tag-2 entry, with key
	/// byte 0x12 from 2 &lt;&lt; 3 | 2. An empty list writes nothing and reads back as an empty
	/// list, never null.
	/// </summary>
	[global::ProtoBuf.ProtoMember(2, Name = "eventValues", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public List<EventArg.EventValue> eventValues
	{
		get { return this._eventValues; }
	}


		/// <summary>
		/// Holds fields whose tags this class does not declare, captured while reading so that
		/// writing the object again emits them too. It stays null until protobuf-net asks for it
		/// with createIfMissing set.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Delegates to Extensible.GetExtensionObject, which allocates the store through the ref
		/// field only when createIfMissing is true; otherwise it returns whatever is there,
		/// possibly null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "EventValue")]
		public partial class EventValue : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// Like EventArg.eventType, this starts at 0, which no EventValueType member uses,
			/// until it is assigned.
			/// </summary>
			private EventArg.EventValueType _type;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public EventArg.EventValueType type
			{
				get { return this._type; }
				set { this._type = value; }
			}

			/// <summary>
			/// The payload is always text, whatever type says. Turning it into a number or bool is
			/// left to the code that reads it, since no conversion happens here.
			/// </summary>
			private string _value;
			/// <summary>
			/// Required, so even an empty string is written, as its key followed by a zero length
			/// byte.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "value", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string value
			{
				get { return this._value; }
				set { this._value = value; }
			}

			/// <summary>
			/// The same lazy extension store as EventArg's, kept separately for each EventValue.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
		}

		/// <summary>
		/// Only the ProtoEnum Value goes on the wire, so a member can be renamed freely. Changing a
		/// number makes the two sides read the same bytes as different events unless both are
		/// updated together.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = "EventType")]
		public enum EventType
		{
			[global::ProtoBuf.ProtoEnum(Name = "Evt_ItemLevelUp", Value = 1)]
			Evt_ItemLevelUp = 1,
			[global::ProtoBuf.ProtoEnum(Name = "Evt_Notification", Value = 2)]
			Evt_Notification = 2,
			[global::ProtoBuf.ProtoEnum(Name = "Evt_TestEvent", Value = 3)]
			Evt_TestEvent = 3,
		}

		/// <summary>
		/// Numbered 1 to 6 with no 0 member, so Evt_None is 6 and default(EventValueType) is not
		/// Evt_None. Code that means Evt_None must set it explicitly.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = "EventValueType")]
		public enum EventValueType
		{
			[global::ProtoBuf.ProtoEnum(Name = "Evt_INT", Value = 1)]
			Evt_INT = 1,
			[global::ProtoBuf.ProtoEnum(Name = "Evt_REAL", Value = 2)]
			Evt_REAL = 2,
			[global::ProtoBuf.ProtoEnum(Name = "Evt_STRING", Value = 3)]
			Evt_STRING = 3,
			[global::ProtoBuf.ProtoEnum(Name = "Evt_LONG", Value = 4)]
			Evt_LONG = 4,
			[global::ProtoBuf.ProtoEnum(Name = "Evt_BOOL", Value = 5)]
			Evt_BOOL = 5,
			[global::ProtoBuf.ProtoEnum(Name = "Evt_None", Value = 6)]
			Evt_None = 6,
		}

	}

	// Mist.Common.C2S_EventMsg
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "C2S_EventMsg")]
	public partial class C2S_EventMsg : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A long with varint encoding: 300 costs two bytes (AC 02), and any negative id costs ten,
		/// since the 64-bit two's-complement form is written as unsigned.
		/// </summary>
		private long _networkid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "networkid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long networkid
		{
			get { return this._networkid; }
			set { this._networkid = value; }
		}

		/// <summary>
		/// Written as a nested length-delimited message under key 0x12, so the whole EventArg,
		/// including its values list, is serialized inside this one. A new instance holds null here
		/// until one is assigned.
		/// </summary>
		private Mist.Common.EventArg _msg;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Mist.Common.EventArg msg
		{
			get { return this._msg; }
			set { this._msg = value; }
		}

		/// <summary>
		/// An int with varint encoding: codes 0 to 127 take one byte, while any negative code is
		/// sign-extended and takes ten.
		/// </summary>
		private int _languagecode;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "languagecode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int languagecode
		{
			get { return this._languagecode; }
			set { this._languagecode = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}

	// Mist.Common.S2C_EventMsg
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "S2C_EventMsg")]
	public partial class S2C_EventMsg : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The tags here do not line up with C2S_EventMsg. msg is tag 1 here but tag 2 there, and
		/// languagecode is 2 here but 3 there, so converting between the two means copying
		/// properties, not reusing bytes.
		/// </summary>
		private Mist.Common.EventArg _msg;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Mist.Common.EventArg msg
		{
			get { return this._msg; }
			set { this._msg = value; }
		}

		private int _languagecode;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "languagecode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int languagecode
		{
			get { return this._languagecode; }
			set { this._languagecode = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}

	// Mist.Common.C2S_ChatMSG
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "C2S_ChatMSG")]
	public partial class C2S_ChatMSG : global::ProtoBuf.IExtensible
	{
		private long _networkid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "networkid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long networkid
		{
			get { return this._networkid; }
			set { this._networkid = value; }
		}

		/// <summary>
		/// Message text as a required string at tag 2; it is encoded as UTF-8, so its byte length
		/// on the wire can exceed its character count.
		/// </summary>
		private string _Msg;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "Msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Msg
		{
			get { return this._Msg; }
			set { this._Msg = value; }
		}

		private int _languagecode;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "languagecode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int languagecode
		{
			get { return this._languagecode; }
			set { this._languagecode = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}

	// Mist.Common.S2C_ChatMSG
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "S2C_ChatMSG")]
	public partial class S2C_ChatMSG : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The field order differs from C2S_ChatMSG: sender takes tag 1 and pushes networkid to 2,
		/// Msg to 4 and languagecode to 5, so bytes of one chat message cannot be read as the
		/// other.
		/// </summary>
		private string _sender;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "sender", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string sender
		{
			get { return this._sender; }
			set { this._sender = value; }
		}

		private long _networkid;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "networkid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long networkid
		{
			get { return this._networkid; }
			set { this._networkid = value; }
		}

		/// <summary>
		/// shardid appears only in this chat message, not in C2S_ChatMSG.
		/// </summary>
		private int _shardid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "shardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shardid
		{
			get { return this._shardid; }
			set { this._shardid = value; }
		}

		private string _Msg;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "Msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Msg
		{
			get { return this._Msg; }
			set { this._Msg = value; }
		}

		private int _languagecode;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = "languagecode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int languagecode
		{
			get { return this._languagecode; }
			set { this._languagecode = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}

	// Mist.Common.C2S_EnterChannelArg
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "C2S_EnterChannelArg")]
	public partial class C2S_EnterChannelArg : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Fields 1 to 4 here, guild, name, networkid and shardid, recur with the same names, types
		/// and tags in C2S_ChangeChatServer.
		/// </summary>
		private int _guild;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "guild", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild
		{
			get { return this._guild; }
			set { this._guild = value; }
		}

		private string _name;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}

		private long _networkid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "networkid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long networkid
		{
			get { return this._networkid; }
			set { this._networkid = value; }
		}

		private int _shardid;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "shardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shardid
		{
			get { return this._shardid; }
			set { this._shardid = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}

	// Mist.Common.S2C_EnterChannelArg
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "S2C_EnterChannelArg")]
	public partial class S2C_EnterChannelArg : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// NetResult is encoded as a varint at tag 1 and, being required, is written even when left
		/// at its default.
		/// </summary>
		private NetResult _res;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public NetResult res
		{
			get { return this._res; }
			set { this._res = value; }
		}

		/// <summary>
		/// Optional with DefaultValue 0, so protobuf-net omits it when it equals 0, and a reader
		/// that finds it absent leaves it at 0. Sending 0 and sending nothing therefore read back
		/// the same.
		/// </summary>
		private int _enteredchannel = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "enteredchannel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int enteredchannel
		{
			get { return this._enteredchannel; }
			set { this._enteredchannel = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}

	// Mist.Common.C2S_ChangeChannelArg
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "C2S_ChangeChannelArg")]
	public partial class C2S_ChangeChannelArg : global::ProtoBuf.IExtensible
	{
		private long _networkid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "networkid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long networkid
		{
			get { return this._networkid; }
			set { this._networkid = value; }
		}

		/// <summary>
		/// Required, so a newChannel of 0 still goes out as the two bytes 10 00, from key 2
		/// &lt;&lt; 3 | 0.
		/// </summary>
		private int _newChannel;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "newChannel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int newChannel
		{
			get { return this._newChannel; }
			set { this._newChannel = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}

	// Mist.Common.S2C_ChangeChannelArg
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "S2C_ChangeChannelArg")]
	public partial class S2C_ChangeChannelArg : global::ProtoBuf.IExtensible
	{
		private NetResult _res;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public NetResult res
		{
			get { return this._res; }
			set { this._res = value; }
		}

		/// <summary>
		/// The same rule as enteredchannel: 0 is omitted on write and is what a reader sees when
		/// the field is absent.
		/// </summary>
		private int _changedchannel = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "changedchannel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int changedchannel
		{
			get { return this._changedchannel; }
			set { this._changedchannel = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}

	// Mist.Common.C2S_ChangeGuildArg
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "C2S_ChangeGuildArg")]
	public partial class C2S_ChangeGuildArg : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Mirrors the layout of C2S_ChangeChannelArg: a required networkid at tag 1 and a required
		/// int target at tag 2.
		/// </summary>
		private long _networkid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "networkid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long networkid
		{
			get { return this._networkid; }
			set { this._networkid = value; }
		}

		private int _newGuild;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "newGuild", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int newGuild
		{
			get { return this._newGuild; }
			set { this._newGuild = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}

	// Mist.Common.S2C_ChangeGuildArg
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "S2C_ChangeGuildArg")]
	public partial class S2C_ChangeGuildArg : global::ProtoBuf.IExtensible
	{
		private NetResult _res;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public NetResult res
		{
			get { return this._res; }
			set { this._res = value; }
		}

		/// <summary>
		/// Omitted when 0, so a reader cannot tell a real 0 from an absent value, because both
		/// arrive as 0.
		/// </summary>
		private int _changedGuild = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "changedGuild", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int changedGuild
		{
			get { return this._changedGuild; }
			set { this._changedGuild = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}

	// Mist.Common.C2S_ChangeChatCategoryArg
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "C2S_ChangeChatCategoryArg")]
	public partial class C2S_ChangeChatCategoryArg : global::ProtoBuf.IExtensible
	{
		private long _networkid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "networkid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long networkid
		{
			get { return this._networkid; }
			set { this._networkid = value; }
		}

		/// <summary>
		/// A bool at tag 2 travels as a one-byte varint, 0 or 1. Because it is required, false is
		/// still written as 10 00 rather than dropped.
		/// </summary>
		private bool _isGuild;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "isGuild", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isGuild
		{
			get { return this._isGuild; }
			set { this._isGuild = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}

	// Mist.Common.S2C_ChangeChatCategoryArg
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "S2C_ChangeChatCategoryArg")]
	public partial class S2C_ChangeChatCategoryArg : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Carries only the required res; unlike the other three S2C ...Arg classes, there is no
		/// optional result field.
		/// </summary>
		private NetResult _res;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public NetResult res
		{
			get { return this._res; }
			set { this._res = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}

	// Mist.Common.C2S_ChangeChatServer
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "C2S_ChangeChatServer")]
	public partial class C2S_ChangeChatServer : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Extends the C2S_EnterChannelArg layout with a required newchannel at tag 5. Fields 1 to
		/// 4 match that class in name, type and tag, so values can be copied across one to one.
		/// </summary>
		private int _guild;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "guild", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guild
		{
			get { return this._guild; }
			set { this._guild = value; }
		}

		private string _name;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}

		private long _networkid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "networkid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long networkid
		{
			get { return this._networkid; }
			set { this._networkid = value; }
		}

		private int _shardid;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "shardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shardid
		{
			get { return this._shardid; }
			set { this._shardid = value; }
		}

		/// <summary>
		/// Required, so newchannel is written even when it is 0, unlike the optional channel fields
		/// of the S2C classes above.
		/// </summary>
		private int _newchannel;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = "newchannel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int newchannel
		{
			get { return this._newchannel; }
			set { this._newchannel = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
