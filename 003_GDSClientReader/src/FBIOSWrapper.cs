/*
 * Static Facebook event-logging entry points, one per payload shape: a bare event name, a summed
 * value as double or float, or a float with one to three string key/value pairs. Every method only
 * checks the event name and has no other effect.
 */
using UnityEngine;

public class FBIOSWrapper
{
    public static void FBEventActivateApp()
    {

    }

    /// <summary>
    /// A null or empty event name returns at once. Any other name also reaches the end of the
    /// method with nothing sent, so callers get no result either way.
    /// </summary>
    public static void FBsendFBEventLog(string eventname)
    {
        if (string.IsNullOrEmpty(eventname)) return;
    }
    public static void FBsendFBEventLogDouble(string eventname, double valuetosum)
    {
        if (string.IsNullOrEmpty(eventname)) return;
    }
    public static void FBsendFBEventLogFloat(string eventname, float valuetosum)
    {
        if (string.IsNullOrEmpty(eventname)) return;
    }
    public static void FBsendFBEventLog1Dic(string eventname, string szkey1, string szvalue1)
    {
        if (string.IsNullOrEmpty(eventname)) return;
    }
    public static void FBsendFBEventLogFloat1Dic(string eventname, float valuetosum, string szkey1, string szvalue1)
    {
        if (string.IsNullOrEmpty(eventname)) return;
    }
    public static void FBsendFBEventLogFloat2Dic(string eventname, float valuetosum, string szkey1, string szvalue1, string szkey2, string szvalue2)
    {
        if (string.IsNullOrEmpty(eventname)) return;
    }
    public static void FBsendFBEventLogFloat3Dic(string eventname, float valuetosum, string szkey1, string szvalue1, string szkey2, string szvalue2, string szkey3, string szvalue3)
    {
        if (string.IsNullOrEmpty(eventname)) return;
    }
}
