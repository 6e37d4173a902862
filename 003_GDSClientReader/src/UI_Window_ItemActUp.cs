/*
 * Lets the player pick how many material items to spend on an act-up attempt. The shown success
 * percent is the chosen count divided by the required count, and the count is capped by both the
 * requirement and the player's stock. SetItemData resets the visuals and fills the current item,
 * result item, material and price panels, and the +, -, max and min buttons re-clamp the count
 * through SetMatItemCount. Try_ItemActuUp checks material and gold, then asks for confirmation
 * before Do_ItemActUp sends the request. Receive_ItemActDetail stores the outcome and starts a
 * state machine that Update steps each frame: the act-up clip, the success or failure objects, a
 * timed wait, and finally the acquisition window or the failure text followed by GoBack.
 */
using UnityEngine;
using System.Collections.Generic;
using NetworkData;
using static PlayerData;

public class UI_Window_ItemActUp : UI_WindowLobbyBase 
{
	private NetworkData.ItemInfo			net_ItemInfo;
	private GDS_ClientDefine.GDS_ItemActUp	db_ActUpInfo;

	[SerializeField] private UI_ItemInfo_Main	cItemInfo_Main;
	[SerializeField] private UILabel			cItem_SubOptionCount;
	
	[SerializeField] private UI_ItemInfo_Main	cActUpItemInfo_Main;
	[SerializeField] private UILabel			cActUpItem_SubOptionCount;

	#region _____Material_____
	[SerializeField] private UI_ItemIcon	MatItem_icon;
	[SerializeField] private UILabel		MatItem_NameLabel;
	[SerializeField] private UILabel		MatItem_CountLabel;

	[SerializeField] private UILabel		MatItem_StackTitle;
	[SerializeField] private UILabel		MatItem_StackLabel;
	/// <summary>
	/// Material count to spend. SetMatItemCount keeps it between 0 and the required count and no
	/// higher than the player's stock at the time of the call.
	/// </summary>
	private int MatItem_nCount;
	#endregion

	#region _____ETC_____
	[SerializeField] private UILabel		Label_SuccessPercent;
	[SerializeField] private UILabel		Label_Price;
	/// <summary>
	/// Gold price after any discount, set by SetPrice and checked again in Try_ItemActuUp.
	/// </summary>
	private float neededPrice;

	/// <summary>
	/// Plays when the chosen count actually changes, so the player sees that the count was updated.
	/// </summary>
	[SerializeField] private UITweener	tw_CountRefresh;
	#endregion
	
	private void Awake()
	{
		SetWindowID(DefineLobbyUI.LobbyWindowID.ItemActUp);
	}

	[SerializeField]
	private UnityEngine.Animation ActUpAnim;
	[SerializeField]
	private GameObject AnimObj;
	[SerializeField]
	private GameObject SuccessObj;
	[SerializeField]
	private GameObject FailedObj;
	[SerializeField]
	private GameObject ItemObj;
	[SerializeField]
	private UI_ItemIcon itemIcon;
	[SerializeField]
	private UnityEngine.Animation ActUpFailAnim;
	[SerializeField]
	private GameObject fail_text;
	/// <summary>
	/// Set when the act-up clip starts, so that UpdateAnimation reacts to the clip finishing only
	/// once.
	/// </summary>
	private bool isPlay;
	private bool isSuccess;
	private List<UI_Window_ItemAcquisition.AcquisitionInfo> _acqInfos;
	private NetworkData.ItemInfo				_oldItem;
	private NetworkData.ItemInfo				_newItem;
	/// <summary>
	/// _maxTime is the whole wait after the clip. On success it is split into _midTime, before the
	/// icon swaps to the new item, and _midLeftTime, the rest; on failure _maxTime itself counts
	/// down.
	/// </summary>
	private float _midTime;
	private float _midLeftTime;
	private float _maxTime = 4.0f;

