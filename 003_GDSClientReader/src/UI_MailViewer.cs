/*
 * Shows one mail's detail from the server: sender, title and contents after PlayerData conversion,
 * plus one attachment cell per attachment, up to as many cells as the scene provides. A mail
 * without attachments gets the expanded layout and a delete button. A mail with attachments gets
 * the reduced layout, filled cells and a receive button. Event_ReciveItems plays a sound per
 * attachment, runs the friend point and inventory checks, then sends a receive or delete request
 * and closes the viewer, which also clears the mailbox window's popup.
 */
using System.Collections.Generic;
using UnityEngine;
using Mist.Common;

public class UI_MailViewer : MonoBehaviour 
{
	public UILabel			label_Sender;
	public UILabel			label_Title;
	public UILabel			label_Content;

	public	UISprite 				sprite_CharImage;
	public	UIWidget				widget_ExpandBG;
	public UIScrollView			scrollView_Content;

	public float 				reduce_bg_height;
	public float 				expand_bg_height;
	public List<MailAttachItemCell>		attachItemList;
	public GameObject			attachItemsContainor;

	public UILabel				ok_button_label;
	public UI_Window_MailBox	mailbox_Window;
	
	private S2C_GetMailDetailInfo		mail_detail_Info = null;
	private EMaillView_State			view_state = EMaillView_State.MailView_None;

	public void ActiveMailViewer(S2C_GetMailDetailInfo data)
	{	
		if( data == null ){
			DeactiveMailViewer();
			return;
		}
		
		if( false == gameObject.activeSelf)
		{
			gameObject.SetActive(true);
		}

		// This is a reference comparison, so showing the same object again does not run ClearData.
		if( mail_detail_Info != null && mail_detail_Info != data ){
			// old data 로 삭제처리.
			ClearData();
		}
		mail_detail_Info = data;

		string str_sender	= mail_detail_Info.sender;
		string str_title	= mail_detail_Info.title;

		PlayerData.ConvertMailSender( mail_detail_Info.mail_type ,  ref str_sender	);

		// desc 변환. (UI 에서는 mail_info 의 recall 목표 위치를 사용하지 않음)
		PlayerData.ConvertMailDesc(mail_detail_Info);

		PlayerData.ConvertMailTitle( mail_detail_Info.mail_type ,  ref str_title	);

		// Only the sender is written back to the detail; the converted title goes to the label,
		// and the detail keeps its original title.
		mail_detail_Info.sender = str_sender;

		// UI 갱신
		label_Sender.text	= str_sender;
		label_Title.text	= str_title;
		label_Content.text	= mail_detail_Info.contents;

		// Resets the content scroll position so a new mail does not open at the previous mail's
		// offset.
		scrollView_Content.ResetPosition();

		// show each items
		// ItemCell

		if( mail_detail_Info.item_info_list.Count == 0 )
		{
			// With no attachments the OK button becomes a delete button, which matches the delete
			// branch of Event_ReciveItems.
			SetOkButtonLabel("DELETE");
			SetViewState(EMaillView_State.MailView_Expand);
		}
		else
		{
			SetOkButtonLabel( "RECEIVE" );
			SetViewState(EMaillView_State.MailView_Reduce);
			UpdateAttachItemList();
		}
	}

	/// <summary>
	/// UI 를 off 처리한다.
	/// </summary>
	public void DeactiveMailViewer()
	{
		// Returns early when already hidden, so the mailbox popup is cleared only when the viewer
		// actually closes.
		if( false == gameObject.activeSelf)
			return;
		
		gameObject.SetActive(false);

		var window = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindowNotRegitser( DefineLobbyUI.LobbyWindowID.MailBox );
		window.ClearPopup();
	}
	
