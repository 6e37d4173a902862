/*
 * Shows an item beside the item it evolves into, works out the gold and material cost of the
 * evolution, lowering either one while a hot-time discount event is active, and sends the request.
 * SetItemInfo looks up the item, its evolution target and its upgrade record, fills both panels,
 * and then SetMatInfo and SetPriceInfo compute the costs that DoEvolution checks. While a request
 * is pending, _bWaitNetwork blocks both DoEvolution and GoBack. Process_ItemEvolutionSuccess
 * clears the flag, shows obj_Driecting and starts a coroutine that reveals the new item and the OK
 * button. Check_Event runs every frame and recomputes a cost once its discount event has expired.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using NetworkData;
using static PlayerData;

public partial class UI_Window_Evolution : UI_WindowLobbyBase 
{
	private NetworkData.ItemInfo			net_ItemInfo;
	private GDS_ClientDefine.GDS_ItemUpgrade	db_GradeUpInfo;


	public UI_ItemInfo_Main	itemInfo_Cur_Main;
	public UI_ItemInfo_Sub	itemInfo_Cur_Sub;
													
	public UI_ItemInfo_Main	itemInfo_Evolution_Main;
	public UI_ItemInfo_Sub	itemInfo_Evolution_Sub;

	[SerializeField] private UI_ItemIcon icon_targetItem;
	[SerializeField] private UI_ItemIcon_Evolution icon_matItem;
	[SerializeField] private UILabel[] label_Gold;
	
	[SerializeField] private GameObject Btn_Evolution;
	[SerializeField] private GameObject Btn_Evolution_ResultOK;
	
	/// <summary>
	/// Gold cost after any discount, set by SetPriceInfo and compared with the player's gold in
	/// DoEvolution.
	/// </summary>
	private int EvolutionGold;

	/// <summary>
	/// True when the owned material stack covers the discounted requirement; DoEvolution refuses
	/// the request when it is false.
	/// </summary>
	private bool bEnoughMaterial;
	/// <summary>
	/// The owned and required material counts are kept so that the success handler can show how
	/// much material is left after it was used.
	/// </summary>
	private int crrMatCount;
	private int needMatCount;
	
	
	private void Awake()
	{
		SetWindowID( DefineLobbyUI.LobbyWindowID.ItemEvolution );
		
	}
	
	/// <summary>
	/// Root of the success effect. ResetSuccessAnim hides it, and UI_ItemLevelUpEffSound reads its
	/// active state to decide whether to play its sound.
	/// </summary>
	[SerializeField] public GameObject obj_Driecting;


	void Start()
	{
		InitWindowBase();

		
	}


	/// <summary>
	/// Set when a request is sent and cleared in Process_ItemEvolutionSuccess; while it is set,
	/// button presses and GoBack are ignored.
	/// </summary>
	private bool _bWaitNetwork = false;

	/// <summary>
	/// Hot-time discount events captured in SetItemInfo. Each is null when no such event is active,
	/// and Check_Event sets it back to null once its end_time is earlier than the server time.
	/// </summary>
	private EventInfo Event_GradeUpPriceDown = null;
	private EventInfo Event_GradeUpMatCountDown = null;
	void Update()
	{
		Check_Event();
	}

	private void Check_Event()
	{
		// When an event expires, the cost is recomputed from the stored upgrade record so that the
		// full price or count shows again without reopening the window.
		if( null != Event_GradeUpPriceDown && Event_GradeUpPriceDown.end_time < gPlayerData.GetServerTime_UnixTimeStamp() )
		{
			Event_GradeUpPriceDown = null;
		    SetPriceInfo( db_GradeUpInfo );
		}
		if( null != Event_GradeUpMatCountDown && Event_GradeUpMatCountDown.end_time < gPlayerData.GetServerTime_UnixTimeStamp() )
		{
			Event_GradeUpMatCountDown = null;
		    SetMatInfo( db_GradeUpInfo );
		}
	}
	/// <summary>
	/// 윈도우를 열었을때 호출
	/// </summary>
	public override void OpenWindow()
	{
		base.OpenWindow();
		// Hides any leftover success effect and stops a pending result coroutine from an earlier
		// evolution.
		ResetSuccessAnim();

		
	}

	/// <summary>
	/// 윈도우 리프레쉬
	/// </summary>
	public override void Refresh()
	{
		base.Refresh();
		// Rebuilds everything from the stored item.
		SetItemInfo( net_ItemInfo );
	}

	/// <summary>
	/// 윈도우를 닫았을때
	/// </summary>
	public override void CloseWindow()
	{
		base.CloseWindow();
		ResetSuccessAnim();
	}
	
	public void SetItemInfo(ulong ItemSerial)
	{
		// The item is looked up by serial in the inventory, and the result is passed on as is,
		// null included.
		ItemInfo net_Item = gPlayerData.Inven_FindItem(ItemSerial);
		SetItemInfo(net_Item);
	}

	public void SetItemInfo( ItemInfo net_Item )
	{
		ResetSuccessAnim();

		// The item is stored before it is validated, so even when one of the early returns below
		// is taken it remains the current item for Refresh and DoEvolution.
		net_ItemInfo = net_Item;

		if( null != net_Item )
		{
			GDS_ClientDefine.GDS_Item db_item = net_Item.GetItemDbData();
			if( null == db_item )
			{
				Debug.Log( "UI_Window_Evolution -> SetItemInfo() is Not Found target ItemDB : " + net_Item.itemTypeID );
				return;
			}
			// An upgrade target ID of 0 is treated as having no evolution target, and the panels
			// are left as they were.
			if( 0 == db_item.ItemUpgradeItemID )
			{
				Debug.Log( "UI_Window_Evolution -> SetItemInfo() : target Item have not Evolution ItemID : " + db_item.ItemUpgradeItemID );
				return;
			}

			GDS_ClientDefine.GDS_Item upgradeDB = GameDB.GetInstance().FindItem( db_item.ItemUpgradeItemID );
			if( null == upgradeDB )
			{
				Debug.Log( "UI_Window_Evolution -> SetItemInfo() : target Item's Upgrade ItemID is Wrong : " + db_item.ItemUpgradeItemID );
				return;
			}

			itemInfo_Cur_Main.SetItemInfo( net_ItemInfo );
			itemInfo_Cur_Sub.SetItemInfo( net_ItemInfo );
			
			icon_targetItem.SetItemIcon( net_ItemInfo );
			
			itemInfo_Evolution_Main.SetItemInfo( upgradeDB );
			// The upgraded item's sub panel gets the target grade minus one; for example, grade 4
			// passes 3.
			itemInfo_Evolution_Sub.SetItemInfo_Random((int)upgradeDB.ItemGrade - 1);
			
			db_GradeUpInfo = GameDB.GetInstance().FindItemUpgrade(db_item.ItemUpgradeID);
			if( null == db_GradeUpInfo )
			{
				Debug.Log( "UI_Window_Evolution -> SetItemInfo() : Not Found UpgradeItem Info : " + db_item.ItemUpgradeItemID );
				return;
			}

			// Both events are captured here, before the costs are computed, because SetMatInfo and
			// SetPriceInfo read them.
			Event_GradeUpPriceDown = gPlayerData.GetHotTimeEvent( Event_Type.ET_ItemGradeUpPrice );
			Event_GradeUpMatCountDown = gPlayerData.GetHotTimeEvent( Event_Type.ET_ItemGradeUpResource );

			SetMatInfo( db_GradeUpInfo );
			SetPriceInfo( db_GradeUpInfo );
		}
	}

	private void SetMatInfo( GDS_ClientDefine.GDS_ItemUpgrade db_GradeUpInfo )
	{
		GDS_ClientDefine.GDS_Item matItem = GameDB.GetInstance().FindItem( db_GradeUpInfo.UpgradeItemID1 );
		crrMatCount		= gPlayerData.Inven_FindItemStackCount( matItem.ID );
		needMatCount	= db_GradeUpInfo.UpgradeItemID1_Count;

		// The discount takes event_param as a percent off, and the cast truncates. For example, a
		// need of 5 with event_param 50 gives 5 × 0.5 = 2.5, which becomes 2.
		if( null != Event_GradeUpMatCountDown )
		{
			float before_count = needMatCount;
			float temp = 100 - Event_GradeUpMatCountDown.event_param;
			temp *= 0.01f;
			before_count *= temp;
			needMatCount = (int)before_count;
		}

		icon_matItem.gameObject.SetActive(true);
		icon_matItem.SetItemIcon( matItem );

		icon_matItem.SetEvolution_MaterialCount( crrMatCount, needMatCount );

		// Holding exactly the required count is enough.
		bEnoughMaterial = crrMatCount >= needMatCount;
		// Showing the evolve button and hiding the OK button puts the window back in its
		// pre-evolution layout.
		Btn_Evolution.SetActive(true);
		Btn_Evolution_ResultOK.SetActive(false);
	}

	

	private void SetPriceInfo( GDS_ClientDefine.GDS_ItemUpgrade db_GradeUpInfo )
	{
		EvolutionGold = db_GradeUpInfo.UpgradePrice;
		// For example, an UpgradePrice of 1000 with event_param 50 becomes 500.
		if( null != Event_GradeUpPriceDown )
		{
			float before_prcie = EvolutionGold;
			float temp = 100 - Event_GradeUpPriceDown.event_param;
			temp *= 0.01f;
			before_prcie *= temp;
			EvolutionGold = (int)before_prcie;
		}

		// The label turns red unless the player's gold is strictly greater than the price.
		bool enough =  EvolutionGold < gPlayerData.GetPlayerCurrency( GDE_PriceType.GDE_PriceType_Gold, false );
		foreach( UILabel label in label_Gold)
		{
			label.text		= string.Format( "{0}", EvolutionGold );
			label.color 	= ( enough )? UI_Helper.WhiteColor : UI_Helper.RedColor;
		}
	}

	public void GoBack()
	{
		if( _bWaitNetwork ) 
		{
			return;
		}

		// Leaves the window through the lobby UI manager, but only when no request is pending.
		LobbyManager.GetInstance().GetLobbyUIMgr().GoBack_Force();
	}

	/// <summary>
	/// 진화 버튼 눌렀을때 처리
	/// </summary>
	public void DoEvolution()
	{
		if( _bWaitNetwork ) 
		{
			return;
		}

		// Gold is checked first, then material, and each failure plays the warning sound and shows
		// its own popup.
		if( EvolutionGold > gPlayerData.GetPlayerCurrency( GDE_PriceType.GDE_PriceType_Gold, false ) )
		{
			BtnSoundEvent(AudioClipManager.eEffectAudioClip.Warning_clip);
			LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo( UI_Window_PopUp.POPUP.NotEnoughGold );
			return;
		}

		if( !bEnoughMaterial )
		{
			BtnSoundEvent(AudioClipManager.eEffectAudioClip.Warning_clip);
			LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo_byKey( "POP_TITLE_ITEM_NONE_UPGRADE", "POP_DESC_ITEM_NONE_UPGRADE", UI_Window_PopUp.EPopUpBtn.OneBtn );
			return;
		}
		
		// The flag is set before sending, so a second press cannot send a duplicate request.
		_bWaitNetwork = true;


		// Outside network mode, the lobby manager handles the success locally with the current
		// item.
		if( LobbyManager.GetInstance().IsNetworkMode() )
		{
			LobbyManager.GetInstance().GetProtocolHandler().Send_GradeUpItem( net_ItemInfo.Serial );
		}
		else
		{
			LobbyManager.GetInstance().GoItemEvolution_Success( net_ItemInfo );
		}

		// Hides the evolve button once the request has gone out.
		Btn_Evolution.SetActive(false);
	}

	/// <summary>
	/// 성공시 나오는 팝업 확인
	/// </summary>
	public void Click_ResultOK()
	{
		GoBack();
		
	}
	
	
	

	private void GoToMatShop()
	{
		// Opens the shop on its consumable category.
		LobbyManager.GetInstance().GetLobbyUIMgr().GoToShop( GDE_ShopCategory.GDE_ShopCategory_Consume );
	}



	public void Process_ItemEvolutionSuccess( NetworkData.ItemInfo net_NewItemInfo )
	{
		BtnSoundEvent(AudioClipManager.eEffectAudioClip.Coin_clip);

		// Stopping coroutines first keeps an earlier ActiveResultPopup from firing on top of the
		// new one.
		ResetSuccessAnim();

		Debug.Log( "Success ItemEvolution" );

		_bWaitNetwork = false;

		StartSuccessAnim();
		StartCoroutine( ActiveResultPopup() );

		// The new item is stored after the coroutine has started; that is fine because the
		// coroutine reads net_ItemInfo only after its wait. The material count then shows what is
		// left, for example 12 owned minus 10 needed shows 2 of 10.
		net_ItemInfo = net_NewItemInfo;

		
		//아이콘에 있는 재료 사용 카운트 차감해줌
		icon_matItem.SetEvolution_MaterialCount( crrMatCount - needMatCount, needMatCount );
	}


	/// <summary>
	/// StopAllCoroutines cancels every coroutine on this behaviour, ActiveResultPopup included.
	/// </summary>
	public void ResetSuccessAnim()
	{
		obj_Driecting.SetActive(false);
		StopAllCoroutines();
	}
	public void StartSuccessAnim()
	{
		obj_Driecting.SetActive(true);
	}

	IEnumerator ActiveResultPopup()
	{
		// Finds the effect clip under obj_Driecting through a child named "Anim_Evolution".
		Animation startAnim = obj_Driecting.transform.FindChild( "Anim_Evolution" ).GetComponent<Animation>();

		// Waits for the length of the "ItemEvolution1" clip, so the new stats appear when the
		// effect ends.
		yield return new WaitForSeconds( startAnim[ "ItemEvolution1" ].length );

		itemInfo_Evolution_Main.SetItemInfo( net_ItemInfo );
		itemInfo_Evolution_Sub.SetItemInfo( net_ItemInfo );

		Btn_Evolution_ResultOK.SetActive(true);
		// Clears the material count label once the result is shown.
		icon_matItem.SetEvolution_MaterialCount( string.Empty, Color.white );
	}

	/// <summary>
	/// Plays the sound only when an AudioClipManager instance exists.
	/// </summary>
	private void BtnSoundEvent(AudioClipManager.eEffectAudioClip _clip)
	{
		if(MonoSingleton<AudioClipManager>.instance != null)
		{
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
		}
	}
}
