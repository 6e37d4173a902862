/*
 * Rerolls an item's sub options with the same flow as the main-option window. SetItemInfo fills
 * the main and sub panels, passes the sub option count to the result panel and sets the price.
 * Try_ChangeQuailty checks free changes or gems and asks for confirmation; the callback sends the
 * request and hides both button groups. Process_SuccessSubOptionChange starts the animations. When
 * the arrow clip ends, Update shows net_ItemInfo in the result panel, updates the price and
 * reveals the retry buttons.
 */
using UnityEngine;
using NetworkData;
public class UI_Window_SubOptionChange : UI_WindowLobbyBase 
{
	/// <summary>
	/// The success handler does not replace this item; the result panel reads whatever it holds
	/// when the arrow animation ends.
	/// </summary>
	ItemInfo net_ItemInfo;

	int price;
    
	[SerializeField]	UI_ItemInfo_Main Info_Main;
	[SerializeField]	UI_ItemInfo_Sub Info_Sub;
	[SerializeField]	UI_ItemInfo_Sub Info_Sub_Result;

	[SerializeField]	GameObject go_Btns;
	[SerializeField]	UILabel label_BtnPrice;
	[SerializeField] UISprite Sprite_BtnPrice;

	[SerializeField]	GameObject go_Retrys;
	[SerializeField]	UILabel label_RetryPrice;
	[SerializeField]	UISprite Sprite_RetryPrice;
	
    [SerializeField]    Animation anim;
    [SerializeField]    Animation animArrow;
	[SerializeField]    Animation animItem;
    [SerializeField]    GameObject animArrowObj;

    bool isCheckArrow;
	bool isCheckItem;

	bool isRetry;
    
	void Awake()
	{
		SetWindowID(DefineLobbyUI.LobbyWindowID.ChangeSubOption);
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
        StopAnimationBoth();

        isRetry = false;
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
		Info_Sub.SetItemInfo(_net_ItemInfo);
	}
	    
    void SetPreviewInfo(ItemInfo _net_ItemInfo)
	{
		if (_net_ItemInfo == null) return;
        
        // Only the number of the item's sub options reaches the result panel here, not their
        // values.
        Info_Sub_Result.SetItemInfo_Random(_net_ItemInfo.subAvils.Length);
	}

	void SetPrice(GDS_ClientDefine.GDS_Item _db_ItemInfo)
	{
		if (_db_ItemInfo == null) return;

		// Free sub-option changes are spent before gems; while any remain, the buttons show the
		// change icon and the remaining count in white.
		int changeCount = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_SubOptionChange);
        
		// 유료
		if (0 >= changeCount)
		{
			// Normal and None grades have no case, so for them price keeps its last stored value,
			// which is 0 if none was set.
			switch (_db_ItemInfo.ItemGrade)
			{
                case GDE_ItemGrade.GDE_ItemGrade_Magic:
                    price = GameDB.GetInstance().FindConstance("SubOptionChangeGemMagic");
					break;
                case GDE_ItemGrade.GDE_ItemGrade_Rare:
                    price = GameDB.GetInstance().FindConstance("SubOptionChangeGemRare");
					break;
                case GDE_ItemGrade.GDE_ItemGrade_Unique:
                    price = GameDB.GetInstance().FindConstance("SubOptionChangeGemUnique");
					break;
                case GDE_ItemGrade.GDE_ItemGrade_Legendary:
                    price = GameDB.GetInstance().FindConstance("SubOptionChangeGemLegend");
					break;
			}

			Sprite_BtnPrice.spriteName = "Icon_Gem_1";
			Sprite_RetryPrice.spriteName = "Icon_Gem_1";
			label_BtnPrice.text = price.ToString();
			label_RetryPrice.text = price.ToString();

			// Red when the price exceeds the gems held, for example a price of 30 with 20 gems.
			bool isEnough = (price <= PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem)) ? true : false;
			Color color = (isEnough) ? UI_Helper.WhiteColor : UI_Helper.RedColor;
			label_BtnPrice.color = color;
			label_RetryPrice.color = color;
		}
		// 무료 횟수 쓰기
		else
		{
			Sprite_BtnPrice.spriteName = "Icon_Change_2";
			Sprite_RetryPrice.spriteName = "Icon_Change_2";
			label_BtnPrice.text = changeCount.ToString();
			label_RetryPrice.text = changeCount.ToString();

			label_BtnPrice.color = UI_Helper.WhiteColor;
			label_RetryPrice.color = UI_Helper.WhiteColor;
		}
	}
    
    void SetResultInfo(ItemInfo _net_ItemInfo)
	{
		Info_Sub_Result.SetItemInfo(_net_ItemInfo);
	}
	#endregion

	#region BasicFunction
	public void Try_ChangeQuailty()
	{
		int changeCount = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_SubOptionChange);
        // Refused only when no free change remains and the stored price exceeds the gem balance.
        if(0 >= changeCount && price > PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem))
        {
            // 사운드
            BtnSoundEvent(AudioClipManager.eEffectAudioClip.Warning_clip);
            // 팝업
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughTear);
			// 재료 부족 사운드가 한번 재생되고 종료되지 않아서 발생하는 문제로 추정.
			Destroy(gameObject.audio);
            return;
        }
        // 사운드
        BtnSoundEvent(AudioClipManager.eEffectAudioClip.Normal_clip);
        // 팝업
        LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo_byKey("ITEM_BTN_OPTIONCHANGE", "DESC_ITEM_OPTIONCHANGE_CHECK", UI_Window_PopUp.EPopUpBtn.TwoBtn, Do_ChangeSubOption);
	}
    
	public void Retry_ChangeSubOption()
	{
		// Reloads the stored item so that the price and panels are current before the checks
		// repeat.
		SetItemInfo(net_ItemInfo);

		Try_ChangeQuailty();
	}

    void Do_ChangeSubOption()
	{
		LobbyManager.GetInstance().GetProtocolHandler().Send_SubOptionChange(net_ItemInfo.Serial);
		// Both groups stay hidden until the arrow animation ends and UpdateArrowAnimation shows
		// the retry group.
		go_Btns.SetActive(false);
		go_Retrys.SetActive(false);
	}
    
	public void Process_SuccessSubOptionChange()
	{
		// Set before the animations start so that the retry buttons, not the first ones, appear
		// when the arrow clip finishes.
		isRetry = true;
		PlayArrowAnimation();
		PlayItemAnimation();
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
		animArrow["OptionChange_Common"].wrapMode = WrapMode.Once;
		animArrow.Play("OptionChange_Common");
        animArrowObj.SetActive(true);

        isCheckArrow = true;
	}
    
	void UpdateArrowAnimation()
	{
		// Polled each frame. The clip plays once, so isPlaying drops to false at its end, and
		// clearing isCheckArrow keeps the result step to a single run.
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

        isCheckItem = true;

		BtnSoundEvent(AudioClipManager.eEffectAudioClip.Item_clip);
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
	/// Called from open, close and GoBack so that neither animation stays shown between uses.
	/// </summary>
	void StopAnimationBoth()
	{
		animItem.gameObject.SetActive(false);
		animArrowObj.SetActive(false);

		animItem.Stop();
		animArrow.Stop();
	}
    #endregion

    void BtnSoundEvent(AudioClipManager.eEffectAudioClip _clip)
	{
		if(MonoSingleton<AudioClipManager>.instance != null)
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
	}
}
