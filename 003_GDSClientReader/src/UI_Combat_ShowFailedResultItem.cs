/*
 * Failed-result panel with a reward list. It runs the same drawing order as
 * UI_Combat_ShowFailedResult and then fills the reward items.
 */
using UnityEngine;

public class UI_Combat_ShowFailedResultItem : UI_Combat_ShowFailedParent
{
    private void Update()
    {
        UpdateButtonTimer();
    }

    public void ShowResult( UI_MissionFailedNew.StageFailReason reason )
    {
        PlayAnimation();
        DrawGemCount();
        DrawContentText( reason );
        DrawTipText();
        SetLayoutForDungeon();
        isShowButtonObj = true;
        ShowRewardItems();
    }

    public void Process_Recovery()
    {
        // Releases the lock set by a paid Recovery and moves the price to the next revival.
        bWaitForServer = false;
        GameController.GetInstance().gameStatDataManager.cnt_Revival++;
    }
}
