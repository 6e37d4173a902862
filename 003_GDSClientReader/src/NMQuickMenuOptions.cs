/// <summary>
/// Options object for a quick menu. Type, size, position, cafe ID and fan page identifiers are
/// fixed when it is constructed. Five flags choosing which views appear start out false and can be
/// changed through setters. It only stores values and performs no checks.
/// </summary>
public class NMQuickMenuOptions
{
	private NMQuickMenuType quickMenuType;
	private int width;
	private int height;
	/// <summary>
	/// Position is stored as whole numbers named as percentages; nothing here limits them to 0–100.
	/// </summary>
	private int positionXPercent;
	private int positionYPercent;
	private string cafeID;
	private string facebookFanPageURL;
	private string facebookFanPageID;
	private bool enabledNoticeView;
	private bool enabledCafeView;
	private bool enabledMoreGamesView;
	private bool enabledFanPageView;
	private bool enabledCustomerSupportView;

	public NMQuickMenuOptions(NMQuickMenuType quickMenuType, int width, int height, int positionXPercent, int positionYPercent, string cafeID, string facebookFanPageURL, string facebookFanPageID)
	{
		this.quickMenuType = quickMenuType;
		this.width = width;
		this.height = height;
		this.positionXPercent = positionXPercent;
		this.positionYPercent = positionYPercent;
		this.cafeID = cafeID;
		this.facebookFanPageURL = facebookFanPageURL;
		this.facebookFanPageID = facebookFanPageID;

		// Every view flag starts disabled, so a caller must set each wanted view to true after
		// construction.
		this.enabledNoticeView = false;
		this.enabledCafeView = false;
		this.enabledMoreGamesView = false;
		this.enabledFanPageView = false;
		this.enabledCustomerSupportView = false;
	}

	public NMQuickMenuType QuickMenuType
	{
		get { return quickMenuType; }
	}
	
	public int Width
	{
		get { return width; }
	}
	
	public int Height
	{
		get { return height; }
	}
	
	public int PositionXPercent
	{
		get { return positionXPercent; }
	}

	public int PositionYPercent
	{
		get { return positionYPercent; }
	}
	
	public string CafeID
	{
		get { return cafeID; }
	}
	
	public string FacebookFanPageURL
	{
		get { return facebookFanPageURL; }
	}
	
	public string FacebookFanPageID
	{
		get { return facebookFanPageID; }
	}

	/// <summary>
	/// Only the view flags have setters; every other value is read-only after construction.
	/// </summary>
	public bool EnabledNoticeView {
		get { return enabledNoticeView; }
		set { enabledNoticeView = value; }
	}

	public bool EnabledCafeView {
		get { return enabledCafeView; }
		set { enabledCafeView = value; }
	}

	public bool EnabledMoreGamesView {
		get { return enabledMoreGamesView; }
		set { enabledMoreGamesView = value; }
	}

	public bool EnabledFanPageView {
		get { return enabledFanPageView; }
		set { enabledFanPageView = value; }
	}

	public bool EnabledCustomerSupportView {
		get { return enabledCustomerSupportView; }
		set { enabledCustomerSupportView = value; }
	}
}
