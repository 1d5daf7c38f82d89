using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

// The game's resources: packaged ones under localPath, those downloaded from the server under extendedPath (looked up first),
// updated code under dllPath; file and folder helpers; bundles and assets loaded through the AssetBundleModule that InitLoader
// puts on an object; the check and download of resources through a ResourceUpdater made when first needed.
public class ResourceManager
{
    const string FontBundle = "assets/font/font.unity3d";
    const string FontAsset = "font";
    const string ShaderBundle = "assets/shader/shader.unity3d";
    const string SequenceFrameShader = "sequenceframe";
    const string LuaUpdateFile = "luaupdate.unity3d";

    static ResourceManager s_instance;
    static Material s_sequenceFrameMaterial;

    AssetBundleModule m_module;
    ResourceUpdater m_updater;
    readonly Dictionary<string, Shader> m_shaders = new Dictionary<string, Shader>();

    public int roleLevel;
    public Font defaultFont;

    public static ResourceManager GetInstance()
    {
        if (s_instance == null)
        {
            s_instance = new ResourceManager();
        }
        return s_instance;
    }

    // The folders follow the data path, each ending with '/'.
    public string localPath { get { return Application.streamingAssetsPath + "/"; } }
    public string extendedPath { get { return Application.persistentDataPath + "/"; } }
    public string dllPath { get { return Application.persistentDataPath + "/dll/"; } }

    // Makes the folders that downloads go to.
    public void Init()
    {
        Directory.CreateDirectory(extendedPath);
        Directory.CreateDirectory(dllPath);
    }

    // Puts the bundle loader on the object; it reads the bundles' dependencies as it wakes.
    public void InitLoader(GameObject goLoader)
    {
        m_module = goLoader.GetComponent<AssetBundleModule>();
        if (!m_module)
        {
            m_module = goLoader.AddComponent<AssetBundleModule>();
        }
    }

    // Loads the game's font from its bundle.
    public void InitFont()
    {
        LoadAsset(FontBundle, FontAsset, typeof(Font), asset => defaultFont = asset as Font);
    }

    // Loads the shader bundle and keeps its shaders, by name, for the materials the game makes.
    public void InitShader()
    {
        LoadAssetBundle(ShaderBundle, asset =>
        {
            AssetBundle bundle = asset as AssetBundle;
            if (bundle == null)
            {
                return;
            }
            foreach (UnityEngine.Object shader in bundle.LoadAllAssets(typeof(Shader)))
            {
                m_shaders[shader.name] = (Shader)shader;
            }
        });
    }

    // The material of sequence-frame (flip-book) effects, made once from its shader; null until InitShader has loaded that.
    public static Material GetSequenceFrameMaterial()
    {
        Shader shader;
        if (!s_sequenceFrameMaterial && GetInstance().m_shaders.TryGetValue(SequenceFrameShader, out shader) && shader)
        {
            s_sequenceFrameMaterial = new Material(shader);
        }
        return s_sequenceFrameMaterial;
    }

    // Where the game's Lua is: outPath the packaged Lua folder; outFilePath and outFileMd5 the Lua update downloaded from the
    // server, "" when there is none. True when there is one.
    public bool GetLuaPath(out string outPath, out string outFilePath, out string outFileMd5)
    {
        outPath = GameManager.luaPath ?? Application.streamingAssetsPath + "/Lua";
        string update = extendedPath + LuaUpdateFile;
        bool exists = File.Exists(update);
        outFilePath = exists ? update : string.Empty;
        outFileMd5 = exists ? GetFileMD5(LuaUpdateFile) : string.Empty;
        return exists;
    }

    #region files

    // The file's full path: the downloaded one, else the packaged one; "" when neither is there.
    public string GetFullFilePath(string fileName)
    {
        string path = Path.Combine(extendedPath, fileName);
        if (File.Exists(path))
        {
            return path;
        }
        path = Path.Combine(localPath, fileName);
        return File.Exists(path) ? path : string.Empty;
    }

