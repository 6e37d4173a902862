/*
 * Sends log text to two optional NGUI text lists. Every frame it also writes the network manager's
 * current state ID into a label found once in Awake under Window/CurrentNetState, or an empty
 * string when no manager exists. Each call does nothing when its list or label is unassigned.
 */
using UnityEngine;

public class UI_LogViewer : MonoBehaviour 
{
	public UITextList	LogTexts;
	public UITextList	LogTexts_Right;
	private UILabel		_CurNetState;
	void Awake()
	{
		Transform temp=transform.FindChild("Window/CurrentNetState");
		if(temp)
			_CurNetState=temp.GetComponent<UILabel>();
	}
	void Update()
	{
		if(_CurNetState)
			_CurNetState.text=(ClientNetworkManager.GetInstance()!=null)?ClientNetworkManager.GetInstance().FSM_GetCurStateID().ToString():string.Empty;
	}
	public void AddLogMessage(string Msg)
	{
		if(LogTexts)
		{
			LogTexts.Add(Msg);
		}
	}
	public void AddLogMessage_Right(string Msg)
	{
		if(LogTexts_Right)
		{
			LogTexts_Right.Add(Msg);
		}
	}
	public void ClearLogMessage()
	{
		if(LogTexts)
		{
			LogTexts.Clear();
		}
		
		if(LogTexts_Right)
		{
			LogTexts_Right.Clear();
		}
	}
}
