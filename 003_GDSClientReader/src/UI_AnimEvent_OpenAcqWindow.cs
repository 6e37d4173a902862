/*
 * Animation event receivers for the lobby's item acquisition window. Each method does nothing
 * unless LobbyManager is valid and the lookup yields a UI_Window_ItemAcquisition; otherwise it
 * activates that window or plays its icon shine.
 */
using UnityEngine;

public class UI_AnimEvent_OpenAcqWindow : MonoBehaviour
{
	public void OpenAcqWindow()
	{
		if (LobbyManager.IsValid() == true)
		{
			UI_Window_ItemAcquisition wnd = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.ItemAcquisition) as UI_Window_ItemAcquisition;
			
			if (wnd != null)
			{
				wnd.ActiveAcqWindow();
			}
		}		
	}

	public void PlayAcqWindowShining()
	{
		if (LobbyManager.IsValid() == true)
		{
			UI_Window_ItemAcquisition wnd = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.ItemAcquisition) as UI_Window_ItemAcquisition;
			
			if (wnd != null)
			{
				wnd.AcqWindow_ShiningIcon();
			}
		}		
	}
}
