using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Shared UI helpers: label colours, keyboard shortcuts, value and time strings, unix time
/// conversion, and the texts, sprite and texture names shown for game-data values.
/// Texts for enum values come from Localization with keys built from the member name: the
/// prefix below plus the member name without its enum prefix, in upper case
/// (GDE_ItemGrade_Rare gives NAME_ITEMGRADE_RARE).
/// </summary>
public static class UI_Helper
{
    //---------------------------------------------------------------------------------------------
    // Colours
    public static readonly Color WhiteColor = new Color(1f, 1f, 1f, 1f);
    public static readonly Color RedColor = new Color(1f, 0.2f, 0.2f, 1f);          // not enough / not allowed
    public static readonly Color YellowColor = new Color(1f, 0.85f, 0.2f, 1f);
    public static readonly Color GrayColor = new Color(0.6f, 0.6f, 0.6f, 1f);
    public static readonly Color DarkGrayColor = new Color(0.35f, 0.35f, 0.35f, 1f);  // disabled icons

    // Tint of the lobby characters: the selected one as is, the others darkened.
    public static readonly Color Character_SelectColor = new Color(1f, 1f, 1f, 1f);
    public static readonly Color Character_DimColor = new Color(0.4f, 0.4f, 0.4f, 1f);

    //---------------------------------------------------------------------------------------------
    // Keyboard shortcuts for the in-game buttons.
    public const KeyCode Key_X = KeyCode.J;
    public const KeyCode Key_Y = KeyCode.K;
    public const KeyCode Key_Evade = KeyCode.Space;
    public const KeyCode Key_Finish = KeyCode.L;
    public const KeyCode Key_Skill_1 = KeyCode.U;
    public const KeyCode Key_Skill_2 = KeyCode.I;
    public const KeyCode Key_Skill_3 = KeyCode.O;
    public const KeyCode Key_Change = KeyCode.Tab;
    public const KeyCode Key_Ambush = KeyCode.E;
    public const KeyCode Key_Hold = KeyCode.P;

    //---------------------------------------------------------------------------------------------
    // Values with units
    public enum UnitType
    {
        None,           // whole number
        Percent,        // "12.5%"
        Second,         // per second, "3.5/s"
        SkillSecond,    // per second with one decimal always, "3.0/s"
    }

    public static string MakeUnitString(UnitType type, float value)
    {
        switch (type)
        {
            case UnitType.Percent: return value.ToString("0.#", CultureInfo.InvariantCulture) + "%";
            case UnitType.Second: return value.ToString("0.#", CultureInfo.InvariantCulture) + "/s";
            case UnitType.SkillSecond: return value.ToString("0.0", CultureInfo.InvariantCulture) + "/s";
            default: return ((int)Math.Round(value, MidpointRounding.AwayFromZero)).ToString(CultureInfo.InvariantCulture);
        }
    }

    // A duration through the localized "{0} seconds" text.
    static string MakeSecondText(float seconds)
    {
        return string.Format(Localization.Get("TIME_SECOND"), seconds.ToString("0.#", CultureInfo.InvariantCulture));
    }

    //---------------------------------------------------------------------------------------------
    // Time. Unix times are seconds since 1970-01-01 UTC; DateTimes are local, like the server
    // time PlayerData keeps.
    static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    public static DateTime ConvertFromUnixTimestamp(long timestamp)
    {
        return UnixEpoch.AddSeconds(timestamp).ToLocalTime();
    }

    public static int ConvertToUnixTimestamp(DateTime date)
    {
        return (int)Math.Floor((date.ToUniversalTime() - UnixEpoch).TotalSeconds);
    }

    static DateTime ServerNow()
    {
        return (PlayerData.gPlayerData != null) ? PlayerData.gPlayerData.GetServerTime() : DateTime.Now;
    }

    /// <summary>
    /// The last daily reset at or before the current server time: today at the game's daily
    /// reset hour (GameDB ContentsDailyResetTime), or yesterday if that hour has not come yet.
    /// </summary>
    public static int GetLastResetTime_UnixTimeStamp()
    {
        DateTime now = ServerNow();
        int resetHour = Math.Clamp(GameDB.GetInstance().ContentsDailyResetTime, 0, 23);
        DateTime reset = now.Date.AddHours(resetHour);
        if (reset > now)
            reset = reset.AddDays(-1);
        return ConvertToUnixTimestamp(reset);
    }

