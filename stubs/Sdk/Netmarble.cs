// Stand-in for the Netmarble S SDK's Unity plug-in (sign-in side): NMResult, NMConfiguration, NMUnity,
// NMUnityController (the native bridge the tree's wrappers NMSession/NMPush/NMKakao/NMNaver call),
// NMLog, NMUiView, NMNoticePage, NMChannelConnectOption, NMCipher. Not Netmarble's code.
//
// What it answers:
// - Sign-in succeeds with the player id and game token set on this machine in the environment
//   variables MIST_NM_PLAYER_ID and MIST_NM_GAME_TOKEN (read when sign-in is asked). If either is
//   unset, sign-in fails with a failed NMResult. No id or token is fixed in code.
// - Channel links, push, Kakao, Naver, the web views and the quick menu answer "not available".
// - Answers reach the wrappers the way native replies do: the wrapper stores its handler in
//   NMUnityController.sHandlerMap under a number from getHandlerNum() and passes the number to an
//   nm_* call; the reply is queued and delivered on a later frame by the controller GameObject
//   (NMUnity.Instance.Controller), which removes the handler from the map and calls it.
//
// This assembly is built before the client, so it cannot name the SDK enums that live in the
// client's Enum.cs (NMChannel, NMChannelConnectOptionType, NMCipherType, NMUiViewState,
// NMCustomerSupportPage). Those cross as ints, as they do to native code: handlers are called
// through reflection (enum parameters are built from the int), NMUiView takes its callbacks as
// Delegate and its page as Enum, and NMChannelConnectOption holds NMEnumValue, which compares
// with any enum by value.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Facebook.MiniJSON;
using UnityEngine;

/// <summary>Result of an SDK call, as the wrappers' handlers receive it.</summary>
public class NMResult
{
	/// <summary>Failure codes the client tests for (channel-link conflicts).</summary>
	public static class ReturnCode
	{
		public const int NM_MSG_AUTH_DELETED = 327681;   // 0x50001
		public const int NM_MSG_AUTH_INVALID = 327682;   // 0x50002
		public const int NM_MSG_AUTH_TOKEN = 327683;     // 0x50003
	}

	internal const int Success = 0;
	/// <summary>Sign-in refused: no player id / game token is set on this machine.</summary>
	internal const int SignInNotConfigured = 0x50101;
	/// <summary>The call needs a session made by nm_session_createSession first.</summary>
	internal const int NoSession = 0x50102;
	/// <summary>The service (channel link, push, Kakao, Naver, views) is not available here.</summary>
	internal const int NotAvailable = 0x90001;

	private readonly string message;

	internal NMResult(int code, string message)
	{
		Code = code;
		this.message = message;
	}

	public int Code { get; private set; }

	public bool IsSuccess()
	{
		return Code == Success;
	}

	public override string ToString()
	{
		return "[NMResult] Code(" + Code + "), Message(" + message + ")";
	}
}

/// <summary>
/// An SDK enum value as native code sends it (an int). It compares equal to a client enum value
/// with the same number and casts to int.
/// </summary>
public struct NMEnumValue
{
	private readonly int value;

	internal NMEnumValue(int value)
	{
		this.value = value;
	}

	public static bool operator ==(NMEnumValue a, Enum b)
	{
		return b != null && Convert.ToInt64(b, CultureInfo.InvariantCulture) == a.value;
	}

	public static bool operator !=(NMEnumValue a, Enum b)
	{
		return !(a == b);
	}

	public static explicit operator int(NMEnumValue v)
	{
		return v.value;
	}

	public override bool Equals(object obj)
	{
		return obj is NMEnumValue && ((NMEnumValue)obj).value == value;
	}

	public override int GetHashCode()
	{
		return value;
	}

	public override string ToString()
	{
		return value.ToString(CultureInfo.InvariantCulture);
	}
}

/// <summary>
/// One way to settle a channel-link conflict, as offered with a failed ConnectToChannel. This
/// stand-in links no channels, so it never offers any.
/// </summary>
public class NMChannelConnectOption
{
	internal NMChannelConnectOption(int type, int channel, string playerID, string channelID, string region)
	{
		Type = new NMEnumValue(type);
		Channel = new NMEnumValue(channel);
		PlayerID = playerID;
		ChannelID = channelID;
		Region = region;
	}

