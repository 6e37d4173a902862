/*
 * Shows a player the rewards they just gained, one entry at a time, and then either closes or
 * switches to a full list of every entry. SetAcquisitionInfo stores the entries and default texts,
 * rebuilds the weapon/armor tracking table, opens the window and calls ShowAcqInfo. ShowAcqInfo
 * does not fill a panel directly: it builds a deferred step in setInfoDel that takes the next
 * entry, picks the equipment or misc panel, fills its text and sets its buttons. That step runs
 * only when ActiveAcqWindow is called, either at once or after an intro animation. showCount is
 * the shared cursor that ties these calls together.
 */
using UnityEngine;
using System.Collections.Generic;
using NetworkData;

/// <summary>
/// Lobby window that steps through a list of AcquisitionInfo entries using its serialized panels.
/// </summary>
public class UI_Window_ItemAcquisition : UI_WindowLobbyBase
{
	public enum GainType
	{
		GainType_None = 0,			// 없음
		GainType_Exp,				// 경험치
		GainType_Gold,				// 골드
		GainType_Gem,				// 유료캐쉬(?)
		GainType_Cash,				// 무료캐쉬
		GainType_TrainMoney,		// 훈련소코인
		GainType_ChallengeMoney,	// 결투장 코인
		GainType_MainOptionChange,	// 주옵션 개조횟수
		GainType_SubOptionChange,	// 부옵션 개조횟수
		GainType_ClassChange,		// 발드레드 각성횟수
		GainType_AutoStage,			// 소탕권
		GainType_Battery,			// 배터리
		GainType_SpecialBattery,	// 특별충전권
		GainType_TrainBattery,		// 훈련소 배터리
		GainType_Item,				// 아이템
		GainType_FriendPoint,		// 우정포인트(친구포인트)
		GainType_DuelReset,			// 결투 대기시간 초기화 
	}

	public class AcquisitionInfo
	{
		public GainType				type;
		public int					value;
		public NetworkData.ItemInfo	itemInfo;

		public string MainTxt;
		public string SubTxt;
		public string SubTxt2;

		public string AnimName;
	}

	/// <summary>
	/// Index of the next entry to show; the deferred step in ShowAcqInfo advances it.
	/// </summary>
	private int showCount;
	private string showAnimName;
	private List<AcquisitionInfo> AcqItems = null ;		// 획득 아이템 정보 여러개... (아이템은 ItemCount 가 복수가 아닌 각각 나오게 게임에서따로처리)


	private string MainTxt; 
	private string SubTxt;
	private string SubTxt2;

	UI_ItemAcq ItemAcq_Crr;						// 창끝나고 버튼 OK로 아이템획득안내창 끝내줌
	[SerializeField] UI_ItemAcq itemAcq_Equip;	// 장비
	[SerializeField] UI_ItemAcq itemAcq_Etc;	// 기타 아이템
	[SerializeField] UI_ItemAcq_ItemsList itemAcq_List;	// All

	[SerializeField] private GameObject BackGround;
	[SerializeField] private GameObject anim;

	/// <summary>
	/// Pending step built by ShowAcqInfo and run once by ActiveAcqWindow.
	/// </summary>
	EventDelegate.Callback setInfoDel = null;
	/// <summary>
	/// When set, the next ShowAcqInfo skips both the animation and the panel activation, leaving
	/// setInfoDel pending.
	/// </summary>
	bool waitForOtherWindowAnim;

	bool ShowAllItemList = false;

	// 가챠에서 신규 획득 장비 체크용
	Dictionary<ulong, AcquisitonGachaCheck> GachaCheckDic = new Dictionary<ulong, AcquisitonGachaCheck>();

	public class AcquisitonGachaCheck
	{
		public bool isSend;
		public ItemInfo itemInfo;
	}

	EventDelegate.Callback				CloseCallBack;

	/// <summary>
	/// Stays at or below zero unless a shop purchase supplied a serial; ShowAcqInfo treats a value
	/// of zero or less as "not a shop result".
	/// </summary>
	int shopSerial = -1;
	
	private GDE_ShopCategory			_shopType = GDE_ShopCategory.GDE_ShopCategory_None;
	private GDE_RewardType				_rewardType = GDE_RewardType.GDE_RewardType_None;
	private GDE_ItemMainType            mainType = GDE_ItemMainType.GDE_ItemMainType_None;
	

