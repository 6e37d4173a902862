/*
 * Drives the duel result screen. OnResult plays the win or loss title and the content animation,
 * picks which result root to show, reads the server's duel-end packet into fields, registers
 * GoLobby as the go-to-map callback and disables the joystick. Update then polls both animations
 * and counts rank, time, points, win streak and challenge points toward their finals over
 * fANI_MAX_TIME seconds. It writes the finals once the count ends or a key is pressed. GoLobby
 * runs once per result and leaves by scene load in practice mode or through GameController.
 */
using Mist.Common;
using System;
using UnityEngine;

public class UI_Window_ChallengePVPResult : MonoBehaviour
{
    [SerializeField]
    private Animation successTitleAnim;
    [SerializeField]
    private Animation failTitleAnim;
    [SerializeField]
    private Animation contentsAnim;

    /// <summary>
    /// Length of the count-up in seconds; fCurrentTime grows by deltaTime only once OnResult has
    /// run.
    /// </summary>
    private const float fANI_MAX_TIME = 3.0f;
    private const string RankUpName = "Icon_ArrowUP_Item";
    private const string RankDownName = "Icon_ArrowDOWN_Item";
    private const string RankHypenName = "Icon_Arrow_Item";
    private float fCurrentTime = 0;

    private bool bAni = false;
    private bool bFinal = false;

    public GameObject Player1Transform;
    public GameObject Player2Transform;
    public GameObject Player3Transform;

    public GameObject RootSucceed;
    public GameObject SuccessObj;
    //승
    public UILabel MySucceedRank;
    public UILabel MySucceedRankDiff;
    public UILabel MySucceedTime;
    public UILabel MySucceedAcquirePoint;
    public UILabel MySucceedFightPoint;
    public UILabel MySuccessiveCount;
    public UILabel MySuccedChallengePoint;
    public GameObject SuccessArrow;
    public GameObject SuccessHypen;

    public GameObject RootFailed;
    public GameObject FailObj;
    //패
    public UILabel MyFailedRank;
    public UILabel MyFailedRankDiff;
    public UILabel MyFailedTime;
    public UILabel MyFailedAcquirePoint;
    public UILabel MyFailedFightPoint;
    public GameObject FailArrow;
    public GameObject FailHypen;

    public Color FaliedColor = new Color(0.2f, 0.2f, 0.2f);
    public Color SucceedColor = new Color(0.2f, 0.2f, 0.2f);

    /// <summary>
    /// Colors for the rank-change number: green-yellow after a win, red after a loss.
    /// </summary>
    private Color RankUpColor = new Color(178f / 255f, 1f, 22f / 255f);
    private Color RankDownColor = new Color(1f, 59f / 255f, 59f / 255f);

    /// <summary>
    /// Ranks are one-based: _myPrevPrank is the rank before the fight, _myRank the new one and
    /// _myDiffRank the unsigned gap between them.
    /// </summary>
    private int _myRank = 0;
    private int _myPrevPrank = 0;
    private int _myDiffRank = 0;
    private float _myTime = 0f;
    private int _myAcquirePoint = 0;
    private int _myFightPoint = 0;
    private int _mySuccessiveCount = 0;
    private int _myChallengePoint = 0;
    private bool isSuccess = false;

    /// <summary>
    /// Challenge currency before and after the fight and their absolute difference, used to count
    /// the balance during the animation.
    /// </summary>
    private int _preChallengePoint = 0;
    private int _nowChallengePoint = 0;
    private int _diffChallengePoint = 0;

    /// <summary>
    /// Armed when an animation starts and cleared when Update finds it has stopped.
    /// </summary>
    private bool isCheckTitle = false;
    private bool isCheckContent = false;

    private bool isSucced = false;
    /// <summary>
    /// Stays false until OnResult, so before a result exists Update only polls animations.
    /// </summary>
    private bool isFinishFirst = false;

    /// <summary>
    /// Blocks repeated GoLobby calls; each OnResult resets it.
    /// </summary>
    private bool isClickOnce = false;

