using System;
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// A bundle patch list (patchlist.txt under a CDN base URL). Text, one bundle per line:
///   &lt;file name&gt;,&lt;version&gt;,&lt;crc&gt;
/// file name: the bundle's path under the base URL; version: a decimal int (the cache version for
/// WWW.LoadFromCacheOrDownload); crc: the bundle's CRC-32 as an unsigned decimal (0 = no check).
/// Fields are trimmed; empty lines and lines starting with '#' are skipped. Example:
///   # name,version,crc
///   gamedata/items.unity3d,3,2739155213
/// A malformed line or a repeated name throws FormatException.
/// </summary>
public class PatchVersionFile
{
    public class PatchFileInfo
    {
        public int version;
        public uint crc;
    }

    public Dictionary<string, PatchFileInfo> FileInfos = new Dictionary<string, PatchFileInfo>();

    public void Parse(string text)
    {
        FileInfos.Clear();
        string[] lines = text.Split('\n');
        for (int i = 0; i < lines.Length; ++i)
        {
            string line = lines[i].Trim();
            if (line.Length == 0 || line[0] == '#')
                continue;

            string[] fields = line.Split(',');
            PatchFileInfo info = new PatchFileInfo();
            if (fields.Length != 3 || fields[0].Trim().Length == 0
                || !int.TryParse(fields[1].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out info.version)
                || !uint.TryParse(fields[2].Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out info.crc))
            {
                throw new FormatException(string.Format("patch list line {0}: \"{1}\"", i + 1, line));
            }

            string name = fields[0].Trim();
            if (FileInfos.ContainsKey(name))
                throw new FormatException(string.Format("patch list line {0}: {1} listed twice", i + 1, name));
            FileInfos.Add(name, info);
        }
    }

    /// <summary>
    /// 0 for a file not in the list.
    /// </summary>
    public int GetVersion(string filename)
    {
        PatchFileInfo info;
        return FileInfos.TryGetValue(filename, out info) ? info.version : 0;
    }

    /// <summary>
    /// 0 (no check) for a file not in the list.
    /// </summary>
    public uint GetCRC(string filename)
    {
        PatchFileInfo info;
        return FileInfos.TryGetValue(filename, out info) ? info.crc : 0;
    }
}
