/*
 * Collects network log lines and defines the client-side records built from server packets.
 * NetTracer queues formatted send, read, client and socket messages in a static list, and Update
 * passes them to the UI log and empties the list. Most NetworkData types just copy packet fields
 * into plain fields. ItemInfo also decodes packed sub-option bytes, caches its game-database row,
 * and keeps a static, lazily loaded set of serials marked new that it saves to and deletes from
 * local storage. Skill and meta-force levels pass through a wrapper object instead of being stored
 * as plain ints.
 */
using System;
using System.Collections.Generic;
using TORRALOR;
using UnityEngine;

public class NetTracer
{
    /// <summary>
    /// Pending messages not yet shown. Every log method only appends here, and Update is the only
    /// place they leave.
    /// </summary>
    static List<string> NotWriteMsg = new List<string>();

    public NetTracer()
    { }

    public static void Init()
    {
    }

    public static void Destroy()
    {
    }

    /// <summary>
    /// Flushes the queue to the UI log when a UI_Manager exists. The list is cleared in either
    /// case, so messages queued while no UI exists are dropped and not kept for later.
    /// </summary>
    public static void Update()
    {
        if(UI_Manager.instance != null)
        {
            for (int i = 0; i < NotWriteMsg.Count; ++i)
            {
                UI_Manager.instance.NetUI_AddLogMsg(NotWriteMsg[i]);
            }
        }


        NotWriteMsg.Clear();
    }
    public static void SendLog(Mist.Common.C2S_Protocol eProtocol )
    {

        string strMsg = string.Format("[NetLog] Send : {0}", eProtocol.ToString());

        _WriteToNetLogViewer(strMsg);
    }

    public static void ReadLog(Mist.Common.S2C_Protocol eProtocol )
    {
        string strMsg = string.Format("[NetLog] Read : {0}", eProtocol.ToString());
        _WriteToNetLogViewer(strMsg);
    }

    public static void ClientLog(string strLog)
    {
        string strMsg = string.Format("[NetLog] Client : {0}", strLog);
        _WriteToNetLogViewer(strMsg);
    }

    /// <summary>
    /// Same text as ClientLog, wrapped in bracketed markup tags that close with "[-]", so the log
    /// viewer can style errors apart from normal lines.
    /// </summary>
    public static void ClientError(string strLog)
    {
        string strMsg = string.Format("[NetLog] Client : {0}", strLog);
        _WriteToNetLogViewer("[0xFF0000]" + strMsg + "[-]");
    }

    public static void SocketLog(string strLog)
    {
        string strMsg = string.Format("[NetLog] Socket : {0}", strLog);
        _WriteToNetLogViewer(strMsg);
    }

    /// <summary>
    /// Only queues the message. Nothing is shown until the next Update call.
    /// </summary>
    protected static void _WriteToNetLogViewer(string msg)
    {
        NotWriteMsg.Add(msg);
    }
}

namespace NetworkData
{
    /// <summary>
    /// Account-level snapshot held as plain public fields. Nothing in this class fills or checks
    /// them.
    /// </summary>
    public class PlayerInfo
    {
        public string AccountName;
        public long AccountID;
        public int AccountLv;
        public int AccountExp;

		public bool PrivateTrainShip;
		public int PrivateTrainShip_RemainTime;

        public int Battery;
        public int SpecialBattery;

        public int Challenge_PVP_Count;
        public int Challenge_TimeAttack_Count;
        public int Challenge_SoloRaid_Count;
        public int TrainBattery;
        public int MainCharacterID;

		public int BatteryChargeRemainTime;
		public int SpecialBatteryChargeRemainTime;

        public int DailyLoginCount;
        public bool DailyRewardReceive;
        public int DailyLoginType;

		public DateTime LoginServerTime;
        public int CurrentServerTime;
        public int ChatChannel;

        public int ShardID;
        public int tutorialStep;

        public bool isBuyGem;

        public int firstFailStage_id;

        public int MainPortrait_id;

        public int LastLevelUpTime;

        public int play_game_count_per_curr_level;

