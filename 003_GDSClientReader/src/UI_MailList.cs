using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps the scroll view in step with the player's mail serials and asks the server for more pages
/// when a drag reaches either end.
/// </summary>
public class UI_MailList : MonoBehaviour 
{
	public UIScrollView2		scrollView;

	public List<long>	mail_serial_list = new List<long>();
	/// <summary>
	/// These remember the last serial requested at each end, so repeated scroll callbacks near an
	/// edge send only one request per serial.
	/// </summary>
	private long		first_request_load_serial_id = 0;
	private long		last_request_load_serial_id = 0;

	private bool		refresh_mail_list = false;
	private bool		refresh_scrollview_position_top = false;
	private bool		refresh_vcrollview_position_bottom = false;

	private ScrollItem	scrollItems = new ScrollItem();

	private void Start()
	{
	}

	private void Update()
	{
		if( refresh_mail_list )
		{
			// The list is rebuilt in Update rather than straight away, so several refresh requests
			// in one frame cause only one rebuild.
			UpdateMailList();
			refresh_mail_list = false;			
			if( refresh_scrollview_position_top )
			{	// 최신 목록을 요청했을 경우, 상단으로 이동하여 요청 serial_id 설정.
				// - 이때 최신의 첫번째 serial_id 를 요청 serial_id 로 설정하여야, mail 수신 후 
				//   package header의 serial_id check 에서 문제가 발생하지 않는다. 
				if( mail_serial_list.Count > 0 ){
					first_request_load_serial_id = mail_serial_list[0];
				}
				// This runs after first_request_load_serial_id is set, so the top-drag check in
				// onMovementScrollCallBack sees the newest serial and does not ask for the head
				// again.
				scrollView.ResetPosition();
				refresh_scrollview_position_top = false;
			}

			if( refresh_vcrollview_position_bottom )
			{	// 최신목록에 보여졌던 mail 을 삭제했을 경우, bottom 으로 위치하여,
				// 다음 head_serial_id 에 대하여 U2C_LOAD_MAIL 요청되며,
				// first_request_load_serial_id = 0 (최신등록은 first_request_load_serial_id = 0)
				// 이므로, 첫번째 mail 을 삭제했을 경우, 최신 목록을 요청하게 한다.
				scrollView.InvalidateBounds();
				// The drag amount of (1,1) moves the view to the bottom. Because
				// first_request_load_serial_id is still 0 for the newest page, the next top drag
				// requests the newest list again.
				scrollView.SetDragAmount(1,1, false);	//bottom
				refresh_vcrollview_position_bottom = false;
			}
		}
	}

	/// <summary>
	/// UI 활성화시 server 에게 mail 들 요청하기.
	/// </summary>
	public void LoadMailList(long mail_serial_id = 0)
	{
		// A serial of 0 asks for the newest page, so the view is also told to jump to the top once
		// that page arrives.
		if( mail_serial_id == 0 )
		{
			refresh_scrollview_position_top = true;
		}

		// request to load list
		if( LobbyManager.IsValid() )
		{
			LobbyManager.GetInstance().GetProtocolHandler().Send_LoadMail(mail_serial_id);
		}
	}

	public void ClearAllMail()
	{
		scrollView.RemoveAll();
	}

	/// <summary>
	/// 최신의 mail을 요청하기 위해, head serial id = 0 설정.
	/// - 이때, refresh_scrollview_position_top 를 활성화하여, 
	///   LoadMail 처리시 mail_serial_id = 0 이면, scroll 의 상단 위치로 이동 시키며,
	///   mail serial id 목록이 없을 경우, scroll enable 을 false 로 처리되기 때문에,
	///   별도의 강제 top 으로 이동 처리가 필요없다.
	/// </summary>
	public void ClearFirstLoadFlag()
	{
		first_request_load_serial_id = 0;
	}

	/// <summary>
	/// mail 목록중 하나를 삭제한다.
	/// </summary>
	public	void	DeleteMail(long mail_serial_id)
	{	// 화면에 보이고 있는 maillist 의 마지막 mail 을 삭제하였을 경우, 목록을 최신으로 재 로딩.
		// This has to be checked before the refresh, while the deleted mail's cell is still shown
		// as the last active item.
		if( IsValidScrollViewInLastMail() ){
			refresh_vcrollview_position_bottom = true;
		}

		RefreshMailList();
	}

	/// <summary>
	/// UI로 부터 외부에서 mail refresh 호출 (widget 에 연결하여 설정됨)
	/// </summary>
	public	void	RefreshMailList()
	{
		refresh_mail_list = true;
	}

