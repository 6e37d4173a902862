/*
 * Turns a card face up (id 4): after an optional delay it plays "GachaItemOpenning", and once half
 * the clip has passed it replaces the question box with the item icon and name. When the full
 * length has passed the machine moves to Open, and _bSwitchingImg keeps the swap to a single time.
 */
using UnityEngine;

//---------------------------------------------------------------
// 아이템 열리는 중일 때
//---------------------------------------------------------------
public class UI_Gotcha_ItemBox_State_Opennig : UI_Gotcha_ItemBox_State_Base
{        
    private const float FLIPPING_TIME = 0.35f; // 약0.0065초 * 54 프레임
    private const float HALF_FLIPPING_TIME = 0.175f;


    private float UpdateTime;
    private bool _bSwitchingImg;

    private float OpenWaitTime ;

    private Animation Anim;
    private float AniLength;

    private bool bPlayAniStart;

    public UI_Gotcha_ItemBox_State_Opennig(UIFSM Machine) : base(Machine, 4) 
    {  
    }

    public override void OnEnter()
    {
        _bSwitchingImg = false;

        // Unselected cards wait 0.5 s before their clip starts, while a selected card starts at
        // once; the wait is counted down with frame time in OnUpdate.
        OpenWaitTime = ItemBox.IsSelected ? 0.0f : 0.5f;
        Anim = ItemBox.animation;
        // The length is 0 without an Animation, so the item is revealed and Open is requested on
        // the first update after the wait.
        AniLength = GetAniLength();

        bPlayAniStart = false;

        UpdateTime = 0;

        ItemBox.BeforeSelectObj.SetActive(false);
        ItemBox.BeforeSelectObj.GetComponent<UI_Combat_gacha_patricle_before>().StopParticle();
        ItemBox.AfterSelectObj.SetActive(false);
        ItemBox.AfterSelectObj.GetComponent<UI_Combat_gacha_particle_after>().StopParticle();
    }

    public override void OnUpdate()
    {
        if (OpenWaitTime > 0.0f)
        {
            // Overshoot past zero is not carried over; UpdateTime only starts counting on the
            // first update after the wait has ended.
            OpenWaitTime -= Time.deltaTime;
            
            return;
        }

        CheckAndPlayAni();

        UpdateTime += Time.deltaTime;
        // Example: with a 0.6 s clip the item appears 0.3 s after the wait ends and Open is
        // requested after 0.6 s.
        if (UpdateTime > AniLength)
        {
            FlipImage();
            _Machine.SetNextState((int)UI_Gotcha_ItemBox.UIState.Open);
        }
        else if (UpdateTime > (AniLength * 0.5f))
        {
            FlipImage();
        }
    }

    private void FlipImage()
    {
        if (_bSwitchingImg == false)
        {
            ItemBox.QuestionBox.SetActive(false);
            ItemBox.ItemBox.gameObject.SetActive(true);
            ItemBox.ItemName.gameObject.SetActive(true);
            _bSwitchingImg = true;
        }
    }

    private void CheckAndPlayAni()
    {
        if (bPlayAniStart == false)
        {
            if (Anim)
            {
                Anim.Play("GachaItemOpenning");
            }
            
            bPlayAniStart = true;
        }
    }

    private float GetAniLength()
    {
        if (Anim)
        {
            return Anim["GachaItemOpenning"].length;
        }

        return 0.0f;
    }
}