	/// <summary>
	/// Maps a price currency to a gain type; Gem and CashGem both become GainType_Gem, and any
	/// unlisted value falls through to GainType_None.
	/// </summary>
	public static GainType ConvertToGainType( GDE_PriceType priceType )
	{
		switch(priceType)
		{
		case GDE_PriceType.GDE_PriceType_None:
			return GainType.GainType_None;

		case GDE_PriceType.GDE_PriceType_Gold:
			return GainType.GainType_Gold;

		case GDE_PriceType.GDE_PriceType_Gem:
		case GDE_PriceType.GDE_PriceType_CashGem:
			return GainType.GainType_Gem;

		case GDE_PriceType.GDE_PriceType_Cash:
			return GainType.GainType_Cash;

		case GDE_PriceType.GDE_PriceType_TrainMoney:
			return GainType.GainType_TrainMoney;

		case GDE_PriceType.GDE_PriceType_ChallengeMoney:
			return GainType.GainType_ChallengeMoney;
			
		case GDE_PriceType.GDE_PriceType_MainOptionChange:
			return GainType.GainType_MainOptionChange;
			
		case GDE_PriceType.GDE_PriceType_SubOptionChange:
			return GainType.GainType_SubOptionChange;
			
		case GDE_PriceType.GDE_PriceType_ClassChange:
			return GainType.GainType_ClassChange;
			
		case GDE_PriceType.GDE_PriceType_AutoStage:
			return GainType.GainType_AutoStage;

		case GDE_PriceType.GDE_PriceType_FriendPoint:
			return GainType.GainType_FriendPoint;

		case GDE_PriceType.GDE_PriceType_DuelReset:
			return GainType.GainType_DuelReset;
		}

		return GainType.GainType_None;
	}

	/// <summary>
	/// Same mapping for battery kinds; any unlisted value returns GainType_None.
	/// </summary>
	public static GainType ConvertToGainType( GDE_BatteryType batteryType )
	{
		switch(batteryType)
		{
		case GDE_BatteryType.GDE_BatteryType_None:
			return GainType.GainType_None;
			
		case GDE_BatteryType.GDE_BatteryType_Battery:
			return GainType.GainType_Battery;
			
		case GDE_BatteryType.GDE_BatteryType_SpecialBattery:
			return GainType.GainType_SpecialBattery;

		case GDE_BatteryType.GDE_BatteryType_TrainBattery:
			return GainType.GainType_TrainBattery;
		}
		
		return GainType.GainType_None;
	}


	void Awake()
	{
		SetWindowID(DefineLobbyUI.LobbyWindowID.ItemAcquisition);
	}
	
	// Use this for initialization
	void Start () {
		InitWindowBase();
	}

	public override void CloseWindow()
	{
		// Clearing the list and cursor means a stray ShowAcqInfo call takes the finish path
		// instead of indexing old entries.
		AcqItems = null;
		showCount = 0;
		base.CloseWindow();

		ItemAcq_Crr = null;
		itemAcq_Equip.gameObject.SetActive(false);
		itemAcq_Etc.gameObject.SetActive(false);
		BackGround.SetActive(false);
		shopSerial = -1;	// shop 구매 결과 처리 초기화(UI_Panel_ShopDetail 에서 세팅)
		
		// The callback runs after the list, cursor and shop serial are reset, but before the
		// animation children are stopped.
		if (CloseCallBack != null)
		{
			CloseCallBack();
		}
        
		if (anim != null)
		{
			for (int i = 0; i < anim.transform.childCount; i++)
			{
				Transform child = anim.transform.GetChild(i);
				child.gameObject.SetActive(false);
                
				if (child.animation != null)
				{
					child.animation.Stop();
				}
			}
			anim.SetActive(false);
		}
	}


	// show all list 하려면 미리 SetShowCountMax(); 를 호출 해줘야 한다.
	public void SetShowCountMax()
	{
		if (AcqItems == null)
		{ return; }

		// Moving the cursor to the end makes the next ShowAcqInfo take its finish branch straight
		// away, e.g. 5 entries gives showCount 5, and 5 <= 5.
		showCount = AcqItems.Count;
	}

