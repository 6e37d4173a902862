/*
 * The face-up state of a card (id 0). On entry, a selected card shows and plays the after-select
 * particles, stops the before-select ones and plays the reward sound, while any other card hides
 * and stops both particle sets. On exit both particle objects are hidden and the before-select
 * object's rotation is reset.
 */
using UnityEngine;

//---------------------------------------------------------------
// 이 아이템 선택 시 상태
//---------------------------------------------------------------
public class UI_Gotcha_ItemBox_State_Open : UI_Gotcha_ItemBox_State_Base
{
    bool _Selected;
    float UpdateTime;


    public UI_Gotcha_ItemBox_State_Open(UIFSM Machine) : base(Machine, 0)
    {       
    }

	public override void OnEnter()
	{
        // IsSelected is read once on entry; a later change has no effect until the state is
        // entered again.
        _Selected = ItemBox.IsSelected;
        UpdateTime = 0.0f;

        if(_Selected)
        {
            ItemBox.AfterSelectObj.SetActive(true);
            ItemBox.AfterSelectObj.GetComponent<UI_Combat_gacha_particle_after>().PlayParticle(); 
            ItemBox.BeforeSelectObj.SetActive(false);
            ItemBox.BeforeSelectObj.GetComponent<UI_Combat_gacha_patricle_before>().StopParticle(); 
            ItemBox.GotchaSelectSound();
            
        }
        else if( !_Selected )
        {        
            ItemBox.AfterSelectObj.SetActive(false);
            ItemBox.AfterSelectObj.GetComponent<UI_Combat_gacha_particle_after>().StopParticle(); 
            ItemBox.BeforeSelectObj.SetActive(false);
            ItemBox.BeforeSelectObj.GetComponent<UI_Combat_gacha_patricle_before>().StopParticle(); 
        }
	}

    public override void OnExit()
    { 
        // UI 오브젝트 종료 시 에러 제거
        ItemBox.BeforeSelectObj.transform.localRotation = Quaternion.identity;
        // SetActive(false) 를 한 오브젝트에 파티클 Activate() 를 쓰면 에러 --------------------------
        ItemBox.AfterSelectObj.SetActive(false); 
        ItemBox.BeforeSelectObj.SetActive(false);
        //-----------------------------------------------------------------------------------------------------------
    }

    public override void OnUpdate()
    {
    }
}
