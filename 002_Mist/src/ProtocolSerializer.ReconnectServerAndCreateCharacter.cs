/*
 * Converts two Mist message types to and from the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter. Each Read loops over field headers until none remain. It creates
 * the instance only when first needed and registers it with NoteObject before storing any field,
 * so a caller may pass null and still get an object back. Unrecognised field numbers are kept as
 * extension data rather than dropped. Write emits the single known field and then any stored
 * extension data.
 */
using System;
using System.Reflection;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel {
  private static global::Mist.Common.S2C_ReconnectServerResponse Read(global::Mist.Common.S2C_ReconnectServerResponse instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader())>0)
		{
			
			switch (num)
			{
				default:
					if(instance == null)
					{
						instance = new global::Mist.Common.S2C_ReconnectServerResponse();
						ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
					break;
				case (1):
				{
					if(instance == null)
					{
						instance = new global::Mist.Common.S2C_ReconnectServerResponse();
						ProtoReader.NoteObject(instance, source);
					}
					global::System.Int32 value = source.ReadInt32();
					// Only numbers defined in NetResult are stored; any other value makes the
					// reader throw instead of assigning it.
					if(global::System.Enum.IsDefined(typeof(global::Mist.Common.NetResult), value))
					{
						instance.res = (global::Mist.Common.NetResult)value;
					}
					else
					{
						source.ThrowEnumException(typeof(global::Mist.Common.NetResult), value);
					}
					break;
				}
				case (2):
				{
					if(instance == null)
					{
						instance = new global::Mist.Common.S2C_ReconnectServerResponse();
						ProtoReader.NoteObject(instance, source);
					}
					string tmp;
				    // A null string leaves connected_server_name unchanged.
				    if((tmp = source.ReadString()) != null)
				    {
				        instance.connected_server_name = tmp;
				    }
					break;
				}
			}
		}
		// An empty message, or a null instance with no fields, yields a new default object rather
		// than null.
		if(instance == null)
		{
			instance = new global::Mist.Common.S2C_ReconnectServerResponse();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

private static void Write(global::Mist.Common.C2S_CreateCharacter instance, global::ProtoBuf.ProtoWriter dest)
{
    // Only an exact C2S_CreateCharacter is written; an instance of a derived type throws here.
    if(((Object)instance).GetType() != typeof(global::Mist.Common.C2S_CreateCharacter))
        ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_CreateCharacter), ((Object)instance).GetType());
global::System.Int32 tmp = instance.charactertype;
// Field 1 is written as a varint on every call, even when charactertype is zero.
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
ProtoWriter.WriteInt32((global::System.Int32)tmp, dest);
ProtoWriter.AppendExtensionData(instance, dest);
}

        private static global::Mist.Common.C2S_CreateCharacter Read(global::Mist.Common.C2S_CreateCharacter instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader())>0)
		{
			
			switch (num)
			{
				default:
					if(instance == null)
					{
						instance = new global::Mist.Common.C2S_CreateCharacter();
						ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
					break;
				case (1):
				{
					if(instance == null)
					{
						instance = new global::Mist.Common.C2S_CreateCharacter();
						ProtoReader.NoteObject(instance, source);
					}
					global::System.Int32 tmp = source.ReadInt32();
					// Unlike res, charactertype accepts any Int32 with no range check.
					instance.charactertype = tmp;
					break;
				}
			}
		}
		if(instance == null)
		{
			instance = new global::Mist.Common.C2S_CreateCharacter();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
}
