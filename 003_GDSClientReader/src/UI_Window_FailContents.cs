/*
 * A lobby window shown after a failed stage, with a description and an optional link button to
 * lobby content. SetFailContents turns the lobby-return reason into a dungeon type and looks up
 * the table row for that type and stage. From that row it builds a FailContens with the link
 * label, click delegate, button count and description. SetShowFailContents then writes the labels,
 * swaps the link delegate onto the button and lays the buttons out. OK returns to the lobby with
 * CheckFailContents set. Each Go method opens one lobby screen; the challenge window cached in
 * Start serves the PVP, raid and time-attack links.
 */
using UnityEngine;

public class UI_Window_FailContents : UI_WindowLobbyBase
{
    [SerializeField]
    private UILabel _labelTitle;

    [SerializeField]
    private UILabel _labelDesc;

    [SerializeField]
    private GameObject _btnOK;

    [SerializeField]
    private GameObject _btnLink;
    [SerializeField]
    private UILabel _labelBtnLink;

    [SerializeField]
    private GameObject _btnParent;

    /// <summary>
    /// The GameButton on _btnLink, fetched again on each SetBtnClick call.
    /// </summary>
    private GameButton _btnObj;
    /// <summary>
    /// The delegate last added to the link button, kept so it can be removed before the next one is
    /// added.
    /// </summary>
    private EventDelegate _delegate;

    private GDS_ClientDefine.GDS_FailContents _DB_FailContents;
    /// <summary>
    /// The content built by the latest SetFailContents call; SetBtnClick reads it.
    /// </summary>
    private FailContens _FailContents;

    /// <summary>
    /// Target of GoPVP, GoRaid and GoTimeAttack. It is filled in Start only if not already set.
    /// </summary>
    private UI_Window_ChallengeStageSelect _challengeWindow;

    private ButtonType _btnType = ButtonType.Two;

    void Awake()
    {
        SetWindowID(DefineLobbyUI.LobbyWindowID.FailContents);
    }

