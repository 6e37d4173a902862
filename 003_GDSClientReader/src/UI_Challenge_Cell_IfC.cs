/*
 * Time-attack ranking row: after the base row is filled it shows a wave count and a time, decoded
 * from ChallengeScoreInfo.score for server entries or from Score_TimeAtk for friends.
 */
using Mist.Common;
using System;
using UnityEngine;

public class UI_Challenge_Cell_IfC : UI_Challenge_CellBase
{
    [SerializeField]
    protected UILabel label_Wave;
    [SerializeField]
    protected UILabel label_Time;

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

        SetScore(info.Score_TimeAtk);
        return true;
    }
    void SetScore(int Score)
    {
        // Zero or negative means no record, and both labels show a dash.
        if (Score <= 0)
        {
            label_Wave.text = " - ";
            label_Time.text = " - ";
            return;
        }

        GameDBCommonDefine.TimeAttackScore cellscore = new GameDBCommonDefine.TimeAttackScore { score = Score };
        label_Wave.text = cellscore.wave_score.ToString();
        // Shown seconds are 65535 minus time_score: time_score 65415 gives 120 s, shown as 2
        // minutes 0 seconds; TimeSpan.Minutes leaves out whole hours.
        TimeSpan t = TimeSpan.FromSeconds(65535 - cellscore.time_score);
        label_Time.text = String.Format(Localization.Get("RESET_TIMER_2"), t.Minutes, t.Seconds);
    }
}
