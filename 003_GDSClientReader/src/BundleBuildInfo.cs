/*
 * Serializable asset of bundle build options, defaulting to an Android target with compression and
 * type trees kept and the other three options on.
 */
using System;
using UnityEngine;
[Serializable]
public class BundleBuildInfo : ScriptableObject
{
    public BundleTarget TargetPlatform = BundleTarget.Android;
    public bool DisableWriteTypeTree = false;
    public bool UncompressedAssetBundle = false;
    public bool CollectDependencies = true;
    public bool CompleteAssets = true;
    public bool DeterministicAssetBundle = true;
}
