/*
 * Lobby window showing one special stage. SetParams or Refresh call SetStage, which fills name,
 * boss, description, monster level, rewards, battery cost and the chapter's daily countdown.
 * SetStage also sets the previous and next buttons from the player's clear progress. Update reads
 * swipes from the optional swipe module and re-runs the countdown every frame. GoPrevStage and
 * GoNextStage derive neighbouring stage IDs from the ID digits and call SetStage again.
 * GotoCombatZone checks the special battery and inventory space before entering combat with the
 * chosen start buff.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_Window_SpecialStageDescription : UI_WindowLobbyBase
{
	public UILabel StageName;
	public UILabel BossName;
    public UITexture BossImg;

    public UILabel StageDescription;

    [SerializeField]
    private     UILabel     MonsterLevelLabel;

    public GameObject TimePanel;
	public UILabel RewardDescription;

	/// <summary>
	/// True when the chapter has a nonzero Enable_Duration; it only decides whether the time panel
	/// shows.
	/// </summary>
	private bool isLimitTime = false;
	public UILabel time_txt;

	public GameObject RewardObject;		// 보상 템 Grid 오브젝트
	public UILabel NeedBattery;			// 배터리 필요수치

	public UI_StartBuff StartBuff ;

	int iChapterId = 0;
	int iStageId = 0;
    
	GDS_ClientDefine.GDS_Chapter _chapter_DB = null ;
	GDS_ClientDefine.GDS_Stage		_stage_DB = null;
    
	bool isActive = false;

    [SerializeField]   private UI_Diff_forStageDesc Ui_Diff;
    [SerializeField]   private GameObject  goPrevBtn;
    [SerializeField]   private GameObject  goNextBtn;

    [SerializeField]   private UILabel     LabelRewardDescInfo;    //보상 설명

    [SerializeField]   private UI_ItemIcon[] rewardIcons;

    private OneFingerSwipeModule swipe;

	/// <summary>
	/// SetStage and the reward helpers look stages up in this mode; nothing in this class changes
	/// it from easy.
	/// </summary>
	GDE_StageMode		CurStageMode = GDE_StageMode.GDE_StageMode_Easy;
	/// <summary>
	/// Registers the window ID in Awake so it is already set when Start runs InitWindowBase.
	/// </summary>
	public void Awake()
	{
		SetWindowID(DefineLobbyUI.LobbyWindowID.SpecialStageDescription);
	}

	public void Start()
	{
		InitWindowBase();
	}

	public override void Init()
	{
		base.Init();

		LobbyManager Manager = LobbyManager.GetInstance ();

		// Without the swipe component, Init stops here and swipe stays null, so Update_Input does
		// nothing.
		swipe = gameObject.GetComponent<OneFingerSwipeModule> () ;
		if( null == swipe )
			return;

		swipe.Init( Manager.Swipe_MinPixel, 
				    Manager.Swipe_MaxPixel, 
					Manager.Swipe_MinTime, 
					Manager.Swipe_MaxTime  );
	}

	public override void OpenWindow()
	{
		base.OpenWindow();
	}

	/// <summary>
	/// Input is read every frame; the countdown runs only once SetStage has found a chapter.
	/// </summary>
	void Update()
	{
		Update_Input();

        if (_chapter_DB == null)
            return;

        bool rActive = UpdateRemainTime( _chapter_DB );

        if (rActive != isActive)
        {
            OnActive( rActive );
        }
    }

    void Update_Input()
    {
        if ( swipe == null )
            return ;

        // A right swipe goes to the previous stage and a left swipe to the next.
        switch( swipe.GetSwipeUpDir() )
        {
        case OneFingerSwipeModule.Dir._RIGHT :
            GoPrevStage();
            break;

        case OneFingerSwipeModule.Dir._LEFT :
            GoNextStage();
            break;
        }
    }

	/// <summary>
	/// Entry needs enough special battery for the stage's cost and then free inventory space;
	/// failing either check stops before combat entry.
	/// </summary>
	public void GotoCombatZone()
	{
		if (_stage_DB == null)
		{
			return;
		}

		if ( PlayerData.gPlayerData.PlayerInfo.SpecialBattery < _stage_DB.Battery )
		{
			GoCombatBtnSound( AudioClipManager.eEffectAudioClip.Warning_clip );
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughSpecialBattery, 0);
			return ;
		}

        // 인벤 자리 체크 하고 넘어가자      자동으로 팔리는 아이템 관련
        if ( false == PlayerData.gPlayerData.Inven_CheckOverflowInvenCount( true , false , 0 ) )
            return ;

        GoCombatBtnSound(AudioClipManager.eEffectAudioClip.Enter_clip);
        LobbyManager.GetInstance().CombatSpecialEnter(StartBuff.GetStartBuff(), false);
	}

    void GoCombatBtnSound( AudioClipManager.eEffectAudioClip _clip )
    {
        if (null != MonoSingleton<AudioClipManager>.instance)
        {
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
        }
    }

    public override void Refresh()
	{
		SetStage (iChapterId, iStageId);
	}
	/// <summary>
	/// Expects the chapter ID, then the stage ID, as boxed ints; with fewer than two parameters the
	/// shown stage stays as it was.
	/// </summary>
	public override void SetParams (params object[] ParamList)
	{
		base.SetParams (ParamList);
		if(ParamList.Length >= 2)
		{
			SetStage((int)ParamList[0], (int)ParamList[1]);
		}
	}	
	
    /// <summary>
    /// Only a cleared stage can move forward, and the move is refused while the current stage
    /// equals the next special stage after the last cleared one.
    /// </summary>
    public void GoNextStage()
    {
        if (PlayerData.gPlayerData.FindStageClearInfo(iStageId) == null)
            return;

        // Splits the ID into the chapter part and its last two digits, e.g. 1203 gives 12 and 3,
        // so the next is 1204, while 1206 wraps to 1201.
        int nStageChapter   = iStageId / 100;
        int nStageSelect    = iStageId % ( nStageChapter * 100);

        int CriteriaDifficult = 6;

        nStageSelect += 1;
        if ( nStageSelect > CriteriaDifficult )
        {
            nStageSelect = 1;
        }

		GDS_ClientDefine.GDS_Stage Data = GameDB.GetInstance().FindStage( nStageChapter * 100 + nStageSelect, GDE_StageMode.GDE_StageMode_Easy );
		if( null == Data )
			return ;

        int  iNextStageID = PlayerData.gPlayerData.GetLastClearLastSpecialStage( _chapter_DB.ChapterType );
        int  NextStage  = GameDB.GetInstance().GetNextSpecialID( _chapter_DB.ChapterType , iNextStageID );
        if( iStageId == NextStage )
            return ;

        SetStage( iChapterId , nStageChapter * 100 + nStageSelect );

        OpenAni();
    }

    /// <summary>
    /// Steps the last digit down, e.g. 1203 goes to 1202. At digit 1 it wraps to 10, and a chapter
    /// part below 100, as in 1201, stops the move. It also stops on the chapter type's first
    /// special stage or when the target stage is missing.
    /// </summary>
    public void GoPrevStage()
    {
        int nDifficulty     = iStageId % 10 ;
        int nStageChapter   = iStageId / 100;
        nDifficulty -= 1;
        if( nDifficulty < 1 )
        {
            nDifficulty = 10;

            if( nStageChapter < 100)
                return ;
        }

        int nNextStageID    = nStageChapter * 100 + nDifficulty ;
        GDS_ClientDefine.GDS_Stage Data = GameDB.GetInstance().FindStage( nNextStageID, GDE_StageMode.GDE_StageMode_Easy );
        if ( null == Data )
            return;

        if (iStageId == GameDB.GetInstance().GetFirstSpecialStageID( _chapter_DB.ChapterType ) )
            return;

        SetStage(iChapterId, nNextStageID );

        OpenAni();
    }

    /// <summary>
    /// Stores the IDs first so Refresh, paging and RewardDescInfo read the new stage. nDifficult is
    /// the last two ID digits and nChapterIdx the two before them, e.g. 1203 gives 3 and 12, which
    /// form keys such as SPECIALBOSS_12_3.
    /// </summary>
    public void SetStage(int nChapterID, int nStageID )
	{
		iChapterId = nChapterID;
		iStageId = nStageID;
        int nDifficult = iStageId % 100;

		GDS_ClientDefine.GDS_Stage stageDB  = GameDB.GetInstance().FindStage( iStageId , CurStageMode );
		LobbyManager.GetInstance().SetSelectedStageMode(CurStageMode);


		NetworkData.StageClearInfo stageClearInfo = PlayerData.gPlayerData.FindStageClearInfo( iStageId );
		_stage_DB = stageDB;
		if (null != stageDB)
		{
            int nChapterIdx = stageDB.StageID / 100 % 100 ;
            StartBuff.Init( nStageID, _stage_DB.KeyID , CurStageMode );
			StageName.text = Localization.Get(stageDB.Name);
			RewardDescInfo();
            

			string strContent = string.Empty ;
            // 특수 스테이지 정보를 표시한다.
            GDS_ClientDefine.GDS_Chapter chapter = GameDB.GetInstance().FindChapter(iChapterId);
            _chapter_DB                          = chapter;
			if( null != _chapter_DB )
			{
                switch (_chapter_DB.ChapterType)
				{
				case GDE_ChapterType.GDE_ChapterType_ActUpWeapon:
                case GDE_ChapterType.GDE_ChapterType_ActUpArmor:
				case GDE_ChapterType.GDE_ChapterType_ActUpAll   :
					strContent = "STAGE_SPECIAL_EXPLAIN";
					break;
				case GDE_ChapterType.GDE_ChapterType_MetaAgility:
					strContent = "STAGE_SPECIAL_METAFORCE_EXPLAIN_1";
					break;
				case GDE_ChapterType.GDE_ChapterType_MetaConsentration:
					strContent = "STAGE_SPECIAL_METAFORCE_EXPLAIN";
					break;
				case GDE_ChapterType.GDE_ChapterType_MetaDetail:
					strContent = "STAGE_SPECIAL_METAFORCE_EXPLAIN_2";
					break;
				case GDE_ChapterType.GDE_ChapterType_MetaStrength:
					strContent = "STAGE_SPECIAL_METAFORCE_EXPLAIN_3";
					break;
				case GDE_ChapterType.GDE_ChapterType_MetaAll:
					strContent = "STAGE_SPECIAL_METAFORCE_EXPLAIN_4";
					break;
                case GDE_ChapterType.GDE_ChapterType_ItemExp:
                    strContent = "STAGE_SPECIAL_EXPLAIN_1";
                    break;
                case GDE_ChapterType.GDE_ChapterType_Upgrade:
                    strContent = "STAGE_SPECIAL_EXPLAIN_2";
                    break;
				}

                switch (_chapter_DB.ChapterType)
                {
                    case GDE_ChapterType.GDE_ChapterType_MetaConsentration:
                    case GDE_ChapterType.GDE_ChapterType_MetaStrength:
                    case GDE_ChapterType.GDE_ChapterType_MetaDetail:
                    case GDE_ChapterType.GDE_ChapterType_MetaAgility:
                    case GDE_ChapterType.GDE_ChapterType_MetaAll:
                        MonsterLevelLabel.text = Localization.Get(string.Format("METAFORCE_MONSTER_LV_{0}", nDifficult));
                        break;
                    default:
                        MonsterLevelLabel.text = Localization.Get(string.Format("SPECIAL_MONSTER_LV_{0}", nDifficult));
                        break;
                }
                
                RewardDescription.text = Localization.Get(strContent);

                // Only chapters with a duration show the time panel, though the countdown label is
                // updated either way.
                isLimitTime = ( chapter.Enable_Duration != 0 );

				TimePanel.SetActive( isLimitTime );

				// Sets isActive now so Update reacts only to later changes.
				bool rActive = UpdateRemainTime( _chapter_DB );
				OnActive(rActive);

			}


            // 보스 아이템 드랍이 0 이면 애드 드랍 결과
            if ( stageDB.BossDrop_ID == 0 )
            {
                SetRewardItem(stageDB.AddDropID, true);
            }
            else
            {
                SetRewardItem(stageDB.BossDrop_ID, false);
            }
            

             NeedBattery.text = string.Format("-{0}", stageDB.Battery);
            
            RewardObject.GetComponent<UIScrollView>().ResetPosition();

			GDS_ClientDefine.GDS_Monster BossMonsterDB = GameDB.GetInstance().FindMonster(stageDB.StageBossImg);
			if( BossMonsterDB != null )
			{
				string rName  = string.Format( "UI_BossImage_{0}", BossMonsterDB.Icon ) ;
				Texture rTexture = UI_Manager.instance.BundleDataManager.GetBundleUITexture(rName);
				BossImg.mainTexture = rTexture;
				

				BossName.text = Localization.Get( string.Format( "SPECIALBOSS_{0}_{1}", nChapterIdx, nDifficult ) );
			}
           
            // Measures the full text height with ResizeHeight, then clamps. The label height is
            // raised to at least the view height minus the clip softness on both edges, so short
            // text still fills the scroll area; e.g. view 300 and softness 10 give 280, so a
            // 200-high text becomes 280.
            StageDescription.overflowMethod = UILabel.Overflow.ResizeHeight;
			StageDescription.text = Localization.Get( string.Format( "StageDesc_{0}", nStageID ) );
            StageDescription.Update();
            
            Vector3 v3ActLabelPanelSize = (Vector3)StageDescription.localSize;
            
            StageDescription.overflowMethod = UILabel.Overflow.ClampContent;
            StageDescription.Update();
            
            Transform rScrollPanel = StageDescription.transform.parent.parent;
            UIPanel   scrollPanel  = rScrollPanel.GetComponent<UIPanel>();
            Vector3   v3PanelSize  = (Vector3)scrollPanel.GetViewSize();

            v3PanelSize.y -= ( scrollPanel.clipSoftness.y * 2.0f );
            if( v3ActLabelPanelSize.y < v3PanelSize.y )
            {
                v3ActLabelPanelSize.y = v3PanelSize.y;
            }

			StageDescription.SetDimensions( (int)v3ActLabelPanelSize.x, (int)v3ActLabelPanelSize.y );
			// The collider follows the new label size.
			NGUITools.UpdateWidgetCollider(StageDescription.gameObject );

            UIScrollView scroll = rScrollPanel.GetComponent<UIScrollView>();
            scroll.ResetPosition();

            LobbyUIManager LobbyInterface = LobbyManager.GetInstance().GetLobbyUIMgr();
            if ( null != LobbyInterface )
            {
                LobbyInterface.SelectSpecialStage(_stage_DB.StageID);
            }

			Ui_Diff.Indicate_LevelOfDifficulty( iStageId , CurStageMode );


            // 이전  버튼 
            goPrevBtn.gameObject.SetActive( iStageId % 10 == 1 ? false : true );

            // 다음 버튼
            if ( null == _chapter_DB )
                return;
            int iNextStageID   = PlayerData.gPlayerData.GetLastClearLastSpecialStage( _chapter_DB.ChapterType );
            // When chapter data exists, this replaces the digit-based choice above: the previous
            // button hides only on the chapter type's first special stage.
            goPrevBtn.SetActive( iStageId == GameDB.GetInstance().GetFirstSpecialStageID( _chapter_DB.ChapterType ) ? false : true);

            // 하나도 안 깨졌다.
            if (null == stageClearInfo )
            {
                goNextBtn.SetActive(false);
            }
            else
            {
                // 다음 스테이지가 열려있는 것인가?
                int NextStage = GameDB.GetInstance().GetNextSpecialID( _chapter_DB.ChapterType , iStageId );
                // Hidden when no stage of this chapter type is cleared or when GetNextSpecialID
                // returns the current stage itself.
                if (iNextStageID == 0 || NextStage == iStageId )
                    goNextBtn.SetActive( false );
                else
                    goNextBtn.SetActive(true);
            }
        }
	}

    /// <summary>
    /// Reports whether the next difficulty digit, up to 6, exists in easy mode, e.g. 1205 checks
    /// 1206, while 1206 returns false without a lookup.
    /// </summary>
    bool SpecialNextStageButton( GDS_ClientDefine.GDS_Stage nowStage )
    {
        bool rNextStageAble = false;

        int nowKey = nowStage.KeyID;

        int nowDifficulty   = iStageId % 10;
        int nStageChapter   = iStageId / 100;

        if( nowDifficulty + 1  <= 6 )
        {
            nowDifficulty++ ;
            GDS_ClientDefine.GDS_Stage Data = GameDB.GetInstance().FindStage( nStageChapter * 100 + nowDifficulty, GDE_StageMode.GDE_StageMode_Easy );
            if( null == Data )
            {
                rNextStageAble = false;
            }
            else
            {
                rNextStageAble = true;
            }
        }
        else
        {
            rNextStageAble = false;
        }

        return rNextStageAble;
    }

	/// <summary>
	/// Reloads only the rewards and battery cost for CurStageMode, leaving the other fields as they
	/// are.
	/// </summary>
	private void MakeCurrentMode()
	{
		GDS_ClientDefine.GDS_Stage stageDB = GameDB.GetInstance().FindStage(iStageId, CurStageMode);
		if (null != stageDB)
		{
 			// 보스 아이템 드랍이 0 이면 애드 드랍 결과
			if ( stageDB.BossDrop_ID == 0 )
			{
				SetRewardItem(stageDB.AddDropID, true);
			}
			else
			{
				SetRewardItem(stageDB.BossDrop_ID, false);
			}

			NeedBattery.text = string.Format("-{0}", stageDB.Battery);
		}
	}

	/// <summary>
	/// Hides every icon, then shows one per item of the add-drop or monster-drop list in list
	/// order, so rewardIcons must hold at least as many entries as the list. Dragging is disabled
	/// when six or fewer items fit.
	/// </summary>
	private void SetRewardItem(int idx, bool isDrop)
	{
		for (int i = 0; i < rewardIcons.Length; ++i)
		{
			rewardIcons[i].gameObject.SetActive(false);
		}


		List<GDS_ClientDefine.GDS_Item> itemList;

		if (isDrop)
		{
			itemList = GameDB.GetInstance().FindAddDropItemListById(idx);
		}
		else
		{
			itemList = GameDB.GetInstance().FindMonsterDropItemListById(idx);
		}


		RewardObject.GetComponent<UIScrollView>().disableDragIfFits = ( itemList.Count <= 6 );

		for (int i = 0; i < itemList.Count; ++i)
		{
			rewardIcons[i].gameObject.SetActive(true);
			rewardIcons[i].SetItemIcon(itemList[i].ID);
		}
        RewardObject.GetComponent<UIScrollView>().ResetPosition();
	}

	/// <summary>
	/// Uses the same daily window as the chapter cell: the start moves back a day when still ahead,
	/// so the branch runs whenever reached; e.g. Enable_Time 05:00 and server 22:30:15 leave
	/// 6:29:45.
	/// </summary>
	private bool UpdateRemainTime( GDS_ClientDefine.GDS_Chapter _chapter )
	{
		bool rActive = false;

		System.DateTime ServerTime = PlayerData.gPlayerData.GetServerTime();

		System.DateTime StartTime = new System.DateTime( ServerTime.Year, ServerTime.Month, ServerTime.Day, _chapter.Enable_Time.Hour, _chapter.Enable_Time.Minute, _chapter.Enable_Time.Second );
		if( ServerTime < StartTime )
			StartTime = StartTime.AddDays(-1);
		System.DateTime EndTime = StartTime.AddDays(1);

		if( ServerTime >= StartTime && ServerTime < EndTime )
		{
			System.TimeSpan ServerTimeTicks = GetTimeTick( ServerTime );
			System.TimeSpan EndTimeTicks = GetTimeTick( EndTime );

			time_txt.text = GetRemainTime( EndTimeTicks - ServerTimeTicks );
			rActive = true;
		}


		return rActive;

	}

	private string GetRemainTime( System.TimeSpan span )
	{
        // Formats whole total hours plus the minute and second components.
        return string.Format(Localization.Get("RESET_TIMER_3"), (int)span.TotalHours, span.Minutes, span.Seconds);
	}

	/// <summary>
	/// Stores the state only; no lock object is toggled here.
	/// </summary>
	void OnActive( bool active )
	{
		isActive = active;
	}

	System.TimeSpan GetTimeTick( System.DateTime date )
	{
		return new System.TimeSpan( date.Ticks );
	}

	public void PopUpToolTip()
	{
		LobbyManager.GetInstance().GetLobbyUIMgr().GoToPopUpToolTip("NAME_MODE_SPECIAL", "TOOLTIP_HELP_SPECIAL" );
	}

    /// <summary>
    /// Shows the largest of the five ItemCountMax values times DropCountMax plus one, e.g. maxima
    /// 2, 5, 3, 0, 1 with DropCountMax 2 give 5 × 3 = 15. With no stage or add-drop record, the
    /// label keeps its previous text.
    /// </summary>
    private void RewardDescInfo()
    {
        // 배틀 아이템 획득량의 가장 높은 수치를 보여 준다.
        // - 획득량이 고정인 경우 다음 ImgResource 의 내림차순으로 획득수량이 가장 높은 것을 보인다.
        // -> ItemCountMax_5, ItemCountMax_4, ItemCountMax_3, ItemCountMax_2, ItemCountMax_1
        int iMaxItemCnt = 0;
        GDS_ClientDefine.GDS_Stage stageDB = GameDB.GetInstance().FindStage( iStageId, CurStageMode );
        if (null != stageDB)
        {
            GDS_ClientDefine.GDS_AddDrop dbAddDrop = GameDB.GetInstance().FindAddDrop(stageDB.AddDropID);
            if (null != dbAddDrop)
            {
                iMaxItemCnt = dbAddDrop.ItemCountMax_1;
                if(iMaxItemCnt < dbAddDrop.ItemCountMax_2)
                {
                    iMaxItemCnt = dbAddDrop.ItemCountMax_2;
                }
                if(iMaxItemCnt < dbAddDrop.ItemCountMax_3)
                {
                    iMaxItemCnt = dbAddDrop.ItemCountMax_3;
                }
                if(iMaxItemCnt < dbAddDrop.ItemCountMax_4)
                {
                    iMaxItemCnt = dbAddDrop.ItemCountMax_4;
                }
                if(iMaxItemCnt < dbAddDrop.ItemCountMax_5)
                {
                    iMaxItemCnt = dbAddDrop.ItemCountMax_5;
                }
                
                LabelRewardDescInfo.text = string.Format( Localization.Get( "SPECIAL_ITEMEARNING_INFO" ) , (iMaxItemCnt * (dbAddDrop.DropCountMax + 1)) );
            }
        }
    }
}
