/*
 * Turns a press on this object into a button action, with press and release animations and a click
 * sound. Awake loads two shared clips once for all buttons, adds an Animation to aniTarget or to
 * this object if it has none, and registers the clips under "down" and "up". OnPress plays "down"
 * and records this button in the static lastPress. The onClick delegates then run either on
 * release or from OnClick, depending on Event_OnClick, and only while this button is still
 * lastPress, which is cleared after firing.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class GameButton : MonoBehaviour
{
	public enum EACTIVE_TYPE
	{
		ePressUp  = 0,
		eClick = 1,
	};

	/// <summary>
	/// Shared by every GameButton, so only the button that most recently got a press-down can fire,
	/// and it fires once per press.
	/// </summary>
	static GameButton lastPress = null;

    public UISprite icon;
    public UILabel label;

    public GameObject	aniTarget;		// 실제 애니메이션을 붙일 타겟

    public AudioClip    _clip;
	Animation			activeAnimation = null;
	bool				process_click = false;
    /// <summary>
    /// Set even when Resources.Load returns null, so a missing clip is not retried and no button
    /// gets that animation.
    /// </summary>
    static bool			AniClipInitialize = false;
    static AnimationClip Ani_Up = null;
    static AnimationClip Ani_Down = null;

    AudioSource         BtnSound = null;

	public bool Event_OnClick = false;				//  TRUE = onclick로 클릭판정을 한다.
	/// <summary>
	/// Test OnClic Type;
	/// </summary>
	public List<EventDelegate> onClick = new List<EventDelegate>();

	/// <summary>
	/// eClick makes the delegates fire from OnClick, and ePressUp makes them fire from the press
	/// release instead.
	/// </summary>
	public void Set_EventType( EACTIVE_TYPE eType = EACTIVE_TYPE.eClick )
	{
		if( eType == EACTIVE_TYPE.eClick ) Event_OnClick = true;
		else Event_OnClick = false;
	}
    void Awake()
	{
        // 리소스 불러오기
        LoadAniResources();

        // 애니메이션 컴포넌트 찾기,, 없으면 만들어라~
        if (null != aniTarget)
		{
			// The AudioSource is only added together with a newly created Animation; an object
			// that already has an Animation gets none here.
			if( null == aniTarget.animation )
			{
				aniTarget.AddComponent<Animation>();
                aniTarget.AddComponent<AudioSource>();
			}				
		}
		else
		{
			if( null == animation )
			{
				this.gameObject.AddComponent<Animation>();
                this.gameObject.AddComponent<AudioSource>();
            }
		}
		
		// 애니메이션 초기화하고
		activeAnimation = FindAnimationComponent();
		// A clip that failed to load is not registered, and PlayAni then finds no clip under that
		// name and does nothing.
		if( null != activeAnimation )
		{
            if (null != Ani_Up)
            {
                activeAnimation.AddClip(Ani_Up, "up");
            }
            if (null != Ani_Down)
            {
                activeAnimation.AddClip(Ani_Down, "down");
            }
        }		
	}

    void OnDisable()
    {
        if (null != activeAnimation)
        {
            // When the object is disabled while a press clip is still playing, the scale is set
            // back to one, so the button does not reopen at a part-animated size.
            if (activeAnimation.isPlaying)
            {
                // 버튼 처리 중간에 메뉴가 닫히는 경우
                // 버튼이 튀는 경우 방지
                if (null != aniTarget)
                {
                    aniTarget.transform.localScale = Vector3.one;
                }
                else
                {
                    transform.localScale = Vector3.one;
                }
            }
        }
    }

    void OnPress(bool pressed)
    {
        if (pressed)
        {
            PlayAni("down");
            lastPress = this;
        }
        else
        {
			// Runs before the up clip; when Event_OnClick is true this call returns at once and
			// the action waits for OnClick.
			Click_Event(false);
            PlayAni("up");
        }
	}

	/// <summary>
	/// Checks the state of the button to see what kind it is and does the appropriate actions
	/// </summary>
	private void Click_Event( bool bCleck )
	{
        // Release calls pass false and OnClick passes true, so Event_OnClick decides which of the
        // two paths can fire.
        if (Event_OnClick != bCleck)
		{
			return;
		}
        
        if (lastPress == this)
        {			
		    EventDelegate.Execute(onClick);
            lastPress = null;

            // UI 버튼은 따로 처리 해준다. 공용 리소스로 처리
            if (null != MonoSingleton<AudioClipManager>.instance && null != _clip)
            {
                // The sound only plays when a clip is assigned and the audio manager singleton
                // exists.
                MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
            }
        }
	}

	void OnClick()
	{
		Click_Event (true);
    }

    void LoadAniResources()
    {
        if (AniClipInitialize == false)
        {
            string AnimationResourcePath = "UI/Animation/Button/";
            Ani_Up = Resources.Load(AnimationResourcePath + "up", typeof(AnimationClip)) as AnimationClip;
            Ani_Down = Resources.Load(AnimationResourcePath + "down", typeof(AnimationClip)) as AnimationClip;

            AniClipInitialize = true;
        }
    }

	// 예약된 애니메이션 재생 시키기
	void PlayAni(string aniname)
	{
		if (null == activeAnimation)
        {
			return;
        }

		if (null == activeAnimation.GetClip(aniname))
        {
			return;
        }

		activeAnimation.Play(aniname);
	}

	Animation FindAnimationComponent()
	{
		if (null != aniTarget)
		{
			return aniTarget.animation;
		}
		else
		{
			return this.animation;
		}
	}

	// 딜레이타임만큼 쉬고 onClick을 실행 시켜준다.
	IEnumerator EventDelegate_Execute_Coroutine(List<EventDelegate> list, float delay)
	{        
        yield return new WaitForSeconds(delay);

        EventDelegate.Execute(list);
        process_click = false;
    }
}
