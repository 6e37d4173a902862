/*
 * Declares the C2S_AutoSweepGame and S2C_AutoSweepGame contracts. The first sends a required
 * StageID and Difficulty. The second holds a required NetResult and optional StageID, Difficulty
 * and TotalPoint that fall back to 0. It also holds four repeated lists: nested Reward entries,
 * item infos, active-skill infos and player assets. Reward pairs a GameAssetType with an int
 * amount.
 */
namespace Mist.Common
{
	using global::System;
	using global::System.ComponentModel;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using Mist.Common;

	using global::System.Text;

	// Mist.Common.C2S_AutoSweepGame
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "C2S_AutoSweepGame")]
	public partial class C2S_AutoSweepGame : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A required varint at tag 1; a StageID of 150 goes out as 08 96 01.
		/// </summary>
		private int _StageID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "StageID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int StageID
		{
			get { return this._StageID; }
			set { this._StageID = value; }
		}

		/// <summary>
		/// Also required, so a Difficulty of 0 still costs the two bytes 10 00.
		/// </summary>
		private int _Difficulty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "Difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Difficulty
		{
			get { return this._Difficulty; }
			set { this._Difficulty = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}

	// Mist.Common.S2C_AutoSweepGame
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "S2C_AutoSweepGame")]
	public partial class S2C_AutoSweepGame : global::ProtoBuf.IExtensible
	{
		private NetResult _res;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public NetResult res
		{
			get { return this._res; }
			set { this._res = value; }
		}

		/// <summary>
		/// Optional with default 0, as are Difficulty and TotalPoint below: each is left out when 0
		/// and reads back as 0 when absent.
		/// </summary>
		private int _StageID = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "StageID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int StageID
		{
			get { return this._StageID; }
			set { this._StageID = value; }
		}

		private int _Difficulty = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "Difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Difficulty
		{
			get { return this._Difficulty; }
			set { this._Difficulty = value; }
		}

		private int _TotalPoint = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "TotalPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int TotalPoint
		{
			get { return this._TotalPoint; }
			set { this._TotalPoint = value; }
		}

	/// <summary>
	/// Holds nested Reward messages at tag 5, each written as a separate length-delimited entry.
	/// Like the three lists after it, it is filled through the getter and starts empty rather than
	/// null.
	/// </summary>
	private readonly List<Reward> _rewards = new List<Reward>();
	[global::ProtoBuf.ProtoMember(5, Name = "rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public List<Reward> rewards
	{
		get { return this._rewards; }
	}


	private readonly List<Mist.Common.ItemInfoArgs> _RewardItems = new List<Mist.Common.ItemInfoArgs>();
	[global::ProtoBuf.ProtoMember(6, Name = "RewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public List<Mist.Common.ItemInfoArgs> RewardItems
	{
		get { return this._RewardItems; }
	}


	private readonly List<Mist.Common.CharacterActiveSkillInfoArgs> _activeskillinfo = new List<Mist.Common.CharacterActiveSkillInfoArgs>();
	[global::ProtoBuf.ProtoMember(7, Name = "activeskillinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public List<Mist.Common.CharacterActiveSkillInfoArgs> activeskillinfo
	{
		get { return this._activeskillinfo; }
	}


	/// <summary>
	/// Uses the same PlayerAsset element type as S2C_SelectReward.player_asset, but under tag 8
	/// here and tag 3 there.
	/// </summary>
	private readonly List<Mist.Common.PlayerAsset> _player_asset = new List<Mist.Common.PlayerAsset>();
	[global::ProtoBuf.ProtoMember(8, Name = "player_asset", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public List<Mist.Common.PlayerAsset> player_asset
	{
		get { return this._player_asset; }
	}


		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "Reward")]
		public partial class Reward : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// Reward is a nested contract: its tags 1 and 2 apply only within Reward and do not
			/// clash with the enclosing message's tags 1 and 2.
			/// </summary>
			private GameAssetType _type;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public GameAssetType type
			{
				get { return this._type; }
				set { this._type = value; }
			}

			/// <summary>
			/// The amount as a required int; a negative value takes ten bytes on the wire.
			/// </summary>
			private int _value;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int value
			{
				get { return this._value; }
				set { this._value = value; }
			}

			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
		}

	}
}
