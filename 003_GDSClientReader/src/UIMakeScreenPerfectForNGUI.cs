/*
 * Resizes the UIWidget components on this object so they span the screen width, height, or both,
 * in the virtual units of the parent UIRoot. The screen size is derived from the root's
 * manualWidth and the real screen aspect ratio. Start always adjusts once; Excute selects whether
 * it also adjusts on each enable, or on enable and every frame.
 */
using UnityEngine;

public class UIMakeScreenPerfectForNGUI : MonoBehaviour
{
    public bool Perfact_Width = false;
    public bool Perfact_Height = false;
    public bool KeepAspect = false;//비율 유지.

    /// <summary>
    /// Only OnEnable and OnUpdate add extra adjustments; any other value leaves just the one in
    /// Start.
    /// </summary>
    public UIRect.AnchorUpdate Excute = UIRect.AnchorUpdate.OnStart;

    private UIWidget[] uiwidgets = null;
    private UIRoot myRoot = null;

    // Use this for initialization
	void Start ()
    {
        uiwidgets = GetComponents<UIWidget>();
        if (uiwidgets == null || uiwidgets.Length <= 0)
            return;

        AdjustWidget();
	}

    /// <summary>
    /// On the first enable, this runs before Start has filled uiwidgets, so AdjustWidget returns
    /// early.
    /// </summary>
    void OnEnable()
    {
        switch(Excute)
        {
            case UIRect.AnchorUpdate.OnEnable:
            case UIRect.AnchorUpdate.OnUpdate:
                AdjustWidget();
                break;
        }
    }


    // Update is called once per frame
	void Update ()
    {
	    switch(Excute)
        {
            case UIRect.AnchorUpdate.OnUpdate:
                AdjustWidget();
                break;
        }
	}

    void AdjustWidget()
    {
        if (uiwidgets == null || uiwidgets.Length <= 0)
            return;

        myRoot = GetComponentInParent<UIRoot>();
        if (myRoot == null)
            return;

        // Height keeps the screen's aspect ratio at the root's width; for example manualWidth 720
        // on a 1080x1920 screen gives 720 by 1280.
        Vector2 scrSize = new Vector2(myRoot.manualWidth, Mathf.Ceil((float)Screen.height * myRoot.manualWidth / Screen.width));
        
        foreach(UIWidget it in uiwidgets)
        {
            if (KeepAspect)
            {
                Vector2 widgetSize = it.localSize;
                // Width takes priority when both flags are set; with neither, the widget keeps its
                // current size, rounded.
                if (Perfact_Width)
                {
                    float ratio = scrSize.x / widgetSize.x;

                    widgetSize.x = scrSize.x;
                    widgetSize.y = widgetSize.y * ratio;
                }
                else if (Perfact_Height)
                {
                    float ratio = (scrSize.y / widgetSize.y);

                    widgetSize.y = scrSize.y;
                    widgetSize.x = widgetSize.x * ratio;
                }

                it.SetDimensions(Mathf.RoundToInt(widgetSize.x), Mathf.RoundToInt(widgetSize.y));
            }
            else
            {
                // Each stretched axis is divided by this object's local scale and padded by 2
                // units, so a scale of 1 and a width of 720 gives 722; an axis that is not
                // stretched keeps its size, rounded up.
                int gap = 2;
                Vector2 widgetSize = it.localSize;
                Vector3 sacle = transform.localScale;
                it.SetDimensions((Perfact_Width) ? gap + Mathf.CeilToInt(scrSize.x / sacle.x) : Mathf.CeilToInt(widgetSize.x), (Perfact_Height) ? gap + Mathf.CeilToInt(scrSize.y / sacle.y) : Mathf.CeilToInt(widgetSize.y));
            }
        }
    }
}
