/*
 * Rerolls an item's main option. SetItemInfo stores the item, fills the info panel, shows the
 * possible value range and sets the price. Try_ChangeQuailty checks the free change count or the
 * gem balance, then opens a confirm popup; its callback sends the request and hides both button
 * groups. Process_AfterDoChange takes the changed item and starts the arrow and item animations.
 * Update polls them until the arrow ends, then shows the resulting quality, updates the price and
 * reveals the retry buttons.
 */
using UnityEngine;
using NetworkData;
public class UI_Window_ItemQualityChange : UI_WindowLobbyBase 
{
	/// <summary>
	/// Item shown and sent with the request; Process_AfterDoChange replaces it with the changed
	/// item.
	/// </summary>
	ItemInfo net_ItemInfo;

	/// <summary>
	/// Gem cost from the last SetPrice call; Try_ChangeQuailty compares it to the gem balance.
	/// </summary>
	int price;
    
	[SerializeField]	UI_ItemInfo_Main Info_Main;
   
	[SerializeField]	UILabel label_ResultQuality;
	[SerializeField]	UILabel label_ResultValue;

	[SerializeField]	GameObject go_Btns;
	[SerializeField]	UILabel label_BtnPrice;
	[SerializeField] UISprite Sprite_BtnPrice;

	[SerializeField]	GameObject go_Retrys;
	[SerializeField]	UILabel label_RetryPrice;
	[SerializeField]	UISprite Sprite_RetryPrice;
	
    [SerializeField]    Animation animArrow;
	[SerializeField]    Animation animItem;
    [SerializeField]    GameObject animArrowObj;
    bool isCheckArrow;
	bool isCheckItem;

	/// <summary>
	/// Set once a change has been processed; it decides whether the normal buttons or the retry
	/// buttons appear.
	/// </summary>
	bool isRetry;
    
	void Awake()
	{
		SetWindowID(DefineLobbyUI.LobbyWindowID.ChangeQuality);
	}

	void Update()
	{
		UpdateArrowAnimation();
		UpdateItemAnimation();
	}

	#region UI_CommonWindow
	public override void OpenWindow()
	{
		base.OpenWindow();
	    
		isRetry = false;
	    go_Btns.SetActive(!isRetry);
		go_Retrys.SetActive(isRetry);

		StopAnimationBoth();
	}

    public override void CloseWindow()
    {
        base.CloseWindow();
    
		isRetry = false;
        StopAnimationBoth();
    }

	public override void Refresh()
	{
		base.Refresh();
		SetItemInfo(net_ItemInfo);
	}
    #endregion

	#region Set
	public void SetItemInfo(ItemInfo _net_ItemInfo)
	{
		if (_net_ItemInfo == null) return;

		net_ItemInfo = _net_ItemInfo;

		SetMainInfo(net_ItemInfo);

		SetPreviewInfo(net_ItemInfo);

		SetPrice(net_ItemInfo.GetItemDbData());
	}

	void SetMainInfo(ItemInfo _net_ItemInfo)
	{
		if (Info_Main == null) return;

		Info_Main.SetItemInfo(_net_ItemInfo);
	}
	    
    void SetPreviewInfo(ItemInfo _net_ItemInfo)
	{
		if (_net_ItemInfo == null) return;
		GDS_ClientDefine.GDS_Item _db_ItemInfo = _net_ItemInfo.GetItemDbData();
		if (_db_ItemInfo == null) return;

		GDS_ClientDefine.GDS_ItemOption _db_Option = GameDB.GetInstance().Find_MainAvil(_db_ItemInfo.OptionID);
		if (_db_Option == null) return;

		// The formula reads the value from the item, so the field is overwritten with each bound
		// and then restored. Skipping the restore would leave the item holding the maximum. The
		// early returns above happen before any change is made.
		float backupAvilValue = net_ItemInfo.mainAvil.value;

		// Range fields are per mille. MainValue 100 with RangeMin 200 gives 100 × (1 − 0.2) = 80,
		// and RangeMax 300 gives 100 × 1.3 = 130; both are then passed through CombatFomular.
		float valueMin = _db_Option.MainValue * (1 - _db_Option.MainValueRangeMin * 0.001f);
        net_ItemInfo.mainAvil.value = valueMin;
		valueMin = CombatFomular.Cal_MainAvilValue(net_ItemInfo);

		float valueMax = _db_Option.MainValue * (1 + _db_Option.MainValueRangeMax * 0.001f);
		net_ItemInfo.mainAvil.value = valueMax;
        valueMax = CombatFomular.Cal_MainAvilValue(net_ItemInfo);
        
        net_ItemInfo.mainAvil.value = backupAvilValue;

		label_ResultQuality.text = string.Format("{0} ~ {1}", Localization.Get("NAME_ITEMQUALITY_LOW"), Localization.Get("NAME_ITEMQUALITY_HIGH"));
		label_ResultValue.text = string.Format("{0:F0} ~ {1:F0}", valueMin, valueMax);
	}

