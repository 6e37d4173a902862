/*
 * Holds the shared plumbing of ProtocolHandler plus the requests and reply handlers for player
 * data, account settings, missions, inventory, skills and stages. Requests are sent through the
 * ClientNetworkManager singleton, and many show the lobby's wait mark, which CheckResult or
 * HideWait removes when the reply comes. Reply handlers check the result, write PlayerData through
 * the static helpers (currencies, batteries, items, rewards), refresh the loaded windows, and last
 * show an acquisition popup for any gain. Some flows keep state between a request and its reply:
 * the act-up item serial, the current stage's certificate key, and the team level before a mission
 * reward.
 */
using UnityEngine;
using System.Collections.Generic;
using Mist;
using Mist.Common;
using NetworkData;
using AcqInfo = UI_Window_ItemAcquisition.AcquisitionInfo;

// Second part of ProtocolHandler: requests the lobby and stage windows send, and the reply
// handlers the GameCommand classes call. Each Send_ builds its C2S message and sends it through
// ClientNetworkManager; each reply handler applies the reply to PlayerData and refreshes what its
// window shows. Challenge, shop/payment and mail/friend parts are in ProtocolHandler.Challenge.cs,
// ProtocolHandler.Shop.cs and ProtocolHandler.Social.cs.
public partial class ProtocolHandler
{
    //=========================================================================
    // Shared helpers
    //=========================================================================
    static ClientNetworkManager Net { get { return ClientNetworkManager.GetInstance(); } }

    static LobbyUIManager LobbyUI
    {
        // Null while no lobby manager is valid, e.g. in a stage. Every helper that goes through it
        // then does nothing.
        get { return LobbyManager.IsValid() ? LobbyManager.GetInstance().GetLobbyUIMgr() : null; }
    }

    // A lobby window that is already loaded (null if it never was: nothing to refresh then).
    static T LobbyWindow<T>(DefineLobbyUI.LobbyWindowID id) where T : UI_WindowLobbyBase
    {
        LobbyUIManager ui = LobbyUI;
        return ui != null ? ui.GetWindowNotRegitser(id) as T : null;
    }

    static void HideWait()
    {
        if (LobbyManager.IsValid())
            LobbyManager.GetInstance().ShowNetworkWait(false);
    }

    // Hides the wait mark and shows the error popup for a failed result; true on success.
    static bool CheckResult(NetResult res, string tag, EventDelegate.Callback onClose = null)
    {
        // The wait mark is hidden on success and failure alike, so each request that showed it
        // needs its reply to pass through here or through HideWait.
        HideWait();
        if (res == NetResult.NR_OK)
            return true;
        // onClose goes to the error popup, so a caller can continue, e.g. by leaving the stage,
        // after the player closes it.
        Net.ShowNetError(res, tag, onClose);
        return false;
    }

    static void RefreshLobby()
    {
        LobbyUIManager ui = LobbyUI;
        if (ui != null)
            ui.RefreshAllOpenWindow();
    }

    static int CertCRC()
    {
        // The certificate key from the last enter or start reply is parsed as a UUID, and its CRC
        // is cast to int. Requests made inside a stage send this value instead of the key.
        return (int)new UUID(PlayerData.gPlayerData.EnterGame_CertKey).CRC();
    }

    static void ApplyCurrency(PlayerAsset asset)
    {
        // A null asset is skipped, so handlers can pass an optional reply field straight in.
        if (asset != null)
            PlayerData.gPlayerData.SetPlayerCurrency(asset);
    }

    static void ApplyCurrency(List<PlayerAsset> assets)
    {
        if (assets == null) return;
        for (int i = 0; i < assets.Count; i++)
            ApplyCurrency(assets[i]);
    }

    static void ApplyBattery(PlayerAsset asset)
    {
        if (asset != null)
            PlayerData.gPlayerData.SetPlayerBetteryCount((GDE_BatteryType)asset.price_type, asset.price_value);
    }

    static void ApplyBattery(List<PlayerAsset> assets)
    {
        if (assets == null) return;
        for (int i = 0; i < assets.Count; i++)
            ApplyBattery(assets[i]);
    }

    // Adds new items and replaces held ones (same serial). Returns what was gained: new items as
    // they are, grown stacks as a copy holding the growth.
    static List<ItemInfo> ApplyItems(List<ItemInfoArgs> items)
    {
        List<ItemInfo> gained = new List<ItemInfo>();
        // An empty or null list still returns a fresh empty list, and no new-item serials are
        // saved.
        if (items == null || items.Count == 0)
            return gained;

        for (int i = 0; i < items.Count; i++)
        {
            ItemInfo item = new ItemInfo(items[i]);
            // For a serial already held, the held item is updated, and only a positive stack
            // growth counts as gained. A refreshed item whose stack did not grow is not shown.
            if (PlayerData.gPlayerData.Inven_HaveItem(item.Serial))
            {
                int stackGap = 0;
                PlayerData.gPlayerData.Inven_UpdateItem(item, ref stackGap, true);
                if (stackGap > 0)
                {
                    // The copy carries only the growth: if the update reports stackGap 2, the gain
                    // entry shows 2 even when the held stack is now 7.
                    ItemInfo grown = new ItemInfo(item);
                    grown.StackCount = stackGap;
                    gained.Add(grown);
                }
            }
            else if (PlayerData.gPlayerData.Inven_AddItem(item, true))
            {
                // An item that Inven_AddItem refuses is left out of the gain list.
                gained.Add(item);
            }
        }
        // Saved once after the loop rather than per item.
        ItemInfo.Save_NewItemSerials();
        return gained;
    }

    static List<AcqInfo> ItemsToAcq(List<ItemInfo> items, List<AcqInfo> into = null)
    {
        // Appends to into when given, so one acquisition list can collect currencies first and
        // items after.
        List<AcqInfo> list = into ?? new List<AcqInfo>();
        for (int i = 0; i < items.Count; i++)
        {
            AcqInfo info = new AcqInfo();
            info.type = UI_Window_ItemAcquisition.GainType.GainType_Item;
            info.itemInfo = items[i];
            // The value shown is the entry's StackCount, which for a grown stack is the growth.
            info.value = items[i].StackCount;
            list.Add(info);
        }
        return list;
    }

    static AcqInfo CurrencyAcq(GDE_PriceType type, int value)
    {
        AcqInfo info = new AcqInfo();
        info.type = UI_Window_ItemAcquisition.ConvertToGainType(type);
        info.value = value;
        return info;
    }

    static AcqInfo BatteryAcq(GDE_BatteryType type, int value)
    {
        AcqInfo info = new AcqInfo();
        info.type = UI_Window_ItemAcquisition.ConvertToGainType(type);
        info.value = value;
        return info;
    }

    // Sets changed currencies and adds the gain of each to the acquisition list.
    static void ApplyCurrencyGain(List<PlayerAsset> assets, List<AcqInfo> acq)
    {
        if (assets == null) return;
        for (int i = 0; i < assets.Count; i++)
        {
            GDE_PriceType type = (GDE_PriceType)assets[i].price_type;
            // diff is taken before the set. With 100 held, a new total of 150 adds a gain of 50; a
            // new total of 80 sets 80 and adds nothing.
            int diff = assets[i].price_value - PlayerData.gPlayerData.GetPlayerCurrency(type, true);
            PlayerData.gPlayerData.SetPlayerCurrency(assets[i]);
            if (diff > 0 && acq != null)
                acq.Add(CurrencyAcq(type, diff));
        }
    }

    static void ApplyBatteryGain(List<PlayerAsset> assets, List<AcqInfo> acq)
    {
        if (assets == null) return;
        for (int i = 0; i < assets.Count; i++)
        {
            GDE_BatteryType type = (GDE_BatteryType)assets[i].price_type;
            // Same rule for batteries: only a rise above the held count is shown, while any new
            // total is applied.
            int diff = assets[i].price_value - PlayerData.gPlayerData.GetPlayerBattery(type);
            ApplyBattery(assets[i]);
            if (diff > 0 && acq != null)
                acq.Add(BatteryAcq(type, diff));
        }
    }

