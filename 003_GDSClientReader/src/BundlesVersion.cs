/*
 * Tracks a version number and a CRC per bundle name, and compares two such tables to find which
 * bundles changed or are new. A bundle absent from a table counts as version -1. Tables are read
 * from JSON and saved as JSON.
 */
using LitJson;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class BundlesVersion
{
    public BundlesVersion()
    {
        BundlesInfo = new Dictionary<string, int>();
        BundlesInfo_CRC = new Dictionary<string, uint>();
    }
    public Dictionary<string, int> BundlesInfo { get; set; }
    public Dictionary<string, uint> BundlesInfo_CRC { get; set; }
    public void Reset()
    {
        if (BundlesInfo != null)
            BundlesInfo.Clear();
        if (BundlesInfo_CRC != null)
            BundlesInfo_CRC.Clear();
    }
    public void Parsing(string gamever)
    {
        // Only BundlesInfo is taken from the parsed JSON; the CRC table keeps its current
        // contents.
        BundlesVersion _gamever = JsonMapper.ToObject<BundlesVersion>(gamever);
        if (_gamever != null)
        {
            BundlesInfo = _gamever.BundlesInfo;
        }
    }
    public void AddBundle(string bundle, int ver, uint crc)
    {
        BundlesInfo[bundle] = ver;
        BundlesInfo_CRC[bundle] = crc;
    }
    public void MergeBundles(BundlesVersion bundlesver)
    {
        if (bundlesver != null)
            bundlesver.BundlesInfo.ToList().ForEach(x => { BundlesInfo[x.Key] = x.Value; });
    }
    public void IncreaseVer(BundlesVersion newVersion)
    {
        if (newVersion != null)
        {
            foreach (var pair in newVersion.BundlesInfo)
            {
                // Example: A=3 here and A=5 in the new table gives A=4. B=2 in the new table with
                // no B here gives B=0. Equal versions stay unchanged.
                int ver = FindBundleVersion(pair.Key);
                if (pair.Value != ver)
                {
                    ver = BundlesInfo[pair.Key] = ver + 1;
                }
            }
        }
    }
    public BundlesVersion Compare(BundlesVersion newVersion)
    {
        if (newVersion == null)
            return null;
        BundlesVersion dirty_list = new BundlesVersion();
        if (dirty_list != null)
        {
            // Reports each bundle whose version differs from this table's, using the new table's
            // number. A new entry whose version is itself -1 matches the absent value and is
            // skipped.
            foreach (var pair in newVersion.BundlesInfo.ToList())
            {
                int ver = FindBundleVersion(pair.Key);
                if (pair.Value != ver)
                {
                    dirty_list.BundlesInfo[pair.Key] = pair.Value;
                }
            }
        }
        return dirty_list;
    }
    public BundlesVersion Subtract(BundlesVersion newVersion)
    {
        if (newVersion == null)
            return null;

        BundlesVersion diff_list = new BundlesVersion();
        if (diff_list != null)
        {
            // Unlike Compare, changed versions are ignored here; only names missing from this
            // table are returned.
            foreach (var pair in newVersion.BundlesInfo.ToList())
            {
                int ver = FindBundleVersion(pair.Key);
                if (ver == -1)      // -1 은 없는 번들
                {
                    diff_list.BundlesInfo[pair.Key] = pair.Value;
                }
            }
        }
        return diff_list;
    }
    public int FindBundleVersion(string fileName)
    {
        int ver = -1;
        if (BundlesInfo.ContainsKey(fileName))
        {
            ver = BundlesInfo[fileName];
        }
        return ver;
    }
    public void Save(string path)
    {
        JsonHelper.WriteFile(path, this);
    }
}
