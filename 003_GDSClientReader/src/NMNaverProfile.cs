/// <summary>
/// Immutable holder for a Naver user's IDs, email, nickname, image URL and gender. The constructor
/// sets it once, and get-only properties expose it. ToString lists every field for logging.
/// </summary>
public class NMNaverProfile
{
    
    private string playerID;
    private string naverID;
    private string encryptID;    
    private string email;
    private string nickname;
    private string profileImageURL;
    private NMGender gender;   
    
    public NMNaverProfile (string playerID, string naverID, string encryptID, string email, string nickname, string profileImageURL, int gender)
    {
        this.playerID = playerID;
        this.naverID = naverID;
        this.encryptID = encryptID;
        this.email = email;
        this.nickname = nickname;
        this.profileImageURL = profileImageURL;
        // Gender arrives as an int and is cast to NMGender. A C# enum cast keeps any int, and a
        // value with no named member prints as its number in ToString.
        this.gender = (NMGender)gender;
    }
    
    public string PlayerID {
        get {
            return playerID;
        }
    }
    
    public string NaverID {
        get {
            return naverID;
        }
    }

    public string EncryptID {
        get {
            return encryptID;
        }
    }
    
    public string Email {
        get {
            return email;
        }
    }
    
    public string Nickname {
        get {
            return nickname;
        }
    }
    
    public string ProfileImageURL {
        get {
            return profileImageURL;
        }
    }
    
    public NMGender Gender {
        get {
            return gender;
        }
    }

    public override string ToString()
    {
        return "[NMNaverProfile] PlayerID(" + playerID + "), NaverID(" + naverID + "), EncryptID(" + encryptID + "), Email(" + email + "), Nickname(" + nickname + "), ProfileImageURL(" + profileImageURL + "), Gender(" + gender + ")";
    }
}
