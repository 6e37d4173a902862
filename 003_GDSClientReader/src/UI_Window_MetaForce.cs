/*
 * Lobby meta-force window: one tab per character class, four skill circles and a MetaForceDetail
 * panel for the selected circle. Awake tags each circle with the skill of its index, and Start
 * builds the tabs and shows circle 0. Refresh, also called by the panel after a level-up, reloads
 * the circles and the panel from player data. The tab bar's Run state is a busy lock shared with
 * the panel; tab and circle clicks are ignored while it is set. Tip popups close after _remainTime
 * seconds or on a tab change.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_Window_MetaForce : UI_WindowLobbyBase 
{
    // The lobby's character stand positions; the first holds the main character (slot 0).
    enum lobbyCharStandSlot { char_stand_pos1 = 0 }


    public UI_TabButtonS char_tabs;                             //탭 FRAME 버튼 리스트.

    public List<MetaForceCircle> metaCircle;                    //원형그래프 리스트

    public MetaForceDetail metaForceDetail;                     //원형그래프를 누르면 나오는 디테일. 

    /// <summary>
    /// Class whose data is shown; SelectCharacter reloads only when it changes.
    /// </summary>
    GDE_ClassType select_class_type;

    public GameObject[] charTips;                               //팁 버튼. 

    GameObject popupTip;

    float _Time;
    bool _IsRemain;

    /// <summary>
    /// Highlighted circle, which is also the skill enum value passed to the panel.
    /// </summary>
    int _selectIndex;

    float _remainTime = 1f;

    private void Awake()
    { 
        SetWindowID(DefineLobbyUI.LobbyWindowID.MetaForce);

        // Circle order defines the skill: entry i gets skill i, and null entries are skipped.
        for (int i = 0; i < metaCircle.Count; ++i)
        {
            if (null == metaCircle[i])
                continue;

            metaCircle[i].SetMetaForceType((GDE_MetaForceSkill)i);
        }
    }
    
    private void Start()
    {
        InitWindowBase();

        InitTabs();
        _selectIndex = 0;
        UpdateMetafoceToggle();
    }

    /// <summary>
    /// Clears any leftover tip and stops the level-up clip; stopping also releases the lock and
    /// calls Refresh through the panel.
    /// </summary>
    private void OnEnable()
    {
        if (popupTip != null)
            Destroy(popupTip);

        metaForceDetail.StopMetaforceAnim();
    }

    private void Update()
    {
        if (_IsRemain)
        {
            _Time += Time.deltaTime;
            if (_Time >= _remainTime)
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

        _selectIndex = 0;
        UpdateMetafoceToggle();
    }

    public override void CloseWindow()
    {
        base.CloseWindow();
    }

    public override void Refresh()
    {
        if (PlayerData.gPlayerData != null)
        {
            UpdatePlayerMetaForce();
            UpdateMetafoceToggle();
        }
    }

    /// <summary>
    /// Tab order comes from GameDB, given the ID of the character in stand slot 0 cast to a class.
    /// Classes beyond the tab count are dropped. A tab is enabled only for a class the player owns,
    /// and the tip buttons follow the same test.
    /// </summary>
    public void InitTabs()
    {
        if (null == char_tabs)
            return;

        if (PlayerData.gPlayerData == null)
            return;

        List<GDE_ClassType> classList = new List<GDE_ClassType>();

        GDE_ClassType staendClassType = (GDE_ClassType)PlayerData.gPlayerData.CharacterSlot_FindCharacter_BySlot((int)lobbyCharStandSlot.char_stand_pos1).CharacterID;
        
        GameDB.GetInstance().GetCharacterClassOrder(classList, staendClassType);

        for (int i = 0; i < classList.Count; ++i)
        {
            if (i >= char_tabs.Tabs.Count)
                break;

            UI_CharTab charTab = char_tabs.Tabs[i] as UI_CharTab;
            if (null == charTab)
                continue;

            bool bHaveCharacter = (null != PlayerData.gPlayerData.CharacterSlot_FindCharacter((int)classList[i])) ? true : false;

            charTab.SetEnable(bHaveCharacter);
            charTab.SetClassType(classList[i]);

            SetButtonTips(i, bHaveCharacter);
        }

        SelectTab(0);
        UpdatePlayerMetaForce();
      
    }
    
    /// <summary>
    /// Pushes the data for each of the four skills of the selected class into its circle; a skill
    /// without data or without a circle is skipped.
    /// </summary>
    public void UpdatePlayerMetaForce()
    {
        NetworkData.MetaForceInfo metaForceData = PlayerData.gPlayerData.MetaFoce_FindCurrentLearnData(select_class_type);

        for(int i = 0;  i < 4; ++i)
        {
            NetworkData.MetaForceInfo data = PlayerData.gPlayerData.MetaForce_FindInfoByID(select_class_type, (GDE_MetaForceSkill)i);
            if(data == null)
                continue;

            if (metaCircle.Count > i && metaCircle[i] != null)
            {
                metaCircle[i].SetData(data);
            }
        }
    }

    public void SelectTab(int tab_index)
    {
        if (null == char_tabs)
            return;

        if (0 > tab_index || char_tabs.Tabs.Count <= tab_index)
            return;

        UI_CharTab selectTab = char_tabs.Tabs[tab_index] as UI_CharTab;
        if (null == selectTab)
            return;

        char_tabs.Select(tab_index);
        SelectCharacter(selectTab.GetClassType());

        DestroyPopupTip();
    }

    public void SelectTabEvent(UI_CharTab selectTab)
    {
        if (MonoSingleton<AudioClipManager>.instance != null)
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Tab_clip);

        if (null == selectTab)
            return;

       

        if (char_tabs.nowState == UI_TabButtonS.AnimationState.Run)
            return;

        SelectCharacter(selectTab.GetClassType());

        metaForceDetail.StopMetaforceAnim();
    }

    /// <summary>
    /// Switches only when the class differs and no request is running; the panel is rebuilt only
    /// while the window is open, and OpenWindow rebuilds it otherwise.
    /// </summary>
    public void SelectCharacter(GDE_ClassType classType)
    {
        if (select_class_type == classType)
            return;

        if (char_tabs.nowState == UI_TabButtonS.AnimationState.Run)
            return;

        select_class_type = classType;

        if (IsOpen())
        {
            InitToggle();
            UpdatePlayerMetaForce();
        }
    }

    void InitToggle()
    {
        _selectIndex = 0;
        UpdateMetafoceToggle();
    }

    /// <summary>
    /// Highlights only the selected circle and builds the panel for it; circles 0 to 3 are indexed
    /// directly, so metaCircle needs four entries.
    /// </summary>
    void UpdateMetafoceToggle()
    {
        for (int i = 0; i < 4; ++i)
        {
            metaCircle[i].forceBackground.SetActive(_selectIndex == i ? true : false);

            if (_selectIndex == i)
            {
                InitMetaforce(_selectIndex);
            }
        }
    }

    /// <summary>
    /// With a next level row the panel shows progress. Without one, e.g. past the last level in the
    /// table, the previous row is fetched so SetMaxLevel can show the last span as full. Missing
    /// data only logs.
    /// </summary>
    void InitMetaforce(int selectMetaforce)
    {
        NetworkData.MetaForceInfo metaForceData = PlayerData.gPlayerData.MetaFoce_FindCurrentLearnData(select_class_type);

        
        NetworkData.MetaForceInfo selectData = PlayerData.gPlayerData.MetaForce_FindInfoByID(select_class_type, (GDE_MetaForceSkill)selectMetaforce);

        if (selectData != null)
        {
            GDS_ClientDefine.GDS_MetaForceLevel currLevelData = GameDB.GetInstance().FindMetaForceLevel(selectData.level);
            GDS_ClientDefine.GDS_MetaForceLevel nextLevelData = GameDB.GetInstance().FindMetaForceLevel(selectData.level + 1);

            GDS_ClientDefine.GDS_MetaForce curr_data = GameDB.GetInstance().FindMetaForce((GDE_MetaForceSkill)selectMetaforce);

            if (metaCircle.Count > selectMetaforce && metaCircle[selectMetaforce] != null)
            {

                if (selectData != null && nextLevelData != null)
                {
                    metaForceDetail.SetData(selectData, curr_data, currLevelData, nextLevelData);
                }
                else if (nextLevelData == null)
                {
                    GDS_ClientDefine.GDS_MetaForceLevel prevLevelData = GameDB.GetInstance().FindMetaForceLevel(selectData.level - 1);
                    
                    metaForceDetail.SetMaxLevel(selectData,currLevelData,prevLevelData, curr_data);
                }
            }
        }
        else
        {
            Debug.Log("none metaforce data");
        }
    }

    public void OnClickMetafoce(GameObject obj)
    {
        if(MonoSingleton<AudioClipManager>.instance != null)
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Normal_clip);

        if (obj != null)
        {
            if (char_tabs.nowState == UI_TabButtonS.AnimationState.Run)
                return;

            // Names must be "metaforce" followed by digits, e.g. "metaforce2" gives 2; any other
            // text makes Convert.ToInt32 throw.
            int index = System.Convert.ToInt32(obj.name.Replace("metaforce", string.Empty));

            if (index != _selectIndex)
            {
                _selectIndex = index;
                UpdateMetafoceToggle();
            }
        }
    }

    /// <summary>
    /// Tab 1 uses tip 0 and tab 2 uses tip 1, each shown when that class is not owned; the other
    /// tabs have no tip.
    /// </summary>
    void SetButtonTips(int index, bool haveChar)
    {
        if (index == 1)
        {
            charTips[0].SetActive(!haveChar);
        }
        else if (index == 2)
        {
            charTips[1].SetActive(!haveChar);
        }
   
    }

    /// <summary>
    /// Names are "tipBtn" plus the index passed to the tooltip. An open tip is replaced; the new
    /// one is parented under the button at a fixed offset, and the timer restarts so Update closes
    /// it.
    /// </summary>
    public void OnCharacterTips(GameObject obj)
    {
        if (obj != null)
        {
            int index = System.Convert.ToInt32(obj.name.Replace("tipBtn", string.Empty));

            if (popupTip != null)
                Destroy(popupTip);

            GameObject popInfo = Instantiate(Resources.Load<GameObject>("Program/UI/Utility/CharTooltip")) as GameObject;
            
            if (popInfo != null)
            {
                popupTip = popInfo;
                popInfo.GetComponent<UI_CharToolTip>().Init(index);

                popInfo.transform.parent = obj.transform;
                popInfo.transform.localScale = Vector3.one;
                popInfo.transform.localPosition = new Vector3(150f, -30f, 0f);

                _Time = 0;
                _IsRemain = true;
            }
        }
    }

    void DestroyPopupTip()
    {
        if (popupTip != null)
            Destroy(popupTip);
    }
}
