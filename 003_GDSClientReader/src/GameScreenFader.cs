/*
 * Adds a ScreenFader to a new "ScreenFader" object and forwards room-entry fades to it;
 * CreateScreenFader must run before FadeIn_EnterRoom.
 */
using UnityEngine;

public class GameScreenFader
{

	private ScreenFader gameScreenFader;

	public GameObject goScreenFader { get; private set; }

	public bool CreateScreenFader()
	{
		goScreenFader = new GameObject("ScreenFader");
		gameScreenFader = goScreenFader.AddComponent<ScreenFader>() as ScreenFader;
		
		return true;
	}

	public void FadeIn_EnterRoom()
	{
		gameScreenFader.FadeInForEnterRoom();
	}

}