    public bool IsExistFile(string filePath)
    {
        return GetFullFilePath(filePath) != string.Empty;
    }

    // The MD5 of the file GetFullFilePath finds, in lowercase hex; "" when it is missing or can't be read. Safe on any thread.
    public string GetFileMD5(string filePath)
    {
        string path = GetFullFilePath(filePath);
        if (path == string.Empty)
        {
            return string.Empty;
        }
        try
        {
            return XStringTools.ToMD5(File.ReadAllBytes(path));
        }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
        {
            return string.Empty;
        }
    }

    // The size in bytes of the file GetFullFilePath finds; 0 when it is missing.
    public long GetFileSize(string fileName)
    {
        string path = GetFullFilePath(fileName);
        return path == string.Empty ? 0 : new FileInfo(path).Length;
    }

    public void DeleteDllFile(string fileName)
    {
        XFileTools.Delete(Path.Combine(dllPath, fileName));
    }

    // Deletes the downloaded file; with checkMD5 only when its MD5 differs from the one in the server's resource list.
    public void DeleteFile(string fileName, bool checkMD5)
    {
        string path = Path.Combine(extendedPath, fileName);
        if (!File.Exists(path))
        {
            return;
        }
        if (checkMD5 && m_updater && XStringTools.ToMD5(File.ReadAllBytes(path)) == m_updater.GetFileMD5InResList(fileName))
        {
            return;
        }
        File.Delete(path);
    }

    // Makes the folder (a relative path is under extendedPath); with autoDelFile the files already in it are deleted.
    public void CreateDirectory(string path, bool autoDelFile)
    {
        string full = Path.Combine(extendedPath, path);
        if (autoDelFile && Directory.Exists(full))
        {
            foreach (string file in Directory.GetFiles(full))
            {
                File.Delete(file);
            }
        }
        Directory.CreateDirectory(full);
    }

    // Deletes the folder (a relative path is under extendedPath) with all in it; with autoReCreate makes it again, empty.
    public void DeleteDirectory(string path, bool autoReCreate)
    {
        string full = Path.Combine(extendedPath, path);
        if (Directory.Exists(full))
        {
            Directory.Delete(full, true);
        }
        if (autoReCreate)
        {
            Directory.CreateDirectory(full);
        }
    }

    #endregion

    #region update from the server

    ResourceUpdater Updater
    {
        get
        {
            if (!m_updater)
            {
                GameObject go = new GameObject("ResourceUpdater");
                UnityEngine.Object.DontDestroyOnLoad(go);
                m_updater = go.AddComponent<ResourceUpdater>();
            }
            return m_updater;
        }
    }

    public void DestroyResUpdateHandle()
    {
        if (m_updater)
        {
            UnityEngine.Object.Destroy(m_updater.gameObject);
        }
        m_updater = null;
    }

    // The servers' base URLs (each ending with '/') and, at the same places, their host names, which the update log resolves.
    public void SetDownloadUrlList(string[] urlList, string[] domainList)
    {
        Updater.SetDownloadUrlList(urlList, domainList);
    }

    // Compares the server's resource list (a file under extendedPath) with the files here, on threadNum threads.
    public void StartCheckResources(string resListPath, int threadNum, ResourceUpdater.WebCallBack onCompareSucceed,
        ResourceUpdater.WebCallBack onCompare, string resListMD5)
    {
        Updater.ResourceCheck(resListPath, threadNum, onCompareSucceed, onCompare, resListMD5);
    }

    // Downloads what the check found missing or changed, the normal resources up to package toPackageId.
    public void StartDownloadResources(int normalRetryTimes, int seniorRetryTimes, int toPackageId, ResourceUpdater.WebCallBack onSucceed,
        ResourceUpdater.WebCallBack onFail, ResourceUpdater.WebCallBack onProgress)
    {
        Updater.ResourceDownload(normalRetryTimes, seniorRetryTimes, toPackageId, onSucceed, onFail, onProgress);
    }

