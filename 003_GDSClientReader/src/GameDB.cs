/*
 * Loads the game's data tables from binary resources into reader managers, builds lookup indexes
 * over them, and answers queries for the rest of the client. GetInstance creates one shared GameDB
 * and runs Initialize. Each of its Init_ methods calls LoadManager, which pulls bytes through
 * DataLoadManager and feeds them to a manager's LoadDataFromMemory, then derives sorted lists and
 * dictionaries from the loaded rows. Init_Constance runs first because stage and cutscene setup
 * read values it stores, such as CurrentLastAct and StagesForPlayerCreation. A table that fails to
 * load is logged and left empty, and most lookups answer a miss with null, 0 or -1 rather than
 * throwing.
 */
using UnityEngine;
using System.Collections.Generic;

using GDS_ClientDefine;
using GDS_ClientReader;

public class GameDB
{
	/// <summary>
	/// Of these limits, PlayerMaxLv bounds the player level lookups below. PlayerActiveSkillMaxLv
	/// and UserPassiveSkillGetLevel set how many levels CheckPlayerLevelUpSkill expects for each
	/// skill effect.
	/// </summary>
	public const int ItemMaxPowerup = 10;
	public const int ItemMaxStackCount = 99;
	public const int PlayerMaxLv = 60;
	public const int PlayerActiveSkillMaxLv = 15;
	public const int UserPassiveSkillMaxLv = 30;
	public const int UserPassiveSkillGetLevel = 2;

	/// <summary>
	/// Holds the single loaded database. It is null until GetInstance first runs, and null again
	/// after Clear, which makes the next GetInstance reload every table.
	/// </summary>
	protected static GameDB gInstance = null;

	/// <summary>
	/// Chat word lists built by Init_ChatFilter: the slang array holds lowercased whole-word
	/// entries and the reserved array holds lowercased partial entries. Each count is set together
	/// with its array, and both counts start at 0, so the chat filters check nothing before
	/// initialization.
	/// </summary>
	private string[] m_slangChat_array;
	private int m_slangChat_array_count = 0;
	private string[] m_reservedChat_array;
	private int m_reservedChat_array_count = 0;

	// Sort Combo Info
	private Dictionary<GDE_ClassType, Dictionary<int, List<GDS_PlayerCombo>>> dic_ClassComboLvInfo; // Player Combo.. 

	public GameDB()
	{
	}

	#region Singleton Methods
	/// <summary>
	/// Creates the instance lazily and runs Initialize before returning it, so the first call pays
	/// for loading every table and later calls reuse the same data.
	/// </summary>
	static public GameDB GetInstance()
	{
		if( gInstance == null )
		{
			gInstance = new GameDB();
			gInstance.Initialize();
		}
		return gInstance;
	}

	/// <summary>
	/// Drops only the static reference; code still holding the old instance keeps its already
	/// loaded data.
	/// </summary>
	static public void Clear()
	{
		gInstance = null;
	}

	/// <summary>
	/// Reads the named resource and hands the bytes to the reader manager. A null result is logged,
	/// returns false and leaves the manager's table empty. Every caller in this class ignores the
	/// result, so a failed table shows up later as null or default lookups.
	/// </summary>
	private bool LoadManager( GDS_ManagerReader Mgr, string resFile )
	{
		byte[] resData = LoadToMemory( resFile );
		if( resData != null )
		{
			Mgr.LoadDataFromMemory( resData );
			return true;
		}
		GameDB.LogError( "GameDB Error ==> " + resFile );
		return false;
	}

	static public void LogError( string msg )
	{
		Debug.LogError( msg );
	}

	/// <summary>
	/// Order matters here: Init_Constance runs first because Init_Stage reads CurrentLastAct to
	/// filter story acts and to find the last stage, and it also fills StagesForPlayerCreation,
	/// which the cutscene helpers read. Init_TimeConTainer is not part of this sequence.
	/// </summary>
	public void Initialize()
	{
		Init_Constance();
		Init_Stage();
		Init_Item();
		Init_Player();
		Init_Skill();
		Init_Combo();
		Init_Monster();
		Init_Drop();

		Init_Shop();
        
		Init_Battery();
		Init_Duel();
		Init_TrainCenter();
		Init_Challenge();
		Init_MetaForce();
		Init_TeamLevel();
		Init_Mission();
		Init_DailyLoginReward();
		Init_OpenContents();
		Init_Tutorial();

        Init_Filter();
		Init_ChatFilter();

		// Client Only..
		Init_Cutscene();
		Init_ClientOnly();

		// Additional Data Table..
		Init_MainPortrait();

	}
	#endregion

	#region Util
	/// <summary>
	/// Table probabilities are stored in thousandths; for example 250 becomes 0.25f and 1000
	/// becomes 1.0f.
	/// </summary>
	public static float Convert_DB_Probability( int DB_Prob )
	{
		return (float)DB_Prob * 0.001f;
	}
	
	/// <summary>
	/// Fetches raw bytes through DataLoadManager. A null or empty result is logged but still
	/// returned, and LoadManager rejects only null, so an empty array still reaches the reader.
	/// </summary>
	byte[] LoadToMemory( string resourcefile )
	{
		byte[] bytes = MonoSingleton<DataLoadManager>.instance.LoadGameData_Bytes( resourcefile );
		if( bytes == null || bytes.Length <= 0 )
		{
			GameDB.LogError( "GameDataBytes Load Error!!!" );
		}
		return bytes;
	}
	#endregion

	#region Battery

	public GDS_BatteryMgr DB_Battery = new GDS_BatteryMgr();

	/// <summary>
	/// Keyed by battery type, so each type maps to a single record.
	/// </summary>
	private Dictionary<GDE_BatteryType, GDS_Battery> DB_BatteryDic = new Dictionary<GDE_BatteryType, GDS_Battery>();

	public void Init_Battery()
	{
		LoadManager( DB_Battery, "Battery" );
		SortBatteryDB();
	}

	/// <summary>
	/// Keeps the first record of each battery type in DataList enumeration order; later records of
	/// the same type are ignored.
	/// </summary>
	void SortBatteryDB()
	{
		foreach(KeyValuePair<int,GDS_Battery> _battery in DB_Battery.DataList)
		{
			if( !DB_BatteryDic.ContainsKey(_battery.Value.Type ))
			{
				DB_BatteryDic.Add(_battery.Value.Type,_battery.Value);
			}
		}
	}

	/// <summary>
	/// Returns null when no battery record of that type was loaded.
	/// </summary>
	public GDS_Battery FindBattery(GDE_BatteryType type)
	{
		if( DB_BatteryDic.ContainsKey(type))
		{
			return DB_BatteryDic[type];
		}
		return null;
	}

	#endregion

	#region Challenge

	/// <summary>
	/// Set from the constant table in Init_Constance; it is -1 when the key is missing.
	/// </summary>
	public int ChallengeBatteryCost
	{
		get;
		private set;
	}

	public GDS_ChallengeRewardMgr DB_ChallengeReward = new GDS_ChallengeRewardMgr();

	private Dictionary<GDE_Challenge, GDS_ChallengeReward> DB_ChallengeDic = new Dictionary<GDE_Challenge, GDS_ChallengeReward>();

	public void Init_Challenge()
	{
		LoadManager( DB_ChallengeReward, "ChallengeReward" );
		SortChallengeRewardDB();
	}

	/// <summary>
	/// Same first-record-wins grouping as the battery table, keyed by ModeType.
	/// </summary>
	void SortChallengeRewardDB()
	{
		foreach (KeyValuePair<int,GDS_ChallengeReward> _challenge in DB_ChallengeReward.DataList)
		{
			if( !DB_ChallengeDic.ContainsKey( _challenge.Value.ModeType ) )
			{
				DB_ChallengeDic.Add(_challenge.Value.ModeType,_challenge.Value);
			}
		}
	}

	public GDS_ChallengeReward FindChallengeReward( GDE_Challenge type)
	{
		if( DB_ChallengeDic.ContainsKey( type ) )
		{
			return DB_ChallengeDic[type];
		}
		return null;
	}

	#endregion

	#region Chatting
	/// <summary>
	/// Splits the chat filtering table by its Partial_ flag and lowercases every word, so matching
	/// against lowercased input in IsNeedChatFilter and ChangeChatFilter ignores case. Partial
	/// words go to the reserved array and whole words to the slang array.
	/// </summary>
	void Init_ChatFilter()
	{
		GDS_Word_ChatFilteringMgr WordMgr = new GDS_Word_ChatFilteringMgr();
		LoadManager( WordMgr, "Word_ChatFiltering" );
		
		List<string> listPartialWords = new List<string>();
		List<string> listDefiniteWords = new List<string>();
		
		foreach( var element in WordMgr.DataList )
		{
			if( element.Value.Partial_ )
				listPartialWords.Add( element.Value.Words.ToLower() );
			else
				listDefiniteWords.Add( element.Value.Words.ToLower() );
		}

		m_slangChat_array = listDefiniteWords.ToArray();
		m_slangChat_array_count = listDefiniteWords.Count;
		m_reservedChat_array = listPartialWords.ToArray();
		m_reservedChat_array_count = listPartialWords.Count;
	}

	/// <summary>
	/// Lowercases the input, then reports true if any partial word appears anywhere inside it, or
	/// if the whole input equals a whole word. For example, with partial word bad, SoBadly matches;
	/// a whole word fool matches only Fool or fool, not fools.
	/// </summary>
	public bool IsNeedChatFilter( string _word )
	{
		_word = _word.ToLower();
		for(int i = 0; i < m_reservedChat_array_count; ++i )
		{
			if( _word.Contains(m_reservedChat_array[i]) )
				return true;
		}
		
		for( int i = 0; i < m_slangChat_array_count; ++i )
		{
			if( string.Equals( m_slangChat_array[i], _word ) )
				return true;
		}
		
		return false;
	}

	/// <summary>
	/// Masks only partial words; whole words are left as they are. Replacement runs on a lowercased
	/// copy, and original characters are then copied back wherever the position is not a star and
	/// the original was an ASCII uppercase letter, which restores case.
	/// </summary>
	public string ChangeChatFilter( string _word )
	{
		string _temp_original = _word;
		string _temp_lower = _word.ToLower();
		
		for(int i = 0; i < m_reservedChat_array_count; ++i )
		{
			if( _temp_lower.Contains(m_reservedChat_array[i]) )
			{
				// Each match becomes a run of stars of equal length, so positions in the lowered
				// copy still line up with the original. Example: original BadWord with partial
				// word bad is lowered to badword, becomes ***word, and the loop below restores W
				// to give ***Word.
				_temp_lower = _temp_lower.Replace(m_reservedChat_array[i], GetStar(m_reservedChat_array[i]));
			}
		}
		
		// Only ASCII A to Z is restored; other letters stay in their lowercased form, and a star
		// always stays a star.
		char[] _temp_chars = _temp_lower.ToCharArray();
		for(int i = 0; i < _temp_original.Length && i < _temp_chars.Length; i++ )
		{
			if( _temp_chars[i] != '*' && IsUpper(_temp_original[i]) )
				_temp_chars[i] = _temp_original[i];
		}

		return new string(_temp_chars);
	}

	/// <summary>
	/// Builds one star per character of the word; a five-letter word gives five stars.
	/// </summary>
	string GetStar( string _banWord )
	{
		string _convert = string.Empty;
		string _star = "*";
		
		for(int i = 0; i < _banWord.Length; i++ )
		{
			_convert += _star;
		}
		
		return _convert;
	}

	/// <summary>
	/// True only for the ASCII codes 65 to 90, that is 'A' to 'Z'.
	/// </summary>
	bool IsUpper( char c )
	{
		return 64 < c && 91 > c ? true : false;
	}

	#endregion

	#region Client Only Data..
	public GDS_PlayerHitMgr DB_PlayerHit = new GDS_PlayerHitMgr();
	/// <summary>
	/// Hit records grouped by animation name; MakeSortedPlayerHit fills it and sorts each bag by
	/// HitNo.
	/// </summary>
	public Dictionary<string, HitInfoBag> _Sorted_PlayerHit = new Dictionary<string, HitInfoBag>();
	void Init_ClientOnly()
	{
		LoadManager( DB_PlayerHit, "PlayerHit" );
		MakeSortedPlayerHit();
	}

	/// <summary>
	/// Puts every PlayerHit record into one bag per AniName, creating the bag the first time a name
	/// appears. Each bag is sorted only after all records are added, so a bag ends up in ascending
	/// HitNo order.
	/// </summary>
	public void MakeSortedPlayerHit()
	{
		foreach( KeyValuePair<int, GDS_PlayerHit> kv in DB_PlayerHit.DataList )
		{
			HitInfoBag bag = null;
			if( _Sorted_PlayerHit.ContainsKey( kv.Value.AniName ) == false )
			{
				bag = new HitInfoBag();
				_Sorted_PlayerHit.Add( kv.Value.AniName, bag );
			}
			else
			{
				bag = _Sorted_PlayerHit[ kv.Value.AniName ];
			}
			bag.AddHitInfo( kv.Value );
		}

		foreach( KeyValuePair<string, HitInfoBag> kv in _Sorted_PlayerHit )
		{
			kv.Value.SortHitInfos();
		}
	}

	/// <summary>
	/// Ordered collection of hit records that share one animation name; index positions refer to
	/// the sorted order.
	/// </summary>
	public class HitInfoBag
	{
		public List<GDS_PlayerHit> HitInfos = new List<GDS_PlayerHit>();
		public HitInfoBag()
		{
		}

		public void AddHitInfo( GDS_PlayerHit hitinfo )
		{
			HitInfos.Add( hitinfo );
		}

		/// <summary>
		/// Returns null for any index outside 0 to Count-1 instead of throwing.
		/// </summary>
		public GDS_PlayerHit GetHitInfo( int Idx )
		{
			if( Idx < 0 || Idx >= HitInfos.Count ) return null;
			return HitInfos[ Idx ];
		}

		public void SortHitInfos()
		{
			HitInfos.Sort( SortByHitNo );
		}

		/// <summary>
		/// Ascending comparison, so HitNo 1 comes before 2; records with equal HitNo have no fixed
		/// order, because List.Sort is unstable.
		/// </summary>
		public static int SortByHitNo( GDS_PlayerHit a, GDS_PlayerHit b )
		{
			return a.HitNo.CompareTo( b.HitNo );
		}
	}

	/// <summary>
	/// Returns the whole bag for an animation, or null when no hit record used that name.
	/// </summary>
	public HitInfoBag FindPlayerHit( string Aniname )
	{
		if( _Sorted_PlayerHit.ContainsKey( Aniname ) == false ) return null;
		return _Sorted_PlayerHit[Aniname];
	}

	#endregion

	#region Combo

	public GDS_PlayerComboMgr DB_PlayerCombo = new GDS_PlayerComboMgr();
	
	/// <summary>
	/// Copy of the combo table keyed and enumerated in ascending ID order, so every combo query
	/// below returns results in ID order.
	/// </summary>
	private SortedDictionary<int, GDS_PlayerCombo> SD_PlayerCombo = new SortedDictionary<int, GDS_PlayerCombo>();
	
	/// <summary>
	/// SortComboList must run before Init_ClassComboLvInfo, which reads SD_PlayerCombo.
	/// </summary>
	void Init_Combo()
	{
		LoadManager( DB_PlayerCombo, "PlayerCombo" );
		SortComboList();
		Init_ClassComboLvInfo();
	}

