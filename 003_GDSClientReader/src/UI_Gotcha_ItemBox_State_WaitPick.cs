/*
 * The state in which a card waits to be picked (id 3). Entry shows the before-select particles and
 * the collider box and hides the after-select ones; exit hides the after-select object and the
 * collider box.
 */
using UnityEngine;

//---------------------------------------------------------------
// 아이템 선택 대기 상태일 때
//---------------------------------------------------------------
public class UI_Gotcha_ItemBox_State_WaitPick : UI_Gotcha_ItemBox_State_Base
{
    float UpdateTime;

    public UI_Gotcha_ItemBox_State_WaitPick(UIFSM Machine) : base(Machine, 3) 
    {        
    }

	public override void OnEnter()
	{
        UpdateTime = 0;

        ItemBox.BeforeSelectObj.SetActive(true);
        ItemBox.ColBox.SetActive(true);
        ItemBox.BeforeSelectObj.GetComponent<UI_Combat_gacha_patricle_before>().PlayParticle();
        ItemBox.AfterSelectObj.SetActive(false);
        ItemBox.AfterSelectObj.GetComponent<UI_Combat_gacha_particle_after>().StopParticle();
    }

    public override void OnExit()
    {
        ItemBox.AfterSelectObj.SetActive(false);
        ItemBox.ColBox.SetActive(false);
    }

    public override void OnUpdate()
    {
        // Only while the after-select object is active does the timer advance, with ratio going
        // from 0 to 1 and back over 2 s (PingPong with a 1 s half-period).
        if (ItemBox.AfterSelectObj.gameObject.activeSelf)
        {
            UpdateTime += Time.deltaTime;

            float rotTime = 1.0f;
            float ratio = Mathf.PingPong(UpdateTime, rotTime) / rotTime;
        }
    }
}
