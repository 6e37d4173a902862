/*
 * Drives the story world map: picks which chapter to show, activates the matching chapter window
 * and fills its image, name, mode buttons and tint. OpenWindow chooses the starting chapter, using
 * the chapter from earlier navigation, else one derived from the last cleared stage, else the
 * first chapter, and then calls SetActiveChapter, which every chapter change goes through. Swipes
 * and the prev/next buttons follow GameDB's chapter order and remember the result in tempActiveID.
 * SetActMode decides which difficulty modes are open for the chapter and passes them to
 * modeSelect.
 */
using UnityEngine;

public class UI_Window_StageSelect : UI_WindowLobbyBase
{
	/// <summary>
	/// Chapter treated as the first one: it hides the previous button and is the default when
	/// nothing is cleared.
	/// </summary>
	private readonly int firstActiveID = 11;

    /// <summary>
    /// Read from GameDB in Awake; the next button is hidden on this chapter.
    /// </summary>
    private int LastChapter;

	public UI_WindowStageChapter[] StageWindow;

	private UI_WindowStageChapter ActiveChapterWindow;

	public int ActiveChapterID { get; private set; }

	public int ActiveActID { get; private set; }

	public UITexture ChapterImg;
	public GameObject BG_Decoration;

	public GameObject GoPreChapter;
	public GameObject GoNextChapter;

	public UILabel label_ChapterID;
	public UILabel label_ChapterName;

	public UI_ModeSelect modeSelect;
	private GDE_StageMode CurStageMode = GDE_StageMode.GDE_StageMode_Easy;
	
	/// <summary>
	/// bClear flags say a mode is unlocked by progress; bInit flags say the chapter has a stage
	/// pack for that mode.
	/// </summary>
	private bool bClearEasyMode;
	private bool bClearaNormalMode;
	private bool bClearHardMode;
	
	private bool bInitEasyMode;
	private bool bInitNormalMode;
	private bool bInitHardMode;

	[SerializeField]
	private Color[] ChapterColor;

	[SerializeField]
	private GameObject[] StageButtonList;

	/// <summary>
	/// Makes InitSelectedStage run only on the first OpenWindow.
	/// </summary>
	private bool bEnable		= false;

    // 한손가락 슬라이딩 체크
	private OneFingerSwipeModule swipe;

	/// <summary>
	/// Stays 0 until the player changes chapter; after that, reopening the map returns to that
	/// chapter.
	/// </summary>
	private int	tempActiveID				= 0;

	public void Awake()
	{
		SetWindowID(DefineLobbyUI.LobbyWindowID.WorldMap);

        LastChapter = GameDB.GetInstance().FindLastChapterID();
    }

	/// <summary>
	/// Adds a swipe module to this GameObject and configures it with the LobbyManager thresholds.
	/// </summary>
	public override void Init()
	{
		base.Init();

		LobbyManager _lobbyMgr = LobbyManager.GetInstance();

		// 한손가락 슬라이딩 체크
		swipe = gameObject.AddComponent<OneFingerSwipeModule>();

		if(null == swipe)
		{
			return;
		}

		swipe.Init(_lobbyMgr.Swipe_MinPixel , _lobbyMgr.Swipe_MaxPixel , _lobbyMgr.Swipe_MinTime , _lobbyMgr.Swipe_MaxTime);
    }

	void Update()
	{
		UpdateInput();
	}

    // 한손가락 슬라이딩 체크
    private void UpdateInput()
    {
		if(null == swipe)
        {
            return;
        }

		if ( LobbyManager.GetInstance().GetLobbyUIMgr().IsOpenTabWindow( DefineLobbyUI.LobbyWindowID.StageDescription ) )
			return;

		if ( (LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow( DefineLobbyUI.LobbyWindowID.MapDescription ) as UI_Window_MapDescription).IsOpen() )
			return;

        switch(swipe.GetSwipeUpDir())
        {
            case OneFingerSwipeModule.Dir._RIGHT:
                if(GoPreChapter.activeSelf)
                {
                    GoPreChapterEvent();
                }
                break;

            case OneFingerSwipeModule.Dir._LEFT:
                if(GoNextChapter.activeSelf)
                {
                    GoNextChapterEvent();
                }
                break;
        }
    }
	
