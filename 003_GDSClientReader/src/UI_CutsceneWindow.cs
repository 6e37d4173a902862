/*
 * Controls the cutscene overlay: black letterbox tiles that slide in and out, a full-screen black
 * fade, a skip button, and a fast button that changes Time.timeScale. ActiveCinematicVeiw starts
 * the tile tweens and arms a countdown with an optional callback. Update runs that countdown in
 * unscaled time, fires the callback once, and then sets the skip button from IsCineViewActive and
 * isHideSkipButton. Once the view is inactive and all three tweens have stopped, Update
 * deactivates the GameObject.
 */
using UnityEngine;

public class UI_CutsceneWindow : UI_WindowBase 
{
    [SerializeField] AnimationCurve Fade_OutCurve;
    [SerializeField] AnimationCurve Fade_InCurve;
    [SerializeField] AnimationCurve Fade_OutInCurve;

    [SerializeField] UITweener Tween_BlackFade;
    [SerializeField] UITweener Tween_UpTile;
    [SerializeField] GameObject go_UpTile;
    [SerializeField] UITweener Tween_DnTile;
    [SerializeField] GameObject go_DnTile;
    
    [SerializeField] GameObject btn_Skip;
    EventDelegate.Callback skipOnClickCallBack;
    [SerializeField] GameObject btn_Fast;
    [SerializeField] UILabel label_Fast;
  
    /// <summary>
    /// The setter shows the skip button only while the cinematic view is active and the button is
    /// not hidden.
    /// </summary>
    public bool IsHideSkipButton
    {
        get { return isHideSkipButton; }
        set
        {
            isHideSkipButton = value;
            btn_Skip.SetActive(!isHideSkipButton && IsCineViewActive);
        }
    }
    bool isHideSkipButton = false;

    public void SetSkipCallBack(EventDelegate.Callback _callBack)
    {
        skipOnClickCallBack = _callBack;
    }

    public bool IsCineViewActive { get; private set; }
    /// <summary>
    /// Rewinds and disables every tween and hides the skip button before the base class opens the
    /// window, so a reopened window starts with the tiles back at their start.
    /// </summary>
    public override void OpenWindow()
    {
        this.transform.localPosition = Vector3.zero;
        this.transform.localScale = Vector3.one;

        Tween_UpTile.ResetToBeginning();
        Tween_DnTile.ResetToBeginning();

        Tween_UpTile.enabled = false;
        Tween_DnTile.enabled = false;
        Tween_BlackFade.enabled = false;

        btn_Skip.SetActive(false);

        base.OpenWindow();
    }

    void Update()
    {
        if (time_CineVeiwChange > 0 || callBack_CineVeiwChange != null)
        {
            // Unscaled time keeps the countdown in real seconds even after SetTimeFast4 raises
            // timeScale. A callback registered with a time of 0 still fires on the next frame.
            time_CineVeiwChange -= Time.unscaledDeltaTime;

            if (time_CineVeiwChange <= 0)
            {
                if (callBack_CineVeiwChange != null)
                {
                    var tempCallBack = callBack_CineVeiwChange;
                    callBack_CineVeiwChange = null; // 미리 지우지 않으면 호출한 콜백 내부에서 콜백을 등록했을 때 사라지는 현상... 이거 애를 좀 먹었음.
                    tempCallBack();
                }

                btn_Skip.SetActive(IsCineViewActive && !this.isHideSkipButton);
            }
        }
        else
        {
            // Deactivating the object also stops Update, so this happens only when nothing is
            // animating.
            if (!IsCineViewActive)
            {
                btn_Skip.SetActive(false);

                if (!Tween_BlackFade.enabled && !Tween_UpTile.enabled && !Tween_DnTile.enabled)
                {
                    this.gameObject.SetActive(false);
                }
            }
        }
        
    }

    void OnEnable()
    {
        btn_Skip.SetActive(false);
    }

    float time_CineVeiwChange = 0.0f;
    EventDelegate.Callback callBack_CineVeiwChange;
    // 일단 SetCinematicUI를 대체해서 사용.
    public void ActiveCinematicVeiw(bool _Active, bool _screenFade, float time = 0.5f, EventDelegate.Callback callBack = null)
    {
        // Activates the object first so that Update can run the countdown. With a screen fade, the
        // fade lasts twice the given time, and on opening the tiles wait one time span before
        // moving. For example, a time of 0.5 gives a 1.0 s fade, tiles moving from 0.5 s to 1.0 s,
        // and the callback at 0.5 s.
        gameObject.SetActive(true);

        IsCineViewActive = _Active;
        time_CineVeiwChange = time;
        callBack_CineVeiwChange = callBack;

        if (_screenFade)
        {
            ScreenFade(ScreenFadeMode.FADE_OUTIN, time * 2);
        }

        Tween_UpTile.duration = time;
        Tween_DnTile.duration = time;

        if (_Active)
        {
            if (_screenFade)
            {
                Tween_UpTile.delay = time;
                Tween_DnTile.delay = time;
            }
            
            Tween_UpTile.PlayForward();
            Tween_DnTile.PlayForward();
        }
        else
        {
            // Closing clears any delay left from an earlier opening, so the tiles reverse at once.
            Tween_UpTile.delay = 0.0f;
            Tween_DnTile.delay = 0.0f;

            Tween_UpTile.PlayReverse();
            Tween_DnTile.PlayReverse();
        }
    }

    public void ScreenFade(ScreenFadeMode mode, float time = 0.5f)
    {
        // Rewinds the fade before choosing a curve. A mode not listed here keeps the previous
        // curve.
        Tween_BlackFade.duration = time;
        Tween_BlackFade.ResetToBeginning();
        switch (mode)
        {
            case ScreenFadeMode.FADE_IN:
                Tween_BlackFade.animationCurve = Fade_InCurve;
                break;

            case ScreenFadeMode.FADE_OUT:
                Tween_BlackFade.animationCurve = Fade_OutCurve;
                break;

            case ScreenFadeMode.FADE_OUTIN:
                Tween_BlackFade.animationCurve = Fade_OutInCurve;
                break;
        }

        Tween_BlackFade.PlayForward();
    }

    public void CutSceneSkip()
    {
        // The callback is cleared after it runs, so each registration serves one skip.
        btn_Skip.SetActive(false);

        if (skipOnClickCallBack != null)
        {
            skipOnClickCallBack();
            skipOnClickCallBack = null;
        }
    }
    public float GetBlackTileDistance()
    {
       // Returns the vertical gap between the two tiles, each measured as its GameObject's local y
       // plus its tween's local y. For example, 300 - 50 = 250 and -300 + 50 = -250 give a gap of
       // 500.
       return Mathf.Abs(go_UpTile.transform.localPosition.y + Tween_UpTile.transform.localPosition.y - (go_DnTile.transform.localPosition.y + Tween_DnTile.transform.localPosition.y));
    }


    public void SetActiveFastBtn(bool bActive)
    {
        // Toggling the button in either direction always resets the speed to normal.
        btn_Fast.SetActive(bActive);
        SetTimeFast1();
    }

    public void SetTimeFast4()
    {
        // Sets timeScale to 16 and shows it with one decimal, as x16.0.
        Time.timeScale = 16;
        label_Fast.text = string.Format("x{0:N1}", Time.timeScale);
        label_Fast.gameObject.SetActive(true);
    }
    public void SetTimeFast1()
    {
        Time.timeScale = 1;
        label_Fast.gameObject.SetActive(false);
    }
}