    // A play time as "m:ss", or "h:mm:ss" from one hour on.
    public static string CovertSecondToTimeString(int seconds)
    {
        if (seconds < 0)
            seconds = 0;

        int h = seconds / 3600, m = (seconds % 3600) / 60, s = seconds % 60;
        if (h > 0)
            return string.Format("{0}:{1:00}:{2:00}", h, m, s);
        return string.Format("{0}:{1:00}", m, s);
    }

    // Time left until a mail's expiry (a unix time), in its largest whole unit.
    public static string GetMailRemainTime(int expireTime)
    {
        int remain = Math.Max(0, expireTime - ConvertToUnixTimestamp(ServerNow()));
        if (remain >= 86400)
            return string.Format(Localization.Get("TIME_DAY"), remain / 86400);
        if (remain >= 3600)
            return string.Format(Localization.Get("TIME_HOUR"), remain / 3600);
        if (remain >= 60)
            return string.Format(Localization.Get("TIME_MINUTE"), remain / 60);
        return string.Format(Localization.Get("TIME_SECOND"), remain);
    }

    //---------------------------------------------------------------------------------------------
    // Language and country
    public static string GetLanguageName(UI_AccountInfo_Language.LanguageCode code)
    {
        return code.ToString();
    }

    public static UI_AccountInfo_Language.LanguageCode GetGameLanguageCode()
    {
        return FontManager.GetInstance().GetNMSystemLanguage();
    }

    // Country name for a region code such as "kr": COUNTRY_KR, or the code itself without one.
    public static string GetCountryString(string region)
    {
        string key = "COUNTRY_" + region.ToUpperInvariant();
        return Localization.Exists(key) ? Localization.Get(key) : region.ToUpperInvariant();
    }

    //---------------------------------------------------------------------------------------------
    // Game-data texts
    // Member name without its enum prefix (a value with no member gives its number).
    static string MemberName(Enum value, string memberPrefix)
    {
        string name = value.ToString();
        if (name.StartsWith(memberPrefix, StringComparison.Ordinal))
            name = name.Substring(memberPrefix.Length);
        return name;
    }

    static string KeyOf(string keyPrefix, Enum value, string memberPrefix)
    {
        return keyPrefix + MemberName(value, memberPrefix).ToUpperInvariant();
    }

    // Class names use the hero names already in the table (NAME_STARFELL ...).
    public static string GetUIText_Class(GDE_ClassType classType)
    {
        switch (classType)
        {
            case GDE_ClassType.GDE_Class_None: return string.Empty;
            case GDE_ClassType.GDE_Class_Striker: return Localization.Get("NAME_STARFELL");
            case GDE_ClassType.GDE_Class_Shooter: return Localization.Get("NAME_ELLY");
            case GDE_ClassType.GDE_Class_Giantic: return Localization.Get("NAME_GORDON");
            default: return Localization.Get(KeyOf("NAME_", classType, "GDE_Class_"));
        }
    }

    // Which class may equip an item: its class name, or EQUIP_CLASS_ALL for any class.
    public static string GetUIText_Class_Equipable(GDE_ClassType classType)
    {
        if (classType == GDE_ClassType.GDE_Class_None)
            return Localization.Get("EQUIP_CLASS_ALL");
        return GetUIText_Class(classType);
    }

    public static string GetUIText_Grade(GDE_ItemGrade grade)
    {
        return Localization.Get(KeyOf("NAME_ITEMGRADE_", grade, "GDE_ItemGrade_"));
    }

    public static string GetUIText_MainItemType(GDE_ItemMainType type)
    {
        return Localization.Get(KeyOf("NAME_ITEMMAINTYPE_", type, "GDE_ItemMainType_"));
    }

