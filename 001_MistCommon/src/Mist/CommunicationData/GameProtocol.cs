/*
 * Message holders for in-game traffic: chat broadcasts, session-close notices, cut, copy and paste
 * of player data, kick lists, client version checks and notice lists with per-language text.
 * NotiPastePlayerInfoMsg carries a PlayerInfoClip whose byte array protobuf-net passes through
 * without looking inside. NotiKickPlayerInfoMsg and NotiNoticeInfoMsg hold lists of nested
 * messages, and NoticeInfo in turn holds a list of LanguageString. The two namespace blocks with
 * the same name merge into one namespace, so every type here can refer to the others directly, as
 * NoticeInfo does with LanguageString.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Mist.CommunicationData
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BroadChatMsg")]
    public partial class BroadChatMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// channel is a required int; the code gives its values no meaning, so the sender and the
        /// receiver must agree on them.
        /// </summary>
        private int _channel;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int channel
        {
            get { return _channel; }
            set { _channel = value; }
        }
        private string _sender;

        /// <summary>
        /// sender and chatmsg are required strings that start as null and are written as
        /// length-prefixed UTF-8 values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"sender", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sender
        {
            get { return _sender; }
            set { _sender = value; }
        }
        private string _chatmsg;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"chatmsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string chatmsg
        {
            get { return _chatmsg; }
            set { _chatmsg = value; }
        }
        /// <summary>
        /// Unknown tags read into a BroadChatMsg are kept here and written back out if the same
        /// instance is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
namespace Mist.CommunicationData
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NotiCloseSessionMsg")]
    public partial class NotiCloseSessionMsg : global::ProtoBuf.IExtensible
    {
        private long _playerid;

        /// <summary>
        /// The only field of this notice is the player id; it is required, so it is written even
        /// when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"playerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long playerid
        {
            get { return _playerid; }
            set { _playerid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NotiCutPlayerInfoMsg")]
    public partial class NotiCutPlayerInfoMsg : global::ProtoBuf.IExtensible
    {
        private long _playerid;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"playerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long playerid
        {
            get { return _playerid; }
            set { _playerid = value; }
        }
        /// <summary>
        /// security and fromServer are required strings at tags 2 and 3; both start as null, so a
        /// sender must fill them before serializing.
        /// </summary>
        private string _security;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"security", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string security
        {
            get { return _security; }
            set { _security = value; }
        }
        private string _fromServer;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"fromServer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string fromServer
        {
            get { return _fromServer; }
            set { _fromServer = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayerInfoClip")]
    public partial class PlayerInfoClip : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Written as a length-prefixed byte run. protobuf-net copies the bytes as they are, so
        /// whatever format they hold is settled between sender and receiver, not by this contract.
        /// </summary>
        private byte[] _playerinfo;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"playerinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] playerinfo
        {
            get { return _playerinfo; }
            set { _playerinfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NotiPastePlayerInfoMsg")]
    public partial class NotiPastePlayerInfoMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tags 1 and 2 (playerid, security) line up with NotiCutPlayerInfoMsg, but tag 3 here is a
        /// bool, not the fromServer string, so the two messages differ from the third field on.
        /// </summary>
        private long _playerid;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"playerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long playerid
        {
            get { return _playerid; }
            set { _playerid = value; }
        }
        private string _security;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"security", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string security
        {
            get { return _security; }
            set { _security = value; }
        }
        private bool _iscut;

        /// <summary>
        /// iscut is a required bool written as a varint 0 or 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"iscut", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool iscut
        {
            get { return _iscut; }
            set { _iscut = value; }
        }
        private PlayerInfoClip _playerinfoclip;

        /// <summary>
        /// DataFormat.Default on a message-typed member makes protobuf-net write the nested
        /// PlayerInfoClip as a length-prefixed sub-message under tag 4, so its inner tag 1 does not
        /// clash with the outer tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"playerinfoclip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PlayerInfoClip playerinfoclip
        {
            get { return _playerinfoclip; }
            set { _playerinfoclip = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NotiCopyPlayerInfoMsg")]
    public partial class NotiCopyPlayerInfoMsg : global::ProtoBuf.IExtensible
    {
        private long _playerid;

        /// <summary>
        /// This message carries only a player id and fromServer, at tags 1 and 2; it has no
        /// security field and no payload.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"playerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long playerid
        {
            get { return _playerid; }
            set { _playerid = value; }
        }
        private string _fromServer;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"fromServer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string fromServer
        {
            get { return _fromServer; }
            set { _fromServer = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NotiKickPlayerInfoMsg")]
    public partial class NotiKickPlayerInfoMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is created once and has no setter. protobuf-net therefore appends decoded
        /// elements into this same instance, an empty list writes nothing, and an absent field
        /// reads back as an empty list, never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<KickPlayerInfo> _kick_player_info = new global::System.Collections.Generic.List<KickPlayerInfo>();

        /// <summary>
        /// Not marked packed, so each KickPlayerInfo is written as its own tag-1 record with a
        /// length prefix. Three kicked players, for example, produce three separate tag-1 entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"kick_player_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<KickPlayerInfo> kick_player_info
        {
            get { return _kick_player_info; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"KickPlayerInfo")]
        public partial class KickPlayerInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// The nested class keeps its own tag numbers, which start again at 1 because they live
            /// inside each element's length-prefixed record.
            /// </summary>
            private long _playerid;

            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"playerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long playerid
            {
                get { return _playerid; }
                set { _playerid = value; }
            }
            private int _kick_type;

            /// <summary>
            /// kick_type is a required int whose values this code does not interpret.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"kick_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int kick_type
            {
                get { return _kick_type; }
                set { _kick_type = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// The outer message's unknown-field store is separate from the one each KickPlayerInfo
        /// element keeps.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NotiClientVersionMsg")]
    public partial class NotiClientVersionMsg : global::ProtoBuf.IExtensible
    {
        private int _client_version;

        /// <summary>
        /// The client version is a single required int sent as a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"client_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int client_version
        {
            get { return _client_version; }
            set { _client_version = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NotiNoticeInfoMsg")]
    public partial class NotiNoticeInfoMsg : global::ProtoBuf.IExtensible
    {
        private int _notice_sequence;

        /// <summary>
        /// notice_sequence is a required int kept beside the list; the code attaches no rule tying
        /// it to the list's contents.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"notice_sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int notice_sequence
        {
            get { return _notice_sequence; }
            set { _notice_sequence = value; }
        }
        /// <summary>
        /// The same get-only, read-only pattern as kick_player_info applies: decoding appends to
        /// this list, and it is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<NoticeInfo> _notice_info = new global::System.Collections.Generic.List<NoticeInfo>();

        [global::ProtoBuf.ProtoMember(2, Name = @"notice_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<NoticeInfo> notice_info
        {
            get { return _notice_info; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NoticeInfo")]
        public partial class NoticeInfo : global::ProtoBuf.IExtensible
        {
            private int _notice_id;

            /// <summary>
            /// notice_id and cycle_term are required ints at tags 1 and 2.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"notice_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int notice_id
            {
                get { return _notice_id; }
                set { _notice_id = value; }
            }
            private int _cycle_term;

            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"cycle_term", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int cycle_term
            {
                get { return _cycle_term; }
                set { _cycle_term = value; }
            }
            private readonly global::System.Collections.Generic.List<LanguageString> _contents = new global::System.Collections.Generic.List<LanguageString>();

            /// <summary>
            /// Tag 10 is declared between tags 2 and 3, but only the number matters on the wire.
            /// protobuf-net orders members by tag, so contents is written after is_emergency (tag
            /// 9), one length-prefixed LanguageString per entry; two languages give two tag-10
            /// records.
            /// </summary>
            [global::ProtoBuf.ProtoMember(10, Name = @"contents", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<LanguageString> contents
            {
                get { return _contents; }
            }

            private int _start_date;

            /// <summary>
            /// start_date and end_date are required 32-bit ints; the code here applies no check
            /// that one precedes the other.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"start_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int start_date
            {
                get { return _start_date; }
                set { _start_date = value; }
            }
            private int _end_date;

            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"end_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int end_date
            {
                get { return _end_date; }
                set { _end_date = value; }
            }
            private int _notice_type;

            /// <summary>
            /// notice_type and os_type are required ints whose values get no meaning in this code.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"notice_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int notice_type
            {
                get { return _notice_type; }
                set { _notice_type = value; }
            }
            private int _os_type;

            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"os_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int os_type
            {
                get { return _os_type; }
                set { _os_type = value; }
            }
            private bool _is_cycle;

            /// <summary>
            /// The three flags at tags 7 to 9 are required bools, each written as a tag byte
            /// followed by 0 or 1.
            /// </summary>
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"is_cycle", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool is_cycle
            {
                get { return _is_cycle; }
                set { _is_cycle = value; }
            }
            private bool _is_reserve;

            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"is_reserve", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool is_reserve
            {
                get { return _is_reserve; }
                set { _is_reserve = value; }
            }
            private bool _is_emergency;

            [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"is_emergency", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool is_emergency
            {
                get { return _is_emergency; }
                set { _is_emergency = value; }
            }
            /// <summary>
            /// Each NoticeInfo element keeps its own unknown-field store, apart from the one on the
            /// enclosing NotiNoticeInfoMsg.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LanguageString")]
    public partial class LanguageString : global::ProtoBuf.IExtensible
    {
        private string _language_code;

        /// <summary>
        /// language_code and data are both required strings. Each entry in NoticeInfo.contents
        /// pairs one code with its text, and nothing here prevents two entries with the same code.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"language_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string language_code
        {
            get { return _language_code; }
            set { _language_code = value; }
        }
        private string _data;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string data
        {
            get { return _data; }
            set { _data = value; }
        }
        /// <summary>
        /// Unknown tags inside a LanguageString are kept per entry, so they survive when a notice
        /// list is decoded and sent on again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
