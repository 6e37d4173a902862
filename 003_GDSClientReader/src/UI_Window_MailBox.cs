/*
 * Mailbox lobby window that ties together the mail list, the empty-list placeholder, the mail
 * viewer, a shared confirm popup and a reward popup. Init links the viewer back to this window and
 * starts with the empty placeholder and no unread badge. Opening the window requests the newest
 * page when PlayerData reports new mail or has no page cached. A delete confirmation goes through
 * the popup callback to a delete request, and the receive-all indicator is refreshed every frame
 * from PlayerData.HasMail.
 */
using UnityEngine;
using Mist.Common;

public class UI_Window_MailBox : UI_WindowLobbyBase 
{
	public UI_MailList		mailList;
	public GameObject		mailEmptyList;
	public UI_MailViewer	mailViewer;
	public GameObject   mailUnreadCountObject;
    public UILabel      mailUnreadCountLabel;
	public UIButton       allReciveMailButton;
    public UI_Window_Mail_PopUp mailPopUp;
    public UI_MailReward_Popup  mailReward;



    [SerializeField]
    GameObject receiveOn;
    [SerializeField]
    GameObject receiveOff;


    /// <summary>
    /// The viewer and the popup are hidden here so both start closed before Init or OpenWindow
    /// runs.
    /// </summary>
    private void Awake()
	{
		SetWindowID(DefineLobbyUI.LobbyWindowID.MailBox);

		if( null != mailViewer )
		{
			mailViewer.gameObject.SetActive(false);
		}

        if (null != mailPopUp)
        {
            mailPopUp.gameObject.SetActive(false);
        }
	}
	// Use this for initialization
	void Start () 
	{
		InitWindowBase();
	}

	// Update is called once per frame
	void Update () 
	{
        UpdateReciveButton();
	}

	public override void Init()
	{
		if( null != mailViewer )
		{
			mailViewer.mailbox_Window = this;
		}

		SetTotalMailCount(0);
		SetUnReadMailCount(0);

	}

	public override void OpenWindow()
	{
		base.OpenWindow();

		// first list load
		if( PlayerData.gPlayerData.HasNewMail || PlayerData.gPlayerData.PageMails.Count == 0	)
		{
			if( null != mailList ){
				mailList.LoadMailList();
			}
		}
	}

	public override void CloseWindow()
	{		
		base.CloseWindow();

		if( null != mailViewer )
		{
			mailViewer.DeactiveMailViewer();
		}

        if (null != mailPopUp)
        {
            mailPopUp.Release();
        }
    }

    public void ActiveDeletePopup( long delete_mail_serial_id)
    {
        if (null == mailPopUp)
            return;

        mailPopUp.Init( EMailPopUpType.DeletePopup, EPopUpButtonFlag.OK_CANCLE, notifyPopUpEvent);
        mailPopUp.SetDescLabel( "POP_MAIL_DELETE" );
        mailPopUp.SetMailSerialID(delete_mail_serial_id);
    }

    public void ActiveAllReceivePopup()
    {
        if (null == mailPopUp)
            return;

        mailPopUp.Init(EMailPopUpType.CompleteAllReciveItems, EPopUpButtonFlag.OK, null);
        mailPopUp.SetDescLabel("POP_MAIL_GETITEM");
    }

    /// <summary>
    /// Clears the rows and requests the newest page. SetTotalMailCount(0) then shows the empty
    /// placeholder until a count is set again.
    /// </summary>
    public void ProcessGetAllMailItem(int receive_item_count)
    {
        if (null != mailList)
        {
            mailList.ClearAllMail();
            mailList.LoadMailList();
        }

        SetTotalMailCount(0);
    }


	public void MailListVisible(bool new_visible)
	{
		if( null != mailList ){
			mailList.gameObject.SetActive(new_visible);
		}

		if( null != mailEmptyList ){
			mailEmptyList.gameObject.SetActive(!new_visible);
		}
	}

	public void NewMail()
	{
        // Resets the list's first requested serial to 0, so the next scroll to the top sees a
        // difference from the first serial and requests the newest page.
        mailList.ClearFirstLoadFlag();
	}



	public void SetTotalMailCount(int total_mail_count)
	{
		// Any positive count shows the list; zero or a negative count shows the empty placeholder.
		MailListVisible( (total_mail_count > 0) );
	}

	public void SetUnReadMailCount(int unread_mail_count)
	{
		if( unread_mail_count > 0 )
		{
			if( mailUnreadCountObject && mailUnreadCountLabel )
			{
				mailUnreadCountLabel.text = unread_mail_count.ToString();
				mailUnreadCountObject.gameObject.SetActive(true);
			}
		}
		else
		{
			if( mailUnreadCountObject ){
				mailUnreadCountObject.gameObject.SetActive(false);
			}

		}
	}

	/// <summary>
	/// popup event result
	/// </summary>
	public void notifyPopUpEvent(EMailPopUpType mail_type, EPopUpButtonFlag event_type, long mail_serial_id)
	{
		// Cancel does nothing. Only OK on a delete popup sends the request, using the serial that
		// ActiveDeletePopup stored in the popup.
		if( event_type != EPopUpButtonFlag.OK )
			return;

		if( mail_type == EMailPopUpType.DeletePopup )
		{			
			LobbyManager.GetInstance().GetProtocolHandler().Send_DeleteMailItem(mail_serial_id);
		}
	}

	public static string GetMailCharImageName(GDE_ClassType classType)
	{
		switch (classType)
		{
			case GDE_ClassType.GDE_Class_Striker:
				return "unitframe_char1";
			case GDE_ClassType.GDE_Class_Giantic:
				return "unitframe_char2";
			case GDE_ClassType.GDE_Class_Shooter:
				return "unitframe_char3";
		}
		// Any class other than the three listed falls back to the notice icon.
		return "icon_notice";
	}

    public  void    ActiveRewardPopUp( S2C_GetMailItem data )
    {
        if(data != null)
        {
            mailReward.ActivePopUp(data);
        }
    }

    public void ActiveRewardPopUp(S2C_GetAllMailItem data)
    {
        if (data != null)
        {
            mailReward.ActivePopUp(data);
        }
    }

    /// <summary>
    /// Runs every frame; while PlayerData.gPlayerData is null, both indicators keep their last
    /// state.
    /// </summary>
    void UpdateReciveButton()
    {
        if(PlayerData.gPlayerData != null)
        { 
            if(PlayerData.gPlayerData.HasMail())
            {
                receiveOn.SetActive(true);
                receiveOff.SetActive(false);
            }
            else
            {
                receiveOn.SetActive(false);
                receiveOff.SetActive(true);
            }
        }
    }

    public void OpenMailViewer( S2C_GetMailDetailInfo data )
    {
        if(data != null)
        {
            // Registered as the window's popup before showing; the viewer calls ClearPopup on this
            // window when it closes.
            SetPopup(mailViewer.gameObject);
            mailViewer.ActiveMailViewer(data);
        }
    }


}