	public void SetAcquisitionInfo(string MainTxt_Defaul, 
									string SubTxt_Default, 
									string SubTxt2_Default, 
									string _playAnimName, 
									List<AcquisitionInfo> _AcqItems, 

		int _shopSeiral = -1, bool _waitForOtherWindowAnim = false, EventDelegate.Callback _CloseCallBack = null,
		GDE_RewardType reward = GDE_RewardType.GDE_RewardType_None, GDE_ShopCategory shopType = GDE_ShopCategory.GDE_ShopCategory_None,
		bool _showAllItemList = false	)
	{
		// 초기화
		_shopType = GDE_ShopCategory.GDE_ShopCategory_None;
		// Shop and reward types are cleared first and set again only after OpenWindow, so they
		// read None while OpenWindow runs.
		_rewardType = GDE_RewardType.GDE_RewardType_None;
		
		showCount = 0;
		
		showAnimName =_playAnimName;
		AcqItems = _AcqItems;

		MainTxt = MainTxt_Defaul; 
		SubTxt = SubTxt_Default;
		SubTxt2 = SubTxt2_Default;

		// 창 초기화
		itemAcq_Equip.gameObject.SetActive(false);
		itemAcq_Etc.gameObject.SetActive(false);
		itemAcq_List.gameObject.SetActive(false);
		BackGround.SetActive(true);

		// Needs a non-null list, because it reads Count without checking for null.
		SetGachaItemCheck(_AcqItems);

		shopSerial = _shopSeiral ;
		waitForOtherWindowAnim = _waitForOtherWindowAnim;

		ShowAllItemList = _showAllItemList;

		CloseCallBack = _CloseCallBack;

		OpenWindow();

		_shopType = shopType;
		_rewardType = reward;

		ShowAcqInfo();
	}
	