    void Update()
    {
        // Polling runs every frame; both check flags are false until OnResult starts the
        // animations.
        UpdateTitleAnimation();
        UpdateContentAnimation();
        if (!isFinishFirst)
        {
            return;
        }

        fCurrentTime += Time.deltaTime;
        if (bAni)
        {
            // fPercent goes from 0 to 1 over three seconds; on reaching 1 the count stops and the
            // next frame writes the finals.
            float fPercent = fCurrentTime / fANI_MAX_TIME;
            if (fPercent >= 1.0f)
            {
                bAni = false;
                bFinal = true;
                return;
            }
            int myRank = 0;
            // With no rank change, or no rank before the fight (MyRank -1), the new rank shows at
            // once. Otherwise it moves from old toward new: a win from 10 to 4 has diff 6 and
            // shows 7 at fPercent 0.5, and a loss moves the other way.
            if (_myDiffRank == 0 || PlayerData.gPlayerData.MyRank == -1)
            {
                myRank = _myRank;
            }
            else
            {
                myRank = Mathf.RoundToInt(_myPrevPrank + _myDiffRank * fPercent * (isSuccess ? -1 : 1));
            }
            // Time and counters scale up from zero, e.g. 90 s shows 00:00:45 at fPercent 0.5;
            // challenge points start from the pre-fight balance instead.
            float myTime = Mathf.Round(_myTime * fPercent);
            int myAcquirePoint = Mathf.RoundToInt(_myAcquirePoint * fPercent);
            int myFightPoint = Mathf.RoundToInt(_myFightPoint * fPercent);
            int mySuccessiveCount = Mathf.RoundToInt(_mySuccessiveCount * fPercent);
            int myChallengePoint = Mathf.RoundToInt(_preChallengePoint + _diffChallengePoint * fPercent);
            System.TimeSpan t = System.TimeSpan.FromSeconds(myTime);
            MySucceedRank.text = myRank.ToString();
            MySucceedTime.text = string.Format("{0:D2}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds);
            MySucceedAcquirePoint.text = myAcquirePoint.ToString();
            MySucceedFightPoint.text = myFightPoint.ToString();
            MySuccessiveCount.text = mySuccessiveCount.ToString();
            MySuccedChallengePoint.text = myChallengePoint.ToString();

            // 그냥 넘어간다.
            if (Input.anyKey)
            {
                bFinal = true;
            }
        }

        if (bFinal)
        {
            // Runs every frame after the count ends and holds the labels at the final values;
            // challenge points show the post-fight balance.
            System.TimeSpan t = System.TimeSpan.FromSeconds(_myTime);
            MySucceedRank.text = _myRank.ToString();
            MySucceedTime.text = string.Format("{0:D2}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds);
            MySucceedAcquirePoint.text = _myAcquirePoint.ToString();
            MySucceedFightPoint.text = _myFightPoint.ToString();
            MySuccessiveCount.text = _mySuccessiveCount.ToString();
            MySuccedChallengePoint.text = _nowChallengePoint.ToString();
        }
    }
    public void GoLobby()
    {
        // The close action fires at most once per result.
        if (isClickOnce)
            return;

        isClickOnce = true;

        // Practice mode has no server result, so it returns by loading the lobby scene directly.
        if (IsPracticeMode())
        {
            MonoSingleton<SceneLoadManager>.instance.SceneLoad(ESceneLoadType.Lobby);
        }
        else if (GameController.IsValid())
        {
            PlayerData.GoToLobbyState lobbyState = PlayerData.GoToLobbyState.None;
            if (isSucced)
            {
                lobbyState = PlayerData.GoToLobbyState.Clear;
            }
            else
            {
                lobbyState = PlayerData.GoToLobbyState.Fail;
            }

            // Clearing the go-to-map callback stops that path from calling GoLobby again.
            MonoSingleton<UI_Manager>.instance.InGameCallBack_GoToMap(null);
            GameController.GetInstance().GoToLobby(PlayerData.GoToLobbyReason.PvpEnd, lobbyState);

            // Disarming the polling also keeps UpdateContentAnimation from showing the streak
            // popup after leaving.
            StopAnimation();
        }
    }

    public void OnResult(bool succeed)
    {
        isSucced = succeed;
        PlayTitleAnimation();
        PlayContentAnimation();

        bAni = true;
        bFinal = false;
        isFinishFirst = true;

        // 최대한 빨리 Result 생성작업 시작
        SetPreResult(isSucced);

        // Fills the fields Update counts toward; in practice mode it returns early, and the fields
        // keep their earlier values, which are zero on a new window.
        SetResultSentence(isSucced);
        isClickOnce = false;
        // isClickOnce is reset just before this, so the registered GoLobby can run once for this
        // result.
        MonoSingleton<UI_Manager>.instance.InGameCallBack_GoToMap(GoLobby);

        // player control
        GameController.GetInstance().EnableJoystic(false);
    }
    void SetResultSentence(bool succeed)
    {
        if (IsPracticeMode())
            return;
        // Needs the duel-end packet from GameController's protocol handler; without it nothing is
        // filled.
        S2C_Challenge_Duel_End_Fight info = GetPVEEndInfo();
        if (info == null)
        {
            Debug.LogError("Error not exists PVPEndInfo.");
            return;
        }

        var PVP_Duel = GameDB.GetInstance().FindDuel(GDE_DuelType.GDE_DuelType_Individual);
        var PVP_Stage = GameDB.GetInstance().FindStage(GDE_DungeonType.GDE_DungeonType_Duel);
        // Both the individual-duel record and the duel stage record must exist, though only the
        // duel record is used below.
        if (PVP_Duel == null)
        {
            Debug.LogError("Error not exists GameDBDuleInfo.");
            return;
        }
        if (PVP_Stage == null)
        {
            Debug.LogError("Error not exists GameDBDuleInfo.");
            return;
        }

        // Example: a server rank of 4 and a stored rank of 9 give new rank 5, old rank 10 and diff
        // 5. A stored -1, meaning no rank, becomes 0 here.
        int myNewRank = info.rank + 1;      // 서버에서 주는 값은 랭킹 0부터 시작하는 랭킹.
        int myCurRank = PlayerData.gPlayerData.MyRank + 1;    // 서버에서 주는 값은 랭킹 0부터 시작하는 랭킹.
        int diffRank = Mathf.Abs(myCurRank - myNewRank);

        isSuccess = succeed;
        _myRank = myNewRank;
        _myDiffRank = diffRank;
        _myPrevPrank = myCurRank;
        _myTime = info.clear_time;
        // Points gained come from the duel record, PointsWin or PointsLose, not from the packet.
        if (succeed) _myAcquirePoint = PVP_Duel.PointsWin;
        else if (!succeed) { _myAcquirePoint = PVP_Duel.PointsLose; }

        // The balance must be read before SetPlayerCurrency below stores the packet's value, or
        // the difference would come out as zero.
        var currChallengePoint = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_ChallengeMoney);
        var nextChallengePoint = info.player_asset.price_value;
        var diffChallengePoint = UnityEngine.Mathf.Abs(nextChallengePoint - currChallengePoint);
        _diffChallengePoint = diffChallengePoint;
        _preChallengePoint = currChallengePoint;
        _nowChallengePoint = nextChallengePoint;
        _myFightPoint = info.curr_score;
        _mySuccessiveCount = info.successive_win;
        PlayerData.gPlayerData.SetPlayerCurrency((GDE_PriceType)info.player_asset.price_type, info.player_asset.price_value);

        if (succeed)    // 승일 경우
        {
            MySucceedRankDiff.color = RankUpColor;
            // No previous rank: the arrow is squeezed to zero width and the difference text is
            // cleared.
            if (PlayerData.gPlayerData.MyRank == -1)
            {
                var buttonClickRange = SuccessArrow.GetComponent<UIWidget>().localSize;
                buttonClickRange.x = 0;
                SuccessArrow.GetComponent<UIWidget>().SetDimensions(Mathf.RoundToInt(buttonClickRange.x), Mathf.RoundToInt(buttonClickRange.y));
                MySucceedRankDiff.text = string.Empty;
            }
            else
            {
                // The arrow is set back to its current size and shows the up sprite, or the hyphen
                // sprite when the rank did not change.
                var buttonClickRange = SuccessArrow.GetComponent<UIWidget>().localSize;
                SuccessArrow.GetComponent<UIWidget>().SetDimensions(Mathf.RoundToInt(buttonClickRange.x), Mathf.RoundToInt(buttonClickRange.y));
                MySucceedRankDiff.text = _myDiffRank.ToString();
                SuccessArrow.GetComponent<UISprite>().spriteName = (diffRank != 0) ? RankUpName : RankHypenName; //순위가 안 오른 경우 오른 표시를 없앤다.
            }
        }
        else        // 패배
        {
            // A loss uses the same arrow and label as a win, but with the down sprite and the red
            // color.
            if (PlayerData.gPlayerData.MyRank == -1)
            {
                var buttonClickRange = SuccessArrow.GetComponent<UIWidget>().localSize;
                buttonClickRange.x = 0;
                SuccessArrow.GetComponent<UIWidget>().SetDimensions(Mathf.RoundToInt(buttonClickRange.x), Mathf.RoundToInt(buttonClickRange.y));
                MySucceedRankDiff.text = string.Empty;
            }
            else
            {
                var buttonClickRange = SuccessArrow.GetComponent<UIWidget>().localSize;
                SuccessArrow.GetComponent<UIWidget>().SetDimensions(Mathf.RoundToInt(buttonClickRange.x), Mathf.RoundToInt(buttonClickRange.y));
                MySucceedRankDiff.text = _myDiffRank.ToString();
                SuccessArrow.GetComponent<UISprite>().spriteName = (diffRank != 0) ? RankDownName : RankHypenName;
            }
            MySucceedRankDiff.color = RankDownColor;
        }
    }
    bool IsPracticeMode()
    {
        // Practice mode is detected only by EnterGame_CertKey having no characters.
        return PlayerData.gPlayerData.EnterGame_CertKey.Length <= 0;
    }

    S2C_Challenge_Duel_End_Fight GetPVEEndInfo()
    {
        // Null when no valid GameController exists.
        return GameController.IsValid() ? GameController.GetInstance().GetProtocolHandler().pvp_end_info : null;
    }

    void SetPreResult(bool succeed)
    {
        // Practice mode hides both roots; otherwise only the root matching the outcome is shown,
        // and SuccessObj is activated in either case.
        if (IsPracticeMode())
        {
            if (null != RootSucceed)
            {
                RootSucceed.active = false;
            }

            if (null != RootFailed)
            {
                RootFailed.active = false;
            }
        }
        else
        {
            if (null != RootSucceed)
            {
                RootSucceed.active = succeed;
                SuccessObj.SetActive(true);
            }
            if (null != RootFailed)
            {
                RootFailed.active = !succeed;
                SuccessObj.SetActive(true);
            }
        }
    }

    void SetPlayerRender(bool succeed)
    {
        // Resets the active player, then colors every child renderer's shared material for the win
        // or loss and sets render queue 3025, then disables its character controller. Changing a
        // shared material affects every object that uses it.
        var player = PlayerController.GetInstance().GetActivePlayer();
        if (null == player)
        {
            return;
        }
        player.Reset();

        Renderer[] pCR = player.gameObject.GetComponentsInChildren<Renderer>();
        for (int a = 0; a < pCR.Length; ++a)
        {
            if (null != pCR[a] && null != pCR[a].sharedMaterial)
            {
                if (succeed)
                {
                    pCR[a].sharedMaterial.color = SucceedColor;
                }
                else
                {
                    pCR[a].sharedMaterial.color = FaliedColor;
                }
                pCR[a].sharedMaterial.renderQueue = 3025;
            }
        }
        player.SetCharacterController(false);
    }

    void CopyTransform(GameObject src, Player pc)
    {
        // Copies src's local position and rotation into the player's world position and rotation,
        // and copies its local scale as is.
        pc.gameObject.transform.position = src.transform.localPosition;
        pc.gameObject.transform.rotation = src.transform.localRotation;
        pc.gameObject.transform.localScale = src.transform.localScale;
    }

    #region Animations
    void PlayTitleAnimation()
    {
        // Only the title matching the outcome is active; ResultCenterCommon plays once, and
        // isCheckTitle lets Update notice when it ends.
        if (isSucced)
        {
            successTitleAnim.gameObject.SetActive(true);
            failTitleAnim.gameObject.SetActive(false);

            successTitleAnim["ResultCenterCommon"].wrapMode = WrapMode.Once;
            successTitleAnim.Play("ResultCenterCommon");
        }
        else
        {
            failTitleAnim.gameObject.SetActive(true);
            successTitleAnim.gameObject.SetActive(false);

            failTitleAnim["ResultCenterCommon"].wrapMode = WrapMode.Once;
            failTitleAnim.Play("ResultCenterCommon");
        }

        isCheckTitle = true;
    }

    void PlayContentAnimation()
    {
        // The clip plays once, so isPlaying turns false at its end, which UpdateContentAnimation
        // waits for.
        contentsAnim["ChallengeResultOpenPVP"].wrapMode = WrapMode.Once;
        contentsAnim.Play("ChallengeResultOpenPVP");

        isCheckContent = true;
    }

    void UpdateTitleAnimation()
    {
        if (isCheckTitle)
        {
            // Watches only the title that was actually played.
            if (isSucced)
            {
                if (!successTitleAnim.isPlaying)
                {
                    successTitleAnim.Stop();
                    isCheckTitle = false;
                }
            }
            else if (!isSucced)
            {
                if (!failTitleAnim.isPlaying)
                {
                    failTitleAnim.Stop();
                    isCheckTitle = false;
                }
            }
        }
    }

    void UpdateContentAnimation()
    {
        // The streak reward popup waits for the content animation to finish.
        if (isCheckContent && !contentsAnim.isPlaying)
        {
            contentsAnim.Stop();
            isCheckContent = false;
            if (isSucced)
            {
                var XXminus = GameDB.GetInstance().FindDuel(GDE_DuelType.GDE_DuelType_Individual).SuccessiveCount;
                // The popup appears only on a nonzero multiple of the duel record's
                // SuccessiveCount: with a count of 5, streaks of 5 and 10 show it and 7 does not.
                if (_mySuccessiveCount % XXminus == 0 && _mySuccessiveCount != 0)
                {
                    MonoSingleton<UI_Manager>.instance.SetPopUpInfo(Localization.Get("POP_TITLE_PVP_VICTORY_REWARD")
                        , Localization.Get("POP_EXPLIAN_PVP_VICTORY_REWARD"), UI_Window_PopUp.EPopUpBtn.OneBtn);
                }
            }
        }
    }

    void StopAnimation()
    {
        contentsAnim.Stop();
        successTitleAnim.Stop();
        isCheckContent = false;
        isCheckTitle = false;
    }
    #endregion
}
