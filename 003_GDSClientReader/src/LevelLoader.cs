/*
 * LoadLevel stores a scene name, and StartLoad, run as a coroutine, then loads that scene
 * asynchronously, yielding each frame until it finishes; while IsLoadGame is true, further calls
 * do nothing.
 */
using UnityEngine;
using System.Collections;

public class LevelLoader :  MonoBehaviour {

	AsyncOperation async;
	public bool IsLoadGame = false;
	string _LoadingSceneName = string.Empty;
	float fTime = 0f;

	public IEnumerator StartLoad()
	{
		if(IsLoadGame == false)
		{
			IsLoadGame = true;

			Debug.Log(_LoadingSceneName);

			AsyncOperation async = Application.LoadLevelAsync(_LoadingSceneName);
			while (!async.isDone) 
			{
				float pProgress   = async.progress * 100;
				int pProgressRounded = Mathf.RoundToInt(pProgress);
				
				yield return true;
			}
		}

	}

	public void LoadLevel(string strSceneName)
	{
		_LoadingSceneName = strSceneName;
	}

	void Update()
	{

	}

}
