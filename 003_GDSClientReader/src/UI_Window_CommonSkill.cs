/*
 * Lobby window for common passive skills, registered as Skill_Common. Opening it hides the upgrade
 * popup and then assigns the six slot skills. Refresh hides the popup and refreshes the slots and
 * the selected skill's details before the base refresh.
 */
using UnityEngine;

public class UI_Window_CommonSkill : UI_WindowLobbyBase 
{
	public 	UI_PassiveSkillInfo PassiveSkillInfo;
	public 	UI_WindowSkillUp_PopUp 		PopUp;
	
	void Awake()
	{
		SetWindowID( DefineLobbyUI.LobbyWindowID.Skill_Common );
	}
	
	// Use this for initialization
	void Start () 
	{
		InitWindowBase();
	}

	public override void Refresh()
	{
        On_PopUpCancel();
		
		PassiveSkillInfo.Refresh();
		
		base.Refresh();
	}

    	// Window opened
	public override void OpenWindow()
	{
		On_PopUpCancel();
		
		base.OpenWindow ();
		
		PassiveSkillInfo.InitPassiveSkillInfo();
	}

    public void On_PassiveSkillUpGrade_Popup(GDE_SK_Passive ePassive, Mist.Common.GameAssetType gameAssetType)
	{
        PopUp.gameObject.SetActive(true);
        PopUp.SetPassiveSkillUp(ePassive, gameAssetType);
	}

    public void On_PopUpCancel()
    {
        PopUp.gameObject.SetActive(false);
    }
}