        public int noti_sequence;
        public int event_sequence;
        public int LastBuySpecialOfferTime;
    }

    public class StageClearInfo
    {
        /// <summary>
        /// The values are distinct bits, so several can be combined in the StageClear byte. Easy
        /// and Hard together give 1 + 4 = 5.
        /// </summary>
        public enum Clear
        {
            None = 0,
            Easy = 1,
            Normal = 2,
            Hard = 4,
        }

        public int StageID;
        public long StageSerialID;
        public int LastResetTime;
        public int TotalPoint;

        public byte StageClear;
    }

    public class CharacterInfo
    {
        public long Serial;
        public int CharacterID;
        public int Exp;
    }

    public class ItemInfo
    {
        public struct Main_Avil
        {
            public GDE_ItemMainOption avilType;
            public float value;
            public float MainValue;
        }

        public struct Sub_Avil
        {
            public GDE_ItemSubOption avilType;
            public float value;
        }

        

        public UInt64 Serial;
        public int itemTypeID;

		/// <summary>
		/// Cached game-database row for itemTypeID, filled lazily by GetItemDbData.
		/// </summary>
		private GDS_ClientDefine.GDS_Item db_ItemInfo;

		public GDS_ClientDefine.GDS_Item DB_ItemInfo
		{
			get
			{
				return GetItemDbData();
			}
		}
		public GDS_ClientDefine.GDS_Item GetItemDbData()
		{
			// Looks the row up again when nothing is cached or when itemTypeID has changed since
			// the last lookup. If FindItem returns null, the lookup is repeated on every call.
			if (db_ItemInfo == null || db_ItemInfo.ID != itemTypeID) {
				db_ItemInfo = GameDB.GetInstance ().FindItem (itemTypeID);
			}
			return db_ItemInfo;
		}

        public int StackCount;

        public Main_Avil mainAvil;
        public Sub_Avil[] subAvils;

        public int LevelUpExp;

        public int OwnerCharacterID;

        /// <summary>
        /// Layout: byte 0 is a count, followed by 3-byte records of one type byte and a 2-byte
        /// value. Data of 3 bytes or fewer, or null, leaves subAvils null. Example: {2, 5, 16, 0,
        /// 7, 1, 2} has length 7, so (7 - 1) / 3 = 2 and the count is min(2, 2) = 2. Record 0 gives
        /// type 5 with value 16. Record 1 gives type 7 with bytes 1, 2.
        /// </summary>
        public void SetSubAvil_ByBinData(byte[] bin_data)
        {
            subAvils = null;

            if (bin_data != null && bin_data.Length > 3)
            {
                int loopCnt = System.Convert.ToInt32(bin_data[0]);
                // Caps the declared count at the number of whole records present, so a count
                // larger than the data cannot read past the array.
                loopCnt = Math.Min(loopCnt, (bin_data.Length - 1) / 3);

                subAvils = new Sub_Avil[loopCnt];

                for (int i = 0; i < loopCnt; ++i)
                {
                    int bufIdx = (i * 3) + 1;
                    int Type = System.Convert.ToInt32(bin_data[bufIdx]);

                    // The two value bytes are zero-padded to four and read with BitConverter, so
                    // the result is never negative and stays in 0 to 65535. Byte order follows the
                    // platform; on little-endian platforms the first byte is the low one.
                    byte[] valueByte = new byte[4] { bin_data[bufIdx + 1], bin_data[bufIdx + 2], 0, 0 };
                    int value = System.BitConverter.ToInt32(valueByte, 0);

                    subAvils[i].avilType = (GDE_ItemSubOption)Type;
                    subAvils[i].value = value;
                }
            }
        }

        public int Cnt_SubAvil
        {
            get
            {
                return subAvils == null ? 0 : subAvils.Length;
            }
        }

        /// <summary>
        /// One set shared by all items and keyed by Serial. Null means not loaded yet, and the next
        /// access reloads it from local storage.
        /// </summary>
        static Dictionary<UInt64, bool> dic_NewItemSerials;

