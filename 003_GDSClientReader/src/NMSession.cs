/*
 * Session that links sign-in, channel linking, region, ID and token queries to native calls on
 * NMUnityController. CreateSession must succeed first: it asks the native layer to create a
 * session tied to the name of NMUnity.Instance.Controller, and only then stores the instance that
 * GetInstance returns. Asynchronous methods take a new handler key, register a non-null callback
 * in sHandlerMap under it, and pass the key with the request. The remaining getters and setters
 * call the native layer synchronously, and GetCipherData unpacks one native string into an
 * NMCipher.
 */
using System;
using UnityEngine;
using LitJson;
using System.Collections.Generic;

public class NMSession
{
    public delegate void SignInDelegate(NMResult result, List<NMChannelConnectOption> ChannelConnectOptionList);
    public delegate void SetChannelSignInDelegate(NMResult result, NMChannel channel);
    public delegate void ConnectToChannelDelegate(NMResult result, List<NMChannelConnectOption> ChannelConnectOptionList);
    public delegate void SelectChannelConnectOptionDelegate(NMResult result);
    public delegate void DisconnectFromChannelDelegate(NMResult result);

    /// <summary>
    /// Stays null until CreateSession succeeds, so GetInstance returns null before that.
    /// </summary>
    private static NMSession sInstance;

    public NMSession ()
    {
    }
    
    public static bool CreateSession()
    {
        Debug.Log("[NMSession] CreateSession");

        // Returns true only for the call that creates the instance. Later calls return false even
        // though the session exists. A failed native creation leaves sInstance null, so a later
        // call tries again.
        if (sInstance == null) {
            if (NMUnityController.nm_session_createSession(NMUnity.Instance.Controller.name)) {
                sInstance = new NMSession();
                return true;
            }
        }
        
        return false;
    }

    public static NMSession GetInstance()
    {
        return sInstance;
    }

    public void SignIn(SignInDelegate callback)
    {
        NMLog.Log ("[NMSession] SignIn");
        
        int callbackKey = NMUnityController.getHandlerNum ();
        if (callback != null) {
            NMUnityController.sHandlerMap.Add (callbackKey, callback);
        }

        NMUnityController.nm_session_signIn (callbackKey);
    }

    public void SetChannelSignIn(SetChannelSignInDelegate callback)
    {
        NMLog.Log ("[NMSession] SetChannelSignIn");
        
        int callbackKey = NMUnityController.getHandlerNum ();
        if (callback != null) {
            NMUnityController.sHandlerMap.Add (callbackKey, callback);
        }
        
        NMUnityController.nm_session_setChannelSignIn (callbackKey);
    }

    public void ConnectToChannel(NMChannel channel, ConnectToChannelDelegate callback)
    {
        NMLog.Log ("[NMSession] ConnectToChannel");
        
        int callbackKey = NMUnityController.getHandlerNum ();
        if (callback != null) {
            NMUnityController.sHandlerMap.Add (callbackKey, callback);
        }
        
        // The channel enum is sent as its int value, because the native call takes plain ints.
        NMUnityController.nm_session_connectToChannel ((int)channel, callbackKey);
    }

    public void SelectChannelConnectOption(NMChannelConnectOption option, SelectChannelConnectOptionDelegate callback)
    {
        NMLog.Log ("[NMSession] SelectChannelConnectOption");
        
        int callbackKey = NMUnityController.getHandlerNum ();
        if (callback != null) {
            NMUnityController.sHandlerMap.Add (callbackKey, callback);
        }
        
        // The option is flattened into its type, channel, player ID, channel ID and region; option
        // must not be null.
        NMUnityController.nm_session_selectChannelConnectOption ((int)option.Type, (int)option.Channel, option.PlayerID, option.ChannelID, option.Region, callbackKey);
    }
    
    public void DisconnectFromChannel(NMChannel channel, DisconnectFromChannelDelegate callback)
    {
        NMLog.Log ("[NMSession] DisconnectFromChannel");
        
        int callbackKey = NMUnityController.getHandlerNum ();
        if (callback != null) {
            NMUnityController.sHandlerMap.Add (callbackKey, callback);
        }
        
        NMUnityController.nm_session_disconnectFromChannel ((int)channel, callbackKey);
    }

    /// <summary>
    /// Only native state is reset; sInstance is kept, so GetInstance still returns this object.
    /// </summary>
    public void ResetSession()
    {
        NMLog.Log ("[NMSession] ResetSession");

        NMUnityController.nm_session_resetSession();
    }

    public void SetRegion(string region)
    {
        NMLog.Log ("[NMSession] SetRegion");
        
        NMUnityController.nm_session_setRegion (region);
    }

    public string GetRegion()
    {
        NMLog.Log ("[NMSession] GetRegion");
        
        return NMUnityController.nm_session_getRegion ();
    }

    public string GetPlayerID()
    {
        NMLog.Log ("[NMSession] GetPlayerID");
        
        return NMUnityController.nm_session_getPlayerID ();
    }
    
    public string GetGameToken()
    {
        NMLog.Log ("[NMSession] GetGameToken");
        
        return NMUnityController.nm_session_getGameToken ();
    }

    public NMCipher GetCipherData(NMCipherType cipherType)
    {
        NMLog.Log ("[NMSession] GetCipherData cipherType:" + cipherType);

        // A null native reply gives null instead of an NMCipher.
        string data = null;
        data = NMUnityController.nm_session_getCipherData((int)cipherType);
        if (data == null) {
            return null;
        }
        
        // The int, plain text and cipher text are read by ref from the same data string, in this
        // order. The result's cipher type comes from the reply, not from the cipherType argument.
        int i = 0;
        string plainText = null;
        string cipherText = null;
        NMUnity.GetIntValue(ref data, ref i);
        NMUnity.GetStringValue(ref data, ref plainText);
        NMUnity.GetStringValue(ref data, ref cipherText);
        
        NMCipher cipher = new NMCipher((NMCipherType)i, plainText, cipherText);

        return cipher;
    }
    
    public string GetChannelID(NMChannel channel)
    {
        NMLog.Log ("[NMSession] GetChannelID channel:" + channel);
        
        return NMUnityController.nm_session_getChannelID ((int)channel);
    }
    
    public string GetCountryCode()
    {
        NMLog.Log ("[NMSession] GetCountryCode");
        
        return NMUnityController.nm_session_getCountryCode ();
    }
}
