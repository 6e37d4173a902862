/*
 * Singleton MonoBehaviour with Unity lifecycle hooks and a static clipboard call, all with empty
 * bodies.
 */
using UnityEngine;

public class IOSMgr : MonoSingleton<IOSMgr>
{
    public override void Init()
    {
    }

    void Start()
    {

   }

    void Update()
    {
    }

    void OnApplicationPause(bool pauseStatus)
    {

    }

    public static void SetTextToClipboard(string text, string completeMsg)
    {

    }
}