    // Reward entries as the server sends them (see Process_SaveTutorial_Lobby): a currency or
    // battery entry carries the new total in param2; item and gacha rewards arrive as items.
    static List<AcqInfo> ApplyRewards(List<TotalRewardInfo> rewards, List<ItemInfoArgs> items)
    {
        List<AcqInfo> acq = new List<AcqInfo>();
        if (rewards != null)
        {
            for (int i = 0; i < rewards.Count; i++)
                ApplyReward(rewards[i], acq);
        }
        ItemsToAcq(ApplyItems(items), acq);
        return acq;
    }

    static void ApplyReward(TotalRewardInfo reward, List<AcqInfo> acq)
    {
        if (reward == null) return;
        // Only currency and battery rewards are applied here; other reward types fall through
        // untouched, since their items come in the item list.
        switch ((GDE_RewardType)reward.type)
        {
            case GDE_RewardType.GDE_RewardType_Curruncy:
            {
                GDE_PriceType type = (GDE_PriceType)reward.param1;
                // param2 is a total, not an amount: with 20 held and param2 of 35, the count
                // becomes 35 and the popup shows 15.
                int diff = reward.param2 - PlayerData.gPlayerData.GetPlayerCurrency(type, true);
                PlayerData.gPlayerData.SetPlayerCurrency(type, reward.param2);
                if (diff > 0) acq.Add(CurrencyAcq(type, diff));
                break;
            }
            case GDE_RewardType.GDE_RewardType_Battery:
            {
                GDE_BatteryType type = (GDE_BatteryType)reward.param1;
                int diff = reward.param2 - PlayerData.gPlayerData.GetPlayerBattery(type);
                PlayerData.gPlayerData.SetPlayerBetteryCount(type, reward.param2);
                if (diff > 0) acq.Add(BatteryAcq(type, diff));
                break;
            }
        }
    }

    static void ShowAcquisition(string titleKey, List<AcqInfo> acq, EventDelegate.Callback onClose = null)
    {
        LobbyUIManager ui = LobbyUI;
        UI_Window_ItemAcquisition wnd = ui != null ? ui.GetWindow(DefineLobbyUI.LobbyWindowID.ItemAcquisition) as UI_Window_ItemAcquisition : null;
        // With no window or nothing to show, onClose still runs at once, so a follow-up such as
        // the level-up notice is not lost.
        if (wnd == null || acq == null || acq.Count == 0)
        {
            if (onClose != null) onClose();
            return;
        }
        // Only the title and the acquisition list are filled; the other slots are passed empty.
        wnd.SetAcquisitionInfo(Localization.Get(titleKey), null, null, null, acq, -1, false, onClose);
    }

    static List<long> ToLongList(IEnumerable<ulong> serials)
    {
        List<long> list = new List<long>();
        // Each ulong is cast to long unchecked. The result is a new list, so clearing the source
        // afterwards does not touch the packet.
        foreach (ulong serial in serials)
            list.Add((long)serial);
        return list;
    }

    //=========================================================================
    // Player data (2007), pushes
    //=========================================================================
    public void CreatePlayerDataFromServer(S2C_GetPlayerInfoResponse data, long networkPlayerID)
    {
        S2C_GetPlayerInfoResponse.PlayerInfoArgs info = data.playerInfo;
        // A reply without playerInfo leaves stats null as well, so both guarded blocks below are
        // skipped.
        S2C_GetPlayerInfoResponse.PlayerStatsArg stats = info != null ? info.stats : null;

        // The base PlayerInfo is filled before CreatePlayerData builds the global PlayerData from
        // it. The fields set on pd.PlayerInfo afterwards are ones pi does not carry.
        NetworkData.PlayerInfo pi = new NetworkData.PlayerInfo();
        pi.AccountID = networkPlayerID;
        pi.CurrentServerTime = data.server_time;
        pi.DailyLoginCount = data.loginCount;
        pi.DailyLoginType = data.dailyRewardType;
        pi.DailyRewardReceive = data.receivedReward;
        pi.noti_sequence = data.notice_sequence;
        pi.event_sequence = data.event_sequence;
        if (stats != null)
        {
            pi.AccountName = stats.name;
            pi.AccountLv = stats.level;
            pi.AccountExp = stats.experience;
            pi.MainCharacterID = stats.last_selected_hero_id;
            pi.Challenge_PVP_Count = stats.duel_enter_count;
            pi.Challenge_TimeAttack_Count = stats.time_attack_enter_count;
            pi.Challenge_SoloRaid_Count = stats.soloraid_enter_count;
            pi.tutorialStep = stats.tutorial_index;
            pi.firstFailStage_id = stats.first_fail_stage;
            pi.isBuyGem = stats.is_buy_gem;
            pi.MainPortrait_id = stats.portrait;
            pi.LastLevelUpTime = stats.last_level_up_time;
            pi.play_game_count_per_curr_level = stats.play_game_count_per_curr_level;
            pi.LastBuySpecialOfferTime = stats.last_special_offer_buy_time;
        }
        // Batteries come as a list; CreatePlayerData copies the normal and special counts.
        if (info != null && info.batteryInfos != null)
        {
            for (int i = 0; i < info.batteryInfos.Count; i++)
            {
                BatteryInfoArgs b = info.batteryInfos[i];
                // Battery types other than these two are not copied into pi; they still reach
                // PlayerData in the second battery loop below.
                if (b.battery_type == (int)GDE_BatteryType.GDE_BatteryType_Battery)
                {
                    pi.Battery = b.battery;
                    pi.BatteryChargeRemainTime = b.battery_charge_remain_time;
                }
                else if (b.battery_type == (int)GDE_BatteryType.GDE_BatteryType_SpecialBattery)
                {
                    pi.SpecialBattery = b.battery;
                    pi.SpecialBatteryChargeRemainTime = b.battery_charge_remain_time;
                }
            }
        }

        // Everything from here on writes the new gPlayerData, so it must come after this call.
        PlayerData.CreatePlayerData(pi);
        PlayerData pd = PlayerData.gPlayerData;

        pd.PlayerInfo.ChatChannel = data.chatChannel;
        pd.PlayerInfo.ShardID = data.player_shard_id;
        if (stats != null)
        {
            pd.PlayerInfo.PrivateTrainShip = stats.shipOccupation;
            pd.PlayerInfo.PrivateTrainShip_RemainTime = stats.remainOccupationTime;
            pd.cnt_Today_InvateFriends = stats.friend_apply_count;
            pd.cnt_Today_DeleteFriends = stats.friend_delete_count;
        }

        if (data.currency_info_list != null)
        {
            // Each currency is set by its price type. The same list is also kept whole as
            // list_PackageCurrencyInfo.
            for (int i = 0; i < data.currency_info_list.Count; i++)
                pd.SetPlayerCurrency((GDE_PriceType)data.currency_info_list[i].price_type, data.currency_info_list[i].price_value);
        }
        pd.list_PackageCurrencyInfo = data.currency_info_list;
        pd.list_MonthInfo = data.currency_per_month;
        pd.list_ActivePackageGoods = data.active_packageshop_list;

        // With no playerInfo the method ends here. Batteries, heroes, items, stages, skills and
        // metaforce then keep whatever the new PlayerData starts with.
        if (info == null)
            return;

        if (info.batteryInfos != null)
        {
            // This loop sets the count and charge time of every battery type, including the two
            // already copied into pi.
            for (int i = 0; i < info.batteryInfos.Count; i++)
            {
                BatteryInfoArgs b = info.batteryInfos[i];
                pd.SetPlayerBetteryCount((GDE_BatteryType)b.battery_type, b.battery);
                pd.SetPlayerBetteryTime((GDE_BatteryType)b.battery_type, b.battery_charge_remain_time);
            }
        }
        pd.list_PaidPackageGoods = info.paidPackageGoodsList;

        // Heroes
        List<CharacterInfo> heroes = new List<CharacterInfo>();
        if (info.heroInfos != null)
        {
            for (int i = 0; i < info.heroInfos.Count; i++)
            {
                CharacterInfo c = new CharacterInfo();
                // A hero's serial is its network id and its CharacterID is its hero type; exp is
                // copied as sent.
                c.Serial = info.heroInfos[i].h_heroid;
                c.CharacterID = info.heroInfos[i].h_herotype;
                c.Exp = info.heroInfos[i].h_experience;
                heroes.Add(c);
            }
        }
        pd.CharacterSlot_PushAll(heroes);

        // Items: the list is the whole inventory, so the old one is dropped first.
        pd.Inventory_Item.Clear();
        List<ItemInfo> items = new List<ItemInfo>();
        if (info.itemInfos != null)
        {
            for (int i = 0; i < info.itemInfos.Count; i++)
                items.Add(new ItemInfo(info.itemInfos[i]));
        }
        pd.Inven_PushAllItems(items);

        // Stages
        pd.StageClearInfo.Clear();
        if (info.stageInfos != null)
        {
            for (int i = 0; i < info.stageInfos.Count; i++)
            {
                StageInfoArgs s = info.stageInfos[i];
                StageClearInfo sc = new StageClearInfo();
                sc.StageID = s.stage_id;
                sc.StageSerialID = s.stage_serial_id;
                sc.LastResetTime = s.last_reset_time;
                sc.TotalPoint = s.total_point;
                // progress_mask is cast to a byte, so only its low eight bits are kept;
                // RecordStageClear sets bits 1, 2 and 4 of the same field.
                sc.StageClear = (byte)s.progress_mask;
                pd.StageClearInfo.Add(sc);
            }
        }

        // Combo, passive and active skills, metaforce
        pd.ComboSkills.Clear();
        List<CharacterComboSkill> combos = new List<CharacterComboSkill>();
        if (info.comboSkillInfos != null)
        {
            for (int i = 0; i < info.comboSkillInfos.Count; i++)
            {
                CharacterComboSkill cs = new CharacterComboSkill();
                cs.Serial = (ulong)info.comboSkillInfos[i].netcomskillid;
                cs.TypeID = info.comboSkillInfos[i].comboskillid;
                cs.PowerUp = info.comboSkillInfos[i].powerup;
                cs.OwnerCharacterID = info.comboSkillInfos[i].ownerflag;
                combos.Add(cs);
            }
        }
        // Combo skills are pushed as one list after the clear, like heroes and items.
        pd.ComboSkill_PushAllSkill(combos);

        pd.UserPassiveSkill.Clear();
        if (info.passiveskillinfo != null)
        {
            for (int i = 0; i < info.passiveskillinfo.Count; i++)
                pd.Skill_AddUserPassiveSkill((ulong)info.passiveskillinfo[i].netid, (GDE_SK_Passive)info.passiveskillinfo[i].passiveskillid, info.passiveskillinfo[i].level);
        }
        pd.CharacterActiveSkill.Clear();
        if (info.activeskillinfo != null)
        {
            for (int i = 0; i < info.activeskillinfo.Count; i++)
                pd.Skill_AddCharacterActiveSkill((ulong)info.activeskillinfo[i].netid, (GDE_SK_Active)info.activeskillinfo[i].activeskillid, info.activeskillinfo[i].level);
        }
        // Both metaforce collections are cleared before the infos are added again.
        pd.MetaForceInfos.Clear();
        pd.MetaForceInfoList.Clear();
        if (info.metaforceInfos != null)
        {
            for (int i = 0; i < info.metaforceInfos.Count; i++)
                pd.MetaForce_AddInfo(info.metaforceInfos[i]);
        }
    }

