/*
 * Loads asset bundles and the assets inside them, sharing one reference-counted loader per bundle
 * path. Awake copies every bundle's dependency list out of three manifest bundles.
 * LoadBundleRequest loads from a local file synchronously when every dependency is already loaded.
 * Otherwise it falls back to LoadBundleRequestAsyn, whose coroutine loads dependencies one by one,
 * asks ResourceManager to download a missing file, then loads the bundle asynchronously. Callers
 * get an AssetBundleLoader handle; releasing it suppresses its callbacks and drops one reference.
 * DestroyRequestLoader unloads a bundle and releases its dependencies once no references or
 * in-flight asset loads remain.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AssetBundleModule : MonoBehaviour
{
    /// <summary>
    /// Frame in which a load coroutine last passed the start gate; at most one coroutine passes it
    /// per frame.
    /// </summary>
    int m_frame = 0;
    /// <summary>
    /// 存储ManifestFile里，每个资源包的依赖关系
    /// </summary>
    Dictionary<string, string[]> m_assetBundleManifest = new Dictionary<string, string[]>();
    /// <summary>
    /// One loader per bundle path while it is alive. Error loaders and failed loads are not kept,
    /// so a later request retries. The wrapper methods lower-case the path before lookup.
    /// </summary>
    Dictionary<string, BundleRequestLoader> m_loaderMap = new Dictionary<string, BundleRequestLoader>();

    void Awake()
    {
        m_assetBundleManifest = new Dictionary<string, string[]>();
        string[] catch_packs = new string[] {
            "resources_ui.unity3d",
            "resources_art.unity3d",
            "resources_map.unity3d",
        };

        //初始化打包依赖关系
        foreach (var catch_pack in catch_packs)
        {
            string fileFullPath = GetFullAssetBundlePath(catch_pack);
            if (fileFullPath == string.Empty)
            {
                Debug.LogErrorFormat("No Exist File {0}", catch_pack);
                continue;
            }
            AssetBundle bundle = LoadAssetBundleFromFile(fileFullPath);
            if (!bundle)
            {
                Debug.Log("bundle is null!");
                continue;
            }
            AssetBundleManifest _manifest = bundle.LoadAsset("AssetBundleManifest") as AssetBundleManifest;
            if (!_manifest)
            {
                Debug.Log("manifest is null!");
                continue;
            }

            string[] bundles = _manifest.GetAllAssetBundles();
            int length = bundles.Length;
            for (int i = 0; i < length; i++)
            {
                string abName = bundles[i];
                // When several manifests list the same bundle, the first one read wins.
                if (!m_assetBundleManifest.ContainsKey(abName))
                {
                    string[] assetBundlePaths = _manifest.GetAllDependencies(abName);
                    m_assetBundleManifest.Add(abName, assetBundlePaths);
                }
            }
            // Unload(true) drops the manifest bundle and everything loaded from it once the names
            // are copied into the map.
            bundle.Unload(true);
        }
    }

    void OnDestroy()
    {
        // Keys are copied because DestroyRequestLoader removes entries from the map. Each loader
        // gets a single decrement, so one held by more references stays loaded.
        List<string> keys = new List<string>(m_loaderMap.Keys);
        foreach (string key in keys)
        {
            BundleRequestLoader loader = null;
            if (m_loaderMap.TryGetValue(key, out loader))
            {
                DestroyRequestLoader(loader);
            }
        }
        m_loaderMap = new Dictionary<string, BundleRequestLoader>();
    }

    string GetFullAssetBundlePath(string assetBundlePath)
    {
        return ResourceManager.GetInstance().GetFullFilePath("resources/" + assetBundlePath);
    }

    public void DestroyBundleLoader(AssetBundleLoader loader)
    {
        // The flag makes releasing a handle idempotent and also tells its pending callbacks to do
        // nothing.
        if (loader.isRelease)
        {
            return;
        }
        DestroyRequestLoader(loader.loader);
        loader.isRelease = true;
    }

    public void DestroyRequestLoader(BundleRequestLoader loader)
    {
        if (loader == null)
        {
            return;
        }

        // Each call removes one reference: with two references, the first call only brings the
        // count to 1 and the second frees the bundle.
        loader.referencedCount--;
        // A bundle with asset loads still running stays loaded; LoadAssetFromBundle calls back in
        // here when its load ends with no references left.
        if (loader.referencedCount <= 0 && loader.loadingAssetCount <= 0)
        {
            if (loader._depLoaders != null)
            {
                int length = loader._depLoaders.Length;
                for (int i = 0; i < length; i++)
                {
                    // Each dependency was taken with one reference when this loader was built, so
                    // one release goes back to each.
                    DestroyRequestLoader(loader._depLoaders[i]);
                }
                loader._depLoaders = null;
            }
            loader.isRelease = true;
            if (loader.assetBundle != null)
            {
                // Unload(true) also destroys assets already loaded from this bundle.
                loader.assetBundle.Unload(true);
                loader.assetBundle = null;
            }
            if (m_loaderMap.ContainsKey(loader.bundlePath))
            {
                m_loaderMap.Remove(loader.bundlePath);
            }
        }
    }

    #region LoadBundle

    AssetBundle LoadAssetBundleFromFile(string fileFullPath)
    {
        return AssetBundle.LoadFromFile(fileFullPath);
    }

    /// <summary>
    /// A cached loader gains a reference. If it is done, the callback runs before this returns;
    /// otherwise it runs next frame through RunCallback, or on finish.
    /// </summary>
    public BundleRequestLoader LoadBundleRequest(string assetBundlePath, LoadBundleCallback callback)
    {
        BundleRequestLoader loader = null;
        if (m_loaderMap.TryGetValue(assetBundlePath, out loader))
        {
            loader.referencedCount++;
            if (loader.isDone)
            {
                if (callback != null)
                {
                    callback(loader);
                }
                return loader;
            }
            if (callback != null)
            {
                StartCoroutine(RunCallback(loader, callback));
            }
        }
        else
        {
            string fileFullPath = GetFullAssetBundlePath(assetBundlePath);
            if (fileFullPath == string.Empty)
            {
                //本地没有资源，从服务器初始化下载
                return LoadBundleRequestAsyn(assetBundlePath, callback);
            }

            // A path missing from the manifest yields an error loader that is not cached, and the
            // callback receives it at once.
            string[] deps = null;
            if (!m_assetBundleManifest.TryGetValue(assetBundlePath, out deps))
            {
                loader = new BundleRequestLoader();
                loader.bundlePath = assetBundlePath;
                loader.isError = true;
                if (callback != null)
                {
                    callback(loader);
                }
                return loader;
            }

            bool dataNotEnough = false;
            int depLength = deps.Length;
            BundleRequestLoader[] _depLoaders = new BundleRequestLoader[depLength];
            for (int i = 0; i < depLength; i++)
            {
                // Dependencies are requested recursively with no callback, each taking one
                // reference.
                BundleRequestLoader depLoader = LoadBundleRequest(deps[i], null);
                _depLoaders[i] = depLoader;
                if (!depLoader.isDone)
                {
                    dataNotEnough = true;
                    // On the first dependency not yet done, every reference taken so far,
                    // including the current one, is dropped and the request goes asynchronous. For
                    // dependencies a, b, c with b pending, a and b are released and c is never
                    // requested.
                    for (int j = 0; j <= i; j++)
                    {
                        DestroyRequestLoader(_depLoaders[j]);
                    }
                    break;
                }
            }

            if (dataNotEnough)
            {
                //数据不够，从服务器下载
                return LoadBundleRequestAsyn(assetBundlePath, callback);
            }

            loader = new BundleRequestLoader();
            loader.bundlePath = assetBundlePath;

            loader._depLoaders = _depLoaders;
            loader.assetBundle = LoadAssetBundleFromFile(fileFullPath);
            // A failed file load is not added to the map, so the next request for the path tries
            // again.
            if (loader.assetBundle == null)
            {
                loader.isError = true;
            }
            else
            {
                loader.isDone = true;
                m_loaderMap.Add(assetBundlePath, loader);
            }

            if (callback != null)
            {
                callback(loader);
            }

        }
        return loader;
    }

    /// <summary>
    /// A cached loader gains a reference, and its callback always waits at least one frame. A new
    /// loader is registered before its coroutine starts, so concurrent requests share it.
    /// </summary>
    public BundleRequestLoader LoadBundleRequestAsyn(string assetBundlePath, LoadBundleCallback callback)
    {
        BundleRequestLoader loader = null;
        if (m_loaderMap.TryGetValue(assetBundlePath, out loader))
        {
            loader.referencedCount++;
            if (callback != null)
            {
                StartCoroutine(RunCallback(loader, callback));
            }
            return loader;
        }

        loader = new BundleRequestLoader();
        loader.bundlePath = assetBundlePath;
        m_loaderMap.Add(assetBundlePath, loader);
        if (callback != null)
        {
            loader._afterFinishedCallbacks.Add(callback);
        }
        StartCoroutine(LoadBundleCoroutine(loader));
        return loader;
    }

    IEnumerator RunCallback(BundleRequestLoader loader, LoadBundleCallback callback)
    {
        // The one-frame wait means the callback never runs inside the caller's own call.
        yield return null;
        if (loader.isDone)
        {
            callback(loader);
        }
        else
        {
            loader._afterFinishedCallbacks.Add(callback);
        }
    }

    AssetBundleCreateRequest LoadAssetBundleFromFileAsync(string fileFullPath)
    {
        return AssetBundle.LoadFromFileAsync(fileFullPath);
    }

    IEnumerator LoadBundleCoroutine(BundleRequestLoader loader)
    {
        // The first yield lets the caller finish wiring up; the loop then admits one coroutine per
        // frame, spreading bundle loads across frames.
        yield return null;
        while (m_frame == Time.frameCount)
        {
            yield return null;
        }
        // A loader released while waiting just stops; OnFinish is skipped, so its queued callbacks
        // never run.
        if (loader.isRelease)
        {
            yield break;
        }
        m_frame = Time.frameCount;

        string[] dependencies = null;
        if (!m_assetBundleManifest.TryGetValue(loader.bundlePath, out dependencies))
        {
            // OnFinish with no bundle marks the loader as an error.
            OnFinish(loader);
            yield break;
        }

        int i = 0;
        int depLength = dependencies.Length;
        loader._depLoaders = new BundleRequestLoader[depLength];
        // Dependencies load strictly in order, each awaited before the next starts, and any
        // dependency error ends this load as an error.
        while (i < depLength)
        {
            if (loader.isRelease)
            {
                yield break;
            }
            loader._depLoaders[i] = LoadBundleRequestAsyn(dependencies[i], null);
            while (!loader._depLoaders[i].isDone)
            {
                if (loader.isRelease)
                {
                    yield break;
                }
                if (loader._depLoaders[i].isError)
                {
                    OnFinish(loader);
                    yield break;
                }
                yield return null;
            }
            i++;
        }
        if (loader.isRelease)
        {
            yield break;
        }

        string fileFullPath = GetFullAssetBundlePath(loader.bundlePath);
        if (fileFullPath == string.Empty)
        {
            bool isDowning = true;
            // The progress arguments are ignored; the first call of the callback ends the wait.
            ResourceManager.GetInstance().MissingResourceDownload("resources/" + loader.bundlePath, 1, (int totalSize, int curSize, string exData) =>
            {
                isDowning = false;
            });
            while (isDowning)
            {
                if (loader.isRelease)
                {
                    yield break;
                }
                yield return null;
            }
            if (loader.isRelease)
            {
                yield break;
            }

            // The path is resolved again after the download; if it is still unresolved, the load
            // ends as an error.
            fileFullPath = GetFullAssetBundlePath(loader.bundlePath);
            if (fileFullPath == string.Empty)
            {
                OnFinish(loader);
                yield break;
            }
        }

        if (loader.isRelease)
        {
            yield break;
        }

        AssetBundleCreateRequest request = LoadAssetBundleFromFileAsync(fileFullPath);
        loader.assetBundle = request.assetBundle;
        while (!request.isDone)
        {
            yield return null;
        }
        // One extra frame passes after the request completes before callbacks run.
        yield return null;

        if (loader.isRelease)
        {
            yield break;
        }

        OnFinish(loader);
    }

    void OnFinish(BundleRequestLoader loader)
    {
        // A failed loader leaves the map, so a later request starts over. It is marked done either
        // way, which ends the waits in LoadBundleCoroutine and RunCallback.
        if (loader.assetBundle == null)
        {
            loader.isError = true;
            if (m_loaderMap.ContainsKey(loader.bundlePath))
            {
                m_loaderMap.Remove(loader.bundlePath);
            }
        }
        loader.isDone = true;
        // Queued callbacks run in the order they were added, then the list is emptied.
        int length = loader._afterFinishedCallbacks.Count;
        for (int i = 0; i < length; i++)
        {
            loader._afterFinishedCallbacks[i](loader);
        }
        loader._afterFinishedCallbacks.Clear();
    }

    #endregion

    #region LoadAssetBundle

    public AssetBundleLoader LoadAssetBundle(string assetBundlePath, LoadAssetCallback callback)
    {
        AssetBundleLoader loader = new AssetBundleLoader();
        // The callback can run before this method returns, so it checks the handle object rather
        // than loader.loader; it receives null when the bundle failed.
        loader.loader = LoadBundleRequest(assetBundlePath.ToLower(), (BundleRequestLoader bloader) =>
        {
            if (loader.isRelease)
            {
                return;
            }
            callback(bloader.assetBundle);
        });
        return loader;
    }

    public AssetBundleLoader LoadAssetBundleAsyn(string assetBundlePath, LoadAssetCallback callback)
    {
        AssetBundleLoader loader = new AssetBundleLoader();
        loader.loader = LoadBundleRequestAsyn(assetBundlePath.ToLower(), (BundleRequestLoader bloader) =>
        {
            if (loader.isRelease)
            {
                return;
            }
            callback(bloader.assetBundle);
        });
        return loader;
    }

    #endregion

    #region LoadAsset
    public AssetBundleLoader LoadAsset(string assetBundlePath, string assetName, System.Type type, LoadAssetCallback callback)
    {
        AssetBundleLoader loader = new AssetBundleLoader();
        // Assets are cached per bundle by name only, so a second request for the same name with
        // another type gets the first result.
        loader.loader = LoadBundleRequest(assetBundlePath.ToLower(), (BundleRequestLoader bloader) =>
        {
            if (loader.isRelease)
            {
                return;
            }
            if (bloader.assetBundle == null)
            {
                callback(null);
            }
            else
            {
                AssetLoader assetLoader = null;
                if (bloader._assetLoaders.TryGetValue(assetName, out assetLoader))
                {
                    if (assetLoader.isDone)
                    {
                        callback(assetLoader.asset);
                    }
                    else
                    {
                        // An async load of the same asset is still running, so the callback joins
                        // its list.
                        assetLoader._afterFinishedCallbacks.Add((UnityEngine.Object asset) =>
                        {
                            if (loader.isRelease)
                            {
                                return;
                            }
                            callback(asset);
                        });
                    }
                }
                else if (bloader.assetBundle != null)
                {
                    // The asset is loaded synchronously and cached as finished.
                    assetLoader = new AssetLoader();
                    assetLoader.isDone = true;
                    assetLoader.asset = bloader.assetBundle.LoadAsset(assetName, type);
                    bloader._assetLoaders.Add(assetName, assetLoader);
                    callback(assetLoader.asset);
                }
                else
                {
                    callback(null);
                }
            }
        });
        return loader;
    }

    public AssetBundleLoader LoadAssetAsyn(string assetBundlePath, string assetName, Type type, LoadAssetCallback callback)
    {
        AssetBundleLoader loader = new AssetBundleLoader();
        loader.loader = LoadBundleRequestAsyn(assetBundlePath.ToLower(), (BundleRequestLoader bloader) =>
        {
            if (loader.isRelease)
            {
                return;
            }
            if (bloader.assetBundle == null)
            {
                callback(null);
            }
            else
            {
                AssetLoader assetLoader = null;
                if (bloader._assetLoaders.TryGetValue(assetName, out assetLoader))
                {
                    if (assetLoader.isDone)
                    {
                        callback(assetLoader.asset);
                    }
                    else
                    {
                        assetLoader._afterFinishedCallbacks.Add((UnityEngine.Object asset) =>
                        {
                            if (loader.isRelease)
                            {
                                return;
                            }
                            callback(asset);
                        });
                    }
                    return;
                }
                // The entry is added before the coroutine starts, so later requests for this name
                // join its callback list instead of loading again.
                assetLoader = new AssetLoader();
                assetLoader._afterFinishedCallbacks.Add((UnityEngine.Object asset) =>
                {
                    if (loader.isRelease)
                    {
                        return;
                    }
                    callback(asset);
                });
                bloader._assetLoaders.Add(assetName, assetLoader);
                StartCoroutine(LoadAssetFromBundle(bloader, assetLoader, assetName, type));
            }
        });
        return loader;
    }


    IEnumerator LoadAssetFromBundle(BundleRequestLoader loader, AssetLoader assetLoader, string assetName, System.Type type)
    {
        // The in-flight count keeps DestroyRequestLoader from unloading the bundle under this
        // request.
        loader.loadingAssetCount++;
        if( string.IsNullOrEmpty( assetName ) )
        {
            // Only logged; the load still goes ahead.
            KEngine.XLog.LogError("assetName is invalid, type:" + type);
        }
        AssetBundleRequest assetRequest = loader.assetBundle.LoadAssetAsync(assetName, type);
        while (!assetRequest.isDone)
        {
            yield return null;
        }
        yield return null;
        loader.loadingAssetCount--;

        assetLoader.isDone = true;
        assetLoader.asset = assetRequest.asset;
        int length = assetLoader._afterFinishedCallbacks.Count;
        for (int i = 0; i < length; i++)
        {
            assetLoader._afterFinishedCallbacks[i](assetRequest.asset);
        }
        assetLoader._afterFinishedCallbacks.Clear();

        // If every reference was released during the load, the bundle is freed now: a count of 0
        // falls to -1 and, with no loads in flight, the bundle unloads.
        if (loader.referencedCount <= 0)
        {
            DestroyRequestLoader(loader);
        }
    }
    #endregion

    #region LoadMuiltAsset
    /// <summary>
    /// Each asset gets its own handle that shares the bundle loader with one extra reference, so
    /// each asset can be released separately; progress is always 1 here.
    /// </summary>
    public void LoadMuiltAsset(string assetBundlePath, string[] assetNames, Type type, LoadMuiltAssetCallback callback)
    {
        BundleRequestLoader loader = LoadBundleRequest(assetBundlePath.ToLower(), (BundleRequestLoader bloader) =>
        {
            if (bloader.assetBundle == null)
            {
                // On failure the callback gets a null handle, an empty name and progress 1.
                callback(null, string.Empty, null, 1);
                return;
            }

            int length = assetNames.Length;
            for (int i = 0; i < length; i++)
            {
                AssetBundleLoader loader1 = new AssetBundleLoader();
                loader1.loader = bloader;
                bloader.referencedCount++;
                string assetName = assetNames[i];
                AssetLoader assetLoader;
                if (bloader._assetLoaders.TryGetValue(assetName, out assetLoader))
                {
                    if (assetLoader.isDone)
                    {
                        callback(loader1, assetName, assetLoader.asset, 1);
                    }
                    else
                    {
                        assetLoader.asset = bloader.assetBundle.LoadAsset(assetName, type);
                        assetLoader.isDone = true;
                        callback(loader1, assetName, assetLoader.asset, 1);
                    }
                }
                else
                {
                    assetLoader = new AssetLoader();
                    assetLoader.isDone = true;
                    assetLoader.asset = bloader.assetBundle.LoadAsset(assetName, type);
                    bloader._assetLoaders.Add(assetName, assetLoader);
                    callback(loader1, assetName, assetLoader.asset, 1);
                }
            }
            // Drops the reference LoadBundleRequest took; the per-asset references keep the bundle
            // alive.
            DestroyRequestLoader(bloader);
        }
        );
    }

    public void LoadMuiltAssetAsyn(string assetBundlePath, string[] assetNames, Type type, LoadMuiltAssetCallback callback)
    {
        BundleRequestLoader loader = LoadBundleRequestAsyn(assetBundlePath.ToLower(), (BundleRequestLoader bloader) =>
        {
            if (bloader.assetBundle == null)
            {
                callback(null, string.Empty, null, 1);
                return;
            }
            StartCoroutine(LoadDelayMuiltAsset(bloader, assetNames, type, callback));
        }
        );
    }

    IEnumerator LoadDelayMuiltAsset(BundleRequestLoader loader, string[] assetNames, Type type, LoadMuiltAssetCallback callback)
    {
        int assetNameLength = assetNames.Length;
        for (int i = 0; i < assetNameLength; i++)
        {
            // Each asset waits 0.05 seconds first, so n assets take at least n times that.
            yield return new WaitForSeconds(0.05f);
            // Progress is i/n scaled to 0.9, with the last asset reporting 1; for four assets that
            // is 0, 0.225, 0.45 and 1.
            float progress = (assetNameLength == i + 1) ?  1.0f : (float)i / (float)assetNameLength * 0.9f;

            AssetBundleLoader asloader = new AssetBundleLoader();
            asloader.loader = loader;
            loader.referencedCount++;
            string assetName = assetNames[i];
            AssetLoader assetLoader;
            if (loader._assetLoaders.TryGetValue(assetName, out assetLoader))
            {
                if (assetLoader.isDone)
                {
                    callback(asloader, assetName, assetLoader.asset, progress);
                }
                else
                {
                    assetLoader._afterFinishedCallbacks.Add((UnityEngine.Object asset) =>
                    {
                        callback(asloader, assetName, asset, progress);
                    });
                }
            }
            else
            {
                assetLoader = new AssetLoader();
                assetLoader._afterFinishedCallbacks.Add((UnityEngine.Object asset) =>
                {
                    callback(asloader, assetName, asset, progress);
                });
                loader._assetLoaders.Add(assetName, assetLoader);
                StartCoroutine(LoadAssetFromBundle(loader, assetLoader, assetName, type));
            }
        }
        // Drops the reference LoadBundleRequestAsyn took; assets still loading hold the bundle
        // through loadingAssetCount.
        DestroyRequestLoader(loader);
    }
    #endregion

    public void LoaderSnapshot()
    {
        // Writes one line per cached loader with its path and reference count.
        foreach (var item in m_loaderMap)
        {
            string str = string.Format("path:{0}, count:{1}\n", item.Value.bundlePath, item.Value.referencedCount);
            KEngine.XLog.LogToFile(str);
        }
    }

    public void LoadImageTexture(string path, LoadAssetCallback callback)
    {
        StartCoroutine(LoadImageTextureCoroutine(path, callback));
    }

    IEnumerator LoadImageTextureCoroutine(string path, LoadAssetCallback callback)
    {
        WWW www = new WWW(path);
        yield return www;
        if (www.isDone == true)
        {
            if (string.IsNullOrEmpty(www.error))
            {
                // The 0x0 texture is sized by LoadImageIntoTexture; it is not reference-counted by
                // this module.
                Texture2D texture = new Texture2D(0, 0, TextureFormat.ETC2_RGBA8, false);
                www.LoadImageIntoTexture(texture);
                callback(texture);
            }
            else
            {
                // Any download error gives the callback null.
                callback(null);
            }
        }
    }
}