	/// <summary>An NMChannelConnectOptionType value.</summary>
	public NMEnumValue Type { get; private set; }
	/// <summary>An NMChannel value.</summary>
	public NMEnumValue Channel { get; private set; }
	public string PlayerID { get; private set; }
	public string ChannelID { get; private set; }
	public string Region { get; private set; }
}

/// <summary>Plain text and its cipher text, as NMSession.GetCipherData builds them.</summary>
public class NMCipher
{
	/// <param name="cipherType">An NMCipherType value.</param>
	public NMCipher(Enum cipherType, string plainText, string cipherText)
	{
		CipherType = cipherType;
		PlainText = plainText;
		CipherText = cipherText;
	}

	public Enum CipherType { get; private set; }
	public string PlainText { get; private set; }
	public string CipherText { get; private set; }
}

/// <summary>Notice-view locations that have a name.</summary>
public static class NMNoticePage
{
	public const int UpdateNotice = 3;
}

/// <summary>
/// SDK settings. The game code and zone come from the game's configuration asset (the client's
/// NMConfigSetting.Instance); SetZone overrides the zone.
/// </summary>
public static class NMConfiguration
{
	private static string sZone;

	public static string GetGameCode()
	{
		return ConfigValue("GameCode") ?? string.Empty;
	}

	public static string GetZone()
	{
		return sZone ?? ConfigValue("Zone") ?? string.Empty;
	}

	public static void SetZone(string zone)
	{
		sZone = zone;
	}

	public static string GetSDKVersion()
	{
		return "stand-in";
	}

	// Reads a string property of NMConfigSetting.Instance, which lives in the client's assembly.
	private static string ConfigValue(string property)
	{
		foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
		{
			Type type = assembly.GetType("NMConfigSetting", false);
			if (type == null)
				continue;
			PropertyInfo instance = type.GetProperty("Instance", BindingFlags.Public | BindingFlags.Static);
			PropertyInfo value = type.GetProperty(property, BindingFlags.Public | BindingFlags.Instance);
			object setting = instance != null ? instance.GetValue(null) : null;
			return setting != null && value != null ? value.GetValue(setting) as string : null;
		}
		return null;
	}
}

/// <summary>SDK log output and game logs.</summary>
public static class NMLog
{
	public static void Log(string message)
	{
		Debug.Log(message);
	}

	/// <summary>There is no log server here: the record is written to the log as one JSON line.</summary>
	public static void SendGameLog(int logId, int logDetailId, string pcSeq, Dictionary<string, object> logDesc)
	{
		Dictionary<string, object> record = new Dictionary<string, object>();
		record["logId"] = logId;
		record["logDetailId"] = logDetailId;
		record["pcSeq"] = pcSeq;
		record["logDesc"] = logDesc;
		Debug.Log("[NMLog] SendGameLog " + Json.Serialize(record));
	}
}

/// <summary>
/// The SDK's web views (notice, promotion, customer support, cafe, coupon, review, free charge).
/// None is available but the coupon view (see CouponPage): each answers its callback, an (NMUiViewState)
/// handler, with FAILED.
/// </summary>
public static class NMUiView
{
	// NMUiViewState.FAILED as native code sends it.
	private const int ViewFailed = 2;

	public static void ShowNoticeView(int location, Delegate callback)
	{
		Fail("ShowNoticeView " + location, callback);
	}

	public static void ShowPromotionView(int location, Delegate callback)
	{
		Fail("ShowPromotionView " + location, callback);
	}

	/// <param name="page">An NMCustomerSupportPage value.</param>
	public static void ShowCustomerSupportView(Enum page, Delegate callback)
	{
		Fail("ShowCustomerSupportView " + page, callback);
	}

	public static void ShowFreeChargeView(Delegate callback)
	{
		Fail("ShowFreeChargeView", callback);
	}

	public static void ShowCafeView(string cafeID, Delegate callback)
	{
		Fail("ShowCafeView " + cafeID, callback);
	}

	/// <summary>
	/// The platform's coupon page, set by the host: gets the player id and a typed code, true when
	/// the platform took it. Unset, the coupon view fails like the other views.
	/// </summary>
	public static Func<string, string, bool> CouponPage;
	private static Delegate sCouponView;

	public static void ShowCouponView(Delegate callback)
	{
		if (CouponPage == null) { Fail("ShowCouponView", callback); return; }
		sCouponView = callback;
		if (callback != null) NMUnityController.Answer(callback, 0);   // OPENED
	}

