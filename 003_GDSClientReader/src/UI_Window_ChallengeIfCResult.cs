/*
 * Result window for a challenge stage. OnResult resets labels, plays the title and content
 * animations, and reads the stage-end packet to work out rank, time, wave, gold and point changes.
 * It then writes the returned currencies into PlayerData and registers GoLobby as the map
 * callback. Update then counts the figures up over three seconds, with rank and points moving from
 * their old values, and any key jumps to the final values. GoLobby runs once, clears the callback,
 * leaves for the lobby and stops the animations.
 */
using Mist;
using Mist.Common;
using System;
using UnityEngine;

// 흡수전 결과창 
public class UI_Window_ChallengeIfCResult : MonoBehaviour
{
    /// <summary>
    /// In seconds; elapsed time is divided by this to get the interpolation ratio.
    /// </summary>
    private const float fANI_MAX_TIME = 3f; // 애니메이션 시간
    private float fCurrentTime;             // 진행된 시간
    private bool bAni = false;              // 애니메이션 진행 여부
    /// <summary>
    /// Once set, Update writes the final values every frame.
    /// </summary>
    private bool bFinal = false;            // 최종 결과 출력 애니메이션 시작 전 상태

    /// <summary>
    /// RGB from 0–255 components divided by 255.
    /// </summary>
    private readonly Color RankUpColor = new Color(178f / 255f, 255f / 255f, 22f / 255f);
    private readonly Color RankDownColor = new Color(1f, 59f / 255f, 59f / 255f);

    private const string RankUpName = "Icon_ArrowUP_Item";
    private const string RankDownName = "Icon_ArrowDOWN_Item";
    private const string RankHypenName = "Icon_Arrow_Item";

    public UILabel Rank;
    public UILabel Time;
    public UILabel Wave;
    public UILabel Gold;
    public UILabel Point;
    public GameObject ObjDiff;
    public UILabel label_diff;

    #region Result
    /// <summary>
    /// Ranks are stored 1-based, as displayed.
    /// </summary>
    private int _rank;
    private int _prevRank;
    private int _diffRank;

    private float _time;
    private int _wave;
    private int _gold;
    private int _point;

    private int _preChallengePoint;
    private int _nowChallengePoint;

    private int _diffChallengePoint;
    #endregion


    [SerializeField]
    private Animation AnimTitle;
    [SerializeField]
    private Animation AnimContents;

    private bool isCheckTitle = false;
    private bool isCheckContent = false;

    private bool isClickOnce = false;

    /// <summary>
    /// Stays None until SetResultSentence picks a state; with None the animated rank reads 0.
    /// </summary>
    private RankState nowRankState = RankState.None;

    /// <summary>
    /// result창이 업데이트 할곳이없어서ㅜㅜㅜㅜ
    /// </summary>
    public void OnResult()
    {
        // InitUI comes before SetResultSentence, so labels keep " - " if the end packet is
        // missing.
        InitUI();
        GameController.GetInstance().EnableJoystic(false);
        // StartTitleAnimation hides the content object, and StartContentAnimation then shows it
        // again and plays its clip.
        StartTitleAnimation();
        SetResultSentence();
        StartContentAnimation();

        bAni = true;
        bFinal = false;

        isClickOnce = false;

        UI_Manager.instance.InGameCallBack_GoToMap(GoLobby);
    }

