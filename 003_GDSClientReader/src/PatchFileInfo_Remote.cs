/*
 * Reads the server's patch file list, a JSON object keyed by file name whose entries hold path,
 * size and hashkey, into a dictionary. GetHash returns the server hash for a single file.
 */
using LitJson;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PatchFileInfo_Remote
{
    public PatchFileInfo_Remote()
    {
    }

    public string path { get; set; }

    public string size { get; set; }

    public string hashKey { get; set; }
}

public class PatchFileList_Remote
{
    public PatchFileList_Remote()
    {
        FileInfos = new Dictionary<string, PatchFileInfo_Remote>();
    }

    public Dictionary<string, PatchFileInfo_Remote> FileInfos { get; set; }

    /// <summary>
    /// The JSON key is lowercase hashkey while the property is hashKey. Size is kept as raw text,
    /// and a missing field in any entry makes the lookup throw.
    /// </summary>
    public void Parsing(string jsontext)
    {
        Debug.Log( jsontext );

        JsonData data = JsonMapper.ToObject(jsontext);
        
        IDictionary dicData = data;

        foreach (string key in dicData.Keys)
        {
            PatchFileInfo_Remote fileInfo = new PatchFileInfo_Remote();

            fileInfo.path       = data[key]["path"].ToString();
            fileInfo.size       = data[key]["size"].ToString();
            fileInfo.hashKey    = data[key]["hashkey"].ToString();

            FileInfos.Add(key, fileInfo);
        }
    }

    /// <summary>
    /// An unknown file gives an empty string rather than null.
    /// </summary>
    public string GetHash(string filename)
    {
        if (FileInfos.ContainsKey(filename))
        {
            return FileInfos[filename].hashKey;
        }

        return string.Empty;
    }
}