	public void ShowAcqInfo()
	{
		GainType crrAcqInfo_forEffSound = GainType.GainType_None; 
		// With 3 entries, showCount values 0, 1 and 2 each show one entry, and 3 reaches this
		// branch.
		if (AcqItems == null || AcqItems.Count <= showCount)
		{
			// 모든 결과를 보여줬다면 창 닫기 (전체 목록 보기면 모든 아이템 보여주기)
			if (ShowAllItemList == true)
			{
				if (ItemAcq_Crr != null)
				{
					ItemAcq_Crr.gameObject.SetActive(false);
				}
				itemAcq_List.SetItemsInfo(AcqItems, GachaCheckDic);
				itemAcq_List.SetRebuySerial(shopSerial);
                itemAcq_List.gameObject.SetActive(true);
			}
			else
			{
				CloseWindow();
			}
			return;
		}

		// 애니메이션 초기화
		string playAnimName = showAnimName;
		// An entry's own animation name overrides the window-wide one, and an empty name counts as
		// none.
		if ( (AcqItems[showCount].AnimName != null) && (AcqItems[showCount].AnimName != string.Empty) )
		{
			playAnimName = AcqItems[showCount].AnimName;
		}

		setInfoDel = delegate 
		{
			// Post-increment: after taking entry 0, showCount is 1, so the checks below see how
			// many entries have been shown.
			AcquisitionInfo AcqInfo = AcqItems[showCount++];
			
			if( ItemAcq_Crr != null )
			{
				if( ItemAcq_Crr.gameObject.activeSelf )
				{
					ItemAcq_Crr.gameObject.SetActive(false);
				}
			}

			// This local is captured by the closure, so it holds the shown type only after the
			// step has run.
			crrAcqInfo_forEffSound = AcqInfo.type;

			switch(AcqInfo.type)
			{
			case GainType.GainType_None:
				// An untyped entry that has item data is handled as an item; without item data it
				// uses the misc panel.
				if( AcqInfo.itemInfo != null ) goto case GainType.GainType_Item;
				goto case GainType.GainType_Exp;
				
			case GainType.GainType_Exp:
			case GainType.GainType_Gold:
			case GainType.GainType_Gem:
			case GainType.GainType_Cash:
			case GainType.GainType_TrainMoney:
			case GainType.GainType_ChallengeMoney:
			case GainType.GainType_MainOptionChange:
			case GainType.GainType_SubOptionChange:
			case GainType.GainType_ClassChange:
			case GainType.GainType_AutoStage:
			case GainType.GainType_Battery:
			case GainType.GainType_SpecialBattery:
			case GainType.GainType_TrainBattery:
			case GainType.GainType_FriendPoint:
			case GainType.GainType_DuelReset:
				ItemAcq_Crr = itemAcq_Etc;
				break;

			case GainType.GainType_Item:
				// Item entries are assumed to carry itemInfo. mainType is only ever set to
				// Material here, so it stays Material for later entries.
				if ( AcqInfo.itemInfo.GetItemDbData().ItemMainType == GDE_ItemMainType.GDE_ItemMainType_Material )
				{
					mainType = GDE_ItemMainType.GDE_ItemMainType_Material;
				}
				// An equip slot of 0 goes to the misc panel, and any other value goes to the
				// equipment panel.
				if( AcqInfo.itemInfo.GetItemDbData().ItemEquipSlot == 0 )
					ItemAcq_Crr = itemAcq_Etc;
				else
				{
					ItemAcq_Crr = itemAcq_Equip;

					// 가챠로 인한 획득일 경우 조건 만족하면 방수위치 마크표시를 발송
					if (ClientNetworkManager.GetInstance().UserGrade != ClientNetworkManager.EnumAuthGrade.eAuthGrade_GM)
					{
						// Non-GM users only: for a grade value of 4 or more, the tracking entry is
						// marked as sent and the item is sent as an event message.
						if ((int)AcqInfo.itemInfo.GetItemDbData().ItemGrade >= 4)
						{
							if (GachaCheckDic.ContainsKey(AcqInfo.itemInfo.Serial))
							{
								GachaCheckDic[AcqInfo.itemInfo.Serial].isSend = true;
							}

							ClientNetworkManager.GetInstance().SendEventMsg(AcqInfo.itemInfo);
						}
					}				
				}

				break;
			}

			// Each text falls back from the entry, to the window default, to an empty string.
			ItemAcq_Crr.SetAcqInfo(
				AcqInfo.MainTxt == null ? (MainTxt == null ? string.Empty : MainTxt) : AcqInfo.MainTxt , 
				AcqInfo.SubTxt == null ? (SubTxt == null ? string.Empty : SubTxt) : AcqInfo.SubTxt , 
				AcqInfo.SubTxt2 == null ? (SubTxt2 == null ? string.Empty : SubTxt2) : AcqInfo.SubTxt2 , 
				AcqInfo);

			// True only after the last entry, e.g. the third of 3.
			if( showCount == AcqItems.Count ) //아이템 목록 보여주고
			{
				if( ShowAllItemList == true || shopSerial <= 0 ) // shop 결과 처리가 아니면
				{
					ItemAcq_Crr.SetOneBtn_OK();
				}
				else // shop 에서 구매해서 온 것이면
				{
					ItemAcq_Crr.SetTwoBtn_forReBuy(shopSerial);
				}
			}
			else
			{
				if( ShowAllItemList == true )
				{
					// Passes how many entries have been shown and the total, e.g. 1 and 3.
					ItemAcq_Crr.SetTwoBtn_Next(showCount, AcqItems.Count); // 남은 아이템은 팝업으로 
				}
				else
				{
					ItemAcq_Crr.SetOneBtn_Next(showCount, AcqItems.Count); // 남은 아이템은 팝업으로 
				}
			}
			
		};


		// Clears the flag, and ShowAcqInfo returns with the step still pending in setInfoDel.
		if ( waitForOtherWindowAnim == true )
		{
			waitForOtherWindowAnim = false;
		}
		else
		{
			// With no animation to play, the step runs at once, so crrAcqInfo_forEffSound is
			// already set for the sound checks below.
			if( playAnimName == null || playAnimName == string.Empty || anim == null)
			{
				if (anim != null)
				{
					anim.SetActive(false);
				}
				
				ActiveAcqWindow();
				
				AcqWindow_ShiningIcon();
				
				// Each matching condition below plays the gacha-end sound again, so one entry can
				// trigger it up to three times.
				if (mainType  == GDE_ItemMainType.GDE_ItemMainType_Material )
				{
					//여기는 14인 아이템이 넘어감 재료라서 아이템이 넘어옴
					BtnEffSound();					
				}
				
				
				if (crrAcqInfo_forEffSound != GainType.GainType_Item) 
				{
					BtnEffSound();
        		}
				if (_shopType == GDE_ShopCategory.GDE_ShopCategory_Costume || _rewardType == GDE_RewardType.GDE_RewardType_Item)
				{
					BtnEffSound();
				}
			}
			else
			{
				anim.SetActive(true);

				Transform findAnim = null;

				if (anim != null)
				{
					for (int i = 0; i < anim.transform.childCount; i++)
					{
						Transform child = anim.transform.GetChild(i);

						// Children that do not match are hidden. If several share the name, the
						// last match is used.
						if (child.gameObject.name == playAnimName)
						{
							findAnim = child;
						}
						else
						{
							child.gameObject.SetActive(false);
						}
					}
				}

				// With no playable clip, the entry is shown at once, with no sound.
				if (findAnim == null || findAnim.animation == null || findAnim.animation.clip == null)
				{
					anim.SetActive(false);

					ActiveAcqWindow();

					AcqWindow_ShiningIcon();

					return;
				}

				// On success the panel is not activated here; it waits for a later ActiveAcqWindow
				// call.
				findAnim.gameObject.SetActive(true);

				if (findAnim.animation.isPlaying == true)
				{
					findAnim.animation.Stop();
				}

				findAnim.animation.Play();

				//findAnim 에 배경음 있으면
				if (findAnim.audio != null)
				{
					// The animation's own audio plays only when sound effects are not muted.
					if( SoundManager.IsSFXMuted() == false )
					{
						findAnim.audio.Play();
					}
				}
			}
		}
	}