	private EventInfo							Event_ActUpPriceDown = null;
	/// <summary>
	/// Runs only in the None state, so an expiring price event does not interrupt a result
	/// sequence.
	/// </summary>
	private void Check_Event()
	{
		if( null != Event_ActUpPriceDown && Event_ActUpPriceDown.end_time < gPlayerData.GetServerTime_UnixTimeStamp() )
		{
			Event_ActUpPriceDown = null;
			SetPrice();
		}
	}


	/// <summary>
	/// Update steps the result sequence through these states: AnimStart, AnimPlay, ParticeStart,
	/// then AcqStart on success or FailTextStart and FailTextPlay on failure, and back to None.
	/// </summary>
	private enum ActUpAnimation
	{
		None,
		BasicStart,
		AnimStart,	
		AnimPlay,
		ParticeStart,
		AcqStart,
		FailTextStart,
		FailTextPlay,
	}

	private ActUpAnimation nowState = ActUpAnimation.None;

	public void SetItemData(ItemInfo _net_itemInfo)
	{
		// A null item is ignored. Otherwise the wait flag, the timers and the result visuals are
		// reset, so a reopened window starts cleanly in None.
		if( null == _net_itemInfo ) { return; }
		bWaitForServer = false;
		StopAnimation();
		nowState = ActUpAnimation.None;
		net_ItemInfo = _net_itemInfo;

		// SetMatItemInfo must run first because it loads db_ActUpInfo, which SetPrice reads.
		SetMatItemInfo();
		SetActUpItemInfo();

		Event_ActUpPriceDown = gPlayerData.GetHotTimeEvent( Event_Type.ET_ItemActUpPrice );
		
		SetPrice();
	}

	private void SetActUpItemInfo()
	{
		if( null != cItemInfo_Main )		cItemInfo_Main.SetItemInfo( net_ItemInfo );
		if( null != cItem_SubOptionCount )	cItem_SubOptionCount.text = string.Format( Localization.Get("DESC_SUBOPTION_COUNT"), (int)net_ItemInfo.Cnt_SubAvil );

		GDS_ClientDefine.GDS_Item resultItem = GameDB.GetInstance().FindItem( net_ItemInfo.GetItemDbData().ActUpItemID );
		if( null != cActUpItemInfo_Main )		cActUpItemInfo_Main.SetItemInfo( resultItem );
		// The result item's random sub-option count is its grade minus one; for example, grade 5
		// shows 4.
		if( null != cActUpItem_SubOptionCount )	cActUpItem_SubOptionCount.text = string.Format( Localization.Get("DESC_SUBOPTION_RANDOM"), (int)resultItem.ItemGrade - 1 );
	}

	private void SetMatItemInfo()
	{
		// When no act-up record exists, the method returns and the material panel keeps whatever
		// it showed before.
		db_ActUpInfo = GameDB.GetInstance().Find_ActUpInfo( net_ItemInfo.DB_ItemInfo.ActUpID );
		if( null == db_ActUpInfo ) { return; }

		GDS_ClientDefine.GDS_Item db_matItem = GameDB.GetInstance().FindItem( db_ActUpInfo.NeedActUpItemID );
		MatItem_icon.SetItemIcon( db_matItem );
		MatItem_NameLabel.text = Localization.Get( db_matItem.Name );

		// The count starts at the full requirement without the tween, and SetMatItemCount then
		// lowers it to the stock if needed.
		SetMatItemCount( db_ActUpInfo.NeedActUpItemCount, false );
	}

