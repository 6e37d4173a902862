/*
 * Chooses the Normal and Bold fonts for the current UI language. GetInstance builds the single
 * instance lazily: it first sets Localization.language from the stored language, or from the
 * system language, which is then stored, and only then loads fonts. CheckAndRefreshLanguageFont
 * maps the stored language code to a name, the name to a LangFont group and the group to font file
 * names, which it loads through DataLoadManager. The font properties fall back to DefaultFont
 * while a language font is missing.
 */
using UnityEngine;

public class FontManager
{
    protected Font DefaultFont;
	
    public enum LangFont
    {
        None = 0,
        China = 1,
        Korean = 2,
        English = 3,
        Japan = 4,
        Taiwan = 5,
        France = 6,
        Germany = 7,
        Russia = 8,
        Portugal = 9,
        Spain = 10,
        Malaysia = 11,
        Indonesia = 12,
        Thailand = 13,
        Turkey = 14,
        Vietnam = 15,
        Italy = 16,
    }

    /// <summary>
    /// Starts at None, so the first refresh always differs from the resolved group and loads fonts.
    /// </summary>
    public LangFont CurLangFont { get; protected set; }
    /// <summary>
    /// Returns DefaultFont while _LangFont_Normal is null, for example before the first load or
    /// when LoadFont returned null.
    /// </summary>
    public Font LangFont_Normal{
        get {
            return _LangFont_Normal == null ? DefaultFont : _LangFont_Normal;
        }
    }
    
    public Font LangFont_Bold{
        get {
            return _LangFont_Bold == null ? DefaultFont : _LangFont_Bold;
        }
    }
    
    protected Font _LangFont_Bold;
    protected Font _LangFont_Normal;

    static FontManager gInstance = null;
    public static FontManager GetInstance()
    {
        // The order matters: InitLanguage stores a language when none exists, so the font refresh
        // that follows can read it back through Language_Get.
        if( gInstance == null )
        {
            gInstance = new FontManager();
            gInstance.InitLanguage();
            gInstance.CheckAndRefreshLanguageFont();
        }

        return gInstance;
    }
    
    public void CheckAndRefreshLanguageFont()
    {        
        // Loaded once from Resources and kept as the fallback for both font properties.
        if (DefaultFont == null)
        {
            DefaultFont = Resources.Load<Font>("DefaultFont");
        }

        string strLang = UI_Helper.GetLanguageName(MonoSingleton<LocalDataManager>.instance.Language_Get());
        LangFont t_lang = GetLangTypeByString(strLang);

        // Fonts reload only when the group changes; for example, switching from English to France
        // stays in the English group and loads nothing.
        if ( CurLangFont != t_lang )
        {
            _LangFont_Normal = MonoSingleton<DataLoadManager>.instance.LoadFont(GetLangFontName(t_lang, false));
            _LangFont_Bold = MonoSingleton<DataLoadManager>.instance.LoadFont( GetLangFontName(t_lang, true) );
            
            // CurLangFont advances only if both fonts loaded, so a partial failure is retried on
            // the next call. Meanwhile a font that did load is still used, and the missing one
            // falls back to DefaultFont.
            if( _LangFont_Bold && _LangFont_Normal )
            {
                CurLangFont = t_lang;
            }            
        }
    }



    /// <summary>
    /// Most languages share the English group. Only Korea, Japan, Thailand, China and Taiwan get
    /// their own group, and any unlisted name also gets English.
    /// </summary>
    protected LangFont GetLangTypeByString(string strLang)
    {
        switch (strLang)
        {
            case "Korea": return LangFont.Korean;
            case "English":
            case "Indonesia":
            case "France":
            case "Germany":
            case "Russia":
            case "Portugal":
            case "Spain":
            case "Malaysia":
            case "Turkey":
            case "Vietnam":
            case "Italy": return LangFont.English;
            case "Japan": return LangFont.Japan;
            case "Thailand": return LangFont.Thailand;
            case "China": return LangFont.China;
            case "Taiwan": return LangFont.Taiwan;
            default: return LangFont.English;
        }
    }

