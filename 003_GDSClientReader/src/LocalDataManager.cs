/*
 * Keeps device-side settings and caches in Unity PlayerPrefs, each stored under the name of a Key
 * member. Public Get/Set pairs go through private helpers that store numbers and flags as ints,
 * text as strings, and lists and tables as JSON text built field by field through reflection.
 * Combo names, costume settings and chapter modes are loaded once into fields and written back
 * whole on change. DeleteKey clears those fields along with the stored entry so the next read
 * reloads. Every write calls PlayerPrefs.Save at once, so no separate flush step is needed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using UnityEngine;
using NetworkData;

/// <summary>
/// Settings and caches kept on the device through PlayerPrefs, one entry per Key (the key name
/// is the PlayerPrefs key). The entries are not per player: when another player signs in on the
/// device, or the game zone changes, the callers delete the player's entries with DeleteKey.
/// Numbers and flags are stored as ints, lists and tables as JSON text; a list or table that
/// was never saved reads as empty.
/// </summary>
public class LocalDataManager : MonoSingleton<LocalDataManager>
{
    /// <summary>
    /// Each member's ToString() is its PlayerPrefs key, so renaming a member moves its data to a
    /// new key and leaves the old entry unread.
    /// </summary>
    public enum Key
    {
        Key_PlayerID,
        Key_GameZone,
        Key_Language,
        Key_Localization,

        Key_Noti,
        Key_NotiInfo,
        Key_Event,
        Key_EventInfo,
        Key_ShopID,
        Key_ShopInfo,

        Key_TutoInGame,
        Key_Item_New,
        Key_NewCombo,
        Key_ComboUI_Enabel,
        Key_CostumeHideInfo,
        key_ChapterDiffSelect,
        Key_RaidTopScore,
        Key_PackageShopSkip_Time,
        Key_PackageShopSkip_Info,
        Key_InGameShop_OpenFirst,
        Key_ZENNOBEXLog_RecentStageID,
        Key_ZENNOBEXLog_RecentStageResult,

        Key_Push_Enable,
        Key_GamePushEnable,
        Key_ForceFirstPush,

        key_Account_OS,
        key_Account_Guest,
        Key_AgreedPaper,

        Key_GraphicQuality,
        Key_BGM_Enable,
        Key_SFX_Enable,
        Key_InGameCamMode,
    }

    // Loaded on first use and dropped when their key is deleted. The costume settings are handed
    // out as live objects that callers change and then save.
    HashSet<string> oldCombos = null;
    /// <summary>
    /// Filled by LoadCostumeHideInfos and written in full by CostumeHideInfo_Save.
    /// </summary>
    Dictionary<int, CharactorCostumeLocalSetting> costumeHideInfos = null;
    /// <summary>
    /// Chapter id to GDE_StageMode stored as int, filled by Init_SelectedChapterMode or on first
    /// get or set.
    /// </summary>
    Dictionary<int, int> selectedChapterModes = null;

    //---------------------------------------------------------------------------------------------
    // Account and patch
    public string PlayerID_Get() { return GetString(Key.Key_PlayerID, string.Empty); }
    public void PlayerID_Set(string playerId) { SetString(Key.Key_PlayerID, playerId); }

    public string GameZone_Get() { return GetString(Key.Key_GameZone, string.Empty); }
    public void GameZone_Set(string zone) { SetString(Key.Key_GameZone, zone); }

    // The "connected" flag marks that this device has signed in once, even as a guest.
    public bool IsAccountConnected_Get() { return GetBool(Key.key_Account_Guest, false); }
    public void IsAccountConnected_Set(bool connected) { SetBool(Key.key_Account_Guest, connected); }

    public bool IsAgreedPaper_Get() { return GetBool(Key.Key_AgreedPaper, false); }
    public void IsAgreedPaper_Set(bool agreed) { SetBool(Key.Key_AgreedPaper, agreed); }

    /// <summary>
    /// Distinguishes a language never chosen from one saved as English, which Language_Get also
    /// returns by default.
    /// </summary>
    public bool Language_Has() { return PlayerPrefs.HasKey(Key.Key_Language.ToString()); }
    public UI_AccountInfo_Language.LanguageCode Language_Get()
    {
        return (UI_AccountInfo_Language.LanguageCode)GetInt(Key.Key_Language, (int)UI_AccountInfo_Language.LanguageCode.English);
    }
    public void Language_Set(UI_AccountInfo_Language.LanguageCode code) { SetInt(Key.Key_Language, (int)code); }

    // Version of the localization table saved on the device.
    public bool Localization_Has() { return PlayerPrefs.HasKey(Key.Key_Localization.ToString()); }
    public int Localization_Get() { return GetInt(Key.Key_Localization, 0); }
    public void Localization_Set(int version) { SetInt(Key.Key_Localization, version); }

    //---------------------------------------------------------------------------------------------
    // Notices, events and shop list last received, with their sequence numbers
    public int NotiID_Get() { return GetInt(Key.Key_Noti, 0); }
    public void NotiID_Set(int id) { SetInt(Key.Key_Noti, id); }

    public List<NotiInfo> NotiInfo_Get()
    {
        List<NotiInfo> list = new List<NotiInfo>();
        // The cast to JsonArray yields null when the entry is missing, unreadable or holds some
        // other JSON kind, so the result is then an empty list.
        JsonArray array = GetJson(Key.Key_NotiInfo) as JsonArray;
        if (array != null)
        {
            // An element that is not a JSON object reaches FromJson as null and is added to the
            // list as null.
            foreach (JsonNode node in array)
                list.Add(FromJson<NotiInfo>(node as JsonObject));
        }
        return list;
    }
    public void NotiInfo_Set(List<NotiInfo> list)
    {
        // A null list deletes the entry, while an empty list is stored as [] and still reads back
        // as empty.
        SetJson(Key.Key_NotiInfo, list == null ? null : ListToJson(list));
    }

    public int EventID_Get() { return GetInt(Key.Key_Event, 0); }
    public void EventID_Set(int id) { SetInt(Key.Key_Event, id); }

    public Dictionary<PlayerData.Event_Type, EventInfo> EventInfo_Get()
    {
        Dictionary<PlayerData.Event_Type, EventInfo> events = new Dictionary<PlayerData.Event_Type, EventInfo>();
        JsonObject table = GetJson(Key.Key_EventInfo) as JsonObject;
        if (table != null)
        {
            foreach (KeyValuePair<string, JsonNode> kv in table)
                events[(PlayerData.Event_Type)int.Parse(kv.Key)] = FromJson<EventInfo>(kv.Value as JsonObject);
        }
        return events;
    }
    public void EventInfo_Set(Dictionary<PlayerData.Event_Type, EventInfo> events)
    {
        JsonObject table = null;
        if (events != null)
        {
            table = new JsonObject();
            foreach (KeyValuePair<PlayerData.Event_Type, EventInfo> kv in events)
                table[((int)kv.Key).ToString()] = ToJson(kv.Value);
        }
        SetJson(Key.Key_EventInfo, table);
    }

    public void ShopID_Set(int id) { SetInt(Key.Key_ShopID, id); }
    public void ShopInfo_Set(List<ShopItemInfo> list)
    {
        // Stored with the same per-field layout as the notice list; no getter reads this entry
        // here.
        SetJson(Key.Key_ShopInfo, list == null ? null : ListToJson(list));
    }

    //---------------------------------------------------------------------------------------------
    // Play state
    public bool TutoInGameIsPlayed_Get() { return GetBool(Key.Key_TutoInGame, false); }
    public void TutoInGameIsPlayed_Set(bool played) { SetBool(Key.Key_TutoInGame, played); }

    // Serials of the items still marked new in the inventory.
    public List<UInt64> Item_NewSerial_Get()
    {
        List<UInt64> serials = new List<UInt64>();
        // Stored as comma-separated decimals; RemoveEmptyEntries makes an empty or missing entry
        // give an empty list, and pieces that fail to parse are skipped.
        foreach (string s in GetString(Key.Key_Item_New, string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries))
        {
            UInt64 serial;
            if (UInt64.TryParse(s, out serial))
                serials.Add(serial);
        }
        return serials;
    }
    /// <summary>
    /// Only entries whose value is true are kept, e.g. {10: true, 20: false, 30: true} is stored as
    /// "10,30"; a null table deletes the entry instead.
    /// </summary>
    public void Item_NewSerial_Set(Dictionary<UInt64, bool> newSerials)
    {
        if (newSerials == null)
        {
            Item_NewSerial_Del();
            return;
        }

        List<string> serials = new List<string>();
        foreach (KeyValuePair<UInt64, bool> kv in newSerials)
        {
            if (kv.Value)
                serials.Add(kv.Key.ToString());
        }
        SetString(Key.Key_Item_New, string.Join(",", serials));
    }
    public void Item_NewSerial_Del() { DeleteKey(Key.Key_Item_New); }

    // A combo is "old" once its name has been saved, so it is flagged new only the first time.
    public bool Combo_IsOld_Get(string skillName)
    {
        // A null name is never treated as old, and the first call loads the saved names into
        // oldCombos.
        return skillName != null && LoadOldCombos().Contains(skillName);
    }
    public void Combo_IsOld_Add(string skillName)
    {
        // HashSet.Add returns false for a name already present, so a repeat add does not rewrite
        // PlayerPrefs.
        if (skillName != null && LoadOldCombos().Add(skillName))
            SaveOldCombos();
    }
    public void Combo_IsOld_Add(List<string> skillNames)
    {
        if (skillNames == null)
            return;

        // The whole set is saved once after the loop, and only if at least one new name went in.
        bool added = false;
        foreach (string name in skillNames)
        {
            if (name != null && LoadOldCombos().Add(name))
                added = true;
        }
        if (added)
            SaveOldCombos();
    }

    public bool ComboUI_Enable_Get() { return GetBool(Key.Key_ComboUI_Enabel, true); }
    public void ComboUI_Enable_Set(bool enable) { SetBool(Key.Key_ComboUI_Enabel, enable); }

    // Per character slot. The object returned is the one kept here; change it, then save.
    public CharactorCostumeLocalSetting CostumeHideInfo_Get(int slotIdx)
    {
        Dictionary<int, CharactorCostumeLocalSetting> infos = LoadCostumeHideInfos();
        CharactorCostumeLocalSetting info;
        // A missing slot or a null entry gets a fresh default object, which is put into the cache
        // so later gets return the same instance; it reaches PlayerPrefs only when
        // CostumeHideInfo_Save runs.
        if (!infos.TryGetValue(slotIdx, out info) || info == null)
        {
            info = new CharactorCostumeLocalSetting();
            infos[slotIdx] = info;
        }
        return info;
    }
    public void CostumeHideInfo_Save()
    {
        // Writes every cached slot, so changes to any returned object are saved together; null
        // entries are left out, and an empty cache is stored as {}.
        JsonObject table = new JsonObject();
        foreach (KeyValuePair<int, CharactorCostumeLocalSetting> kv in LoadCostumeHideInfos())
        {
            if (kv.Value != null)
                table[kv.Key.ToString()] = ToJson(kv.Value);
        }
        SetJson(Key.Key_CostumeHideInfo, table);
    }

    // Difficulty last chosen per chapter; Easy until one is chosen.
    public void Init_SelectedChapterMode()
    {
        // Replaces the cached table with a fresh read, dropping any in-memory entries.
        selectedChapterModes = LoadIntTable(Key.key_ChapterDiffSelect);
    }
    public GDE_StageMode SelectedChapterMode_Get(int chapterId)
    {
        if (selectedChapterModes == null)
            Init_SelectedChapterMode();

        int mode;
        if (selectedChapterModes.TryGetValue(chapterId, out mode))
            return (GDE_StageMode)mode;
        return GDE_StageMode.GDE_StageMode_Easy;
    }
    public void SelectedChapterMode_Set(int chapterId, GDE_StageMode stageMode)
    {
        if (selectedChapterModes == null)
            Init_SelectedChapterMode();

        selectedChapterModes[chapterId] = (int)stageMode;
        // The whole table is rewritten on every change.
        SaveIntTable(Key.key_ChapterDiffSelect, selectedChapterModes);
    }

    // Best solo raid damage per stage.
    public int RaidScore_Get(int stageId)
    {
        int score;
        // Not cached: each call parses the stored table again, and a stage with no entry scores 0.
        return LoadIntTable(Key.Key_RaidTopScore).TryGetValue(stageId, out score) ? score : 0;
    }
    public void RaidScore_Set(int stageId, int score)
    {
        Dictionary<int, int> scores = LoadIntTable(Key.Key_RaidTopScore);
        // Replaces the stored score as given without comparing, so keeping the best score is up to
        // the caller.
        scores[stageId] = score;
        SaveIntTable(Key.Key_RaidTopScore, scores);
    }

    // Package shop entries skipped for the day, with the time of the last change.
    public int PackageSkip_LastTimeStemp_Get() { return GetInt(Key.Key_PackageShopSkip_Time, 0); }
    public void PackageSkip_LastTimeStemp_Set(int timeStamp) { SetInt(Key.Key_PackageShopSkip_Time, timeStamp); }

    public Dictionary<int, bool> PackageSkip_Info_Get()
    {
        Dictionary<int, bool> skips = new Dictionary<int, bool>();
        JsonObject table = GetJson(Key.Key_PackageShopSkip_Info) as JsonObject;
        if (table != null)
        {
            foreach (KeyValuePair<string, JsonNode> kv in table)
                skips[int.Parse(kv.Key)] = kv.Value.GetValue<bool>();
        }
        return skips;
    }
    public void PackageSkip_Info_Set(Dictionary<int, bool> skips)
    {
        JsonObject table = null;
        if (skips != null)
        {
            table = new JsonObject();
            foreach (KeyValuePair<int, bool> kv in skips)
                table[kv.Key.ToString()] = kv.Value;
        }
        SetJson(Key.Key_PackageShopSkip_Info, table);
    }

    /// <summary>
    /// Defaults to true until it is first set.
    /// </summary>
    public bool Shop_IsOpenFirst_Get() { return GetBool(Key.Key_InGameShop_OpenFirst, true); }
    public void Shop_IsOpenFirst_Set(bool openFirst) { SetBool(Key.Key_InGameShop_OpenFirst, openFirst); }

    //---------------------------------------------------------------------------------------------
    // Options
    public void Push_Enable_Set(bool enable) { SetBool(Key.Key_Push_Enable, enable); }

    // Whether game pushes are currently scheduled on the device.
    public bool IsGamePushEnabled_Get() { return GetBool(Key.Key_GamePushEnable, false); }
    public void IsGamePushEnabled_Set(bool enable) { SetBool(Key.Key_GamePushEnable, enable); }

    /// <summary>
    /// Without a saved value the getter returns GraphicQuality.High.
    /// </summary>
    public GraphicQuality GraphicQuality_Get() { return (GraphicQuality)GetInt(Key.Key_GraphicQuality, (int)GraphicQuality.High); }
    public void GraphicQuality_Set(GraphicQuality quality) { SetInt(Key.Key_GraphicQuality, (int)quality); }

    public bool BGM_Enable_Get() { return GetBool(Key.Key_BGM_Enable, true); }
    public void BGM_Enable_Set(bool enable) { SetBool(Key.Key_BGM_Enable, enable); }

    public bool SFX_Enable_Get() { return GetBool(Key.Key_SFX_Enable, true); }
    public void SFX_Enable_Set(bool enable) { SetBool(Key.Key_SFX_Enable, enable); }

    public TargetCamera.ViewMode InGameCamMode_Get()
    {
        // Stored as the enum's int, so the saved number is cast back without checking that it
        // names a defined ViewMode.
        return (TargetCamera.ViewMode)GetInt(Key.Key_InGameCamMode, (int)TargetCamera.ViewMode.Default);
    }
    public void InGameCamMode_Set(TargetCamera.ViewMode mode) { SetInt(Key.Key_InGameCamMode, (int)mode); }

    //---------------------------------------------------------------------------------------------
    public void DeleteKey(params Key[] keys)
    {
        // Callers pass several keys in one call, e.g. on a player or zone change; a null array
        // does nothing.
        if (keys == null)
            return;

        foreach (Key key in keys)
        {
            PlayerPrefs.DeleteKey(key.ToString());
            // Only these three keys have cached fields; clearing them makes the next access reload
            // from the now-empty entry instead of returning stale values or writing them back.
            switch (key)
            {
                case Key.Key_NewCombo: oldCombos = null; break;
                case Key.Key_CostumeHideInfo: costumeHideInfos = null; break;
                case Key.key_ChapterDiffSelect: selectedChapterModes = null; break;
            }
        }
        // A single Save after all deletions rather than one per key.
        PlayerPrefs.Save();
    }

    //---------------------------------------------------------------------------------------------
    HashSet<string> LoadOldCombos()
    {
        if (oldCombos == null)
        {
            oldCombos = new HashSet<string>();
            // Each array element is read as a JSON string.
            JsonArray names = GetJson(Key.Key_NewCombo) as JsonArray;
            if (names != null)
            {
                foreach (JsonNode name in names)
                    oldCombos.Add(name.GetValue<string>());
            }
        }
        return oldCombos;
    }

    void SaveOldCombos()
    {
        // Rebuilt from the whole set, so the stored array always matches oldCombos in full.
        JsonArray names = new JsonArray();
        foreach (string name in oldCombos)
            names.Add(name);
        SetJson(Key.Key_NewCombo, names);
    }

    Dictionary<int, CharactorCostumeLocalSetting> LoadCostumeHideInfos()
    {
        if (costumeHideInfos == null)
        {
            costumeHideInfos = new Dictionary<int, CharactorCostumeLocalSetting>();
            JsonObject table = GetJson(Key.Key_CostumeHideInfo) as JsonObject;
            if (table != null)
            {
                foreach (KeyValuePair<string, JsonNode> kv in table)
                    costumeHideInfos[int.Parse(kv.Key)] = FromJson<CharactorCostumeLocalSetting>(kv.Value as JsonObject);
            }
        }
        return costumeHideInfos;
    }

    Dictionary<int, int> LoadIntTable(Key key)
    {
        // Always returns a new dictionary, so callers may change it freely; changes persist only
        // through SaveIntTable.
        Dictionary<int, int> values = new Dictionary<int, int>();
        JsonObject table = GetJson(key) as JsonObject;
        if (table != null)
        {
            foreach (KeyValuePair<string, JsonNode> kv in table)
                values[int.Parse(kv.Key)] = kv.Value.GetValue<int>();
        }
        return values;
    }

    void SaveIntTable(Key key, Dictionary<int, int> values)
    {
        JsonObject table = new JsonObject();
        foreach (KeyValuePair<int, int> kv in values)
            table[kv.Key.ToString()] = kv.Value;
        SetJson(key, table);
    }

    //---------------------------------------------------------------------------------------------
    // PlayerPrefs access
    static int GetInt(Key key, int defaultValue)
    {
        string name = key.ToString();
        // HasKey is checked first so a missing key gives the caller's default rather than
        // PlayerPrefs' own 0.
        return PlayerPrefs.HasKey(name) ? PlayerPrefs.GetInt(name) : defaultValue;
    }

    static void SetInt(Key key, int value)
    {
        PlayerPrefs.SetInt(key.ToString(), value);
        // Saving on every write means each setter reaches storage before it returns.
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Any nonzero stored int reads as true; the default is turned into 1 or 0 so an absent key
    /// gives back exactly defaultValue.
    /// </summary>
    static bool GetBool(Key key, bool defaultValue) { return GetInt(key, defaultValue ? 1 : 0) != 0; }
    static void SetBool(Key key, bool value) { SetInt(key, value ? 1 : 0); }

    static string GetString(Key key, string defaultValue)
    {
        string name = key.ToString();
        return PlayerPrefs.HasKey(name) ? PlayerPrefs.GetString(name) : defaultValue;
    }

    static void SetString(Key key, string value)
    {
        // A null value is stored as an empty string.
        PlayerPrefs.SetString(key.ToString(), value ?? string.Empty);
        PlayerPrefs.Save();
    }

    // A missing or unreadable entry reads as null; writing null deletes the entry.
    static JsonNode GetJson(Key key)
    {
        string text = GetString(key, null);
        // An empty string is treated like a missing entry, which is how GetString(key, null)
        // reports an absent key.
        if (string.IsNullOrEmpty(text))
            return null;

        try
        {
            return JsonNode.Parse(text);
        }
        catch (JsonException)
        {
            // A parse failure is logged and read as missing, so the getters return an empty
            // collection and the next save replaces the text.
            Debug.LogWarning("LocalDataManager: unreadable entry " + key);
            return null;
        }
    }

    static void SetJson(Key key, JsonNode value)
    {
        if (value == null)
        {
            // Deleting instead of storing text lets the getters see the entry as absent.
            PlayerPrefs.DeleteKey(key.ToString());
            PlayerPrefs.Save();
            return;
        }
        // ToJsonString writes compact JSON text, which is what GetJson parses back.
        SetString(key, value.ToJsonString());
    }

    // Records are stored field by field (public instance fields, by name), so classes without
    // a parameterless constructor, such as EventInfo, load too.
    static JsonArray ListToJson<T>(List<T> list)
    {
        // A null item becomes a JSON null element, which FromJson later returns as null.
        JsonArray array = new JsonArray();
        foreach (T item in list)
            array.Add(ToJson(item));
        return array;
    }

    static JsonObject ToJson(object record)
    {
        if (record == null)
            return null;

        JsonObject obj = new JsonObject();
        // Only public instance fields are written, each through JsonSerializer using the field's
        // declared type; properties and non-public fields are not stored.
        foreach (System.Reflection.FieldInfo field in record.GetType().GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
            obj[field.Name] = JsonSerializer.SerializeToNode(field.GetValue(record), field.FieldType);
        return obj;
    }

    static T FromJson<T>(JsonObject obj) where T : class
    {
        if (obj == null)
            return null;

        Type type = typeof(T);
        // With no parameterless constructor the object is made without running any constructor or
        // field initializer, so fields absent from the JSON stay zero or null; with one, they keep
        // the constructor's values.
        T record = (type.GetConstructor(Type.EmptyTypes) != null)
            ? (T)Activator.CreateInstance(type)
            : (T)RuntimeHelpers.GetUninitializedObject(type);
        foreach (System.Reflection.FieldInfo field in type.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
        {
            JsonNode value;
            // Fields missing from the JSON are left untouched, so records saved before a field was
            // added still load.
            if (obj.TryGetPropertyValue(field.Name, out value))
                field.SetValue(record, value == null ? null : value.Deserialize(field.FieldType));
        }
        return record;
    }
}
