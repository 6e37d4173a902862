/*
 * Collects the string constants used by the CDN client code: configuration JSON key names, store
 * identifiers, language codes, game zone names, region codes and Netmarble S zone values. The
 * class holds only constants, so nothing is created or set up at runtime.
 */
using UnityEngine;

/*
{
	"market":"googleplay",
	"gameZone":"POLYGON_Dev",
	"language":"ko",
	"patchListVer":"1209231822",
	"customConfig":null
}
*/

class CDN_Define
{
	#region Json Key
	/// <summary>
	/// CDN_ClientConfigFile.Parse spells its keys as literals instead of using these constants, so
	/// a renamed key must be changed in both places. Some keys here, such as patchListVer,
	/// clientVer and guest_yn, have no field in that class.
	/// </summary>
	public const string KEY_MARKET				= "market";
	public const string KEY_GAMEZONE			= "gameZone";
	public const string KEY_PATCHLISTVER		= "patchListVer";
	public const string KEY_CLIENTVER			= "clientVer";
	public const string KEY_NETMARBLESZONE      = "netmarbleSZone";
    public const string KEY_GIFT_YN             = "gift_yn";
    public const string KEY_COUPON_YN           = "coupon_yn";
	public const string KEY_GUEST_YN			= "guest_yn";
	public const string KEY_INVITATION_REWARD_YN = "invitationReward_yn";
	public const string KEY_NOTICE_YN           = "notice_yn";
	public const string KEY_NOTICEMESSAGE		= "noticeMessage";
	public const string KEY_MARKETURL			= "marketUrl";
	public const string KEY_CUSTOMCONFIG		= "customConfig";
    public const string KEY_CUSTOMERSUPPORT_YN  = "customerSupport_yn";
    public const string KEY_DATAVERSION         = "dataVersion";
    /// <summary>
    /// The constant name drops the _yn suffix but the value keeps it, so it equals the webEvent_yn
    /// key that the config parser reads.
    /// </summary>
    public const string KEY_WEBEVENT			= "webEvent_yn";
	#endregion

	#region Market Define
	public const string MARKET_GOOGLEPLAY = "googleplay";
	public const string MARKET_APPSTORE = "appstore";
	public const string MARKET_OLLEHMARKET = "ollehmarket";
	public const string MARKET_OLLEHAPPFREE = "ollehappfree";
	public const string MARKET_NSTORE = "nstore";
	public const string MARKET_UPLUSSTORE = "uplusstore";
	public const string MARKET_TSTORE = "tstore";
	#endregion

	#region Language 
	public const string LANG_KOREAN		= "ko";
	public const string LANG_CHINESE	= "zh";
	public const string LANG_JAPANESE	= "ja";
	public const string LANG_ENGLISH	= "en";
	public const string LANG_SPANISH	= "es";
	public const string LANG_TURKISH	= "tr";
	public const string LANG_SWAHILI	= "sw";
	#endregion

	#region GameZone 
	/// <summary>
	/// CDN_ZoneSetFile shows zone entries named REAL and POLYGON_Alpha and looks them up ignoring
	/// case. GAMEZONE_DEV and GAMEZONE_ALPHA also equal the field names and JSON keys used in
	/// CDN_ServerListFile.
	/// </summary>
	public const string GAMEZONE_REAL				= "REAL";
	public const string GAMEZONE_LQA_QA				= "LQA_QA";
	public const string GAMEZONE_FUNCTION_QA		= "FUNCTION_QA";
	public const string GAMEZONE_PERFORMANCE_QA		= "PERFORMANCE_QA";
	public const string GAMEZONE_IOS_APPROVAL_QA    = "IOS_APPROVAL";
	public const string GAMEZONE_DEV				= "POLYGON_Dev";
	public const string GAMEZONE_ALPHA				= "POLYGON_Alpha";
	#endregion

	#region GameRegion 
	public const string GAMEREGION_KOREA			= "kr";
	public const string GAMEREGION_GLOBAL			= "global";	
	public const string GAMEREGION_ASIA				= "asia";		
	public const string GAMEREGION_CHINA			= "cn";		
	public const string GAMEREGION_JAPAN			= "jp";		
	public const string GAMEREGION_TAIWAN			= "tw";		
	#endregion

	#region Netmarble S Zone
	public const string NETMARBLE_S_ZONE_CPDEV		= "dev";
	public const string NETMARBLE_S_ZONE_REAL		= "real";
	#endregion
}