        static void Init_NewItemSerials()
        {
            dic_NewItemSerials = new Dictionary<UInt64, bool>();

            List<UInt64> serialList = MonoSingleton<LocalDataManager>.instance.Item_NewSerial_Get();

            if (serialList != null && serialList.Count > 0)
            {
                foreach (var serial in serialList)
                {
                    dic_NewItemSerials.Add(serial, true);
                }
            }
        }

        /// <summary>
        /// Writes the in-memory set back to local storage. If the set was never loaded, null is
        /// passed on.
        /// </summary>
        public static void Save_NewItemSerials()
        {
            MonoSingleton<LocalDataManager>.instance.Item_NewSerial_Set(dic_NewItemSerials);
        }
		
        /// <summary>
        /// Empties the in-memory set, if loaded, and deletes the saved copy, so every item reads as
        /// not new afterwards.
        /// </summary>
        public static void Clear_NewItemSerials()
        {
            if(dic_NewItemSerials != null)
            {
                dic_NewItemSerials.Clear();
            }

            MonoSingleton<LocalDataManager>.instance.Item_NewSerial_Del();
        }

		/// <summary>
		/// Drops the in-memory set. With _clearLocalSaveData false the saved copy stays, and the
		/// next isNew or cntNewItem access reloads it.
		/// </summary>
		public static void Del_NewItemSerials(bool _clearLocalSaveData = true)
		{
			dic_NewItemSerials = null;
			
			if(_clearLocalSaveData)
			{
				MonoSingleton<LocalDataManager>.instance.Item_NewSerial_Del();
			}
		}

        public bool isNew
        {
            get
            {
                if(dic_NewItemSerials == null)
                {
                    Init_NewItemSerials();
                }

                return dic_NewItemSerials.ContainsKey(Serial);
            }

            // Adding an existing serial or removing an absent one does nothing. The change stays
            // in memory until Save_NewItemSerials runs.
            set
            {
                if(dic_NewItemSerials == null)
                {
                    Init_NewItemSerials();
                }

                if (value == true)
                {
                    if (!dic_NewItemSerials.ContainsKey(Serial))
                    {
                        dic_NewItemSerials.Add(Serial, true);
                    }
                }
                else
                {
                    if (dic_NewItemSerials.ContainsKey(Serial))
                    {
                        dic_NewItemSerials.Remove(Serial);
                    }
                }
            }
        }

        public static int cntNewItem
        {
            get
            {
                if (dic_NewItemSerials == null)
                {
                    Init_NewItemSerials();
                }
                return dic_NewItemSerials.Count;
            }
        }


        public ItemInfo()
        { 
            StackCount = 1;
        }

        /// <summary>
        /// Copies sub-options into a new array, so edits to the copy do not reach the source. A
        /// source with no sub-options gives an empty array, not null. The cached database row is
        /// not copied and is refilled on first access.
        /// </summary>
        public ItemInfo(ItemInfo copy)
        {
            itemTypeID = copy.itemTypeID;
            Serial = copy.Serial;
            StackCount = copy.StackCount;
            LevelUpExp = copy.LevelUpExp;
            OwnerCharacterID = copy.OwnerCharacterID;

            this.mainAvil = copy.mainAvil;

            this.subAvils = new Sub_Avil[copy.Cnt_SubAvil];

            for (int i = 0; i < subAvils.Length; ++i)
            {
                this.subAvils[i] = copy.subAvils[i];
            }
        }

        public ItemInfo(Mist.Common.ItemInfoArgs _itemInfoArgs)
        {
            SetValuesByItemInfoArgs(_itemInfoArgs);
        }