    public void Process_UpdatePlayerAsset(S2C_UpdatePlayerAsset data)
    {
        ApplyCurrency(data.player_asset_list);
        // The lobby refresh runs even when the asset list is null.
        RefreshLobby();
        // In a stage, the failure screen shows the gem count for the revival price.
        if (GameController.IsValid() && GameController.GetInstance().gameStageMgr != null &&
            GameController.GetInstance().gameStageMgr.CurStageState == StageManager.StageState.StageResult_Failed)
            CombatManager.GetInstance().CombatBuyGem();
    }

    public void Process_UpdatePlayerBattery(S2C_UpdatePlayerBattery data)
    {
        // A push without an asset is ignored.
        if (data.player_asset == null) return;
        GDE_BatteryType type = (GDE_BatteryType)data.player_asset.price_type;
        // is_time says whether price_value is a charge time or a count, and each push updates only
        // one of the two.
        if (data.is_time)
            PlayerData.gPlayerData.SetPlayerBetteryTime(type, data.player_asset.price_value);
        else
            PlayerData.gPlayerData.SetPlayerBetteryCount(type, data.player_asset.price_value);
        RefreshLobby();
    }

    public void Process_UpdateHeroInfo(S2C_Update_Hero_info data)
    {
        if (data.hero_info == null) return;
        PlayerData pd = PlayerData.gPlayerData;
        bool added = false;
        for (int i = 0; i < data.hero_info.Count; i++)
        {
            HeroInfoArgs h = data.hero_info[i];
            // Heroes are matched by hero type, not by serial; the serial and exp are then
            // overwritten from the push.
            CharacterInfo c = pd.CharacterSlot_FindCharacter(h.h_herotype);
            if (c == null)
            {
                c = new CharacterInfo();
                c.CharacterID = h.h_herotype;
                pd.CharacterSlot.Add(c);
                added = true;
            }
            c.Serial = h.h_heroid;
            c.Exp = h.h_experience;
        }
        // A copy of the slot list is pushed back only when a hero was added, so pure updates skip
        // that step.
        if (added)
            pd.CharacterSlot_PushAll(new List<CharacterInfo>(pd.CharacterSlot));

        LobbyUIManager ui = LobbyUI;
        if (ui != null)
        {
            ui.RefreshLobbyCharacterStatus();
            ui.RefreshAllOpenWindow();
        }
    }

    public void Process_GetUpdateChatServerInfo(S2C_UpdateChatServerInfo data)
    {
        // Servers are added first. The chat client is created only by a push that finds none.
        Net.AddChatServer(data.chat_server_list);
        if (Net.chatClient == null)
            Net.InitChatServer();
    }

    public void Process_GetEmergencyNoticeInfo(S2C_EmergencyNotice data)
    {
        if (data.notice_info_list == null || data.notice_info_list.Count == 0) return;
        List<NotiInfo> notices = new List<NotiInfo>();
        for (int i = 0; i < data.notice_info_list.Count; i++)
            notices.Add(new NotiInfo(data.notice_info_list[i]));

        // Notices are appended, not replaced, so repeated pushes add up in noti_info, while the UI
        // check gets only this push's notices.
        if (PlayerData.gPlayerData != null)
        {
            if (PlayerData.gPlayerData.noti_info == null)
                PlayerData.gPlayerData.noti_info = new List<NotiInfo>();
            PlayerData.gPlayerData.noti_info.AddRange(notices);
        }
        LobbyUIManager ui = LobbyUI;
        if (ui != null && ui.noti_mgr != null)
            ui.noti_mgr.CheckEmergencyInfo(notices);
    }

    public void Process_GetUserInfoFromGame(S2C_UserInfoFromGame data)
    {
        // On success only the name is stored; on failure the error popup shows and nothing
        // changes.
        if (CheckResult(data.res, "Process_GetUserInfoFromGame"))
            PlayerData.gPlayerData.NetPlayerName = data.username;
    }

    //=========================================================================
    // Account: hero, portrait, language, push, cheats
    //=========================================================================
    public void Send_LobbySelectHero(int heroType)
    {
        C2S_SelectHero packet = new C2S_SelectHero();
        packet.heroType = heroType;
        Net.Send<C2S_SelectHero>(C2S_Protocol.C2S_SelectHero, packet);
    }

