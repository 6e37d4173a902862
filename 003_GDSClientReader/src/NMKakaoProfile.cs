/// <summary>
/// Immutable holder for one Kakao user's IDs, nickname, image URL, hashed key and two flags. The
/// constructor fills it once, and get-only properties expose it. The Kakao profile and friend
/// delegates deliver these objects, and SendMessage reads KakaoID from them. ToString joins every
/// field into a single log line.
/// </summary>
public class NMKakaoProfile
{
    private string playerID;
    private string kakaoID;
    private string nickname;
    private string profileImageURL;
    private string hashedUserKey;
    private bool messageBlocked;
    private bool supportedDevice;
    
    public NMKakaoProfile(string playerID, string kakaoID, string nickname, string profileImageURL, string hashedUserKey, bool messageBlocked, bool supportedDevice)
    {
        this.playerID = playerID;
        this.kakaoID = kakaoID;
        this.nickname = nickname;
        this.profileImageURL = profileImageURL;
        this.hashedUserKey = hashedUserKey;
        this.messageBlocked = messageBlocked;
        this.supportedDevice = supportedDevice;
    }

    public string PlayerID
    {
        get { return playerID; }
    }
    
    public string KakaoID
    {
        get { return kakaoID; }
    }
    
    public string Nickname
    {
        get { return nickname; }
    }

    public string ProfileImageURL
    {
        get { return profileImageURL; }
    }

    public string HashedUserKey
    {
        get { return hashedUserKey; }
    }

    public bool MessageBlocked
    {
        get { return messageBlocked; }
    }

    public bool SupportedDevice
    {
        get { return supportedDevice; }
    }

    public override string ToString()
    {
        // messageBlocked is spelled out as lowercase true/false, while supportedDevice is
        // concatenated directly and so prints as True/False.
        return "[NMFacebookProfile] PlayerID(" + playerID + "), KakaoID(" + kakaoID + "), Nickname(" + nickname + "), ProfileImageURL(" + profileImageURL + "), HashedUserKey(" + hashedUserKey + "), MessageBlocked(" + (messageBlocked == true ? "true" : "false") + "), SupportedDevice(" + supportedDevice + ")";
    }
}
