/*
 * Holds data for a PvP rank display. UI_MyRankInfo groups the labels for one player's rank
 * statistics and is serializable for the inspector. NetPVPRankInfo pairs the player's duel info
 * with a rank list that starts empty.
 */
using Mist;
using Mist.Common;
using System;
using UnityEngine;

[Serializable]
public class UI_MyRankInfo
{
    public UILabel Rank;
    public UILabel WinningRate;
    public UILabel ConsecutiveWinning;
    public UILabel WinningCount;
    public UILabel LosingCount;
    public UILabel Score;
}

public class NetPVPRankInfo
{
    public S2C_Challenge_Duel_Load_Player_Info MyPVPInfo;
    public System.Collections.Generic.List<Challenge_Load_Rank_Info> PVPRankList = new System.Collections.Generic.List<Challenge_Load_Rank_Info>();
}
