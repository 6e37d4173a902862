/*
 * Declares S2C_SelectReward: a required NetResult, an optional nested ItemInfoArgs and a repeated
 * list of PlayerAsset entries.
 */
namespace Mist.Common
{
	using global::System;
	using global::System.ComponentModel;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using Mist.Common;

	using global::System.Text;

	// Mist.Common.S2C_SelectReward
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "S2C_SelectReward")]
	public partial class S2C_SelectReward : global::ProtoBuf.IExtensible
	{
		private NetResult _res;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public NetResult res
		{
			get { return this._res; }
			set { this._res = value; }
		}

		/// <summary>
		/// Defaults to null, and protobuf-net writes nothing for a null reference, so a reader sees
		/// null when no item was sent and must check before use.
		/// </summary>
		private ItemInfoArgs _rewardItem = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "rewardItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(ItemInfoArgs))]
		public ItemInfoArgs rewardItem
		{
			get { return this._rewardItem; }
			set { this._rewardItem = value; }
		}

	/// <summary>
	/// Starts empty and is filled through the getter; an empty list adds no bytes.
	/// </summary>
	private readonly List<Mist.Common.PlayerAsset> _player_asset = new List<Mist.Common.PlayerAsset>();
	[global::ProtoBuf.ProtoMember(3, Name = "player_asset", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public List<Mist.Common.PlayerAsset> player_asset
	{
		get { return this._player_asset; }
	}


		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
