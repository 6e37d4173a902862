/*
 * Static accessors that read server and CDN addresses from the GameZoneSetting singleton, plus a
 * fixed auth port of 2020.
 */
using UnityEngine;

public class ServerSetting
{
	public ServerSetting()
	{
	}

	public static string GetAuthSrvIP()
	{
		// Requires GameZoneSetting to have been created first, because GetInstance is dereferenced
		// without a null check.
		return GameZoneSetting.GetInstance().SrvIP; 
	}

	public static int GetAuthSrvPort()
	{
		return 2020;
	}

	public static string GetCDNBaseUrl()
	{
		return GameZoneSetting.GetInstance().CDNUrl;
	} 

	public static string GetCDNBaseGameDataUrl()
	{
		return GameZoneSetting.GetInstance().CDNGameDataUrl; 
	} 
}
