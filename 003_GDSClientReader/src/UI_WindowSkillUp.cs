/*
 * Runs the lobby skill window: a row of character tabs switches between an active-skill panel for
 * an owned class and a common panel of passive skills at tab index 3. SetParams picks the starting
 * tab from the requested window ID, and afterwards defaultTab tells Refresh which panel to
 * refresh. Every frame, Update counts down a class tooltip and sets the new-content markers in
 * newObj from the lobby UI manager. The window also opens the upgrade popup and starts and stops
 * the level-up animations of the active sub-skills and passive slots.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class UI_WindowSkillUp : UI_WindowLobbyBase 
{
	public UI_TabButtonS char_tabs;
	
	public GameObject ActiveSkillInfo;
    [SerializeField] private UI_ActiveSkillInfo skillInfo;

    public GameObject CommonSkillInfo;

	// 스킬 설명 화면
	public UI_ActiveSkillTab ActiveSkillTab;
	public UI_PassiveSkillInfo PassiveSkillInfo;
	public UI_ActiveSkillEffect_Info ActiveSkillEffectInfo;
	public UI_WindowSkillUp_PopUp PopUp;
	
	public enum ViewMode
	{
		None 		= 0,
		Active_Striker 		= 1,
		Active_Gunner		= 2,
		Active_Heavy		= 3,
		Active_Common		= 4,
	}
	
	ViewMode		_mode = ViewMode.None;

	private AudioSource touch_sound;
	private float _remainTime = 1f;

	void Awake()
	{
		SetWindowID(DefineLobbyUI.LobbyWindowID.Skill);
	}
	
	// Use this for initialization
	void Start () 
	{
		InitWindowBase();
	}

	// 현재 활성화된 윈도우가 이 타입인지&해당 윈도우에 파라미터 넘기기 위해 파라미터 같이 전달
	public override void SetParams(params object[] ParamList)
	{
		// Only a window ID in the first parameter changes defaultTab: Skill_Common selects tab 3
		// and Skill selects tab 0. Any other ID, or no parameter, keeps the previous value, which
		// SelectTab below still applies.
		if( ParamList != null && ParamList.Length > 0)
		{
            InitTabs();

            switch ((DefineLobbyUI.LobbyWindowID)ParamList[0])
            {
                case DefineLobbyUI.LobbyWindowID.Skill_Common:       defaultTab = 3;     break;
                case DefineLobbyUI.LobbyWindowID.Skill:              defaultTab = 0;     break;
            }
		}
        SelectTab(defaultTab);
        // The section refresh runs after SelectTab, so the panel it updates has already been
        // switched to the selected class or to the common view.
        if (ParamList != null && ParamList.Length > 0)
        {
            switch ((DefineLobbyUI.LobbyWindowID)ParamList[0])
            {
                case DefineLobbyUI.LobbyWindowID.Skill_Common:
                    RefreshPassive();
                    break;
                case DefineLobbyUI.LobbyWindowID.Skill:
                    ActiveSkillTab.Refresh();
                    break;
            }
        }
	}
	
	// Update is called once per frame
	void Update () 
    {
		// A tooltip opened by OnCharacterTips lives for _remainTime seconds, 1 by default, counted
		// from its creation.
		if(_IsRemain)
        {
			_Time += Time.deltaTime;
			if(_Time >= _remainTime)
            {
				_IsRemain = false;
				DestroyPopupTip();
				_Time = 0f;
			}
		}
        SkillCheck();
	}
	private void OnEnable()
	{
		// Reopening the window drops any leftover tooltip and stops running level-up animations,
		// which also returns the passive tab state to Ready.
		if(popupTip != null) Destroy(popupTip);
		
		StopAnimationActiveSkill();
		StopAnimationPassiveSkill();
	}
	
	public override void Refresh()
	{
        // SelectCharacter sets defaultTab to 0 while a class panel is shown and to 3 for the
        // common panel.
        if (defaultTab == 0)
        {
            ActiveSkillTab.Refresh();
        }
        else
        {
            RefreshPassive();
        }
		base.Refresh();
	}
	
	// Window opened
	public override void OpenWindow()
	{
		On_PopUpCancel();
		
		base.OpenWindow ();
	}

    #region tab

    void InitTabs() 
    {
        if (null == char_tabs)
        {
            return;
        }

        if (PlayerData.gPlayerData == null)
        {
            return;
        }

        List<GDE_ClassType> charList = new List<GDE_ClassType>();

        // The character in slot 0 is passed to GetCharacterClassOrder, which fills charList; each
        // entry is matched to the tab at the same index, up to the number of tabs.
        GDE_ClassType main_class = (GDE_ClassType)PlayerData.gPlayerData.CharacterSlot_FindCharacter_BySlot(0).CharacterID;

        GameDB.GetInstance().GetCharacterClassOrder(charList, main_class);

        for ( int i = 0; i < charList.Count; ++i )
        {
            if (i >= char_tabs.Tabs.Count)
                break;

            UI_CharTab char_tab = char_tabs.Tabs[i] as UI_CharTab;
            if (null == char_tab)
                continue;

            // A tab is enabled only when the player owns a character of that class; otherwise tabs
            // 1 and 2 show their tip button.
            bool curr_enable = (null != PlayerData.gPlayerData.CharacterSlot_FindCharacter((int)charList[i]));

            char_tab.SetEnable(curr_enable);
            char_tab.SetClassType(charList[i]);

            SetButtonTips(i, curr_enable);
        }
        //통합 스킬
        UI_CharTab tab = char_tabs.Tabs[3] as UI_CharTab;
        tab.SetEnable(true);
        tab.SetClassType(GDE_ClassType.GDE_Class_None);
    }

	void SelectTab( int tab_index )
    {
		if( null == char_tabs){
			return;
		}
		// An index outside the tab list, or a tab that is not a UI_CharTab, leaves the selection
		// unchanged.
		if( 0 > tab_index || char_tabs.Tabs.Count <= tab_index){
			return;
		}
		
		var tab = char_tabs.Tabs[tab_index] as UI_CharTab;
		if (null == tab)
        {
            return;
		}
		
		char_tabs.Select(tab_index);

        if (tab_index == 3)
            SelectCharacter(GDE_ClassType.GDE_Class_None);
        else
            SelectCharacter(tab.GetClassType());
	}

    public void SelectTabEvent(UI_CharTab selectTab)
    {
        if (null == selectTab)
        {
            return;
        }
        TouchSoundEvent();
        // The touch sound plays even when the switch is refused because an animation is running.
        if (char_tabs.nowState == UI_TabButtonS.AnimationState.Run)
        {
            return;
        }
        SelectCharacter(selectTab.GetClassType());
        DestroyPopupTip();
        StopAnimationActiveSkill();
        StopAnimationPassiveSkill();
    }
    #endregion

    public GDE_ClassType    select_class_type = GDE_ClassType.GDE_Class_Max;
    public void SelectCharacter(GDE_ClassType classType)
    {
        if (char_tabs.nowState == UI_TabButtonS.AnimationState.Run)
            return;

        select_class_type = classType;
		// A class tab changes the panel only when that class is owned; otherwise only
		// select_class_type is updated. Class None switches to the common panel.
		switch(classType)
		{
		case GDE_ClassType.GDE_Class_Striker:
		case GDE_ClassType.GDE_Class_Shooter:
		case GDE_ClassType.GDE_Class_Giantic:
            if (PlayerData.gPlayerData.CharacterSlot_FindCharacter((int)classType) != null)
            {
                CommonSkillInfo.SetActive(false);
                ActiveSkillInfo.SetActive(true);
				
				ActiveSkillTab.SetCharType(select_class_type);
				
				defaultTab = 0;
            }
            break;
		case GDE_ClassType.GDE_Class_None:
            ActiveSkillInfo.SetActive(false);
            CommonSkillInfo.SetActive(true);
			
			defaultTab = 3;
            break;
		}
	}

    public void On_ActiveSkillUpGrade_Popup(GDE_SK_Active eActive, Mist.Common.GameAssetType gameAssetType)
    {
        PopUp.gameObject.SetActive(true);
        // The popup is registered with the window base, and its CloseCallBack, which calls
        // SetStateButton on the matching info panel, is handed to AddCallBack.
        SetPopup(PopUp.gameObject);
        AddCallBack(PopUp.CloseCallBack);

        PopUp.SetActiveSkillUp(eActive, gameAssetType);
    }
    
    public void On_PassiveSkillUpGrade_Popup(GDE_SK_Passive ePassive, Mist.Common.GameAssetType gameAssetType)
    {
        PopUp.gameObject.SetActive(true);
        SetPopup(PopUp.gameObject);
        AddCallBack(PopUp.CloseCallBack);

        PopUp.SetPassiveSkillUp(ePassive, gameAssetType);
    }

    public void On_PopUpCancel()
    {
        PopUp.gameObject.SetActive(false);
    }
	
	public void RefreshPassive()
	{
		CommonSkillInfo.GetComponent<UI_PassiveControler>().Refresh();
	}

	#region tips
    public GameObject[] charTips;
    
    int tabIndex = 0;
    void SetButtonTips(int index, bool haveChar)
    {
        // Only tabs 1 and 2 have tip buttons: charTips[0] and charTips[1] show when that character
        // is not owned.
        if (index == 1)
        {
            charTips[0].SetActive(!haveChar);
        }

        else if (index == 2)
        {
            charTips[1].SetActive(!haveChar);
        }
    }

    GameObject popupTip=null;
    float _Time = 0f;
    bool _IsRemain = false;
    public void OnCharacterTips(GameObject obj)
    {
		if(obj != null)
		{
			// The button name must be tipBtn followed by an integer; for example, tipBtn2 gives
			// index 2, and any other name makes Convert.ToInt32 throw.
			int index = System.Convert.ToInt32(obj.name.Replace("tipBtn", string.Empty));
			DestroyPopupTip();

			GameObject tip = Instantiate(	Resources.Load<GameObject>("Program/UI/Utility/CharTooltip")) as GameObject;
			if(tip != null)
			{
				popupTip = tip;
				tip.GetComponent<UI_CharToolTip>().Init(index);
				tip.transform.parent = obj.transform;
				tip.transform.localScale = Vector3.one;

				// The tip is parented to the button at unit scale and placed 150 units to its
				// right; the timer restarts so the tip stays for _remainTime.
				tip.transform.localPosition = new Vector3(150f, 0f, 0f);
				_Time = 0f;
				_IsRemain = true;
			}
		}
    }

    void DestroyPopupTip()
    {
        if(popupTip != null) Destroy(popupTip);
    }
    #endregion

    // 스킬 레벨업에 대한 애니메이션 재생
    public void PlayAnimationActiveSkill(int idx)
    {
        if (skillInfo != null)
        {
			// idx is 1-based: idx 1 plays SubSkill[0].
			skillInfo.SubSkill[idx - 1].PlayActiveAnimation();
        }
    }

    public void StopAnimationActiveSkill()
    {
		for(int i=0; i<skillInfo.SubSkill.Length; i++)
		{
			skillInfo.SubSkill[i].StopActiveAnimation();
		}
    }

    public void PlayAnimationPassiveSkill(int idx)
    {
        var pc = CommonSkillInfo.GetComponent<UI_PassiveControler>();
        // Also 1-based: idx 1 animates the first passive slot, which puts the passive tab state
        // into Run until the clip ends.
        pc.PassiveSkillInfo.PassiveSkillSlots[idx - 1].PlayAnimationPassive();
    }

    public void StopAnimationPassiveSkill()
    {
		var pc = CommonSkillInfo.GetComponent<UI_PassiveControler>();
		
		for(int i=0; i<pc.PassiveSkillInfo.PassiveSkillSlots.Length; i++)
            pc.PassiveSkillInfo.PassiveSkillSlots[i].StopAnimationPassive();
    }

    // 스킬 잠금시 버튼비활성화 부위
    public void ButtonState(bool isActive)
    {
        // true targets the passive info panel's button, and false targets the active effect
        // panel's button.
        if(isActive)
            PassiveSkillInfo.PassiveSkill_Info.SetStateButton();
        else
            ActiveSkillEffectInfo.SetStateButton();
    }
	void TouchSoundEvent()
	{
		if(MonoSingleton<AudioClipManager>.instance != null)
				MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Tab_clip);
	}

    #region cvt

    public GameObject Select_Striker;
    public GameObject Select_Gunner ;
    public GameObject Select_Heavy;

    void SkillCheck()
    {
        List<GDE_ClassType> charList = new List<GDE_ClassType>();

        GDE_ClassType main_class = (GDE_ClassType)PlayerData.gPlayerData.CharacterSlot_FindCharacter_BySlot(0).CharacterID;

        GameDB.GetInstance().GetCharacterClassOrder(charList, main_class);
        for (int i = 0; i < charList.Count; ++i)
        {
            if (i >= char_tabs.Tabs.Count)
                break;

            // Unowned classes never show the marker; owned ones show it when CheckCharEachSkill
            // returns true. newObj[3] belongs to the common tab and follows CheckSkill.
            bool curr_enable = (null != PlayerData.gPlayerData.CharacterSlot_FindCharacter((int)charList[i]));
            if (curr_enable == false)
            {
                newObj[i].SetActive(false);
            }

            else if (curr_enable == true)
            {
                newObj[i].SetActive(LobbyManager.GetInstance().GetLobbyUIMgr().CheckCharEachSkill(charList[i]));
            }
        }
        newObj[3].SetActive(LobbyManager.GetInstance().GetLobbyUIMgr().CheckSkill());
    }

    #endregion

	
	
	#region TrainingReinforcement
	[SerializeField] private GameObject[]		newObj = null;
	#endregion
	
	#region [skill] //2016-02-01 UI 개편
	/// <summary>
	/// Index of the panel in use: 0 for a class panel, 3 for the common panel.
	/// </summary>
	[SerializeField] private int		defaultTab = 0;
    #endregion
}
