/*
 * Builds and drives the stage-failed result panel, and its subclasses call these steps in order
 * when a stage is lost. The Draw methods read the dungeon type, the player's tutorial step and the
 * shared revival count, then set the texts, the gem price and which buttons are shown. The button
 * handlers share one bWaitForServer lock, so only the first click acts until a subclass clears it
 * after the server answers. The revival price found by DrawGemCount is kept in crr_RevivalGam, and
 * Recovery later checks the player's gems against it.
 */
using UnityEngine;

public class UI_Combat_ShowFailedParent : MonoBehaviour
{
    [SerializeField]
    protected GameObject StoryButton;
    [SerializeField]
    protected GameObject SpecialButton;
    [SerializeField]
    protected GameObject TrainCenterButton;
    [SerializeField]
    protected UILabel ContentText;
    [SerializeField]
    protected UILabel TipText;
    [SerializeField]
    protected UILabel[] GemCount;
    [SerializeField]
    protected UILabel label_Recovery;
    [SerializeField]
    protected GameObject buttonObj;
    [SerializeField]
    protected Animation anim;
    [SerializeField]
    protected UI_StageResult_Reward_Items RewardItems;

    /// <summary>
    /// Set by every handler that sends a request or leaves the stage, and cleared only by the
    /// subclasses' Process_Recovery, so later clicks return early while it is true.
    /// </summary>
    protected bool bWaitForServer = false;  //! 서버의 응답을 기다리고 있는가?
    protected bool isCheck = false;
    protected bool isShowButtonObj = false;

    /// <summary>
    /// Separate from gameStatDataManager.cnt_Revival, which the layout and price logic read; only
    /// the free recovery path writes this field.
    /// </summary>
    protected int cnt_Revival = 0;  //! 스토리 재도전 횟수

    /// <summary>
    /// Seconds to wait before buttonObj appears; it is restored to 2 after each countdown so the
    /// next showing waits the same time.
    /// </summary>
    protected float buttonTimer = 2f;
    /// <summary>
    /// Stays -1 until DrawGemCount runs, so Recovery depends on ShowResult having called
    /// DrawGemCount first.
    /// </summary>
    protected int crr_RevivalGam = -1;

    /// <summary>
    /// Called every frame from the subclasses' Update, and does nothing until ShowResult sets
    /// isShowButtonObj. After about 2 seconds it shows buttonObj once and clears the flag.
    /// </summary>
    public virtual void UpdateButtonTimer()
    {
        if (isShowButtonObj == true)
        {
            buttonTimer -= Time.deltaTime;
            if (buttonTimer <= 0.0f)
            {
                buttonObj.SetActive(true);
                isShowButtonObj = false;
                buttonTimer = 2f;
            }
        }
    }

    public virtual void SetLayoutForDungeon()
    {
        // 선택된 버튼만 보이게 한다.
        StoryButton.SetActive(false);
        SpecialButton.SetActive(false);
        TrainCenterButton.SetActive(false);

        // Stays null for dungeon types the switch below does not list.
        Transform FocusTrans = null;

        GDE_DungeonType crr_DungeonType = GameController.GetInstance().gameStageMgr.StageInfo.DungeonType;
        switch( crr_DungeonType )
        {
            case GDE_DungeonType.GDE_DungeonType_Story: FocusTrans = StoryButton.transform; break;
            case GDE_DungeonType.GDE_DungeonType_Special: FocusTrans = SpecialButton.transform; break;
            case GDE_DungeonType.GDE_DungeonType_TrainCenter:
            case GDE_DungeonType.GDE_DungeonType_TrainCenterPvP:
                FocusTrans = TrainCenterButton.transform;
                break;
        }

        FocusTrans.gameObject.SetActive(true);

        // 다시 도전 버튼이 활성화 되었느냐?
        bool bActiveRetry = GameController.GetInstance().gameStatDataManager.cnt_Revival < 2;

        Transform BtnRetryTrans = null;
        // 재도전 버튼이 있으면
        BtnRetryTrans = FocusTrans.FindChild("Btn_Recovery");
        if ( BtnRetryTrans != null )
        {
            BtnRetryTrans.gameObject.SetActive(bActiveRetry);
        }

        var children = new System.Collections.Generic.List<Transform>();
        for (int iCnt = 0; iCnt < FocusTrans.childCount; ++iCnt)
        {
            Transform child = FocusTrans.GetChild(iCnt);
            if( child.gameObject.activeSelf ) // Active 인것만 수집
            {
                children.Add(child);
            }
        }

        float space = 240.0f;   //  Button Space
        // Centers the visible buttons 240 units apart: with 3 buttons PosMove is 240 and x becomes
        // -240, 0, 240; with 2 buttons it becomes -120 and 120.
        float PosMove = (space * (children.Count - 1)) * 0.5f;
        for(int iCnt = 0; iCnt < children.Count; ++iCnt )
        {
            children[iCnt].transform.localPosition = new Vector3(-PosMove + (space * iCnt), 0.0f, 0.0f);
        }
    }



