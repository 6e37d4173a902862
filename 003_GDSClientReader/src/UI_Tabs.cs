/*
 * Keeps a list of UI_Tab children with one highlighted at a time. A tab click reaches ClickEvent,
 * which calls Select to highlight that tab and clear the others.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_Tabs : MonoBehaviour 
{
    //텝 리스트
    public List<UI_Tab> Tabs;   

    private int _SelectedIndex; //선택된 텝 인덱스

    //초기화
    public void Init()
    {
        for (int tTab = 0; tTab < Tabs.Count; tTab++)
        {
            Tabs[tTab].SetSelectImg(false);
        }
        
        // The index is reset to 0 even though no tab is highlighted after Init.
        _SelectedIndex = 0;
    }
    
    /// <summary>
    /// 탭 인덱스에 따른 선택 실행
    /// </summary>
    /// <param name="iIndex">인덱스</param>
    public void Select(int iIndex)
    {        
        // The index is stored even when out of range, in which case the highlights stay as they
        // were.
        _SelectedIndex = iIndex;
        if (iIndex < Tabs.Count)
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