	/// <summary>
	/// The player types a code into the open coupon view and sends it. An empty code is not sent
	/// (false; the view stays open). A taken code answers REWARDED (3), then the view closes (1).
	/// </summary>
	public static bool EnterCoupon(string code)
	{
		Delegate view = sCouponView;
		if (view == null || CouponPage == null || string.IsNullOrWhiteSpace(code)) return false;
		sCouponView = null;
		bool taken = CouponPage(NMUnityController.SignedInPlayerID, code.Trim());
		NMUnityController.Answer(view, taken ? 3 : ViewFailed);
		NMUnityController.Answer(view, 1);
		return taken;
	}

	public static void ShowGameReviewView(Delegate callback)
	{
		Fail("ShowGameReviewView", callback);
	}

	private static void Fail(string view, Delegate callback)
	{
		NMLog.Log("[NMUiView] " + view + ": not available");
		if (callback != null)
			NMUnityController.Answer(callback, ViewFailed);
	}
}

/// <summary>
/// Owner of the controller GameObject that native replies are sent to, and the reader of the
/// fields in native reply strings.
/// </summary>
public class NMUnity
{
	private static NMUnity sInstance;

	private NMUnity()
	{
		Controller = new GameObject("NMUnityController");
		Controller.AddComponent<NMUnityControllerPump>();
		UnityEngine.Object.DontDestroyOnLoad(Controller);
	}

	/// <summary>Made on first use; made again if its GameObject was destroyed.</summary>
	public static NMUnity Instance
	{
		get
		{
			if (sInstance == null || sInstance.Controller == null)
				sInstance = new NMUnity();
			return sInstance;
		}
	}

	/// <summary>The GameObject that delivers native replies, once a frame.</summary>
	public GameObject Controller { get; private set; }

	// A native reply string is a run of fields "<length>:<text>", length -1 (no text) for null;
	// e.g. "1:12:ab-1:" holds "1", "ab" and null. Each Get*Value reads the next field and removes it
	// from data. An absent or malformed field leaves value unchanged.

	public static void GetStringValue(ref string data, ref string value)
	{
		bool present;
		string field = NextField(ref data, out present);
		if (present)
			value = field;
	}

	public static void GetIntValue(ref string data, ref int value)
	{
		bool present;
		string field = NextField(ref data, out present);
		int parsed;
		if (present && field != null && int.TryParse(field, NumberStyles.Integer, CultureInfo.InvariantCulture, out parsed))
			value = parsed;
	}

	private static string NextField(ref string data, out bool present)
	{
		present = false;
		if (string.IsNullOrEmpty(data))
			return null;
		int colon = data.IndexOf(':');
		int length;
		if (colon < 0 || !int.TryParse(data.Substring(0, colon), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out length)
			|| length < -1 || colon + 1 + Math.Max(length, 0) > data.Length)
		{
			data = string.Empty;
			return null;
		}
		present = true;
		if (length < 0)
		{
			data = data.Substring(colon + 1);
			return null;
		}
		string field = data.Substring(colon + 1, length);
		data = data.Substring(colon + 1 + length);
		return field;
	}
}

/// <summary>Delivers queued native replies once a frame.</summary>
internal sealed class NMUnityControllerPump : MonoBehaviour
{
	private void Update()
	{
		NMUnityController.DispatchPending();
	}
}

/// <summary>
/// The native bridge. Calls that answer asynchronously take the handler number of a handler the
/// wrapper stored in sHandlerMap (or none, for a null callback); the reply calls that handler on
/// a later frame with an NMResult first and the remaining arguments after it.
/// </summary>
public static class NMUnityController
{
	/// <summary>Handlers waiting for a reply, by handler number.</summary>
	public static readonly Dictionary<int, Delegate> sHandlerMap = new Dictionary<int, Delegate>();

	private static int sLastHandlerNum;
	private static readonly Queue<Action> sPending = new Queue<Action>();

	// Session state (what native code would hold).
	private static bool sSessionCreated;
	private static string sPlayerID = string.Empty;
	private static string sGameToken = string.Empty;
	/// <summary>The player id of the last sign-in (empty if none).</summary>
	internal static string SignedInPlayerID { get { return sPlayerID; } }
	private static string sRegion = "KR";
	private const string CountryCode = "KR";

