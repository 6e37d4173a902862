/*
 * Shared base for the gacha card states: each state caches the UI_Gotcha_ItemBox on the machine's
 * Owner object when it is constructed, and uses it to reach the card's objects.
 */
using UnityEngine;

public class UI_Gotcha_ItemBox_State_Base : UIFSMState
{
    protected UI_Gotcha_ItemBox ItemBox;
    
    
    public UI_Gotcha_ItemBox_State_Base(UIFSM Machine, int id) : base(Machine, id) 
    {
        ItemBox = Owner.GetComponent<UI_Gotcha_ItemBox>();
    }
}