	/// <summary>
	/// Builds a two-level index: class type, then required level, then the combos for that pair in
	/// ascending ID order. For example, two Striker combos with Req_Lv 5 end up in one list under
	/// Striker and 5.
	/// </summary>
	void Init_ClassComboLvInfo()
	{
		dic_ClassComboLvInfo = new Dictionary<GDE_ClassType, Dictionary<int, List<GDS_PlayerCombo>>>();
		foreach( KeyValuePair<int, GDS_PlayerCombo> kv in SD_PlayerCombo )
		{
			GDS_PlayerCombo combo_info = kv.Value;

			Dictionary<int, List<GDS_PlayerCombo>> lvInfo = null;
			if( dic_ClassComboLvInfo.ContainsKey( combo_info.ClassType ) )
			{
				lvInfo = dic_ClassComboLvInfo[combo_info.ClassType];
			}
			else
			{
				lvInfo = new Dictionary<int, List<GDS_PlayerCombo>>();
				dic_ClassComboLvInfo.Add( combo_info.ClassType, lvInfo );
			}

			List<GDS_PlayerCombo> comboList = null;
			if( lvInfo.ContainsKey( combo_info.Req_Lv ) )
			{
				comboList = lvInfo[combo_info.Req_Lv];
			}
			else
			{
				comboList = new List<GDS_PlayerCombo>();
				lvInfo.Add( combo_info.Req_Lv, comboList );
			}
			comboList.Add( combo_info );
		}
	}

	/// <summary>
	/// Linear scan by Name; the first match in ascending key order wins, and null means there is
	/// none.
	/// </summary>
	public GDS_PlayerCombo FindPlayerCombo( string combo_skill_name )
	{
		foreach( KeyValuePair<int, GDS_PlayerCombo> kv in SD_PlayerCombo )
		{
			if( kv.Value.Name == combo_skill_name )
			{
				return kv.Value;
			}
		}
		return null;
	}

	/// <summary>
	/// Scans the values for a matching ID field rather than looking up the table key; null when
	/// none match.
	/// </summary>
	public GDS_PlayerCombo FindPlayerCombo( int combo_id )
	{
		foreach( KeyValuePair<int, GDS_PlayerCombo> kv in SD_PlayerCombo )
		{
			if( kv.Value.ID == combo_id )
			{
				return kv.Value;
			}
		}
		return null;
	}

	/// <summary>
	/// Clears the caller's list and refills it with that class's combos in ascending ID order.
	/// </summary>
	public void FindClassComboList( ref List<GDS_PlayerCombo> rComboList, GDE_ClassType class_type )
	{
		rComboList.Clear();
		foreach( KeyValuePair<int, GDS_PlayerCombo> kv in SD_PlayerCombo )
		{
			if( kv.Value.ClassType == class_type )
			{
				rComboList.Add( kv.Value );
			}
		}
	}

	/// <summary>
	/// Returns the cached list itself, so a caller that changes it changes the index. Returns null
	/// when the class or the level has no combos.
	/// </summary>
	public List<GDS_PlayerCombo> FindComboList_ByLv( GDE_ClassType classType, int lv )
	{
		if( dic_ClassComboLvInfo.ContainsKey( classType ) == false ) return null;

		Dictionary<int, List<GDS_PlayerCombo>> lvInfo = dic_ClassComboLvInfo[classType];
		if( lvInfo.ContainsKey( lv ) == false ) return null;

		return lvInfo[lv];
	}

	/// <summary>
	/// Copies each record under its table key into the sorted dictionary; the combo lookups above
	/// then read this sorted copy.
	/// </summary>
	private void SortComboList()
	{
		foreach( KeyValuePair<int, GDS_PlayerCombo> kv in DB_PlayerCombo.DataList )
		{
			SD_PlayerCombo.Add( kv.Key, kv.Value );
		}
	}

	#endregion

	#region Constance

	public GDS_ConstanceMgr DB_Constance = new GDS_ConstanceMgr();
	public int DuelMatchCount
	{
		get;
		private set;
	}
	public int DuelStartTime
	{
		get;
		private set;
	}
	public int BatteryMaxCount
	{
		get;
		private set;
	}
	public int BatteryChargeTime
	{
		get;
		private set;
	}
	public int BatteryLimit
	{
		get;
		private set;
	}
	public int SpecialBatteryMaxCount
	{
		get;
		private set;
	}
	public int SpecialBatteryChargeTime
	{
		get;
		private set;
	}
	public int SpecialBatteryLimit
	{
		get;
		private set;
	}
	public int ContentsDailyResetTime {
		get;
		private set;
	}
	public int RollingUseStamina {
		get;
		private set;
	}
	public int RollingCoolTime {
		get;
		private set;
	}
	public int RivivalInvincibleTime {
		get;
		private set;
		
	}
	public int StartPlayerGold
	{
		get;
		private set;
	}
	public int StartPlayerGem
	{
		get;
		private set;
	}
	public int StartPlayerTicket
	{
		get;
		private set;
	}
	public int TimeAttackLimitSec
	{
		get;
		private set;
	}
	public int TrainTicketMax
	{
		get;
		private set;
	}
	public int TrainTicketResetNum
	{
		get;
		private set;
	}
	public int TrainTicketCost
	{
		get;
		private set;
	}
	public int TrainTicketResetGem
	{
		get;
		private set;
	}
	public int RevivalGem
	{
		get;
		private set;
	}
	public int RewardSelectGem
	{
		get;
		private set;
	}
	public int DuelDailyEnterMaxCount
	{
		get;
		private set;
	}
	public int TimeAttackDailyEnterMaxCount
	{
		get;
		private set;
	}
	public int SoloRaidDailyEnterMaxCount
	{
		get;
		private set;
	}
	public int ChallengeShopResetCost
	{
		get;
		private set;
	}
	public int ComboPointMax
	{
		get;
		private set;
	}
	public int ComboMessageCount1
	{
		get;
		private set;
	}
	public int ComboMessageCount2
	{
		get;
		private set;
	}
	public int ComboMessageCount3
	{
		get;
		private set;
	}
	public int ComboMessageCount4
	{
		get;
		private set;
	}
	public int AutoSpeed
	{
		get;
		private set;
	}
	public int GiftFriendPoint
	{
		get;
		private set;
	}
	public int EarlyTutorialStep
	{
		get;
		private set;
	}
	public int SpecialOfferInterval
	{
		get;
		private set;
	}
	public int SpecialOfferInitItme
	{
		get;
		private set;
	}
	public int CurrentLastAct
	{
		get;
		private set;
	}
	public int NowVersiontLastAct
	{
		get;
		private set;
	}

	/// <summary>
	/// Reads each setting by key string through FindConstance, so any key missing from the table
	/// gives -1 instead of a failure. The special battery values and NowVersiontLastAct are set
	/// here in code, not read from the table.
	/// </summary>
	void Init_Constance()
	{
		LoadManager( DB_Constance, "Constance" );

		ChallengeBatteryCost = FindConstance( "ChallengeBatteryCost" );
		DuelMatchCount = FindConstance( "DuelMatchCount" );
		DuelStartTime = FindConstance( "DuelStartTime" );

		BatteryMaxCount = FindConstance( "BatteryMaxCount" );
		// The property and the table key differ here: BatteryChargeTime comes from the BatteryTime
		// row.
		BatteryChargeTime = FindConstance( "BatteryTime" );
		BatteryLimit = FindConstance( "BatteryLimit" );

		SpecialBatteryMaxCount = 20;
		SpecialBatteryChargeTime = 120;
		SpecialBatteryLimit = 255;

		ContentsDailyResetTime = FindConstance( "ContentsDailyResetTime" );
		StartPlayerGold = FindConstance( "StartPlayerGold" );
		StartPlayerGem = FindConstance( "StartPlayerGem" );
		StartPlayerTicket = FindConstance( "StartPlayerTicket" );
		NowVersiontLastAct = 701;
		CurrentLastAct = FindConstance("CurrentLastAct");
		
		// Each entry of StagesForPlayerCreation is replaced only when its constant exists;
		// otherwise it keeps the array default of 0.
		if (FindConstance("CharacterGet2") != -1)
			StagesForPlayerCreation [0] = FindConstance ("CharacterGet2");

		if (FindConstance("CharacterGet3") != -1)
			StagesForPlayerCreation [1] = FindConstance ("CharacterGet3");

		TimeAttackLimitSec = FindConstance( "TimeAttackLimitSec" );
		TrainTicketMax = FindConstance( "TrainTicketMax" );
		TrainTicketResetNum = FindConstance( "TrainTicketResetNum" );
		TrainTicketCost = FindConstance( "TrainTicketCost" );
		TrainTicketResetGem = FindConstance( "TrainTicketResetGem" );
		RollingUseStamina = FindConstance( "RollingUseStamina" );
		RollingCoolTime = FindConstance( "RollingCoolTime" );
		RivivalInvincibleTime = FindConstance( "RivivalInvincibleTime" );
		RevivalGem = FindConstance( "RevivalGem" );
		RewardSelectGem = FindConstance( "RewardSelectGem" );
		DuelDailyEnterMaxCount = FindConstance( "DuelDailyEnterMaxCount" );
		TimeAttackDailyEnterMaxCount = FindConstance( "TimeAttackDailyEnterMaxCount" );
		SoloRaidDailyEnterMaxCount = FindConstance( "SoloRaidDailyEnterMaxCount" );
		ChallengeShopResetCost= FindConstance( "ChallengeShopResetCost" );
		ComboPointMax = FindConstance( "ComboPointMax" );
		ComboMessageCount1 = FindConstance( "ComboMessageCount1" );
		ComboMessageCount2 = FindConstance( "ComboMessageCount2" );
		ComboMessageCount3 = FindConstance( "ComboMessageCount3" );
		ComboMessageCount4 = FindConstance( "ComboMessageCount4" );
		AutoSpeed = FindConstance( "AutoSpeed" );
		GiftFriendPoint = FindConstance( "GiftFriendPoint" );
		EarlyTutorialStep = FindConstance( "EarlyTutorialStep");
		// SpecialOfferInitItme is read from the SpecialOfferBaseTime row.
		SpecialOfferInitItme = FindConstance( "SpecialOfferBaseTime" );
		SpecialOfferInterval = FindConstance( "SpecialOfferInterval" );
		
	}
	
	/// <summary>
	/// Linear search over the constant rows by KeyString using ordinal string equality; the first
	/// match wins. -1 marks a missing key, which callers cannot tell apart from a stored value of
	/// -1.
	/// </summary>
	public int FindConstance(string key)
	{
		foreach(KeyValuePair<int,GDS_Constance> kv in DB_Constance.DataList)
		{
			if( kv.Value.KeyString == key)
			{
				return kv.Value.Val;
			}
		}
		return -1;
	}
	#endregion 


	#region Cutscene
	public GDS_CutSceneMgr DB_Cutscene = new GDS_CutSceneMgr();

	/// <summary>
	/// Two stage IDs taken from the CharacterGet2 and CharacterGet3 constants, at index 0 and 1
	/// respectively.
	/// </summary>
	int[] StagesForPlayerCreation = new int[2];

	/// <summary>
	/// Unfilled entries stay 0, so a stageid of 0 also matches when either constant is missing.
	/// </summary>
	public bool IsPlayerCreationStage( int stageid )
	{
		foreach (int stage in StagesForPlayerCreation)
			if (stage == stageid)
				return true;

		return false;
	}

	/// <summary>
	/// Returns 0 for the CharacterGet2 stage, 1 for the CharacterGet3 stage and -1 otherwise; if
	/// both entries hold the same stage, 0 wins.
	/// </summary>
	public int GetStageIndex( int stage )
	{
		for (int i = 0; i < StagesForPlayerCreation.Length; i++)
		{
			if (StagesForPlayerCreation [i] == stage)
				return i;
		}

		return -1;
	}

	void Init_Cutscene()
	{
		LoadManager( DB_Cutscene, "CutScene" );
	}

    /// <summary>
    /// Clears Cutscenes, then adds each cutscene that meets three tests: its PatternID_1 equals
    /// iStage, its MainClass is None or the class of the slot 0 character, and, when CheckRefeat is
    /// true, its Repeat flag is set. bHasEventType is only ever set to true and never cleared, so
    /// callers must reset it before the call.
    /// </summary>
    public void FindStageCutsceneList(ref List<GDS_CutScene> Cutscenes, int iStage, ref bool bHasEventType, bool CheckRefeat = true)
    {
        Cutscenes.Clear();

        // Treats the slot 0 character's ID as a class value; the cast maps the number directly
        // onto GDE_ClassType.
        GDE_ClassType MainType = (GDE_ClassType)PlayerData.gPlayerData.CharacterSlot_FindCharacter_BySlot(0).CharacterID;

        foreach (KeyValuePair<int, GDS_CutScene> _cutscene in DB_Cutscene.DataList)
        {
            GDE_ClassType CutsceneType = _cutscene.Value.MainClass;
            if (CutsceneType != GDE_ClassType.GDE_Class_None && CutsceneType != MainType)
            {
                continue;
            }

            if (CheckRefeat && false == _cutscene.Value.Repeat)
            {
                continue;
            }

            if (_cutscene.Value.PatternID_1 == iStage)
            {
                Cutscenes.Add(_cutscene.Value);
                if (_cutscene.Value.Pattern == 2)
                {
                    bHasEventType = true;
                }
            }
        }
    }
	#endregion

	#region DailyLogin Reward
	public void Init_DailyLoginReward()
	{
		LoadManager( DB_DailyLoginMgr, "DailyLogin" );
		SortDailyLogin();
	}

	/// <summary>
	/// Direct lookup by table key; null when absent.
	/// </summary>
	public GDS_DailyLogin Find_DailyLoginInfo( int dailylogin_id )
	{
		if( DB_DailyLoginMgr.DataList.ContainsKey( dailylogin_id ) )
		{
			return DB_DailyLoginMgr.DataList[dailylogin_id];
		}
		
		return null;
	}

	public GDS_DailyLoginMgr DB_DailyLoginMgr = new GDS_DailyLoginMgr();

	/// <summary>
	/// Splits the daily login rows into three tables by TableType, and each row keeps its original
	/// key. Rows of any other type are dropped.
	/// </summary>
	void SortDailyLogin()
	{
		foreach( KeyValuePair<int, GDS_DailyLogin> _loginData in DB_DailyLoginMgr.DataList )
		{
			switch( _loginData.Value.TableType )
			{
			case GDE_DailyLogin.GDE_DailyLogin_New:
				if( !dicNewDailyLogin.ContainsKey( _loginData.Key ) )
				{
					dicNewDailyLogin.Add(_loginData.Key, _loginData.Value );
				}
				break;
			case GDE_DailyLogin.GDE_DailyLogin_Normal:
				if( !dicNormalDailyLogin.ContainsKey( _loginData.Key ) )
				{
					dicNormalDailyLogin.Add(_loginData.Key, _loginData.Value);
				}
				break;
			case GDE_DailyLogin.GDE_DailyLogin_Return:
				if( !dicReturnDailyLogin.ContainsKey( _loginData.Key ) )
				{
					dicReturnDailyLogin.Add(_loginData.Key, _loginData.Value);
				}
				break;
			}
		}
	}
	
