/*
 * Loads a list of game zones with their minimum, maximum and test client versions from JSON, then
 * answers version queries for a single zone. Parse appends one ZoneDef for each element of the
 * ZoneList array, and GetMinMaxVersion scans that list for the first entry whose name matches.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using LitJson;

/*{
    "ZoneList": [
        {
            "gameZone": "REAL",
            "minVersion": "2.2.0",
            "maxVersion": "3.9.0",
            "testVersion" : "3.1.0"
        },
        {
            "gameZone": "POLYGON_Alpha",
            "minVersion": "1.0.0",
            "maxVersion": "0.9.9",
            "testVersion" : "0.3.0"
        }        
    ]
}*/

public class CDN_ZoneSetFile
{
	public class ZoneDef
	{
		public string gameZone;
		public string minVersion;
		public string maxVersion;
		public string testVersion;
	}

	/// <summary>
	/// Parse never clears this list, so a second call appends duplicates, and lookups keep
	/// returning the entry from the first load.
	/// </summary>
	public List<ZoneDef> ZoneList = new List<ZoneDef>();

	public void Parse ( string jsontext )
	{
		JsonData jsonData = JsonMapper.ToObject(jsontext);
		JsonData ZoneLists = jsonData["ZoneList"];
		for( int i=0;i < ZoneLists.Count;i++)
		{
			ZoneDef ZoneData = new ZoneDef();
			ZoneData.gameZone = (string)ZoneLists[i]["gameZone"];
			ZoneData.minVersion = (string)ZoneLists[i]["minVersion"];
			ZoneData.maxVersion = (string)ZoneLists[i]["maxVersion"];
			ZoneData.testVersion = (string)ZoneLists[i]["testVersion"];
			ZoneList.Add(ZoneData);
		}
	}


	/// <summary>
	/// The outputs are reset to empty first, so a zone that is not found leaves all three empty.
	/// Names match ignoring case, so a query for "real" finds "REAL".
	/// </summary>
	public bool GetMinMaxVersion (string gamezone, ref string minVer, ref string maxVer, ref string testVer )
	{
        minVer	= string.Empty;
        maxVer	= string.Empty;
		testVer	= string.Empty;
		for ( int i=0;i<ZoneList.Count;i++ )
        {
			Debug.Log ( ZoneList[i].gameZone );
            if ( ZoneList[i].gameZone.ToLower() == gamezone.ToLower() )
            {
                minVer = ZoneList[i].minVersion;
                maxVer = ZoneList[i].maxVersion;
                testVer = ZoneList[i].testVersion;
                break;
            }
        }

		// Success requires both the minimum and the maximum to be non-empty; an empty test version
		// still returns true.
		return (minVer.Length>0&&maxVer.Length>0) ? true : false;
	}
}
