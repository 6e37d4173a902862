// Stand-ins for the sign-in and reporting SDKs the client calls besides Netmarble's: the Google
// Play Games plugin for Unity (GooglePlayGames.PlayGamesPlatform), the Game Center plug-in
// (GameCenterManager), MobileAppTracking (MATSDK.MATBinding), GrowMobile (GrowMobileSDK) and
// Crittercism (CrittercismAndroid, CrittercismConfig). Not the vendors' code.
// Nobody is signed in to Google Play Games or Game Center; reporting calls do nothing.

using System;

namespace GooglePlayGames
{
	/// <summary>The Play Games platform; no player is ever signed in.</summary>
	public class PlayGamesPlatform
	{
		private static PlayGamesPlatform sInstance;

		private PlayGamesPlatform()
		{
		}

		public static PlayGamesPlatform Instance
		{
			get
			{
				if (sInstance == null)
					sInstance = new PlayGamesPlatform();
				return sInstance;
			}
		}

		/// <summary>Makes the platform the active one (there is only this one here).</summary>
		public static void Activate()
		{
			_ = Instance;
		}

		/// <summary>Nobody is signed in, so there is nothing to sign out.</summary>
		public void SignOut()
		{
		}
	}
}

namespace MATSDK
{
	/// <summary>MobileAppTracking: install and session reports, which go nowhere here.</summary>
	public static class MATBinding
	{
		public static void Init(string advertiserId, string conversionKey)
		{
		}

		public static void MeasureSession()
		{
		}
	}
}

/// <summary>Game Center's achievement and leaderboard screens: no Game Center player, nothing shown.</summary>
public static class GameCenterManager
{
	public static void showAchievements()
	{
	}

	public static void showLeaderBoards()
	{
	}
}

/// <summary>GrowMobile's app-open report, which goes nowhere here.</summary>
public static class GrowMobileSDK
{
	public static void reportOpen()
	{
	}
}

/// <summary>Crittercism crash and transaction reports, which go nowhere here.</summary>
public static class CrittercismAndroid
{
	public static void Init(string appID)
	{
	}

	public static void Init(string appID, CrittercismConfig config)
	{
	}

	public static void LogHandledException(Exception e)
	{
	}

	public static void LeaveBreadcrumb(string breadcrumb)
	{
	}

	public static void SetUsername(string username)
	{
	}

	public static void SetValue(string key, string value)
	{
	}

	public static void BeginTransaction(string name)
	{
	}

	public static void SetTransactionValue(string name, int value)
	{
	}

	public static void EndTransaction(string name)
	{
	}

	public static void FailTransaction(string name)
	{
	}
}

/// <summary>Crittercism start-up options, for reports that go nowhere here.</summary>
public class CrittercismConfig
{
	public void SetLogcatReportingEnabled(bool enabled)
	{
	}

	public void SetCustomVersionName(string name)
	{
	}
}
