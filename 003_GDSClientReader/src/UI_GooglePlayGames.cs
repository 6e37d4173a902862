/*
 * Shows a Google Play Games button whose submenu opens only when a Google Plus ID is set;
 * otherwise a click asks for a Google Plus connection. While the submenu is open,
 * UI_Manager.NoSendReconnect is set, and the submenu closes by itself after CLOSE_TIME seconds.
 * Each submenu entry opens its Play Games page when the local user is authenticated and otherwise
 * starts the authentication check.
 */
using UnityEngine;

public class UI_GooglePlayGames : MonoBehaviour 
{
	public GameObject GoogleSubMenu;

	private bool	bSubOpen	=	false;
	private float	fCurTime	=	0f;
	private float	CLOSE_TIME	=	3f;

	void Start()
	{
		GoogleSubMenu.SetActive(false);
		gameObject.SetActive(true);
	}

	void Update()
	{
		if(bSubOpen == true)
		{
			// Time accumulates only while the submenu is open, and Close_SubMenu zeroes it, so
			// each opening gets the full 3 seconds. The check is strict, so the close happens on
			// the first frame past 3.
			fCurTime += Time.deltaTime;

			if(fCurTime > CLOSE_TIME)
			{
				Close_SubMenu();
			}
		}
	}

	public void ClickEvent_GooglePlayeGames()
	{
		if (MonoSingleton<ZENNOBEX_Mist>.instance.GooglePlusID != null && MonoSingleton<ZENNOBEX_Mist>.instance.GooglePlusID.Length > 0)
		{
			if (GoogleSubMenu.active)
			{
				Close_SubMenu();
			}
			else
			{
				Open_SubMenu();
			}
		}
		else
		{
			Request_Connect_GooglePlus();
		}
	}
    
	public void Request_Connect_GooglePlus()
	{
        MonoSingleton<ZENNOBEX_Mist>.instance.Connect_GooglePlus(null);
	}
	
	private void Close_SubMenu()
	{
		MonoSingleton<UI_Manager>.instance.NoSendReconnect = false;
		GoogleSubMenu.SetActive(false);
		fCurTime = 0f;
		bSubOpen = false;
	}

	private void Open_SubMenu()
	{
		MonoSingleton<UI_Manager>.instance.NoSendReconnect = true;
		GoogleSubMenu.SetActive(true);
		bSubOpen = true;
	}

	public void Open_Google_Quests()
	{
		if (Social.localUser.authenticated)
		{
			MonoSingleton<ZENNOBEX_Mist>.instance.Open_GooglePlayGames_Quests();
		}
		else
		{
			MonoSingleton<ZENNOBEX_Mist>.instance.CheckGoogleGamesAuthenticate();
		}
	}

	public void Open_Google_Achievements()
	{
		if (Social.localUser.authenticated)
		{
			MonoSingleton<ZENNOBEX_Mist>.instance.Open_GooglePlayGames_Achievements();
		}
		else
		{
			MonoSingleton<ZENNOBEX_Mist>.instance.CheckGoogleGamesAuthenticate();
		}
	}

	public void Open_Google_Leaderboard()
	{
		if (Social.localUser.authenticated)
		{
			MonoSingleton<ZENNOBEX_Mist>.instance.Open_GooglePlayGames_Leaderboard();
		}
		else
		{
			MonoSingleton<ZENNOBEX_Mist>.instance.CheckGoogleGamesAuthenticate();
		}
	}
}
