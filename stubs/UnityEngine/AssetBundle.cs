// Stand-in for Unity's AssetBundle (UnityEngine): a bundle file is a zip archive, under the data path when its path is relative;
// each entry is an asset, named after its file without the extension: a TextAsset of its bytes; the entry "AssetBundleManifest"
// as the manifest its text describes; asked for as art (a texture, font, shader, material, prefab...) it is a blank placeholder
// of that type, as the stand-in has no art. What an entry is, the first request decides. A name finds an entry
// by its path in the archive, its file name, or its file name without the extension, in any case. The same asset is given each time.
// As in Unity, a bundle file can't be loaded again while it is loaded, and Unload ends the bundle (and, if asked, its assets).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        static readonly Dictionary<string, AssetBundle> s_Loaded = new Dictionary<string, AssetBundle>();

        readonly string m_Path;
        readonly Dictionary<string, byte[]> m_Entries;
        readonly Dictionary<string, Object> m_Assets = new Dictionary<string, Object>();

        AssetBundle(string path, Dictionary<string, byte[]> entries)
        {
            m_Path = path;
            m_Entries = entries;
            name = Path.GetFileName(path);
        }

        public static AssetBundle LoadFromFile(string path)
        {
            string full = Path.GetFullPath(Path.Combine(Application.dataPath, path ?? ""));
            if (s_Loaded.ContainsKey(full))
            {
                Debug.LogError("The AssetBundle '" + path + "' can't be loaded because another AssetBundle with the same files is already loaded.");
                return null;
            }
            Dictionary<string, byte[]> entries = new Dictionary<string, byte[]>();
            try
            {
                using (ZipArchive zip = ZipFile.OpenRead(full))
                    foreach (ZipArchiveEntry e in zip.Entries)
                    {
                        if (e.FullName.EndsWith("/")) continue;
                        using (Stream s = e.Open())
                        using (MemoryStream m = new MemoryStream())
                        {
                            s.CopyTo(m);
                            entries[e.FullName.ToLowerInvariant()] = m.ToArray();
                        }
                    }
            }
            catch (Exception e) when (e is IOException || e is InvalidDataException || e is UnauthorizedAccessException)
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }
            return s_Loaded[full] = new AssetBundle(full, entries);
        }

        public static AssetBundleCreateRequest LoadFromFileAsync(string path) { return new AssetBundleCreateRequest(LoadFromFile(path)); }

        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }

        // The asset of that name if it is of that type, else null.
        public Object LoadAsset(string name, Type type)
        {
            if (name == null) throw new ArgumentNullException("name", "The input asset name cannot be null.");
            if (type == null) throw new ArgumentNullException("type", "The input type cannot be null.");
            string key = Find(name.ToLowerInvariant());
            if (key == null) return null;
            if (!m_Assets.TryGetValue(key, out Object asset) || !asset)
            {
                asset = Make(key, type);
                if (asset == null) return null;
                asset.name = Path.GetFileNameWithoutExtension(key);
                m_Assets[key] = asset;
            }
            return type.IsInstanceOfType(asset) ? asset : null;
        }

        Object Make(string key, Type type)
        {
            if (Path.GetFileNameWithoutExtension(key) == "assetbundlemanifest" && type.IsAssignableFrom(typeof(AssetBundleManifest)))
                return new AssetBundleManifest(System.Text.Encoding.UTF8.GetString(m_Entries[key]));
            if (type.IsAssignableFrom(typeof(TextAsset))) return new TextAsset(m_Entries[key]);
            if (type == typeof(GameObject)) return new GameObject(Path.GetFileNameWithoutExtension(key), false, true);
            if (!typeof(Object).IsAssignableFrom(type) || typeof(Component).IsAssignableFrom(type) || type.IsAbstract
                || type.GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, Type.EmptyTypes, null) == null)
                return null;
            return (Object)Activator.CreateInstance(type, true);
        }

        // Every entry that loads as that type.
        public Object[] LoadAllAssets(Type type)
        {
            List<Object> all = new List<Object>();
            foreach (string key in m_Entries.Keys)
            {
                Object asset = LoadAsset(key, type);
                if (asset != null) all.Add(asset);
            }
            return all.ToArray();
        }

        string Find(string name)
        {
            if (m_Entries.ContainsKey(name)) return name;
            foreach (string key in m_Entries.Keys)
                if (Path.GetFileName(key) == name || Path.GetFileNameWithoutExtension(key) == name) return key;
            return null;
        }

        public AssetBundleRequest LoadAssetAsync(string name) { return new AssetBundleRequest(LoadAsset(name)); }
        public AssetBundleRequest LoadAssetAsync(string name, Type type) { return new AssetBundleRequest(LoadAsset(name, type)); }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (!this) return;
            if (unloadAllLoadedObjects)
                foreach (Object asset in m_Assets.Values) StandIn.DestroyNow(asset);
            m_Assets.Clear();
            s_Loaded.Remove(m_Path);
            StandIn.DestroyNow(this);
        }

        internal static void Reset() { s_Loaded.Clear(); }
    }
}
