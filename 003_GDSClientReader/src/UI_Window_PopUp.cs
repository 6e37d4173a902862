/*
 * A single lobby message box that is used in two ways. SetPopUp with a POPUP value fills the
 * title, text and buttons from a fixed table and gives OK a built-in action per type. The string
 * overloads instead take caller texts plus OK, Cancel and ESC callbacks. Every button handler
 * first closes the window, which resets the type and callbacks, and then runs the saved callback;
 * OK with no callback runs the type's default action. One overload also re-formats its text every
 * frame while a hot-time event is found for its event type.
 */
using UnityEngine;

public class UI_Window_PopUp : UI_WindowLobbyBase
{
    /// <summary>
    /// These are the labels on the OK button of each button layout; SetOKBtnText writes the same
    /// text to all of them.
    /// </summary>
    [SerializeField]
    UILabel[] TextOKs;
    /// <summary>
    /// These are the labels on the Cancel button of each layout, written together by
    /// SetCancelBtnText.
    /// </summary>
    [SerializeField]
    UILabel[] TextCancles;

    public enum POPUP
    {
        None = 0,
        ResetChallengePoint = 1,    //Challenge Mode
        NotEnoughGold = 2,
        NotEnoughScenarioBattery = 3,
        NotEnoughTear = 4,
        ItemLevelUpWarning_Grade = 5,
        ItemLevelUpWarning_Level = 6,
        ItemEvolution = 7,
        ItemSell = 8,
        CombatResult_Rechoice = 9,
        NotEnoughtTrainTicket = 10,
        ReadyTrainOccupy = 11,   //점령함.
        Train_CanNotFight = 12,
        AppQuit = 13,
        NotEnoughTeamLv = 14,
        ChangeItem = 15,
        NotEnoughChallenge = 16,
        UpdateSoon = 17,
        OverflowItemCount = 18,
        OverflowCostumeCount = 19,
        NotEnoughEnterChallange = 20,
        MODE_TRAIN = 21,
        NotEnoughSpecialBattery = 22,   //보스소탕 (도전모드) 에너지 부족
        OverflowFriendPoint = 23,
    }


    /// <summary>
    /// The values double as indexes into Buttons, and DrawBtns shows only the entry whose index
    /// equals the chosen value.
    /// </summary>
    public enum EPopUpBtn
    {
        OneBtn = 0,
        TwoBtn = 1,
        GemBtn = 2,
    }

    /// <summary>
    /// Holds the type of the open enum popup. It is None after a close, and OnOk reads it to pick a
    /// default action.
    /// </summary>
    POPUP _ePopUp = POPUP.None;
    int _Param1 = 0;
    bool _Initialized = false;

    public UILabel TextContent;
    public UILabel TextTitle;
    public UILabel TextGem;

    UILabel _Text;
    UILabel _TextWithGold;
    UILabel _GoldNum;

    /// <summary>
    /// These callbacks are set only by the string overloads and are cleared on every close.
    /// </summary>
    EventDelegate.Callback fnOKEvent;
    EventDelegate.Callback fnCancelEvent;
    EventDelegate.Callback fnESCEvent;


    /// <summary>
    /// This flag and the three fields after it belong to the event-type overload and let Update
    /// re-format its text. CleanUpdateEventProperty resets them on close.
    /// </summary>
    bool IsUpdateEventType = false;
    PlayerData.Event_Type _eventType;
    int UpdateUseSubParam;
    string ShowSubText = null;
    public GameObject[] Buttons;

    void Awake()
    {
        SetWindowID(DefineLobbyUI.LobbyWindowID.MessageBox);
    }

    public override void CloseWindow()
    {
        // The sound plays first, then the type and callbacks are cleared so that stale ones are
        // not left for the next popup.
        PopUpBtnSound();
        _ePopUp = POPUP.None;

        fnOKEvent = null;
        fnCancelEvent = null;
        fnESCEvent = null;
        base.CloseWindow();

        CleanUpdateEventProperty();
    }

