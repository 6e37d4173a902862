/*
 * Shows the combo list for one character class in a lobby window, with one tab per class. InitTabs
 * gets a class order from GameDB based on the character in slot 0, enables each tab only if the
 * player owns that class, and selects tab 0. Selecting a tab sets FilterClass and rebuilds the
 * grid. RefreshAllItems fetches that class's combos, drops the NONE and xx entries and
 * instantiates one cell per remaining combo. Tip buttons on tabs for missing characters open a
 * tooltip, and Update destroys it after _remainTime seconds.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class UI_ComboListWindow : UI_WindowLobbyBase
{
    public GameObject ComboParentGrid;
    public GameObject _comboCell;

    public UI_TabButtonS char_tabs;
    public UI_Combo_Description ComboDescription;

    private GDE_ClassType FilterClass = 0;
    private int SelectedComboID;
    private float _Time;
    /// <summary>
    /// How many seconds a tooltip stays up after OnCharacterTips; _Time moves toward it only while
    /// _IsRemain is set.
    /// </summary>
    private float _remainTime = 1f;
    private bool _IsRemain = false;

    public GameObject[] charTips;

    private GameObject popupTip = null;

    //==============================================================================//

    void Awake()
    {
        SetWindowID(DefineLobbyUI.LobbyWindowID.ComboList);
    }
    
    void Start()
    {
        InitWindowBase();
        InitTabs();
    }

    void OnEnable()
    {
        //Window가 OFF되면 TIP도 사라지게
        if(popupTip != null)
        {
            Destroy(popupTip);
        }
    }

    void Update()
    {
        // 몇초뒤 팝업 사라지기 (터치 인식 못함 문제에 의해)
        if(_IsRemain == true)
        {
            _Time += Time.deltaTime;
            if(_Time >= _remainTime)
            {
                _IsRemain = false;
                DestroyPopupTip();
		        _Time = 0f;
            }

        }
    }

    public override void OpenWindow()
    {
        base.OpenWindow();
        // OpenWindow always rebuilds, whereas SelectCharacter skips the rebuild when the class has
        // not changed.
        RefreshAllItems();
    }

    public override void CloseWindow()
    {
        base.CloseWindow();
    }

    public void InitTabs()
    {
        if(null == char_tabs)
        {
            return;
        }

        if(PlayerData.gPlayerData == null)
        {
            return;
        }

        List<GDE_ClassType> tab_ClassTypeList = new List<GDE_ClassType>();

        GDE_ClassType designated_classType = (GDE_ClassType)PlayerData.gPlayerData.CharacterSlot_FindCharacter_BySlot(0).CharacterID;

        GameDB.GetInstance().GetCharacterClassOrder(tab_ClassTypeList,designated_classType);

        // The loop stops at the shorter of the class list and the tab list; tabs past the class
        // list are not touched.
        for(int i=0; i<tab_ClassTypeList.Count; ++i)
        {
            if(i >= char_tabs.Tabs.Count)
            {
                break;
            }

            UI_CharTab tab = (char_tabs.Tabs[i] as UI_CharTab);

            if(null == tab)
            {
                continue;
            }

            // A tab is enabled only when the player has a character of that class.
            bool chInstance = (null != PlayerData.gPlayerData.CharacterSlot_FindCharacter((int)tab_ClassTypeList[i]));

            tab.SetEnable(chInstance);

            tab.SetClassType(tab_ClassTypeList[i]);

            SetButtonTips(i,chInstance);
        }

        SelectTab(0);
    }

    public void SelectTab(int tab_index)
    {
        if(null == char_tabs)
        {
            return;
        }

        // Indices outside the tab list, including negative ones, are ignored.
        if(0 > tab_index || char_tabs.Tabs.Count <= tab_index)
        {
            return;
        }

        UI_CharTab tab = (char_tabs.Tabs[tab_index] as UI_CharTab);

        if(null == tab)
        {
            return;
        }

        char_tabs.Select(tab_index);

        SelectCharacter(tab.GetClassType());
    }

    public void SelectTabEvent(UI_CharTab selectTab)
    {
        if(MonoSingleton<AudioClipManager>.instance != null)
        {
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Tab_clip);
        }
        // Skill_UI과 연관되어 있는 함수임

        if(null == selectTab)
        {
            return;
        }

        SelectCharacter(selectTab.GetClassType());
        DestroyPopupTip();
    }

    public void SelectCharacter(GDE_ClassType classType)
    {
        // Selecting the class that is already active does nothing, so clicking the current tab
        // does not rebuild the grid.
        if(FilterClass == classType)
        {
            return;
        }

        FilterClass = classType;
        RefreshAllItems();
    }

    public void RefreshComboDescription()
    {

    }

    public void RefreshAllItems()
    {
        if(!ComboParentGrid)
            return;
        
        if(FilterClass == GDE_ClassType.GDE_ClassType_NONE)
            return;

        // Grid 정렬이 초기화되버림...다삭제하고 다시하자
        ClearComboCell();        

        List<GDS_ClientDefine.GDS_PlayerCombo> comboList = new List<GDS_ClientDefine.GDS_PlayerCombo>();
        // 캐릭터별 콤보 데이터 얻어오기
        GameDB.GetInstance().FindClassComboList(ref comboList, FilterClass);

        // 리스트에서 00제거 {캐릭터에 따라 달라짐, 캐릭터별 순서는 DB에 보이는 형식으로}
        List<GDS_ClientDefine.GDS_PlayerCombo> TmpList = new List<GDS_ClientDefine.GDS_PlayerCombo>();

        // Matching entries are collected first and removed in a second pass, because removing
        // inside this forward loop would shift later entries and skip some. List.Remove deletes
        // the first equal entry for each collected item.
        for(int i = 0; i < comboList.Count; i ++)
        {
            if(comboList[i].ComboType == GDE_ComboType.GDE_Combo_NONE
               || comboList[i].ComboType == GDE_ComboType.GDE_Combo_xx) 
            {
                TmpList.Add(comboList[i]);
            }
        }

        for(int i = 0; i < TmpList.Count; i ++)
        {
            comboList.Remove(TmpList[i]);
        }
        
        int cellCount = comboList.Count;

        // 콤보 셀에 넣기
        for (int i = 0; i < cellCount; i++)
        {
            GameObject combo_Cell = Instantiate(_comboCell) as GameObject;

            combo_Cell.transform.parent = ComboParentGrid.transform;
            combo_Cell.transform.localScale = Vector3.one;

            ComboParentGrid.GetComponent<UIGrid>().AddChild(combo_Cell.transform);
            combo_Cell.GetComponent<UI_Combo_Cell>().SetComboInfo(comboList[i]);
        }

        // Sends the scroll view back to its start after the grid contents change.
        ComboParentGrid.GetComponent<UIScrollView>().ResetPosition();
    }


    private void ClearComboCell()
    {
        int childCount = ComboParentGrid.transform.childCount;
        
        // 가장 뒤에서부터 모두 제거
        for(int i = childCount - 1 ; i >= 0; i--)
        {
            Transform _child = ComboParentGrid.transform.GetChild(i);

            ComboParentGrid.GetComponent<UIGrid>().RemoveChild(_child);

            DestroyImmediate(_child.gameObject);
        }
    }

    private void SetButtonTips(int index, bool haveChar)
    {
        // 실제 캐릭터가 없으면 MarK 보이기
        if(index == 1)
        {
            charTips[0].SetActive(!haveChar);
        }

        else if(index == 2)
        {
            charTips[1].SetActive(!haveChar);
        }
    }

    //==================================================//
    // OnPress : obj는 Mark를 붙인 버튼
   public void OnCharacterTips(GameObject obj)
   {
        if(obj != null)
        {
            // The tooltip index is the button name with "tipBtn" removed, so tipBtn2 gives 2. Any
            // remainder that is not an integer makes Convert.ToInt32 throw a FormatException.
            int index = Convert.ToInt32(obj.name.Replace("tipBtn",string.Empty));

            // Only one tooltip exists at a time; the previous one is destroyed first.
            if(popupTip != null)
            {
                Destroy(popupTip);
            }

            GameObject tooltip = Instantiate(Resources.Load<GameObject>("Program/UI/Utility/CharTooltip")) as GameObject;
            if(tooltip != null)
            {
                popupTip = tooltip;

                tooltip.GetComponent<UI_CharToolTip>().Init(index);

                tooltip.transform.parent = obj.transform;
                tooltip.transform.localScale = Vector3.one;
                // The tooltip is parented to the pressed button and placed 150 units to its right.
                tooltip.transform.localPosition = new Vector3(150,0,0);

                // Remain
                _Time = 0f;
                _IsRemain = true;
            }
            
        }
   }

   private void DestroyPopupTip()
   {
       if(popupTip != null)
       {
           Destroy(popupTip);
       }
   } 
}
