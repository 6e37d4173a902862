/*
 * Declares the lobby's wire messages as protobuf-net contracts. These are the requests the client
 * sends (C2S_ names), the server's replies (S2C_ names), and small records for batteries, rewards,
 * heroes and bought packages. Each type is a plain holder: a private field backs a property tagged
 * with ProtoMember, and the tag number, not the property name, identifies the value on the wire,
 * so tags must stay fixed once peers use them. Required members are always written, even as 0,
 * false or empty, while optional ones carry a DefaultValue that matches their initializer and are
 * skipped when equal to it. Every type keeps unrecognised fields in an extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Mist.Common
{
    /// <summary>
    /// One battery kind of a player: how much it holds and how long until the next charge.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"BatteryInfoArgs")]
    public class BatteryInfoArgs : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1. Because IsRequired is set, the value is written even when it is 0. TwosComplement
        /// means a plain varint, so a negative kind would take ten bytes on the wire.
        /// </summary>
        private int _battery_type;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"battery_type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int battery_type
        {
            get { return _battery_type; }
            set { _battery_type = value; }
        }
        /// <summary>
        /// Tag 2, the amount currently held. Nothing in this class caps it at a maximum or keeps it
        /// from going negative.
        /// </summary>
        private int _battery;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"battery", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int battery
        {
            get { return _battery; }
            set { _battery = value; }
        }
        /// <summary>
        /// Tag 3, carried as a bare int. This class attaches no unit to it and does not count it
        /// down; whoever fills the message decides what the number means.
        /// </summary>
        private int _battery_charge_remain_time;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"battery_charge_remain_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int battery_charge_remain_time
        {
            get { return _battery_charge_remain_time; }
            set { _battery_charge_remain_time = value; }
        }
        /// <summary>
        /// Starts null and is created only when GetExtensionObject is called with createIfMissing
        /// set to true, for example when a reader meets a field number this contract does not
        /// declare.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so the method can be reached only through an IExtensible
        /// reference and does not appear among the class's public members.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    /// <summary>
    /// One reward: its kind (a GDE_RewardType value) and two parameters whose meaning depends on it.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"TotalRewardInfo")]
    public class TotalRewardInfo : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1, stored as a plain int rather than as the enum. Any number, including one with no
        /// matching GDE_RewardType member, is carried through unchecked by this contract.
        /// </summary>
        private int _type;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Tag 2. All three members are required, so a reward whose param1 and param2 are both 0
        /// still writes all three fields.
        /// </summary>
        private int _param1;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"param1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }
        private int _param2;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"param2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int param2
        {
            get { return _param2; }
            set { _param2 = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    /// <summary>
    /// Enters the game server's lobby with the key handed out by the auth server.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"C2S_EnterLobby")]
    public class C2S_EnterLobby : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1, a 64-bit id. C2S_GetPlayerInfo carries its player id as a uint and
        /// C2S_EnterLobbyForFenretoArgs as a string, so moving an id between them needs an explicit
        /// conversion. A long outside 0 to 4294967295 does not fit the uint.
        /// </summary>
        private long _playerid;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"playerid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long playerid
        {
            get { return _playerid; }
            set { _playerid = value; }
        }
        /// <summary>
        /// Tag 2, a length-delimited UTF-8 string with no initializer. A new instance holds null
        /// until the caller sets it; unlike the reply strings, it has no empty-string fallback.
        /// </summary>
        private string _securitykey;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"securitykey", DataFormat = ProtoBuf.DataFormat.Default)]
        public string securitykey
        {
            get { return _securitykey; }
            set { _securitykey = value; }
        }
        /// <summary>
        /// Tag 3, written as a varint 0 or 1. Being required, false is still sent.
        /// </summary>
        private bool _isIOS;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"isIOS", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool isIOS
        {
            get { return _isIOS; }
            set { _isIOS = value; }
        }
        /// <summary>
        /// Tag 4, a plain int. No range or comparison rule is enforced by this class; it only
        /// carries the number.
        /// </summary>
        private int _client_version;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"client_version", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int client_version
        {
            get { return _client_version; }
            set { _client_version = value; }
        }
        /// <summary>
        /// Tag 5, a plain int and not the NetResult enum used in the replies, so it is never
        /// checked against any enum member when read or written.
        /// </summary>
        private int _security_result;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"security_result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int security_result
        {
            get { return _security_result; }
            set { _security_result = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    /// <summary>
    /// Reply to C2S_EnterLobby: the server's name, the chat servers and whether a hero must still be chosen.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"S2C_EnterLobbyResponse")]
    public class S2C_EnterLobbyResponse : ProtoBuf.IExtensible
    {
        /// <summary>
        /// One chat server and the channels it serves.
        /// </summary>
        [Serializable, ProtoBuf.ProtoContract(Name = @"ChatServerList")]
        public class ChatServerList : ProtoBuf.IExtensible
        {
            /// <summary>
            /// Tag 1 of the nested message. Each entry of chat_server_list goes on the wire as its
            /// own length-delimited sub-message holding these four fields.
            /// </summary>
            private string _server_ip;
            [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"server_ip", DataFormat = ProtoBuf.DataFormat.Default)]
            public string server_ip
            {
                get { return _server_ip; }
                set { _server_ip = value; }
            }
            /// <summary>
            /// Tag 2, carried as an int, so nothing here limits it to the range a port can take.
            /// </summary>
            private int _server_port;
            [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"server_port", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int server_port
            {
                get { return _server_port; }
                set { _server_port = value; }
            }
            /// <summary>
            /// Tags 3 and 4 give the two channel numbers for this server. The class does not check
            /// that first_channel is not above last_channel.
            /// </summary>
            private int _first_channel;
            [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"first_channel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int first_channel
            {
                get { return _first_channel; }
                set { _first_channel = value; }
            }
            private int _last_channel;
            [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"last_channel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int last_channel
            {
                get { return _last_channel; }
                set { _last_channel = value; }
            }
            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Tag 1 of every reply in this file, an enum written as its wire number. A reader that
        /// maps numbers to members, as ProtocolSerializer does when reading S2C_Achievement,
        /// rejects a number it has no member for, and the whole message then fails to read.
        /// </summary>
        private Mist.Common.NetResult _res;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public Mist.Common.NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// Optional tag 2. The initializer and DefaultValue agree on the empty string, so an empty
        /// name is not written, and a reply without field 2 still yields an empty string rather
        /// than null.
        /// </summary>
        private string _servername = "";
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"servername", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string servername
        {
            get { return _servername; }
            set { _servername = value; }
        }
        /// <summary>
        /// Readonly and exposed only through a getter, so callers add entries instead of replacing
        /// the list. Tag 3 is repeated once per entry, an empty list writes nothing, and reading
        /// into an existing instance appends to the entries already there.
        /// </summary>
        private readonly System.Collections.Generic.List<Mist.Common.S2C_EnterLobbyResponse.ChatServerList> _chat_server_list = new System.Collections.Generic.List<Mist.Common.S2C_EnterLobbyResponse.ChatServerList>();
        [ProtoBuf.ProtoMember(3, Name = @"chat_server_list", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<Mist.Common.S2C_EnterLobbyResponse.ChatServerList> chat_server_list
        {
            get { return _chat_server_list; }
        }
        /// <summary>
        /// Optional tag 4. False is skipped when writing, so a reply that lacks the field reads
        /// back as false.
        /// </summary>
        private bool _is_need_select_hero = false;
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"is_need_select_hero", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(false)]
        public bool is_need_select_hero
        {
            get { return _is_need_select_hero; }
            set { _is_need_select_hero = value; }
        }
        /// <summary>
        /// Optional tag 5, handled like servername: an empty value is never written, and an absent
        /// field reads as empty.
        /// </summary>
        private string _contents_version = "";
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"contents_version", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string contents_version
        {
            get { return _contents_version; }
            set { _contents_version = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    /// <summary>
    /// Reply to a lobby entry made with a random id.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"S2C_EnterLobbyWithRandomID")]
    public class S2C_EnterLobbyWithRandomID : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1, the same NetResult field the other replies carry first.
        /// </summary>
        private Mist.Common.NetResult _res;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public Mist.Common.NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        private string _servername = "";
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"servername", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string servername
        {
            get { return _servername; }
            set { _servername = value; }
        }
        /// <summary>
        /// Optional tag 3. Zero is both the initializer and the DefaultValue, so a playerid of 0 is
        /// never written and an absent field reads back as 0. A receiver cannot tell an id of 0
        /// from no id.
        /// </summary>
        private long _playerid = 0;
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"playerid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue((long)0)]
        public long playerid
        {
            get { return _playerid; }
            set { _playerid = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    /// <summary>
    /// Chooses the hero to play with.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"C2S_SelectHero")]
    public class C2S_SelectHero : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1, a plain int. Nothing here checks it against a list of hero kinds;
        /// HeroInfoArgs.h_herotype uses the same int form.
        /// </summary>
        private int _heroType;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"heroType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int heroType
        {
            get { return _heroType; }
            set { _heroType = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    /// <summary>
    /// Reconnects a dropped session to the game server it was on.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"C2S_ReconnectServer")]
    public class C2S_ReconnectServer : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1, a 64-bit id named differently from the playerid of C2S_EnterLobby. This contract
        /// does not link the two fields.
        /// </summary>
        private long _playernetid;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"playernetid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long playernetid
        {
            get { return _playernetid; }
            set { _playernetid = value; }
        }
        private string _securitykey;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"securitykey", DataFormat = ProtoBuf.DataFormat.Default)]
        public string securitykey
        {
            get { return _securitykey; }
            set { _securitykey = value; }
        }
        /// <summary>
        /// Tag 3, required and without an initializer, so it is null until set. All three members
        /// of this request start out empty.
        /// </summary>
        private string _servername;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"servername", DataFormat = ProtoBuf.DataFormat.Default)]
        public string servername
        {
            get { return _servername; }
            set { _servername = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    /// <summary>
    /// Reply to C2S_ReconnectServer.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"S2C_ReconnectServerResponse")]
    public class S2C_ReconnectServerResponse : ProtoBuf.IExtensible
    {
        private Mist.Common.NetResult _res;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public Mist.Common.NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// Optional tag 2. It is empty by default and omitted from the wire when empty.
        /// </summary>
        private string _connected_server_name = "";
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"connected_server_name", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string connected_server_name
        {
            get { return _connected_server_name; }
            set { _connected_server_name = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    /// <summary>
    /// Creates the player's first character of the given class.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"C2S_CreateCharacter")]
    public class C2S_CreateCharacter : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1 and the only field, so the request carries no name or other choice besides the
        /// kind.
        /// </summary>
        private int _charactertype;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"charactertype", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int charactertype
        {
            get { return _charactertype; }
            set { _charactertype = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    /// <summary>
    /// Reply to C2S_CreateCharacter.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"S2C_CreateCharacterResponse")]
    public class S2C_CreateCharacterResponse : ProtoBuf.IExtensible
    {
        /// <summary>
        /// The reply is a result code alone and carries no data about the character that was
        /// created.
        /// </summary>
        private Mist.Common.NetResult _res;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public Mist.Common.NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    /// <summary>
    /// Enters the lobby with the platform's player id and game token.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"C2S_EnterLobbyForFenretoArgs")]
    public class C2S_EnterLobbyForFenretoArgs : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1 is a string here, unlike the numeric player ids of the other requests, so it is
        /// passed along as text without numeric parsing.
        /// </summary>
        private string _playerid;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"playerid", DataFormat = ProtoBuf.DataFormat.Default)]
        public string playerid
        {
            get { return _playerid; }
            set { _playerid = value; }
        }
        /// <summary>
        /// Tags 2 and 3 are required strings with no initializer, so all three fields of this
        /// request stay null until set.
        /// </summary>
        private string _gamecode;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"gamecode", DataFormat = ProtoBuf.DataFormat.Default)]
        public string gamecode
        {
            get { return _gamecode; }
            set { _gamecode = value; }
        }
        private string _gametoken;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"gametoken", DataFormat = ProtoBuf.DataFormat.Default)]
        public string gametoken
        {
            get { return _gametoken; }
            set { _gametoken = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    /// <summary>
    /// Reply to C2S_EnterLobbyForFenretoArgs.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"S2C_EnterLobbyForFenretoResponse")]
    public class S2C_EnterLobbyForFenretoResponse : ProtoBuf.IExtensible
    {
        private Mist.Common.NetResult _res;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public Mist.Common.NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// Same shape as S2C_EnterLobbyWithRandomID without its playerid: an empty servername is
        /// not written and reads back as empty.
        /// </summary>
        private string _servername = "";
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"servername", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string servername
        {
            get { return _servername; }
            set { _servername = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    /// <summary>
    /// One hero of a player.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"HeroInfoArgs")]
    public class HeroInfoArgs : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1, a 64-bit id for this hero entry, kept apart from h_herotype, which is a separate
        /// int.
        /// </summary>
        private long _h_heroid;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"h_heroid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long h_heroid
        {
            get { return _h_heroid; }
            set { _h_heroid = value; }
        }
        private int _h_herotype;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"h_herotype", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int h_herotype
        {
            get { return _h_herotype; }
            set { _h_herotype = value; }
        }
        /// <summary>
        /// Tag 3, a signed 32-bit int. Nothing here turns it into a level or stops it from going
        /// negative.
        /// </summary>
        private int _h_experience;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"h_experience", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int h_experience
        {
            get { return _h_experience; }
            set { _h_experience = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    /// <summary>
    /// Asks for the player's whole state, with the last notice and event sequences the client has seen.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"C2S_GetPlayerInfo")]
    public class C2S_GetPlayerInfo : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1, a uint written as an unsigned varint of one to five bytes, so it is never
        /// negative. For example, 300 goes out as AC 02 after the header byte.
        /// </summary>
        private uint _playerid;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"playerid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint playerid
        {
            get { return _playerid; }
            set { _playerid = value; }
        }
        /// <summary>
        /// Tags 2 and 3 are required, so a client that has seen nothing yet still sends both, even
        /// as 0.
        /// </summary>
        private int _notice_sequence;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"notice_sequence", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int notice_sequence
        {
            get { return _notice_sequence; }
            set { _notice_sequence = value; }
        }
        private int _event_sequence;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"event_sequence", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int event_sequence
        {
            get { return _event_sequence; }
            set { _event_sequence = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    /// <summary>
    /// Returns from a stage to the lobby, with the last notice and event sequences the client has seen.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"C2S_ReturnToLobby")]
    public class C2S_ReturnToLobby : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Carries the same two sequence numbers as C2S_GetPlayerInfo, but at tags 1 and 2 because
        /// this request has no player id. The same meaning therefore sits under different tag
        /// numbers in the two types.
        /// </summary>
        private int _notice_sequence;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"notice_sequence", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int notice_sequence
        {
            get { return _notice_sequence; }
            set { _notice_sequence = value; }
        }
        private int _event_sequence;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"event_sequence", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int event_sequence
        {
            get { return _event_sequence; }
            set { _event_sequence = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    /// <summary>
    /// A package bought by the player, with its active period.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"PaidPackageGoods")]
    public class PaidPackageGoods : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tags 1 to 4 are required uints. ProtocolSerializer reads and writes package_shop_id and
        /// package_id of C2S_PurchasePackageGoodsForGameAsset as int, so a value above int.MaxValue
        /// here cannot pass to that request unchanged.
        /// </summary>
        private uint _package_shop_id;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"package_shop_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint package_shop_id
        {
            get { return _package_shop_id; }
            set { _package_shop_id = value; }
        }
        private uint _package_id;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"package_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint package_id
        {
            get { return _package_id; }
            set { _package_id = value; }
        }
        /// <summary>
        /// Tag 3, a purchase count. As a uint it can never go below 0.
        /// </summary>
        private uint _purchasecount;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"purchasecount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint purchasecount
        {
            get { return _purchasecount; }
            set { _purchasecount = value; }
        }
        /// <summary>
        /// Tag 4, required, so false is written explicitly rather than left out.
        /// </summary>
        private bool _gross_per_month;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"gross_per_month", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool gross_per_month
        {
            get { return _gross_per_month; }
            set { _gross_per_month = value; }
        }
        /// <summary>
        /// Tags 5 to 7 are optional times with 0 as both initializer and DefaultValue. A 0 is never
        /// sent and a missing field reads as 0, so a receiver cannot tell 0 from absent.
        /// </summary>
        private uint _active_time = 0;
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"active_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue((uint)0)]
        public uint active_time
        {
            get { return _active_time; }
            set { _active_time = value; }
        }
        private uint _deactive_time = 0;
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"deactive_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue((uint)0)]
        public uint deactive_time
        {
            get { return _deactive_time; }
            set { _deactive_time = value; }
        }
        private uint _reset_time = 0;
        [ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"reset_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue((uint)0)]
        public uint reset_time
        {
            get { return _reset_time; }
            set { _reset_time = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
