/*
 * A tab button that swaps its normal and selected objects. On click it forwards its ID to the
 * nearest UI_TabButtonS parent, and ignores the click while that parent's nowState is Run.
 */
using UnityEngine;

public class UI_TabButton : MonoBehaviour {

    public GameObject NormalObject;
    public GameObject SelectObject;
    public GameObject DisableObject;    //그냥 비활성화 ?

    public int ID;

    public void SetSelectImg(bool bSelected)
    {
        SelectObject.SetActive(bSelected);
        NormalObject.SetActive(!bSelected);
    }

    public virtual void ChangeSelect(bool selected)
    { }


    private void OnClick()
    {
        UI_TabButtonS parentTab = this.gameObject.GetComponentInParent<UI_TabButtonS>();

        if (parentTab != null)
        {
            if (parentTab.nowState == UI_TabButtonS.AnimationState.Run)
                return;
            
            parentTab.ClickEvent(ID);
        }
        else
        {
            Debug.LogError("[UI_Tab] ==> ParentTabs is Null");
        } 
    }
}
