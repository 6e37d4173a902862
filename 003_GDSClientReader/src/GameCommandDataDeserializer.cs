/*
 * Turns a command payload into T. bool, int, float and string use the fixed deserializers
 * registered in the static constructor, and every other type goes to ProtoLoader as a protobuf
 * object.
 */
using System.Collections.Generic;

internal static class GameCommandDataDeserializer
{
    static Dictionary<System.Type, IGameCommandDataDeserializer> _hash;
    static GameCommandDataDeserializer() {
        _hash = new Dictionary<System.Type, IGameCommandDataDeserializer>();
        _hash.Add(typeof(bool), new BoolDeserializer());
        _hash.Add(typeof(int), new IntDeserializer());
        _hash.Add(typeof(float), new FloatDeserializer());  
        _hash.Add(typeof(string), new StringDeserializer());
    }
    
    public static T Deserialize<T>(byte[] data) {
        System.Type type = typeof(T);
        IGameCommandDataDeserializer deserializer = null;
        if(_hash.TryGetValue(type, out deserializer) == true) {
            // basic types
            return (T)deserializer.Deserialize(data);
        }
        // protobuf objects
        return ProtoLoader.DeserializeProtoObject<T>(data);
    }
}

internal class BoolDeserializer : IGameCommandDataDeserializer {
    public object Deserialize(byte[] data) {
        // Reads only the first byte; any nonzero value is true.
        return System.BitConverter.ToBoolean(data, 0);
    }
}

internal class IntDeserializer : IGameCommandDataDeserializer {
    public object Deserialize(byte[] data) {
        // Reads the first four bytes in the platform's byte order and ignores the rest; shorter
        // input throws, and GameCommand<T> catches it.
        return System.BitConverter.ToInt32(data, 0);
    }
}

internal class FloatDeserializer : IGameCommandDataDeserializer {
    public object Deserialize(byte[] data) {
        return System.BitConverter.ToSingle(data, 0);
    }
}

internal class StringDeserializer : IGameCommandDataDeserializer {
    public object Deserialize(byte[] data) {
        // Decodes the whole array as UTF-8.
        return System.Text.Encoding.UTF8.GetString(data);
    }
}
