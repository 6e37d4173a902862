/*
 * Lobby tooltip window that shows a title and a scrolling description, from either raw text or
 * localization keys. Setting a tooltip sizes the description label and schedules a refresh. The
 * next Update performs that refresh, which scrolls back to the top and resizes the label's
 * collider.
 */
using UnityEngine;

public class UI_Window_ToolTip : UI_WindowLobbyBase
{
    [SerializeField]
    UIPanel descPanel;

    [SerializeField]
    UIScrollView scrollView;

    [SerializeField]
    UILabel label_Title;

    [SerializeField]
    UILabel label_Desc;

    [SerializeField]
    UISprite sprite_Back;

    [SerializeField]
    GameObject MainWidget;

    bool updateRefresh = false;


    void Awake()
    {
        SetWindowID(DefineLobbyUI.LobbyWindowID.ToolTip);
    }

    void Update()
    {
        if (updateRefresh)
        {
            updateRefresh = false;

            Refresh();
        }
    }

    public override void OpenWindow()
    {
        base.OpenWindow();
    }

    public override void SetParams(params object[] ParamList)
    {
        base.SetParams(ParamList);

        // Null or empty parameters leave the tooltip unchanged. Otherwise the first two are the
        // title and description keys, and a third, when present, is the open-immediately flag,
        // which defaults to true.
        if (null == ParamList || 0 == ParamList.Length)
            return;

        if (3 <= ParamList.Length)
        {
            SetToolTip_byKey((string)ParamList[0], (string)ParamList[1], (bool)ParamList[2]);
        }

        else
        {
            SetToolTip_byKey((string)ParamList[0], (string)ParamList[1], true);
        }
    }

    public override void CloseWindow()
    {
        base.CloseWindow();
    }

    public override void Refresh()
    {
        base.Refresh();
        // A drag amount of 0,0 returns the scroll view to its start, and the collider is updated
        // to match the new label size.
        scrollView.SetDragAmount(0, 0, false);
        NGUITools.UpdateWidgetCollider(label_Desc.gameObject);
    }

    public void SetToolTip(string _title, string _desc, bool bOpenImmediately = true)
    {
        label_Title.text = _title;

        //원본 텍스트 크기.
        label_Desc.overflowMethod = UILabel.Overflow.ResizeHeight;
        label_Desc.text = _desc;
        // ResizeHeight makes the label grow to fit the text, so localSize gives the full text
        // height.
        Vector2 descLableLocalSize = label_Desc.localSize;

        Vector2 descPanelSize = descPanel.GetViewSize();

        //원본 텍스트가 패널보다 작은 경우 높이를 조절.
        if (descLableLocalSize.y < descPanelSize.y)
        {
            label_Desc.overflowMethod = UILabel.Overflow.ShrinkContent;
            // E.g. text 120 high in a view 300 high becomes a label 300 high, so the label fills
            // the view.
            descLableLocalSize.y = descPanelSize.y;
            label_Desc.SetDimensions((int)descLableLocalSize.x, (int)descLableLocalSize.y);
        }

        updateRefresh = true;
    }

    public void SetToolTip_byKey(string _titleKey, string _descKey, bool bOpenImmediately = true)
    {
        SetToolTip(Localization.Exists(_titleKey) ? Localization.Get(_titleKey) : _titleKey,
                    Localization.Exists(_descKey) ? Localization.Get(_descKey) : _descKey,
                    bOpenImmediately);
    }
	
}
