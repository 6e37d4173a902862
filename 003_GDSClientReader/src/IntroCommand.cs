/*
 * Turns one decrypted server reply on the intro connection into a typed handler call. Deserialize
 * reads a 32-bit command type and maps it to a handler object, leaving the stream just past that
 * field. Execute then reads a length-prefixed UTF-8 payload, decrypts it with the connection's
 * crypt service, deserializes it with protobuf and passes the result to Run. Only the login
 * response is mapped to a handler.
 */
using System;
using System.IO;
using System.Text;
using Cmd = Mist.Common.S2C_Protocol;
using AdaptiveCrypt;
using System.Reflection;
using UnityEngine;

using ProtoBuf;
using ProtoBuf.Meta;


public abstract class IntroBaseCommand
{
	public static IntroBaseCommand Deserialize(MemoryStream stream)
	{
		BinaryReader reader = new BinaryReader(stream);

		// Undefined enum values and every defined value except S2C_LoginResponse produce null, and
		// the caller then drops the message.
		int _CommandType = reader.ReadInt32();

		Cmd cmd;
		if (Enum.IsDefined(typeof(Cmd), _CommandType))
		{
			cmd = (Cmd)_CommandType;
		}
		else
		{
			return null;
		}

		switch (cmd)
		{
            case Cmd.S2C_LoginResponse:
				return new IntroLoginResponse();

            default:
				break;
		}
		return null;
	}

	public abstract void Execute(MemoryStream stream, AdaptiveCryptService crypt);
}

public abstract class IntroCommand<T> : IntroBaseCommand
{
	public override void Execute(MemoryStream stream, AdaptiveCryptService crypt)
	{
		// Starts reading wherever Deserialize stopped, so the next four bytes are the payload
		// length.
		BinaryReader reader = new BinaryReader(stream);

		int dataLength = reader.ReadInt32();
		// Rejects a negative length or one larger than the bytes left in the stream, so no
		// oversized buffer is allocated.
		if (dataLength < 0 || dataLength > stream.Length - stream.Position)
		{
			return;
		}
		byte[] streamBytes = new byte[dataLength];
		int result = reader.Read(streamBytes, 0, dataLength);

		if (dataLength != result)
		{
			return;
		}

		T value;

		// Any failure in decoding, decryption or deserialization is only logged, and Run is
		// skipped.
		try
		{
			string s = Encoding.UTF8.GetString(streamBytes);
			ModularCrypt modularCrypt = new ModularCrypt(s);

			byte[] decrypted = crypt.Decrypt(modularCrypt);

			value = ProtoLoader.DeserializeProtoObject<T>(decrypted);
		}
		catch (Exception ex)
		{
			Debug.Log(ex.Message);
			return;
		}
		Run(value);

	}

	protected abstract void Run(T args);
}

public class IntroLoginResponse : IntroCommand<Mist.Common.S2C_LoginResponse>
{
	protected override void Run(Mist.Common.S2C_LoginResponse args)
	{
		if (IntroNetworkManager.GetInstance() != null)
		{
			IntroNetworkManager.GetInstance().ProcessAuthResponse(args);
		}
	}
}
