using UnityEngine;

/// <summary>
/// One tab in a UI_Tabs group. Its On object marks whether it is selected.
/// </summary>
public class UI_Tab : MonoBehaviour 
{
    public GameObject On;
    public UILabel name;

    //탭 번호
    public int ID;

    public Color SelectNameColor = Color.white;
    public Color DeSelectNameColor = Color.gray;

    /// <summary>
    /// Tab을 선택했을 때의 상태값 변경
    /// </summary>
    /// <param name="bSelected">선택여부</param>
    public void SetSelectImg(bool bSelected)
    {
        On.SetActive(bSelected);
        // Subclasses get the selection change through ChangeSelect before the label colour is set.
        ChangeSelect(bSelected);

        if (name)
            name.color = (bSelected) ? SelectNameColor : DeSelectNameColor;
    }

    /// <summary>
    /// 선택된 Tab 인지 여부
    /// </summary>
    /// <returns>선택여부</returns>
    public bool IsSelected()
    {
        if(On != null)
        {
            // Selection is read from On's own active flag, not from whether it shows in the
            // hierarchy.
            return On.active;
        }
        else
        {
            Debug.LogError("[UI_Tab] ==> 'On'(Selected Sprite) is Null");    
        }
        return false;
    }

    /// <summary>
    /// OnClick시 호출
    /// </summary>
    private void OnClick()
    {
        // The click goes to the nearest parent UI_Tabs, which decides which tab is selected.
        UI_Tabs parentTab = this.gameObject.GetComponentInParent<UI_Tabs>();

        if (parentTab != null)
        {
            parentTab.ClickEvent(this.ID);
        }
        else
        {
            Debug.LogError("[UI_Tab] ==> ParentTabs is Null");
        } 
    }

    /// <summary>
    /// 구 버전 호환
    /// </summary>
    /// <param name="selected">선택여부</param>
    public virtual void ChangeSelect(bool selected)
    {
       
    }

    public void SetLabelColor(Color color)
    {
        if (null == name)
            return;

        name.color = color;
    }
}