	private Dictionary<int,GDS_DailyLogin> dicNormalDailyLogin = new Dictionary<int,GDS_DailyLogin>();
	private Dictionary<int,GDS_DailyLogin> dicNewDailyLogin = new Dictionary<int,GDS_DailyLogin>();
	private Dictionary<int,GDS_DailyLogin> dicReturnDailyLogin = new Dictionary<int,GDS_DailyLogin>();

	/// <summary>
	/// Returns the internal dictionary itself, not a copy; any other type gives null.
	/// </summary>
	public Dictionary<int,GDS_DailyLogin> GetFindDailyLoginInfo( GDE_DailyLogin type )
	{
		switch( type )
		{
		case GDE_DailyLogin.GDE_DailyLogin_New: 		return dicNewDailyLogin;
		case GDE_DailyLogin.GDE_DailyLogin_Normal:		return dicNormalDailyLogin;
		case GDE_DailyLogin.GDE_DailyLogin_Return:		return dicReturnDailyLogin;
		}
		return null;
	}

	#endregion

	#region Drop
	public GDS_StageDropMgr DB_StageDrop = new GDS_StageDropMgr();
	public GDS_AddDropMgr DB_AddDrop = new GDS_AddDropMgr();

	public void Init_Drop()
	{
		LoadManager( DB_StageDrop, "StageDrop" );
		LoadManager( DB_AddDrop, "AddDrop" );
	}

	public GDS_StageDrop FindDrop( int DropTableID )
	{
		if( DB_StageDrop.DataList.ContainsKey( DropTableID ) )
		{
			return DB_StageDrop.DataList[DropTableID];
		}
		return null;
	}

	public GDS_AddDrop FindAddDrop(int AddTableID)
	{
		if(DB_AddDrop.DataList.ContainsKey(AddTableID))
		{
			return DB_AddDrop.DataList[AddTableID];
		}
		return null;

	}
	/// <summary>
	/// Collects the five item slots, treating 0 as an empty slot, and resolves each through
	/// FindItem, dropping unknown or repeated items. It then sorts by ItemGrade descending and ID
	/// descending. Returns null when the add-drop row is missing, and an empty list when every slot
	/// is 0 or unresolved.
	/// </summary>
	public List<GDS_Item> FindAddDropItemListById(int addDropId)
	{
		GDS_AddDrop _addDrop = FindAddDrop(addDropId);
		if( _addDrop == null )
			return null;
		
		List<int> itemids = new List<int>();
		if( _addDrop.ItemID_1 != 0 )
			itemids.Add(_addDrop.ItemID_1 );
		if( _addDrop.ItemID_2 != 0 )
			itemids.Add(_addDrop.ItemID_2 );
		if( _addDrop.ItemID_3 != 0 )
			itemids.Add(_addDrop.ItemID_3 );
		if( _addDrop.ItemID_4 != 0 )
			itemids.Add(_addDrop.ItemID_4 );
		if( _addDrop.ItemID_5 != 0 )
			itemids.Add(_addDrop.ItemID_5 );
		
		Dictionary< int, GDS_Item > sortitems = new Dictionary<int, GDS_Item>();
		for( int i = 0; i < itemids.Count; i++ )
		{
			GDS_Item item_db = GameDB.GetInstance().FindItem( itemids[i] );
			if( item_db == null || sortitems.ContainsKey( item_db.ID ) ) continue;

			sortitems.Add( item_db.ID, item_db );
		}

		List<GDS_Item> sortitemlist = new List<GDS_Item>();
		foreach( KeyValuePair<int, GDS_Item> kv in sortitems )
		{
			sortitemlist.Add( kv.Value );
		}

		// Example: items with grade 3 and ID 100, grade 3 and ID 200, and grade 5 and ID 50 come
		// out in the order 50, 200, 100.
		sortitemlist.Sort( (x, y) =>
		{
			if( x.ItemGrade > y.ItemGrade )
				return -1;
			else if( x.ItemGrade < y.ItemGrade )
				return 1;

			// 고유번호 역순
			if( x.ID > y.ID ) return -1;
			else if( x.ID < y.ID ) return 1;

			return 0;
		});

		return sortitemlist;
	}

	#endregion

	#region Duel

	public GDS_DuelMgr DB_Duel = new GDS_DuelMgr();

	private Dictionary<GDE_DuelType, GDS_Duel> DB_SortDuel = new Dictionary<GDE_DuelType, GDS_Duel>();

	public void Init_Duel()
	{
		LoadManager( DB_Duel, "Duel" );
		SortDuelDB();
	}

	/// <summary>
	/// Keeps the first duel record of each DuelType in enumeration order; FindDuel reads this map.
	/// </summary>
	void SortDuelDB()
	{
		foreach (KeyValuePair<int, GDS_Duel> _duel in DB_Duel.DataList) 
		{
			if( !DB_SortDuel.ContainsKey( _duel.Value.DuelType ) )
			{
				DB_SortDuel.Add(_duel.Value.DuelType,_duel.Value);
			}
		}
	}

	public GDS_Duel FindDuel( GDE_DuelType type)
	{
		if( DB_SortDuel.ContainsKey( type ) )
		{
			return DB_SortDuel[type];
		}
		return null;
	}

	#endregion

	#region Filter
	string m_name_valid_pattern = "^[a-zA-Z0-9가-힣]*$"; // a~z, A~Z, 가~힣
	
	/// <summary>
	/// Any of these characters in a word makes IsNeedFiltering return true before the word lists
	/// are checked.
	/// </summary>
	static readonly string m_special_chars = "%!@#$%^&*()?/>.<,:;'\\|}]{[_~`+=-\"";
	static readonly char[] m_special_chars_array = m_special_chars.ToCharArray();
	
	private string[] m_slang_array;
	private int m_slang_array_count = 0;
	private string[] m_reserved_array;
	private int m_reserved_array_count = 0;
	
	/// <summary>
	/// Unlike Init_ChatFilter, words are stored as written, without lowercasing. Whole words go to
	/// m_slang_array and partial words to m_reserved_array.
	/// </summary>
	void Init_Filter()
	{
		GDS_Word_FilteringMgr WordMgr = new GDS_Word_FilteringMgr();
		LoadManager( WordMgr, "Word_Filtering" );
		
		List<string> listPartialWords = new List<string>();
		List<string> listDefiniteWords = new List<string>();
		
		foreach( var element in WordMgr.DataList )
		{
			if( element.Value.Partial_ )
				listPartialWords.Add( element.Value.Words );
			else
				listDefiniteWords.Add( element.Value.Words );
		}
		
		m_slang_array = listDefiniteWords.ToArray();
		m_slang_array_count = listDefiniteWords.Count;
		
		m_reserved_array = listPartialWords.ToArray();
		m_reserved_array_count = listPartialWords.Count;
	}

	/// <summary>
	/// Checks in three steps: special characters, then exact equality with a partial-list word,
	/// then each whole-list word used as a regular expression matched anywhere in the input,
	/// ignoring case. For example, a table entry abc flags the name xABCy, and regex metacharacters
	/// in a table word change what it matches.
	/// </summary>
	public bool IsNeedFiltering( string _word )
	{		
		int idx = _word.IndexOfAny( m_special_chars_array );
		if( idx != -1 ) // 특수문자 포함되면 인스턴스 넘어가자
			return true;
		
		for( int i = 0; i < m_reserved_array_count; ++i )
		{
			if( string.Equals( m_reserved_array[i], _word ) )
				return true;
		}
		
		// using Regex
		for( int i = 0; i < m_slang_array_count; ++i )
		{
			if( System.Text.RegularExpressions.Regex.IsMatch( _word, m_slang_array[i], System.Text.RegularExpressions.RegexOptions.IgnoreCase ) )
				return true;
		}
		
		return false;
	}

	/// <summary>
	/// Uses exact, case-sensitive equality against both lists only, with no special-character,
	/// substring or regex check, so it flags fewer inputs than IsNeedFiltering.
	/// </summary>
	public bool IsNeedFilter( string _word )
	{	
		for( int i = 0; i < m_reserved_array_count; ++i )
		{
			if( string.Equals( m_reserved_array[i], _word ) )
				return true;
		}
		
		for( int i = 0; i < m_slang_array_count; ++i )
		{
			if( string.Equals( m_slang_array[i], _word ) )
				return true;
		}
		
		return false;
	}
	#endregion

	#region Item

	public GDS_ItemMgr DB_Item = new GDS_ItemMgr();
	public GDS_ItemOptionMgr DB_ItemAvil_Main = new GDS_ItemOptionMgr();
	public GDS_ItemSubOptionMgr DB_ItemAvil_Sub = new GDS_ItemSubOptionMgr();
	public GDS_ItemExpMgr DB_ItemExp = new GDS_ItemExpMgr();
    public GDS_ItemUpgradeMgr DB_ItemUpgrade = new GDS_ItemUpgradeMgr();
    /// <summary>
    /// Level and price calculator built from DB_ItemExp in Init_Item; every item level helper below
    /// passes it the item's ItemExpID.
    /// </summary>
    public ItemExpManager _ItemExpMgr = new ItemExpManager();
	public GDS_ItemActUpMgr DB_ItemActUp = new GDS_ItemActUpMgr();

	/// <summary>
	/// _ItemExpMgr.Initialize must follow the ItemExp load, and the option link check must follow
	/// the ItemOption load, because both read those tables.
	/// </summary>
	void Init_Item()
	{
		LoadManager( DB_Item, "Item" );
		LoadManager( DB_ItemAvil_Main, "ItemOption" );
		LoadManager( DB_ItemAvil_Sub, "ItemSubOption" );
		LoadManager( DB_ItemExp, "ItemExp" );
		LoadManager( DB_ItemUpgrade, "ItemUpgrade" );
		LoadManager( DB_ItemActUp, "ItemActUp" );

		_ItemExpMgr.Initialize( DB_ItemExp );

		CheckAllItemOptionLink();
	}

	/// <summary>
	/// Logs every item whose positive OptionID has no ItemOption row; it only reports and changes
	/// no data.
	/// </summary>
	void CheckAllItemOptionLink()
	{
		foreach( KeyValuePair<int, GDS_Item> kv in DB_Item.DataList )
		{
			if( kv.Value.OptionID > 0 )
			{
				if( Find_MainAvil( kv.Value.OptionID ) == null )
				{
					GameDB.LogError( "####### Check Item - option Link , typeid = " + kv.Key );
				}
			}
		}
	}

	/// <summary>
	/// Clears the list and fills it with every record flagged StartItem; GetStartItemList does the
	/// same but gives back IDs.
	/// </summary>
	public void GetAllStartItemIDs( ref List< GDS_Item > startitems )
	{
		startitems.Clear();
		foreach( KeyValuePair<int, GDS_Item> kv in DB_Item.DataList )
		{
			if( kv.Value.StartItem == true )
				startitems.Add( kv.Value );
		}
	}
	
	public GDS_Item FindItem(int itemTypeID)
	{
		if( DB_Item.DataList.ContainsKey(itemTypeID) )
		{
			return DB_Item.DataList[itemTypeID];
		}
		return null;
	}
	
	public GDS_ItemOption Find_MainAvil(int itemOptionID)
	{
		if( DB_ItemAvil_Main.DataList.ContainsKey(itemOptionID) )
		{
			return DB_ItemAvil_Main.DataList[itemOptionID];
		}
		return null;
	}

	public GDS_ItemUpgrade FindItemUpgrade( int itemUpgradeID )
	{
		if( DB_ItemUpgrade.DataList.ContainsKey( itemUpgradeID ) )
		{
			return DB_ItemUpgrade.DataList[itemUpgradeID];
		}
		return null;
	}

	public int CalculateItemLevel( int itemTypeID, int curExp )
	{
		float _ratio = 0.0f;
		return CalculateItemLevel( itemTypeID, curExp, ref _ratio );
	}

	/// <summary>
	/// ratio is reset to 0 first, so it is 0 on every path that does not reach the exp manager.
	/// Only weapon, armor and accessory items have levels; other types and unknown IDs give level
	/// 0.
	/// </summary>
	public int CalculateItemLevel( int itemTypeID, int curExp, ref float ratio )
	{
		ratio = 0.0f;

		GDS_Item _item = FindItem( itemTypeID );
		if( _item != null )
		{
			switch( _item.ItemMainType )
			{
				case GDE_ItemMainType.GDE_ItemMainType_Weapon:
				case GDE_ItemMainType.GDE_ItemMainType_Armor:
				case GDE_ItemMainType.GDE_ItemMainType_Accessory:
					int expId = _item.ItemExpID;
					int itemLevel = _ItemExpMgr.CalcluateItemLevel( expId, curExp, ref ratio );
					return itemLevel;
			}

		}
		return 0;
	}

	/// <summary>
	/// Unlike CalculateItemLevel, this does not filter by main type: any known item goes to
	/// GetGainExp with its ItemExpID, and an unknown ID gives 0.
	/// </summary>
	public int CalculateItemLevelExp( int itemTypeID, int curLv )
	{
		GDS_Item _item = FindItem( itemTypeID );
		if(	_item != null )
		{
			int expId = _item.ItemExpID;
			int itemLevelExp = _ItemExpMgr.GetGainExp( expId, curLv );
			return itemLevelExp;
		}
		return 0;
	}

	/// <summary>
	/// -1 marks an unknown item here and in GetItemMaxExp, keeping it apart from a real level or
	/// exp value.
	/// </summary>
	public int GetItemMaxLevel( int itemTypeID )
	{
		GDS_Item _item = FindItem( itemTypeID );
		if(	_item != null)
		{
			return _ItemExpMgr.GetMaxLv( _item.ItemExpID );
		}
		return -1;
	}

	public int GetItemMaxExp( int itemTypeID )
	{
		GDS_Item _item = FindItem( itemTypeID );
		if(	_item != null )
		{
			return _ItemExpMgr.GetMaxExp( _item.ItemExpID );
		}
		return -1;
	}

	public int GetItemUpgradeItemID( int itemTypeID )
	{
		GDS_Item _item = FindItem(itemTypeID);
		if( _item != null )
			return _item.ItemUpgradeItemID;
		
		return 0;
	}

	public int GetItemLevelUpCost( int itemTypeID, int lv )
	{
		GDS_Item _item = FindItem(itemTypeID);
		if( _item != null )
		{
			return _ItemExpMgr.GetPrice( _item.ItemExpID, lv );
		}
		return 0;
	}

	/// <summary>
	/// Adds the item's own ItemExp to CurExp; for example, CurExp 120 and ItemExp 30 give 150. An
	/// unknown item gives 0, not CurExp.
	/// </summary>
	public int GetItemLevelUpFoodExp( int itemTypeID, int CurExp )
	{
		GDS_Item _item = FindItem(itemTypeID);
		if( _item != null )
		{
			return CurExp + _item.ItemExp;
		}
		return 0;
	}

	public void GetStartItemList( ref List<int> ItemIDs)
	{
		ItemIDs.Clear();
		foreach(KeyValuePair<int,GDS_Item> kv in DB_Item.DataList)
		{
			if( kv.Value.StartItem)
				ItemIDs.Add(kv.Value.ID);
		}
	}
	
	public void GetAllItemTypeID_ForTest( ref List<int> ItemIDs)
	{
		ItemIDs.Clear();
		foreach(KeyValuePair<int,GDS_Item> kv in DB_Item.DataList)
		{
			ItemIDs.Add(kv.Value.ID);
		}
	}

