using UnityEngine;

/// <summary>
/// UI mailbox window 안에 존재하며, 통합 popup 으로 이용되는 mail popup.
/// </summary>
public class UI_Window_Mail_PopUp : MonoBehaviour 
{
	public UILabel			label_Desc;
	public UIGrid			gride_Buttons;

	public GameObject		button_Ok;
	public GameObject		button_Cancel;
	
	public UILabel			label_Button_Ok;
	public UILabel			label_Button_Cancel;

	private NotifyPopupEventDelegate	notify_popup_event = null;		// mailbox 에서 callback 처리할 internal delegate.
	private EMailPopUpType				mail_popup_type = EMailPopUpType.None;
	private long						mail_serial_id = 0;

    // 초기 버튼 설정.
	public void Init(EMailPopUpType popup_type, EPopUpButtonFlag add_button_flags, NotifyPopupEventDelegate notifyPopupEvent = null)
	{
		mail_popup_type = popup_type;
		SetButtons(add_button_flags);
		SetButtonLabel( popup_type );
		// The callback is replaced every time Init runs. Passing null, as the receive-all popup
		// does, makes both buttons only close the popup.
		notify_popup_event = notifyPopupEvent;

		this.gameObject.SetActive(true);
	}

	public void Release()
	{
		mail_popup_type = EMailPopUpType.None;
		mail_serial_id = 0;
		// The serial is cleared so that a later popup that never calls SetMailSerialID reports 0,
		// not the mail deleted earlier.
		this.gameObject.SetActive(false);
	}

	/// <summary>
	/// Ok - Cancle 의 버튼 label text 설정한다.
	/// button_type 에 지정된 int 값에 대하여, 별도의 text 표기할 필요 없을 경우 설정 불요.
	/// </summary>
	public void SetButtonLabel( EMailPopUpType popup_type )
	{
		if( null == label_Button_Ok )
			return;

		// Other popup types leave the OK label as it was last set.
		switch( popup_type )
		{
		case EMailPopUpType.DeletePopup:
			label_Button_Ok.text = Localization.Get("DELETE");
			break;
		case EMailPopUpType.CompleteAllReciveItems:
			label_Button_Ok.text = Localization.Get("OK");
			break;
		}

	}

	/// <summary>
	/// active 할 버튼 flags 설정. (continue 버튼 등은 존재하지 않음)
	/// </summary>
	public void SetButtons( EPopUpButtonFlag add_button_flags )
	{
		if( null == gride_Buttons )
			return;

		// The flags are bit flags, so OK and CANCLE can both be turned on at once.
		ToggleChild(button_Cancel,	((add_button_flags & EPopUpButtonFlag.CANCLE) > 0) );
		ToggleChild(button_Ok,		((add_button_flags & EPopUpButtonFlag.OK) > 0) );
	}

	public void SetDescLabel( string desc_key )
	{
		if( null != label_Desc ){
			label_Desc.text = Localization.Get(desc_key);
		}
	}

	public void SetMailSerialID(long mailSerialID)
	{
		mail_serial_id = mailSerialID;
	}

	protected void ToggleChild(GameObject button, bool active )
	{
		if( null == button )
			return;
		
		// A button already in the wanted state is not added to or removed from the grid again.
		if( active == button.gameObject.activeSelf )
			return;	// 변경할 필요 없음.
		
		if( active ){
			// The grid is changed together with the button's active state, so the visible buttons
			// stay laid out in the grid.
			gride_Buttons.AddChild( button.transform );
		}
		else{
			gride_Buttons.RemoveChild( button.transform );
		}
		
		button.gameObject.SetActive( active );
	}

	// Listener
	public void NotifyEvent_Ok()
	{
		if( null != notify_popup_event ){
			// The callback gets the popup's state before Release resets the type and serial.
			notify_popup_event( mail_popup_type, EPopUpButtonFlag.OK, mail_serial_id);
		}

		Release();
	}

	public void NotifyEvent_Cancel()
	{
		if( null != notify_popup_event ){
			notify_popup_event( mail_popup_type, EPopUpButtonFlag.CANCLE, mail_serial_id);
		}

		Release();
	}


	//----------------------------------------------------------------------
	public delegate void NotifyPopupEventDelegate( EMailPopUpType popup_type, EPopUpButtonFlag event_type, long mail_serial_id );

}
