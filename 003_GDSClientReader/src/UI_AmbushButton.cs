/*
 * Runs a combo gauge with an ambush button. Start turns the object off in duel dungeons or when
 * there is one player; otherwise it reads the point maximum and resets. AddComboPoint queues a
 * combo's points, and Update applies them half a second later, refreshing the fill and the
 * full-gauge marker and replaying the tweens. Once the gauge is full, a click or Key_Ambush runs
 * the ambush check and resets the gauge. The checker is created on the first active Update.
 */
using UnityEngine;

public class UI_AmbushButton : MonoBehaviour {

	[SerializeField]
	private GameObject go_ComboFullGauge	= null;		// 맥스게이지
	
	[SerializeField]
	private UISprite sprite_ComboGauge		= null;
	
	int MAXPOINT;								// 콤보게이지 맥스
	
	System.Boolean m_bEnable	= false;		// 어쌔신 버튼 사용가능여부
	
	int	m_iCurPoint				= 0;			// 콤보게이지 포인트
	
	PlayerCheckAmbush checkAmbush = null;		// 선공가능 체크
	
	// 이펙트 정보
	[SerializeField]
	private TweenPositionHomming      Effect    = null;
	[SerializeField]
	private TweenAlpha          TweenEffect_Alpha     = null;
	[SerializeField]
	private TweenScale          TweenEffect_Scale     = null;
	System.Boolean              bStartEffect  = false;
	/// <summary>
	/// This holds a single pending amount, so a second combo inside the half-second window replaces
	/// the first instead of adding to it.
	/// </summary>
	int                         iAddPoint = 0;
	float fCurrTime;
		
	private bool _Active = false;

	void Start()
	{
		StageManager stageManager = GameController.GetInstance().gameStageMgr;
		if (stageManager.StageInfo != null)
		{
			if (stageManager.StageInfo.DungeonType == GDE_DungeonType.GDE_DungeonType_Duel)
			{
				gameObject.SetActive(false);
				return;
			}
		}

		if (PlayerController.GetInstance().GetPlayerCount() == 1)
		{
			gameObject.SetActive(false);
			return;
		}

		_Active = true;

		if ( null == go_ComboFullGauge )
		{
			Debug.LogError("UI_AmbushButton::go_ComboFullGauge is null");
		}
		
		if ( null == sprite_ComboGauge )
		{
			Debug.LogError("UI_AmbushButton::sprite_ComboGauge is null");
		}

		MAXPOINT = GameDB.GetInstance().ComboPointMax;
		
		Init ();
	}
	
	void Update()
	{
		if (PlayerController.IsValid() == false)
		{
			return;
		}

		if (_Active == false)
		{
			return;
		}
		
		if ( null != checkAmbush )
		{
			if(bStartEffect)
			{
				fCurrTime += Time.deltaTime;
				// Example: MAXPOINT 100, current 80 and pending 30 give 110, a ratio of 1.1, a
				// fill clamped to 1 and the full marker shown. The stored points are not clamped.
				if(fCurrTime > 0.5f)
				{
					m_iCurPoint += iAddPoint;
					float per = (((float)(m_iCurPoint))/(float)MAXPOINT);
					SetComboGauge( per );
					SetActiveFullGaugeEffect( per );			// 게이지에 따라 풀 게이지 표시 처리
					
					fCurrTime	= 0.0f;
					iAddPoint	= 0;
					bStartEffect	= false;
					
					TweenEffect_Alpha.ResetToBeginning();
					TweenEffect_Scale.ResetToBeginning();
					TweenEffect_Alpha.PlayForward();
					TweenEffect_Scale.PlayForward();
				}
			}

			if (Input.GetKeyDown(UI_Helper.Key_Ambush))			// Ambush 키 체크
			{
				this.OnClick();
			}
		}
		else
		{
			// Key presses in the frame that creates the checker are ignored.
			checkAmbush = new PlayerCheckAmbush();
			checkAmbush.InitAmbushUnit();
		}
	}
	
	public void OnClick()
	{
		// The full-gauge object's active state is what decides whether the ambush is ready.
		if ( go_ComboFullGauge.active == true)
		{
			checkAmbush.CheckAmbush();
			Init();				// 초기화
		}
	}
	
	public int GetComboPoint()
	{
		return m_iCurPoint;
	}
	
	// 강제 세팅 (데이터 넘기고 싶을 때)
	public void SetComboPoint_Force(int iPoint)
	{
		// Applies the points at once and cancels any pending add.
		m_iCurPoint = iPoint;
		float per = (((float)(m_iCurPoint))/(float)MAXPOINT);
		SetComboGauge( per );
		SetActiveFullGaugeEffect( per );			// 게이지에 따라 풀 게이지 표시 처리
		
		fCurrTime       = 0.0f;
		iAddPoint       = 0;
		bStartEffect    = false;
	}
	
	public void AddComboPoint( int iComboID) 
	{ 
		// An inactive object ignores new points.
		if(gameObject.active == false)
			return;
		
		// 계산은 시간을두고 한다
		GDS_ClientDefine.GDS_PlayerCombo comboInfo = GameDB.GetInstance().FindPlayerCombo( iComboID );
		if(comboInfo != null && comboInfo.ComboPoint > 0)
		{
			iAddPoint = comboInfo.ComboPoint;
			bStartEffect = true;
		}
	}
	
	/// 초기화
	public void Init()
	{
		if ( null != go_ComboFullGauge )
		{
			go_ComboFullGauge.SetActive( false );
		}
		
		m_iCurPoint = 0;
		m_bEnable	= false;
		
		SetComboGauge( 0.0f );
	}
	
	public void StartEffect()
	{
		if(false == bStartEffect)
			return;
			
		Effect.StartEffect();
	}
	
	private void SetComboGauge	( float fPercent)
	{
		fPercent = Mathf.Clamp
		(	fPercent,
		 	0.0f,
		 	1.0f
		);		
	
		sprite_ComboGauge.fillAmount = fPercent;		
	}
	

	/// FullGauge Setting
	private void SetActiveFullGaugeEffect(float fPercent)
	{
		if ( fPercent >= 1.0f )
		{
			// The sound plays each time a ratio of 1 or more is applied, including further adds
			// while the gauge is already full.
			go_ComboFullGauge.SetActive(true);
		
			// Sound Effect 출력, 게이지가 꽉 찼을 때
			if ( MonoSingleton<AudioClipManager>.instance != null)
			{
				MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent( AudioClipManager.eEffectAudioClip.Combo_absortion_active_clip );
			}
		}
		else
		{
			go_ComboFullGauge.SetActive(false);
		}
	}
}
