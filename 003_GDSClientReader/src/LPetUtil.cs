using UnityEngine;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Collections;

public class LPetUtil
{
	/// <summary>
	/// One MD5 instance is shared by all CalculateChecksum calls.
	/// </summary>
	static MD5 md5 = MD5.Create();

	public static void _Log(string message){
		Debug.Log(message);
	}

    /// <summary>
    /// 폴더 위치
    /// IOS 일경우, Documents
    /// Android 일경우 PublicFolder
    /// </summary>
    /// <returns></returns>
    public static string GetAppStoragePath()
    {
        string path;
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			// On iOS dataPath ends in "/Data" (5 characters). Dropping that and then the .app
			// folder leaves the container that holds Documents.
			string iPhonePath = Application.dataPath.Substring (0, Application.dataPath.Length - 5);
			iPhonePath = iPhonePath.Substring (0, iPhonePath.LastIndexOf ('/'));
			path = Path.Combine (iPhonePath, "Documents");
		} else if (Application.platform == RuntimePlatform.Android) {
			string iPhonePath = Application.persistentDataPath;
			// On Android this is the parent folder of persistentDataPath.
			path = iPhonePath.Substring (0, iPhonePath.LastIndexOf ('/'));
		} else {
			string strippedPath = Application.dataPath;
			// Elsewhere this is the parent folder of dataPath.
			path = strippedPath.Substring (0, strippedPath.LastIndexOf ('/'));
		}
        return path;
    }
    //한번에 기록하면 FREEZE가 걸리는 문제 해결용

	/// <summary>
	/// Writes the file.
	/// </summary>
	/// <returns>The file.</returns>
	/// <param name="filePath">File path.</param>
	/// <param name="bytes">Bytes.</param>
	/// <param name="deleCompletedWriteFile">작성이 완료 되었을 경우에 호출되는 함수.</param>
	public static IEnumerator WriteFile(string filePath, byte[] bytes, OnCompletedWriteFile deleCompletedWriteFile)
    {
        // 3 << 20 = 3,145,728 bytes are written per frame; a 10 MB array takes 4 frames.
        int WriteBufSize = 3 << 20;      // 약 3MB
        // FileMode.Create truncates an existing file.
        FileStream file = new FileStream(filePath, FileMode.Create);

        file.Seek(0, SeekOrigin.Begin);
        int writtenBytes = 0;

        while (writtenBytes < bytes.Length)
        {
            file.Write(bytes, writtenBytes, Mathf.Min(WriteBufSize, bytes.Length - writtenBytes));
            // The count is clamped to bytes.Length so the callback gets the exact size. An empty
            // array skips the loop and reports 0.
            writtenBytes = writtenBytes + WriteBufSize >= bytes.Length ? bytes.Length : writtenBytes + WriteBufSize;
            yield return null;
        }

        file.Close();

        // The callback is called without a null check, so callers must pass one.
        deleCompletedWriteFile(filePath, writtenBytes);
    }


    public static void WriteFile(string filePath, byte[] bytes)
    {
        FileStream file = new FileStream(filePath, FileMode.Create);

        file.Seek(0, SeekOrigin.Begin);
        file.Write(bytes, 0, bytes.Length);
        file.Close();
    }


    public delegate void OnCompletedReadFile(string filePath, int readLengh, string readData);

    public delegate void OnCompletedWriteFile(string filePath, int writtenLength);

    /// <summary>
    /// Reads the file.
    /// </summary>
    /// <returns>The file.</returns>
    /// <param name="filePath">File path.</param>
    /// <param name="deleCompletedReadFile">읽기가 완료 되었을 경우에 호출되는 함수.</param>
    public static IEnumerator ReadFile(string filePath, OnCompletedReadFile deleCompletedReadFile)
    {
        string readString = null;

        // The read is synchronous; the yield only delays the callback by one frame. A missing file
        // reports null data and length 0.
        if (File.Exists(filePath))
        {
            FileStream file = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            StreamReader reader = new StreamReader(file);
            readString = reader.ReadToEnd();
            reader.Close();
            file.Close();
        }

        yield return null;

        if (deleCompletedReadFile != null)
            deleCompletedReadFile(filePath, readString == null ? 0 : readString.Length, readString);
    }

    /// <summary>
    /// FileChecksums the specified filePath.
    /// </summary>
    /// <returns>The file hash.</returns>
    /// <param name="filePath">File path.</param>
    public static string GetFileChecksum(string filePath)
    {
        string returnValue = string.Empty;

		if (File.Exists(filePath))
		{
			FileStream file = new FileStream(filePath, FileMode.Open, FileAccess.Read);
			// The whole file is held in memory. A missing file returns an empty string rather than
			// a hash.
			byte[] readBinary = new byte[file.Length];
			int length = (int)file.Length;
			int bytesRead = 0;
			int n = 0;

			while (length > 0)
			{
				// Read may return fewer bytes than asked, so it loops until the file is done or
				// Read returns 0.
				n = file.Read(readBinary, bytesRead, length);
				if (n == 0) 
					break;

				bytesRead += n;
				length -= n;
			}

			file.Close();
			return CalculateChecksum(readBinary);
		}

        return returnValue;
    }

    /// <summary>
    /// Bytes to string.
    /// </summary>
    /// <returns>The to string.</returns>
    /// <param name="bytes">Bytes.</param>
    public static string ByteArrayToString(byte[] bytes)
    {
        // Bytes above 127 are not valid ASCII and decode as '?'.
        System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
        return encoding.GetString(bytes);
    }

    /// <summary>
    /// String to byte array.
    /// </summary>
    /// <returns>The to byte array.</returns>
    /// <param name="str">String.</param>
    public static byte[] StringToByteArray(string str)
    {
        System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
        // Characters outside ASCII encode as '?'.
        return encoding.GetBytes(str);
    }

    /// <summary>
    /// Calculates the checksum.
    /// </summary>
    /// <returns>The checksum.</returns>
    /// <param name="stream">Stream.</param>
    public static string CalculateChecksum(byte[] stream)
    {
        byte[] hash_bytes = md5.ComputeHash(stream);
        // Returns 32 uppercase hex characters without dashes.
        return System.BitConverter.ToString(hash_bytes).Replace("-", string.Empty);
    }
}
