/*
 * Reads the server's S2C_VerifyDummyPayment response, and writes and reads the client's
 * C2S_Achievement request, using protobuf-net's ProtoReader and ProtoWriter. Each Read loops over
 * field headers until ReadFieldHeader returns 0 and switches on the field number. The instance is
 * created lazily through NoteObject when the first field arrives, so a caller may pass an existing
 * object or null. Unknown fields are kept as extension data. Write emits that data again after the
 * known fields, so it survives a round trip.
 */
using Mist.Common;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

/// <summary>
/// 프로토콜 시리얼화 정보
/// </summary>
public sealed partial class ProtocolSerializer : TypeModel
{
#region S2C_VerifyDummyPayment

	/// <summary>
	/// 서버 응답. 더미 과금 테스트 입니다.
	/// message = "S2C_VerifyDummyPayment"
	/// </summary>
	private static S2C_VerifyDummyPayment Read(S2C_VerifyDummyPayment instance, ProtoBuf.ProtoReader source)
	{
		// Holds the decoded enum value; it is overwritten only when the wire value passes the
		// range check below.
		var res = default(NetResult);
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (instance == null) ProtoReader.NoteObject(instance = new S2C_VerifyDummyPayment(), source);
					int value = source.ReadInt32();
					// Accepts 1 to 184 except 8. For example, 7 becomes (NetResult)7, while 0, 8
					// or 185 go to ThrowEnumException.
					if (value >= 1 && value <= 184 && value != 8) res = (NetResult)value;
					else source.ThrowEnumException(typeof(NetResult), value);
					instance.res = (NetResult)res;
					break;
				case 2:
					if (instance == null) ProtoReader.NoteObject(instance = new S2C_VerifyDummyPayment(), source);
					// Appends to a list the instance already holds; with a fresh instance the
					// entries go into a new local list.
					List<PlayerAsset> list = instance.changed_currency ?? new List<global::Mist.Common.PlayerAsset>();
					// Remembers this field number so the loop below keeps consuming only
					// consecutive entries of the same repeated field.
					int fieldNumber_2 = source.FieldNumber;
					do
					{
						// Brackets one length-delimited PlayerAsset so the nested Read stops at
						// its end; passing null makes that Read create a new PlayerAsset.
						var tok = ProtoReader.StartSubItem(source);
						list.Add(Read((PlayerAsset)null, source));
						ProtoReader.EndSubItem(tok, source);
					} while (source.TryReadFieldHeader(fieldNumber_2));
					break;
				case 3:
					if (instance == null) ProtoReader.NoteObject(instance = new S2C_VerifyDummyPayment(), source);
					// Same repeated-entry pattern as the currency field, applied to battery
					// assets.
					List<PlayerAsset> list2 = instance.changed_battery ?? new List<global::Mist.Common.PlayerAsset>();
					int fieldNumber_3 = source.FieldNumber;
					do
					{
						var tok = ProtoReader.StartSubItem(source);
						list2.Add(Read((PlayerAsset)null, source));
						ProtoReader.EndSubItem(tok, source);
					} while (source.TryReadFieldHeader(fieldNumber_3));
					break;
				case 4:
					if (instance == null) ProtoReader.NoteObject(instance = new S2C_VerifyDummyPayment(), source);
					// Same pattern again, this time for ItemInfoArgs entries.
					List<ItemInfoArgs> list3 = instance.create_item ?? new List<global::Mist.Common.ItemInfoArgs>();
					int fieldNumber_4 = source.FieldNumber;
					do
					{
						var tok = ProtoReader.StartSubItem(source);
						list3.Add(Read((ItemInfoArgs)null, source));
						ProtoReader.EndSubItem(tok, source);
					} while (source.TryReadFieldHeader(fieldNumber_4));
					break;
				// Unrecognised field numbers are stored on the instance rather than skipped, so
				// Write can append them later.
				default:
					if (instance == null) ProtoReader.NoteObject(instance = new S2C_VerifyDummyPayment(), source);
					source.AppendExtensionData(instance);
					break;
			}
		}
		// An empty message has no field headers, so the instance is created here and Read never
		// returns null.
		if (instance == null) ProtoReader.NoteObject(instance = new S2C_VerifyDummyPayment(), source);
		return instance;
	}
#endregion

