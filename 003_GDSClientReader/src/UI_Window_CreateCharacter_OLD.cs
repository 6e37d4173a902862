/*
 * Runs the character-creation window. There are three characters, picked by swipe or by buttons.
 * The ability sliders ease toward the chosen character's presets. A chosen character sends a
 * create request. iChois is 1-based, and 0 means nothing is chosen yet. OpenWindow selects
 * character 1. Init must run first, because it builds the preset array that Update reads with
 * iChois - 1.
 */
using UnityEngine;
using UnityEngine.UI;
using Mist;
using Mist.Common;

class Character_BaseValue
{
    public float ATT = 0.0f;
    public float DEF = 0.0f;
    public float HP = 0.0f;
    public float ST = 0.0f;

    public Character_BaseValue(float att, float def, float hp, float st)
    {
        this.ATT = att;
        this.DEF = def;
        this.HP = hp;
        this.ST = st;
    }

    /// <summary>
    /// ability needs at least four sliders, in the order attack, defense, HP, stamina.
    /// </summary>
    public void Update(ref UISlider[] ability)
    {
        ability[0].value = SetValue(ability[0].value, this.ATT, Time.deltaTime);
        ability[1].value = SetValue(ability[1].value, this.DEF, Time.deltaTime);
        ability[2].value = SetValue(ability[2].value, this.HP, Time.deltaTime);
        ability[3].value = SetValue(ability[3].value, this.ST, Time.deltaTime);
    }

    /// <summary>
    /// Moves Curr toward Goal by at most Diff and snaps to Goal once within Diff. A full slider
    /// sweep from 0 to 1 therefore takes about one second. For example, 0.2 toward 0.75 with Diff
    /// 0.016 gives 0.216.
    /// </summary>
    private float SetValue(float Curr,float Goal, float Diff)
    {
        if (Curr > Goal)
        {
            float ret = Curr - Goal > Diff ? Curr - Diff : Goal;
            Curr = ret;
            return ret;
        }

        float ret2 = Goal - Curr > Diff ? Curr + Diff : Goal;
        Curr = ret2;
        return ret2;
    }
}

public class UI_Window_CreateCharacter : UI_WindowLobbyBase
{
	/// <summary>
	/// Selection indices run 1 to CHARACTER_MAX, and array slots run 0 to CHARACTER_MAX - 1.
	/// </summary>
	private const int CHARACTER_MAX = 3;
	
	public GameObject Window = null;
    public UILabel Explanation = null;
    public UILabel Name = null;
    public UILabel Name_Eng = null;
    public UISlider[] Ablity_Slider = null;
    private Character_BaseValue[] CharacterValue = null;

    private int iChois = 0;
    public OneFingerSwipeModule swipe = null;

	public UI_CharacterDescription    CharDescription;

	private bool						isWait = false;

	void Awake()
	{
		SetWindowID( DefineLobbyUI.LobbyWindowID.CreateCharacter );
	}

	public override void Init()
	{	
		base.Init();

		LobbyManager LobbyMgr = LobbyManager.GetInstance();

		swipe = this.gameObject.AddComponent<OneFingerSwipeModule>();
		if( swipe != null ) swipe.Init(LobbyMgr.Swipe_MinPixel, LobbyMgr.Swipe_MaxPixel, LobbyMgr.Swipe_MinTime, LobbyMgr.Swipe_MaxTime);

        CharacterValue = new Character_BaseValue[CHARACTER_MAX];

        CharacterValue[0] = new Character_BaseValue(0.5f, 0.5f, 0.5f, 0.75f);
        CharacterValue[1] = new Character_BaseValue(0.75f, 0.25f, 0.25f, 0.5f);
        CharacterValue[2] = new Character_BaseValue(0.25f, 0.75f, 0.75f, 0.25f);
    }

    void Update()
    {
        Update_Input();
        Update_CharacterValue();
    }

    public override void OpenWindow()
    {
        base.OpenWindow();
        ActiveCharacter(1);
    }

