using UnityEngine;

/// <summary>
/// Title 초기화 작업
/// 	- Patch Manager의 ClientConf 설정으로 Zone 설정
/// 	- NMS CreateSession
/// 	- NMS SignIn
/// </summary>
public class UI_MistTitle : MonoBehaviour {
	[SerializeField] private Animation AnimLOGO;
	[SerializeField] private AudioSource AnimSound;

	// 화면 이동 이벤트
	private EventDelegate.Callback fnCallbackEvent = null;

	private float		AniLength = 0.0f ;
	private PatchManager PatchMgr;

	/// <summary>
	/// Sign-in steps run one per frame in this order; Update does nothing while the state is None,
	/// so Init must be called first.
	/// </summary>
	private enum ESingInState {
		None = 0,
		ZoneSet,
		CreateSession,
		Signin,
		WaitingSignIn,
		End
	}

	private ESingInState eState = ESingInState.None;

	void Start () {
		GameObject PatchObject = GameObject.Find("PatchObject");

		if (null != PatchObject) {
			PatchMgr = PatchObject.GetComponent<PatchManager>();
		}

		AnimLOGO.gameObject.audio.enabled	= MonoSingleton<LocalDataManager>.instance.SFX_Enable_Get();
		AnimSound = AnimLOGO.gameObject.GetComponent<AudioSource>();
	}


	/// <summary>
	/// Logo 애니메이션 플레이...
	/// Sound 플레이...
	/// SignIn 준비...
	/// </summary>
	void Update () {
		if (AnimLOGO != null) {
			// The state machine waits until the logo clip length has elapsed; without a clip
			// AniLength stays 0 and the wait ends at once.
			AniLength -= Time.deltaTime;
			
			if (AniLength > 0.0f) {
				return;
			}
		}

		switch (eState) {
            case ESingInState.ZoneSet:      ZoneSetting();      break;
			case ESingInState.CreateSession:CreateSession();	break;			
			case ESingInState.Signin:		Signin();			break;
			case ESingInState.WaitingSignIn:WaitingSignin();	break;
			case ESingInState.End:			GoToNext();			break;
		}
	}

	/// <summary>
	/// 컴포넌트 세팅
	/// </summary>
	public void Init () {
		// 1. Logo 애니메이션 플레이...
		if (AnimLOGO != null && AnimLOGO.GetClip("LogoAni") != null) {
			AnimLOGO.gameObject.SetActive(true);

			AnimLOGO["LogoAni"].time  = 0;
			AnimLOGO["LogoAni"].speed = 1.0f;
			AniLength = AnimLOGO["LogoAni"].length;
			// ClampForever holds the last frame so the logo stays visible while sign-in continues.
			AnimLOGO.wrapMode = WrapMode.ClampForever;
			AnimLOGO.Play("LogoAni");
		}            

		// 2. Sound 플레이...
		if (AnimSound != null) {
			AnimSound.Play();
		}

		// 3. SignIn 준비...
		eState = ESingInState.ZoneSet;
	}


    private void ZoneSetting() {
        if (PatchMgr != null) {
            // Stays in ZoneSet, retrying every frame, until the client config has arrived with a
            // non-empty zone.
            if (PatchMgr.ClientConf != null && !string.IsNullOrEmpty(PatchMgr.ClientConf.netmarbleSZone)) {
		        MonoSingleton<ZENNOBEX_Mist>.instance.NMSetSZone(PatchMgr.ClientConf.netmarbleSZone);
			    eState = ESingInState.CreateSession;
            }
		}
	}


    /// <summary>
    /// CreateSession 단계 ...
	/// </summary>
	private void CreateSession() {
		MonoSingleton<ZENNOBEX_Mist>.instance.CreateSession();
		eState = ESingInState.Signin;
	}

	
	/// <summary>
	/// Signin 단계 ...
	/// </summary>	
	private void Signin() {
		MonoSingleton<ZENNOBEX_Mist>.instance.NMSignIn();
		eState = ESingInState.WaitingSignIn;
	}

	/// <summary>
	/// 로그인 체크 완료후 다음 씬으로 이동 준비..
	/// </summary>
	private void WaitingSignin() {
		// 로그인 완료후... 다음 씬으로 넘어간다.
		if (MonoSingleton<ZENNOBEX_Mist>.instance.IsOnSignIn()) {
			eState = ESingInState.End;
		}
	}


	/// <summary>
	/// 다음씬으로 이동...
	/// </summary>
	private void GoToNext() {
		// The End state is left here, so this callback fires only once.
		eState = ESingInState.None;
		if (this.fnCallbackEvent != null) {
			this.fnCallbackEvent();
		}
	}
	

	/// <summary>
	/// 화면 이동 이벤트 연결
	/// </summary>
	public void SetCallback(EventDelegate.Callback _Callback) {
		this.fnCallbackEvent = _Callback;
	}
}
