using UnityEngine;

/// <summary>
/// mailbox 의 mail cell.
/// </summary>
public class MailInfoCell : MonoBehaviour
{
	/// <summary>
	/// Shared by every cell; the countdown label is refreshed at most once per 300 seconds, so it
	/// can lag the real remaining time by up to five minutes.
	/// </summary>
	private static float update_remain_time = 300.0f;			// 5분: 300초, 남은 시간 갱신 주기.

	public UILabel			label_Sender;
	public UILabel			label_Content;
	public UILabel			label_RemainTime;

	public UI_MailList		mailList_UI;
	public long				mail_serial_id;
	public int				mail_remove_expire_time;
	private float			delta_time;

	private void Start()
	{}

	private void Update()
	{
		// A serial id of 0 marks a cleared cell, so pooled cells that hold no mail never refresh
		// their timer.
		if( mail_serial_id > 0 )
		{
			delta_time += Time.deltaTime;
			if( delta_time > MailInfoCell.update_remain_time )
			{
				UpdateRemainTime(mail_remove_expire_time);
				delta_time = 0.0f;
			}
		}
	}

	public void SetData(NetworkData.MailInfo mailInfo)
	{
		if( false == gameObject.activeSelf )
		{
			gameObject.SetActive(true);
		}

		if( label_Sender )
		{
			label_Sender.text = mailInfo.sender;
		}

		if( label_Content )
		{
			label_Content.text = mailInfo.contents;
		}

		// The label is written before the cached expire time is set, so it always shows the new
		// mail's time, never the previous mail's.
		UpdateRemainTime(mailInfo.expire_date);
		delta_time = 0.0f;
		mail_serial_id = mailInfo.mail_serial_id;
		mail_remove_expire_time = mailInfo.expire_date;
	}
	
	/// <summary>
	/// Clearing also drops the list reference, which makes Event_OpenMail do nothing until the cell
	/// is bound again.
	/// </summary>
	public void ClearData()
	{
		if( gameObject.activeSelf )
		{
			gameObject.SetActive(false);
		}

		mailList_UI = null;
		mail_serial_id = 0;
		mail_remove_expire_time = 0;
	}

	/// <summary>
	/// UI 의 remain_time 설정 하기.
	/// </summary>
	private void UpdateRemainTime(int expire_date_sec)
	{
		if( null == label_RemainTime )
			return;

		// Zero or negative expire values show "--" instead of a countdown.
		if( expire_date_sec > 0 ){
			label_RemainTime.text = UI_Helper.GetMailRemainTime( expire_date_sec );
		}
		else{
			label_RemainTime.text = "--";
		}
	}
	
	/// <summary>
	/// click event 발생시 mailList 에게 알려준다. (widget 에서 연결하여 설정)
	/// </summary>
	public void Event_OpenMail()
	{
		if( null == mailList_UI )
			return;

		// 000121 - mail 오픈 상태를 서버로 통지.
		mailList_UI.NotifyEvent_OpenMail(mail_serial_id);
	}
}