	private void SetMatItemCount( int count, bool PlayEffect = true )
	{
		// The count is clamped to 0..required and then to the stock. For example, with 5 required
		// and 3 owned, a request for 6 becomes 5 and then 3.
		if( count < 0 ) { count = 0;}
		if( count > db_ActUpInfo.NeedActUpItemCount ) { count = db_ActUpInfo.NeedActUpItemCount; }

		int crrStack = gPlayerData.Inven_FindItemStackCount( db_ActUpInfo.NeedActUpItemID );
		MatItem_StackLabel.text	= crrStack.ToString();
		// The stock label turns red when the player owns none of the material.
		MatItem_StackLabel.color	= ( crrStack <= 0 )? UI_Helper.RedColor : UI_Helper.WhiteColor;

		if( count > crrStack )
		{
			count = crrStack;
		}

		if( MatItem_nCount != count && PlayEffect )
		{
			tw_CountRefresh.ResetToBeginning();
			tw_CountRefresh.PlayForward();
		}

		MatItem_nCount = count;
		MatItem_CountLabel.text	= string.Format( "{0}/{1}", MatItem_nCount, db_ActUpInfo.NeedActUpItemCount );


		// The span runs from the title's x to the right edge of the stack label (the label's x
		// plus its width), and the title is placed at minus half of that span.
		float moveLength = MatItem_StackLabel.transform.localPosition.x - MatItem_StackTitle.transform.localPosition.x + MatItem_StackLabel.localSize.x;
		MatItem_StackTitle.transform.localPosition = new Vector3( -moveLength * 0.5f , 0 , 0 );
		
		Refresh_SuccessPercent();
	}

	/// <summary>
	/// 돈이 있는지 확인하고 있으면 true 없으면 false
	/// </summary>
	private bool SetPrice()
	{
		//기본 가격을 설정해주고
		neededPrice = db_ActUpInfo.NeedActUpPrice;

		//추가 이벤트가 걸려 있으면 연산을 해서 가격을 설정
		if( null != Event_ActUpPriceDown )
		{
			// For example, a NeedActUpPrice of 1000 with event_param 50 gives 1000 × 0.5 = 500,
			// and the cast drops any fraction.
			float before_prcie = neededPrice;
			float temp = 100 - Event_ActUpPriceDown.event_param;
			temp *= 0.01f;
			before_prcie *= temp;
			neededPrice = (int)before_prcie;
		}

		// As in evolution, the price shows white only when the player's gold is strictly greater
		// than it.
		bool enough = neededPrice < gPlayerData.GetPlayerCurrency( GDE_PriceType.GDE_PriceType_Gold, false );
		Label_Price.text	= neededPrice.ToString();
		Label_Price.color 	= ( enough )? UI_Helper.WhiteColor : UI_Helper.RedColor;

		return enough;
	}

	private void Refresh_SuccessPercent()
	{
		// One decimal is shown only when the ratio has a fraction. For example, 1 of 3 shows
		// "33.3%", 1 of 2 shows "50.0%", and 3 of 3 shows "100%".
		float percent	= (float)MatItem_nCount / (float)db_ActUpInfo.NeedActUpItemCount ;
		string format	= ( percent - ((int)percent) > 0 )? "{0:N1}%" : "{0:N0}%";
		Label_SuccessPercent.text = string.Format( format , percent * 100 );
	}

	public void AddMatItemCount()
	{
		SetMatItemCount( MatItem_nCount + 1 );
	}
	
	public void SubMatItemCount()
	{
		// Never asks for fewer than 1, although the stock clamp can still bring the count down to
		// 0.
		SetMatItemCount( (MatItem_nCount <= 1)? 1 : MatItem_nCount - 1 );
	}
	
	public void MaxMatItemCount()
	{
		SetMatItemCount( db_ActUpInfo.NeedActUpItemCount );
	}
	
	public void MinMatItemCount()
	{
		SetMatItemCount( 1 );
	}

	public void Try_ItemActuUp()
	{
		// Ignored while a request is pending.
		if( bWaitForServer ) { return; }

		// With no material chosen, a two-button popup is shown, and GoSpecialWorld is passed as
		// its callback.
		if( 0 == MatItem_nCount )
		{
			BtnSound(AudioClipManager.eEffectAudioClip.Warning_clip);
			MonoSingleton<UI_Manager>.instance.SetPopUpInfo( Localization.Get("POP_TITLE_PREFERMENT_STONE_LACK"), Localization.Get("POP_DESC_PREFERMENT_STONE_LACK"), UI_Window_PopUp.EPopUpBtn.TwoBtn, GoSpecialWorld, null, null);
			return;
		}

		if( neededPrice > gPlayerData.GetPlayerCurrency( GDE_PriceType.GDE_PriceType_Gold, false ) )
		{
			BtnSound(AudioClipManager.eEffectAudioClip.Warning_clip);
			MonoSingleton<UI_Manager>.instance.SetPopUpInfo( UI_Window_PopUp.POPUP.NotEnoughGold );
			return;
		}
		BtnSound(AudioClipManager.eEffectAudioClip.Normal_clip);
		// The request is sent only after the player confirms, through the Do_ItemActUp callback.
		MonoSingleton<UI_Manager>.instance.SetPopUpInfo( Localization.Get("POP_TITLE_PREFERMENT_CHECK"), Localization.Get("POP_DESC_PREFERMENT_CHECK"), UI_Window_PopUp.EPopUpBtn.TwoBtn, Do_ItemActUp, null, null);
	}