    /// <summary>
    /// Function: Set UI, Event
    /// </summary>
    public void OnOk()
    {
        // The callback and type are copied before CloseWindow wipes them. The callback runs after
        // the close, so it can open another popup without that popup being closed again here.
        EventDelegate.Callback fnBtn = fnOKEvent; //Event talk            
        POPUP tmp = _ePopUp;
        CloseWindow();
        if (null != fnBtn)
        {
            fnBtn();
        }
        else
        {
            // These default OK actions are used only when no callback was given. Types without a
            // case, such as NotEnoughTeamLv, just close.
            switch (tmp)
            {
                case POPUP.NotEnoughGold:
                    LobbyManager.GetInstance().GetLobbyUIMgr().GoToShop(new object[] { GDE_ShopCategory.GDE_ShopCategory_Gold });
                    break;
                case POPUP.NotEnoughScenarioBattery:
                case POPUP.NotEnoughSpecialBattery:
                    LobbyManager.GetInstance().GetLobbyUIMgr().GoToShop(new object[] { GDE_ShopCategory.GDE_ShopCategory_Battery });
                    break;
                // Opens the lobby gem shop when a lobby exists, and otherwise the in-game shop
                // during combat.
                case POPUP.NotEnoughTear:
                    if (LobbyManager.IsValid())
                    {
                        LobbyManager.GetInstance().GetLobbyUIMgr().GoToShop(new object[] { GDE_ShopCategory.GDE_ShopCategory_Gem });
                    }

                    else if (CombatManager.IsValid())
                    {
                        CombatManager.GetInstance().GetCombatUIMgr().OpenInGameShop(true);
                    }

                    break;
                case POPUP.AppQuit:
                    MonoSingleton<UI_Manager>.instance.OnApplicationQuit();
                    break;
                case POPUP.NotEnoughtTrainTicket:
                    // Confirming the ticket popup asks the server to reset tickets; SetPopUp
                    // showed the gem cost for this.
                    LobbyManager.GetInstance().GetProtocolHandler().Send_TrainCenter_ResetTicket();
                    break;
                case POPUP.ReadyTrainOccupy:
                    // Confirming occupation sends the duel request, which completes the path
                    // started by the room detail and private ship panels.
                    LobbyManager.GetInstance().GetProtocolHandler().Send_TrainCenter_RequestDuel();
                    break;
                case POPUP.Train_CanNotFight:
                    break;
                case POPUP.ChangeItem:
                    UI_Window_InvenItemDesc desc = (UI_Window_InvenItemDesc)LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.ItemInfo_Inven);
                    desc.cItemChangePopup.Send_ChangeItemClass();
                    break;
                case POPUP.ItemSell:
                    UI_Window_InvenItemDesc itemDesc = (UI_Window_InvenItemDesc)LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.ItemInfo_Inven);
                    itemDesc.SellItem();
                    break;
                case POPUP.OverflowItemCount:
                    LobbyManager.GetInstance().GetLobbyUIMgr().GoToInventory_Bag_AllSellMode();
                    break;
                case POPUP.OverflowCostumeCount:
                    LobbyManager.GetInstance().GetLobbyUIMgr().GoToInventory_Costume();
                    break;
            }
        }
    }

    public void OnCancel()
    {
        // Like OnOk, the callback is saved before closing; Cancel has no default action.
        EventDelegate.Callback fnBtn = fnCancelEvent; //Event talk            

        CloseWindow();

        if (null != fnBtn)
            fnBtn();
    }

    /// <summary>
    /// Function: Event
    /// </summary>
    public void OnESC()
    {
        EventDelegate.Callback fnBtn = fnESCEvent; //Event talk            

        CloseWindow();

        if (null != fnBtn)
            fnBtn();
    }


    /// <summary>
    /// Function : Call at code
    /// </summary>
    public void SetPopUp(POPUP ePopUp, int iParam = 0)
    {
        if (POPUP.None == ePopUp)
        {
            // None works as a close request.
            CloseWindow();
            return;
        }

        _ePopUp = ePopUp;
        OpenWindow();

        EPopUpBtn ePopUpBtnType = EPopUpBtn.OneBtn;
        // The button texts are reset on every call because the overflow cases replace OK with an
        // inventory label.
        SetBtnText(Localization.Get("OK"), Localization.Get("CANCEL"));

        switch (_ePopUp)
        {
            case POPUP.AppQuit:
                TextTitle.text = Localization.Get("POP_TITLE_GAMEEXIT");
                TextContent.text = Localization.Get("POP_EXPLIAN_GAMEEXIT");
                ePopUpBtnType = EPopUpBtn.TwoBtn;
                break;

            case POPUP.NotEnoughGold: //골드 부족.                
                TextTitle.text = Localization.Get("POP_TITLE_ITEM_NONE_GOLD");
                TextContent.text = Localization.Get("POP_EXPLIAN_LACKGOLD");
                ePopUpBtnType = EPopUpBtn.TwoBtn;
                break;

            case POPUP.NotEnoughScenarioBattery: //스츄저리 KeyNo 부족.                
                TextTitle.text = Localization.Get("POP_TITLE_SENARIO_LACKKEY");
                TextContent.text = Localization.Get("POP_EXPLIAN_LACKKEY");
                ePopUpBtnType = EPopUpBtn.TwoBtn;
                break;

            case POPUP.NotEnoughSpecialBattery: //keyno 부족                
                TextTitle.text = Localization.Get("POP_TITLE_SPECIAL_LACKKEY");
                TextContent.text = Localization.Get("POP_EXPLIAN_SPECIAL_LACKKEY");
                ePopUpBtnType = EPopUpBtn.TwoBtn;
                break;

            case POPUP.NotEnoughTear:
                TextTitle.text = Localization.Get("POP_TITLE_ITEM_NONE_GEM");
                TextContent.text = Localization.Get("POP_EXPLIAN_LACKGEM");
                ePopUpBtnType = EPopUpBtn.TwoBtn;
                break;

            case POPUP.NotEnoughTeamLv:
                TextTitle.text = Localization.Get("POP_DESC_OPENCONTENTS_NAME");
                TextContent.text = string.Format(Localization.Get("POP_DESC_OPENCONTENTS"), iParam);
                ePopUpBtnType = EPopUpBtn.OneBtn;
                break;

            case POPUP.NotEnoughChallenge:
                TextTitle.text = Localization.Get("POP_POINTSHOP_BUY_FAIL");
                TextContent.text = Localization.Get("POP_POINTSHOP_BUY_FAIL_EXPLIAN");
                ePopUpBtnType = EPopUpBtn.OneBtn;
                break;
            case POPUP.ChangeItem:
                TextTitle.text = Localization.Get("POP_TITLE_ITEMCLASSCHANGE");
                TextContent.text = string.Format(Localization.Get("POP_DESC_ITEMCLASSCHANGE"));
                ePopUpBtnType = EPopUpBtn.TwoBtn;
                break;
            case POPUP.UpdateSoon:
                TextTitle.text = Localization.Get("TITLE_UPDATESOON");
                TextContent.text = Localization.Get("TITLE_UPDATESOON");
                ePopUpBtnType = EPopUpBtn.OneBtn;
                break;
            case POPUP.ItemSell:
                TextTitle.text = Localization.Get("POP_TITLE_SELL");
                TextContent.text = Localization.Get("POP_DESC_SELL_3");
                ePopUpBtnType = EPopUpBtn.OneBtn;
                break;
            case POPUP.NotEnoughtTrainTicket:
                TextTitle.text = "탐사선 승차권이 부족합니다.";
                TextContent.text = "\n초기화 하시겠습니까?";

                // Uses fixed Korean texts and puts the gem cost from the game DB on the gem button
                // layout.
                TextGem.text = GameDB.GetInstance().TrainTicketResetGem.ToString();
                ePopUpBtnType = EPopUpBtn.GemBtn;
                break;
            case POPUP.ReadyTrainOccupy:
                // Fixed Korean texts ask the player to confirm occupying the ship. They warn that
                // a ship already occupied is released and its accumulated reward is collected.
                TextTitle.text = "해당 탐사선을 점령하시겠습니까?";
                TextContent.text = "탐사선을 점령하면 이미 점령하고 있던 다른탐사선은 점령이 해제되고, 누적되었던 보상을 획득합니다.";

                ePopUpBtnType = EPopUpBtn.TwoBtn;
                break;
            case POPUP.Train_CanNotFight:
                TextTitle.text = "경고";
                TextContent.text = "전투가 진행 중이므로 공격할 수 없습니다.\n잠시 후, 다시 시도하세요.";
                ePopUpBtnType = EPopUpBtn.OneBtn;
                break;
            case POPUP.OverflowItemCount:
                TextTitle.text = Localization.Get("POP_TITLE_INVEN_FULL");
                TextContent.text = Localization.Get("POP_DESC_INVEN_FULL");
                ePopUpBtnType = EPopUpBtn.TwoBtn;
                SetBtnText(Localization.Get("GOTO_INVENTORY"), Localization.Get("CANCEL"));
                break;
            case POPUP.OverflowCostumeCount:
                TextTitle.text = Localization.Get("POP_TITLE_COSTUME_FULL");
                TextContent.text = Localization.Get("POP_DESC_COSTUME_FULL");
                ePopUpBtnType = EPopUpBtn.TwoBtn;
                SetBtnText(Localization.Get("GOTO_INVENTORY"), Localization.Get("CANCEL"));
                break;
            case POPUP.NotEnoughEnterChallange:
                TextTitle.text = Localization.Get("POP_NAME_CHALLENGERESETINFO");
                TextContent.text = Localization.Get("POP_DESC_CHALLENGERESETINFO");
                ePopUpBtnType = EPopUpBtn.OneBtn;
                break;
            case POPUP.MODE_TRAIN:
                TextTitle.text = Localization.Get("NAME_MODE_TRAIN");
                TextContent.text = Localization.Get("POP_DESC_UPDATESOON");
                ePopUpBtnType = EPopUpBtn.OneBtn;
                break;
            case POPUP.OverflowFriendPoint:
                TextTitle.text = Localization.Get("POP_TITLE_FRIENDPOINT_FULL");
                TextContent.text = Localization.Get("POP_DESC_FRIENDPOINT_FULL");
                ePopUpBtnType = EPopUpBtn.OneBtn;
                break;
        }

        // The buttons are drawn last, so the layout chosen by the case replaces the one-button
        // default.
        DrawBtns(ePopUpBtnType);
    }

    void SetOKBtnText(string txt)
    {
        foreach (UILabel text in TextOKs)
        {
            text.text = txt;
        }
    }

    void SetCancelBtnText(string txt)
    {
        foreach (UILabel text in TextCancles)
        {
            text.text = txt;
        }
    }

    void SetBtnText(string okTxt, string canleTxt)
    {
        SetOKBtnText(okTxt);
        SetCancelBtnText(canleTxt);
    }

    public POPUP GetPopUpType()
    {
        return _ePopUp;
    }

    void DrawBtns(EPopUpBtn eBtn)
    {
        for (int i = 0; i < Buttons.Length; i++)
        {
            // E.g. TwoBtn (1) activates Buttons[1] and deactivates every other entry, so the array
            // order must match EPopUpBtn.
            Buttons[i].SetActive(eBtn == (EPopUpBtn)i);
        }
    }

    /// <summary>
    /// Call at code
    /// </summary>
    public void SetPopUp(string _mainText, string _subText, EPopUpBtn _btnNum, /* event_callback_type_1 */ EventDelegate.Callback _okBtnCallBack, /* event_callback_type_2 */ EventDelegate.Callback _cancelBtnCallBack, /* event_call_back_type_3 */ EventDelegate.Callback _escBtnCallBack)
    {
        // This overload leaves _ePopUp untouched, so OK relies on the given callback rather than
        // on a type default.
        SetBtnText(Localization.Get("OK"), Localization.Get("CANCEL"));
        TextTitle.text = _mainText;
        TextContent.text = _subText;

        fnOKEvent = _okBtnCallBack;
        fnCancelEvent = _cancelBtnCallBack;
        fnESCEvent = _escBtnCallBack;

        DrawBtns(_btnNum);
        OpenWindow();
    }

    public void SetPopUp(string _mainText, string _subText, EPopUpBtn _btnNum, /* event_callback_type_1 */ EventDelegate.Callback _okBtnCallBack, /* event_callback_type_2 */ EventDelegate.Callback _cancelBtnCallBack, /* event_call_back_type_3 */ EventDelegate.Callback _escBtnCallBack, string OkBtnText, string CancleBtnText)
    {
        // The base overload runs first because it resets the texts to OK/CANCEL; the custom button
        // texts are applied after it.
        SetPopUp(_mainText, _subText, _btnNum, _okBtnCallBack, _cancelBtnCallBack, _escBtnCallBack);
        SetBtnText(OkBtnText, CancleBtnText);
    }

    public void SetPopUp_ByLocalizationKey(string _mainKey, string _subKey, EPopUpBtn _btnNum, /* event_callback_type_1 */ EventDelegate.Callback _okBtnCallBack, /* event_callback_type_2 */ EventDelegate.Callback _cancelBtnCallBack, /* event_call_back_type_3 */ EventDelegate.Callback _escBtnCallBack)
    {
        // Each key is shown as literal text when it has no localization entry.
        SetPopUp(Localization.Exists(_mainKey) ? Localization.Get(_mainKey) : _mainKey,
            Localization.Exists(_subKey) ? Localization.Get(_subKey) : _subKey,
            _btnNum, _okBtnCallBack, _cancelBtnCallBack, _escBtnCallBack);
    }


    void PopUpBtnSound()
    {
        // A set first-click flag suppresses this one sound and is consumed. The lobby flag is
        // checked before the GameController flag, and at most one flag is consumed per call.
        if (LobbyManager.IsValid())
        {
            LobbyUIManager tLobbyUImgr = LobbyManager.GetInstance().GetLobbyUIMgr();
            if (tLobbyUImgr != null && tLobbyUImgr.FirstClickSound)
            {
                tLobbyUImgr.FirstClickSound = false;
                return;
            }
        }


        if (GameController.InitButtonSound == true)
        {
            GameController.InitButtonSound = false;
            return;
        }

        if (MonoSingleton<AudioClipManager>.instance != null)
        {
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Normal_clip);
        }
    }


    public void SetPopUp(string _mainText, string _subText, UI_Window_PopUp.EPopUpBtn _btnNum, /* event_callback_type_1 */ EventDelegate.Callback _okBtnCallBack, /* event_callback_type_2 */ EventDelegate.Callback _cancelBtnCallBack, /* event_call_back_type_3 */ EventDelegate.Callback _escBtnCallBack, PlayerData.Event_Type _type)
    {
        // Marks the popup for per-frame text updates. The subtext is kept as a format string with
        // one placeholder for the price.
        IsUpdateEventType = true;
        SetBtnText(Localization.Get("OK"), Localization.Get("CANCEL"));
        TextTitle.text = _mainText;

        string subText = string.Empty;
        ShowSubText = _subText;
        PlayerData.Event_Type eType = _type;
        switch (eType)
        {
            // Only the challenge-stage reset price has a value source, a DB constant. Other types
            // keep the previous UpdateUseSubParam.
            case PlayerData.Event_Type.ET_ChallengeStageResetPrice:
                UpdateUseSubParam = GameDB.GetInstance().FindConstance("DuelEnterMaxCountResetGem"); break;
        }
        // Without a hot-time event the raw value fills the placeholder. With one, the value from
        // Get_HotTimeEventCalcParamMinus is used instead.
        if (PlayerData.gPlayerData.GetHotTimeEvent(_eventType) == null)
        {
            subText = string.Format(_subText, UpdateUseSubParam);
        }
        else
        {
            subText = string.Format(ShowSubText, PlayerData.gPlayerData.Get_HotTimeEventCalcParamMinus(UpdateUseSubParam, PlayerData.Event_Type.ET_ChallengeStageResetPrice));
        }

        fnOKEvent = _okBtnCallBack;
        fnCancelEvent = _cancelBtnCallBack;
        fnESCEvent = _escBtnCallBack;
        _eventType = _type;

        TextContent.text = subText;

        DrawBtns(_btnNum);
        OpenWindow();
    }

    void Update()
    {
        UpdateEventTypeParam();
    }

    void UpdateEventTypeParam()
    {
        // Runs every frame while the event overload is active and re-formats the text whenever a
        // hot-time event is found. Only the challenge-stage reset price is handled.
        if (IsUpdateEventType)
            if (PlayerData.gPlayerData.GetHotTimeEvent(_eventType) != null)
            {
                switch (_eventType)
                {
                    case PlayerData.Event_Type.ET_ChallengeStageResetPrice:
                        TextContent.text = string.Format(ShowSubText, PlayerData.gPlayerData.Get_HotTimeEventCalcParamMinus(UpdateUseSubParam, PlayerData.Event_Type.ET_ChallengeStageResetPrice)); break;
                }
            }
    }

    void CleanUpdateEventProperty()
    {
        // Called from CloseWindow after the base close.
        IsUpdateEventType = false;
        ShowSubText = null;
        _eventType = PlayerData.Event_Type.ET_None;
    }

}