    public static string GetUIText_SubItemType(GDE_ItemSubType type)
    {
        return Localization.Get(KeyOf("NAME_ITEMSUBTYPE_", type, "GDE_ItemSubType_"));
    }

    public static string GetUIText_TrainGrade(GDE_TrainGrade grade)
    {
        return Localization.Get(KeyOf("NAME_TRAINGRADE_", grade, "GDE_TrainGrade_"));
    }

    // Shop tabs use the NAME_SHOPTAB_ keys already in the table (NAME_SHOPTAB_GOLD ...).
    public static string GetUIText_ShopCategory(GDE_ShopCategory category)
    {
        return Localization.Get(KeyOf("NAME_SHOPTAB_", category, "GDE_ShopCategory_"));
    }

    public static string GetText_MainAvil(GDE_ItemMainOption option)
    {
        return Localization.Get(KeyOf("NAME_MAINOPTION_", option, "GDE_ItemMainOption_"));
    }

    /// <summary>
    /// A sub option as "name +value". The per-second regens are flat amounts; every other sub
    /// option is a rate in tenths of a percent (150 shows as 15%).
    /// </summary>
    public static string GetText_SubAvilValue(GDE_ItemSubOption option, float value)
    {
        string name = Localization.Get(KeyOf("NAME_SUBOPTION_", option, "GDE_ItemSubOption_"));
        string amount;
        switch (option)
        {
            case GDE_ItemSubOption.GDE_ItemSubOption_RegenSecHP:
            case GDE_ItemSubOption.GDE_ItemSubOption_RegenSecST:
                amount = MakeUnitString(UnitType.Second, value);
                break;
            default:
                amount = MakeUnitString(UnitType.Percent, value * 0.1f);
                break;
        }
        return string.Format("{0} +{1}", name, amount);
    }

    //---------------------------------------------------------------------------------------------
    // Skills

    // The class an active-skill effect belongs to, from the class code in its name
    // (Str = Striker, Dug = Shooter, Gig = Giantic).
    public static GDE_ClassType GetActiveSkillOwnedClass(GDE_SK_Active effect)
    {
        string name = effect.ToString();
        if (name.StartsWith("GDE_SK_ACTIVE_Str", StringComparison.Ordinal)) return GDE_ClassType.GDE_Class_Striker;
        if (name.StartsWith("GDE_SK_ACTIVE_Dug", StringComparison.Ordinal)) return GDE_ClassType.GDE_Class_Shooter;
        if (name.StartsWith("GDE_SK_ACTIVE_Gig", StringComparison.Ordinal)) return GDE_ClassType.GDE_Class_Giantic;
        return GDE_ClassType.GDE_Class_None;
    }

    /// <summary>
    /// The value of an active-skill level effect, in the unit its kind uses: Damage is the
    /// damage multiplier in per-mille (1200 shows as 120%); execution, final damage, absorb,
    /// heal and attack power are per-mille additions (+20%); cool time and the durations are
    /// seconds; the knock-back range is a distance. plusSign puts "+" before the additions and
    /// "-" before the cool-time cut, which is taken off the skill's cool time.
    /// </summary>
    public static string GetUIText_ActiveSkillValue_Description(GDE_SK_Active effect, float value, bool plusSign = true)
    {
        string name = effect.ToString();
        string sign = plusSign ? "+" : string.Empty;

        if (name.EndsWith("_E1_Damage", StringComparison.Ordinal))
            return MakeUnitString(UnitType.Percent, value * 0.1f);
        if (name.EndsWith("_CoolTime", StringComparison.Ordinal))
            return (plusSign ? "-" : string.Empty) + MakeSecondText(value);
        if (name.EndsWith("Time", StringComparison.Ordinal) || name.EndsWith("Duration", StringComparison.Ordinal))
            return sign + MakeSecondText(value);
        if (name.EndsWith("_KnockBackRange", StringComparison.Ordinal))
            return sign + value.ToString("0.#", CultureInfo.InvariantCulture);
        if (effect == GDE_SK_Active.GDE_SK_ACTIVE_None)
            return value.ToString("0.#", CultureInfo.InvariantCulture);
        return sign + MakeUnitString(UnitType.Percent, value * 0.1f);
    }