	/// <summary>
	/// Appends the IDs of items that match the class, grade and sub type all at once. Unlike the
	/// neighbouring fillers, it does not clear ItemIDs first.
	/// </summary>
	public void GetAllItemTypeID_ItemMainType( EquipTestItemTpye ItemType, ref List<int> ItemIDs )
	{ 
		foreach(KeyValuePair<int,GDS_Item> kv in DB_Item.DataList)
		{
			if( kv.Value.Req_Class == ItemType.ClassType && kv.Value.ItemGrade == ItemType.ItemGradeType && kv.Value.ItemSubType == ItemType.ItemSubType )
			{
				ItemIDs.Add(kv.Value.ID);
			}
		}
	}

	/// <summary>
	/// Keeps helmet, armor and weapon items, at most one for each combination of required class,
	/// slot and Equip_Model; the first item met in enumeration order wins. Each candidate rescans
	/// the IDs already chosen, so the cost grows with the square of the result size.
	/// </summary>
	public void GetAllItemTypeID_ForEquipMeshTest( ref List<int> ItemIDs)
	{
		ItemIDs.Clear();
		foreach(KeyValuePair<int,GDS_Item> kv in DB_Item.DataList)
		{
			if( kv.Value.ItemEquipSlot == GDE_EquipSlot.GDE_EquipSlot_Helmet ||
			    kv.Value.ItemEquipSlot == GDE_EquipSlot.GDE_EquipSlot_Armor ||
			    kv.Value.ItemEquipSlot == GDE_EquipSlot.GDE_EquipSlot_Weapon )
			{				
				bool can_add = true;
				for( int i = 0; i < ItemIDs.Count; i++ )
				{
					GDS_Item _item = GameDB.GetInstance().FindItem( ItemIDs[i] );
					
					if( _item.Req_Class == kv.Value.Req_Class &&
					   _item.ItemEquipSlot == kv.Value.ItemEquipSlot &&
					   _item.Equip_Model == kv.Value.Equip_Model )
					{
						can_add = false;
						break;
					}
				}
				
				if( can_add == true )
				{
					ItemIDs.Add(kv.Key);					
				}
			}
		}
	}

	/// <summary>
	/// Widens the option's base value by its range fields, which are in thousandths. Example:
	/// MainValue 100, MainValueRangeMin 200 and MainValueRangeMax 300 give min =
	/// round(100*800*0.001) = 80, max = round(100*1300*0.001) = 130, and avg = (80+130)/2 = 105 by
	/// integer division. Returns null when the item's option row is missing.
	/// </summary>
	public DB_MainOptionValue GetItemMainOptionValue( GDS_Item item_db )
	{
		GDS_ItemOption item_option_db = GameDB.GetInstance().Find_MainAvil(item_db.OptionID);
		
		if( item_option_db == null ) return null;
		DB_MainOptionValue mainoption = new DB_MainOptionValue();		
		mainoption.Type = item_option_db.MainOption;
		mainoption.min = Mathf.RoundToInt( item_option_db.MainValue * ( 1000.0f - item_option_db.MainValueRangeMin ) * 0.001f );
		mainoption.max = Mathf.RoundToInt( item_option_db.MainValue * ( 1000.0f + item_option_db.MainValueRangeMax ) * 0.001f );
		mainoption.avg = ( mainoption.min + mainoption.max ) / 2;
		
		return mainoption;
	}

	/// <summary>
	/// Linear scan for the first sub-option row in the group with the requested type; null when
	/// none exists.
	/// </summary>
	public GDS_ItemSubOption Find_SubOption( int groupID, GDE_ItemSubOption SubOptionType)
	{
		foreach(KeyValuePair<int,GDS_ItemSubOption> kv in DB_ItemAvil_Sub.DataList)
		{
			if( groupID != kv.Value.GroupID )
				continue;
			
			if( kv.Value.SubOptionType == SubOptionType )
			{
				return kv.Value;
			}
		}
		
		return null;
	}

	public GDS_ItemActUp Find_ActUpInfo(int ID)
	{
		if( DB_ItemActUp.DataList.ContainsKey(ID) )
		{
			return DB_ItemActUp.DataList[ID];
		}
		return null;
	}	

	/// <summary>
	/// Group chapter types select items by sub type, while each single-item type matches one fixed
	/// item ID. Chapter types not listed in the switch return an empty list.
	/// </summary>
	public List<GDS_Item> Find_ChapterType( GDE_ChapterType chapterType )
	{
		List<GDS_Item> find_list = new List<GDS_Item>();

		int AUpWeapon = 64301;
		int AUpArmor = 64401;

		int MetaAgility = 70101;
		int MetaConsentration = 70102;
		int MetaDetail = 70103;
		int MetaStrength = 70104;

		foreach(KeyValuePair<int,GDS_Item> kv in DB_Item.DataList)
		{
			switch( chapterType )
			{
				case GDE_ChapterType.GDE_ChapterType_ActUpAll:
					if( kv.Value.ItemSubType == GDE_ItemSubType.GDE_ItemSubType_ActUp )
						find_list.Add( kv.Value );
					break;
				case GDE_ChapterType.GDE_ChapterType_MetaAll:
					if( kv.Value.ItemSubType == GDE_ItemSubType.GDE_ItemSubType_MetaExp )
						find_list.Add( kv.Value );
					break;
				case GDE_ChapterType.GDE_ChapterType_ItemExp:
					if( kv.Value.ItemSubType == GDE_ItemSubType.GDE_ItemSubType_ItemExp )
						find_list.Add( kv.Value );
					break;
				case GDE_ChapterType.GDE_ChapterType_Upgrade:
					if( kv.Value.ItemSubType == GDE_ItemSubType.GDE_ItemSubType_Upgrade )
						find_list.Add( kv.Value );
					break;
				case GDE_ChapterType.GDE_ChapterType_ActUpArmor:
					if( kv.Value.ID == AUpArmor )
						find_list.Add( kv.Value );
					break;
				case GDE_ChapterType.GDE_ChapterType_ActUpWeapon:
					if( kv.Value.ID == AUpWeapon )
						find_list.Add( kv.Value );
					break;
				case GDE_ChapterType.GDE_ChapterType_MetaAgility:
					if( kv.Value.ID == MetaAgility )
						find_list.Add( kv.Value );
					break;
				case GDE_ChapterType.GDE_ChapterType_MetaConsentration:
					if( kv.Value.ID == MetaConsentration )
						find_list.Add( kv.Value );
					break;
				case GDE_ChapterType.GDE_ChapterType_MetaStrength:
					if( kv.Value.ID == MetaStrength )
						find_list.Add( kv.Value );
					break;
				case GDE_ChapterType.GDE_ChapterType_MetaDetail:
					if( kv.Value.ID == MetaDetail )
						find_list.Add( kv.Value );
					break;
			}
		}

		return find_list;
	}
	#endregion

	#region MainPortrait

	public GDS_MainPortraitMgr DB_MainPortrait = new GDS_MainPortraitMgr();

	public void Init_MainPortrait()
	{
		LoadManager( DB_MainPortrait, "MainPortrait" );
	}

	public GDS_MainPortrait FindMainPortrait( int MainImgID )
	{
		if( DB_MainPortrait.DataList.ContainsKey( MainImgID ) )
		{
			return DB_MainPortrait.DataList[ MainImgID ];
		}
		return null;
	}
	#endregion

	#region Metaforce
	/// <summary>
	/// Copies the metaforce rows into a list in DataList enumeration order; FindMetaForce later
	/// reads this list by position.
	/// </summary>
	void SortingMetaforceDB()
	{
		foreach (KeyValuePair<int, GDS_MetaForce> _kv in DB_MetaForce.DataList) 
		{
			metaforceDBList.Add(_kv.Value);
		}
	}

	public GDS_MetaForceMgr DB_MetaForce = new GDS_MetaForceMgr();
	public GDS_MetaForceLevelMgr DB_MetaForceLevel = new GDS_MetaForceLevelMgr();

	private Dictionary<GDE_MetaForceSkill, GDS_MetaForce> metaForceSort = new Dictionary<GDE_MetaForceSkill, GDS_MetaForce>();
	private List<GDS_MetaForce> metaforceDBList = new List<GDS_MetaForce> ();
	private void Init_MetaForce()
	{
		LoadManager( DB_MetaForce, "MetaForce" );
		LoadManager( DB_MetaForceLevel, "MetaForceLevel" );
		SortingMetaforceDB();
	}

	/// <summary>
	/// Uses the enum's numeric value as the list position, so enum values must line up with the
	/// table's enumeration order and stay below the row count.
	/// </summary>
	public GDS_MetaForce FindMetaForce( GDE_MetaForceSkill type)
	{
		return metaforceDBList[(int)type];
	}

	public GDS_MetaForceLevel FindMetaForceLevel( int meta_force_level)
	{
		if( DB_MetaForceLevel.DataList.ContainsKey( meta_force_level ) )
		{
			return DB_MetaForceLevel.DataList[meta_force_level];
		}
		return null;
	}
	#endregion

	#region Mission
	public GDS_MissionMgr DB_Mission = new GDS_MissionMgr();
	public void Init_Mission()
	{
		LoadManager(DB_Mission, "Mission");
	}

	public GDS_Mission FindMission(int missionID)
	{
		if(DB_Mission.DataList.ContainsKey(missionID))
		{
			return DB_Mission.DataList[missionID];
		}
		return null;

	}


	
	#endregion

	#region Monster
	
	public GDS_MonsterMgr DB_Monster = new GDS_MonsterMgr();
	public GDS_MonsterStatusMgr DB_MonsterStatus = new GDS_MonsterStatusMgr();
	public GDS_MonsterSkillMgr DB_MonsterSkill = new GDS_MonsterSkillMgr();
	public GDS_SkillSubEffectMgr DB_SkillSubEffect = new GDS_SkillSubEffectMgr();
	public GDS_MonsterDropMgr DB_MonsterDrop = new GDS_MonsterDropMgr();
	public GDS_MonsterDropItemSetMgr DB_MonsetDropItemSet = new GDS_MonsterDropItemSetMgr();
	public GDS_EnvObjectMgr DB_EnvObject = new GDS_EnvObjectMgr();

	void Init_Monster()
	{
		LoadManager( DB_Monster, "Monster" );
		LoadManager( DB_MonsterStatus, "MonsterStatus" );
		LoadManager( DB_MonsterSkill, "MonsterSkill" );
		LoadManager( DB_MonsterDrop, "MonsterDrop" );
		LoadManager( DB_MonsetDropItemSet, "MonsterDropItemSet" );
		LoadManager( DB_SkillSubEffect, "SkillSubEffect");
		LoadManager( DB_EnvObject, "EnvObject" );
	}

	/// <summary>
	/// Clears the list and fills it with every monster table key.
	/// </summary>
	public void GetAllMonsterIDs( ref List<int> IDs)
	{
		IDs.Clear();
		foreach(KeyValuePair<int,GDS_Monster> kv in DB_Monster.DataList)
		{
			IDs.Add(kv.Key);
		}
	}

	public GDS_Monster FindMonster(int monster_id)
	{
		if( DB_Monster.DataList.ContainsKey(monster_id) )
		{
			return DB_Monster.DataList[monster_id];
		}
		return null;
	}
	
	public GDS_MonsterStatus FindMonsterStatus(int mob_status_id)
	{
		if( DB_MonsterStatus.DataList.ContainsKey(mob_status_id) )
		{
			return DB_MonsterStatus.DataList[mob_status_id];
		}
		return null;
	}

	public GDS_MonsterDrop FindMonsterDrop(int mob_drop_id)
	{
		if( DB_MonsterDrop.DataList.ContainsKey(mob_drop_id) )
		{
			return DB_MonsterDrop.DataList[mob_drop_id];
		}
		return null;
	}

	public GDS_MonsterSkill FindMonsterSkill(int mob_skill_id)
	{
		if( DB_MonsterSkill.DataList.ContainsKey(mob_skill_id) )
		{
			return DB_MonsterSkill.DataList[mob_skill_id];
		}
		return null;
	}

	public GDS_SkillSubEffect FindSkillSubEffect(int skill_sub_effect)
	{
		if( DB_SkillSubEffect.DataList.ContainsKey(skill_sub_effect) )
		{
			return DB_SkillSubEffect.DataList[skill_sub_effect];
		}
		return null;
	}

	public GDS_MonsterDropItemSet FindMonsterDropItemSet(int monster_drop_item_set_id)
	{
		if( DB_MonsetDropItemSet.DataList.ContainsKey(monster_drop_item_set_id) )
		{
			return DB_MonsetDropItemSet.DataList[monster_drop_item_set_id];
		}
		return null;
	}
	
	/// <summary>
	/// Same steps as FindAddDropItemListById but over twenty slots: zero slots are skipped, unknown
	/// and repeated items are dropped, and the result is sorted by grade and then ID, both
	/// descending. Returns null when the set row is missing.
	/// </summary>
	public List<GDS_Item> FindMonsterDropItemListById(int monster_drop_item_set_id)
	{
		GDS_MonsterDropItemSet _setBag = FindMonsterDropItemSet( monster_drop_item_set_id );
		if( _setBag == null )
			return null;
		
		List<int> itemids = new List<int>();
		if( _setBag.ItemID_1 != 0 )
			itemids.Add(_setBag.ItemID_1 );
		if( _setBag.ItemID_2 != 0 )
			itemids.Add(_setBag.ItemID_2 );
		if( _setBag.ItemID_3 != 0 )
			itemids.Add(_setBag.ItemID_3 );
		if( _setBag.ItemID_4 != 0 )
			itemids.Add(_setBag.ItemID_4 );
		if( _setBag.ItemID_5 != 0 )
			itemids.Add(_setBag.ItemID_5 );
		if( _setBag.ItemID_6 != 0 )
			itemids.Add(_setBag.ItemID_6 );
		if( _setBag.ItemID_7 != 0 )
			itemids.Add(_setBag.ItemID_7 );
		if( _setBag.ItemID_8 != 0 )
			itemids.Add(_setBag.ItemID_8 );
		if( _setBag.ItemID_9 != 0 )
			itemids.Add(_setBag.ItemID_9 );
		if( _setBag.ItemID_10 != 0 )
			itemids.Add(_setBag.ItemID_10 );
		if( _setBag.ItemID_11 != 0 )
			itemids.Add(_setBag.ItemID_11 );
		if( _setBag.ItemID_12 != 0 )
			itemids.Add(_setBag.ItemID_12 );
		if( _setBag.ItemID_13 != 0 )
			itemids.Add(_setBag.ItemID_13 );
		if( _setBag.ItemID_14 != 0 )
			itemids.Add(_setBag.ItemID_14 );
		if( _setBag.ItemID_15 != 0 )
			itemids.Add(_setBag.ItemID_15 );
		if( _setBag.ItemID_16 != 0 )
			itemids.Add(_setBag.ItemID_16 );
		if( _setBag.ItemID_17 != 0 )
			itemids.Add(_setBag.ItemID_17 );
		if( _setBag.ItemID_18 != 0 )
			itemids.Add(_setBag.ItemID_18 );
		if( _setBag.ItemID_19 != 0 )
			itemids.Add(_setBag.ItemID_19 );
		if( _setBag.ItemID_20 != 0 )
			itemids.Add(_setBag.ItemID_20 );
		
		Dictionary< int, GDS_Item > sortitems = new Dictionary<int, GDS_Item>();
		for( int i = 0; i < itemids.Count; i++ )
		{
			GDS_Item item_db = GameDB.GetInstance().FindItem( itemids[i] );
			if( item_db == null || sortitems.ContainsKey( item_db.ID ) ) continue;
			
			sortitems.Add( item_db.ID, item_db );
		}
		
		List<GDS_Item> sortitemlist = new List<GDS_Item>();
		foreach( KeyValuePair<int, GDS_Item> kv in sortitems )
		{
			sortitemlist.Add( kv.Value );
		}
		
		sortitemlist.Sort( (x, y) =>
		                  {
			if( x.ItemGrade > y.ItemGrade )
				return -1;
			else if( x.ItemGrade < y.ItemGrade )
				return 1;
			
			// 고유번호 역순
			if( x.ID > y.ID ) return -1;
			else if( x.ID < y.ID ) return 1;
			
			return 0;
		}
		                  );
		
		return sortitemlist;
	}