    /// <summary>
    /// Picks the failure message by dungeon type and reason. Story uses its own key for the HP
    /// case. Any other reason or dungeon type leaves the label empty.
    /// </summary>
    public virtual void DrawContentText( UI_MissionFailedNew.StageFailReason reason )
    {
        if( ContentText != null )
        {
            string Text = string.Empty;

            GDE_DungeonType crr_DungeonType = GameController.GetInstance().gameStageMgr.StageInfo.DungeonType;
            switch( crr_DungeonType )
            {
                case GDE_DungeonType.GDE_DungeonType_Story:
                switch( reason )
                {
                    case UI_MissionFailedNew.StageFailReason.HPISZERO: Text = Localization.Get("STAGE_FILE"); break;
                    case UI_MissionFailedNew.StageFailReason.TIMEOUT: Text = Localization.Get("STAGE_TIMEOVER"); break;
                }
                break;

                case GDE_DungeonType.GDE_DungeonType_Special:
                case GDE_DungeonType.GDE_DungeonType_TrainCenter:
                case GDE_DungeonType.GDE_DungeonType_TrainCenterPvP:
                switch( reason )
                {
                    case UI_MissionFailedNew.StageFailReason.HPISZERO: Text = Localization.Get("STAGE_FAIL"); break;
                    case UI_MissionFailedNew.StageFailReason.TIMEOUT: Text = Localization.Get("STAGE_TIMEOVER"); break;
                }
                break;
            }

            ContentText.text = Text;
        }
    }


