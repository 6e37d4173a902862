/*
 * Keeps loaded asset bundles in a name-keyed map and loads typed objects from them by bundle path
 * and object name, logging an error whenever nothing is returned.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class BundlesManager : MonoSingleton<BundlesManager>
{
    Dictionary<string, AssetBundle> BundlesContainer = new Dictionary<string, AssetBundle>();

    /// <summary>
    /// Overwrites any bundle already stored under the same name. Load looks names up as the bare
    /// file name plus the .unity3d extension, so keys must take that form.
    /// </summary>
    public void AddBundle(string strBundleName, AssetBundle bundle) { BundlesContainer[strBundleName] = bundle; }

    public T Load<T>(string strBundleName, string strObjName = "") where T : UnityEngine.Object
    {
        if (null == BundlesContainer)
        {
            Debug.LogError("Error load bundle : " + strBundleName + ", " + strObjName);
            return null;
        }

        // Example: "ui/Icons.bytes" becomes "Icons" and is looked up as "Icons.unity3d".
        string strFileName = Path.GetFileNameWithoutExtension(strBundleName);
        if (string.IsNullOrEmpty(strFileName))
        {
            Debug.LogError("Error load bundle : " + strBundleName + ", " + strObjName);
            return null;
        }

        T objResult = null;
        AssetBundle bundle = FindBundle(strFileName + BundlesBuildPath.GetBuildBundlesExt());
        // An empty object name skips the load, so the method logs an error and returns null.
        if (null != bundle && !string.IsNullOrEmpty(strObjName))
            objResult = bundle.Load(strObjName, typeof(T)) as T;

        if (null == objResult)
        {
            Debug.LogError("Error load bundle : " + strBundleName + ", " + strObjName);
        }
        return objResult;
    }


    private AssetBundle FindBundle(string fileName)
    {
        AssetBundle bundle = null;
        if (BundlesContainer.ContainsKey(fileName))
            bundle = BundlesContainer[fileName];
        return bundle;
    }
}