    void Start()
    {
        if (_challengeWindow == null)
            _challengeWindow = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.ChallengeWorldMap) as UI_Window_ChallengeStageSelect;
    }

    public override void CloseWindow()
    {
        base.CloseWindow();
    }

    public override void CloseWindow_GoBack()
    {
        base.CloseWindow_GoBack();
    }

    public void OnClickOK()
    {
        // CheckFailContents is set before StartLobby(true) runs, so the flag is already in place
        // when the lobby starts.
        CloseWindow_GoBack();
        LobbyManager.GetInstance().CheckFailContents = true;
        LobbyManager.GetInstance().StartLobby(true);        
    }

    public void SetFailContents(PlayerData.GoToLobbyReason reason, PlayerData.GoToLobbyState state, int stageID)
    {
        // A null result, for reasons with no dungeon type, leaves every label and button
        // unchanged.
        _FailContents = GetFailContents(reason, state, stageID);
        SetShowFailContents(_FailContents);
    }

    private FailContens GetFailContents(PlayerData.GoToLobbyReason reason, PlayerData.GoToLobbyState state, int stageID)
    {
        // Reasons that map to GDE_DungeonType_None get no content, and null is returned.
        GDE_DungeonType type = UI_Helper.ConvertCheckReason(reason);

        if (type != GDE_DungeonType.GDE_DungeonType_None)
        {
            FailContens data = new FailContens();
            GDS_ClientDefine.GDS_FailContents tmp = GameDB.GetInstance().FindFailContents(type, stageID);
            // With no table row for this type and stage, an empty FailContens is still returned
            // with its fields left at their defaults.
            if (tmp != null)
            {
                // Label, delegate and button count all come from the row's LinkType. The
                // description stays a raw key and is localized in SetShowFailContents.
                data.linkName = Localization.Get(GetLinkLabel(tmp.LinkType));
                data.delgateEvent = GetEventDelegate(tmp.LinkType);
                data.btnType = CheckButtonType(tmp.LinkType);
                data.desc = tmp.DescText;
            }
            return data;
        }
        return null;
    }

    private string GetLinkLabel(GDE_LinkContents _link)
    {
        // Maps each link type to a localization key; None and unlisted values give an empty key.
        switch(_link)
        {
            case GDE_LinkContents.GDE_LinkContents_ActiveSkill:
                return "ACTIVE_SKILL";
            case GDE_LinkContents.GDE_LinkContents_PassiveSkill:
                return "PASSIVE_SKILL";
            case GDE_LinkContents.GDE_LinkContents_Duel:
                return "NAME_DUEL_1";
            case GDE_LinkContents.GDE_LinkContents_Inventory:
                return "INVENTORY";
            case GDE_LinkContents.GDE_LinkContents_Metaforce:
                return "METAFORCE";
            case GDE_LinkContents.GDE_LinkContents_None:
                return string.Empty;
            case GDE_LinkContents.GDE_LinkContents_SoloRaid:
                return "NAME_MODE_SOLORAID";
            case GDE_LinkContents.GDE_LinkContents_SpecialStage:
                return "NAME_MODE_SPECIAL";
            case GDE_LinkContents.GDE_LinkContents_StoryStage:
                return "WORLDMAP";
            case GDE_LinkContents.GDE_LinkContents_TimeAttack:
                return "NAME_TIMEATTACK_1";
            default:
                return string.Empty;
        }
    }
    private EventDelegate GetEventDelegate(GDE_LinkContents _link)
    {
        // Wraps the matching Go method in an EventDelegate; None and unlisted types give null.
        switch(_link)
        {
            case GDE_LinkContents.GDE_LinkContents_ActiveSkill:
                return new EventDelegate(GoSkill);
            case GDE_LinkContents.GDE_LinkContents_PassiveSkill:
                return new EventDelegate(GoCommonSkill);
            case GDE_LinkContents.GDE_LinkContents_Duel:
                return new EventDelegate(GoPVP);
            case GDE_LinkContents.GDE_LinkContents_Inventory:
                return new EventDelegate(GoInventory);
            case GDE_LinkContents.GDE_LinkContents_Metaforce:
                return new EventDelegate(GoMetaforce);
            case GDE_LinkContents.GDE_LinkContents_SoloRaid:
                return new EventDelegate(GoRaid);
            case GDE_LinkContents.GDE_LinkContents_SpecialStage:
                return new EventDelegate(GoSpecialStage);
            case GDE_LinkContents.GDE_LinkContents_StoryStage:
                return new EventDelegate(GoStory);
            case GDE_LinkContents.GDE_LinkContents_TimeAttack:
                return new EventDelegate(GoTimeAttack);
            case GDE_LinkContents.GDE_LinkContents_None:
                return null;
            default:
                return null;
        }
    }

    private ButtonType CheckButtonType(GDE_LinkContents _link)
    {
        // Only None gives a single button (OK alone). Every other value, unlisted ones included,
        // shows both OK and the link.
        switch(_link)
        {
            case GDE_LinkContents.GDE_LinkContents_None:
                return ButtonType.One;
            default:
                return ButtonType.Two;
        }
    }

    public void OnClickLink()
    {
                
    }

    private void SetSortBtn(ButtonType type)
    {
        switch (type)
        {
            case ButtonType.One:
                _btnOK.SetActive(true);
                _btnLink.SetActive(false);
                break;
            case ButtonType.Two:
                _btnOK.SetActive(true);
                _btnLink.SetActive(true);
                break;
        }

        // Gathers the active children of _btnParent in sibling order after the toggles above, so a
        // hidden link button is left out of the layout.
        System.Collections.Generic.List<Transform> _listBTN = new System.Collections.Generic.List<Transform>();

        for(int i = 0 ; i < _btnParent.transform.childCount; i++)
        {
            Transform cell = _btnParent.transform.GetChild(i);
            if (cell.gameObject.activeSelf)
                _listBTN.Add(cell);
        }

        // Spaces buttons 168 units apart, centred on x = 0. Two buttons give a jumpHalf of 84 and
        // positions -84 and 84; one button gives 0 and sits at the centre.
        float jumpPos = 168f;
        float jumpHalf = jumpPos * (_listBTN.Count-1) * 0.5f;

        for(int i = 0; i < _listBTN.Count; i++)
        {
            _listBTN[i].transform.localPosition = new Vector3(-jumpHalf + (jumpPos * i), 0f , 0f);
        }
    }

    /// <summary>
    /// Each call replaces the previously added link delegate on the button's onClick list, so a
    /// reused window runs only the current link on the next click.
    /// </summary>
    private void SetBtnClick()
    {
        // When the link object is unassigned, the delegate, button and label all stay as they
        // were.
        if (_btnLink != null)
        {
            _btnObj = _btnLink.GetComponent<GameButton>();
            if (_delegate != null)
                _btnObj.onClick.Remove(_delegate);
            // Null when the link type is None or unlisted.
            _delegate = _FailContents.delgateEvent;
            _btnObj.onClick.Add(_delegate);
            _labelBtnLink.text = _FailContents.linkName;
        }
    }

    private void SetShowFailContents(FailContens _FailContents)
    {
        if (_FailContents != null)
        {
           _labelTitle.text = _FailContents.title;
           // desc holds the table's text key, and it is localized here.
           _labelDesc.text = Localization.Get(_FailContents.desc);
            SetBtnClick();
            SetSortBtn(_FailContents.btnType);
        }
    }
    #region GoFunction
    private void GoInventory()
    {
        CloseWindow();
        UI_InventoryBag uiInvenbag = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.Inventory) as UI_InventoryBag;
        //setting slotview.
        UI_EquipSlotWindow uiSlot = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.EquipSlot) as UI_EquipSlotWindow;
        uiSlot.SetEquipSlotView(UI_EquipSlotWindow.ViewMode.Normal);
        uiSlot.SetStatWindowMode(false);
        // MainCharacterID is cast directly to GDE_ClassType to find the slot that gets selected.
        uiSlot.OnChangeSelectedChar(PlayerData.gPlayerData.FindSlot_ByClass((GDE_ClassType)PlayerData.gPlayerData.PlayerInfo.MainCharacterID));

        // The slot window is set to normal view with stats off, and the bag to normal view, before
        // the bag screen opens.
        uiInvenbag.SetViewMode(UI_InventoryBag.ViewMode.Normal);
        LobbyManager.GetInstance().GetLobbyUIMgr().GoToInventory_Bag(0ul, 0ul);
    }
    private void GoSkill()
    {
        CloseWindow();
        LobbyManager.GetInstance().GetLobbyUIMgr().GoToSkill();
    }
    private void GoCommonSkill()
    {
        CloseWindow();
        LobbyManager.GetInstance().GetLobbyUIMgr().GoToSkill(DefineLobbyUI.LobbyWindowID.Skill_Common);
    }
    private void GoMetaforce()
    {
        // Unlike the other Go methods, this one closes the window only after its checks; a missing
        // open-content row does nothing and leaves the window open.
        GDS_ClientDefine.GDS_OpenContents _data = GameDB.GetInstance().FindOpenContents(GDE_OpenContents.GDE_OpenContents_Metaforce);
        if (_data != null)
        {
            // Below the required team level, a popup shows that level and the window stays. At or
            // above it, base.CloseWindow runs and the Metaforce screen opens.
            if (_data.ReqTeamLv > PlayerData.gPlayerData.PlayerInfo.AccountLv)
            {
                LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughTeamLv, _data.ReqTeamLv);
                return;
            }
            else
            {
                base.CloseWindow();
                LobbyManager.GetInstance().GetLobbyUIMgr().GoToMetaForce();
            }
        }
    }
    private void GoPVP()
    {
        CloseWindow();
        // Uses the window cached in Start, so these three links depend on it being found by then.
        _challengeWindow.GoPVP();       
    }
    private void GoRaid()
    {
        CloseWindow();
        _challengeWindow.GoBossRaid();
    }
    private void GoSpecialStage()
    {
        CloseWindow();
        LobbyManager.GetInstance().GetLobbyUIMgr().GoToSpecialMap();
    }
    private void GoStory()
    {
        CloseWindow();
        LobbyManager.GetInstance().GetLobbyUIMgr().GoToScenarioMap();
    }
    private void GoTimeAttack()
    {
        CloseWindow();
        _challengeWindow.GoInfiniteChallenge();
    }
    #endregion
}