    // Downloads the server's resource list, LZMA-packed at zipResPath, and saves it as resPath when its MD5 is md5.
    public void StartDownloadResList(string resPath, string md5, string zipResPath, int retryTimes, ResourceUpdater.WebCallBack onSuccess,
        ResourceUpdater.WebCallBack onFail)
    {
        Updater.ResListDownload(resPath, md5, zipResPath, retryTimes, onSuccess, onFail);
    }

    public void MissingResourceDownload(string resPath, int retryTimes, ResourceUpdater.WebCallBack onSuccess)
    {
        Updater.MissingResourceDownload(resPath, retryTimes, onSuccess);
    }

    // Tries once more the files whose download failed; onFinish gets how many there were and how many came.
    public void FailResourceDownload(ResourceUpdater.WebCallBack onFinish)
    {
        Updater.FailResourceDownload(onFinish);
    }

    public void StopCompareAndDownload()
    {
        if (m_updater)
        {
            m_updater.StopCompareAndDownload();
        }
    }

    #endregion

    #region bundles and assets

    AssetBundleModule Module
    {
        get
        {
            if (!m_module)
            {
                throw new InvalidOperationException("ResourceManager: no bundle loader, call InitLoader first");
            }
            return m_module;
        }
    }

    public AssetBundleLoader LoadAssetBundleAsyn(string assetName, LoadAssetCallback loadCallback)
    {
        return Module.LoadAssetBundleAsyn(assetName, loadCallback);
    }

    public AssetBundleLoader LoadAssetBundle(string assetName, LoadAssetCallback loadCallback)
    {
        return Module.LoadAssetBundle(assetName, loadCallback);
    }

    public AssetBundleLoader LoadAssetAsyn(string assetBundleName, string assetName, Type assetType, LoadAssetCallback loadCallback)
    {
        return Module.LoadAssetAsyn(assetBundleName, assetName, assetType, loadCallback);
    }

    public AssetBundleLoader LoadAsset(string assetBundleName, string assetName, Type assetType, LoadAssetCallback loadCallback)
    {
        return Module.LoadAsset(assetBundleName, assetName, assetType, loadCallback);
    }

    public void LoadMuiltAsset(string assetBundleName, string[] assetNameArrayList, Type assetType, LoadMuiltAssetCallback loadCallback)
    {
        Module.LoadMuiltAsset(assetBundleName, assetNameArrayList, assetType, loadCallback);
    }

    // As LoadAssetAsyn, giving the callback a copy of the asset (null when it is missing).
    public AssetBundleLoader LoadInstanceAssetAsyn(string assetBundleName, string assetName, Type assetType, LoadAssetCallback loadCallback)
    {
        return Module.LoadAssetAsyn(assetBundleName, assetName, assetType, asset => loadCallback(Instance(asset)));
    }

    // As LoadAsset, giving the callback a copy of the asset (null when it is missing).
    public AssetBundleLoader LoadInstanceAsset(string assetBundleName, string assetName, Type assetType, LoadAssetCallback loadCallback)
    {
        return Module.LoadAsset(assetBundleName, assetName, assetType, asset => loadCallback(Instance(asset)));
    }

    static UnityEngine.Object Instance(UnityEngine.Object asset)
    {
        return asset ? UnityEngine.Object.Instantiate(asset) : null;
    }

    public void DestroyBundleLoader(AssetBundleLoader loader)
    {
        if (loader != null && m_module)
        {
            m_module.DestroyBundleLoader(loader);
        }
    }

    // Removes the bundle loader; as it goes it unloads every bundle it holds.
    public void DestroyAssetBundleModule()
    {
        if (m_module)
        {
            UnityEngine.Object.Destroy(m_module);
        }
        m_module = null;
    }

    public void LoaderSnapshot()
    {
        Module.LoaderSnapshot();
    }

    // Loads an image file (a path or a URL) as a texture.
    public void LoadImageTexture(string fullFileName, LoadAssetCallback loadCallback)
    {
        Module.LoadImageTexture(fullFileName, loadCallback);
    }

    #endregion
}