    public void Send_ChangePortrait(int portraitID)
    {
        C2S_ChangePortrait packet = new C2S_ChangePortrait();
        packet.portrait = portraitID;
        Net.Send<C2S_ChangePortrait>(C2S_Protocol.C2S_ChangePortrait, packet);
    }

    public void Get_ChangePortarit(S2C_ChangePortrait data)
    {
        // The portrait is taken from the reply, not from the requested id.
        PlayerData.gPlayerData.PlayerInfo.MainPortrait_id = data.portrait;
        RefreshLobby();
    }

    public void Send_SaveCurrLanguageCode(UI_AccountInfo_Language.LanguageCode code)
    {
        C2S_SaveCurrLanguageCode packet = new C2S_SaveCurrLanguageCode();
        packet.language_code = UI_Helper.GetLanguageName(code);
        Net.Send<C2S_SaveCurrLanguageCode>(C2S_Protocol.C2S_SaveCurrLanguageCode, packet);
    }

    // The server stored the language: the confirmed box applies it and resets the UI.
    public void Process_SaveCurrLanguageCode(S2C_SaveCurrLanguageCode data)
    {
        // Acts only on a loaded account window; without one the stored language is not applied
        // here.
        UI_Window_AccountInfo wnd = LobbyWindow<UI_Window_AccountInfo>(DefineLobbyUI.LobbyWindowID.AccountInfo);
        if (wnd != null)
            wnd.DoChangeLangaugePopup();
    }

    public void Send_SetPushStatus(bool gamePush, bool noticePush, bool nightNoticePush)
    {
        C2S_SetPushStatus packet = new C2S_SetPushStatus();
        // The push registration ID goes with every status change, along with all three flags.
        packet.registrationid = MonoSingleton<ZENNOBEX_Mist>.instance.RegistrationID;
        packet.allowGamePush = gamePush;
        packet.allowNoticePush = noticePush;
        packet.allowNightNoticePush = nightNoticePush;
        Net.Send<C2S_SetPushStatus>(C2S_Protocol.C2S_SetPushStatus, packet);
    }

    public void Process_GetPushStatus(S2C_GetPushStatus data)
    {
        // The get and set replies are applied the same way, both replacing all three local flags.
        MonoSingleton<ZENNOBEX_Mist>.instance.SetPushState(data.allowGamePush, data.allowNoticePush, data.allowNightNoticePush);
        RefreshLobby();
    }

    public void Process_SetPushStatus(S2C_SetPushStatus data)
    {
        MonoSingleton<ZENNOBEX_Mist>.instance.SetPushState(data.allowGamePush, data.allowNoticePush, data.allowNightNoticePush);
        RefreshLobby();
    }

    public void Send_LobbyCheat(EnumCheatType cheatType, int param1, int param2, int param3)
    {
        C2S_Cheat packet = new C2S_Cheat();
        packet.cheat_type = cheatType;
        packet.param1 = param1;
        packet.param2 = param2;
        packet.param3 = param3;
        Net.Send<C2S_Cheat>(C2S_Protocol.C2S_Cheat, packet);
    }

    // A cheat changes the player on the server; the whole player info is fetched again, and the
    // Ready state of the network FSM applies it and refreshes the lobby.
    public void Process_LobbyCheat(S2C_Cheat data)
    {
        Net.Send_RequestPlayerInfo();
    }

    public void Send_ResetDB()
    {
        Net.Send(C2S_Protocol.C2S_ResetPlayerDB);
    }

    //=========================================================================
    // Missions, daily login, tutorial rewards by platform
    //=========================================================================
    public void Send_LobbyUpdateClientCheckMissionInfo(C2S_LobbyUpdateClnCheckMissionInfo missions)
    {
        Net.Send<C2S_LobbyUpdateClnCheckMissionInfo>(C2S_Protocol.C2S_LobbyUpdateClnCheckMissionInfo, missions);
    }

    public void Process_UpdateMissionInfo(S2C_Update_Mission_Info data)
    {
        // The manager is made on first use (from the mission table): a player whose player info had no
        // mission yet has none until the mission window opens, and a push must not be lost then.
        if (data.mission_info_list == null) return;
        // Each info goes to the manager in order after the null check, and an empty list only
        // refreshes the lobby.
        for (int i = 0; i < data.mission_info_list.Count; i++)
            MissionManager.GetInstance().Update_MissionInfo(data.mission_info_list[i]);
        RefreshLobby();
    }

    public void Send_MissionReward(int missionID)
    {
        C2S_LobbyMissionReward packet = new C2S_LobbyMissionReward();
        packet.mission_id = missionID;
        Net.Send<C2S_LobbyMissionReward>(C2S_Protocol.C2S_LobbyMissionReward, packet);
    }

    public void Process_MissionReward(S2C_LobbyMissionReward data)
    {
        if (!CheckResult(data.res, "Process_MissionReward")) return;

        if (MissionManager.IsValid())
        {
            // With no MissionManager the local mission is not marked, but the exp and rewards
            // below are still applied.
            MissionInfo mission = MissionManager.GetInstance().Find_MissionInfo(data.mission_id);
            if (mission != null)
            {
                mission.is_reward = true;
                mission.is_complete = true;
                // When UpdateSortPriority returns false, the entry is flagged with refresh_data
                // instead.
                if (mission.UpdateSortPriority() == false)
                    mission.refresh_data = true;
            }
        }
        // The level is read before the exp is set, and comparing afterwards detects a level-up
        // from this reward, e.g. 9 before and 10 after.
        int level = PlayerData.gPlayerData.PlayerInfo.AccountLv;
        PlayerData.gPlayerData.SetPlayerAccountExp(data.curr_team_exp);
        List<AcqInfo> acq = ApplyRewards(data.reward_info, data.create_item);

        UI_Window_Mission wnd = LobbyWindow<UI_Window_Mission>(DefineLobbyUI.LobbyWindowID.Mission);
        if (wnd != null && wnd.IsOpen())
            wnd.RefreshList();
        RefreshLobby();
        // The mission's team exp may raise the team level: the level-locked contents open, and the
        // team level-up notice follows the reward popup.
        bool levelUp = PlayerData.gPlayerData.PlayerInfo.AccountLv > level;
        if (levelUp && LobbyManager.IsValid())
            LobbyManager.GetInstance().RefreshOpenContents();
        // The notice is passed as onClose, so it opens only after the reward popup closes, or at
        // once when ShowAcquisition has nothing to show.
        ShowAcquisition("TITLE_MISSION_REWARD", acq, levelUp ? (EventDelegate.Callback)MonoSingleton<UI_Manager>.instance.Open_LevelUpInfomation : null);
    }

    public void Send_DailyLoginReward(int loginCount)
    {
        C2S_DailyLoginReward packet = new C2S_DailyLoginReward();
        packet.loginCount = loginCount;
        Net.Send<C2S_DailyLoginReward>(C2S_Protocol.C2S_DailyLoginReward, packet);
    }

    public void Process_DailyLoginReward(S2C_DailyLoginReward data)
    {
        if (!CheckResult(data.res, "Process_DailyLoginReward")) return;

        // Marked as received before the rewards are applied, so any refresh shows the reward as
        // taken.
        PlayerData.gPlayerData.PlayerInfo.DailyRewardReceive = true;
        List<AcqInfo> acq = new List<AcqInfo>();
        ApplyReward(data.reward_info, acq);
        ItemsToAcq(ApplyItems(data.rewardItem), acq);

        UI_Window_DailyLoginReward wnd = LobbyWindow<UI_Window_DailyLoginReward>(DefineLobbyUI.LobbyWindowID.DailyLoginReward);
        if (wnd != null)
        {
            // The window is told the reward type only when the reply has a reward entry; items
            // alone still update today's reward.
            if (data.reward_info != null)
                wnd.setRewardType((GDE_RewardType)data.reward_info.type);
            wnd.UpdateTodayReward(acq);
        }
        RefreshLobby();
    }

