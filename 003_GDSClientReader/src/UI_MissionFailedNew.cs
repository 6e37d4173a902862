/*
 * Picks which of two failure panels to show and sends later recovery and gem-purchase events to
 * that same panel. ShowResult makes the choice from the dungeon type and the monster kill ratio,
 * and stores it in isShow. It also passes the chosen panel a failure reason from CheckReason.
 */
using UnityEngine;

public class UI_MissionFailedNew : MonoBehaviour {

    //단일 진입점으로 연출 처리 수정

	public UI_InGameTobBarWindow TopBar;

	private bool bAnimEnd = false;

	//보상 항목 추가 및 결과창 수정
	private bool isShow = false;
	[SerializeField] private UI_Combat_ShowFailedResult showFaileResult;
	[SerializeField] private UI_Combat_ShowFailedResultItem showFailedResultItem;
	/// <summary>
	/// Threshold for GetMonsterKillCountRatio in story and special dungeons: a ratio of 45 shows
	/// the item panel, 29 does not.
	/// </summary>
	private float showFailedItem = 30.0f;		//30%

    public enum StageFailReason
    {
        NONE = 0,
        HPISZERO,
        TIMEOUT
    }

    public void ShowResult()
    {
        ShowFailedItem();
    }

	private void ShowFailedItem(){
		switch (GameController.GetInstance().gameStageMgr.StageInfo.DungeonType) {
		case GDE_DungeonType.GDE_DungeonType_Story:
		case GDE_DungeonType.GDE_DungeonType_Special:
			isShow = showFailedItem <= GameController.GetInstance().GetMonsterKillCountRatio();
			break;
		default:
			isShow = false;
			break;
		}

		if (isShow) {
			showFaileResult.gameObject.SetActive(false);

			showFailedResultItem.ShowResult(CheckReason());
			showFailedResultItem.gameObject.SetActive (true);
		} else if (!isShow) {
			showFaileResult.gameObject.SetActive(true);

			showFaileResult.ShowResult(CheckReason());
			showFailedResultItem.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Relies on isShow from ShowResult; before that it is false, so events go to showFaileResult.
	/// </summary>
	public void RecoveryFailed(){
		if (isShow) {
			showFailedResultItem.Process_Recovery (); 
		} else if (!isShow) {
			showFaileResult.Process_Recovery ();
		}
	}
	
	public void BuyGemSuccess(){
		if (isShow) {
			showFailedResultItem.DrawGemCount ();
		} else {
			showFaileResult.DrawGemCount ();
		}
	}

	private StageFailReason CheckReason()
	{
		float fPlayTime = GameController.GetInstance().gameStatDataManager.PlayTime;
		Player activePlayer = PlayerController.GetInstance().GetActivePlayer();
		bool bIsTimerOver = false;

		GDS_ClientDefine.GDS_Stage sd = GameDB.GetInstance().FindStage(PlayerData.gPlayerData.SelectedStageID, PlayerData.gPlayerData.SelectedStageMode);

		if (sd != null)
		{
			// The timer is over once play time reaches CompleteCondition: 180 minus 180.2 is
			// negative, so the flag is set.
			bIsTimerOver = (sd.CompleteCondition - fPlayTime > 0) ? false : true;
			if (activePlayer.IsAlive() && bIsTimerOver)
			{
				return StageFailReason.TIMEOUT;
			}
		}

		// Also reached when the stage is not found, so HPISZERO covers every case except an alive
		// player with the timer over.
		return StageFailReason.HPISZERO;
	}

}
