/*
 * Returns Unity's device unique identifier through a static helper.
 */
using UnityEngine;

public class NetworkInfo
{
	static public string DisplayTypeAndAddress()
	{
		return SystemInfo.deviceUniqueIdentifier;	
	}
}
