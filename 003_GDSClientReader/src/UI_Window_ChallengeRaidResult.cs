/*
 * Plays the solo-raid result screen. It reads the raid end packet from the game controller's
 * protocol handler and works out the new and previous rank, the damage and the challenge points,
 * then Update counts the labels up over three seconds. OnResult sets everything up in order and
 * starts both animations. Update advances the count, lets any key jump to the final values and
 * stops each animation once it ends. GoLobby leaves for the lobby at most once, whether it is
 * called from a button or from the go-to-map callback that OnResult registers.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 도전 레이드 결과창
/// 순위, 데미지, 포인트 카운팅을 보여줌.
/// </summary>

public class UI_Window_ChallengeRaidResult : MonoBehaviour
{
    private enum RankState
    {
        None = 0,
        Up,
        Down,
        Equal,
        New,
    }

    private const string RankUpName = "Icon_ArrowUP_Item";
    private const string RankDownName = "Icon_ArrowDOWN_Item";
    private const string RankHypenName = "Icon_Arrow_Item";
    /// <summary>
    /// Length of the count-up in seconds; Update divides the elapsed time by it to get the fraction
    /// shown.
    /// </summary>
    private const float fANI_MAX_TIME = 3f;

    private Color RankUpColor   = new Color(178f / 255f, 1.0F, 22f/255f);
    private Color RankDownColor = new Color(1.0F, 59f / 255f, 59f / 255f);

    /// <summary>
    /// Seconds added every frame in Update; it is only read while bAni is set.
    /// </summary>
    private float fCurrentTime  = 0f;
    private bool bAni           = false;
    /// <summary>
    /// Once set, every Update overwrites the labels with the final values.
    /// </summary>
    private bool bFinal         = false;

    public UILabel Rank;
    public UILabel Damage;
    public UnityEngine.GameObject ObjDiff;
    public UILabel label_diff;
    public UILabel AllDamage;
    public UILabel Point;
    
    int             _rank;
    int             _prevRank;
    int             _diffRank;
    int             _damage;
    int             _allDamage;
    int             _point;
    int             _preChallengePoint;
    int             _nowChallengePoint;
    int             _diffChallengePoint;

    [SerializeField]
    private Animation AnimTitle;
    [SerializeField]
    private Animation AnimContents;
    [SerializeField]
    private UI_StageResult_Reward_Items RewardItems;

    private bool isCheckTitle;
    private bool isCheckContent;
    private bool isClickOnce;

    private List<NetworkData.ItemInfo> itemInfo_list = null;

    private RankState nowState = RankState.None;


    void Update()
    {
        UpdateContentAnimation();
        UpdateTitleAnimation();

        fCurrentTime += Time.deltaTime;
        if( bAni )
        {
            // Example: at 1.5 seconds the fraction is 0.5, so a rise from rank 10 to rank 4 (a
            // difference of 6) shows 10 - 3 = 7.
            float fPercent = fCurrentTime / fANI_MAX_TIME;
            if( fPercent >= 1.0f )
            {
                bAni    = false;
                bFinal  = true;
                return;
            }

            int _PrevRank = 0;

            switch (nowState)
            {
                case RankState.Up:
                    // Up means the rank number shrinks, so the difference is subtracted; Down adds
                    // it.
                    _PrevRank = Mathf.RoundToInt(_prevRank + (_diffRank * fPercent * -1));
                    break;
                case RankState.Down:
                    _PrevRank = Mathf.RoundToInt(_prevRank + (_diffRank * fPercent));
                    break;
                case RankState.Equal:
                case RankState.New:
                    _PrevRank = _rank;
                    break;
            }

            SetText(Rank, _PrevRank.ToString());
            SetText(Damage, Mathf.RoundToInt(_damage * fPercent).ToString());
            SetText(AllDamage, Mathf.RoundToInt(_allDamage * fPercent).ToString());
            SetText(Point, Mathf.RoundToInt(_preChallengePoint + (_diffChallengePoint * fPercent)).ToString());

            // Any key sets bFinal, so the final values below replace the counted ones in the same
            // frame.
            if (Input.anyKey == true)
            {
                bFinal = true;
            }
        }

        if( bFinal )
        {
            SetText(Rank,       _rank.ToString());
            SetText(Damage,     _damage.ToString());
            SetText(AllDamage,  _allDamage.ToString());
            SetText(Point,      _nowChallengePoint.ToString());
        }
    }
    public void OnResult()
    {
        // Order matters: InitList must run before SetResultSentence, which appends the reward
        // items to that list.
        InitUI();
        InitList();
        SetResultSentence();
        StartContentAnimation();
        StartTitleAnimation();

        GameController.GetInstance().EnableJoystic(false);

        bAni    = true;
        bFinal  = false;
        isClickOnce = false;

        // Registers GoLobby as the go-to-map action; GoLobby unregisters it by passing null.
        MonoSingleton<UI_Manager>.instance.InGameCallBack_GoToMap(GoLobby);
    }

    private void InitUI()
    {
        SetText(Rank, " - ");
        SetText(label_diff, " - ");
        SetText(Damage, " - ");
        SetText(AllDamage, " - ");
    }

    private void InitList()
    {
        itemInfo_list = new List<NetworkData.ItemInfo>();
    }

    private void SetResultSentence()
    {
        Mist.Common.S2C_Challenge_SoloRaid_End_Stage challengeRaidEndInfo = GetRaidEndInfo();
        if (null == challengeRaidEndInfo)
        {
            Debug.LogError("Error not exists RaidEndInfo.");
            return;
        }

        // Server ranks count from 0, so both ranks are shifted by one for display; the difference
        // is kept positive, and its direction goes into nowState.
        int nowRank = challengeRaidEndInfo.rank + 1;
        int prev_rank = PlayerData.gPlayerData.MyRank + 1;
        int diff_rank = Mathf.Abs(prev_rank - nowRank);

        int nowDamage = challengeRaidEndInfo.add_score;
        int nowAllDamage = challengeRaidEndInfo.curr_score;

        _rank       = nowRank;
        _prevRank   = prev_rank;
        _diffRank   = diff_rank;
        _damage     = nowDamage;
        _allDamage  = nowAllDamage;

        for (int i = 0; i < challengeRaidEndInfo.create_item_list.Count; i++)
        {
            NetworkData.ItemInfo item_info = new NetworkData.ItemInfo(challengeRaidEndInfo.create_item_list[i]);
            itemInfo_list.Add(item_info);
        }

        if (null != itemInfo_list && 0 != itemInfo_list.Count)
        {
            RewardItems.SetRaidRewardItems(itemInfo_list);
            NetworkData.ItemInfo.Save_NewItemSerials();
        }

        // The held challenge points are read before SetPlayerCurrency at the end stores the server
        // value, so the count runs from the old amount to the new one.
        int existChallengePoint = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_ChallengeMoney);
        int nowChallengePoint = challengeRaidEndInfo.player_asset.price_value;
        int diff_challenge = Mathf.Abs(nowChallengePoint - existChallengePoint);

        _diffChallengePoint = diff_challenge;
        _preChallengePoint  = existChallengePoint;
        _nowChallengePoint  = nowChallengePoint;

        // A MyRank of -1 means there was no earlier rank: the difference label is emptied and the
        // arrow widget is shrunk to zero width.
        if (-1 == PlayerData.gPlayerData.MyRank)
        {
            SetText(label_diff, string.Empty);

            Vector2 _localSize = ObjDiff.GetComponent<UIWidget>().localSize;
            _localSize.x = 0;
            ObjDiff.GetComponent<UIWidget>().SetDimensions(Mathf.RoundToInt(_localSize.x), Mathf.RoundToInt(_localSize.y));

            nowState = RankState.New;
        }
        else if (prev_rank < nowRank)
        {
            // A larger rank number than before is a drop, shown with the down arrow and colour.
            SetText(label_diff, _diffRank.ToString());
            label_diff.gameObject.SetActive(true);

            label_diff.color = RankDownColor;

            Vector2 _localSize = ObjDiff.GetComponent<UIWidget>().localSize;
            ObjDiff.GetComponent<UIWidget>().SetDimensions(Mathf.RoundToInt(_localSize.x), Mathf.RoundToInt(_localSize.y));
            ObjDiff.GetComponent<UISprite>().spriteName = RankDownName;

            nowState = RankState.Down;
        }
        else if (prev_rank > nowRank)
        {
            // A smaller rank number than before is a rise, shown with the up arrow and colour.
            SetText(label_diff, _diffRank.ToString());
            label_diff.gameObject.SetActive(true);
            
            label_diff.color = RankUpColor;
            
            Vector2 _localSize = ObjDiff.GetComponent<UIWidget>().localSize;
            ObjDiff.GetComponent<UIWidget>().SetDimensions(Mathf.RoundToInt(_localSize.x), Mathf.RoundToInt(_localSize.y));
            ObjDiff.GetComponent<UISprite>().spriteName = RankUpName;

            nowState = RankState.Up;
        }
        else if (prev_rank == nowRank)
        {
            // An unchanged rank shows the hyphen icon with no number.
            SetText(label_diff, string.Empty);
            ObjDiff.gameObject.SetActive(true);

            ObjDiff.GetComponent<UISprite>().spriteName = RankHypenName;


            nowState = RankState.Equal;
        }

        // Stores the server's asset value as the player's currency of the returned price type.
        PlayerData.gPlayerData.SetPlayerCurrency((GDE_PriceType)challengeRaidEndInfo.player_asset.price_type, challengeRaidEndInfo.player_asset.price_value);
    }

    private void SetText(UILabel lable, string text)
    {
        if (null != lable)
        { 
            lable.text = text;
        }
    }

    private Mist.Common.S2C_Challenge_SoloRaid_End_Stage GetRaidEndInfo()
    {
        if (!GameController.IsValid())
        {
            return null;
        }

        return GameController.GetInstance().GetProtocolHandler().raid_end_info;
    }

    public void GoLobby()
    {
        // After the first call that reaches the lobby transition, isClickOnce makes later calls
        // return at once.
        if (isClickOnce == true)
        {
            return;
        }

        if (GameController.IsValid())
        {
            MonoSingleton<UI_Manager>.instance.InGameCallBack_GoToMap(null);

            isClickOnce = true;

            GameController.GetInstance().GoToLobby(PlayerData.GoToLobbyReason.RaidEnd, PlayerData.gPlayerData.LobbyFromGame_PlayerState );

            StopAnimation();
        }
    }

    void StartTitleAnimation()
    {
        AnimTitle["ResultCenterCommon"].wrapMode = WrapMode.Once;
        AnimTitle.Play("ResultCenterCommon");
        isCheckTitle = true;
    }
    void StartContentAnimation()
    {
        AnimContents["ChallengeResultOpenRaid"].wrapMode = WrapMode.Once;
        AnimContents.Play("ChallengeResultOpenRaid");
        isCheckContent = true;
    }
    void UpdateTitleAnimation()
    {
        // Polled every frame: once the clip has finished, it is stopped and the flag is cleared,
        // so the check stops running.
        if (isCheckTitle == true && AnimTitle.isPlaying == false)
        {
            AnimTitle.Stop();
            isCheckTitle = false;
        }
    }
    void UpdateContentAnimation()
    {
        if (isCheckContent == true && AnimContents.isPlaying == false)
        {
            AnimContents.Stop();
            isCheckContent = false;
        }
    }
    void StopAnimation()
    {
        AnimTitle.Stop();
        AnimContents.Stop();
        isCheckContent = false;
        isCheckTitle = false;
    }
}
