/*
 * Builds the folder paths used for bundle import, export, dependency output and backup, each split
 * by bundle kind into a gamedata or resources subfolder, and exposes the shared bundle file
 * extension. Every getter has the same shape: an absolute form rooted at Application.dataPath, or
 * a relative form starting with a slash, both ending in a slash, with GetBundleKindPath supplying
 * the kind segment.
 */
using UnityEngine;

public class BundlesBuildPath
{
    static string GameDataPath = "gamedata";
    static string ResourcesPath = "resources";

    static string ImportPath = "ResourcesBundles";
    /// <summary>
    /// The ../ prefixes step out of the data folder, so the export, dependency and backup folders
    /// sit beside it rather than inside it.
    /// </summary>
    static string ExportPath = "../AssetBundles";
    static string DependencyPath = "../AssetBundlesBackup/Dependency";
    static string AssetBundleBackup = "../AssetBundlesBackup";
    static string FileExtension = ".unity3d";

    public enum BundleKind
    {
        GameData,
        Resources,
    }

    /// <summary>
    /// Example: GameData with the absolute form gives
    /// "&lt;dataPath&gt;/ResourcesBundles/gamedata/", and with the relative form gives
    /// "/ResourcesBundles/gamedata/".
    /// </summary>
    public static string GetBuildBundlesImportPath(BundleKind abd_kind, bool isAbsolutePath = true)
    {
        if (isAbsolutePath)
        {
            return string.Format("{0}/{1}/{2}/", Application.dataPath, ImportPath, GetBundleKindPath(abd_kind));
        }
        else
        {
            return string.Format("/{0}/{1}/", ImportPath, GetBundleKindPath(abd_kind));
        }
    }

    public static string GetBuildBundlesExportPath(BundleKind abd_kind, bool isAbsolutePath = true)
    {
        if (isAbsolutePath)
        {
            return string.Format("{0}/{1}/{2}/", Application.dataPath, ExportPath, GetBundleKindPath(abd_kind));
        }
        else
        {
            return string.Format("/{0}/{1}/", ExportPath, GetBundleKindPath(abd_kind));
        }
    }

    public static string GetBuildBundlesDependencyPath(BundleKind abd_kind, bool isAbsolutePath = true)
    {
        if (isAbsolutePath)
        {
            return string.Format("{0}/{1}/{2}/", Application.dataPath, DependencyPath, GetBundleKindPath(abd_kind));
        }
        else
        {
            return string.Format("/{0}/{1}/", DependencyPath, GetBundleKindPath(abd_kind));
        }
    }

    public static string GetAssetBundleBackupPath(BundleKind abd_kind, bool isAbsolutePath = true)
    {
        if (isAbsolutePath)
        {
            return string.Format("{0}/{1}/{2}/", Application.dataPath, AssetBundleBackup, GetBundleKindPath(abd_kind));
        }
        else
        {
            return string.Format("/{0}/{1}/", AssetBundleBackup, GetBundleKindPath(abd_kind));
        }
    }

    public static string GetBuildBundlesExt()
    {
        return FileExtension;
    }

    static string GetBundleKindPath(BundleKind abd_Kind)
    {
        switch (abd_Kind)
        {
            case BundleKind.GameData:
                return GameDataPath;
            case BundleKind.Resources:
                return ResourcesPath;
            // An unlisted kind yields an empty segment, which gives paths with a doubled slash
            // such as "/ResourcesBundles//".
            default:
                return string.Empty;
        }
    }
}