	public GDS_EnvObject FindEnvObject(int env_object_id)
	{
		if( DB_EnvObject.DataList.ContainsKey(env_object_id) )
		{
			return DB_EnvObject.DataList[env_object_id];
		}
		return null;
	}

	#endregion

	#region OpenContents
	public GDS_OpenContentsMgr DB_OpenContents = new GDS_OpenContentsMgr();
	
	private Dictionary<GDE_OpenContents, GDS_OpenContents> DB_OpenDic = new Dictionary<GDE_OpenContents, GDS_OpenContents>();
	
	public void Init_OpenContents()
	{
		LoadManager( DB_OpenContents, "OpenContents" );
		SortOpenContentsDB();
	}
	
	/// <summary>
	/// Keeps the first record of each content type in enumeration order; FindOpenContents reads
	/// this map.
	/// </summary>
	void SortOpenContentsDB()
	{
		foreach (KeyValuePair<int, GDS_OpenContents> _open in DB_OpenContents.DataList) 
		{
			if( !DB_OpenDic.ContainsKey( _open.Value.Type ) )
			{
				DB_OpenDic.Add(_open.Value.Type,_open.Value);
			}
		}
	}
	
	public GDS_OpenContents FindOpenContents( GDE_OpenContents eType)
	{
		if( DB_OpenDic.ContainsKey( eType ) )
		{
			return DB_OpenDic[eType];
		}
		return null;
	}
	#endregion

	#region Player

	public GDS_PlayerMgr DB_Player = new GDS_PlayerMgr();
	
	public GDS_PlayerLevelMgr DB_PlayerLevel = new GDS_PlayerLevelMgr();
	public GDS_PlayerLevelStatMgr DB_PlayerLevelStat = new GDS_PlayerLevelStatMgr();
	
	void Init_Player()
	{
		LoadManager( DB_Player, "Player" );
		
		LoadManager( DB_PlayerLevel, "PlayerLevel" );
		LoadManager( DB_PlayerLevelStat, "PlayerLevelStat" );
	}
	
	/// <summary>
	/// Linear scan by class; the first row of that class wins, and null means none.
	/// </summary>
	public GDS_Player FindPlayer( GDE_ClassType classtype )
	{
		foreach( KeyValuePair< int, GDS_Player > kv in DB_Player.DataList )
		{
			if( kv.Value.ClassType == classtype ) return kv.Value;
		}
		
		return null;
	}
	
	/// <summary>
	/// Both character getters return None when the main class has no player row.
	/// </summary>
	public GDE_ClassType Get_SecondCharacter( GDE_ClassType mainclasstype )
	{		
		GDS_Player _player = FindPlayer(mainclasstype);
		if( _player != null )
		{
			return _player.CharacterGet_2;
		}
		
		return GDE_ClassType.GDE_Class_None;
	}
	
	public GDE_ClassType Get_ThirdCharacter( GDE_ClassType mainclasstype )
	{		
		GDS_Player _player = FindPlayer(mainclasstype);
		if( _player != null )
		{
			return _player.CharacterGet_3;
		}
		
		return GDE_ClassType.GDE_Class_None;
	}
	
	/// <summary>
	/// Always leaves exactly three entries: the main class, then its second and third characters,
	/// with None for any the player table lacks.
	/// </summary>
	public void GetCharacterClassOrder(List<GDE_ClassType> list, GDE_ClassType mainclasstype)
	{
        list.Clear();
        list.Add(mainclasstype);
        list.Add(Get_SecondCharacter(mainclasstype));
        list.Add(Get_ThirdCharacter(mainclasstype));
	}
	
	/// <summary>
	/// Returns 0 for levels outside 1 to PlayerMaxLv and for a level without a row; only the second
	/// case is logged.
	/// </summary>
	public int GetPlayerReqExp( int Lv )
	{
		if( Lv <= 0 || Lv > PlayerMaxLv )
		{
			return 0;
		}
		if( DB_PlayerLevel.DataList.ContainsKey( Lv ))
		{
			return DB_PlayerLevel.DataList[Lv].ReqExp;
		}
		
		GameDB.LogError("GetPlayerReqExp() ==> Could not find mist grade , level " );
		return 0;
	}
	
	/// <summary>
	/// Returns the first level from 1 to PlayerMaxLv-1 whose ReqExp is above CurExp, or PlayerMaxLv
	/// if there is none, so ReqExp acts as the total at which that level ends. Example: ReqExp 100
	/// at level 1 and 250 at level 2 with CurExp 150 gives level 2. The indexer expects a row for
	/// every level from 1 to PlayerMaxLv-1.
	/// </summary>
	public int CalculatePlayerLevel( int CurExp )
	{
		for( int i = 1; i < GameDB.PlayerMaxLv; i++ )
		{			
			int _ReqExp = DB_PlayerLevel.DataList[i].ReqExp;
			
			if( CurExp < _ReqExp )
			{
				return i;
			}
		}
		
		return GameDB.PlayerMaxLv;
	}
	
	/// <summary>
	/// Stat rows are keyed by class value times 1000 plus level; class value 2 at level 15 is key
	/// 2015.
	/// </summary>
	public GDS_PlayerLevelStat FindPlayerLevelStat( GDE_ClassType classtype, int lv )
	{
		int index = (int)classtype * 1000 + lv;
		if( DB_PlayerLevelStat.DataList.ContainsKey( index ) )
		{
			return DB_PlayerLevelStat.DataList[index];
		}
		
		return null;
	}

    #endregion

    #region Shop

    public GDS_ShopMgr DB_Shop = new GDS_ShopMgr();
    public GDS_PackageShopMgr DB_PackageShop = new GDS_PackageShopMgr();
    public GDS_PackageMgr DB_Package = new GDS_PackageMgr();
    public GDS_SpecialOfferMgr DB_SpecialOffer = new GDS_SpecialOfferMgr();

    /// <summary>
    /// Secondary lookups built by Init_Shop: package shops by name and packages by goods code. Each
    /// keeps the first row met for a repeated name or code.
    /// </summary>
    Dictionary<string, GDS_PackageShop> dic_PackageShopByName;
    Dictionary<string, GDS_Package> dic_PackageGoodByCode;

    void Init_Shop()
    {
        LoadManager(DB_Shop, "Shop");
        LoadManager(DB_PackageShop, "PackageShop");
        LoadManager(DB_Package, "Package");
        LoadManager(DB_SpecialOffer, "SpecialOffer");

        Init_PackageShop();
        Init_PackageInfo();
    }

    void Init_PackageShop()
    {
        dic_PackageShopByName = new Dictionary<string, GDS_PackageShop>();
        foreach (KeyValuePair<int, GDS_PackageShop> _pair in DB_PackageShop.DataList)
        {
            if (false == dic_PackageShopByName.ContainsKey(_pair.Value.PackageShopName))
            {
                dic_PackageShopByName.Add(_pair.Value.PackageShopName, _pair.Value);
            }
        }
    }

    void Init_PackageInfo()
    {
        dic_PackageGoodByCode = new Dictionary<string, GDS_Package>();
        foreach (KeyValuePair<int, GDS_Package> _pair in DB_Package.DataList)
        {
            if (false == dic_PackageGoodByCode.ContainsKey(_pair.Value.GoodsCode))
            {
                dic_PackageGoodByCode.Add(_pair.Value.GoodsCode, _pair.Value);
            }
        }
    }

	public GDS_PackageShop FindPackageShop(int _package_shop_id)
	{
		if( DB_PackageShop.DataList.ContainsKey(_package_shop_id) )
		{
			return DB_PackageShop.DataList[_package_shop_id];
		}
		return null;
	}

    /// <summary>
    /// Also handles the case where the name index is not built yet, returning null before Init_Shop
    /// has run.
    /// </summary>
    public GDS_PackageShop FindPackageShop_ByName(string _package_shop_name)
    {
        if(null != dic_PackageShopByName && dic_PackageShopByName.ContainsKey(_package_shop_name))
        {
            return dic_PackageShopByName[_package_shop_name];
        }
        return null;
    }

    public GDS_Package FindPackage(int _package_id)
    {
        if (DB_Package.DataList.ContainsKey(_package_id))
        {
            return DB_Package.DataList[_package_id];
        }
        return null;
    }

    public GDS_Package FindPackage(string _pacakge_GoodsCode)
    {
        if (dic_PackageGoodByCode.ContainsKey(_pacakge_GoodsCode))
        {
            return dic_PackageGoodByCode[_pacakge_GoodsCode];
        }
        return null;
    }

	public GDS_Shop FindShopItem(int _shop_item_id)
	{
		if( DB_Shop.DataList.ContainsKey(_shop_item_id) )
		{
			return DB_Shop.DataList[_shop_item_id];
		}
		return null;
	}

	/// <summary>
	/// Clears the caller's list, fills it with the category's rows and sorts them by ascending ID.
	/// </summary>
	public void FindShopDataList( ref List<GDS_Shop> rShopList, GDE_ShopCategory category )
	{
		rShopList.Clear();
		foreach( KeyValuePair<int, GDS_Shop> kv in DB_Shop.DataList )
		{
			if( kv.Value.Category_Type == category )
			{
				rShopList.Add( kv.Value );
			}
		}
		rShopList.Sort( (prev, next) =>
			{
				if(prev.ID > next.ID) return 1;
				else if(prev.ID < next.ID) return -1;
				else return 0;
			}
		);
	}

    public GDS_SpecialOffer FindSpecialOffer(int id)
    {
        if(DB_SpecialOffer.DataList.ContainsKey(id))
        {
            return DB_SpecialOffer.DataList[id];
        }
        return null;
    }


    #endregion

    #region Skill

    public GDS_PlayerActiveSkillMgr DB_PlayerActiveSkill = new GDS_PlayerActiveSkillMgr();
	public GDS_PlayerLevelSkillEffect_ActiveMgr DB_PlayerLevelSkillEffect_Active = new GDS_PlayerLevelSkillEffect_ActiveMgr();
	public GDS_PlayerLevelSkillEffect_PassiveMgr DB_PlayerLevelSkillEffect_Passive = new GDS_PlayerLevelSkillEffect_PassiveMgr();
	
	/// <summary>
	/// Loads the three skill tables and checks their key scheme. It then builds the acquire-level
	/// table, which reads the skill table and the active effect table, and finally the class and
	/// level index.
	/// </summary>
	void Init_Skill()
	{
		LoadManager( DB_PlayerActiveSkill, "PlayerActiveSkill" );
		LoadManager( DB_PlayerLevelSkillEffect_Active, "PlayerLevelSkillEffect_Active" );
		LoadManager( DB_PlayerLevelSkillEffect_Passive, "PlayerLevelSkillEffect_Passive" );
		
		CheckPlayerLevelUpSkill();
		CreateAcquirePlayerActiveSkillLevelTable();
		Init_ClassActiveSkill();
	}

	/// <summary>
	/// Index by class, then ReqLv, then the level effect rows for that pair;
	/// FindActiveSkillList_ByLv reads it.
	/// </summary>
	void Init_ClassActiveSkill()
	{
		dic_ClassAcitveSkill = new Dictionary<GDE_ClassType, Dictionary<int, List<GDS_PlayerLevelSkillEffect_Active>>>();
		foreach( KeyValuePair<int, GDS_PlayerLevelSkillEffect_Active> kv in DB_PlayerLevelSkillEffect_Active.DataList )
		{
			GDS_PlayerLevelSkillEffect_Active sk_active = kv.Value;
			
			Dictionary<int, List<GDS_PlayerLevelSkillEffect_Active>> skInfo = null;
			if( dic_ClassAcitveSkill.ContainsKey( sk_active.ClassType ) )
			{
				skInfo = dic_ClassAcitveSkill[sk_active.ClassType];
			}
			else
			{
				skInfo = new Dictionary<int, List<GDS_PlayerLevelSkillEffect_Active>>();
				dic_ClassAcitveSkill.Add( sk_active.ClassType, skInfo );
			}
			
			List<GDS_PlayerLevelSkillEffect_Active> skList = null;
			if( skInfo.ContainsKey( sk_active.ReqLv ) )
			{
				skList = skInfo[sk_active.ReqLv];
			}
			else
			{
				skList = new List<GDS_PlayerLevelSkillEffect_Active>();
				skInfo.Add( sk_active.ReqLv, skList );
			}
			skList.Add( sk_active );
		}
	}

	/// <summary>
	/// Only logs problems. Each row's key must equal EffectID*1000+SkillLv, so EffectID 12 at
	/// SkillLv 3 is key 12003, and the expected effect and level combinations must all exist.
	/// FindLevelUpSkillEffect_PlayerActive and FindLevelUpSkillEffect_UserPassive build keys the
	/// same way.
	/// </summary>
	void CheckPlayerLevelUpSkill()
	{
		foreach( KeyValuePair< int, GDS_PlayerLevelSkillEffect_Active> kv in DB_PlayerLevelSkillEffect_Active.DataList )
		{
			int DB_id = kv.Key;
			int CalculateKey = (int)kv.Value.EffectID * 1000 + kv.Value.SkillLv;
			if( CalculateKey != DB_id )
			{
                GameDB.LogError("[GameDB] Check Id , PlayerLevelSkillEffect_Active (id=" + DB_id + ")" );
			}
		}

		foreach( KeyValuePair< int, GDS_PlayerLevelSkillEffect_Passive> kv in DB_PlayerLevelSkillEffect_Passive.DataList )
		{
			int DB_id = kv.Key;
			int CalculateKey = (int)kv.Value.EffectID * 1000 + kv.Value.SkillLv;
			if( CalculateKey != DB_id )
			{
                GameDB.LogError("[GameDB] Check Id , DB_PlayerLevelSkillEffect_Passive (id=" + DB_id + ")" );
			}
		}

		// player active skill 체크 :  1~27 번 active skill 의 1~15 렙 체크. 
		for( int effectID = 1; effectID <= 27; effectID++ )
		{
			for( int lv = 1; lv <= GameDB.PlayerActiveSkillMaxLv; lv++ )
			{
				int find_id = effectID * 1000 + lv;
				if( false == DB_PlayerLevelSkillEffect_Active.DataList.ContainsKey( find_id ) )
				{
                    GameDB.LogError("[GameDB] Check Level , PlayerLevelSkillEffect_Active (id=" + find_id + ")" );
				}
			}
		}

		// player user 4계 스킬 체크 : 1~8 번 user passive skill 의 1~2 렙 체크
		for( int effectID = 1; effectID <= 8; effectID++ )
		{
			for( int lv = 1; lv <= GameDB.UserPassiveSkillGetLevel; lv++ )
			{
				int find_id = effectID * 1000 + lv;
				if( false == DB_PlayerLevelSkillEffect_Passive.DataList.ContainsKey( find_id ) )
				{
					GameDB.LogError("[GameDB] Check Level , PlayerLevelSkillEffect_Passive (id=" + find_id + ")" );
				}
			}
		}
	}

