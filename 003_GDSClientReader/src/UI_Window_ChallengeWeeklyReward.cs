/*
 * Shows the weekly reward table for one challenge type. SetParams takes a GDE_Challenge, looks up
 * its reward record and fills the RewardInfo rows in order. Each row gets the gem and
 * challenge-money amounts of the tier with the same number. RewardInfo groups one row's labels,
 * assigned in the inspector.
 */
using UnityEngine;
using GDS_ClientDefine;

[System.Serializable]
public class RewardInfo
{
    public UILabel Desc;
    public UILabel Num;

    public UILabel ChallengeMoney;
}
	
public class UI_Window_ChallengeWeeklyReward : UI_WindowLobbyBase
{
    public RewardInfo[] AllInfos;

    /// <summary>
    /// A row whose challenge money equals this value hides its money label.
    /// </summary>
    private const int zeroChallenge_money = 0;

    /// <summary>
    /// Y positions of the gem label: gem_CenterY when gems are the only amount shown,
    /// gem_OriginPosY when challenge money is shown too.
    /// </summary>
    private const int gem_CenterY = -2;
    private const int gem_OriginPosY = 10;

	public void Awake()
	{
        SetWindowID(DefineLobbyUI.LobbyWindowID.ChallengeReward);
	}

	public override void CloseWindow()
	{
        base.CloseWindow();
	}

    public override void SetParams(params object[] ParamList)
    {
        // With no parameter, nothing is drawn.
        if (ParamList.Length <= 0)
            return;

        SetRaidWeeklyReward((GDE_Challenge)ParamList[0]);
    }

    void SetRaidWeeklyReward(GDE_Challenge type)
    {   
        GDS_ClientDefine.GDS_ChallengeReward reward =GameDB.GetInstance().FindChallengeReward(type);
        // A missing record logs an error and leaves every row unchanged.
        if(reward == null)
        {
            Debug.LogError("Error not exist the ChallengeReward.");
            return;
        }

        // Row i gets tier i+1. Rows past the sixteenth match no case and stay unchanged, and with
        // fewer rows the later tiers are simply not shown.
        int i = 0;
        foreach(var info in AllInfos)
        {
            switch (i)
            {
                case 0: SetData(info, reward.RewardGem_1, reward.RewardChallengeMoney_1); break;
                case 1: SetData(info, reward.RewardGem_2, reward.RewardChallengeMoney_2); break;
                case 2: SetData(info, reward.RewardGem_3, reward.RewardChallengeMoney_3); break;
                case 3: SetData(info, reward.RewardGem_4, reward.RewardChallengeMoney_4); break;
                case 4: SetData(info, reward.RewardGem_5, reward.RewardChallengeMoney_5); break;
                case 5: SetData(info, reward.RewardGem_6, reward.RewardChallengeMoney_6); break;
                case 6: SetData(info, reward.RewardGem_7, reward.RewardChallengeMoney_7); break;
                case 7: SetData(info, reward.RewardGem_8, reward.RewardChallengeMoney_8); break;
                case 8: SetData(info, reward.RewardGem_9, reward.RewardChallengeMoney_9); break;
                case 9: SetData(info, reward.RewardGem_10, reward.RewardChallengeMoney_10); break;
                case 10: SetData(info, reward.RewardGem_11, reward.RewardChallengeMoney_11); break;
                case 11: SetData(info, reward.RewardGem_12, reward.RewardChallengeMoney_12); break;
                case 12: SetData(info, reward.RewardGem_13, reward.RewardChallengeMoney_13); break;
                case 13: SetData(info, reward.RewardGem_14, reward.RewardChallengeMoney_14); break;
                case 14: SetData(info, reward.RewardGem_15, reward.RewardChallengeMoney_15); break;
                case 15: SetData(info, reward.RewardGem_16, reward.RewardChallengeMoney_16); break;
            }
            ++i;
        }
    }

    void SetData(RewardInfo info, int gems, int challenge_money)
    {
        // Null array slots are skipped; a non-null row needs both Num and ChallengeMoney assigned.
        if(info != null)
        {
            if (challenge_money == zeroChallenge_money)
            {
                // Example: money 0 puts the gem label at y -2 and hides the money label; money 500
                // puts it at y 10 and shows "500". x is kept and z is reset to 0.
                info.Num.transform.localPosition = new Vector3(info.Num.transform.localPosition.x,
                                                                gem_CenterY,
                                                                0f);
        
                info.ChallengeMoney.gameObject.SetActive(false);
            }
            else
            {
                info.Num.transform.localPosition = new Vector3(info.Num.transform.localPosition.x,
                                                                gem_OriginPosY,
                                                                0f);

                info.ChallengeMoney.gameObject.SetActive(true);
                info.ChallengeMoney.text = challenge_money.ToString();
            }
            info.Num.text = gems.ToString();
        }
    }
}
