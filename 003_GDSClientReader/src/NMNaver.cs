/// <summary>
/// Static wrapper that asks the native layer for the user's own Naver profile. It registers a
/// non-null callback under a fresh handler key so the NMNaverProfile reply can be routed back.
/// </summary>
public class NMNaver
{
    public delegate void RequestMyProfileDelegate(NMResult result, NMNaverProfile naverProfile);
    
    public static void RequestMyProfile(RequestMyProfileDelegate callback)
    {
        NMLog.Log ("[NMNaver] RequestMyProfile");
        
        int callbackKey = NMUnityController.getHandlerNum ();
        if (callback != null) {
            NMUnityController.sHandlerMap.Add (callbackKey, callback);
        }
        
        NMUnityController.nm_naver_requestMyProfile (callbackKey);
    }
}
