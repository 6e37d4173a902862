/*
 * Solo raid ranking row that adds a score label after the base row is filled, using
 * ChallengeScoreInfo.score for server entries or Score_SoloRaid for friend records.
 */
using Mist.Common;
using UnityEngine;

public class UI_Challenge_Cell_Raid : UI_Challenge_CellBase
{
    [SerializeField]
    protected UILabel label_Score;

    public override bool SetInfo(Mist.Common.Challenge_Load_Rank_Info info)
    {
        if (base.SetInfo(info) == false)
            return false;

        var chainfo = new GameDBCommonDefine.ChallengeScoreInfo { total_score = info.target_score };
        SetScore(chainfo.score);
        return true;
    }

    public override bool SetInfo(NetworkData.FriendInfo info, uint rank)
    {
        if (base.SetInfo(info, rank) == false)
            return false;

        SetScore(info.Score_SoloRaid);
        return true;
    }

    void SetScore(int Score)
    {
        // Zero or negative means no score, and a dash is shown instead of a number.
        if (Score <= 0)
        {
            label_Score.text = " - ";
            return;
        }

        label_Score.text = Score.ToString();
    }
}
