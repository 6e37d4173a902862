/*
 * Handles three ability tabs, character skill, combo skill and Metaforce, whose indexes 0, 1 and 2
 * match the EAbility_Button order. A click plays a sound. A locked Metaforce tab is refused with a
 * level popup. Otherwise the click switches only when the tab differs from the current one,
 * passing it to the base tab logic and then to the lobby screen for that tab. _CurrTabId returns
 * to -1 on each enable, so the first click after enabling always navigates.
 */
using UnityEngine;

public class UI_Ability_Button : UI_Tabs {
    public UI_OpenContents MetaforceOpen;
    public enum EAbility_Button
    {
        EAB_CharacterSkill,
        EAB_ComboSkill,
        EAB_Metaforce
    }

	bool isEnable = false;
    private int _CurrTabId = -1;

	public void Refresh()
	{
	}
	
	void Start()
	{
        MetaforceOpen.Refresh();
		isEnable = true;
	}
    
	void OnEnable()
	{
		// OnEnable runs before Start on the first activation, so this flag leaves that first
		// refresh to Start and lets later enables refresh here.
		if (isEnable)
		{
			MetaforceOpen.Refresh();
		}

        _CurrTabId = -1;
	}

    /// <summary>
    /// Selects the tab that matches a lobby UI state ID; IDs for other objects are ignored.
    /// </summary>
    public void CheckUIState(LobbyUIManager.UIStateToggleObjectID ID)
    {
        switch(ID)
        {
            case LobbyUIManager.UIStateToggleObjectID.AbilityTabBtn_CharacterSkill:
                Select(0);
                break;
            case LobbyUIManager.UIStateToggleObjectID.AbilityTabBtn_ComboSkill:
                Select(1);
                break;
            case LobbyUIManager.UIStateToggleObjectID.AbilityTabBtn_Metaforce:
                Select(2);
                break;
        }
    }

    public override void ClickEvent(int iTabID)
    {
        switch ((EAbility_Button)iTabID)
        {
        case EAbility_Button.EAB_Metaforce:
        {
            // A locked tab returns here before _CurrTabId changes, so the current tab and screen
            // stay as they were.
            if (!MetaforceOpen.IsEnter())
            {
                LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughTeamLv, MetaforceOpen.GetReqLv());
                PlayButtonSound(AudioClipManager.eEffectAudioClip.Warning_clip);
                return;
            }

            PlayButtonSound(AudioClipManager.eEffectAudioClip.Tab_clip);
        }break;

        case EAbility_Button.EAB_CharacterSkill:
        case EAbility_Button.EAB_ComboSkill:
            PlayButtonSound(AudioClipManager.eEffectAudioClip.Tab_clip);
            break;
        }
        
		// The sound above plays even when the same tab is clicked again; only the navigation is
		// skipped.
		if (_CurrTabId == iTabID)
			return;

        _CurrTabId = iTabID;

        // base Item Select etc.
        base.ClickEvent(_CurrTabId);

        UpdateTabEvent();
    }
	
	public void UpdateTabEvent()
	{
        switch ((EAbility_Button)_CurrTabId)
        {
            case EAbility_Button.EAB_CharacterSkill:
                LobbyManager.GetInstance().GetLobbyUIMgr().GoToSkill();
                break;
            case EAbility_Button.EAB_ComboSkill:
                LobbyManager.GetInstance().GetLobbyUIMgr().GoToCombo();
                break;

            case EAbility_Button.EAB_Metaforce:
                LobbyManager.GetInstance().GetLobbyUIMgr().GoToMetaForce();
                break;
        }

        // 타입 선택 사운드를 resources에서 안씀 / 파괴
		Destroy(gameObject.audio);
	}

	public void PopUpToolTip()
	{
		LobbyManager.GetInstance().GetLobbyUIMgr().GoToPopUpToolTip("SKILL", "TOOLTIP_HELP_SKILL");
	}

    private void PlayButtonSound(AudioClipManager.eEffectAudioClip _clip)
    {
        if(MonoSingleton<AudioClipManager>.instance != null)
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
    }
}
