/*
 * Fades a reconnect window in over 0.3 seconds when it opens, hides it at once when it closes, and
 * quits the game from its No button.
 */
using UnityEngine;

public class UI_Combat_Reconnect : UI_WindowBase 
{
    UIPanel                     MainPanel = null;

    public override void OpenWindow()
    {
        // The panel is looked up only here, so CloseWindow before the first OpenWindow leaves
        // alpha untouched.
        if( null == MainPanel )
        {
            MainPanel = GetComponent<UIPanel>();
        }

        if( null != MainPanel )
        {
            TweenAlpha MainTween = TweenAlpha.Begin(gameObject, 0.3f, 1.0f);
            MainTween.delay = base.OpenTweenDelayTime;
        }
        
        base.OpenWindow();
    }

    public override void CloseWindow()
    {
        if( null != MainPanel )
        {
            MainPanel.alpha = 0.0f;
        }
        
        base.CloseWindow();
    }

    public void OnNo()
    {
        GameController.GetInstance().QuitGame();
    }
}
