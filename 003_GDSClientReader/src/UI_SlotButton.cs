/*
 * Swaps which player icon is shown: hides the object at the newly active slot, then moves the
 * previous slot's object to this button's position and shows it.
 * UI_PlayerChangeButtonMgr.ChangeComplete is false for the length of the swap.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_SlotButton : MonoBehaviour 
{
	public List<GameObject> m_Player;
	public bool isSlotClick = false;
	public void ChangePlayer(int active_player_slot, int PreviousPlayerSlot)
	{			
		UI_PlayerChangeButtonMgr.ChangeComplete = false;
		
		for(int i = 0 ; i < m_Player.Count ;++i)
		{						
			if(active_player_slot == i)
			{
				m_Player[i].SetActive(false);
			}
			if(PreviousPlayerSlot == i)
			{				
				m_Player[i].transform.localPosition = gameObject.transform.localPosition;
				m_Player[i].SetActive(true);				
			}
		}
		UI_PlayerChangeButtonMgr.ChangeComplete = true;
	}
	
	public void ChangePlayerCheck()
	{
		// Only sets the flag; nothing here clears it.
		isSlotClick = true;
	}
}