	public override void OpenWindow()
	{
		if ( !bEnable )
		{
            PlayerData.gPlayerData.InitSelectedStage();

            bEnable = true;
		}

        int nMaximumStageIndex = PlayerData.gPlayerData.GetLastClearStage();
		
		if (0 == tempActiveID)
		{
			if (0 != nMaximumStageIndex)
			{
				GDS_ClientDefine.GDS_Stage EnteredStage = GameDB.GetInstance().FindStage(nMaximumStageIndex, GDE_StageMode.GDE_StageMode_Easy);

				if (null != EnteredStage)
				{
					// If the chapter of the last cleared stage has an Easy chapter clear, the map
					// opens on the next chapter; otherwise on that chapter.
					NetworkData.StageClearInfo _chapterClearInf = PlayerData.gPlayerData.FindChapterClearInfoMode(EnteredStage.Level_Index, GDE_StageMode.GDE_StageMode_Easy);

					if (null != _chapterClearInf)
					{
						ActiveChapterID = GameDB.GetInstance().FindNextChapter(EnteredStage.Level_Index);
					}
					else
					{
						ActiveChapterID = EnteredStage.Level_Index;
					}
				}
				else
				{
					ActiveChapterID = firstActiveID;
				}
			}
			else
			{
				ActiveChapterID = firstActiveID;	
			}
		}
		else
		{
			ActiveChapterID = tempActiveID;	
		}
		
		SetActiveChapter(ActiveChapterID);

		base.OpenWindow();
	}

	public override void Refresh()
	{
		ActiveChapterRefresh(StageButtonList);
	}

	public override void CloseWindow()
	{
		base.CloseWindow();
	}

	public void GoNextChapterEvent()
	{
		int chapterIndex = GameDB.GetInstance().FindNextChapter(ActiveChapterID);
		tempActiveID = chapterIndex;
		SetActiveChapter(chapterIndex);
	}


	public void GoPreChapterEvent()
	{
		int chapterIndex = GameDB.GetInstance().FindPrevChapter(ActiveChapterID);

		tempActiveID = chapterIndex;
		SetActiveChapter(chapterIndex);
	}

	/// <summary>
	/// modeSelect is reset before SetActMode fills it; only the window whose ChapterID matches is
	/// shown, and SetColored runs last because it reads ActiveChapterWindow. If no window matches,
	/// the previous one stays referenced.
	/// </summary>
	public void SetActiveChapter(int chapterID)
	{
		ActiveChapterID = chapterID;

		modeSelect.Initialize();

		SetActMode();

		DrawButton();
		DrawChapterImgs();
		DrawChapterName();

		int chapterLength = StageWindow.Length;
		for (int i = 0; i < chapterLength; i++)
		{
			bool bActive = chapterID == StageWindow[i].ChapterID;

			StageWindow[i].gameObject.SetActive(bActive);

			if (bActive)
			{
				ActiveChapterWindow = StageWindow[i];
				ActiveChapterRefresh(StageButtonList);
			}
        }
		
		SetColored();
    }

	private void ActiveChapterRefresh(GameObject[] buttonList)
	{
		if (null != ActiveChapterWindow)
		{
			ActiveChapterWindow.Refresh(buttonList);
		}
    }

	private void DrawDecoration()
	{
		BG_Decoration.SetActive(ActiveChapterID != 51);
	}

	void DrawChapterName()
	{
		if (null != label_ChapterID)
		{
			int chapterID=GameDB.GetInstance().FindActByChapterID(ActiveChapterID);
			label_ChapterID.text = Localization.Get("DESC_ACT"+ chapterID);
		}

		if (null != label_ChapterName)
		{
			GDS_ClientDefine.GDS_Chapter chapterDB = GameDB.GetInstance().FindChapter(ActiveChapterID);

			if (null != chapterDB)
			{
				label_ChapterName.text = Localization.Get(chapterDB.Name);
			}
		}
	}

	public void ChapterRefresh()
	{
		Debug.Log("chapter refresh");
		SetColored();
		ActiveChapterWindow.Refresh(StageButtonList);
	}
	/// <summary>
	/// Tint comes from the chapter window for the player's selected mode.
	/// </summary>
	private void SetColored()
	{
		ChapterImg.color = ActiveChapterWindow.GetChapterColor( PlayerData.gPlayerData.SelectedStageMode);	
	}

