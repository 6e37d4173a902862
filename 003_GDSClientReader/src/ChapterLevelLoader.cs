/*
 * Resolves a chapter ID to its level name through the game database, or takes a test level name as
 * given, logs it and raises OnLoadComplete with it.
 */
using UnityEngine;

public class ChapterLevelLoader {

	public delegate void OnChapterLevelLoadComplete(string LevelName);
	public event OnChapterLevelLoadComplete OnLoadComplete;
	
	public void LoadChapterLevel(int ChapterID)
	{
		GDS_ClientDefine.GDS_Chapter chapterData = GameDB.GetInstance().FindChapter(ChapterID);
		if(null != chapterData)
		{
			Debug.Log(string.Format("Loading Chapter Level : {0}", chapterData.SpawnIndex));
			// The event is raised without a null check, so a handler must be subscribed before
			// either load method is called.
			OnLoadComplete(chapterData.SpawnIndex);
		}
		else
		{
			Debug.LogError(string.Format("LoadChapterLevel() ==> Could not found chapter leve info. ChapterID = {0}", ChapterID));
		}
	}
	
	public void LoadChapterLevelForTest(string LevelName)
	{
		Debug.Log(string.Format("Loading Test Level : {0}", LevelName));
		OnLoadComplete(LevelName);
	}	
	
}
