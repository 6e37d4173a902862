/// <summary>
/// Immutable record of one reward's code, game name, description and item image URL. The
/// constructor sets it, get-only properties read it, and ToString formats all four values for
/// logging.
/// </summary>
public class NMRewardViewData
{
    /// <summary>
    /// No value is validated; a null string is stored as-is and shows up as empty text in ToString,
    /// because C# concatenation treats null as empty.
    /// </summary>
    private string rewardCode;
    private string gameName;
    private string rewardDescription;
    private string itemImageUrl;

    public NMRewardViewData (string rewardCode, string gameName, string rewardDescription, string itemImageUrl)
    {
        this.rewardCode = rewardCode;
        this.gameName = gameName;
        this.rewardDescription = rewardDescription;
        this.itemImageUrl = itemImageUrl;
    }

    public string RewardCode {
        get {
            return rewardCode;
        }
    }

    public string GameName {
        get {
            return gameName;
        }
    }

    public string RewardDescription {
        get {
            return rewardDescription;
        }
    }

    public string ItemImageUrl {
        get {
            return itemImageUrl;
        }
    }

    public override string ToString()
    {
        return "[NMRewardBiewData] rewardCode(" + rewardCode + "), gameName(" + gameName + "), rewardDescription(" + rewardDescription + "),  itemImageUrl(" + itemImageUrl + ")";
    }
}