	public GDS_PlayerActiveSkill FindPlayerActiveSkill(int Skill_ID)
	{
		if(DB_PlayerActiveSkill.DataList.ContainsKey(Skill_ID))
		{
			return DB_PlayerActiveSkill.DataList[Skill_ID];
		}
		
		return null;
	}

	/// <summary>
	/// Looks up one hit record by its table key, unlike the string overload, which returns a sorted
	/// bag by animation name.
	/// </summary>
	public GDS_PlayerHit FindPlayerHit(int Skill_ID)
	{
		if( DB_PlayerHit.DataList.ContainsKey(Skill_ID) )
		{
			return DB_PlayerHit.DataList[Skill_ID];
		}
		
		return null;
	}
	/// <summary>
	/// Each class owns a contiguous range of active skill enum values, and both ends of each range
	/// count as inside. Values outside all three ranges give None.
	/// </summary>
	public GDE_ClassType GetActiveSkillOwnerType(GDE_SK_Active sk_active)
	{
	    if( (int)sk_active >= (int)GDE_SK_Active.GDE_SK_ACTIVE_Str1_E1_Damage && (int)sk_active <= (int)GDE_SK_Active.GDE_SK_ACTIVE_Str3_E3_CoolTime)
		{
			return GDE_ClassType.GDE_Class_Striker;
		}
		else if( (int)sk_active >= (int)GDE_SK_Active.GDE_SK_ACTIVE_Dug1_E1_Damage && (int)sk_active <= (int)GDE_SK_Active.GDE_SK_ACTIVE_Dug3_E3_CoolTime)
		{
			return GDE_ClassType.GDE_Class_Shooter;
		}
		else if( (int)sk_active >= (int)GDE_SK_Active.GDE_SK_ACTIVE_Gig1_E1_Damage && (int)sk_active <= (int)GDE_SK_Active.GDE_SK_ACTIVE_Gig3_E3_CoolTime)
		{
			return GDE_ClassType.GDE_Class_Giantic;
		}

		return GDE_ClassType.GDE_Class_None;
	}
	
	/// <summary>
	/// The key is the effect value times 1000 plus the level, the same scheme
	/// CheckPlayerLevelUpSkill checks.
	/// </summary>
	public GDS_PlayerLevelSkillEffect_Active FindLevelUpSkillEffect_PlayerActive(GDE_SK_Active typeid, int level)
	{
		int find_id = (int)typeid * 1000 + level;
		
		if(DB_PlayerLevelSkillEffect_Active.DataList.ContainsKey(find_id))
		{
			return DB_PlayerLevelSkillEffect_Active.DataList[find_id];
		}
		
		return null;
	}

	public GDS_PlayerLevelSkillEffect_Passive FindLevelUpSkillEffect_UserPassive(GDE_SK_Passive typeid, int level)
	{
		int find_id = (int)typeid * 1000 + level;
		
		if(DB_PlayerLevelSkillEffect_Passive.DataList.ContainsKey(find_id))
		{
			return DB_PlayerLevelSkillEffect_Passive.DataList[find_id];
		}
		
		return null;
	}