	/// <summary>
	/// mailbox 의 item 목록을 widget 으로 갱신한다.
	/// (mail_view 외에, viewer 에서도 갱신하기 위해 public 함수로 생성함녀)
	/// </summary>
	public void UpdateAttachItemList()
	{
		// clear first
		DisableAttachItemList();

		int updatedCount = 0;

		foreach( var item in mail_detail_Info.item_info_list ){
			
			if( item == null )
				continue;

			// Every cell was disabled just above, so each attachment takes the next free slot in
			// list order. For example, with three cells and five attachments, the fourth and fifth
			// find no cell.
			MailAttachItemCell cell = GetEmptyAttachItemCell();

			switch( (GDE_RewardType)item.type )
			{
			case GDE_RewardType.GDE_RewardType_Gacha:
			{
				if( null == cell )
					break;

				// 000173_인벤 개편에 따른 가차 아이콘 처리
				// - 현재 현물 가차에 대한 key 값은, gacha_item param1(key) 과 일치하고 있음.
				++updatedCount;	
				cell.gameObject.SetActive(true);
				cell.item_icon.SetGachaIcon( item.param1 );
				cell.SetStackValue( false, item.param2 );
			} break;
			case GDE_RewardType.GDE_RewardType_Item:
			{
				if( null == cell )
					break;

				// An item id missing from GameDB leaves the cell inactive, so the next attachment
				// reuses it.
				GDS_ClientDefine.GDS_Item item_db = GameDB.GetInstance().FindItem( item.param1 );
				if( null == item_db )
					break;

				cell.gameObject.SetActive(true);
				cell.SetImage(item_db);
				// The first argument of SetStackValue follows the item table's Stackable flag
				// here. Gacha always passes false, and currency and battery always pass true.
				cell.SetStackValue( item_db.Stackable, item.param2 );
				++updatedCount;
			} break;
			case GDE_RewardType.GDE_RewardType_Curruncy:
			{	// UI에서 중첩 사용
				// A currency with no free cell returns from the method, so the attachments after
				// it are not shown either. The other types only skip themselves.
				if( cell == null )
				{	// skipping.
					return;
				}
				++updatedCount;
				cell.gameObject.SetActive(true);
				cell.SetCurrencyIcon( (GDE_PriceType)item.param1 );
				cell.SetStackValue( true, item.param2 );
			} break;
			case GDE_RewardType.GDE_RewardType_Battery:
			{
				if( null == cell )
					break;
				
				++updatedCount;
				cell.gameObject.SetActive(true);
				cell.item_icon.SetBatteryIcon( (GDE_BatteryType)item.param1 );
				cell.SetStackValue( true, item.param2 );							// 000376 - 배터리 중첩 표기 요청.
			} break;
			default:
				break;
			}
		}
	}

	public void ClearData()
	{
		DisableAttachItemList();

		mail_detail_Info = null;
	}

