#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Mist.Common
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_UserInfoFromAuth")]
    public partial class C2S_UserInfoFromAuth : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// _PID has no initializer, so a newly built request holds null until the caller sets it.
        /// </summary>
        private string _PID;

        /// <summary>
        /// Only tag 1 travels on the wire; neither the Name here nor the property name does, so
        /// renaming is harmless but renumbering breaks every peer that already reads this message.
        /// IsRequired makes protobuf-net write the field even when it holds its default value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"PID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PID
        {
            get { return _PID; }
            set { _PID = value; }
        }
        /// <summary>
        /// protobuf-net puts any field whose tag this class does not declare here, so extra data
        /// from a newer peer survives a read-then-write round trip. It stays null until such a
        /// field arrives or GetExtensionObject is called with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an
        /// IExtensible reference; Extensible.GetExtensionObject creates the store lazily through
        /// the ref argument.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_UserInfoFromAuth")]
    public partial class S2C_UserInfoFromAuth : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// res is tag 1 and required, so a reply always carries it, even at its default value.
        /// </summary>
        private NetResult _res;

        /// <summary>
        /// TwosComplement writes the value as a plain varint: small non-negative numbers take one
        /// byte, and a negative one takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// Starts as the empty string to match the DefaultValue below. protobuf-net skips a
        /// non-required field whose value equals its declared default, and an absent field leaves
        /// the initializer in place, so a receiver that got no username sees an empty string rather
        /// than null.
        /// </summary>
        private string _username = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string username
        {
            get { return _username; }
            set { _username = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_Login")]
    public partial class C2S_Login : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tags 1 to 3 (PID, gamecode, gametoken) match C2S_CreateAccount in number and type, so
        /// those three fields decode alike from either message.
        /// </summary>
        private string _PID;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"PID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PID
        {
            get { return _PID; }
            set { _PID = value; }
        }
        private string _gamecode;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"gamecode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string gamecode
        {
            get { return _gamecode; }
            set { _gamecode = value; }
        }
        private string _gametoken;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"gametoken", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string gametoken
        {
            get { return _gametoken; }
            set { _gametoken = value; }
        }
        private bool _authfenreto;

        /// <summary>
        /// authfenreto is tag 4 here but tag 9 in C2S_CreateAccount, so the two requests are not
        /// interchangeable beyond their first three fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"authfenreto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool authfenreto
        {
            get { return _authfenreto; }
            set { _authfenreto = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_LoginResponse")]
    public partial class S2C_LoginResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tags 1 to 6 here match S2C_CreateAccountResponse in number and type, so the bytes of one
        /// decode as the other; a change to either layout must keep them in step if that matters to
        /// readers.
        /// </summary>
        private NetResult _res;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// With DefaultValue 0L and IsRequired false, a playerid of 0 is left off the wire. A
        /// reader then gets 0 from this initializer, so "not sent" and "zero" cannot be told apart.
        /// </summary>
        private long _playerid = 0L;

        /// <summary>
        /// Worked sizes: playerid 300 costs one tag byte plus two varint bytes, while playerid -1
        /// costs one tag byte plus ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"playerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public long playerid
        {
            get { return _playerid; }
            set { _playerid = value; }
        }
        private string _gameserver_ip = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"gameserver_ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string gameserver_ip
        {
            get { return _gameserver_ip; }
            set { _gameserver_ip = value; }
        }
        /// <summary>
        /// default(int) is 0. A port of 0 is never written, and a receiver reads 0 either way.
        /// </summary>
        private int _gameserver_port = default(int);

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"gameserver_port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int gameserver_port
        {
            get { return _gameserver_port; }
            set { _gameserver_port = value; }
        }
        /// <summary>
        /// securekey follows the same rule as username: it is omitted when empty and read back as
        /// empty when absent.
        /// </summary>
        private string _securekey = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"securekey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string securekey
        {
            get { return _securekey; }
            set { _securekey = value; }
        }
        /// <summary>
        /// user_grade is optional with default 0, so the reply carries it only when it is non-zero.
        /// </summary>
        private int _user_grade = default(int);

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"user_grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int user_grade
        {
            get { return _user_grade; }
            set { _user_grade = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_CreateAccount")]
    public partial class C2S_CreateAccount : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// All nine fields of this request are required, and the string ones start as null, so
        /// every one should be set before serializing.
        /// </summary>
        private string _PID;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"PID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PID
        {
            get { return _PID; }
            set { _PID = value; }
        }
        private string _gamecode;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"gamecode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string gamecode
        {
            get { return _gamecode; }
            set { _gamecode = value; }
        }
        private string _gametoken;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"gametoken", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string gametoken
        {
            get { return _gametoken; }
            set { _gametoken = value; }
        }
        private string _playername;

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"playername", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string playername
        {
            get { return _playername; }
            set { _playername = value; }
        }
        private AssociationAccount _aacount;

        /// <summary>
        /// aacount is encoded with the TwosComplement format, as a varint like the other
        /// integer-valued fields in these messages.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"aacount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public AssociationAccount aacount
        {
            get { return _aacount; }
            set { _aacount = value; }
        }
        /// <summary>
        /// language, country and region are separate required strings at tags 6 to 8, each written
        /// as a length-prefixed UTF-8 value.
        /// </summary>
        private string _language;

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"language", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string language
        {
            get { return _language; }
            set { _language = value; }
        }
        private string _country;

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"country", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string country
        {
            get { return _country; }
            set { _country = value; }
        }
        private string _region;

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"region", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string region
        {
            get { return _region; }
            set { _region = value; }
        }
        private bool _authfenreto;

        /// <summary>
        /// Tag 9 keeps this bool after region; it is written as a varint 0 or 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"authfenreto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool authfenreto
        {
            get { return _authfenreto; }
            set { _authfenreto = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_CreateAccountResponse")]
    public partial class S2C_CreateAccountResponse : global::ProtoBuf.IExtensible
    {
        private NetResult _res;

        /// <summary>
        /// Required result code, matching tag 1 of S2C_LoginResponse.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// Optional fields 2 to 6 repeat the S2C_LoginResponse layout: each is omitted at its
        /// default (0L, 0 or the empty string) and restored to that default when absent on read.
        /// </summary>
        private long _playerid = 0L;

        [global::System.ComponentModel.DefaultValue(0L)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"playerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long playerid
        {
            get { return _playerid; }
            set { _playerid = value; }
        }
        private string _gameserver_ip = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"gameserver_ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string gameserver_ip
        {
            get { return _gameserver_ip; }
            set { _gameserver_ip = value; }
        }
        private int _gameserver_port = default(int);

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"gameserver_port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int gameserver_port
        {
            get { return _gameserver_port; }
            set { _gameserver_port = value; }
        }
        private string _securekey = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"securekey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string securekey
        {
            get { return _securekey; }
            set { _securekey = value; }
        }
        private int _user_grade = default(int);

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"user_grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int user_grade
        {
            get { return _user_grade; }
            set { _user_grade = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"S2C_DetailBlockInfo")]
    public partial class S2C_DetailBlockInfo : global::ProtoBuf.IExtensible
    {
        private int _block_type;

        /// <summary>
        /// Both fields are required 32-bit signed ints, so block_type and end_time each range from
        /// -2,147,483,648 to 2,147,483,647.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"block_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int block_type
        {
            get { return _block_type; }
            set { _block_type = value; }
        }
        private int _end_time;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }
        /// <summary>
        /// This holds unknown fields for this message alone; each class in these files keeps its
        /// own store.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
