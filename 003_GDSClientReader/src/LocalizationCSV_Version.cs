using System;
using System.Globalization;

/// <summary>
/// The localization version file (localization/version.ver on the CDN). Text, "key=value" lines:
///   version=&lt;int&gt;   the version of patch_localization.csv, compared with the one saved locally
///   down_yn=y|n      "y": use the CDN csv (downloaded when newer); anything else: keep the built-in texts
/// Keys and values are trimmed; empty lines, lines starting with '#' and unknown keys are skipped.
/// Both keys are required (FormatException otherwise), as is an int version. Example:
///   version=5
///   down_yn=y
/// </summary>
public class LocalizationCSV_Version
{
    public int version;
    public string down_yn;

    public void Parse(string text)
    {
        bool hasVersion = false;
        down_yn = null;
        foreach (string raw in text.Split('\n'))
        {
            string line = raw.Trim();
            if (line.Length == 0 || line[0] == '#')
                continue;

            int eq = line.IndexOf('=');
            if (eq < 0)
                throw new FormatException("localization version line without '=': \"" + line + "\"");
            string key = line.Substring(0, eq).Trim();
            string value = line.Substring(eq + 1).Trim();

            if (key == "version")
            {
                if (!int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out version))
                    throw new FormatException("localization version is not an int: \"" + value + "\"");
                hasVersion = true;
            }
            else if (key == "down_yn")
            {
                down_yn = value;
            }
        }

        if (!hasVersion || down_yn == null)
            throw new FormatException("localization version file needs version and down_yn");
    }
}
