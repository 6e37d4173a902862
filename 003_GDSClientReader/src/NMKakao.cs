/*
 * Static wrappers that pass Kakao profile, friend, message, story and unregister requests to
 * native calls on NMUnityController. Results come back later through delegates. Each asynchronous
 * method takes a fresh key from getHandlerNum, stores the callback in sHandlerMap under that key
 * if the callback is not null, and passes the key to the native call. Methods that carry an image
 * first encode the texture to PNG and write it to a file under Application.persistentDataPath,
 * then pass the file path instead of the bytes.
 */
using System;
using UnityEngine;
using System.IO;
using LitJson;
using System.Collections.Generic;

public class NMKakao
{
    public delegate void RequestMyProfileDelegate(NMResult result, NMKakaoProfile kakaoProfile);
    public delegate void RequestFriendsDelegate(NMResult result, List<NMKakaoProfile> appFriendProfileList, List<NMKakaoProfile> nonAppFriendProfileList);
    public delegate void SendMessageDelegate(NMResult result);
    public delegate void PostStoryDelegate(NMResult result);
    public delegate void UnregisterDelegate(NMResult result);
    
    public static void RequestMyProfile(RequestMyProfileDelegate callback)
    {
        NMLog.Log ("[NMKakao] RequestMyProfile");

        // The key is taken and sent to the native side even when callback is null; in that case no
        // delegate is stored under it.
        int callbackKey = NMUnityController.getHandlerNum ();
        if (callback != null) {
            NMUnityController.sHandlerMap.Add (callbackKey, callback);
        }
        
        NMUnityController.nm_kakao_requestMyProfile (callbackKey);
    }
    
    public static void RequestFriends(RequestFriendsDelegate callback)
    {
        NMLog.Log ("[NMKakao] RequestFriends");

        int callbackKey = NMUnityController.getHandlerNum ();
        if (callback != null) {
            NMUnityController.sHandlerMap.Add (callbackKey, callback);
        }

        NMUnityController.nm_kakao_requestFriends (callbackKey);
    }
    
    public static void SendMessage(NMKakaoProfile kakaoProfile, string templateID, string executeURL, Dictionary<string, string> tagDic, SendMessageDelegate callback)
    {
        // The native call takes only strings, so the tag dictionary is serialized to a JSON object
        // with LitJson; for example, a key "name" with value "A" becomes {"name":"A"}.
        string tagListJson = JsonMapper.ToJson(tagDic);

        // kakaoProfile must not be null, because its KakaoID is read here before anything is sent.
        NMLog.Log ("[NMKakao] SendMessage kakaoID:" + kakaoProfile.KakaoID + ", templateID:" + templateID + ", executeURL:" + executeURL + ", tagDic:" + tagListJson);

        int callbackKey = NMUnityController.getHandlerNum ();
        if (callback != null) {
            NMUnityController.sHandlerMap.Add (callbackKey, callback);
        }

        NMUnityController.nm_kakao_sendMessage (kakaoProfile.KakaoID, templateID, executeURL, tagListJson, callbackKey);
    }

    /// <summary>
    /// Works like the text overload, with one addition: the texture is saved as a PNG and its file
    /// path is sent to a separate native call.
    /// </summary>
    public static void SendMessage(NMKakaoProfile kakaoProfile, string templateID, Texture2D texture, string executeURL, Dictionary<string, string> tagDic, SendMessageDelegate callback)
    {
        string tagListJson = JsonMapper.ToJson(tagDic);
        
        NMLog.Log ("[NMKakao] SendMessage kakaoID:" + kakaoProfile.KakaoID + ", templateID:" + templateID + ", executeURL:" + executeURL + ", tagDic:" + tagListJson);
        
        int callbackKey = NMUnityController.getHandlerNum ();
        if (callback != null) {
            NMUnityController.sHandlerMap.Add (callbackKey, callback);
        }

        byte[] imageBytes = texture.EncodeToPNG();
        // PostStory writes to the same fixed file name, PostStory.png, so each call overwrites the
        // previous image; the native side receives only this path.
        string imagePath = Application.persistentDataPath + "/PostStory.png";
        File.WriteAllBytes(imagePath, imageBytes);
        NMLog.Log ("Image Path : " + imagePath);

        NMUnityController.nm_kakao_sendMessageWithBitmap (kakaoProfile.KakaoID, templateID, imagePath, executeURL, tagListJson, callbackKey);
    }
    
    public static void PostStory(Texture2D texture, string message, string executeURL, PostStoryDelegate callback)
    {
        NMLog.Log ("[NMKakao] PostStory message:" + message + ", executeURL:" + executeURL);

        int callbackKey = NMUnityController.getHandlerNum ();
        if (callback != null) {
            NMUnityController.sHandlerMap.Add (callbackKey, callback);
        }
        
        // The file is fully written before the native call, so it already exists when its path is
        // handed over.
        byte[] imageBytes = texture.EncodeToPNG();
        string imagePath = Application.persistentDataPath + "/PostStory.png";
        File.WriteAllBytes(imagePath, imageBytes);

        NMUnityController.nm_kakao_postStory (imagePath, message, executeURL, callbackKey);
    }
    
    public static void Unregister(UnregisterDelegate callback)
    {
        NMLog.Log ("[NMKakao] Unregister");

        int callbackKey = NMUnityController.getHandlerNum ();
        if (callback != null) {
            NMUnityController.sHandlerMap.Add (callbackKey, callback);
        }
        
        NMUnityController.nm_kakao_unregister (callbackKey);
    }

    /// <summary>
    /// Synchronous: it returns whatever string the native layer gives back, with no handler key or
    /// callback.
    /// </summary>
    [Obsolete]
    public static string GetExecuteURL()
    {
        NMLog.Log ("[NMKakao] GetExecuteURL");

        return NMUnityController.nm_kakao_getExecuteURL ();
    }
}
