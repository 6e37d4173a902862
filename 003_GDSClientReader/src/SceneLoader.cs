/*
 * Wraps Unity's asynchronous level loading with a smoothed progress value and start, progress and
 * completion events. LoadLevel starts the operation with scene activation held back. Update, which
 * the owner must call every frame, lets activation proceed once Unity reports 0.9, then eases the
 * reported value from at most 0.9 up to 1 before firing completion and clearing the operation.
 * IsLoadingScene is true from a successful LoadLevel until that completion.
 */
using UnityEngine;

public class SceneLoader
{
	public delegate void SceneLoadDelegate();
	public delegate void SceneLoadingDelegate(float progress_percent);
	
	public event SceneLoadDelegate loadStartCallBack;
	public event SceneLoadDelegate loadCompleteCallBack;
	public event SceneLoadingDelegate loadProgressCallBack;
	
	/// <summary>
	/// Non-null exactly while a load is active; LoadLevel refuses new loads while it is set.
	/// </summary>
	private AsyncOperation	async;
	private float curr_value;
	/// <summary>
	/// Seconds since LoadLevel; it caps the reported progress so the value rises no faster than 1.0
	/// per second.
	/// </summary>
	private float _LoadingTime;
	/// <summary>
	/// Reset to 0.5 for each load; once the operation is done, it paces the final ease to about
	/// half a second.
	/// </summary>
	private float _ActivationWaitTime;
	
	/////////////////////////////////////////////////////////////////////////////////
	public void Update()
	{
		if( null == async )
			return;

		_LoadingTime += Time.deltaTime;
		// Reported progress is the smaller of elapsed seconds and Unity's progress, held at or
		// below 0.9; for example, 0.3 s into a load at progress 0.8 reports 0.3.
		curr_value = Mathf.Min(_LoadingTime * 1.0f, async.progress);
		curr_value = Mathf.Clamp(curr_value, 0, 0.9f);
		
		if(!async.isDone)
		{
			if(null != loadProgressCallBack)
				loadProgressCallBack(curr_value);
			
			if(async.progress >= 0.9f)
			{
				// Unity stalls progress at 0.9 while activation is disallowed, so activation is
				// released only at that point.
				async.allowSceneActivation = true;
			}
		}
		else
		{
			_ActivationWaitTime -= Time.deltaTime;
			// Each frame after the operation is done adds 0.1 × (1 − remaining wait) to a value
			// already capped at 0.9. Starting from 0.9, the sum reaches 1 once the wait drops to
			// 0, about 0.5 s after isDone; at a wait of 0.25 the frame reports 0.975.
			float next_delta = 0.10f * (1.0f - _ActivationWaitTime);
			curr_value += next_delta;
			
			if(null != loadProgressCallBack)
				loadProgressCallBack(Mathf.Clamp01(curr_value));
				
			if(curr_value >= 1.0f)
			{
				curr_value = 0;
				// The operation is cleared before the event fires, so the completion handler can
				// start another load.
				async = null;
				
				if(null != loadCompleteCallBack)
					loadCompleteCallBack();
			}
		}
	}
	
    public bool IsLoadingScene()
	{
		return (null != async);
	}
	
	public bool LoadLevel(string level_name)
	{
		if(IsLoadingScene())
		{
			Debug.Log(string.Format("SceneLoader - already Load Level : {0}", level_name));
			return false;
		}
		
		if(!Application.CanStreamedLevelBeLoaded(level_name))
		{
			return false;
		}
		
		async = Application.LoadLevelAsync(level_name);
		
		if(null == async)
		{
			return false;
		}
		
		// Held back so that Update decides when the new scene becomes active.
		async.allowSceneActivation = false;
		
		// Fires after async is set, so handlers already see IsLoadingScene as true.
		if(null != loadStartCallBack)
			loadStartCallBack();
		
		_ActivationWaitTime = 0.5f;
		_LoadingTime = 0;
		return true;
	}
}