	private void DrawChapterImgs()
	{
		// The texture name is built from the chapter id; if it is not found the previous image
		// stays.
		string chapterImg = string.Format("UI_WorldmapChapterImg_Scenario_Chapter_{0}", ActiveChapterID);
		Texture ChapterIMG = MonoSingleton<UI_Manager>.instance.BundleDataManager.GetBundleUITexture(chapterImg);

		if (null != ChapterIMG)
		{
			ChapterImg.mainTexture = ChapterIMG;
		}
	}

	private void DrawButton()
	{
		if (null != GoPreChapter)
		{
			GoPreChapter.SetActive(ActiveChapterID != firstActiveID);
		}

		if (null != GoNextChapter)
		{
  			GoNextChapter.SetActive(ActiveChapterID != LastChapter);
		}
	}

	/// <summary>
	/// Puts the equip slot window in normal view with the main character's slot selected before
	/// opening the bag.
	/// </summary>
	public void GoInventory()
	{
        UI_InventoryBag pInvenWindow = (LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.Inventory) as UI_InventoryBag);
        UI_EquipSlotWindow pEquipSlotWindow = (LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.EquipSlot) as UI_EquipSlotWindow);

        pEquipSlotWindow.SetEquipSlotView(UI_EquipSlotWindow.ViewMode.Normal);
        pEquipSlotWindow.SetStatWindowMode(false);
        pEquipSlotWindow.OnChangeSelectedChar(PlayerData.gPlayerData.FindSlot_ByClass((GDE_ClassType)PlayerData.gPlayerData.PlayerInfo.MainCharacterID));
        pInvenWindow.SetViewMode(UI_InventoryBag.ViewMode.Normal);
        LobbyManager.GetInstance().GetLobbyUIMgr().GoToInventory_Bag(0ul, 0ul);
	}
	
	public void GoSkill() {
		LobbyManager.GetInstance().GetLobbyUIMgr().GoToSkill();
	}

	/// <summary>
	/// If the chapter is not found the bInit flags keep their earlier values. Easy is always open;
	/// Normal and Hard open only once the chapter is cleared on Easy.
	/// </summary>
	private void SetActMode()
	{
		int chapterId = ActiveChapterID;

		GDS_ClientDefine.GDS_Chapter chapter = GameDB.GetInstance().FindChapter(chapterId);

		if(chapter != null)
		{
			bInitEasyMode = chapter.StagePack_ID_Easy > 0;
			bInitNormalMode = chapter.StagePack_ID_Normal > 0;
			bInitHardMode = chapter.StagePack_ID_Hard > 0;
		}

		NetworkData.StageClearInfo ChapterEasyInfo	= PlayerData.gPlayerData.FindChapterClearInfoMode(chapterId, GDE_StageMode.GDE_StageMode_Easy);

		if (ChapterEasyInfo != null)
		{
			bClearEasyMode	 = true;
			bClearaNormalMode	= true;
			bClearHardMode			= true;
		}
		else
		{
			bClearEasyMode	= true;
			bClearaNormalMode	= false;
			bClearHardMode	 = false;
		}

		// Picks the highest open mode that has a stage pack, e.g. an Easy-cleared chapter with a
		// Normal pack but no Hard pack gives Normal.
		CurStageMode = GDE_StageMode.GDE_StageMode_Easy;

		if(bClearaNormalMode == true && bInitNormalMode == true)
			CurStageMode = GDE_StageMode.GDE_StageMode_Normal;

		if(bClearHardMode == true && bInitHardMode == true)
			CurStageMode = GDE_StageMode.GDE_StageMode_Hard;

        modeSelect.InitButtonData(chapterId, bClearEasyMode, bClearaNormalMode, bClearHardMode, bInitEasyMode, bInitNormalMode, bInitHardMode);
    }

	/// <summary>
	/// Does nothing while no chapter is set, then opens the map description with a sound.
	/// </summary>
	public void OnClickMapDesc()
	{
		if( ActiveChapterID == 0 )
			return;

		LobbyManager.GetInstance().GetLobbyUIMgr().GoToMapDescription( ActiveChapterID );

		if ( null != MonoSingleton<AudioClipManager>.instance )
		{
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Open_clip);
		}
	}
}
