using System.IO;

/// <summary>
/// Encodes and decodes the protocol messages through the precompiled ProtocolSerializer. A type
/// the serializer does not know (such as byte[]) goes through TypeModel's own handling. Bad data
/// throws, and the callers catch it.
/// </summary>
public static class ProtoLoader
{
	private static readonly ProtocolSerializer model = new ProtocolSerializer();

	public static byte[] SerializeProtoObject<T>(T obj)
	{
		using (MemoryStream ms = new MemoryStream())
		{
			model.Serialize(ms, obj);
			return ms.ToArray();
		}
	}

	public static T DeserializeProtoObject<T>(byte[] data)
	{
		using (MemoryStream ms = new MemoryStream(data))
		{
			return (T)model.Deserialize(ms, null, typeof(T));
		}
	}
}