	private bool bWaitForServer = false;

	public void Do_ItemActUp()
	{
		// Blocks further tries until a receive handler clears the flag.
		bWaitForServer = true;
		LobbyManager.GetInstance().GetProtocolHandler().Send_ActUpItem( net_ItemInfo.Serial, MatItem_nCount );


	}
	
	
	public void Receive_ItemActDetail( bool result, List<UI_Window_ItemAcquisition.AcquisitionInfo> acqInfos, NetworkData.ItemInfo oldItem, NetworkData.ItemInfo newItem)
	{
		bWaitForServer = false;
		_acqInfos = acqInfos;
		isSuccess = result;
		_oldItem = oldItem;
		_newItem = newItem;

		// With _maxTime at its reset value of 4, this gives 3 seconds before the icon swaps to the
		// new item and 1 more second before the result window opens.
		_midTime = _maxTime - 1.0f;
		_midLeftTime = _maxTime - _midTime;

		if(_oldItem != null)
			itemIcon.SetItemIcon( _oldItem );

		// Setting AnimStart makes the next Update start the clip.
		nowState = ActUpAnimation.AnimStart;
	}

	void Update()
	{
		switch(nowState)
		{
		case ActUpAnimation.None:
		{
			Check_Event();
		}
			break;
		case ActUpAnimation.AnimStart:
		{
			PlayAnimation();
		}
			break;
		case ActUpAnimation.AnimPlay:
		{
			UpdateAnimation();
		}
			break;
		case ActUpAnimation.ParticeStart:
		{
			PlayParticle();

		}
			break;
		case ActUpAnimation.AcqStart:
		{			
			OpenAcq();

			// Returns to None after opening the result window, which calls GoBack when it closes.
			nowState = ActUpAnimation.None;
		}
			break;
		case ActUpAnimation.FailTextStart:
		{
			
			PlayFailTextAnimation();
			nowState = ActUpAnimation.FailTextPlay;
		}
			break;
		case ActUpAnimation.FailTextPlay:
		{			
			UpdateFailTextAnimation();
		}
			break;
		}
	}
	
	/// <summary>
	/// Plays the clip straight away. On a failed result it also calls GoBack at once, which hides
	/// the result objects and leaves the window.
	/// </summary>
	public void Recive_ItemActUp( bool result)
	{
		bWaitForServer = false;
		isSuccess = result;

		PlayAnimation();

		if(result)
		{
		}
		else
		{
			GoBack();
		}
	}
	public void GoBack()
	{
		DeActiveObject();

		LobbyManager.GetInstance().GetLobbyUIMgr().GoBack();
	}
	


	private void GoSpecialWorld()
	{
		LobbyManager.GetInstance().GetLobbyUIMgr().LobbyButton.Btn_CombatSpecialEnter();
	}
	


	void PlayAnimation()
	{
		ActUpAnim.gameObject.SetActive(true);
		ActUpAnim["ItemActUp1"].wrapMode = WrapMode.Once;
		ActUpAnim.Play("ItemActUp1");
		isPlay = true;
		// Moving to AnimPlay makes UpdateAnimation poll for the end of the once-only clip.
		nowState = ActUpAnimation.AnimPlay;
	}

	void PlayFailTextAnimation()
	{
		ActUpFailAnim.gameObject.SetActive(true);
		ActUpFailAnim["ActUpFailedText"].wrapMode = WrapMode.Once;
		ActUpFailAnim.Play("ActUpFailedText");
	}