    public void Process_BeginPlatformQuest(S2C_BeginPlatformQuest data)
    {
        // On failure it only shows the error popup; success changes no state.
        CheckResult(data.res, "Process_BeginPlatformQuest");
    }

    public void Process_EndPlatformQuest(S2C_EndPlatformQuest data)
    {
        if (!CheckResult(data.res, "Process_EndPlatformQuest")) return;
        List<AcqInfo> acq = new List<AcqInfo>();
        // Currencies, batteries and items are gathered into one list so the quest's gains appear
        // in a single popup.
        ApplyCurrencyGain(data.changed_currency, acq);
        ApplyBatteryGain(data.changed_battery, acq);
        ItemsToAcq(ApplyItems(data.create_item), acq);
        RefreshLobby();
        ShowAcquisition("TITLE_QUEST_REWARD", acq);
    }

    public void Send_FenretoAchievement(string achievementCode)
    {
        ZENNOBEX_Mist z = MonoSingleton<ZENNOBEX_Mist>.instance;
        C2S_Achievement packet = new C2S_Achievement();
        packet.achievement_code = achievementCode;
        packet.channeling_user_id = z.PlayerID;
        packet.game_code = z.GameCode;
        packet.locale_code = Localization.language;
        packet.market_code = (int)z.IAP_StoreType;
        // market_code is the store type enum cast to int; the locale is the current localization
        // language.
        Net.Send<C2S_Achievement>(C2S_Protocol.C2S_Achievement, packet);
    }

    public void Process_FenretoAchievement(S2C_Achievement data)
    {
        // Failures are only logged, with no popup and no state change.
        if (data.res != NetResult.NR_OK)
            Debug.LogError("[Network Error] Process_FenretoAchievement : " + data.res + " " + data.result_code + " " + data.result_msg);
    }

    //=========================================================================
    // Inventory and item upgrades (31xx -> 21xx)
    //=========================================================================
    public void Send_CloseInventory()
    {
        Net.Send(C2S_Protocol.C2S_CloseInventory);
    }

    public void Send_EquipItem(ulong itemSerial, int characterID)
    {
        C2S_EquipItem packet = new C2S_EquipItem();
        packet.equip = new EquipInfo();
        packet.equip.ItemSerail = (long)itemSerial;
        packet.equip.Character = characterID;
        Net.Send<C2S_EquipItem>(C2S_Protocol.C2S_EquipItem, packet);
        // The wait mark shown here is hidden by CheckResult in Process_EquipItem.
        LobbyManager.GetInstance().ShowNetworkWait(true);
    }

    public void Process_EquipItem(S2C_EquipItem data)
    {
        if (!CheckResult(data.res, "Process_EquipItem")) return;
        // The inventory is refreshed only when the local equip call reports success.
        if (PlayerData.gPlayerData.Inven_EquipItem((ulong)data.equip.ItemSerail, data.equip.Character))
            LobbyManager.GetInstance().RefreshInventory();
    }

    public void Send_UnEquipItem(ulong itemSerial)
    {
        C2S_UnEquipItem packet = new C2S_UnEquipItem();
        packet.ItemSerail = (long)itemSerial;
        Net.Send<C2S_UnEquipItem>(C2S_Protocol.C2S_UnEquipItem, packet);
        LobbyManager.GetInstance().ShowNetworkWait(true);
    }

    public void Process_UnEquipItem(S2C_UnEquipItem data)
    {
        if (!CheckResult(data.res, "Process_UnEquipItem")) return;
        if (PlayerData.gPlayerData.Inven_UnEquipItem((ulong)data.ItemSerail))
            LobbyManager.GetInstance().RefreshInventory();
    }

    // The serials are copied: the bag clears its selection right after this call.
    public void Send_SellItems(List<ulong> itemSerials)
    {
        C2S_SellItem packet = new C2S_SellItem();
        packet.ItemSerail.AddRange(ToLongList(itemSerials));
        Net.Send<C2S_SellItem>(C2S_Protocol.C2S_SellItem, packet);
        LobbyManager.GetInstance().ShowNetworkWait(true);
    }

    public void Process_SellItems(S2C_SellItem data)
    {
        if (!CheckResult(data.res, "Process_SellItems")) return;
        ApplyCurrency(data.player_asset);
        // Sold items are removed by the consumed-item info in the reply, not by the serials that
        // were sent.
        if (data.consumedItemInfo != null)
            PlayerData.gPlayerData.Inven_RemoveItem(data.consumedItemInfo);
        LobbyManager.GetInstance().RefreshInventory();
        RefreshLobby();
    }

    public void Process_AppendItem(S2C_AppendItem data)
    {
        ApplyItems(data.items);
        LobbyManager.GetInstance().RefreshInventory();
    }

    public void Process_UpdateItem(S2C_UpdateItem data)
    {
        ApplyItems(data.items);
        LobbyManager.GetInstance().RefreshInventory();
    }

    public void Send_LevelUpItem(ulong targetSerial, List<ulong> materialSerials)
    {
        C2S_LevelUpItem packet = new C2S_LevelUpItem();
        packet.target_id = (long)targetSerial;
        // A stackable material selected n times is one resource with stack n.
        Dictionary<ulong, C2S_LevelUpItem.ItemLevelUpResourceInfo> bySerial = new Dictionary<ulong, C2S_LevelUpItem.ItemLevelUpResourceInfo>();
        // Serials A, A, B become two resources in first-seen order: A with stack 2 and B with
        // stack 1.
        for (int i = 0; i < materialSerials.Count; i++)
        {
            C2S_LevelUpItem.ItemLevelUpResourceInfo res;
            if (!bySerial.TryGetValue(materialSerials[i], out res))
            {
                res = new C2S_LevelUpItem.ItemLevelUpResourceInfo();
                res.resource_id = (long)materialSerials[i];
                bySerial.Add(materialSerials[i], res);
                packet.resource_list.Add(res);
            }
            res.resource_stack++;
        }
        Net.Send<C2S_LevelUpItem>(C2S_Protocol.C2S_LevelUpItem, packet);
    }

    public void Process_LevelUp_Item(S2C_LevelUpItem data)
    {
        // On failure the level-up window is told through Process_Refused, after the error popup is
        // shown.
        if (!CheckResult(data.res, "Process_LevelUp_Item"))
        {
            UI_ItemLevelUpWindow wnd = LobbyWindow<UI_ItemLevelUpWindow>(DefineLobbyUI.LobbyWindowID.ItemLevelUp);
            if (wnd != null) wnd.Process_Refused();
            return;
        }
        ApplyCurrency(data.player_asset);
        ulong serial = (ulong)data.Data.Target_ItemSerail;
        ItemInfo item = PlayerData.gPlayerData.Inven_FindItem(serial);
        // The exp before the change is kept for the success view, or 0 if the item is not held.
        int preExp = item != null ? item.LevelUpExp : 0;
        if (item != null)
            item.LevelUpExp = data.Data.Target_Item_Exp;
        if (data.Data.consumedItemInfo != null)
            PlayerData.gPlayerData.Inven_RemoveItem(data.Data.consumedItemInfo);
        LobbyManager.GetInstance().GoItemLevelUp_Success(serial, preExp);
    }

    public void Send_GradeUpItem(ulong itemSerial)
    {
        C2S_GradeUpItem packet = new C2S_GradeUpItem();
        packet.Target_ItemSerail = (long)itemSerial;
        Net.Send<C2S_GradeUpItem>(C2S_Protocol.C2S_GradeUpItem, packet);
    }