    private void Update()
    {
        UpdateContentAnimation();
        UpdateTitleAnimation();

        fCurrentTime += UnityEngine.Time.deltaTime;
        if (true == bAni)
        {
            float fRatio = fCurrentTime / fANI_MAX_TIME; // 진행 비율
            if (1.0f <= fRatio)                          // 완료된 경우 
            {
                bAni = false;
                bFinal = true;
                return;
            }

            int rank = 0;

            // 랭킹 처리 
            switch (nowRankState)
            {
            // Up means a smaller number. For example, previous 10, diff 4 and ratio 0.5 give 10 −
            // 2 = 8; Down would give 12.
            case RankState.Up: rank = Mathf.RoundToInt(_prevRank + (_diffRank * fRatio) * -1); break;
            case RankState.Down: rank = Mathf.RoundToInt(_prevRank + (_diffRank * fRatio)); break;
            case RankState.Equal:
            case RankState.New: rank = _rank; break;
            }

            int rankDiff = Mathf.RoundToInt(_diffRank * fRatio);

            float time = Mathf.Round(_time * fRatio);
            int wave = Mathf.RoundToInt(_wave * fRatio);
            int gold = Mathf.RoundToInt(_gold * fRatio);
            // Example: previous 100, diff 40 and ratio 0.25 give 110.
            int point = Mathf.RoundToInt(_preChallengePoint + _diffChallengePoint * fRatio);

            // Example: 3725 seconds formats as "01:02:05".
            TimeSpan t = TimeSpan.FromSeconds(time);

            SetText(Rank, rank.ToString());
            SetText(Time, string.Format("{0:D2}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds));
            SetText(Wave, wave.ToString());
            SetText(Gold, gold.ToString());
            SetText(Point, point.ToString());

            // bAni stays true, so the counting block keeps running, but the final block below
            // overwrites its text in the same frame.
            if (Input.anyKey)
            {
                bFinal = true;
            }
        }

        if (true == bFinal)
        {
            TimeSpan t = TimeSpan.FromSeconds(_time);

            SetText(Rank, _rank.ToString());
            SetText(Time, string.Format("{0:D2}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds));
            SetText(Wave, _wave.ToString());
            SetText(Gold, _gold.ToString());
            SetText(Point, _nowChallengePoint.ToString());
        }
    }

    /// <summary>
    /// UI Text 초기화
    /// </summary>
    private void InitUI()
    {
        SetText(Rank, " - ");
        SetText(label_diff, " - ");
        SetText(Time, " - ");
        SetText(Wave, " - ");
    }

    /// <summary>
    /// 결과 값을 설정하고 자원을 PlayerData에 넣어주는 함수
    /// </summary>
    private void SetResultSentence()
    {
        S2C_Challenge_TimeAttack_End_Stage ifc_end_info = GetIfCEndInfo();
        if (null == ifc_end_info)
        {
            Debug.LogError("Error not exists IfCEndInfo.");
            return;
        }
        
        // The server rank is 0-based and MyRank is 0-based with −1 for no rank, so both get +1 for
        // display.
        int rank = ifc_end_info.rank + 1;

        int preRank = PlayerData.gPlayerData.MyRank + 1;
        _prevRank = preRank;
            
        // 차이를 구하기 위해 Abs를 취한다.
        int diffRank = Mathf.Abs(preRank - rank);
        
        GameDBCommonDefine.TimeAttackScore score = new GameDBCommonDefine.TimeAttackScore();
        score.score = ifc_end_info.score;

        _rank = rank;
        _diffRank = diffRank;
        _time = 65535 - score.time_score;
        _wave = GetResultWave();
        // Gold gained is the returned total in asset slot 0 minus the stored gold. It has to be
        // read before the loop at the end overwrites PlayerData.
        _gold = ifc_end_info.player_asset[0].price_value - PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold);

        int currPoint = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_ChallengeMoney);
        int nowPoint = ifc_end_info.player_asset[1].price_value;

        // Point values use slot 1 against stored ChallengeMoney, likewise read before the
        // overwrite.
        _diffChallengePoint = Mathf.Abs(nowPoint - currPoint);
        _preChallengePoint = currPoint;
        _nowChallengePoint = nowPoint;

        // With no previous rank, the diff widget is zero-width and hidden. State New shows the
        // final rank throughout the count.
        if (-1 == PlayerData.gPlayerData.MyRank)
        {
            SetText(label_diff, string.Empty);
            Vector2 vSize = ObjDiff.GetComponent<UIWidget>().localSize;
            vSize.x = 0f;
            ObjDiff.GetComponent<UIWidget>().SetDimensions(Mathf.RoundToInt(vSize.x), Mathf.RoundToInt(vSize.y));

            label_diff.gameObject.SetActive(false);
            ObjDiff.gameObject.SetActive(false);

            nowRankState = RankState.New;
        }
        else
            if (preRank < rank) // 이전에 비해 값이 낮아지면 Rank는 내려가는 것이다.
        {
            SetText(label_diff, _diffRank.ToString());
            label_diff.gameObject.SetActive(true);
            label_diff.color = RankDownColor;
            Vector2 vSize = ObjDiff.GetComponent<UIWidget>().localSize;
            ObjDiff.GetComponent<UIWidget>().SetDimensions(Mathf.RoundToInt(vSize.x), Mathf.RoundToInt(vSize.y));
            ObjDiff.gameObject.SetActive(true);
            ObjDiff.GetComponent<UISprite>().spriteName = RankDownName;

            nowRankState = RankState.Down;
        }
        else if (preRank > rank) // 이전에 비해 값이 높아지면 Rank는 올라가는 것이다.
        {
            SetText(label_diff, _diffRank.ToString());
            label_diff.gameObject.SetActive(true);
            label_diff.color = RankUpColor;
            Vector2 vSize = ObjDiff.GetComponent<UIWidget>().localSize;
            ObjDiff.GetComponent<UIWidget>().SetDimensions(Mathf.RoundToInt(vSize.x), Mathf.RoundToInt(vSize.y));
            ObjDiff.gameObject.SetActive(true);
            ObjDiff.GetComponent<UISprite>().spriteName = RankUpName;

            nowRankState = RankState.Up;
        }
        else if (preRank == rank) // 값이 같은 경우는 차이가 없는 것이다.
        {
            SetText(label_diff, string.Empty); // 차이가 없는 경우에는 Hypen 모양의 sprite만 출력한다.
            Vector2 vSize = ObjDiff.GetComponent<UIWidget>().localSize;
            ObjDiff.GetComponent<UIWidget>().SetDimensions(Mathf.RoundToInt(vSize.x), Mathf.RoundToInt(vSize.y));
            ObjDiff.gameObject.SetActive(true);
            ObjDiff.GetComponent<UISprite>().spriteName = RankHypenName;

            nowRankState = RankState.Equal;
        }
        // 결과의 모든 자원 player_asset을 PlayerData에 반영한다.
        for (int a = 0; a < ifc_end_info.player_asset.Count; a++)
        { 
            PlayerData.gPlayerData.SetPlayerCurrency((GDE_PriceType)(ifc_end_info.player_asset[a].price_type), ifc_end_info.player_asset[a].price_value);
        }
    }

    /// <summary>
    /// Up maps to 1 and Down to −1; Equal, New and None all give 0.
    /// </summary>
    private int GetRankStateMathf(RankState nowState)
    {
        int retValue = 0;
        switch(nowState)
        {
        case RankState.Up: retValue =  1; break;
        case RankState.Down: retValue = -1; break;
        case RankState.Equal: retValue = 0; break;
        }

        return retValue;
    }

    /// <summary>
    /// 텍스트 출력 함수
    /// </summary>
    private void SetText(UILabel lable, string text)
    {
        if (null != lable)
        {
            lable.text = text;
        }
    }

    /// <summary>
    /// 결과값 가져 오기
    /// </summary>
    private S2C_Challenge_TimeAttack_End_Stage GetIfCEndInfo()
    {
        // Returns null when the controller is invalid; SetResultSentence then logs and stops.
        if (true == GameController.IsValid())
        {
            return GameController.GetInstance().GetProtocolHandler().ifc_end_info;
        }

        return null;
    }

    /// <summary>
    /// 결과의 Wave 값 가져 오기
    /// </summary>
    private int GetResultWave()
    {
        if (true == GameController.IsValid())
        {
            return GameController.GetInstance().GetProtocolHandler().currWave;
        }

        return 0;
    }
    #region UI Callback
    public void GoLobby()
    {
        // Guards against the lobby transition being started twice.
        if (true == isClickOnce)
            return;

        if (true == GameController.IsValid())
        {
            isClickOnce = true;

            // Clears the map callback registered in OnResult.
            UI_Manager.instance.InGameCallBack_GoToMap(null);

            GameController.GetInstance()
                .GoToLobby(PlayerData.GoToLobbyReason.InfinityEnd,
                    PlayerData.gPlayerData.LobbyFromGame_PlayerState);

            StopAnimation();
        }
    }
    #endregion

    #region Animation
    private void StartTitleAnimation()
    {
        AnimContents.gameObject.SetActive(false);

        AnimTitle["ResultCenterCommon"].wrapMode = WrapMode.Once;
        AnimTitle.Play("ResultCenterCommon");

        isCheckTitle = true;
    }

    private void StartContentAnimation()
    {
        AnimContents.gameObject.SetActive(true);

        AnimContents["ChallengeResultOpenIfC"].wrapMode = WrapMode.Once;
        AnimContents.Play("ChallengeResultOpenIfC");

        isCheckContent = true;
    }

    private void UpdateTitleAnimation()
    {
        // Runs once the clip has ended. It stops it and clears the flag so later frames skip the
        // check.
        if ((false == isCheckTitle)
            || (true == AnimTitle.isPlaying))
        {
            return;
        }

        AnimTitle.Stop();

        isCheckTitle = false;
    }

    private void UpdateContentAnimation()
    {
        // Same as the title check, for the content clip.
        if ((false == isCheckContent)
            || (true == AnimContents.isPlaying))
        {
            return;
        }

        AnimContents.Stop();

        isCheckContent = false;
    }

    /// <summary>
    /// Used when leaving for the lobby; it clears both flags so Update stops polling the clips.
    /// </summary>
    private void StopAnimation()
    {
        AnimTitle.Stop();
        AnimContents.Stop();

        isCheckContent = false;
        isCheckTitle = false;
    }
    #endregion

    /// <summary>
    /// None is the state before any result is set.
    /// </summary>
    private enum RankState : int
    {
        None = 0,
        Up,
        Down,
        Equal,
        New,
    }
}
