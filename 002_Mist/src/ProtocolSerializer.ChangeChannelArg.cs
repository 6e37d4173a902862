/*
 * Serializes an S2C_ChangeChannelArg to protobuf: res goes in field 1 as a varint, changedchannel
 * in field 2, and extension data is appended last.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
    private static void Write(Mist.Common.S2C_ChangeChannelArg obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != typeof(Mist.Common.S2C_ChangeChannelArg))  ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_ChangeChannelArg), obj.GetType());
		Mist.Common.NetResult res = obj.res;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		int resValue = (int)res;
		// Only res values from 1 to 184, except 8, are written. Any other value throws after the
		// field-1 header is already written.
		if (resValue >= 1 && resValue <= 184 && resValue != 8)
		{
			ProtoWriter.WriteInt32(resValue, dest);
		}
		else
		{
			ProtoWriter.ThrowEnumException(dest, res);
		}
		int changedChannel = obj.changedchannel;
		// A zero channel is skipped, so field 2 is absent.
		if (changedChannel != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(changedChannel, dest);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
	}
}
