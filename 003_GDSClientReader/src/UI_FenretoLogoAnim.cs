using UnityEngine;

/// <summary>
/// 이미지 시퀀스로 구성된 Logo 애니메이션...
/// </summary>
public class UI_FenretoLogoAnim : MonoBehaviour {
	
	// image 매수
	private const int MAX_COUNT = 25;
	// image 플레이 주기
	private const float DRAWSPEED = 0.06f;
	// image 사이즈
	private const int LOGO_SIZE = 380;
	// 이미지 배열
	public UITexture[] DrawTexture;
	// 사운드
	public AudioClip    AnimSound;
	// image delay 시간
	private float m_fDelayTime = 0.3f;
	/// <summary>
	/// Phase flags: StartLogo, PlayLogoAnimation, EndWait and End each set one and clear the one
	/// before, so at most one of them is set at a time.
	/// </summary>
	private bool m_bStart = false;
	private bool m_bDelay = false;
	private bool m_bEndWait = false;
	// 현재 Index
	private int m_iCount = 0;
	/// <summary>
	/// One timer serves all three phases and is reset to zero at every phase change.
	/// </summary>
	private float m_fCurrentTime = 0;
	private float m_fEndWaitTime = 1.0f;
	// 화면 이동 이벤트
	private EventDelegate.Callback fnEndEvent = null;

	public GameObject CopyRight;
	
	void Start () {
		m_fCurrentTime = 0.0f;
		LogoTextureInit();

		SoundManager.MuteMusic(true);
	}

	void Update () {
		Update_DelayTime();
		Update_LogoAnimation();
		Update_EndWaitTime();
	}

	/// <summary>
	/// Logo Texture 초기화
	/// </summary>
	private void LogoTextureInit() {
		for (int i = 0; i < DrawTexture.Length; ++i) {
			DrawTexture[i].alpha  = 0.0f;
			DrawTexture[i].width  = LOGO_SIZE;
			DrawTexture[i].height = LOGO_SIZE;
		}
	}

	/// <summary>
	/// Logo Texture Display
	/// </summary>
	private void LogoDraw(int i) {
		// Only the previous frame is hidden, so one frame is visible at a time; an index past the
		// array is ignored but still counts toward MAX_COUNT.
		if (i < DrawTexture.Length) {
			
			if (i > 0) {
				DrawTexture[i-1].alpha = 0.0f;
			}
			
			DrawTexture[i].alpha = 1.0f;
		}
	}

	public void SetEndCallback(EventDelegate.Callback _Callback) {
		fnEndEvent = _Callback;
	}

	/// <summary>
	/// Logo 애니메이션 시퀀스
	/// </summary>
	public void StartLogo() {
		this.gameObject.SetActive(true);
		CopyRight.SetActive(false);
		m_bDelay = true;
		m_iCount = 0;
		m_fCurrentTime = 0;
		LogoTextureInit();

		// The CDN patch starts here, so it runs while the logo is still playing.
		CDNConfig_Download();
	}


	public void CDNConfig_Download() {
		GameObject PatchObject = GameObject.Find("PatchObject");

		if (null != PatchObject) {
			PatchManager PatchMgr = PatchObject.GetComponent<PatchManager>();
			
			if (PatchMgr != null) {
				PatchMgr.StartCDNPatch();
			}
		}
	}
	

	private void EndWait() {
		m_fCurrentTime = 0.0f;
		m_bStart = false;
		m_bEndWait = true;
	}

	/// <summary>
	/// 애니메이션 종료후 처리..
	/// </summary>
	private void End() {
		m_bEndWait = false;
        if (UnityEngine.Camera.main != null)
        {
            UnityEngine.Camera.main.backgroundColor = new Color(0, 0, 0);
        }
		this.gameObject.SetActive(false);
		CopyRight.SetActive(true);
		this.fnEndEvent();
	}


	private void PlayLogoAnimation() {
		m_bDelay = false;
		m_bStart = true;
		m_iCount = 0;
		m_fCurrentTime = 0;
		LogoDraw(m_iCount);
		SoundManager.PlayCappedSFX(AnimSound, "Logo");
	}


	private void Update_DelayTime() {
		if (m_bDelay == false) {
			return;
		}

		m_fCurrentTime += Time.deltaTime;
		
		// The delay ends on the first frame where the time adds up to more than 0.3 seconds.
		if (m_fDelayTime < m_fCurrentTime) {
			PlayLogoAnimation();
		}
	}

	private void Update_LogoAnimation() {
		if (m_bStart == false) {
			return;
		}
		
		m_fCurrentTime += Time.deltaTime;
		
		// Any overshoot is dropped when the timer resets. Frame 0 is drawn on entry and frames 1
		// to 24 on later ticks, and the 25th tick enters the hold, so playback takes at least 25 ×
		// 0.06 = 1.5 seconds.
		if (m_fCurrentTime > DRAWSPEED) {
			m_fCurrentTime = 0;
			++m_iCount;
			
			if (m_iCount < MAX_COUNT) {
				LogoDraw(m_iCount);
			} else {
				EndWait();
			}
		}
	}


	private void Update_EndWaitTime() {
		if (m_bEndWait == false) {
			return;
		}
		
		m_fCurrentTime += Time.deltaTime;
		
		if (m_fEndWaitTime < m_fCurrentTime) {
			End();
		}
	}
}