    /// <summary>
    /// A skill's description text with {0} to {2} filled by the values of its three level
    /// effects at the player's level (level 1 when not learned) and {3} by its cool time.
    /// </summary>
    public static string MakeActiveSkillMainDescription(GDS_ClientDefine.GDS_PlayerActiveSkill skill)
    {
        if (skill == null)
            return string.Empty;

        GDE_SK_Active[] effects = { skill.SkillLevelEffect_1, skill.SkillLevelEffect_2, skill.SkillLevelEffect_3 };
        object[] args = new object[4];
        for (int i = 0; i < effects.Length; ++i)
        {
            args[i] = string.Empty;
            if (effects[i] == GDE_SK_Active.GDE_SK_ACTIVE_None)
                continue;

            NetworkData.CharacterActiveSkill learned = (PlayerData.gPlayerData != null) ? PlayerData.gPlayerData.Skill_FindMyActive(effects[i]) : null;
            int level = (learned != null && learned.Level > 0) ? learned.Level : 1;
            GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Active row = GameDB.GetInstance().FindLevelUpSkillEffect_PlayerActive(effects[i], level);
            if (row != null)
                args[i] = GetUIText_ActiveSkillValue_Description(effects[i], row.EffectValue, false);
        }
        args[3] = MakeSecondText(skill.CoolTime);

        return string.Format(Localization.Get(skill.Desc), args);
    }

    /// <summary>
    /// The value of a passive-skill level effect: critical rate and damage are tenths of a
    /// percent, the ready cool-time cut is seconds, the others are flat amounts. Callers add "+".
    /// </summary>
    public static string GetUIText_PassiveSkillValue(GDE_SK_Passive skill, int value)
    {
        switch (skill)
        {
            case GDE_SK_Passive.GDE_SK_Passive_IncreaseCritical:
            case GDE_SK_Passive.GDE_SK_Passive_IncreaseCriticalDamage:
                return MakeUnitString(UnitType.Percent, value * 0.1f);
            case GDE_SK_Passive.GDE_SK_Passive_DecreaseRDY_CoolTime:
                return MakeSecondText(value);
            default:
                return MakeUnitString(UnitType.None, value);
        }
    }

    /// <summary>
    /// A combo's input guide: the digits after "GDE_Combo_" in its member name, one per input
    /// ('1' strike, '2' jab). None, xx and other names without digits give no guide; a value with
    /// no member gives its own digits.
    /// </summary>
    public static string GetUIComboGuide(GDE_ComboType comboType)
    {
        string name = MemberName(comboType, "GDE_Combo_");
        foreach (char c in name)
        {
            if (c < '0' || c > '9')
                return string.Empty;
        }
        return name;
    }

    //---------------------------------------------------------------------------------------------
    // Items and currencies
    static string GradeHex(GDE_ItemGrade grade)
    {
        switch (grade)
        {
            case GDE_ItemGrade.GDE_ItemGrade_Magic: return "5fd35f";
            case GDE_ItemGrade.GDE_ItemGrade_Rare: return "46a6ff";
            case GDE_ItemGrade.GDE_ItemGrade_Unique: return "c060ff";
            case GDE_ItemGrade.GDE_ItemGrade_Legendary: return "ff9c1a";
            default: return "ffffff";
        }
    }

    // NGUI colour tag for an item name, e.g. "[46a6ff]".
    public static string GetItemNameHexCode(GDE_ItemGrade grade)
    {
        return "[" + GradeHex(grade) + "]";
    }

    public static Color GetItemNameColor(GDE_ItemGrade grade)
    {
        int rgb = int.Parse(GradeHex(grade), NumberStyles.HexNumber);
        return new Color(((rgb >> 16) & 0xff) / 255f, ((rgb >> 8) & 0xff) / 255f, (rgb & 0xff) / 255f, 1f);
    }

    // Item slot sprites: grade_frame_0 / grade_back_0 for Normal (and None), one up per grade.
    public static string GetUIImgText_ItemSlotFrame(GDE_ItemGrade grade)
    {
        return "grade_frame_" + Math.Max(0, (int)grade - 1);
    }

