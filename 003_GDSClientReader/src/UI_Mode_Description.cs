/*
 * Shows a difficulty-mode tooltip when a mode is clicked, then hides it again on its own.
 * OnClickMode fills the description labels from localization and sets the state to Start. Update
 * then steps a small state machine: Start shows the widget at full alpha and resets the timers,
 * Wait counts down waitTime, and Reverse fades the alpha to zero, hides the widget and returns to
 * None. StopAnimation hides the widget at once and resets the timers.
 */
using UnityEngine;

public class UI_Mode_Description : MonoBehaviour {

    enum waitToolTip {
        None = 0,
        Start,
        Wait,
        Reverse
    }

    [SerializeField]
    private UILabel[] descLabel;
    [SerializeField]
    UIWidget mainwidget;

    float currTime;
    /// <summary>
    /// Fade length used as the divisor in ReverseWidget. It equals revTime's starting value, so
    /// alpha runs from 1 down to 0.
    /// </summary>
    float checkTime = 0.2f;
    float revTime = 0.2f;
    float waitTime = 1.5f;

    waitToolTip nowState;

    public void StopAnimation()
    {
        StopAlphaAnimation();
    }

    void Update()
    {
        switch (nowState)
        {
            case waitToolTip.Start:
                StartAnimation();
                nowState = waitToolTip.Wait;
                break;
            case waitToolTip.Wait:
                waitTime -= Time.deltaTime;
                if (waitTime <= 0)
                {
                    nowState = waitToolTip.Reverse;
                }
                break;
            case waitToolTip.Reverse:
                ReverseWidget();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Calling this mid-fade sets Start again, so the next frame restores full alpha and a fresh
    /// 1.5 second wait.
    /// </summary>
    public void OnClickMode(GDE_StageMode stageMode)
    {
        SetModeDesc(stageMode);
        nowState = waitToolTip.Start;
    }
    
    /// <summary>
    /// 설명 라벨 실제 세팅
    /// </summary>
    /// <param name="stageMode"></param>
    void SetModeDesc(GDE_StageMode stageMode)
    {
        switch(stageMode)
        {
            case GDE_StageMode.GDE_StageMode_Normal:
                for (int i = 0; i < descLabel.Length; i++)
                {
                    // Label i reads key number i+1, so three labels in Normal mode read
                    // DESC_DIFFICULTY_NORMAL_1 to _3. Modes other than Normal and Hard leave the
                    // text unchanged.
                    descLabel[i].text = Localization.Get("DESC_DIFFICULTY_NORMAL_"+(i+1).ToString());
                }
                break;
            case GDE_StageMode.GDE_StageMode_Hard:
                for (int i = 0; i < descLabel.Length; i++)
                {
                    descLabel[i].text = Localization.Get("DESC_DIFFICULTY_HARD_"+(i+1).ToString());
                }
                break;
        }
    }

    /// <summary>
    /// 위젯 켜기 및 초기화
    /// </summary>
    void StartAnimation()
    {
        mainwidget.gameObject.SetActive(true);
        mainwidget.alpha = 1.0f;
        currTime = 0;
        revTime = 0.2f;
        waitTime = 1.5f;
    }

    /// <summary>
    /// 연산 초기화 및 끄기
    /// </summary>
    void StopAlphaAnimation()
    {
        currTime = 0;
        revTime = 0.2f;
        waitTime = 1.5f;
        mainwidget.gameObject.SetActive(false);
    }

    /// <summary>
    /// 위젯 페이드 아웃
    /// </summary>
    void ReverseWidget()
    {
        revTime -= Time.deltaTime;
        // After 0.1 seconds of fading, revTime is 0.1 and alpha is 0.5. The clamp holds alpha at 0
        // once revTime goes negative.
        float nowAlphaValue = Mathf.Clamp01(revTime / checkTime);
        mainwidget.alpha = nowAlphaValue;

        ///연산 다되면 끄기
        if (revTime <= 0)
        {
            StopAlphaAnimation();
            nowState = waitToolTip.None;
        }
    }
}