	/// <summary>
	/// True when some passive row unlocks at exactly this account level, not at or below it.
	/// </summary>
	public bool IsExistIncreasePossiblePassiveSkill( int UserAccountLv)
	{
		foreach( KeyValuePair< int, GDS_PlayerLevelSkillEffect_Passive > kv in DB_PlayerLevelSkillEffect_Passive.DataList )
		{
			if( kv.Value.ReqLv == UserAccountLv )
			{
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// Clears the list, then for each of the player's three active skills that the character level
	/// has reached, adds that skill's three level effects. Example: acquire levels 1, 5 and 10 at
	/// character level 5 give six entries, from the first two skills. An unknown class is logged
	/// and leaves the list empty.
	/// </summary>
	public void GetObtainableLevelUpSkillEffect_PlayerActive( GDE_ClassType character_type, int character_lv, ref List< GDE_SK_Active > skilleffects)
	{
		skilleffects.Clear();
		
		GDS_Player _db_player = FindPlayer (character_type);
		
		if( _db_player != null )
		{
			_Helper_GetObtainableLevelUpSkillEffect_PlayerActive( _db_player.ActiveSkill_1, character_lv, ref skilleffects);
			_Helper_GetObtainableLevelUpSkillEffect_PlayerActive( _db_player.ActiveSkill_2, character_lv, ref skilleffects);
			_Helper_GetObtainableLevelUpSkillEffect_PlayerActive( _db_player.ActiveSkill_3, character_lv, ref skilleffects);
		}
		else
		{
			GameDB.LogError("[GameDB] GetObtainableLevelUpSkillEffect_PlayerActive() ==> Could not find player");
		}
	}

	/// <summary>
	/// Unknown skills get acquire level 1000 from GetPlayerActiveSkillAcquireLevel, which keeps
	/// them out at any level below 1000.
	/// </summary>
	private void _Helper_GetObtainableLevelUpSkillEffect_PlayerActive(int SkillID, int character_lv, ref List< GDE_SK_Active > skilleffects)
	{
		int reqskilllevel = GetPlayerActiveSkillAcquireLevel(SkillID);
		
		if(character_lv >= reqskilllevel)
		{
			GDS_PlayerActiveSkill _db_activeskill = FindPlayerActiveSkill(SkillID);
			if(_db_activeskill != null)
			{
				skilleffects.Add( _db_activeskill.SkillLevelEffect_1 );
				skilleffects.Add( _db_activeskill.SkillLevelEffect_2 );
				skilleffects.Add( _db_activeskill.SkillLevelEffect_3 );
			}
			else
			{
				GameDB.LogError("[GameDB] GetObtainableLevelUpSkillEffect_PlayerActive() ==> Could not find active skill , skillid = " + SkillID);
			}
		}
	}
	
	/// <summary>
	/// Maps each skill ID to the lowest ReqLv among its three effects at level 1; filled once by
	/// CreateAcquirePlayerActiveSkillLevelTable.
	/// </summary>
	private Dictionary<int, int> PlayerActiveSkillAcquireLevel = new Dictionary<int, int>();

	Dictionary<GDE_ClassType, Dictionary<int, List<GDS_PlayerLevelSkillEffect_Active>>> dic_ClassAcitveSkill; // classType / char_lv 

	/// <summary>
	/// Starts at 1000 and lowers the value to the smallest level-1 ReqLv found among the skill's
	/// three effects; if none is found the skill keeps 1000. Example: ReqLv 3, ReqLv 7 and a
	/// missing row give 3.
	/// </summary>
	void CreateAcquirePlayerActiveSkillLevelTable()
	{
		foreach( KeyValuePair<int, GDS_PlayerActiveSkill> kv in DB_PlayerActiveSkill.DataList )
		{			
			int SkillID = kv.Key;
			int reqlevel = 1000;
			
			GDE_SK_Active SkillLevelEffect_1 = kv.Value.SkillLevelEffect_1;
			GDE_SK_Active SkillLevelEffect_2 = kv.Value.SkillLevelEffect_2;
			GDE_SK_Active SkillLevelEffect_3 = kv.Value.SkillLevelEffect_3;	
			
			GDS_PlayerLevelSkillEffect_Active db_info_1= FindLevelUpSkillEffect_PlayerActive(SkillLevelEffect_1, 1);
			if( db_info_1 != null && db_info_1.ReqLv < reqlevel)
			{
				reqlevel = db_info_1.ReqLv;
			}
			
			GDS_PlayerLevelSkillEffect_Active db_info_2 = FindLevelUpSkillEffect_PlayerActive(SkillLevelEffect_2, 1);
			if( db_info_2 != null && db_info_2.ReqLv < reqlevel)
			{
				reqlevel = db_info_2.ReqLv;
			}
			
			GDS_PlayerLevelSkillEffect_Active db_info_3 = FindLevelUpSkillEffect_PlayerActive(SkillLevelEffect_3, 1);
			if( db_info_3 != null && db_info_3.ReqLv < reqlevel)
			{
				reqlevel = db_info_3.ReqLv;
			}
			
			PlayerActiveSkillAcquireLevel.Add(SkillID, reqlevel);
		}
	}
	
	/// <summary>
	/// 1000 marks an unknown skill; it is also the value a skill with no effect rows got at build
	/// time.
	/// </summary>
	public int GetPlayerActiveSkillAcquireLevel(int SkillID)
	{
		if(PlayerActiveSkillAcquireLevel.ContainsKey(SkillID))
		{
			return PlayerActiveSkillAcquireLevel[SkillID];
		}
		
		GameDB.LogError("[GameDB] Could not find PlayerActiveSkillAcquireLevel.. skillid = " + SkillID);
		return 1000;
	}

	/// <summary>
	/// True when at least one active skill becomes available at exactly this level.
	/// </summary>
	public bool GetPlayerActiveSKillAcquire( int level )
	{
		foreach (KeyValuePair<int,int> kv in PlayerActiveSkillAcquireLevel)
		{
			if( level == kv.Value )
			{
				return true;
			}
		}	
		
		return false;
	}
	
	/// <summary>
	/// Reads the ReqLv of the effect's level 1 row, or logs and returns 1000 when that row is
	/// missing.
	/// </summary>
	public int GetPlayerPassiveSkillAcquireLevel(GDE_SK_Passive skilleffect)
	{	
		GDS_PlayerLevelSkillEffect_Passive db_info_4 = FindLevelUpSkillEffect_UserPassive(skilleffect, 1);
		if( db_info_4 != null )
		{
			return db_info_4.ReqLv;
		}
		
		GameDB.LogError("[GameDB] Could not find GetPlayerPassiveSkillAcquireLevel.. skillid = " + skilleffect);
		return 1000;
	}

	/// <summary>
	/// Returns the cached list itself, not a copy, or null when the class or the level has no rows.
	/// </summary>
	public List< GDS_PlayerLevelSkillEffect_Active > FindActiveSkillList_ByLv( GDE_ClassType classType, int Lv)
	{
		if( dic_ClassAcitveSkill.ContainsKey( classType ) == false ) return null;
		
		Dictionary<int, List<GDS_PlayerLevelSkillEffect_Active>> skInfo = dic_ClassAcitveSkill[classType];
		if( skInfo.ContainsKey( Lv ) == false ) return null;
		
		return skInfo[Lv];
	}

	/// <summary>
	/// Logs the active effects a level 3 Striker can obtain, one line per entry.
	/// </summary>
	private void TestLevelUpSkillEffect()
    {
        List<GDE_SK_Active> test_data = new List<GDE_SK_Active>();

        GetObtainableLevelUpSkillEffect_PlayerActive(GDE_ClassType.GDE_Class_Striker, 3, ref test_data);

        for (int i = 0; i < test_data.Count; i++)
            UnityEngine.Debug.Log("###" + i + " " + test_data[i]);
    }
	#endregion
	
	#region Stage
	
	public GDS_ActMgr DB_Act = new GDS_ActMgr();
	public GDS_StageMgr DB_Stage = new GDS_StageMgr();
	public GDS_StagePackMgr DB_StagePack = new GDS_StagePackMgr();
	public GDS_ChapterMgr DB_Chapter = new GDS_ChapterMgr();	
	public GDS_StartBuffMgr DB_StartBuff = new GDS_StartBuffMgr();
	public GDS_StageLoadImageMgr DB_StageLoadImage = new GDS_StageLoadImageMgr();
    public GDS_FailContentsMgr DB_FailContents = new GDS_FailContentsMgr();

	/// <summary>
	/// StageOrders holds every distinct StageID in ascending order across all modes, and
	/// StageStoryOrders holds only story stages in easy mode. Both drive the next and previous
	/// stage helpers.
	/// </summary>
	private List< int > StageOrders = new List<int>();
	private List< int > StageStoryOrders = new List<int>();
    private List<int> StageImageOrders = new List<int>();
    private List<int> StageImageRandoms = new List<int>();
    /// <summary>
    /// Maps a chapter position, counted from 0, to its chapter and act. SortingActByChapterID fills
    /// it, and the chapter navigation helpers use these positions.
    /// </summary>
    private Dictionary<int, ChapterInfo_stages> SortChapterInfo = new Dictionary<int, ChapterInfo_stages>();
    private Dictionary<GDE_ChapterType, Dictionary<int, GDS_Stage>> dic_specialInfos = new Dictionary<GDE_ChapterType, Dictionary<int, GDS_Stage>>(); // specialcategory의 스테이지 정보를 저장하는 Dictionary
    private Dictionary<int, GDS_Act> SortActStoryDic = new Dictionary<int, GDS_Act>();
    private Dictionary<int, GDS_Act> SortActSpecialDic = new Dictionary<int, GDS_Act>();
	/// <summary>
	/// StageID of the last stage reached through CurrentLastAct; set by FindLastStageID, and 0 when
	/// that act is missing.
	/// </summary>
	private int LastStageID;
	
	/// <summary>
	/// The derived lists are built after all tables load. CreateActSorting must come before
	/// SortingActByChapterID, which reads its story acts, and both CreateActSorting and
	/// FindLastStageID rely on CurrentLastAct from Init_Constance.
	/// </summary>
	void Init_Stage()
	{
		LoadManager( DB_Act, "Act" );
		LoadManager( DB_StagePack, "StagePack" );
		LoadManager( DB_Stage, "Stage" );
		LoadManager( DB_Chapter, "Chapter" );		
		LoadManager( DB_StartBuff, "StartBuff" );
		LoadManager( DB_StageLoadImage, "StageLoadImage" );
		LoadManager( DB_FailContents, "FailContents" );
		
		CreateStageOrderList();
		CreateStageStoryOrderList();
        CreateStageImageOrderList();
        CreateRandomImageOrderList();
        CreateActSorting();
        InitSpecialCategory();

        SortingActByChapterID();
        FindLastStageID();
	}

	/// <summary>
	/// Collects distinct StageIDs, which can repeat across rows of different modes, then sorts them
	/// ascending. Contains is linear, so the cost is quadratic in the stage count.
	/// </summary>
	void CreateStageOrderList()
	{
		foreach (KeyValuePair<int, GDS_Stage> _stage in DB_Stage.DataList) 
		{
			if( !StageOrders.Contains( _stage.Value.StageID) )
			{
				StageOrders.Add( _stage.Value.StageID );
			}
		}
		
		StageOrders.Sort();
	}

	void CreateStageStoryOrderList()
	{
		foreach(KeyValuePair< int, GDS_Stage> kv in DB_Stage.DataList )
		{
			if( !StageStoryOrders.Contains(kv.Value.StageID) && kv.Value.DungeonType == GDE_DungeonType.GDE_DungeonType_Story && kv.Value.StageType == GDE_StageMode.GDE_StageMode_Easy)
			{
				StageStoryOrders.Add(kv.Value.StageID);
			}			
		}
		StageStoryOrders.Sort();
	}
    void CreateStageImageOrderList()
    {
        foreach (KeyValuePair<int, GDS_StageLoadImage> kv in DB_StageLoadImage.DataList)
        {
            if (!StageImageOrders.Contains(kv.Value.ID))
            {
                StageImageOrders.Add(kv.Value.ID);
            }
        }
        StageImageOrders.Sort();
    }

    /// <summary>
    /// Only images with the random loading type, sorted by ascending ID, form the pool
    /// GetRandomStageImage draws from.
    /// </summary>
    void CreateRandomImageOrderList()
    {
        foreach (KeyValuePair<int, GDS_StageLoadImage> kv in DB_StageLoadImage.DataList)
        {
            if (kv.Value.LoadingType == GDE_LoadingType.GDE_LoadingType_Random)
            {
                if (!StageImageRandoms.Contains(kv.Value.ID))
                {
                    StageImageRandoms.Add(kv.Value.ID);
                }
            }
        }
        StageImageRandoms.Sort();
    }

    public GDS_Act FindStoryAct( int actID )
    {
        if (DB_Act.DataList.ContainsKey(actID))
        {
            return DB_Act.DataList[actID];
        }
        return null;
    }

    /// <summary>
    /// Numbers chapters from 0 in the order SortActStoryDic enumerates its acts; each act adds
    /// ChapterID_1 and then ChapterID_2 when positive. Example: act A with chapters 11 and 12, then
    /// act B with chapter 21, give 0:11, 1:12, 2:21.
    /// </summary>
    void SortingActByChapterID()
    {
        int sortID = 0;
        foreach (KeyValuePair<int, GDS_Act> _act in SortActStoryDic)
        {
            if(_act.Value.ChapterID_1 > 0)
            {
                ChapterInfo_stages chapter = new ChapterInfo_stages(_act.Value.ChapterID_1, _act.Key);
                SortChapterInfo.Add(sortID, chapter);
                sortID++;
            }
            if(_act.Value.ChapterID_2 > 0)
            {
                ChapterInfo_stages chapter = new ChapterInfo_stages(_act.Value.ChapterID_2, _act.Key);
                SortChapterInfo.Add(sortID, chapter);
                sortID++;
            }
        }
    }

    /// <summary>
    /// Story acts are kept only up to CurrentLastAct, so a missing constant, read as -1, keeps
    /// none. All special acts are kept, and other dungeon types are ignored.
    /// </summary>
    void CreateActSorting()
    {
        foreach(KeyValuePair<int,GDS_Act> _act in DB_Act.DataList)
        {
            switch (_act.Value.DungeonType)
            {
                case GDE_DungeonType.GDE_DungeonType_Story:
                    {
                        if(false == SortActStoryDic.ContainsKey(_act.Key) )
                        {
                            if(_act.Key <= CurrentLastAct)
                            {
                                SortActStoryDic.Add(_act.Key, _act.Value);
                            }
                        }
                        break;
                    }
                case GDE_DungeonType.GDE_DungeonType_Special:
                    {
                        if (false == SortActSpecialDic.ContainsKey(_act.Key))
                        {
                            SortActSpecialDic.Add(_act.Key, _act.Value);
                        }
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Returns the act of the first position that holds the chapter, or 0 when no story chapter has
    /// that ID.
    /// </summary>
    public int FindActByChapterID( int chapterID)
    {
        foreach (KeyValuePair<int, ChapterInfo_stages> _actList in SortChapterInfo)
        {
            if( _actList.Value.chapterID == chapterID )
            {
                return _actList.Value.actID;
            }
        }
        return 0;
    }

    public int GetActByChapterIDSize()
    {
        return SortChapterInfo.Count;
    }
    
    public Dictionary<int, ChapterInfo_stages> GetDicChaterInfo_Stages()
    {
        return SortChapterInfo;
    }

	public void GetAllChapterIDs( ref List< int > IDs )
	{
		IDs.Clear();

		foreach(KeyValuePair<int, GDS_Chapter> kv in DB_Chapter.DataList)
		{
			IDs.Add(kv.Key);
		}
	}	

	public GDS_Chapter FindChapter( int chapterID )
	{
		if( DB_Chapter.DataList.ContainsKey(chapterID))
		{
			return DB_Chapter.DataList[chapterID];			
		}
		return null;
	}

    /// <summary>
    /// Returns the chapter at the next position, stopping at the last one. Example with 0:11, 1:12,
    /// 2:21: chapter 12 gives 21, and 21 gives 21. An unknown chapter gives 0.
    /// </summary>
    public int FindNextChapter( int chapterID )
    {
        foreach(KeyValuePair<int,ChapterInfo_stages> kv in SortChapterInfo)
        {
            if( kv.Value.chapterID == chapterID )
            {
                if( kv.Key + 1 >= SortChapterInfo.Count )
                {
                    return SortChapterInfo[SortChapterInfo.Count - 1].chapterID;
                    
                }
                return SortChapterInfo[kv.Key+1].chapterID;
            }
        }              
        return 0;
    }

    /// <summary>
    /// Returns the chapter at the previous position, stopping at position 0, so positions 0 and 1
    /// both give the first chapter. An unknown chapter gives 0.
    /// </summary>
    public int FindPrevChapter( int chapterID )
    {
        foreach(KeyValuePair<int,ChapterInfo_stages> kv in SortChapterInfo)
        {
            if( kv.Value.chapterID == chapterID )
            {
                if( kv.Key - 1 <= 0 )
                {
                    return SortChapterInfo[0].chapterID;
                    
                }
                return SortChapterInfo[kv.Key-1].chapterID;
            }
        }              
        return 0;
    }

    /// <summary>
    /// Precondition: at least one chapter position exists.
    /// </summary>
    public int FindLastChapterID()
    {
        return SortChapterInfo[SortChapterInfo.Count - 1].chapterID;
    }

    /// <summary>
    /// Groups special dungeon stages by the ChapterType of the chapter named in their Level_Index,
    /// keyed by StageID; a stage whose chapter is missing is skipped. Because Dictionary.Add is
    /// used, a StageID may appear only once per chapter type.
    /// </summary>
    void InitSpecialCategory()
    {
        foreach(KeyValuePair<int,GDS_Stage> kv in DB_Stage.DataList)
        {
            if( kv.Value.DungeonType != GDE_DungeonType.GDE_DungeonType_Special )
                continue;

            GDS_Chapter _Chapter = FindChapter( kv.Value.Level_Index );
            if( _Chapter == null )
                continue;

            if( !dic_specialInfos.ContainsKey( _Chapter.ChapterType ) )
            {
                Dictionary<int, GDS_Stage> _stageList = new Dictionary<int, GDS_Stage>();
                dic_specialInfos.Add( _Chapter.ChapterType, _stageList );
            }

            dic_specialInfos[_Chapter.ChapterType].Add( kv.Value.StageID, kv.Value );
        }
    }

    /// <summary>
    /// Finds the chapter's pack for the mode, lists the pack's positive Stage_1 to Stage_10 keys in
    /// slot order, and maps each key to a stage row. A key without a row adds null. An unknown
    /// chapter or an unsupported mode makes the pack ID 0.
    /// </summary>
    public List<GDS_Stage> GetStageInChapter(int chapterID, GDE_StageMode playMode)
	{
		List<GDS_Stage> findList = new List<GDS_Stage>();

		List<int> stageIDS = new List<int>();
		int packID = FindChapterStagePackID( chapterID,playMode );

		foreach(KeyValuePair<int,GDS_StagePack> kv in DB_StagePack.DataList)
		{
			if( packID == kv.Key)
			{
				if( kv.Value.Stage_1 > 0 )
					stageIDS.Add(kv.Value.Stage_1);
				if( kv.Value.Stage_2 > 0 )
					stageIDS.Add(kv.Value.Stage_2);
				if( kv.Value.Stage_3 > 0 )
					stageIDS.Add(kv.Value.Stage_3);
				if( kv.Value.Stage_4 > 0 )
					stageIDS.Add(kv.Value.Stage_4);
				if( kv.Value.Stage_5 > 0 )
					stageIDS.Add(kv.Value.Stage_5);
				if( kv.Value.Stage_6 > 0 )
					stageIDS.Add(kv.Value.Stage_6);
				if( kv.Value.Stage_7 > 0 )
					stageIDS.Add(kv.Value.Stage_7);
                if (kv.Value.Stage_8 > 0)
                    stageIDS.Add(kv.Value.Stage_8 );
                if (kv.Value.Stage_9 > 0)
                    stageIDS.Add(kv.Value.Stage_9);
                if (kv.Value.Stage_10 > 0)
                    stageIDS.Add(kv.Value.Stage_10);
				
				break;
			}
		}

		for(int i = 0; i < stageIDS.Count; ++i)
		{
			findList.Add( FindStageKeyID(stageIDS[i]) );
		}

		return findList;
	}

	/// <summary>
	/// Returns the StageID of the first stage, in slot order, that is flagged Chapter_Boss, or 0
	/// when none is.
	/// </summary>
	public int GetChapterBossStageID( int chapterID,  GDE_StageMode mode )
	{
		List<GDS_Stage> stageList = GetStageInChapter(chapterID, mode);

		int bossStageID = 0;
		for(int i = 0; i < stageList.Count; ++i )
		{
			if( stageList[i].Chapter_Boss == true )
			{
				bossStageID = stageList[i].StageID;
				break;
			}
		}

		return bossStageID;
	}

	public int FindLastStagePackID(int packID)
	{		
		// Returns the stage key in the highest positive slot of the pack, checking from Stage_10
		// down. Example: slots 1 to 6 set and 7 to 10 zero give Stage_6. An unknown pack or an
		// all-zero pack gives 0.
		foreach(KeyValuePair<int,GDS_StagePack> _stagePack in DB_StagePack.DataList)
		{
			if( packID == _stagePack.Key ) // stagepack 키와 chapter에서 가져온 stagepackid를 매칭
			{
                if (_stagePack.Value.Stage_10 > 0)
                    return _stagePack.Value.Stage_10;
                if (_stagePack.Value.Stage_9 > 0)
                    return _stagePack.Value.Stage_9;
                if( _stagePack.Value.Stage_8 > 0 )
					return _stagePack.Value.Stage_8;
				if( _stagePack.Value.Stage_7 > 0 )
					return _stagePack.Value.Stage_7;
				if( _stagePack.Value.Stage_6 > 0 )
					return _stagePack.Value.Stage_6;
				if( _stagePack.Value.Stage_5 > 0 )
					return _stagePack.Value.Stage_5;
				if( _stagePack.Value.Stage_4 > 0 )
					return _stagePack.Value.Stage_4;
				if( _stagePack.Value.Stage_3 > 0 )
					return _stagePack.Value.Stage_3;
				if( _stagePack.Value.Stage_2 > 0 )
					return _stagePack.Value.Stage_2;
				if( _stagePack.Value.Stage_1 > 0 )
					return _stagePack.Value.Stage_1;
			}
		}

		return 0;
	}

	/// <summary>
	/// Clears the list and adds each distinct StageID in table enumeration order, without sorting.
	/// </summary>
	public void GetAllStageIDs( ref List< int > IDs )
	{
		IDs.Clear();
		
		foreach(KeyValuePair<int, GDS_Stage> _stage in DB_Stage.DataList)
		{
			if( !IDs.Contains(_stage.Value.StageID))
			{
				IDs.Add(_stage.Value.StageID);
			}
		}
	}

	/// <summary>
	/// Treats mode None as easy, then expands the pack the same way as GetStageInChapter into the
	/// caller's list.
	/// </summary>
	public void GetAllStageInChapter_ForInit( int ChapterID, ref List< GDS_Stage > ListStages, GDE_StageMode playMode)
	{
		ListStages.Clear();

		if(playMode == GDE_StageMode.GDE_StageMode_None)
		{
			playMode = GDE_StageMode.GDE_StageMode_Easy;
		}
		
		int packID = FindChapterStagePackID( ChapterID , playMode);

		List<int> ids = new List<int>();
		foreach(KeyValuePair<int,GDS_StagePack> kv in DB_StagePack.DataList)
		{
			if( packID == kv.Key)
			{
				if( kv.Value.Stage_1 > 0 )
					ids.Add(kv.Value.Stage_1);
				if( kv.Value.Stage_2 > 0 )
					ids.Add(kv.Value.Stage_2);
				if( kv.Value.Stage_3 > 0 )
					ids.Add(kv.Value.Stage_3);
				if( kv.Value.Stage_4 > 0 )
					ids.Add(kv.Value.Stage_4);
				if( kv.Value.Stage_5 > 0 )
					ids.Add(kv.Value.Stage_5);
				if( kv.Value.Stage_6 > 0 )
					ids.Add(kv.Value.Stage_6);
				if( kv.Value.Stage_7 > 0 )
					ids.Add(kv.Value.Stage_7);
                if (kv.Value.Stage_8 > 0)
                    ids.Add(kv.Value.Stage_8);
                if (kv.Value.Stage_9 > 0)
                    ids.Add(kv.Value.Stage_9);
                if (kv.Value.Stage_10 > 0)
                    ids.Add(kv.Value.Stage_10);

				break;
			}
		}		

		for(int i = 0; i < ids.Count; ++i )
		{
            ListStages.Add(FindStageKeyID(ids[i]));
		}
	}

	/// <summary>
	/// Gives 0 when the chapter is missing or the mode is not easy, normal or hard.
	/// </summary>
	private int FindChapterStagePackID( int ChapterID, GDE_StageMode mode )
	{
		int packID = 0;
		foreach(KeyValuePair<int,GDS_Chapter> kv in DB_Chapter.DataList)
		{
			if( kv.Key == ChapterID )
			{
				switch(mode)
				{
				case GDE_StageMode.GDE_StageMode_Easy:
					packID = kv.Value.StagePack_ID_Easy;
					break;
				case GDE_StageMode.GDE_StageMode_Normal:
					packID = kv.Value.StagePack_ID_Normal;
					break;
				case GDE_StageMode.GDE_StageMode_Hard:
					packID = kv.Value.StagePack_ID_Hard;
					break;
				}
			}
		}

		return packID;
	}

	/// <summary>
	/// Derives the chapter from StageID by integer division by 100, so 1203 belongs to chapter 12.
	/// Keeps only easy mode rows, sorted by ascending StageID.
	/// </summary>
	public void GetAllStageInChapter_ForCommonInfo( int ChapterID, ref List< GDS_Stage > ListStages)
	{
		ListStages.Clear();

		foreach(KeyValuePair<int, GDS_Stage> _stage in DB_Stage.DataList)
		{
			int chapterID = _stage.Value.StageID/100;
			if( chapterID == ChapterID && _stage.Value.StageType == GDE_StageMode.GDE_StageMode_Easy)
			{
				ListStages.Add(_stage.Value);
			}
			ListStages.Sort( (prev, next) =>
			                {
				if( prev.StageID < next.StageID ) return -1;
				else return 1;
			}
			                );
		}
	}	

	public GDS_Stage FindStageKeyID( int stage_key_id )
	{
		if(DB_Stage.DataList.ContainsKey(stage_key_id))
		{
			return DB_Stage.DataList[stage_key_id];
		}

		return null;
	}

	/// <summary>
	/// Returns the first row with this StageID and mode, since StageID alone repeats across modes.
	/// </summary>
	public GDS_Stage FindStage( int stage_id, GDE_StageMode mode )
	{
		foreach(KeyValuePair<int,GDS_Stage> _stage in DB_Stage.DataList)
		{
			if( _stage.Value.StageID == stage_id && _stage.Value.StageType == mode )
			{
				return _stage.Value;
			}
		}

		return null;
	}

	public GDS_Stage FindStage( GDE_DungeonType type )
	{
		foreach(KeyValuePair<int,GDS_Stage> kv in DB_Stage.DataList)
		{
			if( kv.Value.DungeonType == type )
			{
				return kv.Value;
			}
		}

		return null;
	}

	/// <summary>
	/// 0 gives the first stage, and LastStageID gives itself. Otherwise the result is the next ID
	/// in StageOrders, or 0 when the ID is unknown or is the last entry. Example with 101, 102,
	/// 201: 102 gives 201. StageOrders must not be empty when 0 is passed.
	/// </summary>
	public int GetNextStageID( int stage_id )
	{
		if( stage_id == 0 ) return StageOrders[0];
		if( stage_id == LastStageID ) return stage_id;

		for( int i = 0; i < StageOrders.Count; ++i )
		{
			if( stage_id == StageOrders[i] && i + 1 < StageOrders.Count )
			{
				return StageOrders[i+1];
			}
		}
		return 0;
	}

	/// <summary>
	/// Steps the same way over story easy stages only; the LastStageID stop applies here too.
	/// </summary>
	public int GetNextStageID_Story( int stage_id )
	{
		if( stage_id == 0 ) return StageStoryOrders[0];
		if( stage_id == LastStageID ) return stage_id;
		
		for( int i = 0; i < StageStoryOrders.Count; ++i )
		{
			if( stage_id == StageStoryOrders[i] && i + 1 < StageStoryOrders.Count )
			{
				return StageStoryOrders[i+1];
			}
		}
		return 0;
	}
	
	/// <summary>
	/// Positions 0 and 1 both give the first story stage; an unknown ID gives 0.
	/// </summary>
	public int GetPrevStageID_Story( int stage_id )
	{
		if( stage_id == 0 ) return StageStoryOrders[0];
		
		for( int i = 0; i < StageStoryOrders.Count; ++i )
		{
			if( stage_id == StageStoryOrders[i] )
			{
				if( i - 1 <= 0 )
				{
					return StageStoryOrders[0];
				}
				return StageStoryOrders[i-1];
			}
		}
		return 0;
	}

	/// <summary>
	/// Follows CurrentLastAct to its last chapter (ChapterID_2 when positive), then to that
	/// chapter's easy pack, the pack's last stage key and finally the StageID. If a later step
	/// fails, LastStageID keeps its current value; only a missing act resets it to 0.
	/// </summary>
	public void FindLastStageID()
	{
		GDS_Act DB_Act = FindStoryAct( CurrentLastAct );

		if( DB_Act != null )
		{
			int lastChapterID = DB_Act.ChapterID_2 > 0 ? DB_Act.ChapterID_2 : DB_Act.ChapterID_1;
			int lastStagePackID = FindChapterStagePackID(lastChapterID, GDE_StageMode.GDE_StageMode_Easy);
			int lastStageKeyID = FindLastStagePackID(lastStagePackID);

			if( lastStageKeyID != 0 )
			{
				GDS_Stage _find_stage = FindStageKeyID( lastStageKeyID );
				if( _find_stage != null )
				{
					LastStageID = _find_stage.StageID;
				}
			}
		}
		else
		{
			LastStageID = 0;
		}
	}

	public int FindFirstStageID()
	{		
		return StageStoryOrders[0];
	}

    /// <summary>
    /// Same chain as FindLastStageID for any chapter and mode; returns 0 when any step fails.
    /// </summary>
    public int FindChapterLastStage(int _chapterID, GDE_StageMode _mode)
    {
        int lastStagePackID = FindChapterStagePackID(_chapterID, _mode);
        int lastStageKeyID = FindLastStagePackID(lastStagePackID);

        if (lastStageKeyID != 0)
        {
            GDS_Stage _find_stage = FindStageKeyID(lastStageKeyID);
            if (_find_stage != null)
            {
                return _find_stage.StageID;
            }
        }

        return 0;
    }

	public int GetLastStageID()
	{
		return LastStageID;
	}


    /// <summary>
    /// Walks the chapter type's stages in dictionary enumeration order and moves once past the
    /// match, returning that entry's StageID. Returns 0 for a zero stage_id, for type None or for a
    /// type with no stages.
    /// </summary>
    public int GetNextSpecialID(GDE_ChapterType type, int stage_id)
    {
        if (stage_id == 0 || type == GDE_ChapterType.GDE_ChapterType_None) 
            return 0;

        Dictionary<int, GDS_Stage> _stageList = FindStageByChapterType(type);

        if (null == _stageList) 
            return 0;

        Dictionary<int, GDS_Stage>.Enumerator Enu = _stageList.GetEnumerator();
        while (Enu.MoveNext())
        {
            if (Enu.Current.Value.StageID == stage_id)
            {
                Enu.MoveNext();
                break;
            }
        }

        if (Enu.Current.Value != null)
            return Enu.Current.Value.StageID;

        return 0;
    }

    /// <summary>
    /// Returns the StageID of the first stage the chapter type's dictionary enumerates; 0 for None
    /// or for a type with no stages.
    /// </summary>
    public int GetFirstSpecialStageID(GDE_ChapterType type)
    {
        if( type == GDE_ChapterType.GDE_ChapterType_None )
            return 0;

        Dictionary<int,GDS_Stage> _stageList =  FindStageByChapterType( type );
        if( null == _stageList )
            return 0;
        
        Dictionary<int,GDS_Stage>.Enumerator Enu = _stageList.GetEnumerator();
        Enu.MoveNext();
        
        if( Enu.Current.Value != null )
            return Enu.Current.Value.StageID;
       
        return 0;
    }

	/// <summary>
	/// Position in StageOrders, or -1 when absent.
	/// </summary>
	public int GetStageOrder( int stage_id )
	{
		for( int i = 0; i < StageOrders.Count; ++i )
		{
			if( stage_id == StageOrders[i] )
			{
				return i;
			}
		}

		return -1;
	}

	/// <summary>
	/// Returns the largest StageID, since StageOrders is sorted ascending, or 0 when it is empty.
	/// </summary>
	public int GetMaxStageID()
	{
		int max_index = StageOrders.Count - 1;
		if( max_index < 0 ) return 0;

		return StageOrders[max_index];
	}

	/// <summary>
	/// Reads the start buff row keyed 1 directly, so that row must exist.
	/// </summary>
	public GDS_StartBuff GetStartBuff()
	{
		return DB_StartBuff.DataList[1];
	}

	/// <summary>
	/// Returns the whole stage row by key; the key must exist.
	/// </summary>
	public GDS_Stage GetStageStartBuff(int stageID)
	{
		return DB_Stage.DataList[stageID];
	}



    /// <summary>
    /// Picks uniformly from the random pool. Random.Range with int arguments excludes the upper
    /// bound, so indices run from 0 to Count-1.
    /// </summary>
    public GDS_StageLoadImage GetRandomStageImage()
    {
        if (0 >= StageImageRandoms.Count)
        {
            return null;
        }
                
        int randomIndex = UnityEngine.Random.Range(0, StageImageRandoms.Count);
        if(DB_StageLoadImage.DataList.ContainsKey(StageImageRandoms[randomIndex]))
        {
            return DB_StageLoadImage.DataList[StageImageRandoms[randomIndex]];
        }
        return null;        
    }

    public GDS_StageLoadImage GetMainStageImage()
    {
        foreach (KeyValuePair<int, GDS_StageLoadImage> _stageImage in DB_StageLoadImage.DataList)
        {
            if(_stageImage.Value.LoadingType == GDE_LoadingType.GDE_LoadingType_Main)
            {
                return _stageImage.Value;
            }
        }
        return null;
    }

    private Dictionary<int,GDS_Stage> FindStageByChapterType( GDE_ChapterType type )
    {
        if (!dic_specialInfos.ContainsKey(type))
            return null;

        return dic_specialInfos[type];
    }

    /// <summary>
    /// Duel, time attack and solo raid rows match only when PopStart equals the stage. Story and
    /// special rows match when the stage lies in PopStart to PopEnd inclusive, so 101 to 110 covers
    /// 105. The first matching row wins, and other dungeon types give null.
    /// </summary>
    public GDS_FailContents FindFailContents(GDE_DungeonType type, int stageID )
    {
        switch (type)
        { 
            case GDE_DungeonType.GDE_DungeonType_Duel:
            case GDE_DungeonType.GDE_DungeonType_TimeAttack:
            case GDE_DungeonType.GDE_DungeonType_SoloRaid:
                {
                    foreach (KeyValuePair<int, GDS_FailContents> _contents in DB_FailContents.DataList)
                    {
                        if (_contents.Value.DungeonType == type && _contents.Value.PopStart == stageID)
                        {
                            return _contents.Value;
                        }
                    }
                    return null;
                }
            case GDE_DungeonType.GDE_DungeonType_Story:
            case GDE_DungeonType.GDE_DungeonType_Special:
                {
                    foreach (KeyValuePair<int, GDS_FailContents> _contents in DB_FailContents.DataList)
                    {
                        if (_contents.Value.DungeonType==  type && _contents.Value.PopStart <= stageID && stageID <= _contents.Value.PopEnd)
                        {
                            return _contents.Value;
                        }
                    }
                    return null;
                }
        }

        return null;
    }

    /// <summary>
    /// Uses the same matching rules as FindFailContents and returns whether a row matches.
    /// </summary>
    public bool CheckFailContents(GDE_DungeonType type, int stageID)
    {
        switch (type)
        {
            case GDE_DungeonType.GDE_DungeonType_Duel:
            case GDE_DungeonType.GDE_DungeonType_TimeAttack:
            case GDE_DungeonType.GDE_DungeonType_SoloRaid:
                {
                    foreach (KeyValuePair<int, GDS_FailContents> _contents in DB_FailContents.DataList)
                    {
                        if (_contents.Value.DungeonType == type && _contents.Value.PopStart == stageID)
                        {
                            return true;
                        }
                    }
                    return false;
                }

            case GDE_DungeonType.GDE_DungeonType_Story:
            case GDE_DungeonType.GDE_DungeonType_Special:
                {
                    foreach (KeyValuePair<int, GDS_FailContents> _contents in DB_FailContents.DataList)
                    {
                        if (_contents.Value.DungeonType == type && _contents.Value.PopStart <= stageID && stageID <= _contents.Value.PopEnd)
                        {
                            return true;
                        }
                    }
                    return false;
                }
        }

        return false;

    }
    #endregion

    #region TrainCenter

    public GDS_TrainCenterMgr DB_TrainCenter = new GDS_TrainCenterMgr();

    public void Init_TrainCenter()
	{
		LoadManager( DB_TrainCenter, "TrainCenter" );
	}

	/// <summary>
	/// Returns the first row with this ProbeType, or null.
	/// </summary>
	public GDS_TrainCenter FindTrainCenter( GDE_TrainGrade type)
	{
		foreach(KeyValuePair<int,GDS_TrainCenter> kv in DB_TrainCenter.DataList)
		{
			if( type == kv.Value.ProbeType )
			{
				return kv.Value;
			}
		}

		return null;
	}
	#endregion

	#region TeamLevel
	public GDS_TeamLevelMgr DB_TeamLevel = new GDS_TeamLevelMgr();

	public void Init_TeamLevel()
	{
		LoadManager( DB_TeamLevel, "TeamLevel" );
	}

	public GDS_TeamLevel FindTeamLevel( int level )
	{
		if( DB_TeamLevel.DataList.ContainsKey(level) )
		{
			return DB_TeamLevel.DataList[level];
		}
		return null;
	}

	/// <summary>
	/// Walks keys 1 up to the row count and returns the first level whose ReqExp exceeds exp, or
	/// the last row when none does; null when the table is empty. Example: ReqExp 100, 300 and 600
	/// at levels 1 to 3 give level 2 for exp 250 and level 3 for exp 700. Keys must run without
	/// gaps from 1.
	/// </summary>
	public GDS_TeamLevel FindTeamLevelByCrrExp(int exp)
	{
		GDS_TeamLevel _findLevel = null;
		for(int i = 1; i <= DB_TeamLevel.DataList.Count;i++)
		{
			_findLevel = DB_TeamLevel.DataList[i];

			if(exp < _findLevel.ReqExp )
				break;
		}
		return _findLevel;
	}
	#endregion

	#region TimeContainer
	public GDS_TimeContainerMgr DB_TimeContainer = new GDS_TimeContainerMgr();

	/// <summary>
	/// Initialize does not call this, so the container table stays empty until some caller runs it.
	/// </summary>
	public void Init_TimeConTainer()
	{
		LoadManager( DB_TimeContainer, "TimeContainer" );
	}

	/// <summary>
	/// Returns the first container whose MinTeamLv to MaxTeamLv range, both ends included, holds
	/// the level.
	/// </summary>
	public GDS_TimeContainer FindTImeContainer(int team_level)
	{
		foreach(KeyValuePair<int,GDS_TimeContainer> _container in DB_TimeContainer.DataList)
		{
			if( _container.Value.MinTeamLv <= team_level &&
			    _container.Value.MaxTeamLv >= team_level )
			{
				return _container.Value;
			}
		}
		return null;
	}
	#endregion

	#region Tutorial Step

	private GDS_TutorialStepMgr DB_tutorialStep = new GDS_TutorialStepMgr();
	private GDS_TutorialDialogueMgr DB_tutorialDial = new GDS_TutorialDialogueMgr();
	
	void Init_Tutorial()
	{
		LoadManager(DB_tutorialStep, "TutorialStep");
		LoadManager(DB_tutorialDial, "TutorialDialogue");
	}
	
	public GDS_TutorialStep Find_tutorialInfo(int stepID)
	{
		if(DB_tutorialStep.DataList.ContainsKey(stepID))
		{
			return DB_tutorialStep.DataList[stepID];
		}
		
		return null;
	}
	
	/// <summary>
	/// Returns every step with a negative PrevStep, in table enumeration order.
	/// </summary>
	public List<GDS_TutorialStep> Get_FirstTutorial()
	{
		List<GDS_TutorialStep> list = new List<GDS_TutorialStep>();
		Dictionary<int, GDS_TutorialStep>.Enumerator Enu = DB_tutorialStep.DataList.GetEnumerator();
		while(Enu.MoveNext())
		{
			GDS_TutorialStep tutorialStep = Enu.Current.Value;
			if(tutorialStep.PrevStep < 0)
			{
				list.Add(Enu.Current.Value);
			}
		}
		
		return list;
		
	}

	public GDS_TutorialDialogue Find_TutorialDialogue(int dialNum)
	{
		if(DB_tutorialDial.DataList.ContainsKey(dialNum))
		{
			return DB_tutorialDial.DataList[dialNum];
		}
		
		return null;
	}
	#endregion

    /// <summary>
    /// Filter criteria for GetAllItemTypeID_ItemMainType; System.Serializable lets Unity serialize
    /// it as a field.
    /// </summary>
    [System.Serializable]
    public class EquipTestItemTpye
    {
        public GDE_ClassType ClassType;
        public GDE_ItemGrade ItemGradeType;
        public GDE_ItemSubType ItemSubType;
    }

    /// <summary>
    /// Result of GetItemMainOptionValue: the option type, min and max rounded from the range, and
    /// avg as their integer midpoint.
    /// </summary>
    public class DB_MainOptionValue
    {
        public GDE_ItemMainOption Type;
        public int min;
        public int max;
        public int avg;
    }
}