    public void Process_GradeUp_Item(S2C_GradeUpItem data)
    {
        if (!CheckResult(data.res, "Process_GradeUp_Item"))
        {
            UI_Window_Evolution wnd = LobbyWindow<UI_Window_Evolution>(DefineLobbyUI.LobbyWindowID.ItemEvolution);
            if (wnd != null) wnd.Process_Refused();
            return;
        }
        ApplyCurrency(data.player_asset);
        if (data.Data.consumedItemInfo != null)
            PlayerData.gPlayerData.Inven_RemoveItem(data.Data.consumedItemInfo);
        // The graded item updates a held item with the same serial, or is added as a new one.
        ItemInfo newItem = new ItemInfo(data.Data.gradeupItemInfo);
        int gap = 0;
        if (PlayerData.gPlayerData.Inven_HaveItem(newItem.Serial))
            PlayerData.gPlayerData.Inven_UpdateItem(newItem, ref gap, false);
        else
            PlayerData.gPlayerData.Inven_AddItem(newItem, false);
        LobbyManager.GetInstance().GoItemEvolution_Success(newItem);
    }

    public void Send_ChangeItemClass(ulong itemSerial, int newItemID)
    {
        C2S_ChangeItemClass packet = new C2S_ChangeItemClass();
        packet.Target_ItemSerail = (long)itemSerial;
        packet.itemid = newItemID;
        Net.Send<C2S_ChangeItemClass>(C2S_Protocol.C2S_ChangeItemClass, packet);
    }

    public void Process_ChangeItemClass(S2C_ChangeItemClass data)
    {
        if (!CheckResult(data.res, "Process_ChangeItemClass")) return;
        ApplyCurrency(data.player_asset);
        ItemInfo changed = new ItemInfo(data.Data.changedItemInfo);
        ulong oldSerial = (ulong)data.Data.Target_ItemSerail;
        // When the class change gives a new serial, the old item is removed first so it does not
        // stay beside the new one. With the same serial, the item is updated below.
        if (oldSerial != changed.Serial)
            PlayerData.gPlayerData.Inven_RemoveItem(oldSerial);
        int gap = 0;
        if (PlayerData.gPlayerData.Inven_HaveItem(changed.Serial))
            PlayerData.gPlayerData.Inven_UpdateItem(changed, ref gap, false);
        else
            PlayerData.gPlayerData.Inven_AddItem(changed, false);

        UI_Window_InvenItemDesc desc = LobbyWindow<UI_Window_InvenItemDesc>(DefineLobbyUI.LobbyWindowID.ItemInfo_Inven);
        // The change effect plays only if the item description window and its change popup are
        // loaded.
        if (desc != null && desc.cItemChangePopup != null)
            desc.cItemChangePopup.PlayEffectAnimation(changed);
        LobbyManager.GetInstance().RefreshInventory();
    }

    public void Send_UseItem(ulong itemSerial, int count)
    {
        C2S_UseItem packet = new C2S_UseItem();
        packet.Target_ItemSerail = (long)itemSerial;
        packet.count = count;
        // The selected hero goes with every use, so exp items go to the hero chosen in the lobby.
        packet.selectedHeroType = (int)LobbyManager.GetInstance().GetSelectedCharacter();
        Net.Send<C2S_UseItem>(C2S_Protocol.C2S_UseItem, packet);
    }

    public void Process_UseItem(S2C_UseItem data)
    {
        if (!CheckResult(data.res, "Process_UseItem")) return;
        if (data.consumedItemInfo != null)
            PlayerData.gPlayerData.Inven_RemoveItem(data.consumedItemInfo);
        List<AcqInfo> acq = new List<AcqInfo>();
        // A gain of 0 or less adds no popup entry, and the popup also skips gain types not handled
        // below.
        if (data.gain != null && data.gain.gainQuatity > 0)
        {
            AcqInfo info = new AcqInfo();
            info.value = data.gain.gainQuatity;
            switch (data.gain.gainType)
            {
                case GameAssetType.GAT_BATTERY:
                {
                    int battery = PlayerData.gPlayerData.GetPlayerBattery(GDE_BatteryType.GDE_BatteryType_Battery);
                    // The battery gain is added to the held count, unlike the pushes that set a
                    // total.
                    PlayerData.gPlayerData.SetPlayerBetteryCount(GDE_BatteryType.GDE_BatteryType_Battery, battery + data.gain.gainQuatity);
                    info.type = UI_Window_ItemAcquisition.GainType.GainType_Battery;
                    break;
                }
                case GameAssetType.GAT_TEARGEM:
                    AddCurrency(GDE_PriceType.GDE_PriceType_Gem, data.gain.gainQuatity);
                    info.type = UI_Window_ItemAcquisition.GainType.GainType_Gem;
                    break;
                case GameAssetType.GAT_GOLD:
                    AddCurrency(GDE_PriceType.GDE_PriceType_Gold, data.gain.gainQuatity);
                    info.type = UI_Window_ItemAcquisition.GainType.GainType_Gold;
                    break;
                case GameAssetType.GAT_SWEEPTICKET:
                    AddCurrency(GDE_PriceType.GDE_PriceType_AutoStage, data.gain.gainQuatity);
                    info.type = UI_Window_ItemAcquisition.GainType.GainType_AutoStage;
                    break;
                case GameAssetType.GAT_EXP:
                    // The exp is added to the selected hero's current exp, and a missing hero
                    // counts from 0.
                    PlayerData.gPlayerData.SetPlayerCharacterExp(SelectedCharacterExp() + data.gain.gainQuatity);
                    info.type = UI_Window_ItemAcquisition.GainType.GainType_Exp;
                    break;
                default:
                    info.type = UI_Window_ItemAcquisition.GainType.GainType_None;
                    break;
            }
            if (info.type != UI_Window_ItemAcquisition.GainType.GainType_None)
                acq.Add(info);
        }
        LobbyManager.GetInstance().RefreshInventory();
        RefreshLobby();
        ShowAcquisition("POP_TITLE_ITEM_USE", acq);
    }

    static void AddCurrency(GDE_PriceType type, int add)
    {
        // Adds to the held amount; with a negative add it lowers the amount.
        PlayerData.gPlayerData.SetPlayerCurrency(type, PlayerData.gPlayerData.GetPlayerCurrency(type, true) + add);
    }

    static int SelectedCharacterExp()
    {
        CharacterInfo c = PlayerData.gPlayerData.CharacterSlot_FindCharacter((int)LobbyManager.GetInstance().GetSelectedCharacter());
        return c != null ? c.Exp : 0;
    }

    public void Send_MainOptionChange(ulong itemSerial)
    {
        C2S_MainOptionChange packet = new C2S_MainOptionChange();
        packet.target_item_serial = (long)itemSerial;
        Net.Send<C2S_MainOptionChange>(C2S_Protocol.C2S_MainOptionChange, packet);
    }

    public void Process_MainOptionChange(S2C_MainOptionChange data)
    {
        if (!CheckResult(data.res, "Process_MainOptionChange")) return;
        ApplyCurrency(data.player_asset);
        ItemInfo item = PlayerData.gPlayerData.Inven_FindItem((ulong)data.target_item_serial);
        if (item == null) return;
        // Only the main option value changes; the held item is updated in place.
        item.mainAvil.value = data.default_abil;

        UI_Window_ItemQualityChange wnd = LobbyWindow<UI_Window_ItemQualityChange>(DefineLobbyUI.LobbyWindowID.ChangeQuality);
        if (wnd != null)
            wnd.Process_AfterDoChange(item);
        LobbyManager.GetInstance().RefreshInventory();
    }

    public void Send_SubOptionChange(ulong itemSerial)
    {
        C2S_SubOptionChange packet = new C2S_SubOptionChange();
        packet.target_item_serial = (long)itemSerial;
        Net.Send<C2S_SubOptionChange>(C2S_Protocol.C2S_SubOptionChange, packet);
    }

    public void Process_SubOptionChange(S2C_SubOptionChange data)
    {
        if (!CheckResult(data.res, "Process_SubOptionChange")) return;
        ApplyCurrency(data.player_asset);
        ItemInfo item = PlayerData.gPlayerData.Inven_FindItem((ulong)data.target_item_serial);
        if (item == null) return;
        // The window shows the item it holds, so the held object gets the new sub-options.
        item.SetSubAvil_ByBinData(data.bin_data);

        UI_Window_SubOptionChange wnd = LobbyWindow<UI_Window_SubOptionChange>(DefineLobbyUI.LobbyWindowID.ChangeSubOption);
        if (wnd != null)
            wnd.Process_SuccessSubOptionChange();
        LobbyManager.GetInstance().RefreshInventory();
    }