	/// <summary>
	/// widget.click event 에 연결됨.
	/// </summary>
	public void Event_ReciveItems()
	{
		// Without a detail or a valid lobby nothing is sent, but the viewer still closes at the
		// end.
		if( mail_detail_Info != null && LobbyManager.IsValid() ){
			// network 요청
			if( mail_detail_Info.item_info_list.Count > 0 ){

				// 0000249 - '메일 수령시 이펙트'
				bool invenFlag = false;

				// Every attachment is looked at; invenFlag ends true if any is an item or gacha,
				// which requires the inventory check.
				foreach (S2C_GetMailDetailInfo.MailItemInfo item in mail_detail_Info.item_info_list)
				{
					// Every attachment plays its own sound, so a mail with three attachments plays
					// three sounds.
					switch (item.type)
					{
						case (int)GDE_RewardType.GDE_RewardType_Item:
							BtnEffSound( global::AudioClipManager.eEffectAudioClip.AddItem_clip );
							invenFlag = true;
						break;
						case (int)GDE_RewardType.GDE_RewardType_Gacha:
							BtnEffSound( global::AudioClipManager.eEffectAudioClip.Normal_clip );
							invenFlag = true;
						break;
						case (int)GDE_RewardType.GDE_RewardType_Battery:
							BtnEffSound( global::AudioClipManager.eEffectAudioClip.Coin_clip );
						break;
						case (int)GDE_RewardType.GDE_RewardType_Curruncy:
						{
							// 값에 따른 예외 처리.
							// - Friend point
							if( item.param1 == (int)GDE_PriceType.GDE_PriceType_FriendPoint){
								// A friend point amount that fails the overflow check returns
								// before any request and before closing, so the viewer stays open.
								// Sounds for the earlier attachments have already played.
								if( PlayerData.gPlayerData.FriendPointCheckOverFlow( item.param2 ) == false ){
									// too much.
									return;
								}								
							}

							BtnEffSound( global::AudioClipManager.eEffectAudioClip.Coin_clip );
						} break;
					}
				}

				// 0000376 요청: 상품 수령시 인증 제한 초과에 대하여 검증 처리.
				// - 인벤류 증가 상품인지 여부에 따라, invenFlag 값에 따라 check 하도록 한다.
				if( invenFlag && PlayerData.gPlayerData.Inven_CheckOverflowInvenCount(true, false, 0) == false )
				{// invalid.
					return;
				}

				LobbyManager.GetInstance().GetProtocolHandler().Send_GetMailItem(mail_detail_Info);
			}
			else
			{
				BtnEffSound( global::AudioClipManager.eEffectAudioClip.Normal_clip );
				// The delete request is sent only when the mailbox window has linked itself in its
				// Init.
				if( null != mailbox_Window )
				{
					LobbyManager.GetInstance().GetProtocolHandler().Send_DeleteMailItem(mail_detail_Info.mail_serial_id);
				}
			}
		}

		// Reached after a receive request, after a delete, and when nothing applied; the early
		// returns above skip it.
		DeactiveMailViewer();
	}

	public	void Event_CloseMailViewer()
	{
		DeactiveMailViewer();
	}

	/// <summary>
	/// Returns the first non-null inactive cell, or null when every cell is active.
	/// </summary>
	private MailAttachItemCell GetEmptyAttachItemCell()
	{
		for( int i = 0; i < attachItemList.Count; i++ )
		{
			if( null == attachItemList[i])
				continue;

			if( false == attachItemList[i].gameObject.activeSelf)
			{
				return attachItemList[i];
			}
		}

		return null;
	}

	private void DisableAttachItemList()
	{
		for( int i = 0; i < attachItemList.Count; i++ )
		{
			if( null == attachItemList[i])
				continue;

			attachItemList[i].gameObject.SetActive(false);
		}
	}

	private void SetViewState( EMaillView_State new_state )
	{
		// view_state starts as None, so the first Reduce or Expand call always applies its layout;
		// repeating the same state does nothing.
		if( view_state == new_state )
			return;

		view_state = new_state;

		switch( new_state )
		{
		case EMaillView_State.MailView_Reduce:
		{
			// The float heights are truncated to int, so a height of 120.7 becomes 120.
			if( widget_ExpandBG )
				widget_ExpandBG.height = (int)reduce_bg_height;
			if( attachItemsContainor )
				attachItemsContainor.SetActive(true);

		}break;
		case EMaillView_State.MailView_Expand:
		{
			if( widget_ExpandBG )
				widget_ExpandBG.height = (int)expand_bg_height;
			if( attachItemsContainor )
				attachItemsContainor.SetActive(false);
		}break;
		}	
	}

	private void SetOkButtonLabel(string localize_key)
	{
		if( null == ok_button_label )
			return;

		ok_button_label.text = Localization.Get(localize_key);
	}

    private  void   BtnEffSound( AudioClipManager.eEffectAudioClip _clip )
    {
        if( MonoSingleton<AudioClipManager>.instance != null )
        {
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent( _clip );
        }
    }

	//-----------------------------------------------------
	enum EMaillView_State
	{
		MailView_None,
		MailView_Reduce,
		MailView_Expand
	};
}
