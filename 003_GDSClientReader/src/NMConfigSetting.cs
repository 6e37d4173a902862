using UnityEngine;

/// <summary>
/// Push setting pair of a notification id and an on/off flag; both are fixed at construction and
/// can only be read afterwards.
/// </summary>
public class NMUsePush
{
	private int notificationID;
	private bool isUse;

	public int NotificationID
	{
		get
		{
			return this.notificationID;
		}
	}

	public bool IsUse
	{
		get
		{
			return this.isUse;
		}
	}

	/// <summary>
	/// The default is notification id 0 with push switched on.
	/// </summary>
	public NMUsePush()
	{
		this.notificationID = 0;
		this.isUse = true;
	}

	public NMUsePush(int notificationID, bool isUse)
	{
		this.notificationID = notificationID;
		this.isUse = isUse;
	}

	public override string ToString()
	{
		return "[NMUsePush] notificationID(" + this.notificationID + "), isUse(" + this.isUse + ")";
	}
}

/// <summary>
/// Project-wide SDK configuration kept as a ScriptableObject asset. Fields marked SerializeField
/// are saved with the asset; isUse and everyFenreto are not, so they keep their initial values on
/// every load.
/// </summary>
public class NMConfigSetting : ScriptableObject
{
    /// <summary>
    /// Fenreto Foundation 사용 여부 ( 0 = 미사용, 1 = 사용 )
    /// </summary>
    private int isUse;
    /// <summary>
    /// ZONE
    /// </summary>
    [SerializeField]
    private string zone = string.Empty;
    /// <summary>
    /// 게임 코드
    /// </summary>
    [SerializeField]
    private string gameCode = string.Empty;
    /// <summary>
    /// 마켓 타입
    /// </summary>
    [SerializeField]
    private string market = string.Empty;
    /// <summary>
    /// 로그 출력 여부
    /// </summary>
    [SerializeField]
    private bool useLog = true;
    /// <summary>
    /// HTTP TimeOut 시간
    /// </summary>
    [SerializeField]
    private int httpTimeOutSec = 15;
    /// <summary>
    /// 게임로그 데이타 최대 저장 개수
    /// </summary>
    [SerializeField]
    private int maxGameLogDataCount = 50;
    /// <summary>
    /// 게임로그 데이타 전송 주기
    /// </summary>
    [SerializeField]
    private int sendGameLogDataIntervalMin = 1;
    // Global Game 여부
    [SerializeField]
    private bool globalGame = true;
    // 괌용 Facebook App Login 페이지 사용 여부.
    [SerializeField]
    private bool useFacebookLoginViewInApp = false;
    // Global 서비스 타입. serviceType 의 Nation 값으로 사용된다. global, local, cn, tw, jp, sea, kr, usa, eur
    [SerializeField]
    private string regionMode = "none";
    /// <summary>
    /// Every Fenreto 사용 여부 
    /// </summary>
    private bool everyFenreto = true;

    /// <summary>
    /// Facebook 사용 여부
    /// </summary>
    [SerializeField]
    private bool facebook = false;
    // Facebook Application ID
    [SerializeField]
    private string facebookAppID = string.Empty;
    /// <summary>
    ///  Google Plus 사용 여부
    /// </summary>
    [SerializeField]
    private bool googlePlus = false;
    /// <summary>
    /// Google Plus Client ID
    /// </summary>
    [SerializeField]
    private string googlePlusClientID = string.Empty;
    /// <summary>
    /// GMS App ID
    /// </summary>
    [SerializeField]
    private string gmsAppID = string.Empty;
    /// <summary>
    /// Kakao 사용 여부
    /// </summary>
    [SerializeField]
    private bool kakao = false;
    /// <summary>
    /// Kakao Client ID
    /// </summary>
    [SerializeField]
    private string kakaoClientID = string.Empty;
    /// <summary>
    /// Kakao Client Secret
    /// </summary>
    [SerializeField]
    private string kakaoClientSecret = string.Empty;
    /// <summary>
    /// Naver 사용 여부
    /// </summary>
    [SerializeField]
    private bool naver = false;
    /// <summary>
    /// Naver App Name
    /// </summary>
    [SerializeField]
    private string naverAppName = string.Empty;
    /// <summary>
    /// Naver Client ID
    /// </summary>
    [SerializeField]
    private string naverClientID = string.Empty;
    /// <summary>
    /// Naver Client ID Secret
    /// </summary>
    [SerializeField]
    private string naverClientIDSecret = string.Empty;
    /// <summary>
    /// Naver URLScheme
    /// </summary>
    [SerializeField]
    private string naverURLScheme = string.Empty;
    /// <summary>
    /// Naver CallbackURL
    /// </summary>
    [SerializeField]
    private string naverCallbackURL = string.Empty;

    /// <summary>
    /// Push SDK 사용시 Push SDK 디렉토리 경로.
    /// </summary>
    [SerializeField]
    private string sdkPath = string.Empty;
    /// <summary>
    /// Push SDK 사용시 Sender ID.
    /// </summary>
    [SerializeField]
    private string senderID = string.Empty;

    /// <summary>
    /// Unity 의 MainActivity를 확장하여 NMUnityPlayerActivity 를 구현한 경우.
    /// </summary>
    [SerializeField]
    private string mainActivity = "net.fenreto.NMUnityPlayerActivity";

    // Fenreto Foundation 사용 여부 ( 0 = 미사용, 1 = 사용 )
    public int IsUse
    {
        // isUse is not serialized, so a value set here lives only in this in-memory instance and
        // starts at 0 again after each load.
        get { return isUse; }
        set { isUse = value; }
    }

