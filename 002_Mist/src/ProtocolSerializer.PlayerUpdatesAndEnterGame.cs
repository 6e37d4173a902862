/*
 * Converts four message types to and from the protobuf wire format, using protobuf-net's low-level
 * ProtoWriter and ProtoReader. Each Write rejects subtypes, then emits fields in field-number
 * order. Nested PlayerAsset and ComboSkillInfoArgs values go through their own Write and Read
 * overloads, wrapped in sub-item tokens. Each Read loops over field headers and creates the object
 * lazily on the first field. Unknown fields are kept as extension data and written back after the
 * known fields, so a read-then-write round trip keeps them.
 */
using System;
using System.Collections.Generic;
using Mist;
using Mist.Common;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
	private static void Write(S2C_UpdatePlayerAsset instance, ProtoWriter dest)
	{
		// Only the exact type is accepted, because this writer knows only the declared fields and
		// a subclass's extra state would be silently lost.
		if (instance.GetType() != typeof(S2C_UpdatePlayerAsset))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(S2C_UpdatePlayerAsset), instance.GetType());
		}
		// A null list writes nothing. Otherwise each element gets its own field-1 header with a
		// length-delimited payload, so three assets produce three field-1 entries.
		List<PlayerAsset> player_asset_list = instance.player_asset_list;
		if (player_asset_list != null)
		{
			foreach (PlayerAsset current in player_asset_list)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				// StartSubItem and EndSubItem must be paired around the nested Write so the
				// sub-message's length prefix is filled in correctly.
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				ProtocolSerializer.Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Written last, after all known fields, so fields captured as extension data on read
		// survive a round trip.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static S2C_UpdatePlayerAsset Read(S2C_UpdatePlayerAsset instance, ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				// The instance is created only when a field first arrives. NoteObject registers
				// the new object with the reader before its contents are read.
				if (instance == null)
				{
					instance = new S2C_UpdatePlayerAsset();
					ProtoReader.NoteObject(instance, source);
				}
				// Unrecognised field numbers are stored on the instance rather than skipped, so
				// Write can emit them again.
				source.AppendExtensionData(instance);
			}
			else
			{
				if (instance == null)
				{
					instance = new S2C_UpdatePlayerAsset();
					ProtoReader.NoteObject(instance, source);
				}
				List<PlayerAsset> list = instance.player_asset_list;
				if (list == null)
				{
					list = new List<PlayerAsset>();
				}
				// The do-while consumes back-to-back repeats of the same field. TryReadFieldHeader
				// advances only if the next header matches. For the headers 1, 1, 2 it reads two
				// items, then leaves field 2 for the outer loop.
				int field = source.FieldNumber;
				do
				{
					List<PlayerAsset> targetList = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// A null target makes each element a fresh PlayerAsset instead of a merge into
					// an earlier one.
					PlayerAsset item = ProtocolSerializer.Read((PlayerAsset)null, source);
					ProtoReader.EndSubItem(token, source);
					targetList.Add(item);
				}
				while (source.TryReadFieldHeader(field));
			}
		}
		// Input with no fields at all still yields a registered default object, so callers never
		// get null back.
		if (instance == null)
		{
			instance = new S2C_UpdatePlayerAsset();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	private static void Write(S2C_UpdatePlayerBattery instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(S2C_UpdatePlayerBattery))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(S2C_UpdatePlayerBattery), instance.GetType());
		}
		bool is_time = instance.is_time;
		// The flag is written even when false, while the nested asset below is omitted when null.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(is_time, dest);
		PlayerAsset player_asset = instance.player_asset;
		if (player_asset != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(player_asset, dest);
			ProtocolSerializer.Write(player_asset, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static S2C_UpdatePlayerBattery Read(S2C_UpdatePlayerBattery instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (instance == null)
					{
						instance = new S2C_UpdatePlayerBattery();
						ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						instance = new S2C_UpdatePlayerBattery();
						ProtoReader.NoteObject(instance, source);
					}
					// The existing asset is passed in so that a repeated field 2 merges into it.
					// The result replaces the property only when it is non-null.
					PlayerAsset existing = instance.player_asset;
					SubItemToken token = ProtoReader.StartSubItem(source);
					PlayerAsset readValue = ProtocolSerializer.Read(existing, source);
					ProtoReader.EndSubItem(token, source);
					PlayerAsset playerAsset = readValue;
					if (playerAsset != null)
					{
						instance.player_asset = playerAsset;
					}
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new S2C_UpdatePlayerBattery();
					ProtoReader.NoteObject(instance, source);
				}
				// This is a plain assignment, so if field 1 appears twice, the last value wins.
				instance.is_time = source.ReadBoolean();
			}
		}
		if (instance == null)
		{
			instance = new S2C_UpdatePlayerBattery();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	private static void Write(S2C_LevelUpCharacter instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(S2C_LevelUpCharacter))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(S2C_LevelUpCharacter), instance.GetType());
		}
		int character_type = instance.character_type;
		// Both ints are always written as varints, defaults included. A negative value such as -1
		// takes ten bytes on the wire under standard protobuf int32 encoding.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(character_type, dest);
		int level = instance.level;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(level, dest);
		List<ComboSkillInfoArgs> newComboSkillInfos = instance.newComboSkillInfos;
		if (newComboSkillInfos != null)
		{
			foreach (ComboSkillInfoArgs current in newComboSkillInfos)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				ProtocolSerializer.Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static S2C_LevelUpCharacter Read(S2C_LevelUpCharacter instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (instance == null)
						{
							instance = new S2C_LevelUpCharacter();
							ProtoReader.NoteObject(instance, source);
						}
						source.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							instance = new S2C_LevelUpCharacter();
							ProtoReader.NoteObject(instance, source);
						}
						// Same repeated-field pattern as the player asset list: consecutive
						// field-3 entries are read in one pass, each into a new element.
						List<ComboSkillInfoArgs> list = instance.newComboSkillInfos;
						if (list == null)
						{
							list = new List<ComboSkillInfoArgs>();
						}
						int field = source.FieldNumber;
						do
						{
							List<ComboSkillInfoArgs> targetList = list;
							SubItemToken token = ProtoReader.StartSubItem(source);
							ComboSkillInfoArgs item = ProtocolSerializer.Read((ComboSkillInfoArgs)null, source);
							ProtoReader.EndSubItem(token, source);
							targetList.Add(item);
						}
						while (source.TryReadFieldHeader(field));
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new S2C_LevelUpCharacter();
						ProtoReader.NoteObject(instance, source);
					}
					// A later duplicate of field 2 overwrites the earlier level.
					instance.level = source.ReadInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new S2C_LevelUpCharacter();
					ProtoReader.NoteObject(instance, source);
				}
				instance.character_type = source.ReadInt32();
			}
		}
		if (instance == null)
		{
			instance = new S2C_LevelUpCharacter();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	private static void Write(C2S_EnterGame instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(C2S_EnterGame))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2S_EnterGame), instance.GetType());
		}
		// All four fields, numbered 1 to 4, are written on every call, even when they hold zero or
		// false, so the reader always receives explicit values.
		int stageID = instance.StageID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(stageID, dest);
		int difficulty = instance.Difficulty;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(difficulty, dest);
		int start_buff_type = instance.start_buff_type;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(start_buff_type, dest);
		bool is_manual = instance.is_manual;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(is_manual, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static C2S_EnterGame Read(C2S_EnterGame instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			// The nested checks route field numbers 1 to 4 to their properties. Anything else
			// falls through to extension data. Fields may arrive in any order, since each one
			// assigns independently.
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (instance == null)
							{
								instance = new C2S_EnterGame();
								ProtoReader.NoteObject(instance, source);
							}
							source.AppendExtensionData(instance);
						}
						else
						{
							if (instance == null)
							{
								instance = new C2S_EnterGame();
								ProtoReader.NoteObject(instance, source);
							}
							instance.is_manual = source.ReadBoolean();
						}
					}
					else
					{
						if (instance == null)
						{
							instance = new C2S_EnterGame();
							ProtoReader.NoteObject(instance, source);
						}
						instance.start_buff_type = source.ReadInt32();
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new C2S_EnterGame();
						ProtoReader.NoteObject(instance, source);
					}
					instance.Difficulty = source.ReadInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new C2S_EnterGame();
					ProtoReader.NoteObject(instance, source);
				}
				instance.StageID = source.ReadInt32();
			}
		}
		// An empty message still produces a new C2S_EnterGame whose ints are at their defaults and
		// whose flag is at its default.
		if (instance == null)
		{
			instance = new C2S_EnterGame();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
}
