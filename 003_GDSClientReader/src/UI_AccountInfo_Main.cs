/*
 * Main account tab. Refresh fills in the nickname, team level and exp progress, the highest
 * character level, the portrait and the meta frame from PlayerData and GameDB. It also shows
 * on/off markers for each linked account. Update repeats the marker part every frame, so the
 * markers follow connection changes made anywhere. Each Connect_ method toggles one link: it
 * disconnects when an ID is present and connects otherwise. CurImgID and m_fclicktime are static
 * and shared by all instances.
 */
using UnityEngine;

public class UI_AccountInfo_Main : MonoBehaviour
{
    /// <summary>
    /// Time of the last Facebook click that was acted on; it drives a one-second click throttle.
    /// </summary>
    public static float m_fclicktime=0.0f;
    /// <summary>
    /// Set by SetMainPortraitImg to the ID of the row that was shown.
    /// </summary>
    public static int CurImgID = 0;
	public int GetCurImgID()
	{
		return CurImgID;
	}
    public UI_Window_AccountInfo accountInfo;
    [SerializeField]
    public UITexture texture_Main;
    [SerializeField]
    private UILabel label_NickName;
    [SerializeField]
    private UILabel label_TeamLv;
    [SerializeField]
    private UILabel label_TeamExp;
    [SerializeField]
    private UILabel label_CharMaxLv;
    [SerializeField]
    private UITexture texture_edge;
    [SerializeField]
    private GameObject[] Fenreto_On;
    [SerializeField]
    private GameObject[] Fenreto_Off;

    [SerializeField]
    private GameObject Google_On;
    [SerializeField]
    private GameObject Google_Off;

    [SerializeField]
    private GameObject[] Facebook_On;
    [SerializeField]
    private GameObject[] Facebook_Off;

    [SerializeField]
    private GameObject Obj_AppleAccount;

	[SerializeField]
	private GameObject Obj_GooleAccount;

    void Start() 
	{
        // Hides the Apple object and shows the Google object. The null checks let either reference
        // stay unassigned.
        if (Obj_AppleAccount != null) {
            Obj_AppleAccount.SetActive(false);
        }

		if( Obj_GooleAccount != null )
		{
			Obj_GooleAccount.SetActive(true);
		}
    }

    public void Refresh() 
	{
		if( PlayerData.gPlayerData == null )
		{
			Debug.LogError( "UI_Window_AccountInfo -> Refresh() : PlayerData.gPlayerData is Null" );
			return ;
		}

		NetworkData.PlayerInfo _player = PlayerData.gPlayerData.PlayerInfo;

		label_NickName.text	= _player.AccountName;

		//팀레벨은 무조건 EXP 판정으로 한다.
		GDS_ClientDefine.GDS_TeamLevel tLv = GameDB.GetInstance().FindTeamLevelByCrrExp( _player.AccountExp );
		// This is the row for the level below. At the first level no row exists, so minExp becomes
		// 0.
		GDS_ClientDefine.GDS_TeamLevel pLv = GameDB.GetInstance().FindTeamLevel( tLv.Lv - 1 );

		label_TeamLv.text	= tLv.Lv.ToString();

		// Exp is shown as progress within the current level. With a previous ReqExp of 100, a
		// current ReqExp of 250 and AccountExp of 180, this gives 80 and 150, shown as "80/150";
		// exp above MaxExp is capped.
		int minExp		= (pLv == null ) ? 0 : pLv.ReqExp;
		int exp			= _player.AccountExp - minExp;
		int MaxExp		= tLv.ReqExp - minExp;
		if(exp > MaxExp)
		{
			exp = MaxExp;
		}

		label_TeamExp.text = string.Format( "{0}/{1}"	, exp, MaxExp );

		//캐릭터 레벨
		int maxCharLv		= 0;
		// Takes the highest level over the non-null slots; the result stays 0 when every slot is
		// empty.
		for(int i = 0; i < PlayerData.gPlayerData.CharacterSlot.Count;i++)
		{
			if(PlayerData.gPlayerData.CharacterSlot[i] == null)
				continue;
			
			var slot			= PlayerData.gPlayerData.CharacterSlot[i];
			var charLv			= GameDB.GetInstance().CalculatePlayerLevel(slot.Exp);

			if( maxCharLv < charLv)
			{
				maxCharLv = charLv;
			}
		}

		label_CharMaxLv.text = maxCharLv.ToString();

		SetMainPortraitImg( PlayerData.gPlayerData.PlayerInfo.MainPortrait_id );
		SetPlayerEdge( PlayerData.gPlayerData.GetPlayerMetafoceLevel() );

		bool bGoogle		= false;
        bool bApple			= false;
		bool bNM			= false;
		bool bBig			= false;

		// A link counts as connected only when its ID is non-null and non-empty.
		bGoogle				= (MonoSingleton<ZENNOBEX_Mist>.instance.GooglePlusID != null) && (MonoSingleton<ZENNOBEX_Mist>.instance.GooglePlusID.Length>0);
        bApple				= (MonoSingleton<ZENNOBEX_Mist>.instance.AppleGameCenterID != null) && (MonoSingleton<ZENNOBEX_Mist>.instance.AppleGameCenterID.Length>0);
		bNM					= (MonoSingleton<ZENNOBEX_Mist>.instance.EMAID != null)&&(MonoSingleton<ZENNOBEX_Mist>.instance.EMAID.Length>0);
		bBig				= (MonoSingleton<ZENNOBEX_Mist>.instance.FacebookID != null)&&(MonoSingleton<ZENNOBEX_Mist>.instance.FacebookID.Length>0);

		Google_On.SetActive( bGoogle );
		Google_Off.SetActive( !bGoogle );

		// Each of the four arrays needs at least two entries, or this loop throws.
		for(int i=0;i< 2;i++)
		{
			Fenreto_On[i].SetActive(bNM);
			Fenreto_Off[i].SetActive(!bNM);

			Facebook_On[i].SetActive(bBig);
			Facebook_Off[i].SetActive(!bBig);
		}
    }