	public void ActiveAcqWindow()
	{
		// Runs the pending step once and clears it, so a repeated call does not advance showCount
		// again.
		if (setInfoDel != null)
		{
			setInfoDel();
		}

		setInfoDel = null;

		if (ItemAcq_Crr != null)
		{
			ItemAcq_Crr.gameObject.SetActive(true);
			BackGround.SetActive(true);
		}
	}

	public void AcqWindow_ShiningIcon()
	{
		if ( ItemAcq_Crr != null )
		{
			// Stopping first makes Play start the icon animation from its beginning.
			if ( ItemAcq_Crr.anim.isPlaying == true )
			{
				ItemAcq_Crr.anim.Stop();
			}
			ItemAcq_Crr.anim.Play();
		}
	}

	void SetGachaItemCheck(List<AcquisitionInfo> _AcqItems)
	{
		// Rebuilt on every SetAcquisitionInfo call, then handed to the list panel when all entries
		// have been shown.
		GachaCheckDic.Clear();

		for (int i = 0; i < _AcqItems.Count; i++ )
		{
			AcquisitonGachaCheck addItem = new AcquisitonGachaCheck();

			if(_AcqItems[i].type == UI_Window_ItemAcquisition.GainType.GainType_Item)
			{
				// Only weapon and armor items are tracked; other item types and currency entries
				// are skipped.
				switch( _AcqItems[i].itemInfo.GetItemDbData().ItemMainType )
				{
				case GDE_ItemMainType.GDE_ItemMainType_Weapon :
				case GDE_ItemMainType.GDE_ItemMainType_Armor :

					addItem.isSend = false;
					addItem.itemInfo = _AcqItems[i].itemInfo;

					// A repeated serial resets the existing entry to unsent and replaces its item
					// data rather than adding a duplicate.
					if (GachaCheckDic.ContainsKey(_AcqItems[i].itemInfo.Serial))
					{
						GachaCheckDic[_AcqItems[i].itemInfo.Serial].isSend = false;
						GachaCheckDic[_AcqItems[i].itemInfo.Serial].itemInfo = _AcqItems[i].itemInfo;
					}
					else
					{
						GachaCheckDic.Add(_AcqItems[i].itemInfo.Serial, addItem);
					}

					break;
				}
			}
		}
	}
	
	void BtnEffSound()
	{
		// Plays the gacha-end effect only when the audio manager instance exists.
		if( MonoSingleton<AudioClipManager>.instance != null )
		{
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.GachaEnd_clip);
		}
	}
}