	void SetPrice(GDS_ClientDefine.GDS_Item _db_ItemInfo)
	{
		if (_db_ItemInfo == null) return;

		// A positive free change count is used before gems. In that case the buttons show the
		// change icon and the count instead of a price, always in white.
		int changeCount = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_MainOptionChange);
        
		// 유료
		if (0 >= changeCount)
		{
			// Grades without a case keep price at its last stored value.
			switch (_db_ItemInfo.ItemGrade)
			{
				case GDE_ItemGrade.GDE_ItemGrade_Normal:
				case GDE_ItemGrade.GDE_ItemGrade_None:
                    price = GameDB.GetInstance().FindConstance("MainOptionChangeGemNormal");
					break;

                case GDE_ItemGrade.GDE_ItemGrade_Magic:
                    price = GameDB.GetInstance().FindConstance("MainOptionChangeGemMagic");
					break;
                case GDE_ItemGrade.GDE_ItemGrade_Rare:
                    price = GameDB.GetInstance().FindConstance("MainOptionChangeGemRare");
					break;
                case GDE_ItemGrade.GDE_ItemGrade_Unique:
                    price = GameDB.GetInstance().FindConstance("MainOptionChangeGemUnique");
					break;
                case GDE_ItemGrade.GDE_ItemGrade_Legendary:
                    price = GameDB.GetInstance().FindConstance("MainOptionChangeGemLegend");
					break;
			}

			Sprite_BtnPrice.spriteName = "Icon_Gem_1";
			Sprite_RetryPrice.spriteName = "Icon_Gem_1";
			label_BtnPrice.text = price.ToString();
			label_RetryPrice.text = price.ToString();

			// Red when the price exceeds the gems held, for example a price of 50 with 40 gems.
			bool isEnough = (price <= PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem)) ? true : false;
			Color color = (isEnough) ? UI_Helper.WhiteColor : UI_Helper.RedColor;
			label_BtnPrice.color = color;
			label_RetryPrice.color = color;
		}
		// 무료 횟수 쓰기
		else
		{
			Sprite_BtnPrice.spriteName = "Icon_Change_1";
			Sprite_RetryPrice.spriteName = "Icon_Change_1";
			label_BtnPrice.text = changeCount.ToString();
			label_RetryPrice.text = changeCount.ToString();

			label_BtnPrice.color = UI_Helper.WhiteColor;
			label_RetryPrice.color = UI_Helper.WhiteColor;
		}
	}
    
    void SetResultInfo(ItemInfo _net_ItemInfo)
	{
		GDS_ClientDefine.GDS_Item _db_ItemInfo = _net_ItemInfo.GetItemDbData();
		if (_db_ItemInfo == null) return;

		GDS_ClientDefine.GDS_ItemOption _db_Option = GameDB.GetInstance().Find_MainAvil(_db_ItemInfo.OptionID);
		if (_db_Option == null) return;

		float avilValue = net_ItemInfo.mainAvil.value;
		float valueMin = _db_Option.MainValue * (1 - _db_Option.MainValueRangeMin * 0.001f);
		float valueMax = _db_Option.MainValue * (1 + _db_Option.MainValueRangeMax * 0.001f);

		// Position of the current value within the range. With min 80, max 130 and value 115, (115
		// − 80) / 50 = 0.7, which is at least 2/3 and reads as high; 0.5 would be middle and 0.2
		// low.
		float compare = (avilValue - valueMin) / (valueMax - valueMin);

		if (compare >= 0.666666f)
		{
            label_ResultQuality.text = Localization.Get("NAME_ITEMQUALITY_HIGH");
			label_ResultQuality.color = Info_Main.colorHigh;
		}
		else if (compare >= 0.333333f)
		{
            label_ResultQuality.text = Localization.Get("NAME_ITEMQUALITY_MIDDLE");
			label_ResultQuality.color = Info_Main.colorMiddle;
		}
		else
		{
            label_ResultQuality.text = Localization.Get("NAME_ITEMQUALITY_LOW");
			label_ResultQuality.color = Info_Main.colorLow;
		}

		label_ResultValue.text = CombatFomular.Cal_MainAvilValue(_net_ItemInfo).ToString();
	}
	#endregion

	#region BasicFunction
	public void Try_ChangeQuailty()
	{
		int changeCount = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_MainOptionChange);
        // Blocked only when there is no free change and the stored price exceeds the gems; a free
        // change skips the gem check entirely.
        if(0 >= changeCount && price > PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem))
        {
            // 사운드
            BtnEffSound(AudioClipManager.eEffectAudioClip.Warning_clip);
            // 팝업
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughTear);
            return;
        }
        // 사운드
        BtnEffSound(AudioClipManager.eEffectAudioClip.Normal_clip);
        // 팝업
        LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo_byKey("ITEM_BTN_QUALITYCHANGE", "POP_QUALITYCHAGE_1", UI_Window_PopUp.EPopUpBtn.TwoBtn, Do_ChangeQuailty);

	}
    
	public void Retry_ChangeQuailty()
	{
		// Reloads the item first so that price and preview reflect the changed item before the
		// same checks run.
		SetItemInfo(net_ItemInfo);

		Try_ChangeQuailty();
	}

    void Do_ChangeQuailty()
	{
		LobbyManager.GetInstance().GetProtocolHandler().Send_MainOptionChange(net_ItemInfo.Serial);
		// Both groups stay hidden until UpdateArrowAnimation shows the retry group after the arrow
		// animation ends.
		go_Btns.SetActive(false);
		go_Retrys.SetActive(false);
	}

	public void Process_AfterDoChange(ItemInfo _net_ItemInfo)
	{
		isRetry = true;
        PlayArrowAnimation();
		PlayItemAnimation();
		net_ItemInfo = _net_ItemInfo;
	}
	
	public void GoBack()
	{
		LobbyManager.GetInstance().GetLobbyUIMgr().GoBack();
        StopAnimationBoth();
    }
    #endregion

	#region Animation
    void PlayArrowAnimation()
	{
        animArrowObj.SetActive(true);

		animArrow["OptionChange_Common"].wrapMode = WrapMode.Once;
		animArrow.Play("OptionChange_Common");
		isCheckArrow = true;
	}
    
	/// <summary>
	/// Polled every frame. WrapMode.Once lets isPlaying turn false when the clip ends, and clearing
	/// isCheckArrow makes the result step run only once per play.
	/// </summary>
	void UpdateArrowAnimation()
	{
		if (isCheckArrow && !animArrow.isPlaying)
		{
			animArrow.Stop();
            animArrowObj.SetActive(false);
            isCheckArrow = false;
            
			SetResultInfo(net_ItemInfo);
			SetPrice(net_ItemInfo.GetItemDbData());
		    go_Btns.SetActive(!isRetry);
		    go_Retrys.SetActive(isRetry);
        }
	}

	void PlayItemAnimation()
	{
		animItem.gameObject.SetActive(true);
		animItem["NewItemIcon"].wrapMode = WrapMode.Once;
		animItem.Play("NewItemIcon");
		BtnEffSound(AudioClipManager.eEffectAudioClip.Item_clip);

		isCheckItem = true;
		// 여기 넣는다. 큰 의미 없음
		Destroy(gameObject.audio);
	}
	
	void UpdateItemAnimation()
	{
		if (isCheckItem && !animItem.isPlaying)
		{
			animItem.Stop();
			animItem.gameObject.SetActive(false);
			isCheckItem = false;
        }
	}

	/// <summary>
	/// Called on open, close and GoBack so that no animation stays visible between uses.
	/// </summary>
	void StopAnimationBoth()
	{
		animItem.gameObject.SetActive(false);
		animArrowObj.SetActive(false);

		animItem.Stop();
		animArrow.Stop();
	}
    #endregion
    
	void BtnEffSound(AudioClipManager.eEffectAudioClip _clip)
	{
		if (MonoSingleton<AudioClipManager>.instance != null)
		{
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
		}
	}
}
