/*
 * Two platform helpers. NMSSMgr is a static gate: onAwake enables it only on the iOS player and
 * marks it initialized once. Every other NMSSMgr method returns early unless both flags are set,
 * and does nothing after the checks. ActivityManager is a lazily created singleton that binds an
 * Android Java class and an object fetched from it. It forwards clipboard, system message,
 * Facebook event, push registration and permission calls to them through JNI.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

public class NMSSMgr
{
    /// <summary>
    /// Set only in onAwake and never cleared, so on any platform but the iOS player it stays false
    /// and every call returns early.
    /// </summary>
    static bool m_bEnable = false;

    private static bool m_bDoneInit = false; 

    public static void onAwake()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            m_bEnable = true;
        }

        if (m_bEnable == false)
            return;

        // Repeated onAwake calls stop here, so initialization runs only once.
        if (m_bDoneInit == true)
            return;

        m_bDoneInit = true;
    }

    /// <summary>
    /// Because of both guards, onAwake must run first; calls made before it do nothing.
    /// </summary>
    public static void Run(string szchannelID)
    {
        if (m_bEnable == false)
            return;

        if (m_bDoneInit == false)
            return;

    }

    public static int GetSignType()
    {
        if (m_bEnable == false)
            return -2;

        if (m_bDoneInit == false)
            return -2;

        // Every path returns -2, whether the gate is disabled, uninitialized or ready.
        return -2;
    }

    public static void onPause()
    {
        if (m_bEnable == false)
            return;

        if (m_bDoneInit == false)
            return;

    }

    public static void onResume()
    {
        if ( m_bEnable == false )
            return;

        if ( m_bDoneInit == false )
            return;

    }

    public static void onDetectAbuse()
    {
        if (m_bEnable == false)
            return;

        if (m_bDoneInit == false)
            return;

    }
}

public class ActivityManager 
{
    private AndroidJavaClass MainActivity;
    /// <summary>
    /// This field is static, while MainActivity is per instance; both are filled only in the first
    /// GetInstance call.
    /// </summary>
    private static AndroidJavaObject MainActivityObj;

    private static ActivityManager instance = null;

    public static ActivityManager GetInstance()
   {
        if (instance == null)
        {
            instance = new ActivityManager();

            // The first call builds the Java class binding and asks its static
            // getAndroidJavaObject for an object. Later calls reuse both.
            instance.MainActivity = new AndroidJavaClass("com.fenreto.mist.MainActivity");
            MainActivityObj = instance.MainActivity.CallStatic<AndroidJavaObject>("getAndroidJavaObject");
        }

        return instance;
   }

   public static AndroidJavaClass GetMainActivity()
   {
        // Goes through GetInstance, so a static call such as SetTextToClipboard triggers the Java
        // lookup on first use.
        return GetInstance().MainActivity;
   }
 
   public void Init(string pID)
   {
       if (MainActivity != null) {
           MainActivity.CallStatic("OnRun", pID);
       }
    }

   public static void SetTextToClipboard(string text, string completeMsg)
   {
       GetMainActivity().CallStatic("CopyString_OnClipBoard", text, completeMsg);
   }
    public static void Pop_SystemMessage(string text)
    {
        Debug.Log("PopSysMsg : " + text);
        GetMainActivity().CallStatic("Pop_SystemMsg", text);
    }

   public  void FBsendFBEventLog(string strEvent)
   {
       // Each Facebook method does nothing when the Java object was not obtained. The float and
       // strings are forwarded unchanged, in argument order.
       if(MainActivityObj !=null)      
       {
        MainActivityObj.Call("OnFacebookEvent", strEvent);
       }
   }

   public  void FBsendFBEventLogFloat(string strEvent, float fValue)
   {
       if(MainActivityObj !=null)      
       {
        MainActivityObj.Call("OnFacebookEvent_Float", strEvent, fValue);
       }
   }

   public  void FBsendFBEventLogFloat1Dic(string strEvent, float fValue, string strKey1, string strValue1)
   {
       if(MainActivityObj !=null)      
       {
        MainActivityObj.Call("OnFacebookEvent_Float1Dic", strEvent, fValue, strKey1, strValue1);
       }
   }
   public void FBsendFBEventLog1Dic(string strEvent, string strKey1, string strValue1)
   {
       if(MainActivityObj !=null)      
       {
        MainActivityObj.Call("OnFacebookEvent_1Dic", strEvent,  strKey1, strValue1);
       }
   }
   public  void FBsendFBEventLogFloat2Dic(string strEvent, float fValue, string strKey1, string strValue1, string strKey2, string strValue2)
   {
       if(MainActivityObj !=null)      
       {
        MainActivityObj.Call("OnFacebookEvent_Float2Dic", strEvent, fValue, strKey1, strValue1, strKey2, strValue2);
       }
   }
   public  void FBsendFBEventLogFloat3Dic(string strEvent, float fValue, string strKey1, string strValue1, string strKey2, string strValue2, string strKey3, string strValue3)
   {
       if(MainActivityObj !=null)      
       {
        MainActivityObj.Call("OnFacebookEvent_Float3Dic", strEvent, fValue, strKey1, strValue1, strKey2, strValue2, strKey3, strValue3);
       }
   }

   public string GetRegistrationId() {
       if (MainActivityObj != null) {
           return MainActivityObj.Call<string>("GetRegistrationId");
       }
       // An empty string stands for a missing Java object. Callers cannot tell it apart from an
       // empty id returned by Java.
       return string.Empty;
   }

   public void CheckPermission() {
       if(MainActivityObj != null) {
           // The rationale and denial texts are passed first, so they are set before
           // requestPermission runs.
           MainActivityObj.Call("SetRationaleDeniedString", Localization.Get("PERMISSION_RATIONALE"), Localization.Get("PERMISSION_DENIED"));
           MainActivityObj.Call("requestPermission");
       }
   }

   public int GetPermissionState() {
       if (MainActivityObj != null) {
           return MainActivityObj.Call<int>("GetPermissionState");
       }
       // Returns 0 when the Java object is missing.
       return 0;
   }
}
