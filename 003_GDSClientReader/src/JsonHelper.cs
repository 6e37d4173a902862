/*
 * Serializes an object with LitJson as JSON indented by four spaces and writes it to path,
 * replacing any existing file.
 */
using LitJson;

using System.IO;

public class JsonHelper
{
	#region Function

	public static void WriteFile<T>(string path, T data)
	{
		StreamWriter stream = new StreamWriter(path);
		if (stream == null)
			return;

		JsonWriter jwriter = new JsonWriter(stream);
		if (jwriter == null)
			return;

		jwriter.PrettyPrint = true;
		jwriter.IndentValue = 4;

		JsonMapper.ToJson(data, jwriter);

		stream.Close();
	}

	#endregion
}