    /// <summary>
    /// Only Korean has a separate bold file. Every other group returns one file for both weights,
    /// and groups with no case, such as None, get the English file.
    /// </summary>
    protected string GetLangFontName(LangFont langFt, bool Bold)
    {
        switch (langFt)
        {
            case LangFont.Korean:   return Bold == false ? "NotoSansKR-Medium.ttf" : "NotoSansKR-Bold.ttf";
            case LangFont.China:    return "SourceHanSansCN-Bold.otf";
            case LangFont.Taiwan:   return "SourceHanSansTWHK-Bold.otf";
            case LangFont.English : return "Kankin.ttf";
            case LangFont.Japan:    return "GenshinGothic-P-Bold.ttf";
            case LangFont.Thailand: return "RSU_Regular.ttf";
        }

        return "Kankin.ttf";
    }


    /// <summary>
    /// With no stored language, the system-derived code is both applied and saved, so later starts
    /// take the else branch and read it back.
    /// </summary>
    private void InitLanguage()
    {
        if (!MonoSingleton<LocalDataManager>.instance.Language_Has())
        {
            UI_AccountInfo_Language.LanguageCode nkLang = GetNMSystemLanguage();
            Localization.language = nkLang.ToString();
            MonoSingleton<LocalDataManager>.instance.Language_Set(nkLang);
        }
        else
        {
            UI_AccountInfo_Language.LanguageCode nkLang = MonoSingleton<LocalDataManager>.instance.Language_Get();
            Localization.language = UI_Helper.GetLanguageName(nkLang);
        }
    }

    public UI_AccountInfo_Language.LanguageCode GetNMSystemLanguage()
    {
        // The region is read only when IsValid reports a usable ZENNOBEX_Mist instance.
        if (MonoSingleton<ZENNOBEX_Mist>.IsValid())
        {
            string curRegion = MonoSingleton<ZENNOBEX_Mist>.instance.Region;
            switch (curRegion)
            {
                // Region "tw" forces Taiwan whatever the device language is; other regions, or no
                // valid ZENNOBEX_Mist, use the device language.
                case "tw":
                    return UI_AccountInfo_Language.LanguageCode.Taiwan;
                default:
                    return GetApplicationSystemLanguage();
            }
        }
        else
        {
            return GetApplicationSystemLanguage();
        }
    }

    private UI_AccountInfo_Language.LanguageCode GetApplicationSystemLanguage()
    {
        // Any system language without a case here, for example Dutch, falls back to English.
        switch (Application.systemLanguage)
        {
            case SystemLanguage.Chinese:
                return UI_AccountInfo_Language.LanguageCode.China;
            case SystemLanguage.English:
                return UI_AccountInfo_Language.LanguageCode.English;
            case SystemLanguage.French:
                return UI_AccountInfo_Language.LanguageCode.France;
            case SystemLanguage.German:
                return UI_AccountInfo_Language.LanguageCode.Germany;
            case SystemLanguage.Indonesian:
                return UI_AccountInfo_Language.LanguageCode.Indonesia;
            case SystemLanguage.Italian:
                return UI_AccountInfo_Language.LanguageCode.Italy;
            case SystemLanguage.Japanese:
                return UI_AccountInfo_Language.LanguageCode.Japan;
            case SystemLanguage.Korean:
                return UI_AccountInfo_Language.LanguageCode.Korea;
            case SystemLanguage.Russian:
                return UI_AccountInfo_Language.LanguageCode.Russia;
            case SystemLanguage.Portuguese:
                return UI_AccountInfo_Language.LanguageCode.Portugal;
            case SystemLanguage.Spanish:
                return UI_AccountInfo_Language.LanguageCode.Spain;
            case SystemLanguage.Thai:
                return UI_AccountInfo_Language.LanguageCode.Thailand;
            case SystemLanguage.Turkish:
                return UI_AccountInfo_Language.LanguageCode.Turkey;
            case SystemLanguage.Vietnamese:
                return UI_AccountInfo_Language.LanguageCode.Vietnam;
            default:
                return UI_AccountInfo_Language.LanguageCode.English;
        }
    }

}