	/// <summary>
	/// Runs every frame so the link markers stay current while the tab is open.
	/// </summary>
	void Update()
	{
		bool bGoogle		= false;
        bool bApple			= false;
		bool bNM			= false;
		bool bBig			= false;

		bGoogle				= (MonoSingleton<ZENNOBEX_Mist>.instance.GooglePlusID != null) && (MonoSingleton<ZENNOBEX_Mist>.instance.GooglePlusID.Length>0);
        bApple				= (MonoSingleton<ZENNOBEX_Mist>.instance.AppleGameCenterID != null) && (MonoSingleton<ZENNOBEX_Mist>.instance.AppleGameCenterID.Length>0);
		bNM					= (MonoSingleton<ZENNOBEX_Mist>.instance.EMAID != null)&&(MonoSingleton<ZENNOBEX_Mist>.instance.EMAID.Length>0);
		bBig				= (MonoSingleton<ZENNOBEX_Mist>.instance.FacebookID != null)&&(MonoSingleton<ZENNOBEX_Mist>.instance.FacebookID.Length>0);

		Google_On.SetActive( bGoogle );
		Google_Off.SetActive( !bGoogle );

		for(int i=0;i< 2;i++)
		{
			Fenreto_On[i].SetActive(bNM);
			Fenreto_Off[i].SetActive(!bNM);

			Facebook_On[i].SetActive(bBig);
			Facebook_Off[i].SetActive(!bBig);
		}
	}

	public void Connect_GooglePlus()
	{
		if((MonoSingleton<ZENNOBEX_Mist>.instance.GooglePlusID != null)&&(MonoSingleton<ZENNOBEX_Mist>.instance.GooglePlusID.Length>0))
		{
			MonoSingleton<ZENNOBEX_Mist>.instance.DisConnect_GooglePlus();
		}
		else
		{
			MonoSingleton<ZENNOBEX_Mist>.instance.Connect_GooglePlus(null);
		}
	}

	public void Connect_AppleGameCenter()
	{
		if((MonoSingleton<ZENNOBEX_Mist>.instance.AppleGameCenterID != null)&&(MonoSingleton<ZENNOBEX_Mist>.instance.AppleGameCenterID.Length>0))
		{
			MonoSingleton<ZENNOBEX_Mist>.instance.DisConnect_AppleGameCenter();
		}
		else
		{
			MonoSingleton<ZENNOBEX_Mist>.instance.Connect_AppleGameCenter(null);
		}
	}

	public void Connect_EveryFenreto()
	{
		if((MonoSingleton<ZENNOBEX_Mist>.instance.EMAID != null)&&(MonoSingleton<ZENNOBEX_Mist>.instance.EMAID.Length>0))
		{
			MonoSingleton<ZENNOBEX_Mist>.instance.DisConnect_EveryFenreto();
		}
		else
		{
			MonoSingleton<ZENNOBEX_Mist>.instance.Connect_EveryFenreto(null);
		}
	}

	public void Connect_Facebook()
	{
        // Clicks within 1.0 s of the last accepted click are dropped. If the last click was at
        // 10.0, a click at 10.6 returns here and a click at 11.0 goes ahead. The timestamp is
        // taken before connecting or disconnecting.
        if (Time.time < m_fclicktime + 1.0f)
        {
            Debug.Log("--tobin : acc : UI_Account : Connect_Facebook too fast just return.");
            return;
        }
        m_fclicktime = Time.time;

		if((MonoSingleton<ZENNOBEX_Mist>.instance.FacebookID != null)&&(MonoSingleton<ZENNOBEX_Mist>.instance.FacebookID.Length>0))
		{
			MonoSingleton<ZENNOBEX_Mist>.instance.DisConnect_Facebook();
		}
		else
		{
			MonoSingleton<ZENNOBEX_Mist>.instance.Connect_Facebook(null);
		}
	}

	public void Account_Reset()
	{
		MonoSingleton<ZENNOBEX_Mist>.instance.Account_Reset_for_DisConnect();
	}

	private void SetMainPortraitImg( int ImgID )
	{
		GDS_ClientDefine.GDS_MainPortrait data = GameDB.GetInstance().FindMainPortrait( ImgID );
		// The texture is found by the row's ImageName, and CurImgID takes the row's ID, which
		// GetCurImgID returns.
		texture_Main.mainTexture = MonoSingleton<UI_Manager>.instance.BundleDataManager.GetBundleUITexture(  data.ImageName );
        
        CurImgID = data.ID;
    }

    private void SetPlayerEdge(int metaLevel)
    {
        texture_edge.gameObject.SetActive(true);
		// The frame texture name comes from the meta level via UI_Helper.GetMetaFrame.
		texture_edge.mainTexture = MonoSingleton<UI_Manager>.instance.BundleDataManager.GetBundleUITexture(  UI_Helper.GetMetaFrame(metaLevel) );
    }

}