	public	void	UpdateMailList()
	{
		// mail_serial_list is filled in place, and the scroll view is then rebuilt with the new
		// count.
		PlayerData.gPlayerData.Mail_GetAllMailSerial(ref mail_serial_list);

		//reorder list
		scrollView.Init(mail_serial_list.Count, ChangeIndexCallBack, scrollItems, true);
		//add event for list scroll
		scrollView.onVerticalScrollMovement = onMovementScrollCallBack;
	}

	/// <summary>
	/// scrollview control
	/// </summary>
    public void onMovementScrollCallBack( ref Vector3 momentum, float percent)
    {
		if( mail_serial_list.Count == 0 )
			return;

		// percent is read as the scroll position: 0.9 or more while moving one way asks for the
		// page after the last serial, and 0.1 or less the other way asks for the newest page.
		if( momentum.y > 0 && percent >= 0.9f ){	// last
			long mail_serial_id = mail_serial_list[ mail_serial_list.Count-1 ];
			if( last_request_load_serial_id != mail_serial_id ){
				last_request_load_serial_id = mail_serial_id;
				LoadMailList( last_request_load_serial_id ); 
			}
		}
		else if( momentum.y < 0 && percent <= 0.1f ){	// first
			long mail_serial_id = mail_serial_list[ 0 ];
			if( first_request_load_serial_id != mail_serial_id ){
				first_request_load_serial_id = mail_serial_id;
				LoadMailList( 0 );
			}
		}
	}

	/// <summary>
	/// step3. change callback
	/// </summary>
	public void ChangeIndexCallBack(UIListItem item, int index)
	{
		MailInfoCell cell = item.Target.GetComponentInChildren<MailInfoCell>();
		if(null == cell)
			return;
		
		// need to bind data
		if(index < mail_serial_list.Count){
			
			// A cell that already shows this serial is skipped. If Mail_Find returns null, the
			// cell keeps whatever it showed before.
			if( mail_serial_list[index] != cell.mail_serial_id ){
				// need to change content
				
				// widget binding
				NetworkData.MailInfo mailInfo = PlayerData.gPlayerData.Mail_Find( mail_serial_list[index] );
				if( null != mailInfo ){
					cell.mailList_UI = this;
					cell.SetData( mailInfo );
				}
			}
		}
		else{
			// need to clear
			cell.ClearData();
		}
	}

	/// <summary>
	/// 현재 화면에 표시된 mail_serial_list 의 마지막 값을 가지는 xxx cell 을 찾아,
	/// 마지막 item 의 active가 true 인지를 검증한다. 
	/// - mail 이 많이 남아 있으면, false 를 반환한다.
	/// </summary>
	public bool IsValidScrollViewInLastMail()
	{
		// mail 가능한 idnex 이내에 있는지.
		if( mail_serial_list.Count <= 0 || scrollView.maxRow >= mail_serial_list.Count )
			return false;

		long mail_serial_id = mail_serial_list[ mail_serial_list.Count-1 ];
		
		//ending list
		for(int i=scrollItems.items.Count-1; i>=0; i--)
		{
			UIListItem item = scrollItems.items[i];
			
			if( null == item.Target || false == item.Target.gameObject.activeSelf ){
				continue;
			} 
			
			MailInfoCell cell = item.Target.GetComponentInChildren<MailInfoCell>();
			if(null == cell)
				continue;
			
			if( cell.mail_serial_id == mail_serial_id )
			{
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// mail 를 타치 하면, open_mail ingame 통보하기. (UIEventTrigger 에서 연결하여 설정됨)
	/// 	'000121_메일을 열었을 때 in_game 처리' 
	/// </summary>
	public void NotifyEvent_OpenMail(long mail_serial_id)
	{
		// Serial 0 belongs to an unbound cell, so nothing is sent.
		if( mail_serial_id == 0 )
			return;
		if( LobbyManager.IsValid() ){
			LobbyManager.GetInstance().GetProtocolHandler().Send_GetDetailMailItem(mail_serial_id);
		}
	}

	/// <summary>
	/// 0000249 - '메일 수신에 touch area 표기'
	/// </summary>
	public void NotifyEvent_MailReciveAll()
	{
		// If gPlayerData is null the check is skipped, but gPlayerData is used again below without
		// a null check.
		if( null != PlayerData.gPlayerData && PlayerData.gPlayerData.HasMail() == false )
		{
			return;
		}

		if( LobbyManager.IsValid() ){
   
			// 0000376 요청: 상품 수령시 인증 제한 초과에 대하여 검증 처리.
			// - MailViewer.Event_ReciveItems() 참조.
			if( PlayerData.gPlayerData.Inven_CheckOverflowInvenCount(true, false, 0) == false )
			{// invalid.
				return;
			}

			LobbyManager.GetInstance().GetProtocolHandler().Send_GetAllMailItem();
		}

	}
}
