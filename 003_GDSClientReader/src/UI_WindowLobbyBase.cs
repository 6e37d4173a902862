/*
 * Base for lobby windows, built on UI_WindowBase. It holds the window's ID, fades the window in
 * over 0.15 seconds on open, and opens, refreshes or closes it according to a list of wanted IDs.
 * CloseWindow records in a static dictionary which window IDs closed during the current frame,
 * resetting it on the first close of each new frame. It then runs the registered close callbacks
 * before the base close. A separate popup slot holds one object and one callback, which fires once
 * when the popup is destroyed or cleared.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;


public class UI_WindowLobbyBase : UI_WindowBase {
	/// <summary>
	/// Frame number of the close that last reset dic_LastCloseWndID; shared by all windows.
	/// </summary>
	private static int LastCloseWndFrameCount;
	/// <summary>
	/// IDs of the windows closed during frame LastCloseWndFrameCount; null until the first close.
	/// </summary>
	public static Dictionary<DefineLobbyUI.LobbyWindowID, bool> dic_LastCloseWndID = null;

	public Animation WindowOpenAni; 
	/// <summary>
	/// True between SetPopup and DestroyPopup or ClearPopup.
	/// </summary>
	public bool IsAbleObject = false;
	

	#region Window 공용 변수 / 함수
	public DefineLobbyUI.LobbyWindowID WindowID{
		get; 
		private set;
	}
	
	public void SetWindowID(DefineLobbyUI.LobbyWindowID ID) {
		WindowID = ID;
	}
	
	public virtual DefineLobbyUI.LobbyWindowID GetWindowID() {
		return WindowID;
	}
	
	public virtual void SetParams(params object[] ParamList) {
    }

    /// <summary>
    /// Does nothing when there is no lobby UI manager.
    /// </summary>
    public void Toggle_StateObjects(LobbyUIManager.UIStateToggleObjectID flags)
    {
        LobbyUIManager mgr = LobbyManager.GetInstance().GetLobbyUIMgr();
        if (null != mgr) mgr.Toggle_StateObjects(flags);
    }
    public LobbyUIManager.UIStateToggleObjectID GetCurToggleFlags()
    {
        LobbyUIManager mgr = LobbyManager.GetInstance().GetLobbyUIMgr();
        if (null != mgr)
        {
            return mgr.GetCurStateObjFlags();
        }
        return LobbyUIManager.UIStateToggleObjectID.None;
    }

    #endregion
    #region Window Open / Close / Refresh

    /// <summary>
    /// Example: a window with ID A given (A, B) opens if closed or refreshes if open; given only B,
    /// it closes if open and otherwise does nothing.
    /// </summary>
    public void CheckOpen(params DefineLobbyUI.LobbyWindowID[] OpenList)
    {
        if (CheckWindowFlag(OpenList))
        {
            if (!IsOpen())
            {
                OpenWindow();
            }
            else // Refresh
            {
                Refresh();
            }
        }
        else if (IsOpen())
        {
            CloseWindow();
        }
    }


    /// <summary>
    /// Kept across closes; every close calls each non-null entry in order.
    /// </summary>
    List<EventDelegate.Callback> CallBack_Close = null;
	
	public virtual void Init() {

	}
	
	public virtual void OpenWindow() {
        base.OpenWindow();

        OpenAni();
        OpenAlpha();
    }
	
	protected void OpenAni() {
    }

    protected void OpenAlpha()
    {
        // An existing TweenAlpha is reused, so repeated opens do not add more components.
        if(this.gameObject.GetComponent<TweenAlpha>() == null)
        {
            TweenAlpha openAlpha = this.gameObject.AddComponent<TweenAlpha>();
            OpenAlphaEffect(openAlpha);
        }
        else
        {
            TweenAlpha openAlpha = this.gameObject.GetComponent<TweenAlpha>();
            OpenAlphaEffect(openAlpha);
        }
        

    }

    protected void OpenAlphaEffect(TweenAlpha openAlpha)
    {
        openAlpha.from = 0f;
        openAlpha.to = 1f;
        openAlpha.duration = 0.15f;
        openAlpha.style = UITweener.Style.Once;
        // Reset before PlayForward, so each open starts from fully transparent.
        openAlpha.ResetToBeginning();

        openAlpha.PlayForward();

    }


    protected bool IsPlayingOpenAni()
    {
        if(WindowOpenAni != null)
        {
            return WindowOpenAni.isPlaying;
        }

        return false;
    }

	/// <summary>
	/// Each frame, once WindowDefault runs past its end, it is clamped to normalizedTime 1, sampled
	/// and stopped, leaving the final pose. The loop ends when IsPlayingOpenAni is false, and at
	/// once when no animation is set.
	/// </summary>
	protected IEnumerator CheckEndOpenAnim()
	{
	    while(IsPlayingOpenAni())
        {
            yield return null;

            if(WindowOpenAni["WindowDefault"].normalizedTime > 1)
            {
                WindowOpenAni["WindowDefault"].normalizedTime = 1;
                WindowOpenAni.Sample();
                WindowOpenAni.Stop("WindowDefault");
            }
        }
	}
	
	public virtual void CloseWindow() {
		if(LobbyManager.IsValid() && LobbyManager.GetInstance().GetLobbyUIMgr()!=null)
		{
			LobbyManager.GetInstance().GetLobbyUIMgr().SetOpenPopup(false);
		}
		
		if (IsOpen()) {
			// The first close in a new frame clears the dictionary, so it lists only the windows
			// closed within one frame.
			if(LastCloseWndFrameCount != Time.frameCount) {
				if(dic_LastCloseWndID == null)
					dic_LastCloseWndID = new Dictionary<DefineLobbyUI.LobbyWindowID, bool>();
				dic_LastCloseWndID.Clear();
				LastCloseWndFrameCount = Time.frameCount;
			}
			if(!dic_LastCloseWndID.ContainsKey(WindowID)) {
				dic_LastCloseWndID.Add(WindowID, true);
			}

			if (CallBack_Close != null && CallBack_Close.Count > 0) {
				for (int i = 0; i < CallBack_Close.Count; ++i) {
					if(CallBack_Close[i] != null)
						CallBack_Close[i]();
				}
			}
			
			base.CloseWindow();
		}
        base.StopCoroutine(CheckEndOpenAnim());
    }
	
	public void AddCloseCallBack(EventDelegate.Callback callback){
		if (CallBack_Close == null) {
			CallBack_Close = new List<EventDelegate.Callback>();
		}
		CallBack_Close.Add(callback);
	}

	
	public virtual void Refresh() {
		base.Refresh();
	}

    #endregion

    #region Local Func

    /// <summary>
    /// An empty list returns false, so CheckOpen closes the window if it is open.
    /// </summary>
    bool CheckWindowFlag(params DefineLobbyUI.LobbyWindowID[] CheckList) {
        for (int i = 0; i < CheckList.Length; ++i) {
            if (WindowID == CheckList[i])
                return true;
        }

        return false;
    }
    #endregion
	
	#region Popup
	GameObject tempObj = null;
	
	public virtual void SetPopup( GameObject obj ) {
		IsAbleObject = true;
		// Drops any callback from an earlier popup; AddCallBack must come after SetPopup for the
		// callback to be kept.
		CallBack = null;
		tempObj = obj;
	}
	/// <summary>
	/// Fires the callback and deactivates the popup object; ClearPopup fires it but leaves the
	/// object as it is. Both do nothing when no popup is set.
	/// </summary>
	public virtual void DestroyPopup(){
		if(tempObj != null)
		{
			ActiveCallBack();
			tempObj.gameObject.SetActive(false);
			IsAbleObject = false;
			tempObj = null;
		}	
	}
	public virtual void ClearPopup(){
		if(tempObj != null)
		{
			ActiveCallBack();
			IsAbleObject = false;
			tempObj = null;
		}	
	}
	/// <summary>
	/// Holds a single callback; AddCallBack replaces any earlier one.
	/// </summary>
	EventDelegate.Callback CallBack = null;
	public virtual void AddCallBack( EventDelegate.Callback _callBack ){
		CallBack = _callBack;
	}
	private void ActiveCallBack(){
		if(CallBack != null){
			CallBack();
			// Cleared after the call, so it fires at most once.
			CallBack = null;
		}
	}
	#endregion

    #region Nav

    public virtual void CloseWindow_GoBack()
    {
        if(LobbyManager.IsValid() && LobbyManager.GetInstance().GetLobbyUIMgr() != null)
        {
            LobbyManager.GetInstance().GetLobbyUIMgr().GoBack();
        }
    }
    #endregion
}