    /// <summary>
    /// Serial of the last act-up request, used by the reply to find the old item. A second request
    /// before the reply overwrites it.
    /// </summary>
    ulong pendingActUpSerial;

    public void Send_ActUpItem(ulong itemSerial, int materialCount)
    {
        pendingActUpSerial = itemSerial;
        C2S_ActUpItem packet = new C2S_ActUpItem();
        packet.dest_item_serail = (long)itemSerial;
        packet.sour_item_count = materialCount;
        Net.Send<C2S_ActUpItem>(C2S_Protocol.C2S_ActUpItem, packet);
    }

    public void Process_ActUpItem(S2C_ActUpItem data)
    {
        UI_Window_ItemActUp wnd = LobbyWindow<UI_Window_ItemActUp>(DefineLobbyUI.LobbyWindowID.ItemActUp);
        // The held item is copied before the reply is applied, so the window compares against the
        // item as it was.
        ItemInfo oldItem = PlayerData.gPlayerData.Inven_FindItem(pendingActUpSerial);
        oldItem = oldItem != null ? new ItemInfo(oldItem) : null;
        if (!CheckResult(data.res, "Process_ActUpItem"))
        {
            // On failure the window still gets a reply: not a success, no gains, and the old item.
            if (wnd != null) wnd.Receive_ItemActDetail(false, new List<AcqInfo>(), oldItem, null);
            return;
        }
        ApplyCurrency(data.player_asset);
        ItemInfo newItem = null;
        if (data.Data != null)
        {
            if (data.Data.ConsumedItemInfo != null)
                PlayerData.gPlayerData.Inven_RemoveItem(data.Data.ConsumedItemInfo);
            if (data.Data.CreateItemInfo != null)
            {
                newItem = new ItemInfo(data.Data.CreateItemInfo);
                int gap = 0;
                if (PlayerData.gPlayerData.Inven_HaveItem(newItem.Serial))
                    PlayerData.gPlayerData.Inven_UpdateItem(newItem, ref gap, true);
                else
                    PlayerData.gPlayerData.Inven_AddItem(newItem, true);
            }
        }
        // The act rises only on success; a failed try keeps the item type.
        bool success = newItem != null && (oldItem == null || newItem.itemTypeID != oldItem.itemTypeID);
        List<AcqInfo> acq = newItem != null ? ItemsToAcq(new List<ItemInfo> { newItem }) : new List<AcqInfo>();
        if (wnd != null)
            wnd.Receive_ItemActDetail(success, acq, oldItem, newItem);
        LobbyManager.GetInstance().RefreshInventory();
    }

    //=========================================================================
    // Skills and metaforce (3120-3122)
    //=========================================================================
    public void Send_SkillUp_Passive(ulong skillSerial, GameAssetType priceType)
    {
        C2S_SkillUp_Passive packet = new C2S_SkillUp_Passive();
        packet.Target_SkillSerial = (long)skillSerial;
        packet.PriceType = priceType;
        Net.Send<C2S_SkillUp_Passive>(C2S_Protocol.C2S_SkillUp_Passive, packet);
        LobbyManager.GetInstance().ShowNetworkWait(true);
    }

    public void Send_SkillUp_Active(ulong skillSerial, GameAssetType priceType)
    {
        C2S_SkillUp_Active packet = new C2S_SkillUp_Active();
        packet.Target_SkillSerial = (long)skillSerial;
        packet.PriceType = priceType;
        Net.Send<C2S_SkillUp_Active>(C2S_Protocol.C2S_SkillUp_Active, packet);
        LobbyManager.GetInstance().ShowNetworkWait(true);
    }

    public void Send_LevelUpMetaForce(int metaForceSerial, int addCount)
    {
        C2S_LevelUp_MetaForce packet = new C2S_LevelUp_MetaForce();
        packet.Target_MetaForceSerial = metaForceSerial;
        packet.add_count = addCount;
        Net.Send<C2S_LevelUp_MetaForce>(C2S_Protocol.C2S_LevelUp_MetaForce, packet);
    }

    public void Process_LevelUpMetaForce(S2C_LevelUp_MetaForce data)
    {
        bool ok = CheckResult(data.res, "Process_LevelUpMetaForce");
        // On failure no level or item changes, but the gauge and the inventory are still refreshed
        // below.
        MetaForceInfo meta = ok ? PlayerData.gPlayerData.MetaForce_FindInfoBySerial((int)data.Target_MetaForceSerial) : null;
        if (meta != null)
        {
            meta.level = data.metaforcelevel;
            meta.curr_exp = data.metaforceexp;
        }
        if (ok && data.consume_infos != null)
            PlayerData.gPlayerData.Inven_RemoveItem(data.consume_infos);

        // The detail panel tweens its gauge to the new level, then refreshes the window.
        UI_Window_MetaForce wnd = LobbyWindow<UI_Window_MetaForce>(DefineLobbyUI.LobbyWindowID.MetaForce);
        if (wnd != null && wnd.metaForceDetail != null)
            wnd.metaForceDetail.SetProgressReady();
        LobbyManager.GetInstance().RefreshInventory();
    }

    //=========================================================================
    // Stages: enter, end, continue, rewards, sweep, occupy (3200-3210)
    //=========================================================================
    public void Send_EnterGame(int startBuff, bool isManual)
    {
        LobbyManager lobby = LobbyManager.GetInstance();
        C2S_EnterGame packet = new C2S_EnterGame();
        // Stage and difficulty come from the lobby's current selection, the same values
        // Process_EnterGame reads back to choose the battery.
        packet.StageID = lobby.GetSelectedStage();
        packet.Difficulty = (int)lobby.GetSelectedStageMode();
        packet.start_buff_type = startBuff;
        packet.is_manual = isManual;
        Net.Send<C2S_EnterGame>(C2S_Protocol.C2S_EnterGame, packet);
        lobby.ShowNetworkWait(true);
    }

    // start_buff_type is the UI_StartBuff code: bit 1 more HP, bit 2 auto skill.
    static void ApplyStartBuff(int startBuffType)
    {
        // Code 3 sets both buffs, 2 only auto skill, and 0 neither; higher bits are ignored.
        PlayerData.gPlayerData.StartBuff_IncHitPoint = (startBuffType & 1) != 0;
        PlayerData.gPlayerData.StartBuff_AutoSkill = (startBuffType & 2) != 0;
    }

    public void Process_EnterGame(S2C_EnterGame data)
    {
        if (!CheckResult(data.res, "Process_EnterGame")) return;
        PlayerData pd = PlayerData.gPlayerData;
        LobbyManager lobby = LobbyManager.GetInstance();

        // The key is stored before loading, because every later stage request sends its CRC.
        pd.EnterGame_CertKey = data.CertKey;
        pd.Create_LogKey();
        ApplyStartBuff(data.start_buff_type);
        pd.isManual = data.is_manual;
        pd.SetStage_GotchaReward(data.rewards);
        pd.SetBossDropItems(data.BossDropItems);
        pd.SetStage_CompleteGold(data.reward_gold);

        // curr_value is the battery left after the entry cost.
        GDS_ClientDefine.GDS_Stage stage = GameDB.GetInstance().FindStage(lobby.GetSelectedStage(), lobby.GetSelectedStageMode());
        // Special dungeons spend the special battery; all others, and a stage not found, spend the
        // normal one.
        GDE_BatteryType battery = (stage != null && stage.DungeonType == GDE_DungeonType.GDE_DungeonType_Special)
            ? GDE_BatteryType.GDE_BatteryType_SpecialBattery : GDE_BatteryType.GDE_BatteryType_Battery;
        pd.SetPlayerBetteryCount(battery, data.curr_value);

        // The stage loads only after the entry's rewards, buffs and battery are stored.
        lobby.LoadStageLevel();
    }

