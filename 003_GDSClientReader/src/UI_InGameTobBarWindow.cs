/*
 * A top-bar widget that writes the player's gem count into _LabelTear on every frame once
 * PlayerData exists. It also opens the in-game shop from GoToShop_Gem, but only when the combat
 * manager is valid and the shop is not already open.
 */
using UnityEngine;

public class UI_InGameTobBarWindow : MonoBehaviour 
{
	public UILabel _LabelTear;

	// Use this for initialization
	public void Start() 
	{
	
	}

	public void GoToShop_Gem()
	{
		if ( CombatManager.IsValid() && CombatManager.GetInstance().GetCombatUIMgr().IsActive_InGameShop() == false )
		{
			CombatManager.GetInstance().GetCombatUIMgr().OpenInGameShop(true);
		}
	}
	public void Update() 
	{
		if(PlayerData.gPlayerData==null)
		{
			return;
		}
		
		_LabelTear.text = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem, false).ToString();
	}
}
