using System.Collections.Generic;
using UnityEngine;

// One bundle's load, shared by all who ask for that bundle: counted references, the loaders of its dependencies,
// the assets loaded from it, and the callbacks waiting for it to finish.
public class BundleRequestLoader
{
    public string bundlePath;
    public AssetBundle assetBundle;
    public bool isDone;
    public bool isError;
    public bool isRelease;
    public int referencedCount = 1;
    public int loadingAssetCount;
    public BundleRequestLoader[] _depLoaders;
    public List<LoadBundleCallback> _afterFinishedCallbacks = new List<LoadBundleCallback>();
    public Dictionary<string, AssetLoader> _assetLoaders = new Dictionary<string, AssetLoader>();
}
