/*
 * Holds the logged-in player's client-side state in one static instance, gPlayerData.
 * CreatePlayerData fills that instance at login, and the rest of the client reads and patches it:
 * currencies, battery counts and charge timers, character slots, combo skills, inventory and
 * multi-select, mail, meta force, hot time events, notices, shop lists, skills and stage clear
 * records. Many instance methods work through gPlayerData rather than this, so they expect
 * CreatePlayerData to have run and gPlayerData to be the instance in use. Event, notice and shop
 * filters compare against a server time estimate: the server time captured at login plus the local
 * time elapsed since then. In the inventory, an item's equip state is its OwnerCharacterID, with
 * zero meaning unequipped.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using Mist.Common;
using NetworkData;
using TORRALOR;

public class PlayerData
{
    /// <summary>
    /// The enum has an explicit zero base, so the values are 0, 1 and 2; TrainCenter_FightType
    /// below starts on the last one.
    /// </summary>
    public enum ETrainCenter_FightType
    {
        eTrainCenter_Seize = 0,
        eTrainCenter_Plunder,
        eTrainCenter_Occupy,
    }
    
	/// <summary>
	/// Starts empty and is filled field by field in CreatePlayerData, so any field not copied there
	/// keeps whatever value it already held.
	/// </summary>
	public NetworkData.PlayerInfo PlayerInfo = new NetworkData.PlayerInfo();
	public string EnterGame_CertKey = null;
	/// <summary>
	/// Starts with all bits set, which is -1 as a long, until Create_LogKey replaces it.
	/// </summary>
	public long EnterGame_LogKey = ~(long)(0x00);

	public bool StartBuff_IncHitPoint;
	public bool StartBuff_AutoSkill;
	public bool isManual=true;
	
	public int TrainCenter_ShipType;
	public int TrainCenter_CabinID = 0;
	public ETrainCenter_FightType TrainCenter_FightType = ETrainCenter_FightType.eTrainCenter_Occupy;
	
	public int Activate_AutoCombat = 0;
	public bool Activete_IncHP = false;
	public bool Activete_AutoSkill = false;
	public bool Active_AutoSweep = false;

    public int LoginTimeReward_Low_ExpireTime;
    public int LoginTimeReward_High_ExpireTime;

    /// <summary>
    /// Balance per price type, each wrapped in a TorraLorInt that is read through get and written
    /// through set. SetPlayerCurrency creates entries on first write, and GetPlayerCurrency reads a
    /// missing key as 0.
    /// </summary>
    public Dictionary<GDE_PriceType, TorraLorInt> CurrencyInfos = new Dictionary<GDE_PriceType, TorraLorInt>();

    /// <summary>
    /// Local clock moments at which the current charge completes. The Update...RemainTime methods
    /// set them, and the getters turn them back into seconds remaining.
    /// </summary>
    private DateTime BatteryChargeTime;
    private DateTime SpecialBatteryChargeTime;
    /// <summary>
    /// A default DateTime lies in the past, so GetChallengeBatteryChargeRemainTime returns 0 while
    /// this holds its default.
    /// </summary>
    private DateTime ChallengeBatteryChargeTime;

    /// <summary>
    /// Takes the CRC of a newly constructed Mist.Common.UUID, so the key does not depend on any
    /// login data.
    /// </summary>
    public void Create_LogKey()
    {
        Mist.Common.UUID _uuid_my = new Mist.Common.UUID();
        this.EnterGame_LogKey = _uuid_my.CRC();
    }

	/// <summary>
	/// Player 定义类型参照
    /// GameAssetType :
	///　和服务器PlayerAsset.price_type一一对应的地方都统一为GameAssetType类型
    /// PlayerPriceType :
	/// 玩家的游戏币，包括各种专用游戏币类型
    /// GDE_ItemPriceType ::　Blue_Diamond, Red_Diamond, White_Diamond, Gold
    ///　-> 实际上就是GDE_PriceType总的游戏币的前四种类型,各种类型都当作能力值来使用
    /// </summary>
	public static PlayerData gPlayerData = null;
	
    //登入时一次性写入的资料现在都在这边
    public static void CreatePlayerData(NetworkData.PlayerInfo playerInfo)
    { 
        // A second login reuses the existing instance. Collections such as inventory, mail, combo
        // skills and stage clears keep their contents unless they are cleared elsewhere, and only
        // the fields copied below are refreshed.
        if (gPlayerData == null)
        {
            gPlayerData = new PlayerData();
        }

        // Pairs the server time with the local clock, so that GetServerTime can later add the
        // local time elapsed since this call.
        gPlayerData.SetServerLoginTime(playerInfo.CurrentServerTime);
        gPlayerData.PlayerInfo.AccountName = playerInfo.AccountName;
        gPlayerData.PlayerInfo.AccountID = playerInfo.AccountID;
        gPlayerData.PlayerInfo.AccountLv = playerInfo.AccountLv;
        gPlayerData.PlayerInfo.AccountExp = playerInfo.AccountExp;

        gPlayerData.PlayerInfo.Battery = playerInfo.Battery;
        gPlayerData.PlayerInfo.BatteryChargeRemainTime = playerInfo.BatteryChargeRemainTime;
        // Converts the remaining seconds into a local completion moment. It also writes the same
        // value again into the field copied on the line above.
        gPlayerData.UpdateBatteryRemainTime(playerInfo.BatteryChargeRemainTime);

        gPlayerData.PlayerInfo.SpecialBattery = playerInfo.SpecialBattery;
        gPlayerData.PlayerInfo.SpecialBatteryChargeRemainTime = playerInfo.SpecialBatteryChargeRemainTime;
        gPlayerData.UpdateSpecialBatteryRemainTime(playerInfo.SpecialBatteryChargeRemainTime);

        //玩家的挑战内容剩余次数
        gPlayerData.PlayerInfo.Challenge_PVP_Count = playerInfo.Challenge_PVP_Count;
        gPlayerData.PlayerInfo.Challenge_TimeAttack_Count = playerInfo.Challenge_TimeAttack_Count;
        gPlayerData.PlayerInfo.Challenge_SoloRaid_Count = playerInfo.Challenge_SoloRaid_Count;

        //主角ID
        gPlayerData.PlayerInfo.MainCharacterID = playerInfo.MainCharacterID;

        //玩家的道具选择空当成离开LOBBY时将其给清空。
        gPlayerData.ItemMultiSelect_Unlock();

        //玩家的登入排程资讯
        gPlayerData.PlayerInfo.DailyLoginCount = playerInfo.DailyLoginCount;
        gPlayerData.PlayerInfo.DailyRewardReceive = playerInfo.DailyRewardReceive; //有无领取今日登入奖励
        gPlayerData.PlayerInfo.DailyLoginType  = playerInfo.DailyLoginType;

        //tutorial设定
        gPlayerData.PlayerInfo.tutorialStep = playerInfo.tutorialStep;
        gPlayerData.PlayerInfo.isBuyGem = playerInfo.isBuyGem;

        //第一次失败关卡ID
        gPlayerData.PlayerInfo.firstFailStage_id = playerInfo.firstFailStage_id;

        //玩家头像
        gPlayerData.PlayerInfo.MainPortrait_id = playerInfo.MainPortrait_id;

        //玩家最后一次升等时间
        gPlayerData.PlayerInfo.LastLevelUpTime = playerInfo.LastLevelUpTime; 
        gPlayerData.PlayerInfo.play_game_count_per_curr_level = playerInfo.play_game_count_per_curr_level;

        //玩家最新的公告与活动
        gPlayerData.PlayerInfo.noti_sequence = playerInfo.noti_sequence;
        gPlayerData.PlayerInfo.event_sequence = playerInfo.event_sequence;
        // 上次礼包购买时间
        gPlayerData.PlayerInfo.LastBuySpecialOfferTime = playerInfo.LastBuySpecialOfferTime;


        // 插入LogID
        MistLogAPI._pcSeq = playerInfo.AccountID.ToString();
    }

    /// <summary>
    /// Scans only slots 0 to 2, turns each character's Exp into a level through GameDB, and keeps
    /// the highest. Empty slots are skipped, so with no characters the result is 0. Example: Exps
    /// that map to levels 5, 12 and 9 give 12.
    /// </summary>
    public int GetPlayerCharacterHighLevel()
    {
        int nHighLv = 0;

        for (int i = 0; i < 3; i++ )
        {
            NetworkData.CharacterInfo CharacterInfo = gPlayerData.CharacterSlot_FindCharacter_BySlot(i);
            if (CharacterInfo != null)
            {
                int nLevel = GameDB.GetInstance().CalculatePlayerLevel(CharacterInfo.Exp);
                nHighLv = (nLevel > nHighLv) ? nLevel : nHighLv;
            }
        }

        return nHighLv;
    }

    public string GetPlayerCharacterListForLog()
    {
        // Builds entries of the form id-level-exp and separates them with commas. The comma is
        // omitted only after the index that equals the count minus one, so two characters give
        // something like 3-10-1500,5-7-800. If GetCharacterCount returns -1 or 0, the loop does
        // not run and the result is an empty string.
        int nCharCount = gPlayerData.GetCharacterCount();

        string szLogStr = string.Empty;

        for (int i = 0; i < nCharCount; i++)
        {
            NetworkData.CharacterInfo CharacterInfo = gPlayerData.CharacterSlot_FindCharacter_BySlot(i);
            if( CharacterInfo != null)
            {
                int nLevel = GameDB.GetInstance().CalculatePlayerLevel(CharacterInfo.Exp);
                if (nCharCount - 1 != i)
                {
                    szLogStr += CharacterInfo.CharacterID + "-" + nLevel + "-" + CharacterInfo.Exp + ",";
                }
                else
                {
                    szLogStr += CharacterInfo.CharacterID + "-" + nLevel + "-" + CharacterInfo.Exp;
                }
           }
        }

        return szLogStr;
    }

    public string GetStartBuffStringForLog()
    {
        // The four branches cover every combination of the two flags: both names, one name, or an
        // empty string when neither start buff is on.
        StringBuilder szBuffLogBuilder =  new StringBuilder();

        if (StartBuff_IncHitPoint && StartBuff_AutoSkill)
        {
            szBuffLogBuilder.Append("IncHitPoint, AutoSkill");
        }
        else if (StartBuff_IncHitPoint && !StartBuff_AutoSkill)
        {
            szBuffLogBuilder.Append("IncHitPoint");
        }
        else if (!StartBuff_IncHitPoint && StartBuff_AutoSkill)
        {
            szBuffLogBuilder.Append("AutoSkill");
        }
        else if (!StartBuff_IncHitPoint && !StartBuff_AutoSkill)
        {
            szBuffLogBuilder.Append(string.Empty);
        }

        return szBuffLogBuilder.ToString();
    }


	/// <summary>
	/// Routes a server asset type to its store. Battery goes to the regular battery count, which
	/// also calls the push charge key update. Gold, tear gem and sweep ticket go into CurrencyInfos
	/// as Gold, Gem and AutoStage. Any other asset type is ignored.
	/// </summary>
	public void SetPlayerGameAsset(GameAssetType assetType, int iValue)
    {
        switch (assetType)
        {
            case GameAssetType.GAT_BATTERY:
                SetPlayerBetteryCount(GDE_BatteryType.GDE_BatteryType_Battery, (int)iValue);
                break;                
            case GameAssetType.GAT_GOLD:
                SetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold, (int)iValue);
                break;
            case GameAssetType.GAT_TEARGEM:
                SetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem, (int)iValue);
                break;
            case GameAssetType.GAT_SWEEPTICKET:
                SetPlayerCurrency(GDE_PriceType.GDE_PriceType_AutoStage, (int)iValue);
                break;
        }
    }

	/// <summary>
	/// Writes the Exp only to the character, among the first three slots, whose ID equals the
	/// lobby's selected character. If none matches, nothing changes. The selected character is read
	/// from LobbyManager once for each occupied slot.
	/// </summary>
	public void SetPlayerCharacterExp(int iValue)
    {
        for (int i = 0; i < 3; i++)
        {
            NetworkData.CharacterInfo _ChaInfo = gPlayerData.CharacterSlot_FindCharacter_BySlot(i);
            if (_ChaInfo != null)
            {
                if (_ChaInfo.CharacterID ==(int)LobbyManager.GetInstance().GetSelectedCharacter())
                {
                    _ChaInfo.Exp = iValue;
                }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// The account level is derived from the exp through GameDB's team level lookup before the exp
    /// is stored, so the two stay consistent with that table.
    /// </summary>
    public void SetPlayerAccountExp(int iValue)
    {
        //Lv 만으로 Config 안에있는 공식을 통해서 exp 구한다 as 쪽지 FindTeamLevelByCrrExp(int iExp)
        gPlayerData.PlayerInfo.AccountLv = GameDB.GetInstance().FindTeamLevelByCrrExp(iValue).Lv;
        gPlayerData.PlayerInfo.AccountExp = iValue;               
    }

	
    ///<summary>
    ///void SetPlayerCurrency(PlayerAsset playerAsset): 
	///playerAsset의 타입 및 값을 설정한다
    ///</summary>
    public void SetPlayerCurrency(Mist.Common.PlayerAsset playerAsset)
    {
        // The server's price_type number is cast straight to GDE_PriceType, so client and server
        // must number price types the same way.
        SetPlayerCurrency(((GDE_PriceType)playerAsset.price_type), playerAsset.price_value);
    }
	
	///<summary>
	///void SetPlayerCurrency(GDE_PriceType eType, int iValue): 
	///GDE_PriceType 와 값을 설정한다
	///</summary>
	public void SetPlayerCurrency(GDE_PriceType eType, int iValue)
	{
        // Existing entries are updated in place so any holder of the TorraLorInt sees the new value.
        if (CurrencyInfos.ContainsKey(eType))
        {
            CurrencyInfos[eType].set(iValue);
        }
        else
        {
            // The first write for a type creates the wrapper, and every later write for that type
            // takes the in-place branch above.
            TorraLorInt temp = new TorraLorInt();
            temp.set(iValue);
            CurrencyInfos.Add(eType, temp);
        }
	}
	
	///<summary>
    /// int GetPlayerCurrency(GDE_PriceType eType, bool Real = false): 
    /// GDE_PriceType 와 값을 얻어온다
    /// gem과 cash_gem의 경우 총합을 리턴
	///</summary>
	public int GetPlayerCurrency(GDE_PriceType eType, bool Real = false)
	{
        // With Real set, returns the stored balance of exactly this type, or 0 if it was never
        // set. Without Real, Gem and CashGem both report the sum of the two. Example: Gem 120 and
        // CashGem 30 give 150 for either type, while Real reads give 120 and 30.
        if (Real)
        {
            if (CurrencyInfos.ContainsKey(eType) == false)
                return 0;

            return CurrencyInfos[eType].get();
        }

        switch (eType)
        {
            // 본젬과 유료젬인 경우 총합을 리턴
            case GDE_PriceType.GDE_PriceType_Gem:
            case GDE_PriceType.GDE_PriceType_CashGem:
                int iGem; 
                // Only the assignment inside the condition has an effect. An int never equals a
                // boxed null and the block is empty, so the line just stores the real Gem balance;
                // the next pair does the same for CashGem.
                if (!(iGem = GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem, true)).Equals(null)) { };
                
                int iCash; 
                if (!(iCash = GetPlayerCurrency(GDE_PriceType.GDE_PriceType_CashGem, true)).Equals(null)) { };

                return iGem + iCash;
        }

        // Every type other than the two gem types reads its own stored value.
        return GetPlayerCurrency(eType, true);
	}

	///<summary>
	///int GetPlayerBattery(GDE_BatteryType eType): 
	///GDE_BatteryType 의 값을 얻어온다
    ///리턴값성공하면 해당 베터리 잔량을 실패하면 0을 리턴
	///</summary>
    public int GetPlayerBattery(GDE_BatteryType eType)
    {
        // Reads the three battery counts straight from gPlayerData's PlayerInfo; a battery type
        // not listed returns 0.
        switch (eType)
        {
            case GDE_BatteryType.GDE_BatteryType_Battery:
                return gPlayerData.PlayerInfo.Battery;
            case GDE_BatteryType.GDE_BatteryType_SpecialBattery:
                return gPlayerData.PlayerInfo.SpecialBattery;
            case GDE_BatteryType.GDE_BatteryType_TrainBattery:
                return gPlayerData.PlayerInfo.TrainBattery;
        }

        return 0;
    }
	
	///<summary>
	///bool IsPlayerEnoughCurrency(GDE_PriceType eType, int value):
	///GDE_PriceType 에 해당하는 조건 확인
	///</summary>
    public bool IsPlayerEnoughCurrency(GDE_PriceType eType, int value)
    {
        // Uses the combined read, so a Gem or CashGem cost is checked against the total. Example:
        // 100 Gem plus 50 CashGem satisfies a cost of 140 in either type.
        return GetPlayerCurrency(eType) >= value;
    }
	/// <summary>
	/// Only a change to the regular battery also calls NeedUpdate_Push_ChargeKey on the
	/// ZENNOBEX_Mist singleton. Special and train battery counts are stored without that call.
	/// </summary>
	public void SetPlayerBetteryCount(GDE_BatteryType eType, int iValue)
	{
        switch (eType)
        {
			case GDE_BatteryType.GDE_BatteryType_Battery :
				gPlayerData.PlayerInfo.Battery = iValue;
                MonoSingleton<ZENNOBEX_Mist>.instance.NeedUpdate_Push_ChargeKey();
            break;
            case GDE_BatteryType.GDE_BatteryType_SpecialBattery:
                gPlayerData.PlayerInfo.SpecialBattery = iValue;
            break;
            case GDE_BatteryType.GDE_BatteryType_TrainBattery:
                gPlayerData.PlayerInfo.TrainBattery = iValue;
            break;
        }
	}

    /// <summary>
    /// Only regular and special batteries have charge timers here; a time for any other battery
    /// type is ignored.
    /// </summary>
    public void SetPlayerBetteryTime(GDE_BatteryType eType, int value)
    {
        switch (eType)
        {
            case GDE_BatteryType.GDE_BatteryType_Battery:
                UpdateBatteryRemainTime(value);
                break;
            case GDE_BatteryType.GDE_BatteryType_SpecialBattery:
                UpdateSpecialBatteryRemainTime(value);
                break;
        }
    }
	
    /// <summary>
    /// Returns the seconds left until BatteryChargeTime on the local clock, or 0 once that moment
    /// has passed. Example: set with 90 seconds and read 30 seconds later, it returns about 60. A
    /// change to the device clock shifts the result.
    /// </summary>
    public float GetBatteryChargeRemainTime()
    {
        TimeSpan remainTime = BatteryChargeTime - DateTime.Now;
		
        if (remainTime.Ticks > 0)
        {
            return (float)remainTime.TotalSeconds;
        }
		
        return 0;
    }

    public float GetSpecialBatteryChargeRemainTime()
    {
        TimeSpan remainTime = SpecialBatteryChargeTime - DateTime.Now;

        if (remainTime.Ticks > 0)
        {
            return (float)remainTime.TotalSeconds;
        }

        return 0;
    }

    /// <summary>
    /// Uses the same countdown and zero clamp as the two getters above, based on
    /// ChallengeBatteryChargeTime.
    /// </summary>
    public float GetChallengeBatteryChargeRemainTime()
    {
        TimeSpan remainTime = ChallengeBatteryChargeTime - DateTime.Now;

        if (remainTime.Ticks > 0)
        {
            return (float)remainTime.TotalSeconds;
        }

        return 0;
    }

    /// <summary>
    /// Stores the remaining seconds truncated to int in PlayerInfo, and turns the exact float into
    /// an absolute local moment so later reads count down without new server data. Example: 125.7
    /// stores 125 and sets the moment 125.7 seconds from now.
    /// </summary>
    public void UpdateBatteryRemainTime(float BatteryChargeRemainTime)
    {
        gPlayerData.PlayerInfo.BatteryChargeRemainTime = (int)BatteryChargeRemainTime;

        BatteryChargeTime = DateTime.Now.AddSeconds(BatteryChargeRemainTime);
    }

    public void UpdateSpecialBatteryRemainTime(float BatteryChargeRemainTime)
    {
        gPlayerData.PlayerInfo.SpecialBatteryChargeRemainTime = (int)BatteryChargeRemainTime;
        SpecialBatteryChargeTime = DateTime.Now.AddSeconds(BatteryChargeRemainTime);
    }
	
	/// <summary>
	/// Character Functions.
	/// </summary>
	public List<NetworkData.CharacterInfo> CharacterSlot=new List<NetworkData.CharacterInfo> ();
    /// <summary>
    /// A character is valid only if it sits in a slot and its Serial is non-zero, so an entry with
    /// Serial 0 is rejected. The ID lookup runs twice, and each run is a linear scan.
    /// </summary>
    public bool IsValidCharacter(int characterid)
    {
		//기존의 캐릭터들의 슬롯이 비어 있는지 확인하는 부분을 ID까지 포함하여 판단 진행
		if (CharacterSlot_FindCharacter(characterid) != null
			&& CharacterSlot_FindCharacter(characterid).Serial != 0)
		{
        	return true;
		}
        return false;
    }

    /// <summary>
    /// After CharacterSlot_PushAll sorts the list, slot 0 holds the lowest serial. Its ID is
    /// returned as a class type, or GDE_Class_None for a null or empty list.
    /// </summary>
    public GDE_ClassType GetFirstCharID()
    {
        if (CharacterSlot != null &&
            CharacterSlot.Count > 0)
            return (GDE_ClassType)CharacterSlot[0].CharacterID;

        return GDE_ClassType.GDE_Class_None;
    }

    //슬록 인덱스로 찾기
    public NetworkData.CharacterInfo CharacterSlot_FindCharacter_BySlot(int iSlot)
    {
        // The slot index is the list position after sorting by serial. Out-of-range indexes,
        // negatives included, return null instead of throwing.
        if (iSlot >= 0 &&
            iSlot < CharacterSlot.Count)
        {
            return CharacterSlot[iSlot];
        }
        return null;
    }

    //시리얼로 찾기
    public NetworkData.CharacterInfo CharacterSlot_FindCharacter_BySerial(long char_serial)
    {
        // Linear scan that returns the first character with the given serial, or null.
        for (int i = 0; i < CharacterSlot.Count; i++)
        {
            if (CharacterSlot[i].Serial == char_serial)
            {
                return CharacterSlot[i];
            }
        }
        return null;
    }

    //캐릭터ID로 찾기
    public NetworkData.CharacterInfo CharacterSlot_FindCharacter(int characterid)
    {
        // Returns the first entry with the given CharacterID, or null. IsValidCharacter relies on
        // the null result when the character is absent.
        for (int i = 0; i < CharacterSlot.Count; i++)
        {
            if (CharacterSlot[i].CharacterID == characterid)
            {
                return CharacterSlot[i];
            }
        }
        return null;
    }

    //캐릭터ID로 슬롯 찾기
    public int FindSlot_ByClass(GDE_ClassType classType)
    {
        // Returns the list position of the first character whose ID equals the class value, or -1
        // when no slot holds it.
        for (int i = 0; i < CharacterSlot.Count; i++)
        {
            if (CharacterSlot[i].CharacterID == (int)classType)
            {
                return i;
            }
        }
        return -1;
    }

    //gPlayerData에 캐릭터 정보 채우기
    public void CharacterSlot_PushAll(List<NetworkData.CharacterInfo> list_characters)
    {
        // The old list is cleared, and then the field points to the caller's list, which is sorted
        // in place and becomes the slot store. The argument must therefore be a different list
        // from CharacterSlot, because the Clear would otherwise empty it.
        CharacterSlot.Clear();
        CharacterSlot = list_characters;

        // Sorting by ascending Serial fixes the slot order: the lowest serial becomes slot 0.
        // GetFirstCharID and GetCharAppearNum read slot 0 as the main character.
        CharacterSlot.Sort(delegate(NetworkData.CharacterInfo x, NetworkData.CharacterInfo y)
        {
            if (x.Serial < y.Serial) return -1;
            else if (x.Serial == y.Serial) return 0;
            else return 1;
        });
    }

   	/// <summary>
    /// 우선 등장순 1,2,3 (우선순위)
    /// 1: 주인공s
    /// 2: 
    /// 3: 
    /// 캐릭터 선택 모드에는 해당 캐릭터 입장 순서가 맨 우
    /// 예를 들어 마린2 나이트3 엔지니어1로 나누어 볼수 있음
    /// </summary>
    /// <param name="classType"></param>
    /// <returns></returns>
    public int GetCharAppearNum(GDE_ClassType classType)
    {
        // Treats slot 0 as the main character and asks GameDB which classes come second and third
        // for it. Returns 1, 2 or 3, or 0 when the class matches none of them. Slot 0 must exist,
        // because its CharacterID is read without a null check.
        GDE_ClassType mainCharacter = (GDE_ClassType)gPlayerData.CharacterSlot_FindCharacter_BySlot(0).CharacterID;

        if (classType == mainCharacter)
        {
            return 1;
        }
        if (classType == GameDB.GetInstance().Get_SecondCharacter(mainCharacter))
        {
            return 2;
        }
        if (classType == GameDB.GetInstance().Get_ThirdCharacter(mainCharacter))
        {
            return 3;
        }
        return 0;
    }

    /// <summary>
    /// Returns -1 when CharacterSlot is null and its Count otherwise, which is 0 for an empty list.
    /// Loops that run up to this value make no iterations in either case.
    /// </summary>
    public int GetCharacterCount()
    {
        if (CharacterSlot == null ||
            CharacterSlot.Count < 0 )
            return -1;

        return CharacterSlot.Count;
    }

    /// <summary>
    /// Characters Combo Skill.
    /// </summary>
    public List<NetworkData.CharacterComboSkill> ComboSkills=new List<NetworkData.CharacterComboSkill>();

    /// <summary>
    /// Appends copies of the given combos without checking for duplicates, so the same list passed
    /// twice doubles the entries; ComboSkill_PushAllSkill_IfNotExist is the merging form. A PowerUp
    /// above 4 is logged and capped at 4.
    /// </summary>
    public void ComboSkill_PushAllSkill(List<NetworkData.CharacterComboSkill> list_combos)
    {
        for (int i = 0; i < list_combos.Count; i++)
        {
            // Building new objects means later PowerUp changes in ComboSkills do not reach the
            // caller's list items.
            NetworkData.CharacterComboSkill combo = new NetworkData.CharacterComboSkill();
            combo.TypeID = list_combos[i].TypeID;
            combo.OwnerCharacterID = list_combos[i].OwnerCharacterID;
            combo.PowerUp = list_combos[i].PowerUp;
            if (combo.PowerUp > 4)
            {
                Debug.LogError("[Network Error] ,ComboSkill Powerup over");
                combo.PowerUp = 4;
            }
            ComboSkills.Add(combo);
        }
    }

    /// <summary>
    /// Matches on TypeID first and then checks the owner. A TypeID match with a different owner is
    /// logged and the scan continues, so the result is null unless some entry matches both type and
    /// owner.
    /// </summary>
    public NetworkData.CharacterComboSkill FindComboSkill(int OwnerCharacterID, int combo_id)
    {
        
        for (int i = 0; i < ComboSkills.Count; i++)
        {
            if (ComboSkills[i].TypeID == combo_id)
            {
                if (ComboSkills[i].OwnerCharacterID == OwnerCharacterID)
                {
                    return ComboSkills[i];
                }
                else
                {
                    Debug.LogError(string.Format("PlayerData.FindComboSkill() ===> Check Logic !!!  combo_id = {0} , OwnerCharacterID = {1}", combo_id, OwnerCharacterID));
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Adds only the combos whose type and owner pair is not already present, with the same cap of
    /// 4. A type already held by another owner is still added after FindComboSkill logs the
    /// mismatch.
    /// </summary>
    public void ComboSkill_PushAllSkill_IfNotExist(List<NetworkData.CharacterComboSkill> list_combos)
    {
        for (int i = 0; i < list_combos.Count; i++)
        {
            if (FindComboSkill(list_combos[i].OwnerCharacterID, list_combos[i].TypeID) == null)
            {
                NetworkData.CharacterComboSkill combo = new NetworkData.CharacterComboSkill();
                combo.TypeID = list_combos[i].TypeID;
                combo.OwnerCharacterID = list_combos[i].OwnerCharacterID;
                combo.PowerUp = list_combos[i].PowerUp;
                if (combo.PowerUp > 4)
                {
                    Debug.LogError("[Network Error] ,ComboSkill Powerup over");
                    combo.PowerUp = 4;
                }
                ComboSkills.Add(combo);
            }
        }
    }

    /// <summary>
    /// Raises PowerUp by one on every combo with this TypeID, whatever its owner, and holds the
    /// value at 4. Example: 3 becomes 4, and 4 becomes 5 and is then set back to 4.
    /// </summary>
    public void ComboSkill_PowerUp(int combo_type_id)
    {
        for (int i = 0; i < ComboSkills.Count; i++)
        {
            if (ComboSkills[i].TypeID == combo_type_id)
            {
                //서버에서는 5이 아니라 부분으로 계산 (1 2 3 5)
                ComboSkills[i].PowerUp++;

                if (ComboSkills[i].PowerUp >= 4)
                {
                    ComboSkills[i].PowerUp = 4;
                }
            }
        }
    }

    //---------------------------------------------------------------------------------------------
    /// <summary>
    /// Global Event Functions.
    /// </summary>
    /// 

    public enum Event_Type
    {
        ET_None = 0,                        // 이벤트 없음
        ET_Item_Give = 1,                   // 아이템 지급
        ET_NormalStageGold = 2,             // 일반 스테이지 골드 지급량
        ET_NormalStageExp = 3,              // 일반 스테이지 경지치 지급량
        ET_NormalStageDropRate = 4,         // 일반 스테이지 드랍율
        ET_SpecialStageDropRate = 5,        // 스페셜 스테이지 드랍율
        ET_ItemLevelUpPrice = 6,            // 무기강화 강화비용
        ET_ItemLevelUpExp = 7,               // 무기강화 흡수 경험치
        ET_ItemGradeUpPrice = 8,             // 진화 비용
        ET_ItemGradeUpResource = 9,         // 진화 재료
        ET_ItemActUpPrice = 10,             // 각성 비용
        ET_ItemActUpSuccessRate = 11,       // 각성 성공 확률
        ET_ShopGachaRate = 12,              // 상점 가챠 확률
        ET_ChallengeStageResetPrice = 13,   // 챌린지 스테이지 초기화 비용
        ET_ChallengeStageMoney = 14,        // 챌린지 스테이지 물질 드랍량
        /// <summary>
        /// GetNowHotTimeEventList skips this marker and ET_Item_Give, but GetHotTimeEvent and
        /// IsHotTimeCheck still report either one if it is present.
        /// </summary>
        ET_End,
    }

    /// <summary>
    /// Null until CreateHotTimeEventDic, AddHotTimeEventDic or LoadEventInfoFromLocalData sets it.
    /// Each lookup checks for null first, and IsNullHotTimeEvent tells null apart from empty.
    /// </summary>
    private Dictionary<Event_Type, EventInfo> dic_HotTimeEvent = null;

    public bool IsNullHotTimeEvent()
    {
        return dic_HotTimeEvent == null;
    }

    /// <summary>
    /// Drops the events in memory. By default it also writes null info and ID 0 to
    /// LocalDataManager, so the saved copy is cleared too.
    /// </summary>
    public void ClearEventInfo(bool _clearLocalSaveData = true)
    {
        dic_HotTimeEvent = null;
        if(_clearLocalSaveData)
        {
            LocalDataManager.instance.EventInfo_Set(null);
            LocalDataManager.instance.EventID_Set(0);
        }        
    }

    /// <summary>
    /// Replaces any existing dictionary with an empty one, which discards events already added.
    /// </summary>
    public void CreateHotTimeEventDic()
    {
        dic_HotTimeEvent = new Dictionary<Event_Type, EventInfo>();       
    }

    public void AddHotTimeEventDic(EventInfo eventInfo)
    {
        if(dic_HotTimeEvent == null)
        {
            CreateHotTimeEventDic();
        }

        // One event per type: a later event of a type already present is ignored, not replaced, so
        // the first one received stays until the dictionary is cleared or recreated.
        if (dic_HotTimeEvent.ContainsKey((Event_Type)eventInfo.event_type) == false) // 존재 하지 않을때 
        {
            dic_HotTimeEvent.Add((Event_Type)eventInfo.event_type, eventInfo);            
        }       
    }

    /// <summary>
    /// Hands the dictionary object to LocalDataManager as it is, including when it is null.
    /// </summary>
    public void SaveEventInfoToLocalData()
    {
        LocalDataManager.instance.EventInfo_Set(dic_HotTimeEvent);
    }

    /// <summary>
    /// Replaces the field with whatever LocalDataManager returns, which may be null.
    /// </summary>
    public void LoadEventInfoFromLocalData()
    {
        dic_HotTimeEvent = LocalDataManager.instance.EventInfo_Get();
    }

    /// <summary>
    /// Lists the events active at the estimated server time, using the window start inclusive and
    /// end exclusive. Example: an event from 1000 to 2000 is listed at 1000 and at 1999 but not at
    /// 2000. Returns an empty list when no dictionary exists.
    /// </summary>
    public List<EventInfo> GetNowHotTimeEventList()
    {
        List<EventInfo> _eventList = new List<EventInfo>();

        if (dic_HotTimeEvent != null)
        {
            int time = gPlayerData.GetServerTime_UnixTimeStamp();

            foreach (KeyValuePair<Event_Type, EventInfo> kv in dic_HotTimeEvent)
            {
                if (Event_Type.ET_Item_Give == kv.Key) { continue; }
                if (Event_Type.ET_End == kv.Key) { continue; }
                if (kv.Value.start_time <= time && time < kv.Value.end_time)
                {
                    _eventList.Add(kv.Value);
                }
            }
        }
        return _eventList;
    }

    /// <summary>
    /// Returns the event of this type only while the estimated server time falls in its
    /// start-inclusive, end-exclusive window; otherwise it returns null.
    /// </summary>
    public EventInfo GetHotTimeEvent(Event_Type type)
    {
        if (dic_HotTimeEvent != null && dic_HotTimeEvent.ContainsKey(type))
        {
            int time = gPlayerData.GetServerTime_UnixTimeStamp();
            EventInfo eventInfo = dic_HotTimeEvent[type];

            if (eventInfo.start_time <= time && time < eventInfo.end_time)
            {
                return dic_HotTimeEvent[type];
            }
        }
        return null;
    }

    /// <summary>
    /// Applies the same presence and time window test as GetHotTimeEvent, as a bool.
    /// </summary>
    public bool IsHotTimeCheck(Event_Type type)
    {
        if (dic_HotTimeEvent != null && dic_HotTimeEvent.ContainsKey(type))
        {
            int time = gPlayerData.GetServerTime_UnixTimeStamp();
            EventInfo eventInfo = dic_HotTimeEvent[type];

            if (eventInfo.start_time <= time && time < eventInfo.end_time)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Scales param up by the active event's percentage and truncates the float result. Example:
    /// event_param 20 turns 150 into 150 times 1.2, which is 180, and 55 with 10 gives about 60.5,
    /// returned as 60. With no active event of the type, param comes back unchanged.
    /// </summary>
    public int Get_HotTimeEventCalcParam(int param, Event_Type type)
    {
        int time = gPlayerData.GetServerTime_UnixTimeStamp();

        float calcParam = param;
        EventInfo eventInfo = GetHotTimeEvent(type);

        if (eventInfo != null)
        {
            float perCommission = ((100 + eventInfo.event_param) * 0.01f);
            calcParam = calcParam * perCommission;
            return (int)calcParam;
        }
        return param;
    }

    /// <summary>
    /// Scales param down by the event's percentage. Example: event_param 30 turns 200 into 200
    /// times 0.7, which is 140. An event_param above 100 makes the factor negative.
    /// </summary>
    public int Get_HotTimeEventCalcParamMinus(int param, Event_Type type)
    {
        int time = gPlayerData.GetServerTime_UnixTimeStamp();

        float calcParam = param;
        EventInfo eventInfo = GetHotTimeEvent(type);

        if (eventInfo != null)
        {
            float perCommission = ((100 - eventInfo.event_param) * 0.01f);
            calcParam = calcParam * perCommission;
            return (int)calcParam;
        }
        return param;
    }

    //---------------------------------------------------------------------------------------------
    /// <summary>
    /// Friend.
    /// </summary>
    public Dictionary<long, FriendInfo> dic_FriendInfos;// 친구
    /// <summary>
    /// Like dic_FriendInfos above, these two dictionaries have no initializer and stay null until
    /// assigned.
    /// </summary>
    public Dictionary<long, FriendInfo> dic_FriendInfos_Recommend;// 추천 친구
    public Dictionary<long, FriendInfo> dic_FriendInfos_Invite;// 초대 친구
    
    // 하루 초대 허용량
    public int cnt_Today_InvateFriends = 0;          // 금일 친구 초대 건 수
    /// <summary>
    /// Daily counters that start at 0; nothing in this class resets or raises them.
    /// </summary>
    public int cnt_Today_DeleteFriends = 0;          // 금일 친구 삭제 건 수

    // 로컬에 만들어 셋팅함
    public Dictionary<string, int> dic_Today_TempInviteFriends = new Dictionary<string, int>();// 로컬에 저장하는 친구 초대 불가 딕셔너리
    /// <summary>
    /// Copies the values into a new list in the dictionary's enumeration order. The dictionary must
    /// have been assigned first, because enumerating a null one throws.
    /// </summary>
    public List<FriendInfo> Get_List_FriendInfos()
    {
        List<FriendInfo> FriendInfos = new List<FriendInfo>();
        foreach (KeyValuePair<long, FriendInfo> kv in dic_FriendInfos)
        {
            FriendInfos.Add(kv.Value);
        }
        return FriendInfos;
    }

    public List<FriendInfo> Get_List_FriendInfos_Recommend()
    {
        List<FriendInfo> FriendInfos = new List<FriendInfo>();
        foreach (KeyValuePair<long, FriendInfo> kv in dic_FriendInfos_Recommend)
        {
            FriendInfos.Add(kv.Value);
        }
        return FriendInfos;
    }

    public List<FriendInfo> Get_List_FriendInfos_Invite()
    {
        List<FriendInfo> FriendInfos = new List<FriendInfo>();
        foreach (KeyValuePair<long, FriendInfo> kv in dic_FriendInfos_Invite)
        {
            FriendInfos.Add(kv.Value);
        }
        return FriendInfos;
    }

    /// <summary>
    /// Returns true while current friend points plus AddCount stay strictly below the
    /// MaxFriendPoint constant. Reaching the cap counts as overflow and shows the overflow popup
    /// when a lobby exists. Example: with max 1000 and 990 points, adding 10 gives 1000 and returns
    /// false.
    /// </summary>
    public bool FriendPointCheckOverFlow(int AddCount = 0)
    {
        int MaxFriendPoint = GameDB.GetInstance().FindConstance("MaxFriendPoint");
        int CurrFriendPoint = gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_FriendPoint);

        if (CurrFriendPoint + AddCount < MaxFriendPoint)
        {
            return true;
        }
        else
        {
            if (LobbyManager.IsValid())
            {
                LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.OverflowFriendPoint);
            }
        }
        return false;
    }

    /// <summary>
    /// Records a name once in the local list of blocked invites. A repeat returns false, so the
    /// caller can tell the name was already used. Names are matched case-sensitively by the
    /// dictionary's default comparer.
    /// </summary>
    public bool AddTempFriendName(string name)
    {
        if (dic_Today_TempInviteFriends.ContainsKey(name))
        {
            return false;
        }
        else
        {
            dic_Today_TempInviteFriends.Add(name, 1);
            return true;
        }
    }

    //---------------------------------------------------------------------------------------------
    /// 코스튬 정보 
    /// 
    public CharactorCostumeLocalSetting GetCostumeHideInfo(int SlotIdx)
    {
        // Costume hide settings live in LocalDataManager; this method and the save below only
        // forward the slot index and the save request.
        return LocalDataManager.instance.CostumeHideInfo_Get(SlotIdx);
    }

    public void SaveCoustumeHideInfo()
    {
        LocalDataManager.instance.CostumeHideInfo_Save();
    }



    //---------------------------------------------------------------------------------------------
    /// <summary>
    /// Inventory 가 우리가 가지고 있는 Item을 Inventory()라 한다.
    /// </summary>
    /// 
    public Dictionary<ulong, NetworkData.ItemInfo> Inventory_Item = new Dictionary<ulong, NetworkData.ItemInfo>();

    /// <summary>
    /// Counts items with OwnerCharacterID 0 whose item DB main type is not Costume. Every item's DB
    /// record must exist, because its main type is read without a null check.
    /// </summary>
    public int Inven_GetAllUnequipedItem_WithOutCostume()
    {
        if (Inventory_Item.Count <= 0)
            return 0;

        int result = 0;
        foreach (KeyValuePair<ulong, NetworkData.ItemInfo> kv in Inventory_Item)
        {
            NetworkData.ItemInfo itemInfo = kv.Value;
            GDS_ClientDefine.GDS_Item itemDb = itemInfo.GetItemDbData();

            if (itemInfo.OwnerCharacterID != 0) // 누가 장착을 하고있다면 
                continue;

            if (itemDb.ItemMainType == GDE_ItemMainType.GDE_ItemMainType_Costume) // 코튬 타입도 제외 , 착용 코튬 수 검사할 때 1회 체크하기 때문에 
                continue;

            ++result;   // 아이템 갯수 1증가
        }
        return result;
    }

	/// <summary>
	/// Returns false, meaning no room, once unequipped non-costume items plus AddCount reach the
	/// normal cap; the buffer constant raises the cap when _containCountBuffer is set. Example:
	/// with a cap of 200 and 198 items, adding 2 reaches 200 and fails. The popup appears only when
	/// requested and a lobby exists.
	/// </summary>
	public bool Inven_CheckOverflowInvenCount(bool _activeWarnningPopup=false, bool _containCountBuffer=false ,int AddCount = 0)
	{
		int _itemMaxCount = GameDB.GetInstance().FindConstance("InvenItemMaxCount_Normal");
		if ( _containCountBuffer ){
			_itemMaxCount += GameDB.GetInstance().FindConstance("InvenItemMaxCount_Buffer");
		}
		
        if (Inven_GetAllUnequipedItemCount() + AddCount >= _itemMaxCount) {
			if (_activeWarnningPopup && LobbyManager.IsValid()) {	
				LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.OverflowItemCount);
			}
			
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// Same full-at-cap test, applied to unequipped costumes against the costume cap constant.
	/// </summary>
	public bool Inven_CheckOverflowInvenCostumeCount(bool _activeWarnningPopup=false, int AddCount = 0)
	{
		if (Inven_GetCostumeUnequipedItemCount() + AddCount >= GameDB.GetInstance().FindConstance("InvenItemMaxCount_Costume")) {
			if (_activeWarnningPopup && LobbyManager.IsValid()) {	
				LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.OverflowCostumeCount);
			}
			
			return false;
		}
		return true;
	}

    /// <summary>
    /// Returns the item stored under the serial, or null; an empty inventory short-circuits to
    /// null.
    /// </summary>
    public NetworkData.ItemInfo Inven_FindItem(ulong item_serial)
    {
        if (Inventory_Item.Count > 0 && Inventory_Item.ContainsKey(item_serial))
        {
            return Inventory_Item[item_serial];
        }
        return null;
    }

    /// <summary>
    /// Returns the first item of this type ID in enumeration order. Dictionary order is not
    /// defined, so with several copies any one of them may come back.
    /// </summary>
    public NetworkData.ItemInfo Inven_FindItem(int item_id)
    {
        if (Inventory_Item.Count <= 0)
            return null;

        foreach (KeyValuePair<ulong, NetworkData.ItemInfo> kv in Inventory_Item)
        {
            if (kv.Value.itemTypeID == item_id)
            {
                return kv.Value;
            }
        }
        return null;
    }

    /// <summary>
    /// Stackable types sum StackCount over all matching entries, and other types count one per
    /// entry. Example: stacks of 5 and 3 give 8, and three separate copies of an unstackable type
    /// give 3. The type must exist in GameDB when the inventory is not empty, because Stackable is
    /// read from the lookup.
    /// </summary>
    public int Inven_FindItemStackCount(int item_id)
    {
        if (Inventory_Item.Count <= 0)
            return 0;

        int count = 0;

        GDS_ClientDefine.GDS_Item item = GameDB.GetInstance().FindItem(item_id);
        if (item.Stackable)
        {
            foreach (KeyValuePair<ulong, NetworkData.ItemInfo> kv in Inventory_Item)
            {
                if (kv.Value.itemTypeID == item_id)
                {
                    count += kv.Value.StackCount;
                }
            }
        }
        else
        {
            foreach (KeyValuePair<ulong, NetworkData.ItemInfo> kv in Inventory_Item)
            {
                if (kv.Value.itemTypeID == item_id)
                {
                    count++;
                }
            }
        }
        return count;
    }

    /// <summary>
    /// Adds each item without the new flag. Serials already present go through Inven_UpdateItem
    /// instead, and types unknown to GameDB are dropped.
    /// </summary>
    public void Inven_PushAllItems(List<NetworkData.ItemInfo> list_items)
    {
        for (int i = 0; i < list_items.Count; i++)
        {
            Inven_AddItem(list_items[i], false);
        }
    }

    /// <summary>
    /// 아이템 베이스 정보를 PlayerData에 저장
    /// </summary>
    /// <param name="item"></param>
    public bool Inven_AddItem(NetworkData.ItemInfo item , bool addNewItem = true)
    {
        // Returns true only when a new serial was inserted. An existing serial is replaced through
        // Inven_UpdateItem and returns false. A null item or a type missing from GameDB returns
        // false with no change.
        if (item == null)
        {
            Debug.LogError("PlayerData.Inven_AddItem() ==> param is null");
            return false;
        }

        // Items whose type ID GameDB cannot find are rejected before the inventory is touched.
        if (GameDB.GetInstance().FindItem(item.itemTypeID) == null)
            return false;

        if (!Inven_HaveItem(item.Serial))
        {
            Inventory_Item.Add(item.Serial, item);
            if(addNewItem)
                item.isNew = true;
			return true;
        }
		
		int	stackGap = 0;
        // The stack difference is not passed back to the caller of Inven_AddItem, but the update
        // still marks the item new when its stack grew and addNewItem is set.
        Inven_UpdateItem(item, ref stackGap , addNewItem);
		return false;
    }

    /// <summary>
    /// 서버에게서 받아온 ItemInfo정보를 같은 시리얼을 가진 List에있는 ItemInfo 바꿔줌
    /// </summary>
    /// <param name="newItemData">바뀔 정보</param>
    public NetworkData.ItemInfo Inven_UpdateItem(NetworkData.ItemInfo newItem , ref int stackGap, bool stackNewItem = true)
    {
        // Stores the new ItemInfo object under the same serial and returns the old one, so
        // references held to the old object no longer track the inventory. stackGap is the new
        // StackCount minus the old. Example: 7 replacing 4 gives 3 and, with stackNewItem set,
        // marks the new item new. A drop or no change leaves isNew as the new object arrived.
        if (newItem == null)
        {
            Debug.LogError("PlayerData.Inven_UpdateItem() ==> param is null");
            return null;
        }

        NetworkData.ItemInfo oldItem = null;

        if (Inventory_Item.ContainsKey(newItem.Serial))
        {
            oldItem = Inventory_Item[newItem.Serial];
            Inventory_Item.Remove(newItem.Serial);
        }

        if (oldItem == null)
        {
            Debug.LogError("PlayerData.Inven_UpdateItem() ==> Not Found Item");
            return null;
        }

        // Clears the new flag on the object being handed back, not on the one stored.
        oldItem.isNew = false;
        Inventory_Item.Add(newItem.Serial, newItem);
        
        stackGap = newItem.StackCount - oldItem.StackCount;
        if(stackNewItem && stackGap > 0)
        newItem.isNew = true;

        return oldItem;
    }

    public bool Inven_HaveItem(ulong item_serial)
    {
        return Inventory_Item.ContainsKey(item_serial);
    }

    public bool Inven_HaveItemByID(int item_id)
    {
        return Inven_FindItem(item_id) != null;
    }

    /// <summary>
    /// Removes the serial and returns the removed object, or null when it was absent.
    /// </summary>
    public NetworkData.ItemInfo Inven_RemoveItem(ulong item_serial)
    {
        if (Inventory_Item.ContainsKey(item_serial))
        {
            NetworkData.ItemInfo temp = Inventory_Item[item_serial];
            Inventory_Item.Remove(item_serial);
            return temp;
        }
        return null;
    }

    /// <summary>
    /// A count of zero or less removes the whole item and returns it. Otherwise the stored item
    /// keeps its place with StackCount set to count. The returned object is built from the old
    /// item, and its StackCount is set to count minus the StackCount it had when built. An unknown
    /// serial logs and returns null.
    /// </summary>
    public NetworkData.ItemInfo Inven_ItemStackChange(ulong item_serial, int count)
    {
        if (count <= 0)
            return Inven_RemoveItem(item_serial);

        NetworkData.ItemInfo oldItem = Inven_FindItem(item_serial);
        if (oldItem == null)
        {
            UnityEngine.Debug.LogError("PlayerData.Inven_RemoveItem(serial, count) ==> Not Found Item");
            return null;
        }

        NetworkData.ItemInfo newItem = new NetworkData.ItemInfo(oldItem);
        newItem.StackCount = count - newItem.StackCount;
        oldItem.StackCount = count;
        

        return newItem;
    }

    /// <summary>
    /// Applies a server consumption report in two passes. First, serials in removedItems leave the
    /// inventory. Then each usedStackItems entry sets the stack count for its serial. Both passes
    /// collect what they return, so the list mixes removed items with the objects built by the
    /// stack change, and serials not found add nothing.
    /// </summary>
    public List<NetworkData.ItemInfo> Inven_RemoveItem(ConsumedItemInfoArgs consumedItems)
    {
        List<NetworkData.ItemInfo> list_removedItems = new List<NetworkData.ItemInfo>();

        for (int i = 0; i < consumedItems.removedItems.Count; i++)
        {
            NetworkData.ItemInfo temp = Inven_RemoveItem((ulong)consumedItems.removedItems[i]);
            if (temp != null)
                list_removedItems.Add(temp);
        }
        for (int i = 0; i < consumedItems.usedStackItems.Count; i++)
        {
            NetworkData.ItemInfo temp = Inven_ItemStackChange((ulong)consumedItems.usedStackItems[i].stackitem, consumedItems.usedStackItems[i].stackcount);
            if (temp != null)
                list_removedItems.Add(temp);
        }

        return list_removedItems;
    }

    /// <summary>
    /// Reuses the caller's list when given, clearing it and setting Capacity to the inventory size,
    /// or creates one when null. It ends up with every serial in enumeration order, or empty for an
    /// empty inventory.
    /// </summary>
    public void Inven_GetAllItemSerial(ref List<ulong> list_item_serials)
    {
        if (list_item_serials == null)
        {
            list_item_serials = new List<ulong>(Inventory_Item.Count);
        }
        else
        {
            list_item_serials.Clear();
            list_item_serials.Capacity = Inventory_Item.Count;
        }

        if (Inventory_Item.Count <= 0)
            return;
        foreach (KeyValuePair<ulong, NetworkData.ItemInfo> kv in Inventory_Item)
        {
            list_item_serials.Add(kv.Key);
        }
    }

    /// <summary>
    /// Same list handling as Inven_GetAllItemSerial, but it keeps only items with OwnerCharacterID
    /// 0; unlike the counting methods, costumes are included.
    /// </summary>
    public void Inven_GetAllUnequipedItemSerial(ref List<ulong> list_item_serials)
    {
        if (list_item_serials == null)
        {
            list_item_serials = new List<ulong>(Inventory_Item.Count);
        }
        else
        {
            list_item_serials.Clear();
            list_item_serials.Capacity = Inventory_Item.Count;
        }

        if (Inventory_Item.Count <= 0)
            return;
        foreach (KeyValuePair<ulong, NetworkData.ItemInfo> kv in Inventory_Item)
        {
            if (kv.Value.OwnerCharacterID == 0)
                list_item_serials.Add(kv.Key);
        }
    }
	
	/// <summary>
	/// Counts unequipped items. With IgnoreCostume false, costumes count too, and the item DB is
	/// then not consulted at all.
	/// </summary>
	public int Inven_GetAllUnequipedItemCount(bool IgnoreCostume = true)
	{
		if (Inventory_Item.Count <= 0){
			return 0;
		}
		
		int _count = 0;
		
		foreach (KeyValuePair<ulong, NetworkData.ItemInfo> kv in Inventory_Item)
		{
			if (kv.Value.OwnerCharacterID != 0)
				continue;
			
			if ( IgnoreCostume == true ){
				GDE_ItemMainType _mainType = kv.Value.GetItemDbData().ItemMainType;
				if (_mainType == GDE_ItemMainType.GDE_ItemMainType_Costume)
					continue;
			}
			
			++_count;
		}
		return _count;
	}
	
	/// <summary>
	/// Counts only unequipped items whose item DB main type is Costume.
	/// </summary>
	public int Inven_GetCostumeUnequipedItemCount()
	{
		if (Inventory_Item.Count <= 0){
			return 0;
		}
		
		int _count = 0;
		
		foreach (KeyValuePair<ulong, NetworkData.ItemInfo> kv in Inventory_Item)
		{
			if (kv.Value.OwnerCharacterID != 0)
				continue;
			
			GDE_ItemMainType _mainType = kv.Value.GetItemDbData().ItemMainType;
			if (_mainType != GDE_ItemMainType.GDE_ItemMainType_Costume)
				continue;
			
			++_count;
		}
		return _count;
	}
	

    /// <summary>
    /// Fills the list with serials of unequipped items that pass every filter in turn: not in
    /// ignoreSerials, present in the item DB, priced when ignoreZeroPrice is set, usable by
    /// classtype, main type listed, sub type listed, and carrying ItemExp when bRemoveLevelUpExp is
    /// set. A null or empty filter list disables that filter. The output list must not be null,
    /// because it is cleared first.
    /// </summary>
    public void Inven_GetAllUnequipedItemSerial_WithFilter(ref List<ulong> list_item_serials, GDE_ClassType classtype, List<GDE_ItemMainType> list_maintype, List<GDE_ItemSubType> list_subtype, bool bRemoveLevelUpExp, List<ulong> ignoreSerials = null, bool ignoreZeroPrice = false)
    {
        list_item_serials.Clear();

        if (Inventory_Item.Count <= 0)
            return;

        bool useMainFilter = list_maintype != null && list_maintype.Count > 0;
        bool useSubFilter = list_subtype != null && list_subtype.Count > 0;
        bool usecheckIgnore = ignoreSerials != null && ignoreSerials.Count > 0;
        foreach (KeyValuePair<ulong, NetworkData.ItemInfo> kv in Inventory_Item)
        {
            NetworkData.ItemInfo item = kv.Value;
            if (item.OwnerCharacterID != 0)
                continue;

            if (usecheckIgnore)
            {
                bool bIgnoreCont = false;
                foreach (var serial in ignoreSerials)
                {
                    if (item.Serial == serial)
                    {
                        bIgnoreCont = true;
                        break;
                    }
                }

                if (bIgnoreCont)
                    continue;
            }

            GDS_ClientDefine.GDS_Item itemDB = item.GetItemDbData();

            if (itemDB == null)
                continue;

            if (ignoreZeroPrice && (itemDB.ItemPriceType == 0 || itemDB.ItemPriceVender == 0))
                continue;

            // GDE_Class_None on either side passes: a None classtype disables the check, and an
            // item with no required class fits any class.
            if (classtype != GDE_ClassType.GDE_Class_None)
            {
                if (itemDB.Req_Class != GDE_ClassType.GDE_Class_None &&
                    itemDB.Req_Class != classtype)
                    continue;// 장비착용 제약검사
            }

            if (useMainFilter)
            {
                // The flag starts true and is cleared on a match, so the item is skipped when its
                // main type matches none of the listed ones.
                bool found_maintype = true;
                for (int i = 0; i < list_maintype.Count; i++)
                {
                    if (itemDB.ItemMainType == list_maintype[i])
                    {
                        found_maintype = false;
                        break;
                    }
                }
                if (found_maintype)
                    continue;
            }

            if (useSubFilter)
            {
                // Uses the same inverted flag for sub types: the item survives only if some listed
                // sub type equals its own.
                bool found_subtype = true;
                for (int i = 0; i < list_subtype.Count; i++)
                {
                    if (itemDB.ItemSubType == list_subtype[i])
                    {
                        found_subtype = false;
                        break;
                    }
                }
                if (found_subtype)
                    continue;
            }

            // Drops items whose ItemExp is 0, so only items that give level up exp remain.
            if (bRemoveLevelUpExp && itemDB.ItemExp == 0)
                continue;

            list_item_serials.Add(item.Serial);
        }
    }

    /// <summary>
    /// Collects the serials whose OwnerCharacterID equals the ID, with no class or slot check;
    /// passing 0 collects every unequipped item. The list must not be null.
    /// </summary>
    public void Inven_GetAllEquipItemSerial(int characterid, ref List<ulong> equipedItems)
    {
        equipedItems.Clear();

        if (Inventory_Item.Count <= 0)
            return;

        foreach (KeyValuePair<ulong, NetworkData.ItemInfo> kv in Inventory_Item)
        {
            if (kv.Value.OwnerCharacterID == characterid)
            {
                equipedItems.Add(kv.Key);
            }
        }
    }

    /// <summary>
    /// Resets all five outputs to 0. Then, for each item owned by the character, it writes the item
    /// DB ID into the output for that item's equip slot. Items whose required class differs from
    /// the character are skipped, and when two items share a slot the one enumerated last wins.
    /// Slots with nothing in them stay 0.
    /// </summary>
    public void Inven_GetEquipedTypeID(int characterid,
                                      ref int head_item_typeID,
                                      ref int body_item_typeID,
                                      ref int weapon_item_typeID,
                                      ref int costume_weapon_item_typeID,
                                      ref int costume_dress_item_typeID)
    {
        head_item_typeID = 0;
        body_item_typeID = 0;
        weapon_item_typeID = 0;
        costume_weapon_item_typeID = 0;
        costume_dress_item_typeID = 0;

        if (Inventory_Item.Count <= 0)
            return;

        foreach (KeyValuePair<ulong, NetworkData.ItemInfo> kv in Inventory_Item)
        {
            if (kv.Value.OwnerCharacterID == characterid)
            {
                //정보 수집을 한다.
                GDS_ClientDefine.GDS_Item itemInfo = kv.Value.GetItemDbData();
                if (itemInfo == null)
                {
                    Debug.LogError("Inven_GetEquipedTypeID() ==> Not found item");
                }
                else
                {
                    if (itemInfo.Req_Class != GDE_ClassType.GDE_Class_None)
                    {
                        if (itemInfo.Req_Class != (GDE_ClassType)characterid)
                            continue;
                    }
                    switch (itemInfo.ItemEquipSlot)
                    {
                        case GDE_EquipSlot.GDE_EquipSlot_Helmet:
                            head_item_typeID = itemInfo.ID;
                            break;

                        case GDE_EquipSlot.GDE_EquipSlot_Armor:
                            body_item_typeID = itemInfo.ID;
                            break;

                        case GDE_EquipSlot.GDE_EquipSlot_Weapon:
                            weapon_item_typeID = itemInfo.ID;
                            break;

                        case GDE_EquipSlot.GDE_EquipSlot_CostumeWeapon:
                            costume_weapon_item_typeID = itemInfo.ID;
                            break;

                        case GDE_EquipSlot.GDE_EquipSlot_CostumeDress:
                            costume_dress_item_typeID = itemInfo.ID;
                            break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Items missing from the item DB are left out even when the character owns them.
    /// </summary>
    public List<NetworkData.ItemInfo> Inven_GetEquipedItems(int characterid)
    {
        List<NetworkData.ItemInfo> list = new List<NetworkData.ItemInfo>();

        if (Inventory_Item.Count <= 0)
            return list;

        foreach (KeyValuePair<ulong, NetworkData.ItemInfo> kv in Inventory_Item)
        {
            GDS_ClientDefine.GDS_Item itemInfo = kv.Value.GetItemDbData();
            if (itemInfo == null)
                continue;
            if (kv.Value.OwnerCharacterID == characterid)
            {
                list.Add(kv.Value);
            }
        }

        return list;
    }

    /// <summary>
    /// Returns the serial of the first owned item found in that slot, or 0 when there is none.
    /// </summary>
    public ulong Inven_GetEquipedItemSerial(int characterid, GDE_EquipSlot slot)
    {
        if (Inventory_Item.Count <= 0)
            return 0;

        foreach (KeyValuePair<ulong, NetworkData.ItemInfo> kv in Inventory_Item)
        {
            if (kv.Value.OwnerCharacterID != characterid)
                continue;

            GDS_ClientDefine.GDS_Item itemInfo = kv.Value.GetItemDbData();
            if (itemInfo == null)
                continue;
            if (itemInfo.ItemEquipSlot == slot)
            {
                return kv.Key;
            }
        }
        return 0;
    }

    /// <summary>
    /// Same search as Inven_GetEquipedItemSerial, returning the item object or null.
    /// </summary>
    public NetworkData.ItemInfo Inven_GetEquipedItem(int characterid, GDE_EquipSlot slot)
    {
        if (Inventory_Item.Count <= 0)
            return null;

        foreach (KeyValuePair<ulong, NetworkData.ItemInfo> kv in Inventory_Item)
        {
            if (kv.Value.OwnerCharacterID != characterid)
                continue;

            GDS_ClientDefine.GDS_Item itemInfo = kv.Value.GetItemDbData();
            if (itemInfo == null)
                continue;
            if (itemInfo.ItemEquipSlot == slot)
            {
                return kv.Value;
            }
        }
        return null;
    }

    /// <summary>
    /// Both outputs are zeroed first, so they read 0 when the slot is empty and the method returns
    /// false. Otherwise the current level comes from the item's LevelUpExp through GameDB, whose
    /// level rate output is not passed on, and the maximum comes from the item's type.
    /// </summary>
    public bool Inven_GetEquipedItemLv(GDE_ClassType classType, GDE_EquipSlot slot, ref int crrLv, ref int maxLv)
    {
        crrLv = 0;
        maxLv = 0;

        NetworkData.ItemInfo item = Inven_GetEquipedItem((int)classType, slot);
        if (item == null)
            return false;

        float currLvRate = 0;
        crrLv = GameDB.GetInstance().CalculateItemLevel(item.itemTypeID, item.LevelUpExp, ref currLvRate);
        maxLv = GameDB.GetInstance().GetItemMaxLevel(item.itemTypeID);

        return true;
    }

    /// <summary>
    /// Fails with no change for an unknown serial, an item missing from the DB, or a class
    /// mismatch. Otherwise the item already in that slot for this character gets owner 0 before the
    /// new one takes the slot, which keeps one item per slot. It then plays the equip animation on
    /// the lobby's EquipSlot window, so the lobby and that window must exist.
    /// </summary>
    public bool Inven_EquipItem(ulong ItemSerial, int characterid)
    {
        NetworkData.ItemInfo item = Inven_FindItem(ItemSerial);
        if (item == null)
            return false;
        GDS_ClientDefine.GDS_Item itemInfo = item.GetItemDbData();
        if (itemInfo == null)
            return false;

        if (itemInfo.Req_Class != GDE_ClassType.GDE_Class_None)
        {
            if (itemInfo.Req_Class != (GDE_ClassType)characterid)
                return false;
        }

        NetworkData.ItemInfo onlyOneItem = Inven_GetEquipedItem(characterid, itemInfo.ItemEquipSlot);
        if (onlyOneItem != null)
        {
            onlyOneItem.OwnerCharacterID = 0; //해제
        }
        item.OwnerCharacterID = characterid;

        UI_EquipSlotWindow window = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.EquipSlot) as UI_EquipSlotWindow;
        window.SetAnimaionEquip(itemInfo.ItemEquipSlot);

        return true;
    }

    /// <summary>
    /// Clears ownership only; no slot check or UI update happens here.
    /// </summary>
    public bool Inven_UnEquipItem(ulong ItemSerial)
    {
        NetworkData.ItemInfo item = Inven_FindItem(ItemSerial);
        if (item == null)
        {
            Debug.LogError("Inven_EquipItem() ===> Not found item");
            return false;
        }
        item.OwnerCharacterID = 0;
        return true;
    }

    /// <summary>
    /// Returns one more than the last serial in key enumeration order, or 1 for an empty inventory.
    /// The keys are copied into a list so the last one can be indexed.
    /// </summary>
    public ulong GenFakeItemSerial()
    {
        if (Inventory_Item.Count <= 0)
            return 1;
        List<ulong> all_itemSerials = new List<ulong>(Inventory_Item.Keys);
        return all_itemSerials[all_itemSerials.Count - 1] + 1;
    }

    /// <summary>
    /// Removing the stored item first makes Inven_AddItem take its insert path, so the new object
    /// is stored and flagged new. An unknown serial only logs.
    /// </summary>
    public void ChangeItem(NetworkData.ItemInfo newIteminfo)
    {
        NetworkData.ItemInfo oldItemInfo = Inven_FindItem(newIteminfo.Serial);
        if (oldItemInfo != null)
        {
            gPlayerData.Inven_RemoveItem(oldItemInfo.Serial);
            gPlayerData.Inven_AddItem(newIteminfo);
        }
        else Debug.Log("ChangeItem() ==> Not found item .. ");
    }


    /// <summary>
    /// 멀티 선택 모드
    /// 1. Lock 설정 거는 옵션
    /// 2. 아이템 레벨 업일 경우에는 받는 아이템의 제한 개수가 최대 5개를 설정함
    /// </summary>

    //현재 어떤 모드인지 모드를 불러옴    
    public MultiSelectLockMode LockMode { get; private set; }
    /// <summary>
    /// With no argument, which means None, it reports whether any lock mode is active. With a
    /// specific mode it reports whether that mode is current. Example: in ItemSell, the no-argument
    /// call and the ItemSell call return true, and the ItemLevelUp call returns false.
    /// </summary>
    public bool IsItemMultiSelect_Lock(MultiSelectLockMode LockMode = MultiSelectLockMode.None)
    {
        if (MultiSelectLockMode.None == LockMode) //NONE이면 카운트 함수
            return this.LockMode != LockMode; // 현재 모드가 다를 경우 
        else
            return this.LockMode == LockMode;   // 모드가 같은 경우 
    }

    //리스트에 최근에 선택된 아이템 추가하는 역할
    public List<ulong> MultiSelectItems = new List<ulong>(); //현재 선택된 아이템이 들어있는 리스트
    /// <summary>
    /// Switching to a different mode clears the selection, while locking again in the same mode
    /// keeps it.
    /// </summary>
    public void ItemMultiSelect_Lock(MultiSelectLockMode LockMode)
    {
        if (this.LockMode != LockMode)
        {
            this.LockMode = LockMode; //  모드를 바꾸어줌
            MultiSelectItems.Clear();
        }
    }

    //Unlock된 순간에 모드는 NONE으로 바뀜
    public void ItemMultiSelect_Unlock()
    {
        // Also called from CreatePlayerData, so each login starts with no mode and an empty
        // selection.
        LockMode = MultiSelectLockMode.None;
        MultiSelectItems.Clear();
    }

    /// <summary>
    /// Adds a serial only while a mode with a limit is active. Level up mode takes at most 5
    /// unequipped items that give item exp and are not the item being leveled. Sell mode takes up
    /// to 999999 unequipped items. In None or Hold mode nothing is added. There is no duplicate
    /// check, so one serial can be added twice, which ItemMultiSelect_Count reports.
    /// </summary>
    public bool ItemMultiSelect_Add(ulong ItemSerial)
    {
        int limitCount = -1;
        switch (LockMode)
        {
            case MultiSelectLockMode.ItemLevelUp:
                limitCount = 5;
                if (MultiSelectItems.Count < limitCount) //5개 이하일 때만 
                {
                    NetworkData.ItemInfo item = Inven_FindItem(ItemSerial);
                    // The checks run left to right, so GameDB.FindItem is reached only for an
                    // existing unequipped item, and LobbyManager is asked last.
                    if (item != null && item.OwnerCharacterID == 0 && GameDB.GetInstance().FindItem(item.itemTypeID).ItemExp > 0 && !LobbyManager.GetInstance().IsLevelUpItem(ItemSerial))
                    {
                        MultiSelectItems.Add(ItemSerial);
                        return true;
                    }
                }
                break;

            case MultiSelectLockMode.ItemSell:	//아이템 판매 모드에서는 많은 적재량을 허용
                limitCount = 999999;
                if (MultiSelectItems.Count < limitCount)
                {
                    NetworkData.ItemInfo item = Inven_FindItem(ItemSerial);
                    if (item != null && item.OwnerCharacterID == 0)
                    {
                        MultiSelectItems.Add(ItemSerial);
                        return true;
                    }
                }
                break;
        }
        return false;
    }

    /// <summary>
    /// List.Remove takes out only the first occurrence of a serial added more than once.
    /// </summary>
    public bool ItemMultiSelect_Remove(ulong ItemSerial) { return MultiSelectItems.Remove(ItemSerial); }

    public int ItemMultiSelect_Count(ulong ItemSerial)
    {
        int count = 0;
        for (int i = 0; i < MultiSelectItems.Count; i++)
        {
            if (MultiSelectItems[i] == ItemSerial)
            {
                count++;
            }
        }
        return count;
    }

    public bool ItemMultiSelect_IsSelectedItem(ulong ItemSerial)
    {
        if (MultiSelectItems.Contains(ItemSerial))
            return true;
        else
            return false;
    }

    public bool HasNewMail = false;
    public void ClearAllPageMails()
    {
        PageMails.Clear();
    }
    //first_page_load = 첫 리스트 수신이면 이값이 true, false이면 추가된 리스트 수신 
    //첫수신이면 이전리스트를 지우고 받지만 
    //추가된 리스트 수신이면 이전 리스트를 지우지 않고 데이터만 추가해준다.
    public bool fisrt_page_load = true;

    public int unread_mail_count = 0;
    public int total_mail_count = 0;
    public List<NetworkData.MailInfo> PageMails = new List<NetworkData.MailInfo>();
    /// <summary>
    /// Sender and title of the system mail types are replaced with localized strings before the
    /// mail is stored; other types keep their server text. The localized title text is written into
    /// the mail's contents field through the ref argument.
    /// </summary>
    public void AddNewPageMails(NetworkData.MailInfo mail)
    {
        ConvertMailSender(mail.mail_type, ref mail.sender);
        ConvertMailTitle(mail.mail_type, ref mail.contents);
        PageMails.Add(mail);
    }

    /// <summary>
    /// Removes the first mail with the serial and stops at once, so the foreach never continues
    /// over the changed list. The total drops by one even when no mail matched, and never below 0:
    /// a total of 0 stays 0.
    /// </summary>
    public void DeleteMail(long mail_serial_id)
    {
        
        foreach (MailInfo data in PageMails)
        {
            if (data.mail_serial_id == mail_serial_id)
            {
                PageMails.Remove(data);
                break;
            }
        }

        total_mail_count = Mathf.Clamp(total_mail_count - 1, 0, total_mail_count);
    }

    /// <summary>
    /// Fills the caller's list, which must not be null, with the serials in PageMails order.
    /// </summary>
    public void Mail_GetAllMailSerial(ref List<long> mail_serial_id_list)
    {
        mail_serial_id_list.Clear();
        for (int i = 0; i < PageMails.Count; i++)
        {
            mail_serial_id_list.Add(PageMails[i].mail_serial_id);
        }        
    }

    public NetworkData.MailInfo Mail_Find(long mail_serial_id)
    {
        for (int i=0; i<PageMails.Count; i++)
        {
            if (PageMails[i].mail_serial_id == mail_serial_id)
            {
                return PageMails[i];
            }
        }

        return null;
    }

	//받은 우편함을 인덱싱해서 찾는다.
    public NetworkData.MailInfo Mail_FindbyIndx(int index)
    {
		// Any index outside 0 to Count minus 1 returns null instead of throwing.
		if(0 > index ||
		index>= PageMails.Count)
			return null;
		
		return PageMails[index];
    }


    /// <summary>
    /// True when either counter is positive; the loaded PageMails list is not consulted.
    /// </summary>
    public bool HasMail()
    {
        return (total_mail_count > 0 || unread_mail_count > 0);
    }

    /// <summary>
    /// Five mail types map to fixed localization keys, and any other type leaves the string
    /// untouched.
    /// </summary>
    public static void ConvertMailTitle(int mail_type, ref string title)
    {
        switch ((GDE_MailType)mail_type)
        {
            case GDE_MailType.GDE_Mail_Week_Duel: //스트링테이블에서 읽어오는 거로 바꾸어준다
                title = Localization.Get("MAIL_TITLE_WEEK_PVP");
                break;
            case GDE_MailType.GDE_Mail_Win_Duel:
                title = Localization.Get("MAIL_TITLE_WIN_PVP");
                break;
            case GDE_MailType.GDE_Mail_Week_TimeAttack:
                title = Localization.Get("MAIL_TITLE_WEEK_INFINITE");
                break;
            case GDE_MailType.GDE_Mail_Week_SoloRaid:
                title =Localization.Get("MAIL_TITLE_WEEK_RAID");
                break;
            case GDE_MailType.GDE_Mail_Gift:
                title = Localization.Get("MAIL_TITLE_GIFT");
                break;
        }
    }

    /// <summary>
    /// Only four types get a localized sender. Gift mail has a title case in ConvertMailTitle but
    /// none here, so it keeps its server sender.
    /// </summary>
    public static void ConvertMailSender(int mail_type, ref string sender)
    {
        switch ((GDE_MailType)mail_type)
        {
            case GDE_MailType.GDE_Mail_Week_Duel: 
                //pvp 이므로 pvp관련한 내용
                sender = Localization.Get("MAIL_SENT_WEEK_PVP");
                break;
            case GDE_MailType.GDE_Mail_Win_Duel:
                sender = Localization.Get("MAIL_SENT_WIN_PVP");
                break;
            case GDE_MailType.GDE_Mail_Week_TimeAttack:
                sender = Localization.Get("MAIL_SENT_WEEK_INFINITE");
                break;
            case GDE_MailType.GDE_Mail_Week_SoloRaid:
                sender = Localization.Get("MAIL_SENT_WEEK_RAID");
                break;
        }
    }

    /// <summary>
    /// Overwrites contents on the passed detail object with a localized format string. Its argument
    /// is the detail's own title, or the sender for gift mail.
    /// </summary>
    public static void ConvertMailDesc(Mist.Common.S2C_GetMailDetailInfo data)
    {
        switch ((GDE_MailType)data.mail_type)
        {
            case GDE_MailType.GDE_Mail_Week_Duel:
                data.contents = Localization.Format("MAIL_DESC_WEEK_PVP", data.title);
                break;
            case GDE_MailType.GDE_Mail_Win_Duel:
                data.contents = Localization.Format("MAIL_DESC_WIN_PVP", data.title);
                break;
            case GDE_MailType.GDE_Mail_Week_TimeAttack:
                data.contents = Localization.Format("MAIL_DESC_WEEK_INFINITE", data.title);
                break;
            case GDE_MailType.GDE_Mail_Week_SoloRaid:
                data.contents = Localization.Format("MAIL_DESC_WEEK_RAID", data.title);
                break;
            case GDE_MailType.GDE_Mail_Gift:
                data.contents = Localization.Format("MAIL_DESC_GIFT", data.sender);
                break;
        }
    }

    //---------------------------------------------------------
    /// Meta Force ::
    /// 
    public List<NetworkData.MetaForceInfo> MetaForceInfoList = new List<NetworkData.MetaForceInfo>();
    /// <summary>
    /// Keyed by the serial taken from the server netid, cast to int.
    /// </summary>
    public Dictionary<int, NetworkData.MetaForceInfo> MetaForceInfos = new Dictionary<int, NetworkData.MetaForceInfo>();

    /// <summary>
    /// Copies the server fields into a new client MetaForceInfo: level from metaforcelevel, serial
    /// from netid, and curr_exp from appliedmetaforceexp.
    /// </summary>
    public void MetaForce_AddInfo(CharacterMetaForceInfoArgs metaForceServerInfo)
    {
        NetworkData.MetaForceInfo metaForceClientInfo = new NetworkData.MetaForceInfo();

        metaForceClientInfo.owner = metaForceServerInfo.owner;
        metaForceClientInfo.level = metaForceServerInfo.metaforcelevel;
        metaForceClientInfo.serial = (int)metaForceServerInfo.netid;
        metaForceClientInfo.meta_force_id = metaForceServerInfo.metaforceid;
        metaForceClientInfo.curr_exp = metaForceServerInfo.appliedmetaforceexp;

        // Dictionary.Add throws when the serial is already present, so a repeated netid fails
        // instead of overwriting.
        MetaForceInfos.Add(metaForceClientInfo.serial, metaForceClientInfo);
    }

    /// <summary>
    /// Returns every meta force owned by the character ID, in enumeration order; the result is
    /// empty when there are none.
    /// </summary>
    public List<NetworkData.MetaForceInfo> MetaForceGetListById(int characterID)
    {
        List<NetworkData.MetaForceInfo> returnList = new List<NetworkData.MetaForceInfo>();
        foreach (KeyValuePair<int, NetworkData.MetaForceInfo> data in MetaForceInfos)
        {
            if (data.Value.owner == characterID)
            {
                returnList.Add(data.Value);
            }
        }
        return returnList;
    }

    public NetworkData.MetaForceInfo MetaForce_FindInfoBySerial(int meta_force_serial)
    {
        NetworkData.MetaForceInfo metaForceInfo = null;
        if (MetaForceInfos.TryGetValue(meta_force_serial, out metaForceInfo))
        {
            return metaForceInfo;
        }
        return null;
    }

    /// <summary>
    /// Returns the first entry that matches both owner class and meta force type, or null.
    /// </summary>
    public NetworkData.MetaForceInfo MetaForce_FindInfoByID(GDE_ClassType class_type, GDE_MetaForceSkill meta_force_type_id)
    {
        foreach (KeyValuePair<int, NetworkData.MetaForceInfo> kv in MetaForceInfos)
        {
            if (kv.Value.owner == (int)class_type &&
                kv.Value.meta_force_id == (int)meta_force_type_id)
            {
                return kv.Value;
            }
        }
        return null;
    }

    //가장 높은 레벨의 메타포스 ID에 해당하는 것을 찾자
    public NetworkData.MetaForceInfo MetaFoce_FindApplyLastMetaForce(GDE_ClassType class_type)
    {
        // Among the class's entries with a level above 0 and a curr_exp of 0 or less, picks the
        // highest level. The <= comparison lets a later entry of equal level replace an earlier
        // one. Example: qualifying levels 2, 3, 3 return the second level 3 in enumeration order.
        // Returns null when none qualify.
        NetworkData.MetaForceInfo metaForceInfo = null;
        foreach (KeyValuePair<int, NetworkData.MetaForceInfo> kv in MetaForceInfos)
        {
            if (kv.Value.owner != (int)class_type) continue;
            if (kv.Value.level <= 0) continue;
            if (kv.Value.curr_exp > 0) continue;

            if (metaForceInfo == null)
            {
                metaForceInfo = kv.Value;
            }
            else
            {
                if (metaForceInfo.level <= kv.Value.level)
                {
                    metaForceInfo = kv.Value;
                }
            }
        }
        return metaForceInfo;
    }

    public NetworkData.MetaForceInfo MetaForce_FindApply(GDE_ClassType class_type)
    {        
        return  MetaFoce_FindApplyLastMetaForce(class_type);
    }       

    /// <summary>
    /// Picks the class's entry with the lowest level. The strict comparison keeps the first one met
    /// on ties, so levels 3, 1, 1 return the first level 1 entry. No level or exp filter applies
    /// here.
    /// </summary>
    public NetworkData.MetaForceInfo MetaFoce_FindCurrentLearnData(GDE_ClassType class_type)
    {
        NetworkData.MetaForceInfo metaForceInfo = null;
        foreach (KeyValuePair<int, NetworkData.MetaForceInfo> kv in MetaForceInfos)
        {                        
            if (kv.Value.owner != (int)class_type) continue;

            if (metaForceInfo == null)
            {
                metaForceInfo = kv.Value;
            }       
            else
            {
                if (metaForceInfo.level > kv.Value.level)
                {
                    metaForceInfo = kv.Value;
                }
            }
        }
        return metaForceInfo;
    }

    //하나의 플레이어가 보유하고 있는 메타포스를 검색하는 것
    public int GetPlayerMetafoceLevel()
    {
		// Sums the level of every meta force across all characters. Example: entries at levels 2,
		// 5 and 1 give 8.
		int TotalMetaForceLv = 0;
            if (MetaForceInfos != null)
            {
                foreach (KeyValuePair<int, NetworkData.MetaForceInfo> kv in MetaForceInfos)
			{
				TotalMetaForceLv += kv.Value.level;				
            }
        }
		return TotalMetaForceLv;
    }

    //---------------------------------------------------------
    //Other user
    public int MyRank = 0;
    public string NetPlayerName = "";
    /// <summary>
    /// While this is null, a GlobalUser lookup in FindCharacterDescList falls back to the player's
    /// own data.
    /// </summary>
    public Mist.Common.PlayerBattleInfo NetPlayerInfo = null;

    /// <summary>
    /// For Avatar, it builds one PlayerDesc per slot with that character's equipped items and meta
    /// forces. Every desc holds the same two skill list objects as this player, and IsDefaultChar
    /// marks the main character ID. For GlobalUser, it converts NetPlayerInfo into descs in the
    /// same shape. Other IDs give an empty list.
    /// </summary>
    public List<PlayerDesc> FindCharacterDescList(PlayerUnitID id = PlayerUnitID.Avatar)
    {
        List<PlayerDesc> list = new List<PlayerDesc>();

        switch (id)
        {
            case PlayerUnitID.Avatar:
                foreach (var charInfo in CharacterSlot)
                {
                    PlayerDesc temp = new PlayerDesc();
                    temp.CharInfo = charInfo;
                    temp.EquipInfo = Inven_GetEquipedItems(charInfo.CharacterID);
                    temp.PassiveSkills = UserPassiveSkill;
                    temp.ActiveSkills = CharacterActiveSkill;
                    temp.MetaForcesInfos = MetaForceGetListById(charInfo.CharacterID);

                    temp.IsDefaultChar = charInfo.CharacterID == PlayerInfo.MainCharacterID;
                    list.Add(temp);
                }
                break;
            case PlayerUnitID.GlobalUser:
                if (NetPlayerInfo == null)
                {
                    return FindCharacterDescList(PlayerUnitID.Avatar);
                }

                for (int i = 0; i < NetPlayerInfo.hero_infos.Count; i++)
                {
                    // When the other user has no last selected hero, the first hero seen is
                    // written back into NetPlayerInfo as that hero, so it is the one marked
                    // default.
                    if (NetPlayerInfo.last_sel_hero_type == 0)
                    {
                        NetPlayerInfo.last_sel_hero_type = NetPlayerInfo.hero_infos[i].hero_type;
                    }

                    PlayerDesc temp = new PlayerDesc();
                    temp.CharInfo = new NetworkData.CharacterInfo();
                    // Serial is 0 for another user's hero, which IsValidCharacter would treat as
                    // invalid.
                    temp.CharInfo.Serial = 0;
                    temp.CharInfo.CharacterID = NetPlayerInfo.hero_infos[i].hero_type;
                    temp.CharInfo.Exp = NetPlayerInfo.hero_infos[i].hero_exp;

                    temp.IsDefaultChar = NetPlayerInfo.hero_infos[i].hero_type == NetPlayerInfo.last_sel_hero_type;

                    temp.EquipInfo = new List<NetworkData.ItemInfo>();
                    // An item is attached when its owner_flag equals the hero type; types unknown
                    // to GameDB are skipped.
                    foreach (var itemServerInfo in NetPlayerInfo.item_infos)
                    {
                        GDS_ClientDefine.GDS_Item itemDBInfo = GameDB.GetInstance().FindItem(itemServerInfo.type_id);
                        if (itemDBInfo == null)
                            continue;

                        if (itemServerInfo.owner_flag == temp.CharInfo.CharacterID)
                        {
                            NetworkData.ItemInfo itemClientInfo = new NetworkData.ItemInfo();
                            itemClientInfo.SetValuesByBattleItemInfo(itemServerInfo);
                            temp.EquipInfo.Add(itemClientInfo);
                        }
                    }

                    // Every hero gets the other user's full set of passive and active skills,
                    // converted again for each hero. Meta forces, in contrast, are filtered by
                    // owner type.
                    temp.PassiveSkills = new List<NetworkData.UserPassiveSkill>();
                    foreach (var skServerInfo in NetPlayerInfo.passive_sk_infos)
                    {
                        NetworkData.UserPassiveSkill sKClientInfo = new NetworkData.UserPassiveSkill();
                        sKClientInfo.Serial = 0;
                        sKClientInfo.TypeID = skServerInfo.sk_id;
                        sKClientInfo.Level = skServerInfo.level;
                        temp.PassiveSkills.Add(sKClientInfo);
                    }

                    temp.ActiveSkills = new List<NetworkData.CharacterActiveSkill>();
                    foreach (var skServerInfo in NetPlayerInfo.active_sk_infos)
                    {
                        NetworkData.CharacterActiveSkill sKClientInfo = new NetworkData.CharacterActiveSkill();
                        sKClientInfo.Serial = 0;
                        sKClientInfo.TypeID = skServerInfo.sk_id;
                        sKClientInfo.Level = skServerInfo.level;
                        temp.ActiveSkills.Add(sKClientInfo);
                    }

                    temp.MetaForcesInfos = new List<NetworkData.MetaForceInfo>();
                    foreach (var metaForceServerInfo in NetPlayerInfo.meta_infos)
                    {
                        if (metaForceServerInfo.owner_type == NetPlayerInfo.hero_infos[i].hero_type)
                        {
                            NetworkData.MetaForceInfo metaForceClientInfo = new NetworkData.MetaForceInfo();
                            metaForceClientInfo.level = metaForceServerInfo.level;
                            metaForceClientInfo.meta_force_id = metaForceServerInfo.meta_type;
                            metaForceClientInfo.owner = metaForceServerInfo.owner_type;
                            temp.MetaForcesInfos.Add(metaForceClientInfo);
                        }
                    }

                    list.Add(temp);
                }
                break;
            default:
                break;
        }


        return list;
    }

    public PlayerDesc FindCharacterDesc(GDE_ClassType type, PlayerUnitID id = PlayerUnitID.Avatar)
    {
        // Builds the whole list for the source and returns the first desc whose CharacterID equals
        // the class, or null. For GlobalUser this also triggers the write-back of the default
        // hero.
        List<PlayerDesc> list = FindCharacterDescList(id);

        foreach (var desc in list)
        {
            if (desc.CharInfo.CharacterID != (int)type) continue;             
            
            return desc;
        }

        return null;
    }

    public void SaveNotiInfo()
    {        
        LocalDataManager.instance.NotiInfo_Set(noti_info);
    }

    public void LoadNotiInfo()
    {
        noti_info = LocalDataManager.instance.NotiInfo_Get();
    }

    public void ClearNotiInfo(bool _clearLocalSaveData = true)
    {        
        noti_info = null;
        if (_clearLocalSaveData)
        {
            LocalDataManager.instance.NotiInfo_Set(null);
            LocalDataManager.instance.NotiID_Set(0);
        } 
    }

    public bool isNotiData()
    {
        if (gPlayerData.noti_info == null || gPlayerData.noti_info.Count <= 0)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Filters notices against the estimated server time. For Normal notices, is_reserve requires
    /// start_date &lt;= now and is_cycle requires now &lt;= end_date, both inclusive; with neither
    /// flag the notice always shows. Emergency notices are always included, and any other notice
    /// type is left out. Example: a reserved-only notice starting at 500 shows at 500 and at any
    /// later time.
    /// </summary>
    public List<NotiInfo> GetNotiData()
    {
        List<NotiInfo> temp = new List<NotiInfo>();

        if (gPlayerData.noti_info != null)
        {
            int currTime = gPlayerData.GetServerTime_UnixTimeStamp();
          
            for (int i = 0; i < gPlayerData.noti_info.Count; ++i)
            {
                NotiInfo no = gPlayerData.noti_info[i];
                switch(no.enumNotice)
                {
                    case NotiInfo.ShowNoticeType.Normal:// 노말일 경우(기본 모드)
                        if (no.is_reserve && no.is_cycle) // 예약일어있고, 주기가 되어있을 경우
                        {
                            if (no.start_date <= currTime && currTime <= no.end_date)
                            {
                                temp.Add(no);
                            }         
                        }
                        else if (no.is_reserve && no.is_cycle == false) // 예약되어있고 그런데 지속 시간이 설정이 안되어 있지 않을 경우
                        {
                            if (no.start_date <= currTime)
                            {
                                temp.Add(no);
                            }
                        }
                        else if (no.is_reserve == false && no.is_cycle)
                        {
                            if (currTime <= no.end_date)
                            {
                                temp.Add(no);
                            }
                        }
                        else if (no.is_reserve == false && no.is_cycle == false)
                        {
                            temp.Add(no);
                        }
                        break;
                    case NotiInfo.ShowNoticeType.Emergency: // 긴급일 경우에 시간 판단 안함.
                        temp.Add(no);
                        break;
                }
            }
        }
        return temp;
    }

    public void AddNotiData(NotiInfo data)
    {
        if (data != null)
        {
            // noti_info starts null, and only data is checked for null here, so LoadNotiInfo or
            // some other assignment must already have produced a list.
            gPlayerData.noti_info.Add(data);
        }
    }

    public List<NotiInfo> noti_info = null;
    public enum EnumNoticeType
    {
        eNoticeType_None = 0,
        eNoticeType_GameText = 1,    // 텍스트
        eNoticeType_Chat = 2,        // 채팅
        eNoticeType_WebView = 3,     // 웹
    };
    public GoToLobbyReason LobbyFromGame = GoToLobbyReason.Lobby;
    public GoToLobbyState LobbyFromGame_PlayerState = GoToLobbyState.None;
    public enum GoToLobbyReason
    {
        Lobby = 0,
        WorldMap,
        CurrentStage,
        PrevStage,
        NextStage,
        PvpEnd,
        RaidEnd,
        InfinityEnd,
		SpecialMap,
		PrevSpecialStage,
        CurrentSpecialChapter,
    };
    public enum GoToLobbyState
    {
        None    = 0,
        Clear,
        Fail,
        Surrender,
    }

    public int SelectedStageID = -1;
    public int OpenedChapterID = 1;
	public int LastClearStageID = 0;                        // 마지막으로 클리어한 스테이지 
    public GDE_StageMode SelectedStageMode = GDE_StageMode.GDE_StageMode_Easy;
    public GDE_DungeonType SelectedDungeonType = GDE_DungeonType.GDE_DungeonType_Story;
    private List<int> BossDropItems = new List<int>();
    private List<StageRewardData> StageRewards_Gotcha = new List<StageRewardData>();
    public int Select_Gotcha_RewardCount = 0;

    /// <summary>
    /// ItemMultiSelect_Add has no case for Hold, so nothing can be selected while it is the current
    /// mode.
    /// </summary>
    public enum MultiSelectLockMode
    {
        None = 0,
        ItemLevelUp = 1,
        ItemSell = 2,
        Hold = 3,
    }

    public void InitSelectedStage()
    {
        LocalDataManager.instance.Init_SelectedChapterMode();
    }

    /// <summary>
    /// The difficulty chosen per chapter is stored in LocalDataManager, not in this object; the
    /// setter, getter and init all forward there.
    /// </summary>
    public void SetSelectedStage(int chapterId, GDE_StageMode stageMode)
    {        
        LocalDataManager.instance.SelectedChapterMode_Set(chapterId, stageMode);
    }

    public GDE_StageMode GetSelectedStage(int chapterId)
    {        
        return LocalDataManager.instance.SelectedChapterMode_Get(chapterId);
    }

    /// <summary>
    /// Copies the IDs into the private list and logs each one, so later changes to the argument do
    /// not affect it. The unindexed getter hands out the list object itself, while the indexed one
    /// returns 0 for an out-of-range index.
    /// </summary>
    public void SetBossDropItems(List<int> items)
    {
        BossDropItems.Clear();
        for (int i = 0; i < items.Count; i++)
        {
            UnityEngine.Debug.Log("boss drop item " + items[i]);
            BossDropItems.Add(items[i]);
        }
    }
    public List<int> GetBossDropItems()
    {
        return BossDropItems;
    }
    public int GetBossDropItems(int index)
    {
        if (index >= 0 && index < BossDropItems.Count)
            return BossDropItems[index];
        else return 0;
    }


    /// <summary>
    /// Resets the reward list and the selection count, then keeps only item, tear gem and gold
    /// rewards, in server order. Get_GotchaReward indexes follow that filtered order. Example:
    /// rewards gold, battery, item give entry 0 gold and entry 1 item.
    /// </summary>
    public void SetStage_GotchaReward(List<S2C_EnterGame.Reward> rewards)
    {
        StageRewards_Gotcha.Clear();
        Select_Gotcha_RewardCount = 0;

        for (int i = 0; i < rewards.Count; i++)
        {
            if (rewards[i].type == GameAssetType.GAT_ITEM) // 아이템일 경우
            {
                StageRewardData temp = new StageRewardData();
                temp.Type = StageRewardType.Item;
                temp.Value = rewards[i].value;
                StageRewards_Gotcha.Add(temp);
            }
            else if (rewards[i].type == GameAssetType.GAT_TEARGEM) // 보석일 경우
            {
                StageRewardData temp = new StageRewardData();
                temp.Type = StageRewardType.Tear;
                temp.Value = rewards[i].value;
                StageRewards_Gotcha.Add(temp);
            }
            else if (rewards[i].type == GameAssetType.GAT_GOLD) // 금화인 경우
            {
                StageRewardData temp = new StageRewardData();
                temp.Type = StageRewardType.Gold;
                temp.Value = rewards[i].value;
                StageRewards_Gotcha.Add(temp);
            }
        }
    }

    /// <summary>
    /// 가챠 보상으로 나온 리스트를 서버가 준값 (나온 순서대로)에 기반하여 가져옴
    /// UI_Widget_Gotcha 에서 가챠 보상을 가져올때 사용함
    /// </summary>
    /// <param name="index">서버가 보낸 순서</param>
    /// <returns></returns>
    public StageRewardData Get_GotchaReward(int index)
    {
        // Returns null for an index outside the filtered reward list instead of throwing.
        if (index >= 0 && index < StageRewards_Gotcha.Count)
        {
            return StageRewards_Gotcha[index];
        }
        
        return null;
    }

    private int StageCompleteGold = 0; // 스테이지의 완료 골드 값을 저장
    private int StageCompleteGem = 0; // 최초 클리어시 지급되는 Gem
    private bool IsFirstLoadSpecialOffer = false;   // Special Offer를 맨처음 불러왔는지 여부. (자동 팝업용)

    public void SetStage_CompleteGold(int _iGold)
    {
        StageCompleteGold = _iGold;
    }

    public int Get_CompleteGold()
    {
        return StageCompleteGold;
    }

    public void SetFirstStage_CompleteGem(int _iGem)
    {
        StageCompleteGem = _iGem;
    }

    public int Get_CompleteGem()
    {
        return StageCompleteGem;
    }

    public void SetFirstOffer(bool isFirst)
    {
        IsFirstLoadSpecialOffer = isFirst;
    }

    public bool Get_FirstOpenOffer()
    {
        return IsFirstLoadSpecialOffer;
    }

    private List<int> SpecialOfferList = new List<int>();

    /// <summary>
    /// Copies the offers into the private list, replacing the previous contents; the getter hands
    /// out that list object.
    /// </summary>
    public void SetSpecialOfferList(List<int> listOffer)
    {
        SpecialOfferList.Clear();
        SpecialOfferList.AddRange(listOffer);
    }

    public List<int> Get_SpecialOfferList()
    {
        return SpecialOfferList;
    }


    /// <summary>
    /// Shopping List ( 없으면 서버에서 받아온 것)
    /// </summary>
    public void ClearShopList(bool _clearLocalSaveData = true)
    {
        // Drops the shop list in memory. By default it also writes null info and ID 0 to
        // LocalDataManager, mirroring ClearEventInfo and ClearNotiInfo.
        list_Shop = null;
        if(_clearLocalSaveData)
        { 
            LocalDataManager.instance.ShopInfo_Set(null);
            LocalDataManager.instance.ShopID_Set(0);
        }
    }

    public List<int> list_ActivePackageGoods = null;
    public List<Mist.Common.PaidPackageGoods> list_PaidPackageGoods = null;
    /// <summary>
    /// Null until assigned. FindShopData_Net and FindShopData loop over it without a null check,
    /// while FindShopCategory returns early.
    /// </summary>
    public List<NetworkData.ShopItemInfo> list_Shop = null;
    public List<Mist.Common.S2C_GetPlayerInfoResponse.PlayerCurrencyInfo> list_PackageCurrencyInfo = null;
    public List<Mist.Common.S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth> list_MonthInfo = null;
	
    /// <summary>
    /// Refills the caller's list, or a new one, with shop entries of one category. An entry
    /// qualifies when its DB record is visible, the player's current act lies within the record's
    /// act range, and the entry is on offer now. The act comes from the last cleared stage in easy
    /// mode. Discounted entries, those with a non-zero pre_price, show only inside their time
    /// window; all others show when the server marks them visible.
    /// </summary>
    public void FindShopCategory(ref List<NetworkData.ShopItemInfo> shopItemData, GDE_ShopCategory category)
    {
        if (shopItemData != null)
        {
            shopItemData.Clear();
        }
        else
        {
            shopItemData = new List<NetworkData.ShopItemInfo>();

        }

        if (list_Shop == null)
        {
            return;
        }

        // Uses the server time estimate rather than the raw device time.
        System.DateTime now = gPlayerData.GetServerTime();

        // The full date and time is taken as ticks. This value is only compared
        // against start and end times built the same way.
        System.TimeSpan nowTime = new System.TimeSpan(now.Ticks);

        //여기서 현재 스테이지를 통해 normal 스테이지인지 special스테이지의 3버째 스테이지인지 판단해준다.
        int currStageID = gPlayerData.GetLastClearStage();
        // With no stage cleared, 101 is used in place of 0, so the act lookup below has a stage to
        // find.
        if (currStageID == 0)//처음 스테이지에 대하여는 큰 값으로 
        {
            currStageID = 101;
        }


        if (currStageID == 0) currStageID = GameDB.GetInstance().GetMaxStageID();
        else if (currStageID == 10000) 	//프롤로그 스테이지면.
        {
            currStageID = gPlayerData.GetLastClearStage();
        }


        // The act stays 0 when GameDB has no such stage, so only records whose act range includes
        // 0 pass.
        int currStageMinAct = 0;
        GDS_ClientDefine.GDS_Stage gds_stage = GameDB.GetInstance().FindStage(currStageID, GDE_StageMode.GDE_StageMode_Easy);
        if (gds_stage != null)
        {
            currStageMinAct = gds_stage.CheckAct;
        }
        

        for (int i = 0; i < list_Shop.Count; ++i)
        {
            GDS_ClientDefine.GDS_Shop _ShopData = GameDB.GetInstance().FindShopItem(list_Shop[i].type_id);
            if (_ShopData == null)
            {
                Debug.LogError("PlayerData->FindShopCategory() // ShopData is Null // serial : " + list_Shop[i].serial_id + " // TypeID : " + list_Shop[i].type_id);
                continue;
            }

            if (_ShopData.Visible == true &&
            _ShopData.ActMin <= currStageMinAct &&
            _ShopData.ActMax >= currStageMinAct &&
            _ShopData.Category_Type == category) // 입력받은 카테고리와 같이 넣어준다.
            {
                // Start and end become tick spans built the same way as nowTime; the window
                // includes the start and excludes the end.
                if (list_Shop[i].pre_price != 0)
                {
                    System.DateTime start = UI_Helper.ConvertFromUnixTimestamp(list_Shop[i].start_time);
                    System.DateTime end = UI_Helper.ConvertFromUnixTimestamp(list_Shop[i].end_time);

                    System.TimeSpan start_time = new System.TimeSpan(start.Ticks);

                    System.TimeSpan end_time = new System.TimeSpan(end.Ticks);


                    if (nowTime >= start_time && nowTime < end_time)
                    {
                        shopItemData.Add(list_Shop[i]);
                    }
                }
                else if (list_Shop[i].pre_price == 0)
                {
                    // For regular entries the converted start and end are not compared; is_visible
                    // alone decides.
                    System.DateTime start = UI_Helper.ConvertFromUnixTimestamp(list_Shop[i].start_time);
                    System.DateTime end = UI_Helper.ConvertFromUnixTimestamp(list_Shop[i].end_time);

                    if (list_Shop[i].is_visible)
                    {
                        shopItemData.Add(list_Shop[i]);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns the client shop entry with the serial, or null; list_Shop must already be set.
    /// </summary>
    public NetworkData.ShopItemInfo FindShopData_Net(int serialID)
    {
        for (int i = 0; i < list_Shop.Count; ++i)
        {
            if (list_Shop[i].serial_id == serialID)
            {                
                return list_Shop[i]; ;
            }
        }
        return null;
    }

    /// <summary>
    /// serialID를 이용해  ShopItem에 접근
    /// </summary>
    /// <param name="serialID"></param>
    /// <returns></returns>
    public GDS_ClientDefine.GDS_Shop FindShopData(int serialID)
    {
        // Maps a shop serial through its type_id to the item DB shop definition. Returns null when
        // the serial is absent or GameDB has no definition for it.
        for (int i = 0; i < list_Shop.Count; ++i)
        {
            if (list_Shop[i].serial_id == serialID)
            {
                return GameDB.GetInstance().FindShopItem(list_Shop[i].type_id);
            }
        }

        return null; ;
    }

    /// <summary>
    /// True only when the package ID appears in the active list; a null or empty list returns
    /// false.
    /// </summary>
    public bool Find_PackageShopActive(int PackageShopID)
    {
        if (list_ActivePackageGoods == null || list_ActivePackageGoods.Count <= 0)
            return false;

        for (int i = 0; i < list_ActivePackageGoods.Count; ++i)
        {
            if (list_ActivePackageGoods[i] == PackageShopID)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Returns the first paid record with the package ID, or null when there is none.
    /// </summary>
    public Mist.Common.PaidPackageGoods Find_PackagePaidInfo(int PackageID)
    {
        if (list_PaidPackageGoods == null || list_PaidPackageGoods.Count <= 0)
            return null;

        for (int i = 0; i < list_PaidPackageGoods.Count; ++i)
        {
            if ((long)list_PaidPackageGoods[i].package_id == PackageID)
            {
                return list_PaidPackageGoods[i];
            }
        }

        return null;
    }

    /// <summary>
    /// Scans backward and keeps the match with the greatest deactive_time. Only a strictly greater
    /// time replaces the kept entry, so on a tie the entry nearest the end wins. Example: times
    /// 100, 300 and 300 at positions 0 to 2 return position 2.
    /// </summary>
    public Mist.Common.PaidPackageGoods Find_PackagePaidInfo_LastDeactiveTime(int PackageID)
    {
        if (list_PaidPackageGoods == null || list_PaidPackageGoods.Count <= 0)
            return null;

        Mist.Common.PaidPackageGoods ret = null;
        for (int i = list_PaidPackageGoods.Count - 1; i >= 0; --i)
        {
            if ((long)list_PaidPackageGoods[i].package_id == PackageID)
            {
                if (ret == null || (long)ret.deactive_time < (long)list_PaidPackageGoods[i].deactive_time)
                {
                    ret = list_PaidPackageGoods[i];
                }
            }
        }

        return ret;
    }

    //---------------------------------------------------------------------------------------------
    /// <summary>
    /// Skill Functions.
    /// </summary>
    public List<NetworkData.UserPassiveSkill> UserPassiveSkill = new List<NetworkData.UserPassiveSkill>();
    /// <summary>
    /// FindCharacterDescList hands these two list objects into each of this player's descs, so a
    /// change here shows in those descs too.
    /// </summary>
    public List<NetworkData.CharacterActiveSkill> CharacterActiveSkill = new List<NetworkData.CharacterActiveSkill>();

    /// <summary>
    /// Adds the skill only when no entry of that type exists; an existing entry keeps its serial
    /// and level even if the call carries different ones.
    /// </summary>
    public void Skill_AddUserPassiveSkill(ulong Serial, GDE_SK_Passive skill, int Level)
    {
        if (Skill_FindMyPassive(skill) == null)
        {
            NetworkData.UserPassiveSkill temp = new NetworkData.UserPassiveSkill();
            temp.Serial = Serial;
            temp.TypeID = (int)skill;
            temp.Level = Level;
            UserPassiveSkill.Add(temp);
        }
    }

    /// <summary>
    /// Same add-if-absent rule for active skills, keyed by skill type.
    /// </summary>
    public void Skill_AddCharacterActiveSkill(ulong Serial, GDE_SK_Active skill, int Level)
    {
        if (Skill_FindMyActive(skill) == null)
        {
            NetworkData.CharacterActiveSkill temp = new NetworkData.CharacterActiveSkill();
            temp.Serial = Serial;
            temp.TypeID = (int)skill;
            temp.Level = Level;
            CharacterActiveSkill.Add(temp);
        }
    }

    public NetworkData.UserPassiveSkill Skill_FindUserPassive(PlayerDesc desc, GDE_SK_Passive skill)
    {
        for (int i = 0; i < desc.PassiveSkills.Count; ++i)
        {
            if ((int)skill == desc.PassiveSkills[i].TypeID)
            {
                return desc.PassiveSkills[i];
            }
        }
        return null;
    }

    public NetworkData.CharacterActiveSkill Skill_FindCharacterActive(PlayerDesc desc, GDE_SK_Active skill)
    {
        for (int i = 0; i < desc.ActiveSkills.Count; ++i)
        {
            if ((int)skill == desc.ActiveSkills[i].TypeID)
            {
                return desc.ActiveSkills[i];
            }
        }
        return null;
    }

    public NetworkData.UserPassiveSkill Skill_FindMyPassive(GDE_SK_Passive skill)
    {
        for (int i = 0; i < UserPassiveSkill.Count; ++i)
        {
            if ((int)skill == UserPassiveSkill[i].TypeID)
            {
                return UserPassiveSkill[i];
            }
        }
        return null;
    }

    public NetworkData.CharacterActiveSkill Skill_FindMyActive(GDE_SK_Active skill)
    {
        for (int i = 0; i < CharacterActiveSkill.Count; ++i)
        {
            if ((int)skill == CharacterActiveSkill[i].TypeID)
            {
                return CharacterActiveSkill[i];
            }
        }
        return null;
    }

    public NetworkData.UserPassiveSkill Skill_FindMyPassive(ulong passive_skill_serial)
    {
        for (int i = 0; i < UserPassiveSkill.Count; ++i)
        {
            if (passive_skill_serial == UserPassiveSkill[i].Serial)
            {
                return UserPassiveSkill[i];
            }
        }
        return null;
    }

    public NetworkData.CharacterActiveSkill Skill_FindMyActive(ulong active_skill_serial)
    {
        for (int i = 0; i < CharacterActiveSkill.Count; ++i)
        {
            if (active_skill_serial == CharacterActiveSkill[i].Serial)
            {
                return CharacterActiveSkill[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Looks up the active skill's three level effects and returns true only when the desc holds
    /// all three as active skill entries. An unknown skill ID returns false. The else-if chain sets
    /// at most one flag per entry, so when two effect IDs are equal, only the first of them can be
    /// set.
    /// </summary>
    public bool CheckAcquiredSkill(PlayerDesc desc, int ActiveSkillID)
    {
        GDS_ClientDefine.GDS_PlayerActiveSkill squentialSkill = GameDB.GetInstance().FindPlayerActiveSkill(ActiveSkillID);
        if (squentialSkill != null)
        {
            GDE_SK_Active lv1 = squentialSkill.SkillLevelEffect_1;
            GDE_SK_Active lv2 = squentialSkill.SkillLevelEffect_2;
            GDE_SK_Active lv3 = squentialSkill.SkillLevelEffect_3;

            bool AcquiredLv1 = false;
            bool AcquiredLv2 = false;
            bool AcquiredLv3 = false;

            for (int i = 0; i < desc.ActiveSkills.Count; ++i)
            {
                if ((int)lv1 == desc.ActiveSkills[i].TypeID)
                {
                    AcquiredLv1 = true;
                }
                else if ((int)lv2 == desc.ActiveSkills[i].TypeID)
                {
                    AcquiredLv2 = true;
                }
                else if ((int)lv3 == desc.ActiveSkills[i].TypeID)
                {
                    AcquiredLv3 = true;
                }
            }

            if (AcquiredLv1 && AcquiredLv2 && AcquiredLv3)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Raises the level by one up to a cap of 30. At 30 or above it logs and returns false, leaving
    /// the level as is. Example: 29 becomes 30, and the next call fails.
    /// </summary>
    public bool Skill_LevelUp_Passive(ulong passive_skill_serial)
    {
        NetworkData.UserPassiveSkill temp = null;

        for (int i = 0; i < UserPassiveSkill.Count; ++i)
        {
            if (passive_skill_serial == UserPassiveSkill[i].Serial)
            {
                temp = UserPassiveSkill[i];
                break;
            }
        }

        if (temp != null)
        {
            if (temp.Level >= 30)
            {
                Debug.LogError("PlayerData.Skill_LevelUp_Passive() ===> Max Level");
                return false;
            }
            temp.Level = temp.Level + 1;
            return true;
        }

        Debug.LogError("PlayerData.Skill_LevelUp_Passive() ===> Not found skill");
        return false;
    }

    /// <summary>
    /// Same step as the passive version, with a cap of 15: 14 becomes 15, and the next call logs
    /// and fails.
    /// </summary>
    public bool Skill_LevelUp_Active(ulong active_skill_serial)
    {
        NetworkData.CharacterActiveSkill temp = null;

        for (int i = 0; i < CharacterActiveSkill.Count; ++i)
        {
            if (active_skill_serial == CharacterActiveSkill[i].Serial)
            {
                temp = CharacterActiveSkill[i];
                break;
            }
        }

        if (temp != null)
        {
            if (temp.Level >= 15)
            {
                Debug.LogError("PlayerData.Skill_LevelUp_Active() ===> Max Level");
                return false;
            }
            temp.Level = temp.Level + 1;
            return true;
        }

        Debug.LogError("PlayerData.Skill_LevelUp_Active() ===> Not found skill");
        return false;
    }
//---------------------------------------------------------------------------------------------------

    /// <summary>
    /// 마지막으로 Clear한 스테이지 받아오는 함수 (최고 스테이지 아님!), 프롤로그/에필로그/3다 스테이지 제외
    /// lobby light의 진행 상태바 부분에서 랜더링 및 진행바 갱신에 사용됨
    /// 클라이언트에서 공통적으로 사용됨
    /// </summary>
    /// <returns></returns>
    public int GetLastClearStage()
    {
        //업스트림에서 클리어한 Stage의 최대값을 만들고
        int nMax = 0;
        // Returns the highest cleared stage ID whose easy mode DungeonType value is 0 and which is
        // not above GameDB's last stage ID, or 0 when none qualify. StageClear flags are not
        // checked, so any recorded entry counts. Each entry's stage must exist in GameDB, because
        // its DungeonType is read without a null check.
        int nLimit = GameDB.GetInstance().GetLastStageID();
        for (int i = StageClearInfo.Count - 1; i >= 0; i--)
        {
			if ((int)GameDB.GetInstance().FindStage(StageClearInfo[i].StageID ,GDE_StageMode.GDE_StageMode_Easy).DungeonType !=0)
				continue;
			
            if (nMax < StageClearInfo[i].StageID && StageClearInfo[i].StageID <= nLimit)
                nMax = StageClearInfo[i].StageID;
        }
		
		return nMax;
    }

    /// <summary>
    /// The mode picks a StageClear bit: easy 1, normal 2, hard 4, and any other mode easy. Only
    /// stages of the chapter in that mode whose entry has the bit set count, and the highest such
    /// ID is returned. Example: StageClear 5 holds bits 1 and 4, so it counts for easy and hard but
    /// not normal.
    /// </summary>
    public int GetLastClearStage(int chapterID, GDE_StageMode mode)
    {
        //업스트림에서 클리어한 Stage의 최대값을 만들고
        int nMax = 0;

        byte checkClearFlag = 0;
        switch (mode)
        {
            case GDE_StageMode.GDE_StageMode_Easy:
                checkClearFlag = 1;
                break;
            case GDE_StageMode.GDE_StageMode_Normal:
                checkClearFlag = 2;
                break;
            case GDE_StageMode.GDE_StageMode_Hard:
                checkClearFlag = 4;
                break;
            default:
                checkClearFlag = 1;
                break;
        }

        List<GDS_ClientDefine.GDS_Stage> stageList = GameDB.GetInstance().GetStageInChapter(chapterID, mode);
        for (int i = 0; i < stageList.Count; ++i)
        {
            for (int j = StageClearInfo.Count - 1; j >= 0; --j)
            {
                if (stageList[i].StageID == StageClearInfo[j].StageID &&
                    nMax < StageClearInfo[j].StageID &&
                    ( StageClearInfo[j].StageClear & checkClearFlag) == checkClearFlag)
                {
                    nMax = StageClearInfo[j].StageID;
                }
            }
        }
        return nMax;
    }

    //스페셜 스테이지에서 지난 스테이지 중 마지막으로 클리어한 스테이지
    public int GetLastClearLastSpecialStage(GDE_ChapterType type)
    {
        //업스트림에서 클리어한 Stage의 최대값을 만들고
        int nMax = 0;

        // Considers only cleared stages of the special dungeon type. It finds each stage's chapter
        // through the stage's Level_Index and keeps the highest stage ID whose chapter type
        // matches. Stages without a chapter are skipped, and 0 means none matched.
        for (int i = StageClearInfo.Count - 1; i >= 0; i--)
        {
			GDS_ClientDefine.GDS_Stage stage = GameDB.GetInstance().FindStage(StageClearInfo[i].StageID, GDE_StageMode.GDE_StageMode_Easy);
            if(stage.DungeonType != GDE_DungeonType.GDE_DungeonType_Special)
                continue;
			
			GDS_ClientDefine.GDS_Chapter chapter = GameDB.GetInstance().FindChapter(stage.Level_Index);
			if(chapter == null)
				continue;
			// type 만 같으면 가장 높은 스테이지를 찾는다 특수 스페셜 or 스페셜 or 특수에서  
            if (type == chapter.ChapterType && nMax < StageClearInfo[i].StageID)
			{
                nMax = StageClearInfo[i].StageID;
			}
        }

        return nMax;
    }

    /// <summary>
    /// With nothing cleared, this asks GameDB for the stage after ID 0.
    /// </summary>
    public int GetLastPlayableStage()
    {
        int clearedStageID = GetLastClearStage();
        return GameDB.GetInstance().GetNextStageID(clearedStageID);
    }

    /// <summary>
    /// Returns the first entry with the stage ID, whatever its clear bits are.
    /// </summary>
    public NetworkData.StageClearInfo FindStageClearInfo(int nStageID)
    {
        for (int i = 0; i < StageClearInfo.Count; i++)
        {
            if (nStageID == StageClearInfo[i].StageID)
            {
                return StageClearInfo[i];
            }
        }

        return null;
    }

    /// <summary>
    /// Uses the same mode-to-bit mapping as GetLastClearStage by chapter; the entry is returned
    /// only when that bit is set.
    /// </summary>
    public NetworkData.StageClearInfo FindStageClearInfoMode(int nStageID, GDE_StageMode mode)
    {
        byte checkClearFlag = 0;
        switch (mode)
        {
            case GDE_StageMode.GDE_StageMode_Easy:
                checkClearFlag = 1;
                break;
            case GDE_StageMode.GDE_StageMode_Normal:
                checkClearFlag = 2;
                break;
            case GDE_StageMode.GDE_StageMode_Hard:
                checkClearFlag = 4;
                break;
            default:
                checkClearFlag = 1;
                break;
        }

        for (int i = 0; i < StageClearInfo.Count; i++)
        {
            if (nStageID == StageClearInfo[i].StageID &&
                (StageClearInfo[i].StageClear & checkClearFlag) == checkClearFlag)
            {
                return StageClearInfo[i];
            }
        }

        return null;
    }

    /// <summary>
    /// A chapter counts as cleared in a mode when its boss stage, as GameDB reports it, has that
    /// mode's bit set. The boss stage's entry is returned, or null.
    /// </summary>
    public NetworkData.StageClearInfo FindChapterClearInfoMode(int nChapterID,
                                                             GDE_StageMode mode = GDE_StageMode.GDE_StageMode_Easy)
  
    {
        byte checkClearFlag = 0;
        switch (mode)
        {
            case GDE_StageMode.GDE_StageMode_Easy:
                checkClearFlag = 1;
                break;
            case GDE_StageMode.GDE_StageMode_Normal:
                checkClearFlag = 2;
                break;
            case GDE_StageMode.GDE_StageMode_Hard:
                checkClearFlag = 4;
                break;
            default:
                checkClearFlag = 1;
                break;
        }

        int StageID = GameDB.GetInstance().GetChapterBossStageID(nChapterID, mode);

        for (int i = 0; i < StageClearInfo.Count; i++)
        {
            if (StageID == StageClearInfo[i].StageID &&
                (StageClearInfo[i].StageClear & checkClearFlag) == checkClearFlag)
            {
                return StageClearInfo[i];
            }
        }

        return null;
    }

    /// <summary>
    /// Finds the entry by stage ID alone and overwrites its TotalPoint; false means no entry
    /// exists.
    /// </summary>
    public bool ChangeStageChallengePoint(int nStageID, GDE_StageMode mode, int iPoint)
    {
        for (int i = 0; i < StageClearInfo.Count; i++)
        {
            if (nStageID == StageClearInfo[i].StageID)
            {
                StageClearInfo[i].TotalPoint = iPoint;
                return true;
            }
        }


        return false;
    }

    public bool ResetStageOccupyPoint(int nStageID)
    {
        for (int i = 0; i < StageClearInfo.Count; i++)
        {
            if (nStageID == StageClearInfo[i].StageID)
            {
                StageClearInfo[i].TotalPoint = 0;
                return true;
            }
        }

        return false;
    }

    public List<NetworkData.StageClearInfo> StageClearInfo = new List<NetworkData.StageClearInfo>();

    /// <summary>
    /// The test uses only a positive StageSerialID on the first entry for the stage, whatever mode
    /// is passed.
    /// </summary>
    public bool IsClearStage(int nStageID, GDE_StageMode eStageMode = GDE_StageMode.GDE_StageMode_Easy)
    {
        for (int i = 0; i < StageClearInfo.Count; i++)
        {
            if (nStageID == StageClearInfo[i].StageID)
            {
                return StageClearInfo[i].StageSerialID > 0;
            }
        }

        return false;
    }

    //---------------------------------------------------------------------------------------------
    /// <summary>
    /// 서버와 맞지 않는 클라이언트 부분의 시간 동기화를 위한 변수 & 함수.
    /// </summary>
    private System.DateTime ClientLoginTime;

    /// <summary>
    /// Converts the Unix timestamp and pairs it with the local time of the call; GetServerTime
    /// needs both.
    /// </summary>
    public void SetServerLoginTime(int serverTime)
    {
        PlayerInfo.LoginServerTime = UI_Helper.ConvertFromUnixTimestamp(serverTime);
        ClientLoginTime = System.DateTime.Now;
    }
    public void SetServerLoginTime(System.DateTime serverTime)
    {
        PlayerInfo.LoginServerTime = serverTime;
        ClientLoginTime = System.DateTime.Now;
    }

    /// <summary>
    /// Adds the local time elapsed since login to the server time seen at login. Example: a server
    /// time T at login, read 90 seconds later on the local clock, gives T plus 90 seconds. Changes
    /// to the device clock shift the elapsed span and so the result.
    /// </summary>
    public System.DateTime GetServerTime()
    {
        System.TimeSpan span = System.DateTime.Now - ClientLoginTime;
        return (PlayerInfo.LoginServerTime + span);
    }

    /// <summary>
    /// Unix seconds of the estimate. Event windows and notice dates are compared against this
    /// value.
    /// </summary>
    public int GetServerTime_UnixTimeStamp()
    {
        return UI_Helper.ConvertToUnixTimestamp(GetServerTime());
    }
}