        /// <summary>
        /// Serial is converted from the packet's serial id to UInt64. If the item type is missing
        /// from GameDB, mainAvil is left unchanged. A missing main option gives type 0 and
        /// MainValue 0, while value still comes from the packet. The call at the end fills the row
        /// cache for the new type.
        /// </summary>
        public void SetValuesByItemInfoArgs(Mist.Common.ItemInfoArgs _itemInfoArgs)
        {
            //<<Basic Data
            Serial = (UInt64)_itemInfoArgs.serial_id;
            itemTypeID = _itemInfoArgs.type_id;
            StackCount = _itemInfoArgs.stack;
            LevelUpExp = _itemInfoArgs.exp;
            OwnerCharacterID = _itemInfoArgs.owner_flag;

            GDS_ClientDefine.GDS_Item gameDataBaseItem = null;
            gameDataBaseItem = GameDB.GetInstance().FindItem(itemTypeID);

            if(gameDataBaseItem != null)
            {
                GDS_ClientDefine.GDS_ItemOption mainOption = null;
                mainOption = GameDB.GetInstance().Find_MainAvil(gameDataBaseItem.OptionID);

                mainAvil.avilType = (GDE_ItemMainOption)(mainOption == null ? 0 : (int)mainOption.MainOption);
                mainAvil.value = _itemInfoArgs.default_abil;
                mainAvil.MainValue = mainOption == null ? 0 : mainOption.MainValue;
            }

            SetSubAvil_ByBinData(_itemInfoArgs.bin_data);
            GetItemDbData();
        }

        /// <summary>
        /// Same steps as SetValuesByItemInfoArgs, except that Serial is left untouched and
        /// StackCount is always 1.
        /// </summary>
        public void SetValuesByBattleItemInfo(Mist.Common.PlayerBattleInfo.ItemInfo _itemInfoArgs)
        {
            //<<Basic Data
            itemTypeID = _itemInfoArgs.type_id;
            StackCount = 1;
            LevelUpExp = _itemInfoArgs.exp;
            OwnerCharacterID = _itemInfoArgs.owner_flag;

            GDS_ClientDefine.GDS_Item gameDataBaseItem = null;
            gameDataBaseItem = GameDB.GetInstance().FindItem(itemTypeID);

            if (gameDataBaseItem != null)
            {
                GDS_ClientDefine.GDS_ItemOption mainOption = null;
                mainOption = GameDB.GetInstance().Find_MainAvil(gameDataBaseItem.OptionID);

                mainAvil.avilType = (GDE_ItemMainOption)(mainOption == null ? 0 : (int)mainOption.MainOption);
                mainAvil.value = _itemInfoArgs.default_abil;
                mainAvil.MainValue = mainOption == null ? 0 : mainOption.MainValue;
            }

            SetSubAvil_ByBinData(_itemInfoArgs.bin_data);
            GetItemDbData();
        }
    }

    public class CharacterComboSkill
    {
        public UInt64 Serial;
        public int TypeID;
        public int PowerUp;
        public int OwnerCharacterID;
    }

    public class CharacterActiveSkill
    {
        public UInt64 Serial;
        public int TypeID;
        /// <summary>
        /// The level is stored and read only through this wrapper's get and set, never as a plain
        /// int field.
        /// </summary>
        private TorraLorInt nmssLv = new TorraLorInt();
        public int Level
        {
            get { return nmssLv.get(); }
            set { nmssLv.set(value); }
        }
    }

    public class UserPassiveSkill
    {
        public UInt64 Serial;
        public int TypeID;
        private TorraLorInt nmssLv = new TorraLorInt();
        public int Level
        {
            get { return nmssLv.get(); }
            set { nmssLv.set(value); }
        }
    }

    public class MailInfo
    {
        public long mail_serial_id;
        public int mail_type;
        public int expire_date;
        public int event_id;
        public string sender;
        public string contents;
    }

    public class MetaForceInfo
    {
        public int serial;
        public int owner;
        public int meta_force_id;

        /// <summary>
        /// Level and experience each go through their own wrapper, the same way skill levels do.
        /// </summary>
        private TorraLorInt nmssLv = new TorraLorInt();
        public int level
        {
            get { return nmssLv.get(); }
            set { nmssLv.set(value); }
        }

        private TorraLorInt nmssExp = new TorraLorInt();
        public int curr_exp
        {
            get { return nmssExp.get(); }
            set { nmssExp.set(value); }
        }
    }

