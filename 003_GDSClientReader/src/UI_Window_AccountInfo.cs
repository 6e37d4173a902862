/*
 * Lobby window for account info. It holds four tab panels (main, game, options, language), of
 * which SetTabs shows exactly one, and also handles the portrait selection popup. It applies a
 * language change once that change has been confirmed.
 */
using UnityEngine;

public class UI_Window_AccountInfo : UI_WindowLobbyBase
{
	public UI_AccountInfo_Main		ui_Main;
	public UI_AccountInfo_Game	  	ui_GameInfo;
	public UI_AccountInfo_Option  	ui_Config;
	public UI_AccountInfo_Language 	ui_lang;

	private AudioSource TabSound;
    public UI_AccountInfo_ImgSelectPopup ui_imgselet;
    public bool isOkclick = false;

	void Awake()
	{
		SetWindowID( DefineLobbyUI.LobbyWindowID.AccountInfo );
	}

	/// <summary>
	/// Opening refreshes the main tab and then always starts on tab 0.
	/// </summary>
	public override void OpenWindow()
	{
		base.OpenWindow();

		ui_Main.Refresh();

		SetTabs( 0 );
	}

	public override void Refresh()
	{
		ui_Main.Refresh();

		base.Refresh();
	}

	public void ClickTabs( GameObject go_Tap )
	{
		if(go_Tap == null)
			return;

		if(MonoSingleton<AudioClipManager>.instance != null)
		{
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Tab_clip);					
		}

		// A tab named "CheckBox_2" gives 2, the options tab. A number outside 0 to 3 hides all
		// four panels and is still passed to tabs.Select.
		int ID = System.Convert.ToInt32( go_Tap.name.Replace("CheckBox_" , string.Empty) );
		SetTabs( ID );
	}

	private void SetTabs( int tabNum )
	{
		ui_Main.gameObject.SetActive(false);
		ui_GameInfo.gameObject.SetActive(false);
		ui_Config.gameObject.SetActive(false);
		ui_lang.gameObject.SetActive(false);	

		switch(tabNum)
		{
		case 0:
			ui_Main.gameObject.SetActive(true);
			break;
		case 1:
			ui_GameInfo.gameObject.SetActive(true);
			break;
		case 2:
			ui_Config.gameObject.SetActive(true);
			break;
		case 3:
			ui_lang.gameObject.SetActive(true);
			break;
		}

		UI_Tabs tabs		= GetComponentInChildren<UI_Tabs>();
		
		tabs.Select(tabNum);
		
		// Removes the AudioSource component, if present, from this object on every tab switch.
		Destroy(gameObject.audio);
	}

	public override void CloseWindow_GoBack()
	{
		base.CloseWindow_GoBack();

		// After going back, tells the lobby UI manager that no popup is open.
		LobbyManager.GetInstance().GetLobbyUIMgr().SetOpenPopupToLobby( false );
	}

	public override void CloseWindow()
	{		
		base.CloseWindow();
	}

    public void PressImgSelecButton()
    {
        ui_imgselet.gameObject.SetActive(true);
        SetPopup(ui_imgselet.gameObject);
    }

    public void PressImgSelectPopup_CancleButton()
    {
        ClearPopup();
        ui_imgselet.gameObject.SetActive(false);
    }

    /// <summary>
    /// Sends the portrait ID chosen in the popup to the server and closes the popup; the main tab's
    /// portrait is not changed here.
    /// </summary>
    public void PressImgSelectPopup_OKButton()
    {
        //Save

		LobbyManager.GetInstance().GetProtocolHandler().Send_ChangePortrait( ui_imgselet.GetMainPortraitImg_ID() );

        ClearPopup();
        ui_imgselet.gameObject.SetActive(false);
    }

	public void DoChangeLangaugePopup()
	{
		// Applies the language of the box whose change was confirmed, as found by GetSelectedBox.
		ui_lang.GetSelectedBox().SaveDataBeforeReset();
	}

}
