/*
 * Static wrappers for remote and local push notifications that forward to native calls on
 * NMUnityController. The remote-push and push-setting methods are asynchronous. Each one takes a
 * new handler key, stores a non-null callback in sHandlerMap under it, and passes the key along
 * with the request. Player ID lists are copied into an array and sent as a JSON string. The local
 * notification methods are synchronous and return the native result directly.
 */
using System;
using System.Collections.Generic;
using LitJson;

public class NMPush
{
    public delegate void SendPushNotificationDelegate(NMResult result);
    public delegate void GetUsePushNotificationDelegate(NMResult result, bool use);
    public delegate void GetUsePushNotificationListDelegate(NMResult result, List<NMUsePush> usePushList);
    public delegate void SetUsePushNotificationDelegate(NMResult result);
    
    public static void SendPushNotification(string message, List<string> playerIDList, SendPushNotificationDelegate callback)
    {
        NMLog.Log ("[NMPush] SendPushNotification message:" + message);

        int callbackKey = NMUnityController.getHandlerNum ();
        if (callback != null) {
            NMUnityController.sHandlerMap.Add (callbackKey, callback);
        }

        // Copies the list into an array in list order so LitJson writes a JSON array, e.g.
        // ["p1","p2"]. playerIDList must not be null because Count is read.
        string[] playerIDArray = new string[playerIDList.Count];
        int index = 0;
        foreach (string playerID in playerIDList) {
            playerIDArray[index] = playerID;
            index++;
        }

        NMUnityController.nm_push_sendPushNotification (message, JsonMapper.ToJson(playerIDArray), callbackKey);
    }

    /// <summary>
    /// Same as the first overload, but notificationID is also sent, through a separate native call.
    /// </summary>
    public static void SendPushNotification(string message, int notificationID, List<string> playerIDList, SendPushNotificationDelegate callback)
    {
        NMLog.Log ("[NMPush] SendPushNotification message:" + message + " , notificationID : " + notificationID);   
        
        int callbackKey = NMUnityController.getHandlerNum ();
        if (callback != null) {
            NMUnityController.sHandlerMap.Add (callbackKey, callback);
        }
        
        string[] playerIDArray = new string[playerIDList.Count];
        int index = 0;
        foreach (string playerID in playerIDList) {
            playerIDArray[index] = playerID;
            index++;
        }		

        NMUnityController.nm_push_sendPushNotificationWithNotificationID (message, notificationID, JsonMapper.ToJson(playerIDArray), callbackKey);
    }

    /// <summary>
    /// The bool answer arrives only through the delegate, never as a return value.
    /// </summary>
    public static void GetUsePushNotification(GetUsePushNotificationDelegate callback)
    {
        NMLog.Log ("[NMPush] GetUsePushNotification");
        
        int callbackKey = NMUnityController.getHandlerNum ();
        if (callback != null) {
            NMUnityController.sHandlerMap.Add (callbackKey, callback);
        }
        
        NMUnityController.nm_push_getUsePushNotification (callbackKey);
    }

    public static void GetUsePushNotificationList(GetUsePushNotificationListDelegate callback)
    {
        NMLog.Log ("[NMPush] GetUsePushNotificationList");
        
        int callbackKey = NMUnityController.getHandlerNum ();
        if (callback != null) {
            NMUnityController.sHandlerMap.Add (callbackKey, callback);
        }
        
        NMUnityController.nm_push_getUsePushNotificationList (callbackKey);
    }

    public static void SetUsePushNotification(bool use, SetUsePushNotificationDelegate callback)
    {
        NMLog.Log ("[NMPush] SetUsePushNotification use:" + (use == true ? "true" : "false"));
        
        int callbackKey = NMUnityController.getHandlerNum ();
        if (callback != null) {
            NMUnityController.sHandlerMap.Add (callbackKey, callback);
        }
        
        NMUnityController.nm_push_setUsePushNotification (use, callbackKey);
    }

    /// <summary>
    /// Same as the overload above, with notificationID passed to its own native call.
    /// </summary>
    public static void SetUsePushNotification(bool use, int notificationID, SetUsePushNotificationDelegate callback)
    {
        NMLog.Log ("[NMPush] SetUsePushNotification use:" + (use == true ? "true" : "false") + " , notificationID : " + notificationID);
        
        int callbackKey = NMUnityController.getHandlerNum ();
        if (callback != null) {
            NMUnityController.sHandlerMap.Add (callbackKey, callback);
        }

        NMUnityController.nm_push_setUsePushNotificationWithNotificationID (use, notificationID, callbackKey);
    }

	/// <summary>
	/// No handler key is used: extras is serialized to a JSON object and the native layer's int
	/// result is returned directly.
	/// </summary>
	public static int SetLocalNotification(int sec, string message, int notificationID, string soundFileName, Dictionary<string, object> extras)
	{
		NMLog.Log ("[NMPush] SetLocalNotification");
        
		return NMUnityController.nm_push_setLocalNotification (sec, message, notificationID, soundFileName, JsonMapper.ToJson(extras));
    }

	/// <summary>
	/// Marked Obsolete and kept next to CancelLocalNotification; both call the same native cancel
	/// and return its bool.
	/// </summary>
	[Obsolete]
	public static bool CancleLocalNotification(int localPushID)
	{
		NMLog.Log ("[NMPush] CancleLocalNotification");

		return NMUnityController.nm_push_cancelLocalNotification (localPushID);
	}

	public static bool CancelLocalNotification(int localPushID)
	{
		NMLog.Log ("[NMPush] CancelLocalNotification");
		
		return NMUnityController.nm_push_cancelLocalNotification (localPushID);
    }
}
