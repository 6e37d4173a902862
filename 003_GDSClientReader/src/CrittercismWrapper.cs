/*
 * Static gate over CrittercismAndroid calls: each method forwards only while m_bEnable is true, so
 * clearing it makes every call a no-op. Init configures logcat reporting and a custom version
 * name, then initializes the SDK with that config.
 */
using UnityEngine;

public class CrittercismWrapper
{
	static bool m_bEnable = true;
	
	public static void Init()
	{
		if (m_bEnable)
			setting();
	}

	static void setting()
	{
		CrittercismConfig setting = new CrittercismConfig();
		setting.SetLogcatReportingEnabled(true);
		setting.SetCustomVersionName("myCustomVersion");
		CrittercismAndroid.Init("YOUR_CRITTERCISM_APP_ID", setting); // 정식 서버
	}

    public static void LogHandledException(System.Exception e)
    {
        if (m_bEnable)
            CrittercismAndroid.LogHandledException(e);
    }

	public static void LeaveBreadcrumb(string breadcrumb)
	{
		if (m_bEnable)
			CrittercismAndroid.LeaveBreadcrumb(breadcrumb);
	}

	public static void SetUserName(string name)
	{
		if (m_bEnable)
			CrittercismAndroid.SetUsername(name);
	}

	/// <summary>
	/// Parameters arrive as (value, key) but are passed on as (key, value).
	/// </summary>
	public static void SetValue(string value, string key)
	{
		if (m_bEnable)
			CrittercismAndroid.SetValue(key, value);
	}

	/// <summary>
	/// Starts the named transaction and sets its value in one step; pair it with EndTransaction or
	/// FailTransaction under the same name.
	/// </summary>
	public static void BeginTransaction(string name, int value)
	{
		if (m_bEnable)
		{
			CrittercismAndroid.BeginTransaction(name);
			CrittercismAndroid.SetTransactionValue(name, value);
		}
	}

	public static void SetTransactionValue(string transactionName, int value)
	{
		if (m_bEnable)
			CrittercismAndroid.SetTransactionValue(transactionName, value);
	}

	public static void EndTransaction(string transactionName)
	{
		if (m_bEnable)
			CrittercismAndroid.EndTransaction(transactionName);
	}

	public static void FailTransaction(string transactionName)
	{
		if (m_bEnable)
			CrittercismAndroid.FailTransaction(transactionName);
	}
}
