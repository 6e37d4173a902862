/*
 * Shows the two duelists' frames and a countdown of the remaining battle time. Start binds each
 * frame to its player unit and name. Every frame, UpdatePlayTime subtracts the elapsed play time
 * from the individual duel's maximum battle time, or from 180 seconds when no duel entry exists.
 * It then prints the result as mm:ss and turns it red in the last ten seconds.
 */
using UnityEngine;
using Mist;

public class UI_ChallengePvPInfo : MonoBehaviour {

	public UI_ChallengePvPUnitFrame netPlayerUnitFrame;
	public UI_ChallengePvPUnitFrame avatarPlayerUnitFrame;
	public UILabel LabelTime;

    private int db_time;
    private int prev_time = -1;
    /// <summary>
    /// Remaining seconds at or below which the label turns red.
    /// </summary>
    private int waring_time = 10;

	void Start () {
		if(null != avatarPlayerUnitFrame)
		{
			avatarPlayerUnitFrame.player_unit = PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Avatar);
            avatarPlayerUnitFrame.SetPlayerName(PlayerData.gPlayerData.PlayerInfo.AccountName);
		}

		if(null != netPlayerUnitFrame)
		{
			netPlayerUnitFrame.player_unit = PlayerController.GetInstance().GetPlayerUnit(BeatableType.Beatable_NetPlayer);
            netPlayerUnitFrame.SetPlayerName(PlayerData.gPlayerData.NetPlayerName);
		}
	}

	void Update ()
    {
        UpdatePlayTime();
	}

    public void UpdatePlayTime()
    {
        if (!GameController.IsValid())
            return;

        GDS_ClientDefine.GDS_Duel eDuel = GameDB.GetInstance().FindDuel(GDE_DuelType.GDE_DuelType_Individual);

        if (eDuel != null)
        {
            db_time = eDuel.BattleMaxTime;
        }
        else
        {
            db_time = 180;
        }

        int total_play_time = (int)GameController.GetInstance().gameStatDataManager.PlayTime;
        if (prev_time == total_play_time)
            return;

        total_play_time = db_time - total_play_time;

        // Once time runs out, the label keeps its last text.
        if (total_play_time < 0)
            return;

        // Example: 125 seconds left gives 2 minutes and 5 seconds, shown as "02:05".
        int cnttime_min = (total_play_time / 60) % 60;
        int cnttime_sec = total_play_time % 60;

        if (waring_time >= total_play_time)
        {
            LabelTime.color = UI_Helper.RedColor;
        }
        else
        {
            LabelTime.color = UI_Helper.WhiteColor;
        }

        LabelTime.text = string.Format("{0:00}:{1:00}", cnttime_min, cnttime_sec);

        prev_time = total_play_time;
    }
}
