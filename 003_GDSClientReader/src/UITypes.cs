/// <summary>
/// State of one day's slot in the daily login reward window.
/// </summary>
public enum EDailyRewardSlotState
{
	None = 0,
	Today,			// today's reward, not yet taken
	Receive,		// already taken
	NotReceive,		// a later day
}

/// <summary>
/// What the mail popup asks or reports.
/// </summary>
public enum EMailPopUpType
{
	None = 0,
	DeletePopup,
	CompleteAllReciveItems,
}

/// <summary>
/// Buttons of a popup, as bits; a click reports the single button pressed.
/// </summary>
[System.Flags]
public enum EPopUpButtonFlag
{
	OK			= 0x01,
	CANCLE		= 0x02,
	OK_CANCLE	= OK | CANCLE,
}

/// <summary>
/// Mission window tabs. The value is the tab index: buttons are named "Tab0", "Tab1" and the
/// tab arrays are indexed by it; None selects no tab.
/// </summary>
public enum EMissionTabType
{
	None = -1,
	Day = 0,
	Continue = 1,
}

/// <summary>
/// Buttons shown by the contents-failure popup: OK alone, or OK and the link button.
/// </summary>
public enum ButtonType
{
	One = 1,
	Two = 2,
}

/// <summary>
/// Platform an asset bundle is built for.
/// </summary>
public enum BundleTarget
{
	Android = 0,
}