	public static int getHandlerNum()
	{
		return ++sLastHandlerNum;
	}

	// ---- session ----

	/// <summary>
	/// Opens the session. controllerName is NMUnity.Instance.Controller's name, where replies go.
	/// </summary>
	public static bool nm_session_createSession(string controllerName)
	{
		sSessionCreated = true;
		return true;
	}

	/// <summary>Signs in with MIST_NM_PLAYER_ID and MIST_NM_GAME_TOKEN; fails if either is unset.</summary>
	public static void nm_session_signIn(int handlerNum)
	{
		if (!sSessionCreated)
		{
			Reply(handlerNum, new NMResult(NMResult.NoSession, "no session"));
			return;
		}
		string playerID = Environment.GetEnvironmentVariable("MIST_NM_PLAYER_ID");
		string gameToken = Environment.GetEnvironmentVariable("MIST_NM_GAME_TOKEN");
		if (string.IsNullOrEmpty(playerID) || string.IsNullOrEmpty(gameToken))
		{
			sPlayerID = string.Empty;
			sGameToken = string.Empty;
			Reply(handlerNum, new NMResult(NMResult.SignInNotConfigured,
				"sign-in is not set up on this machine (MIST_NM_PLAYER_ID and MIST_NM_GAME_TOKEN)"));
			return;
		}
		sPlayerID = playerID;
		sGameToken = gameToken;
		Reply(handlerNum, new NMResult(NMResult.Success, "signed in"));
	}

	public static void nm_session_setChannelSignIn(int handlerNum)
	{
		Reply(handlerNum, NotAvailable("channel sign-in"));
	}

	public static void nm_session_connectToChannel(int channel, int handlerNum)
	{
		Reply(handlerNum, NotAvailable("channel link " + channel));
	}

	public static void nm_session_selectChannelConnectOption(int type, int channel, string playerID, string channelID, string region, int handlerNum)
	{
		// No option was ever offered, so none can be chosen.
		Reply(handlerNum, NotAvailable("channel connect option " + type + " for channel " + channel));
	}

	public static void nm_session_disconnectFromChannel(int channel, int handlerNum)
	{
		Reply(handlerNum, NotAvailable("channel unlink " + channel));
	}

	/// <summary>Signs out: player id and game token are cleared.</summary>
	public static void nm_session_resetSession()
	{
		sPlayerID = string.Empty;
		sGameToken = string.Empty;
	}

	public static void nm_session_setRegion(string region)
	{
		sRegion = region;
	}

	/// <summary>The signed-in player's region, "" when signed out.</summary>
	public static string nm_session_getRegion()
	{
		return sGameToken.Length > 0 ? sRegion : string.Empty;
	}

	/// <summary>"" when signed out.</summary>
	public static string nm_session_getPlayerID()
	{
		return sPlayerID;
	}

	/// <summary>"" when signed out.</summary>
	public static string nm_session_getGameToken()
	{
		return sGameToken;
	}

	/// <summary>No cipher keys are held here, so there is no cipher data (null).</summary>
	public static string nm_session_getCipherData(int cipherType)
	{
		return null;
	}

	/// <summary>No channel is ever linked: "".</summary>
	public static string nm_session_getChannelID(int channel)
	{
		return string.Empty;
	}

	public static string nm_session_getCountryCode()
	{
		return CountryCode;
	}

	// ---- push ----

	public static void nm_push_sendPushNotification(string message, string playerIDListJson, int handlerNum)
	{
		Reply(handlerNum, NotAvailable("push"));
	}

	public static void nm_push_sendPushNotificationWithNotificationID(string message, int notificationID, string playerIDListJson, int handlerNum)
	{
		Reply(handlerNum, NotAvailable("push"));
	}

	public static void nm_push_getUsePushNotification(int handlerNum)
	{
		Reply(handlerNum, NotAvailable("push"), false);
	}

	public static void nm_push_getUsePushNotificationList(int handlerNum)
	{
		Reply(handlerNum, NotAvailable("push"));
	}

	public static void nm_push_setUsePushNotification(bool use, int handlerNum)
	{
		Reply(handlerNum, NotAvailable("push"));
	}

	public static void nm_push_setUsePushNotificationWithNotificationID(bool use, int notificationID, int handlerNum)
	{
		Reply(handlerNum, NotAvailable("push"));
	}

