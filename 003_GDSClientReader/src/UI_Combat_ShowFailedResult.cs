/*
 * Failed-result panel without rewards. ShowResult draws the gem price, message and tip, lays out
 * the buttons, and starts the delayed button reveal that Update ticks each frame.
 */
using UnityEngine;

public class UI_Combat_ShowFailedResult : UI_Combat_ShowFailedParent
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
    }

    /// <summary>
    /// Clears the server lock and raises the shared revival count, so the next DrawGemCount reads
    /// the next price key.
    /// </summary>
    public void Process_Recovery()
    {
        bWaitForServer = false;
        GameController.GetInstance().gameStatDataManager.cnt_Revival++;
    }

    /// <summary>
    /// Redraws the price so its color matches the new gem balance.
    /// </summary>
    public void Process_BuyGem()
    {
        DrawGemCount();
    }
}
