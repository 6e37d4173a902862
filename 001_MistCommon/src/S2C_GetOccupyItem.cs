/*
 * Declares C2S_GetOccupyItem, with a required StageID and index, and S2C_GetOccupyItem. The
 * reply's required NetResult is followed by optional ints that read back as 0 when absent, then
 * repeated TotalRewardInfo and ItemInfoArgs lists. The reply uses snake_case names where the
 * request uses StageID, and only tag numbers matter on the wire.
 */
namespace Mist.Common
{
	using global::System;
	using global::System.ComponentModel;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using Mist.Common;

	using global::System.Text;

	// Mist.Common.C2S_GetOccupyItem
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "C2S_GetOccupyItem")]
	public partial class C2S_GetOccupyItem : global::ProtoBuf.IExtensible
	{
		private int _StageID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "StageID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int StageID
		{
			get { return this._StageID; }
			set { this._StageID = value; }
		}

		/// <summary>
		/// Required, so an index of 0 is still written, as 10 00.
		/// </summary>
		private int _index;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int index
		{
			get { return this._index; }
			set { this._index = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}

	// Mist.Common.S2C_GetOccupyItem
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "S2C_GetOccupyItem")]
	public partial class S2C_GetOccupyItem : global::ProtoBuf.IExtensible
	{
		private NetResult _res;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public NetResult res
		{
			get { return this._res; }
			set { this._res = value; }
		}

		/// <summary>
		/// stage_id is tag 2 here, while StageID is tag 1 in the request; pairing them up is left
		/// to the code handling the messages, not to the encoding.
		/// </summary>
		private int _stage_id = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int stage_id
		{
			get { return this._stage_id; }
			set { this._stage_id = value; }
		}

		private int _total_point = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "total_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int total_point
		{
			get { return this._total_point; }
			set { this._total_point = value; }
		}

		/// <summary>
		/// An optional int with default 0, so a value of 0 is never written and absence reads as 0.
		/// </summary>
		private int _last_reset_time = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "last_reset_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int last_reset_time
		{
			get { return this._last_reset_time; }
			set { this._last_reset_time = value; }
		}

	/// <summary>
	/// Repeated nested messages at tag 5 that start empty; deserializing into an existing instance
	/// appends to both this list and create_item.
	/// </summary>
	private readonly List<Mist.Common.TotalRewardInfo> _reward_info = new List<Mist.Common.TotalRewardInfo>();
	[global::ProtoBuf.ProtoMember(5, Name = "reward_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public List<Mist.Common.TotalRewardInfo> reward_info
	{
		get { return this._reward_info; }
	}


	private readonly List<Mist.Common.ItemInfoArgs> _create_item = new List<Mist.Common.ItemInfoArgs>();
	[global::ProtoBuf.ProtoMember(6, Name = "create_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public List<Mist.Common.ItemInfoArgs> create_item
	{
		get { return this._create_item; }
	}


		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