    // Gold, exp and play time are collected by the stage; the server works the result out from
    // the certificate and the stage, so only those go in the request.
    public void Send_EndGame(int stageID, int gold, int exp, bool clear, int playTime)
    {
        C2S_EndGame packet = new C2S_EndGame();
        // The CRC of the key from Process_EnterGame identifies this run to the server.
        packet.CertKeyCrc = CertCRC();
        packet.StageID = stageID;
        packet.is_success = clear;
        Net.Send<C2S_EndGame>(C2S_Protocol.C2S_EndGame, packet);
    }

    public void Process_StageReward(S2C_StageReward data)
    {
        if (data.res != NetResult.NR_OK)
        {
            // A failed reward leaves the stage: GoToLobbyAfterError runs when the error popup
            // closes.
            Net.ShowNetError(data.res, "Process_StageReward", GoToLobbyAfterError);
            return;
        }
        // Dropped items go into the inventory first, and the stage is given the gain list, with
        // grown stacks shown as their growth.
        List<ItemInfo> drops = ApplyItems(data.RewardItems);
        GameController gc = GameController.GetInstance();
        gc.SetStage_DropReward(drops);
        if (data.is_success)
            RecordStageClear(PlayerData.gPlayerData.SelectedStageID, PlayerData.gPlayerData.SelectedStageMode);
        // OnSucceed is called only when the stage is not already in its clear result, so a clear
        // that is already shown is not entered twice.
        if (data.is_success && gc.gameStageMgr.CurStageState != StageManager.StageState.StageResult_Clear)
            gc.gameStageMgr.OnSucceed();
    }

    // The clear of the played stage in the player's records at once (the player info of the return
    // comes after the lobby's start checks, which read the last clear: a new act's or hero's popup).
    static void RecordStageClear(int stageId, GDE_StageMode mode)
    {
        PlayerData pd = PlayerData.gPlayerData;
        if (pd == null || stageId <= 0) return;
        // Hard sets bit 4, Normal bit 2 and any other mode bit 1. Bits are OR-ed, so an Easy clear
        // then a Hard clear leaves 5. A stage with no record gets a new one with only StageID set.
        byte bit = (byte)(mode == GDE_StageMode.GDE_StageMode_Hard ? 4 : mode == GDE_StageMode.GDE_StageMode_Normal ? 2 : 1);
        StageClearInfo sc = pd.FindStageClearInfo(stageId);
        if (sc == null)
        {
            sc = new StageClearInfo();
            sc.StageID = stageId;
            pd.StageClearInfo.Add(sc);
        }
        sc.StageClear |= bit;
    }

    static void GoToLobbyAfterError()
    {
        if (GameController.IsValid())
            GameController.GetInstance().GoToLobby(PlayerData.GoToLobbyReason.Lobby, PlayerData.GoToLobbyState.None);
    }

    public void Send_SelectReward(int rewardIndex, bool isFree)
    {
        C2S_SelectReward packet = new C2S_SelectReward();
        packet.CertKeyCrc = CertCRC();
        packet.RewardIndex = rewardIndex;
        Net.Send<C2S_SelectReward>(C2S_Protocol.C2S_SelectReward, packet);
    }

    public void Process_StageSelectReward(S2C_SelectReward data)
    {
        if (data.res != NetResult.NR_OK)
        {
            Net.ShowNetError(data.res, "Process_StageSelectReward");
            return;
        }
        // The paid asset is applied before the picked item is added.
        ApplyCurrency(data.player_asset);
        if (data.rewardItem != null)
            ApplyItems(new List<ItemInfoArgs> { data.rewardItem });
    }

    public void Send_ContinueGame()
    {
        C2S_ContinueGame packet = new C2S_ContinueGame();
        packet.CertKeyCrc = CertCRC();
        // The stage ID comes from the running stage, not from the lobby selection.
        packet.StageID = GameController.GetInstance().gameStageMgr.CurStageID;
        Net.Send<C2S_ContinueGame>(C2S_Protocol.C2S_ContinueGame, packet);
    }

    public void Process_ContinueGame(S2C_ContinueGame data)
    {
        if (data.result != NetResult.NR_OK)
        {
            Net.ShowNetError(data.result, "Process_ContinueGame");
            return;
        }
        ApplyCurrency(data.player_asset);
        // Recovery runs only after the paid asset is applied.
        GameController.GetInstance().gameStageMgr.Recovery();
    }

    public void Send_AutoSweepGame(int stageID, int difficulty)
    {
        C2S_AutoSweepGame packet = new C2S_AutoSweepGame();
        packet.StageID = stageID;
        packet.Difficulty = difficulty;
        Net.Send<C2S_AutoSweepGame>(C2S_Protocol.C2S_AutoSweepGame, packet);
        LobbyManager.GetInstance().ShowNetworkWait(true);
    }

    public void Process_AutoSweepGame(S2C_AutoSweepGame data)
    {
        HideWait();
        PlayerData pd = PlayerData.gPlayerData;
        ApplyCurrency(data.player_asset);
        ApplyItems(data.RewardItems);
        // Only skills already held are updated; unknown netids are skipped.
        if (data.activeskillinfo != null)
        {
            for (int i = 0; i < data.activeskillinfo.Count; i++)
            {
                CharacterActiveSkill skill = pd.Skill_FindMyActive((ulong)data.activeskillinfo[i].netid);
                if (skill != null)
                    skill.Level = data.activeskillinfo[i].level;
            }
        }
        LobbyUIManager ui = LobbyUI;
        // The sweep window adds the sweep's occupy points to the held ones itself (UI_Window_AutoSweep),
        // so the server's new total is set after it has opened, not before (that counted them twice).
        if (ui != null)
            ui.GotoAutoSweep(data);
        pd.ChangeStageChallengePoint(data.StageID, (GDE_StageMode)data.Difficulty, data.TotalPoint);
        // The second refresh lets the open windows read the new point total.
        if (ui != null)
            ui.RefreshAllOpenWindow();
    }

    public void Send_GetOccupyItem(int stageID, int index)
    {
        C2S_GetOccupyItem packet = new C2S_GetOccupyItem();
        packet.StageID = stageID;
        packet.index = index;
        Net.Send<C2S_GetOccupyItem>(C2S_Protocol.C2S_GetOccupyItem, packet);
    }

    public void Process_GetOccupyItem(S2C_GetOccupyItem data)
    {
        if (!CheckResult(data.res, "Process_GetOccupyItem")) return;
        // The points are written only if the stage has a record, while the rewards are applied
        // either way.
        StageClearInfo sc = PlayerData.gPlayerData.FindStageClearInfo(data.stage_id);
        if (sc != null)
        {
            sc.TotalPoint = data.total_point;
            sc.LastResetTime = data.last_reset_time;
        }
        List<AcqInfo> acq = ApplyRewards(data.reward_info, data.create_item);
        UI_WindowStageDescription wnd = LobbyWindow<UI_WindowStageDescription>(DefineLobbyUI.LobbyWindowID.StageDescription);
        // The animation plays only in an open stage description with something gained; otherwise
        // the lobby refresh alone shows the change.
        if (wnd != null && wnd.IsOpen() && acq.Count > 0)
            wnd.PlayGetOccupyItemAnim(acq);
        RefreshLobby();
    }

    // Back to the lobby from a stage: the lobby scene is loaded first, then the return request is
    // sent (NetworkState_SendReturnToLobby), whose reply rebuilds PlayerData in the lobby.
    public void Send_RetrunToLobby()
    {
        SceneLoadManager loader = MonoSingleton<SceneLoadManager>.instance;
        // The callback is registered before the load starts, so the return request is sent once
        // the lobby scene has finished loading.
        loader.AddCompleteCallBack(Net.SendReturnToLobby);
        loader.SceneLoad(ESceneLoadType.Lobby);
    }

    public void Send_NotifyNewMail()
    {
        // Sent with no body; no reply handler for it appears here.
        Net.Send(C2S_Protocol.C2S_NotifyNewMail);
    }
}