	void UpdateFailTextAnimation()
	{
		// When the failure text clip finishes, the window closes and the state returns to None.
		if(!ActUpFailAnim.isPlaying)
		{
			GoBack();
			nowState = ActUpAnimation.None;
		}
	}
	
	void UpdateAnimation()
	{

		// Once the clip has ended, only the success or the failure objects are shown, with the
		// matching sound, and the sequence moves on to the timed wait.
		if(isPlay && !ActUpAnim.isPlaying)
		{
			if(isSuccess)
			{
				AnimObj.SetActive(true);
				ItemObj.SetActive(true);
				SuccessObj.SetActive(true);
				FailedObj.SetActive(false);
				BtnSound(AudioClipManager.eEffectAudioClip.ItemActUp_Success_clip);
			}
			else
			{
				AnimObj.SetActive(true);
				ItemObj.SetActive(false);
				SuccessObj.SetActive(false);
				FailedObj.SetActive(true);
				BtnSound(AudioClipManager.eEffectAudioClip.ItemActUp_Fail_clip);
			}
			nowState = ActUpAnimation.ParticeStart;
			isPlay = false;
		}
	}

	void StopAnimation()
	{
		// Restores the 4-second total and clears the previous result, so the next
		// Receive_ItemActDetail starts with fresh timers and rewound clips.
		_maxTime = 4.0f;
		_midTime = 0;
		_midLeftTime = 0;

		_oldItem = null;
		_newItem = null;
		_acqInfos  = null;
		nowState = ActUpAnimation.None;
		fail_text.GetComponent<UILabel>().text = Localization.Get("POP_TITLE_PREFERMENT_FAILURE");
		SuccessObj.SetActive(false);
		FailedObj.SetActive(false);
		AnimObj.SetActive(false);
		ActUpAnim.gameObject.SetActive(false);
		ActUpAnim["ItemActUp1"].time = 0.0f;
		ActUpFailAnim.gameObject.SetActive(false);
		ActUpFailAnim["ActUpFailedText"].time = 0.0f;
		isPlay = false;
	}

	private void OpenAcq()
	{
		UI_Window_ItemAcquisition window = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow( DefineLobbyUI.LobbyWindowID.ItemAcquisition ) as UI_Window_ItemAcquisition;
		// The result window opens only when it exists and acquisition info was received.
		if(null != window && null != _acqInfos)
		{
			window.SetAcquisitionInfo( Localization.Get( "POP_TITLE_PREFERMENT_RESULT" ), Localization.Get( "POP_DESC_PREFERMENT_SUCCESS" ), string.Empty, null, _acqInfos, -1, false , GoBack );
		}
	}

	void PlayParticle()
	{
		if(isSuccess)
			SuccessParticle();
		else
			FailedParticle();
	}


	private void SuccessParticle()
	{
		// _midTime counts down first; after that the icon is set to the new item every frame while
		// _midLeftTime counts down to AcqStart.
		_midTime -= Time.deltaTime;
		if(_midTime <= 0.0f)
		{
			itemIcon.SetItemIcon( _newItem );

			_midLeftTime -= Time.deltaTime;
			if(_midLeftTime <= 0.0f)
			{
				nowState = ActUpAnimation.AcqStart;
			}
		}
	}

	private void FailedParticle()
	{
		// On failure the whole _maxTime counts down before the failure text plays.
		_maxTime -= Time.deltaTime;
		if(_maxTime <= 0.0f)
			nowState = ActUpAnimation.FailTextStart;
	}

	/// <summary>
	/// Hides the result objects so they do not show the next time the window opens.
	/// </summary>
	private void DeActiveObject()
	{
		AnimObj.SetActive(false);
		ItemObj.SetActive(false);
		SuccessObj.SetActive(false);
		FailedObj.SetActive(false);
	}


	/// <summary>
	/// Plays the sound only when an AudioClipManager instance exists.
	/// </summary>
	private void BtnSound(AudioClipManager.eEffectAudioClip _clip)
	{
		if(MonoSingleton<AudioClipManager>.instance != null)
		{
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
		}
	}

}