    public class FriendInfo
    {
        public string Name;
        public long FriendID;
        public int Shardid;
        public int Portrait;
        public int MetaforceLevel;
        public int Level;
        public int Last_LoginTime;
        public int Last_SendGiftTime;

        public int Score_Duel;
        public int Score_TimeAtk;
        public int Score_SoloRaid;

        /// <summary>
        /// Straight copy of the packet fields. The packet's soloraid field feeds Score_SoloRaid.
        /// </summary>
        public FriendInfo(Mist.Common.PktFriendInfo pktFInfo)
        {
            Name = pktFInfo.name;
            FriendID = pktFInfo.friend_id;
            Shardid = pktFInfo.shard_id;
            Portrait = pktFInfo.portrait;
            MetaforceLevel = pktFInfo.meta_total_lv;
            Level = pktFInfo.level;
            Last_LoginTime = pktFInfo.login_time;
            Last_SendGiftTime = pktFInfo.send_time;
            Score_Duel = pktFInfo.duel_score;
            Score_TimeAtk = pktFInfo.timeattack_score;
            Score_SoloRaid = pktFInfo.soloraid;
        }

        /// <summary>
        /// Name, id, shard and level come from data. Portrait and meta-force level are read from
        /// the global PlayerData.gPlayerData. Login and gift times start at 0.
        /// </summary>
        public FriendInfo(PlayerData data, int scoreDuel, int scoreTime, int scoreRaid)
        {
            Name = data.PlayerInfo.AccountName;
            FriendID = data.PlayerInfo.AccountID;
            Shardid = data.PlayerInfo.ShardID;
            Portrait = PlayerData.gPlayerData.PlayerInfo.MainPortrait_id;
            MetaforceLevel = PlayerData.gPlayerData.GetPlayerMetafoceLevel();
            Level = data.PlayerInfo.AccountLv;
            Last_LoginTime = 0;
            Last_SendGiftTime = 0;
            Score_Duel = scoreDuel;
            Score_TimeAtk = scoreTime;
            Score_SoloRaid = scoreRaid;
        }

        /// <summary>
        /// The short packet carries no gift time or scores, so all four are set to -1, unlike the 0
        /// used by the PlayerData constructor.
        /// </summary>
        public FriendInfo(Mist.Common.PktTinyFriendInfo pktTFInfo)
        {
            Name = pktTFInfo.name;
            FriendID = pktTFInfo.player_id;
            Shardid = pktTFInfo.shard_id;
            Portrait = pktTFInfo.portrait;
            MetaforceLevel = pktTFInfo.meta_total_lv;
            Level = pktTFInfo.level;
            Last_LoginTime = pktTFInfo.login_time;
            Last_SendGiftTime = -1;

            Score_Duel = -1;
            Score_TimeAtk = -1;
            Score_SoloRaid = -1;
        }
    }
    [System.Serializable]
    public class ShopItemInfo
    {
        public int serial_id;
        public int type_id;
        public int price;
        public int pre_price;
        public int start_time;
        public int end_time;
        public int tag_type;
        public bool is_visible;
        public int count;
        

        public ShopItemInfo()
        {

        }
        /// <summary>
        /// Field-by-field copy of the packet's shop item.
        /// </summary>
        public ShopItemInfo(Mist.Common.S2C_LoadShopItem.DBShopItemInfo data)
        {
            serial_id = data.serial_id;
            type_id = data.type_id;
            price = data.price;
            pre_price = data.pre_price;
            start_time = data.start_time;
            end_time = data.end_time;
            tag_type = data.tag_type;
            is_visible = data.is_visible;
            count = data.count;
        }
        public GDS_ClientDefine.GDS_Shop GetDBShopInfo()
        {
            return GameDB.GetInstance().FindShopItem(type_id);
        }

        /// <summary>
        /// Two lookups: the shop row by type_id, then the item by that row's Item_ID. The shop row
        /// must exist, because its Item_ID is read without a null check.
        /// </summary>
        public GDS_ClientDefine.GDS_Item GetDBItem()
        {
            return GameDB.GetInstance().FindItem(GetDBShopInfo().Item_ID);
        }
    }


}
