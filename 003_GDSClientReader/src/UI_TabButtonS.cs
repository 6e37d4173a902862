/*
 * Keeps a group of UI_TabButton children with one shown as selected. Init clears every tab, and
 * Select highlights the tab at an index. Buttons check nowState to block clicks while it is Run.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_TabButtonS : MonoBehaviour {

    public enum AnimationState
    {
        Ready,
        Run
    }
    //버튼이 눌리면 버튼 해당 애니매이션이 돌아가므로 돌아가는 도중에는 탭 교체 안되도록
    //hide, show 상관 없으므로
    public AnimationState nowState;


    public List<UI_TabButton> Tabs;

    private int _SelectedIndex;

    public void Init()
    {
        for(int tTab = 0; tTab < Tabs.Count; tTab++)
        {
            Tabs[tTab].SetSelectImg(false);
        }
        _SelectedIndex = 0;
    }

    public void Select(int iIndex)
    {
        // The index is stored even when out of range. With three tabs, selecting 5 leaves the
        // visuals unchanged, but GetSelectedIndex returns 5.
        _SelectedIndex = iIndex;
        if(iIndex < Tabs.Count)
        {
            for (int tTab = 0; tTab < Tabs.Count; tTab++)
            {
                Tabs[tTab].SetSelectImg(tTab == iIndex);
            }
        }
 
    }

    public virtual void ClickEvent(int iTabID)
    {
        Select(iTabID);
    }

    public virtual int GetSelectedIndex()
    {
        return _SelectedIndex;
    }
}
