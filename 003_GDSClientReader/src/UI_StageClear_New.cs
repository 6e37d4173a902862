/*
 * Keeps the stage-clear result on screen for four seconds after ShowResult switches the camera to
 * kill cam. It then hides itself and moves the round state machine to the ending state for the
 * dungeon type.
 */
using UnityEngine;

public class UI_StageClear_New : MonoBehaviour
{
    private bool bSentClearResult = false;
    private int PlayTime = 0;
    private bool bShowResult = false;
    private float ShowTime = 4.0f;

    void Update()
    {
        if (bShowResult == false)
            return;

        // Unscaled time, so the countdown still runs when the time scale is slowed or zero.
        ShowTime -= Time.unscaledDeltaTime;
        if (ShowTime < 0.0f)
        {
            bShowResult = false;
            GoNextState();
        }            
    }

    public void GoNextState()
    {
        gameObject.SetActive( false );

        StageManager stageMgr = GameController.GetInstance().gameStageMgr;

        // Dungeon types not listed leave the state machine unchanged; story and special share the
        // normal ending.
        switch (stageMgr.StageInfo.DungeonType)
        {
            case GDE_DungeonType.GDE_DungeonType_TrainCenter:
                stageMgr.CurRoundFSM.SetNextState(StateID.eStateID_GameState_TrainCenter_Ending);
                break;

            case GDE_DungeonType.GDE_DungeonType_TrainCenterPvP:
                stageMgr.CurRoundFSM.SetNextState(StateID.eStateID_GameState_TrainCenter_PvP_Ending);
                break;

            case GDE_DungeonType.GDE_DungeonType_Story:
                stageMgr.CurRoundFSM.SetNextState(StateID.eStateID_GameState_Normal_Ending);
                break;

            case GDE_DungeonType.GDE_DungeonType_Special:
                stageMgr.CurRoundFSM.SetNextState(StateID.eStateID_GameState_Normal_Ending);
                break;
        }
    }

    public void ShowResult()
    {
        RoomCamera cam = GameController.GetInstance().gameStageMgr.mainCamera;
        cam.ChangeCameraMode(RoomCamera.CameraMode.KillCam);
        bShowResult = true;
    }
}
