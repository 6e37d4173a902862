/*
 * The resting state of a card that has been turned face down: on entry it only resets a timer, so
 * the question box that Closing showed stays visible.
 */
using UnityEngine;

//---------------------------------------------------------------
// 비 선택 아이템 Close 상태
//---------------------------------------------------------------
public class UI_Gotcha_ItemBox_State_Close : UI_Gotcha_ItemBox_State_Base
{
    float UpdateTime;

    /// <summary>
    /// Id 2 matches UIState.Close.
    /// </summary>
    public UI_Gotcha_ItemBox_State_Close(UIFSM Machine) : base(Machine, 2) 
    {        
    }

	public override void OnEnter()
	{
	    UpdateTime = 0;        
	}
}
