/*
 * One entry in the language list. SetCheckBox stores the entry's name and code, and marks the
 * entry checked when the name equals the name of the language saved locally. A click opens a
 * two-button popup. Confirming flags the entry and sends its code to the server; cancelling hides
 * the select marker. SaveDataBeforeReset then applies the code locally and resets the UI.
 */
using UnityEngine;

public class UI_AccountInfo_Language_CheckBox : MonoBehaviour
{
	[SerializeField]
	public GameObject	_selectObj;

	private string	nowLanguage;
	private bool	isCheck;
	private bool	isBeforeCheck;

	private UI_AccountInfo_Language.LanguageCode	nowCode;

	public void SetCheckBox( string _language , UI_AccountInfo_Language.LanguageCode code )
	{
		nowLanguage	= _language;
		nowCode		= code;

		var targetLanguage = UI_Helper.GetLanguageName( MonoSingleton<LocalDataManager>.instance.Language_Get() );
		// The match is an exact string comparison, so the label passed in must equal what
		// UI_Helper.GetLanguageName returns.
		isCheck				= _language == targetLanguage;
		_selectObj.SetActive( isCheck );
	}

	public void OnClickBox()
	{
		PopupChangeLanguage();
	}

	private void PopupChangeLanguage()
	{
		MonoSingleton< UI_Manager >.instance.SetPopUpInfo( Localization.Get("LANGUAGE_CHANGE") , Localization.Get("DESC_LANGUAGE_CHANGE") , UI_Window_PopUp.EPopUpBtn.TwoBtn , new EventDelegate.Callback( OnChangeFont ) , new EventDelegate.Callback( OnCancleFont ) , null );
	}

	private void OnChangeFont()
	{
		// GetSelectedBox looks for this flag, and nothing in this class clears it.
		isBeforeCheck = true;
		LobbyManager.GetInstance().GetProtocolHandler().Send_SaveCurrLanguageCode( nowCode );
	}

	private void OnCancleFont()
	{
		_selectObj.SetActive( false );
	}

	public bool GetCheckState()
	{
		return isCheck;
	}

	public bool GetBeforeCheck()
	{
		return isBeforeCheck;
	}

	/// <summary>
	/// Reached through UI_Window_AccountInfo.DoChangeLangaugePopup. It stores the code, switches
	/// Localization and label fonts, zeroes the saved event and notice IDs, and finally resets the
	/// UI manager.
	/// </summary>
	public void SaveDataBeforeReset()
	{
		_selectObj.SetActive( true );

		MonoSingleton< LocalDataManager >.instance.Language_Set( nowCode );
		Localization.language = UI_Helper.GetLanguageName( nowCode );
		UILabel.ChangeFont();

		MonoSingleton< LocalDataManager >.instance.EventID_Set( 0 );
		MonoSingleton< LocalDataManager >.instance.NotiID_Set( 0 );

		MonoSingleton<UI_Manager>.instance.Reset();
	}

}