#region C2S_Achievement

	/// <summary>
	/// 클라이언트 요청. 업적 관련 패킷 입니다.
	/// message = "C2S_Achievement"
	/// </summary>
	private static void Write(C2S_Achievement instance, ProtoBuf.ProtoWriter destination)
	{
		// Only the exact type is accepted; a subclass would have extra members this writer does
		// not emit.
		if (!object.ReferenceEquals(instance.GetType(), typeof(C2S_Achievement)))
		{
			ThrowUnexpectedSubtype(typeof(C2S_Achievement), instance.GetType());
		}
		// Null strings are omitted entirely; on read the field then keeps whatever value the new
		// instance starts with.
		if (instance.achievement_code != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, destination);
			ProtoBuf.ProtoWriter.WriteString(instance.achievement_code, destination);
		}
		if (instance.channeling_user_id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, destination);
			ProtoBuf.ProtoWriter.WriteString(instance.channeling_user_id, destination);
		}
		{
			// Integer fields are always written as varints, even when zero.
			int num = instance.channeling_code;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, destination);
			ProtoBuf.ProtoWriter.WriteInt32(num, destination);
		}
		if (instance.game_code != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, destination);
			ProtoBuf.ProtoWriter.WriteString(instance.game_code, destination);
		}
		if (instance.api_key != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, destination);
			ProtoBuf.ProtoWriter.WriteString(instance.api_key, destination);
		}
		{
			int num2 = instance.user_key_type;
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, destination);
			ProtoBuf.ProtoWriter.WriteInt32(num2, destination);
		}
		if (instance.locale_code != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, destination);
			ProtoBuf.ProtoWriter.WriteString(instance.locale_code, destination);
		}
		{
			int num3 = instance.market_code;
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, destination);
			ProtoBuf.ProtoWriter.WriteInt32(num3, destination);
		}
		// Re-emits the unknown fields captured by Read's default branch.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, destination);
	}
	/// <summary>
	/// Mirrors Write: field numbers 1 to 8 map back to the same members.
	/// </summary>
	private static C2S_Achievement Read(C2S_Achievement instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					if (instance == null) ProtoReader.NoteObject(instance = new C2S_Achievement(), source);
					{
						string text = source.ReadString();
						// Assigns only when a string was produced, so an existing value is not
						// replaced by null.
						if (text != null)
						{
							instance.achievement_code = text;
						}
					}
					break;
				case 2:
					if (instance == null) ProtoReader.NoteObject(instance = new C2S_Achievement(), source);
					{
						string text2 = source.ReadString();
						if (text2 != null)
						{
							instance.channeling_user_id = text2;
						}
					}
					break;
				case 3:
					if (instance == null) ProtoReader.NoteObject(instance = new C2S_Achievement(), source);
					// Read as a plain Int32 with no range check, unlike the NetResult field above.
					instance.channeling_code = source.ReadInt32();
					break;
				case 4:
					if (instance == null) ProtoReader.NoteObject(instance = new C2S_Achievement(), source);
					{
						string text3 = source.ReadString();
						if (text3 != null)
						{
							instance.game_code = text3;
						}
					}
					break;
				case 5:
					if (instance == null) ProtoReader.NoteObject(instance = new C2S_Achievement(), source);
					{
						string text4 = source.ReadString();
						if (text4 != null)
						{
							instance.api_key = text4;
						}
					}
					break;
				case 6:
					if (instance == null) ProtoReader.NoteObject(instance = new C2S_Achievement(), source);
					instance.user_key_type = source.ReadInt32();
					break;
				case 7:
					if (instance == null) ProtoReader.NoteObject(instance = new C2S_Achievement(), source);
					{
						string text5 = source.ReadString();
						if (text5 != null)
						{
							instance.locale_code = text5;
						}
					}
					break;
				case 8:
					if (instance == null) ProtoReader.NoteObject(instance = new C2S_Achievement(), source);
					instance.market_code = source.ReadInt32();
					break;
				default:
					if (instance == null) ProtoReader.NoteObject(instance = new C2S_Achievement(), source);
					source.AppendExtensionData(instance);
					break;
			}
		}
		// Handles the empty-message case the same way as in the response reader.
		if (instance == null) ProtoReader.NoteObject(instance = new C2S_Achievement(), source);
		return instance;
	}
#endregion
}