    public static string GetUIImgText_ItemSlotBack(GDE_ItemGrade grade)
    {
        return "grade_back_" + Math.Max(0, (int)grade - 1);
    }

    // Rank badge sprite, e.g. "ItemRank_S"; none for an unranked item.
    public static string GetUIRankSpriteName(GDE_ItemRank rank)
    {
        if (rank == GDE_ItemRank.GDE_ItemRank_None)
            return string.Empty;
        return "ItemRank_" + MemberName(rank, "GDE_ItemRank_");
    }

    /// <summary>
    /// Price icon sprite. The currencies follow the "Icon_Gold_1" pattern; the option, quality
    /// and class change tickets and the sweep ticket use their own icons; cash has none.
    /// </summary>
    public static string GetSpriteName_ByPriceType(GDE_PriceType priceType)
    {
        switch (priceType)
        {
            case GDE_PriceType.GDE_PriceType_None:
            case GDE_PriceType.GDE_PriceType_Cash: return string.Empty;
            case GDE_PriceType.GDE_PriceType_CashGem: return "Icon_Gem_1";
            case GDE_PriceType.GDE_PriceType_MainOptionChange: return "Icon_Change_1";
            case GDE_PriceType.GDE_PriceType_SubOptionChange: return "Icon_Change_2";
            case GDE_PriceType.GDE_PriceType_ClassChange: return "Icon_Change_3";
            case GDE_PriceType.GDE_PriceType_AutoStage: return "Icon_AutoTicket";
            default: return "Icon_" + MemberName(priceType, "GDE_PriceType_") + "_1";
        }
    }

    // Frame texture around a portrait for a metaforce level, e.g. "MetaFrame_3".
    public static string GetMetaFrame(int metaLevel)
    {
        return "MetaFrame_" + Math.Max(0, metaLevel);
    }

    //---------------------------------------------------------------------------------------------
    // Scene helpers

    // Puts a UI object under a parent with no local offset, rotation or scale, on the parent's layer.
    public static void UI_SetParent(ref GameObject parent, ref GameObject child)
    {
        if (parent == null || child == null)
            return;

        Transform t = child.transform;
        t.parent = parent.transform;
        t.localPosition = Vector3.zero;
        t.localRotation = Quaternion.identity;
        t.localScale = Vector3.one;
        child.layer = parent.layer;
    }

    // Hides (true) or shows again (false) the "Player" layer on the main camera, while a UI shows
    // a character of its own.
    public static void CameraCullPlayer(bool cull)
    {
        Camera cam = Camera.main;
        if (cam == null)
            return;

        int mask = 1 << LayerMask.NameToLayer("Player");
        cam.cullingMask = cull ? (cam.cullingMask & ~mask) : (cam.cullingMask | mask);
    }

    // Which content's fail tips apply when a stage ends with this way back to the lobby.
    public static GDE_DungeonType ConvertCheckReason(PlayerData.GoToLobbyReason reason)
    {
        switch (reason)
        {
            case PlayerData.GoToLobbyReason.WorldMap:
            case PlayerData.GoToLobbyReason.CurrentStage:
            case PlayerData.GoToLobbyReason.PrevStage:
            case PlayerData.GoToLobbyReason.NextStage:
                return GDE_DungeonType.GDE_DungeonType_Story;
            case PlayerData.GoToLobbyReason.SpecialMap:
            case PlayerData.GoToLobbyReason.PrevSpecialStage:
            case PlayerData.GoToLobbyReason.CurrentSpecialChapter:
                return GDE_DungeonType.GDE_DungeonType_Special;
            case PlayerData.GoToLobbyReason.PvpEnd: return GDE_DungeonType.GDE_DungeonType_Duel;
            case PlayerData.GoToLobbyReason.RaidEnd: return GDE_DungeonType.GDE_DungeonType_SoloRaid;
            case PlayerData.GoToLobbyReason.InfinityEnd: return GDE_DungeonType.GDE_DungeonType_TimeAttack;
            default: return GDE_DungeonType.GDE_DungeonType_None;
        }
    }
}
