/*
 * Keeps the client's record of each patched file, a version counter and a hash keyed by file name,
 * stored as JSON. CheckUpdate compares a file's recorded hash with a given one, UpdateVersion
 * records a new hash and bumps the counter, and Save writes the table to LocalPatchList.json under
 * the storage path from PatchManager.
 */
using LitJson;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PatchFileInfo_Local
{
    public PatchFileInfo_Local()
    { 
    }
    
    public int version { get; set; }
    
    public string hashkey { get; set; }
}

public class PatchFileList_Local
{
    public Dictionary<string, PatchFileInfo_Local> FileInfos = new Dictionary<string, PatchFileInfo_Local>();

    /// <summary>
    /// Expects a top-level FileInfos object. Each version is turned to text and parsed with
    /// Convert.ToInt32, so a non-numeric value throws. Add also throws if a key is already present,
    /// as happens when Parsing runs twice on the same instance.
    /// </summary>
    public void Parsing(string jsontext)
    {
        Debug.Log( jsontext );
        JsonData data = JsonMapper.ToObject(jsontext);
        
        JsonData root = data["FileInfos"];
        IDictionary dicResult = root;

        foreach (string key in dicResult.Keys)
        {
            PatchFileInfo_Local fileInfo = new PatchFileInfo_Local();
            
            fileInfo.version    = Convert.ToInt32(root[key]["version"].ToString());
            fileInfo.hashkey    = root[key]["hashkey"].ToString();

            FileInfos.Add(key, fileInfo);
        }
    }

    public string GetFilePath()
    {
        return PatchManager.GetAppStoragePath() + "LocalPatchList.json"; 
    }

    /// <summary>
    /// Returns true when the file is unknown or its hash differs, and false only on an exact,
    /// case-sensitive hash match.
    /// </summary>
    public bool CheckUpdate( string filename, string hash )
    {
        if ( FileInfos.ContainsKey(filename) && FileInfos[filename].hashkey == hash )
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// An unknown file starts at version 1 and a known one keeps counting, so three calls for one
    /// new file leave it at version 3.
    /// </summary>
    public void UpdateVersion( string filename, string hash )
    {
        if ( FileInfos.ContainsKey(filename) )
        {
            FileInfos[filename].hashkey = hash;
            FileInfos[filename].version++;
        }
        else
        {
            PatchFileInfo_Local fileInfo = new PatchFileInfo_Local();
            // 없는 경우 추가
            fileInfo.hashkey = hash;
            fileInfo.version = 1;
            FileInfos.Add( filename, fileInfo );
        }
    }

    /// <summary>
    /// Zero means the file was never recorded, since recorded files start at 1.
    /// </summary>
    public int GetVersion( string filename )
    {
        if ( FileInfos.ContainsKey(filename) )
        {
            return FileInfos[filename].version;
        }
        return 0;
    }

    public void Save()
    {
        Debug.Log( "Saved LocalPatchInfos ==> " + GetFilePath() );
        JsonHelper.WriteFile( GetFilePath(), this );
    }

    
}