    // 스와이프 캐릭터 캐릭터 넘기기 
    public void Update_Input()
    {
        if (null == swipe)
        {
            return;
        }
        // Swipes are ignored while the nickname window is open, so typing a name cannot change the
        // character.
        if (LobbyManager.GetInstance().GetLobbyUIMgr().IsOpenTabWindow(DefineLobbyUI.LobbyWindowID.NickName))
		{
			// 닉네임 창이 열려 있으면 Swipe 처리 방지
			return;
		}

		if( null != swipe )
		{
			int iPreSelect = iChois;

			// 닉네임 설정창이 열렸을 경우 캐릭터 선택이 되버리는 현상 수정
			switch( swipe.GetSwipeUpDir() )
			{
			// A right swipe advances with wrap-around, going from 3 to 1. A left swipe goes back,
			// going from 1 to 3.
			case OneFingerSwipeModule.Dir._RIGHT:
				{
					iPreSelect = iPreSelect + 1;
					if( iPreSelect > CHARACTER_MAX ) iPreSelect = 1;
					ActiveCharacter(iPreSelect); 
				}
				break;
			case OneFingerSwipeModule.Dir._LEFT:
				{
					iPreSelect = iPreSelect - 1;
					if( iPreSelect < 1 ) iPreSelect = 3;
					ActiveCharacter(iPreSelect);
				}
				break;
			}
		}
    }

    public void Update_CharacterValue()
    {
        // Nothing is selected before OpenWindow, so the sliders stay still.
        if (this.iChois == 0)
        {
            return;
        }

        CharacterValue[iChois - 1].Update(ref Ablity_Slider);
    }

    public void ActiveCharacter(int iClassType)
    {
        // 이미지 변경된 경우
        if (iChois == iClassType)
        {
            return;
        }

        // Indexes outside 1..3 would be stored here without updating the labels.
        // Update_CharacterValue would then read past the three presets, so callers pass only 1 to
        // 3.
        iChois = iClassType;

        if (iChois == 1)
        {
            Explanation.text = Localization.Get("DESC_STARFELL");
            Name.text = Localization.Get("STARFELL");
            Name_Eng.text = Localization.Get("ENG_STARFELL");
        }
        else if (iChois == 2)
        {
            Explanation.text = Localization.Get("DESC_ELLY");
            Name.text = Localization.Get("ELLY");
            Name_Eng.text = Localization.Get("ENG_ELLY");
        }
        else if (iChois == 3)
        {
            Explanation.text = Localization.Get("DESC_GORDON");
            Name.text = Localization.Get("GORDON");
            Name_Eng.text = Localization.Get("ENG_GORDON");
        }

        LobbyManager.GetInstance().GetLobbyUIMgr().SelectCharacterForCreate(iChois);

		// 캐릭터 description parent scrollview 내부에서 처리 변경
		// UI 유동적인 처리를 위해
		// lobbySceneUI_Asset.prefab 참고
        CharDescription.ResetPos();
    }

    /// <summary>
    /// Btn_Right steps down, wrapping 1 to 3. Btn_Left steps up, wrapping 3 to 1.
    /// </summary>
    public void Btn_Right()
    {
        int iPreSelect = iChois;

		iPreSelect = iPreSelect - 1;
		if( iPreSelect < 1 )
		{
			iPreSelect = CHARACTER_MAX;
		}
		ActiveCharacter( iPreSelect );
    }

    public void Btn_Left()
    {
        int iPreSelect = iChois;

		iPreSelect = iPreSelect + 1;
		if( iPreSelect > CHARACTER_MAX )
		{
			iPreSelect = 1;
		}
		ActiveCharacter( iPreSelect );
    }

	public void Btn_Choose()
	{
		// 캐릭터 생성.
		if( false == isWait )
		{
			ClientNetworkManager.GetInstance().Send_CreateCharacter(iChois);
			SetWait(true);
		}
	}

	public void SetWait( bool isCheck )
	{
		isWait = isCheck;
	}
}
