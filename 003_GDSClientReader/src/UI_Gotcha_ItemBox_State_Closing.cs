/*
 * Turns a card face down. The first update plays "GachaItemClosing"; once half the clip length has
 * passed, the question box replaces the item icon and name, and once the full length has passed
 * the machine moves to Close. The _bSwitchingImg flag makes the swap happen only once, however
 * many frames pass the halfway point.
 */
using UnityEngine;

//---------------------------------------------------------------
// 비 선택 아이템 Close 상태
//---------------------------------------------------------------
public class UI_Gotcha_ItemBox_State_Closing : UI_Gotcha_ItemBox_State_Base
{
    private const float FLIPPING_TIME = 0.35f; // 약0.0065초 * 54 프레임
    private const float HALF_FLIPPING_TIME = 0.175f;

    private Animation Anim;
    private float AniLength;

    private bool bPlayAniStart;

    private float UpdateTime;
    private bool _bSwitchingImg;
    /// <summary>
    /// Id 1 matches UIState.Closing.
    /// </summary>
    public UI_Gotcha_ItemBox_State_Closing(UIFSM Machine) : base(Machine, 1) 
    {        
    }

    public override void OnEnter()
    {
        _bSwitchingImg = false;

		UpdateTime = 0;
        // The clip length is read on entry. Without an Animation it is 0, so the first update with
        // a positive deltaTime swaps the image and requests Close.
        Anim = ItemBox.animation;
        AniLength = GetAniLength();

        bPlayAniStart = false;

        // Both particle objects are hidden and stopped before the flip.
        ItemBox.BeforeSelectObj.SetActive(false);
        ItemBox.BeforeSelectObj.GetComponent<UI_Combat_gacha_patricle_before>().StopParticle();
        ItemBox.AfterSelectObj.SetActive(false);
        ItemBox.AfterSelectObj.GetComponent<UI_Combat_gacha_particle_after>().StopParticle();
    }

    public override void OnUpdate()
    {
		// UpdateTime is advanced once per frame, so this state finishes after the clip
		// length.
		UpdateTime += Time.deltaTime;

        CheckAndPlayAni();

        // Example: a 0.6 s clip swaps to the question box after 0.3 s and requests Close after 0.6
        // s. FlipImage is also called here, so the swap still happens when no frame falls between
        // the two points.
        if (UpdateTime > AniLength)
        {
            FlipImage();
            _Machine.SetNextState((int)UI_Gotcha_ItemBox.UIState.Close);
        }
        else if (UpdateTime > (AniLength * 0.5f) )
        {
            FlipImage();
        }
    }

    private void FlipImage()
    {
        if (_bSwitchingImg == false)
        {
            ItemBox.QuestionBox.SetActive(true);
            ItemBox.ItemBox.gameObject.SetActive(false);
            ItemBox.ItemName.gameObject.SetActive(false);
            _bSwitchingImg = true;
        }
    }

    private void CheckAndPlayAni()
    {
        if (bPlayAniStart == false)
        {
            if (Anim)
            {                
                Anim.Play("GachaItemClosing");
            }
            bPlayAniStart = true;
        }
    }

    private float GetAniLength()
    {
        if (Anim)
        {
            return Anim["GachaItemClosing"].length;
        }

        return 0.0f;
    }
}