    /// <summary>
    /// Shows the revival price, or the recovery label when no price applies. It also sets
    /// crr_RevivalGam, which Recovery later uses for its gem check.
    /// </summary>
    public virtual void DrawGemCount()
    {
        int tutorialFreeGemStep = GameDB.GetInstance().FindConstance("TutorialFreeGemStep");
        GDE_DungeonType crr_DungeonType = GameController.GetInstance().gameStageMgr.StageInfo.DungeonType;

        switch( crr_DungeonType )
        {
            case GDE_DungeonType.GDE_DungeonType_Story:
                // A story stage played before the tutorial step set by the TutorialFreeGemStep
                // constant revives for free, so no price is shown and crr_RevivalGam is left
                // unchanged.
                if( PlayerData.gPlayerData.PlayerInfo.tutorialStep < tutorialFreeGemStep )
                {
                    for( int iCnt = 0; iCnt < GemCount.Length; ++iCnt )
                    {
                        GemCount[iCnt].gameObject.SetActive(false);
                    }
                    label_Recovery.gameObject.SetActive(true);

                    // 무료 재도전 중
                    return;
                }
                break;
        }

        string constKey = string.Empty;
        // The key gives the price for each revival: count 0 reads "RevivalGem", count 1 reads
        // "RevivalGem1", and count 2 reads "RevivalGem2".
        if( GameController.GetInstance().gameStatDataManager.cnt_Revival == 0 )
        {
            constKey = "RevivalGem";
        }
        else
        {
            constKey = string.Format("RevivalGem{0}", GameController.GetInstance().gameStatDataManager.cnt_Revival);
        }

        crr_RevivalGam = GameDB.GetInstance().FindConstance( constKey );
        if( crr_RevivalGam > 0 )
        {
            int currentGem = PlayerData.gPlayerData.GetPlayerCurrency( GDE_PriceType.GDE_PriceType_Gem, false );
            for( int iCnt = 0; iCnt < GemCount.Length; ++iCnt )
            {
                GemCount[iCnt].gameObject.SetActive(true);
                // The price turns red when the player's gems are below it; for example, 30 gems
                // against a price of 50 shows red.
                GemCount[iCnt].color = (currentGem >= crr_RevivalGam ) ? UI_Helper.WhiteColor : UI_Helper.RedColor;
                GemCount[iCnt].text = crr_RevivalGam.ToString();
            }
            label_Recovery.gameObject.SetActive(false);
        }
        else
        {
            // A price of zero or less hides every gem label and shows only the recovery label.
            for( int iCnt = 0; iCnt < GemCount.Length; ++iCnt )
            {
                GemCount[iCnt].gameObject.SetActive(false);
            }
            label_Recovery.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Uses the same free-revival test as DrawGemCount, so the tip and the price agree on whether
    /// the revival is free.
    /// </summary>
    public virtual void DrawTipText()
    {
        GDE_DungeonType crr_DungeonType = GameController.GetInstance().gameStageMgr.StageInfo.DungeonType;

        switch( crr_DungeonType )
        {
            case GDE_DungeonType.GDE_DungeonType_Story:
                int tutorialFreeGemStep = GameDB.GetInstance().FindConstance("TutorialFreeGemStep");
                if( PlayerData.gPlayerData.PlayerInfo.tutorialStep < tutorialFreeGemStep )
                {
                    TipText.text = Localization.Get("TUTO_FREEREVIVE_2");
                    return;
                }
                break;
        }

        TipText.text = Localization.Get("TUTO_FREEREVIVE_3");
    }

    public virtual void PlayAnimation()
    {
        anim["Stage_Failed_2"].wrapMode = WrapMode.Once;
        anim.Play("Stage_Failed_2");
    }

    /// <summary>
    /// Rewinds the clip to time 0 after stopping it, so the next PlayAnimation starts from the
    /// beginning.
    /// </summary>
    private void StopAnimation()
    {
        anim.Stop();
        anim["Stage_Failed_2"].time = 0.0f;
    }

    // TrainCenter용
    public virtual void TrainCenterLose()
    {
        if(bWaitForServer)
        {
            return;
        }
        bWaitForServer = true;
        GameController.GetInstance().GoToLobby(PlayerData.GoToLobbyReason.Lobby, PlayerData.GoToLobbyState.Fail);
    }

    public virtual void Retry()   //! 다시 시작하기
    {
        if(bWaitForServer)
        {
            return;
        }

        // The sound plays before the lock is set, but only on a click that passes the guard.
        BtnSoundRecoveryClick(AudioClipManager.eEffectAudioClip.Normal_clip);
        bWaitForServer = true;
        StopAnimation();

        // The failed result is sent first for every dungeon type. Only Story and Special then move
        // to the lobby; other types stop after sending.
        GameController.GetInstance().Send_StageResult( false );

        GDE_DungeonType crr_DungeonType = GameController.GetInstance().gameStageMgr.StageInfo.DungeonType;
        switch( crr_DungeonType )
        {
            case GDE_DungeonType.GDE_DungeonType_Story:
            GameController.GetInstance().GoToLobby(PlayerData.GoToLobbyReason.CurrentStage, PlayerData.GoToLobbyState.Fail);
            break;

            case GDE_DungeonType.GDE_DungeonType_Special:
            GameController.GetInstance().GoToLobby(PlayerData.GoToLobbyReason.CurrentSpecialChapter, PlayerData.GoToLobbyState.Fail);
            break;
        }
    }

    /// <summary>
    /// Has three outcomes. A free revival runs at once, a paid revival is sent to the server, and a
    /// shortfall opens the not-enough popup.
    /// </summary>
    public virtual void Recovery()   //! 잠깐만 다시하기
    {
        if (bWaitForServer)
        {
            return;
        }

        StopAnimation();


        // Unlike DrawGemCount, this tutorial test does not check the dungeon type.
        int tutorialFreeGemStep = GameDB.GetInstance().FindConstance("TutorialFreeGemStep");
        if( PlayerData.gPlayerData.PlayerInfo.tutorialStep < tutorialFreeGemStep )
        {
            BtnSoundRecoveryClick(AudioClipManager.eEffectAudioClip.Normal_clip);
            // 무료 재도전
            GameController.GetInstance().gameStageMgr.Recovery();
            cnt_Revival = 0;
            return;
        }

        int currentGem = PlayerData.gPlayerData.GetPlayerCurrency( GDE_PriceType.GDE_PriceType_Gem, false );
        // Compares against the price DrawGemCount stored; for example, 50 gems against a price of
        // 30 takes this branch.
        if( currentGem >= crr_RevivalGam )
        {
            // 연장하기
            BtnSoundRecoveryClick(AudioClipManager.eEffectAudioClip.Coin_clip);
            // The lock stays set until the subclass's Process_Recovery runs after the continue
            // response.
            bWaitForServer = true;
            GameController.GetInstance().GetProtocolHandler().Send_ContinueGame();
        }
        else
        {
            BtnSoundRecoveryClick(AudioClipManager.eEffectAudioClip.Warning_clip);
            // No lock is set here, so the player can press the button again after buying more.
            MonoSingleton<UI_Manager>.instance.SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughTear, 0);
        }
    }

    public virtual void GotoWorldMap()   //! 월드맵으로 가는 버튼
    {
        if (bWaitForServer)
        {
            return;
        }
        // Follows the same order as Retry (sound, lock, stop the animation, send the failed
        // result), but goes to the world map or the special map instead.
        BtnSoundRecoveryClick(AudioClipManager.eEffectAudioClip.Normal_clip);
        bWaitForServer = true;
        StopAnimation();

        GameController.GetInstance().Send_StageResult( false );

        GDE_DungeonType crr_DungeonType = GameController.GetInstance().gameStageMgr.StageInfo.DungeonType;
        switch( crr_DungeonType )
        {
            case GDE_DungeonType.GDE_DungeonType_Story:
            GameController.GetInstance().GoToLobby(PlayerData.GoToLobbyReason.WorldMap, PlayerData.GoToLobbyState.Fail);
            break;

            case GDE_DungeonType.GDE_DungeonType_Special:
            GameController.GetInstance().GoToLobby(PlayerData.GoToLobbyReason.SpecialMap, PlayerData.GoToLobbyState.Fail);
            break;
        }
    }

    public virtual void BtnPrev()   // 이전 Stage로 돌아가기
    {
        if (bWaitForServer)
        {
            return;
        }

        // Follows the same order as Retry, but returns to the previous story or special stage.
        BtnSoundRecoveryClick(AudioClipManager.eEffectAudioClip.Normal_clip);
        bWaitForServer = true;
        StopAnimation();

        GameController.GetInstance().Send_StageResult( false );

        GDE_DungeonType crr_DungeonType = GameController.GetInstance().gameStageMgr.StageInfo.DungeonType;
        switch( crr_DungeonType )
        {
            case GDE_DungeonType.GDE_DungeonType_Story:
            GameController.GetInstance().GoToLobby(PlayerData.GoToLobbyReason.PrevStage, PlayerData.GoToLobbyState.Fail);
            break;

            case GDE_DungeonType.GDE_DungeonType_Special:
            GameController.GetInstance().GoToLobby(PlayerData.GoToLobbyReason.PrevSpecialStage, PlayerData.GoToLobbyState.Fail);
            break;
        }
    }

    /// <summary>
    /// 보상 아이템 표시
    /// </summary>
    public virtual void ShowRewardItems()
    {

        if (RewardItems != null)
            RewardItems.SetStageFailedItems();

    }

    // stagerusult가 너무 달라서 버튼 클릭을 따로 처리
    private void BtnSoundRecoveryClick(AudioClipManager.eEffectAudioClip _clip)
    {
        if (MonoSingleton<AudioClipManager>.instance != null)
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
    }
}