    // ZONE
    public string Zone
    {
        get { return zone; }
        set { zone = value; }
    }
    // 게임 코드
    public string GameCode
    {
        get { return gameCode; }
        set { gameCode = value; }
    }
    // 마켓 타입
    public string Market
    {
        get { return market; }
        set { market = value; }
    }
    // 로그 출력 여부
    public bool UseLog
    {
        get { return useLog; }
        set { useLog = value; }
    }
    // HTTP TimeOut 시간
    public int HttpTimeOutSec
    {
        // Value in seconds; the default is 15.
        get { return httpTimeOutSec; }
        set { httpTimeOutSec = value; }
    }
    // 게임로그 데이타 최대 저장 개수
    public int MaxGameLogDataCount
    {
        // Upper bound on stored game-log entries; the default is 50.
        get { return maxGameLogDataCount; }
        set { maxGameLogDataCount = value; }
    }
    // 게임로그 데이타 전송 주기
    public int SendGameLogDataIntervalMin
    {
        // Interval in minutes; the default is 1.
        get { return sendGameLogDataIntervalMin; }
        set { sendGameLogDataIntervalMin = value; }
    }
    // Global Game 여부
    public bool GlobalGame
    {
        get { return globalGame; }
        set { globalGame = value; }
    }

    public bool UseFacebookLoginViewInApp
    {
        get { return useFacebookLoginViewInApp; }
        set { useFacebookLoginViewInApp = value; }
    }
    /// <summary>
    /// Stored as a plain string with no check against the listed region values, so anything set
    /// here, including the default "none", is kept as given.
    /// </summary>
    public string RegionMode
    {
        get { return regionMode; }
        set { regionMode = value; }
    }

    /// <summary>
    /// Every Fenreto 사용 여부 
    /// </summary>
    public bool EveryFenreto
    {
        // Read-only, and nothing in this class writes the field, so this always returns true.
        get { return everyFenreto; }
    }

    /// <summary>
    /// Facebook 사용 여부
    /// </summary>
    public bool Facebook
    {
        get { return facebook; }
        set
        {
            if (facebook != value)
                facebook = value;
        }
    }
    // Facebook Application ID
    public string FacebookAppID
    {
        get { return facebookAppID; }
        set { facebookAppID = value; }
    }
    /// <summary>
    ///  Google Plus 사용 여부
    /// </summary>
    public bool GooglePlus
    {
        get { return googlePlus; }
        set { googlePlus = value; }
    }
    // Google Plus Client ID
    public string GooglePlusClientID
    {
        get { return googlePlusClientID; }
        set { googlePlusClientID = value; }
    }
    // GMS APP ID
    public string GmsAppID
    {
        get { return gmsAppID; }
        set { gmsAppID = value; }
    }
    /// <summary>
    /// Kakao 사용 여부
    /// </summary>
    public bool Kakao
    {
        get { return kakao; }
        set { kakao = value; }
    }
    // Kakao Client ID
    public string KakaoClientID
    {
        get { return kakaoClientID; }
        set { kakaoClientID = value; }
    }
    // Kakao Client Secret
    public string KakaoClientSecret
    {
        get { return kakaoClientSecret; }
        set { kakaoClientSecret = value; }
    }
    /// <summary>
    /// Naver 사용 여부
    /// </summary>
    public bool Naver
    {
        get { return naver; }
        set { naver = value; }
    }
    // Naver App Name
    public string NaverAppName
    {
        get { return naverAppName; }
        set { naverAppName = value; }
    }
    // Naver Client ID
    public string NaverClientID
    {
        get { return naverClientID; }
        set { naverClientID = value; }
    }
    // Naver Client ID Secret
    public string NaverClientIDSecret
    {
        get { return naverClientIDSecret; }
        set { naverClientIDSecret = value; }
    }
    // Naver URLScheme
    public string NaverURLScheme
    {
        get { return naverURLScheme; }
        set { naverURLScheme = value; }
    }
    // Naver CallbackURL
    public string NaverCallbackURL
    {
        get { return naverCallbackURL; }
        set { naverCallbackURL = value; }
    }

    // Push SDK 사용시 Push SDK 디렉토리 경로.
    public string SdkPath
    {
        get { return sdkPath; }
        set { sdkPath = value; }
    }
    // Push SDK 사용시 Sender ID.
    public string SenderID
    {
        get { return senderID; }
        set { senderID = value; }
    }

    /// <summary>
    /// Stored only as a string; this class does not check that the named Java activity exists.
    /// </summary>
    public string MainActivity
    {
        get { return mainActivity; }
        set { mainActivity = value; }
    }


    /// <summary>
    /// Cached after the first access; later calls return the same object.
    /// </summary>
    private static NMConfigSetting instance;
    public static NMConfigSetting Instance
    {
        get
        {
            if (instance == null)
            {
                // Looks for an asset named FenretoConfiguration in a Resources folder; the
                // as-cast gives null when the asset is missing or of another type.
                instance = Resources.Load("FenretoConfiguration") as NMConfigSetting;

                if (instance == null)
                {
                    // This fallback holds only the field initializers (empty strings, timeout 15,
                    // log count 50, region "none"). It is created in memory rather than as an
                    // asset, so changes to it are not saved.
                    instance = ScriptableObject.CreateInstance<NMConfigSetting>();
                }
            }
            return instance;
        }
    }
}