	/// <summary>Schedules nothing: -1, no local notification id.</summary>
	public static int nm_push_setLocalNotification(int sec, string message, int notificationID, string soundFileName, string extrasJson)
	{
		NMLog.Log("[NMUnityController] local notification: not available");
		return -1;
	}

	/// <summary>Nothing was scheduled, so nothing is cancelled.</summary>
	public static bool nm_push_cancelLocalNotification(int localPushID)
	{
		return false;
	}

	// ---- Kakao, Naver ----

	public static void nm_kakao_requestMyProfile(int handlerNum)
	{
		Reply(handlerNum, NotAvailable("Kakao"));
	}

	public static void nm_kakao_requestFriends(int handlerNum)
	{
		Reply(handlerNum, NotAvailable("Kakao"));
	}

	public static void nm_kakao_sendMessage(string kakaoID, string templateID, string executeURL, string tagListJson, int handlerNum)
	{
		Reply(handlerNum, NotAvailable("Kakao"));
	}

	public static void nm_kakao_sendMessageWithBitmap(string kakaoID, string templateID, string imagePath, string executeURL, string tagListJson, int handlerNum)
	{
		Reply(handlerNum, NotAvailable("Kakao"));
	}

	public static void nm_kakao_postStory(string imagePath, string message, string executeURL, int handlerNum)
	{
		Reply(handlerNum, NotAvailable("Kakao"));
	}

	public static void nm_kakao_unregister(int handlerNum)
	{
		Reply(handlerNum, NotAvailable("Kakao"));
	}

	/// <summary>The game was not started from Kakao: null.</summary>
	public static string nm_kakao_getExecuteURL()
	{
		return null;
	}

	public static void nm_naver_requestMyProfile(int handlerNum)
	{
		Reply(handlerNum, NotAvailable("Naver"));
	}

	// ---- views ----

	public static void nm_uiview_showFanPageView(string fanPageID, string fanPageUrl)
	{
		NMLog.Log("[NMUnityController] fan page view: not available");
	}

	// ---- reply delivery ----

	private static NMResult NotAvailable(string what)
	{
		NMLog.Log("[NMUnityController] " + what + ": not available");
		return new NMResult(NMResult.NotAvailable, what + " is not available");
	}

	/// <summary>Queues the reply for the handler stored under handlerNum (none stored: dropped).</summary>
	private static void Reply(int handlerNum, params object[] args)
	{
		Post(delegate
		{
			Delegate handler;
			if (!sHandlerMap.TryGetValue(handlerNum, out handler))
				return;
			sHandlerMap.Remove(handlerNum);
			Call(handler, args);
		});
	}

	/// <summary>Queues a call of handler with args.</summary>
	internal static void Answer(Delegate handler, params object[] args)
	{
		Post(delegate { Call(handler, args); });
	}

	/// <summary>Queues work for the controller's next frame.</summary>
	internal static void Post(Action action)
	{
		lock (sPending)
			sPending.Enqueue(action);
		_ = NMUnity.Instance;   // makes sure the controller exists to deliver it
	}

	/// <summary>Runs what was queued before this call; what those queue waits for the next frame.</summary>
	internal static void DispatchPending()
	{
		int count;
		lock (sPending)
			count = sPending.Count;
		for (int i = 0; i < count; i++)
		{
			Action action;
			lock (sPending)
				action = sPending.Dequeue();
			action();
		}
	}

	// Calls handler with args in order; missing ones get an empty List<>, a default value or null.
	// An int given for an enum parameter becomes that enum's value.
	private static void Call(Delegate handler, object[] args)
	{
		ParameterInfo[] parameters = handler.GetType().GetMethod("Invoke").GetParameters();
		object[] values = new object[parameters.Length];
		for (int i = 0; i < parameters.Length; i++)
		{
			Type type = parameters[i].ParameterType;
			object given = i < args.Length ? args[i] : null;
			if (given != null)
				values[i] = type.IsEnum && given is int ? Enum.ToObject(type, (int)given) : given;
			else if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
				values[i] = Activator.CreateInstance(type);
			else if (type.IsValueType)
				values[i] = Activator.CreateInstance(type);
		}
		try
		{
			handler.DynamicInvoke(values);
		}
		catch (TargetInvocationException e)
		{
			ExceptionDispatchInfo.Capture(e.InnerException).Throw();
		}
	}
}
