/*
 * Tests for resource handling: checking and downloading files listed in a server resource list,
 * fetching an LZMA-packed list, loading assets from bundles with their dependencies and unloading
 * them, text filtering and file appends from Lua, and prefab instancing from Lua. Most tests drive
 * the ResourceManager singleton from a frame callback, and the frame count given to GameRunner is
 * only an upper bound. The download tests call Application.Quit from their final callback to end
 * the run, and they sleep a little each frame so that work done off the frame loop can finish.
 * Bundles are written as zip archives, and three manifest bundles are written for the loader to
 * read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using SharpCompress.Compressors.LZMA;
using UnityEngine;
using Xunit;

public class ResourceTests
{
    /// <summary>
    /// Lowercase hex MD5. The resource lists and the expected digests are compared in this form.
    /// </summary>
    static string Md5(byte[] data) { return Convert.ToHexString(MD5.HashData(data)).ToLowerInvariant(); }

    /// <summary>
    /// Creates the directory first, then writes one zip entry per key with the value as its text.
    /// </summary>
    static void WriteBundle(string path, Dictionary<string, string> entries)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        using ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create);
        foreach (var e in entries)
            using (var w = new StreamWriter(zip.CreateEntry(e.Key).Open())) w.Write(e.Value);
    }

    // The three bundles whose manifests AssetBundleModule reads as it wakes: the UI one with this manifest, the others empty.
    static void WriteManifestBundles(string res, string uiManifest)
    {
        WriteBundle(res + "resources_ui.unity3d", new Dictionary<string, string> { ["AssetBundleManifest"] = uiManifest });
        WriteBundle(res + "resources_art.unity3d", new Dictionary<string, string> { ["AssetBundleManifest"] = "AssetBundleManifest:\n" });
        WriteBundle(res + "resources_map.unity3d", new Dictionary<string, string> { ["AssetBundleManifest"] = "AssetBundleManifest:\n" });
    }

    [Fact]
    public void TheResourceCheckDownloadsTheChangedAndNewFilesAndReportsTheOneTheServerLacks()
    {
        // Four payloads: one already present locally, one whose local copy differs, one missing
        // locally and one the server does not have.
        byte[] same = Encoding.UTF8.GetBytes("unchanged"), changed = Encoding.UTF8.GetBytes("changed on the server"),
            added = Encoding.UTF8.GetBytes("a new file"), lost = Encoding.UTF8.GetBytes("the server lost this");
        // The server serves three of the four listed paths. res/lost.txt is absent, so its
        // download fails.
        using var server = LocalHttpServer.Files(new Dictionary<string, byte[]>
            { ["res/same.txt"] = same, ["res/changed.txt"] = changed, ["sub/res/new.txt"] = added });
        string ext = null;
        var reports = new List<string>();
        var run = GameRunner.Run("", 3000, frame =>
        {
            ResourceManager rm = ResourceManager.GetInstance();
            if (frame == 1)
            {
                rm.Init();
                ext = rm.extendedPath;
                Directory.CreateDirectory(ext + "res");
                File.WriteAllBytes(ext + "res/same.txt", same);
                File.WriteAllText(ext + "res/changed.txt", "old");
                // Each list line starts with path, MD5 and size. The local copies of same.txt and
                // changed.txt are written before the check so that only the changed, new and lost
                // files need fetching.
                File.WriteAllText(ext + "server_res_list.data", string.Join("\n",
                    "res/same.txt : " + Md5(same) + " : " + same.Length + " : 0 : 1 : 0 : 0",
                    "res/changed.txt : " + Md5(changed) + " : " + changed.Length + " : 0 : 1 : 0 : 0",
                    "sub/res/new.txt : " + Md5(added) + " : " + added.Length + " : 0 : 2 : 0 : 0",
                    "res/lost.txt : " + Md5(lost) + " : " + lost.Length + " : 0 : 2 : 0 : 0"));
                rm.SetDownloadUrlList(new[] { server.url }, new[] { "127.0.0.1" });
                // Each callback starts the next step: the check reports, then the download starts,
                // then the failed downloads are reported, and the last step quits. A callback that
                // does not fire stops the chain, and the run then ends at the frame limit with
                // fewer reports.
                rm.StartCheckResources("server_res_list.data", 2, (total, done, ex) =>
                {
                    reports.Add("compared " + total + " " + done);
                    rm.StartDownloadResources(1, 1, 2, (size, got, exData) =>
                    {
                        reports.Add("downloaded " + size + " " + got + " " + exData);
                        // The failed pass reports one file and none recovered, since the server
                        // still lacks lost.txt.
                        rm.FailResourceDownload((count, ok, e) => { reports.Add("failed " + count + " " + ok); Application.Quit(); });
                    }, (size, got, e) => reports.Add("stopped"), (size, got, e) => { });
                }, (total, done, ex) => { }, "md5-of-the-list");
            }
            // Yields a little each frame so the HTTP work can progress within the 3000-frame
            // limit.
            Thread.Sleep(2);
        });

        Assert.Empty(run.errors);
        // All 4 listed files are compared. The download size counts the three files to fetch,
        // bytes received count the two the server has, and the extra data records one failure.
        Assert.Equal(new[]
        {
            "compared 4 4",
            "downloaded " + (changed.Length + added.Length + lost.Length) + " " + (changed.Length + added.Length) + " {\"successType\":0,\"failCount\":1}",
            "failed 1 0",
        }, reports.ToArray());
        Assert.Equal(Md5(changed), Md5(File.ReadAllBytes(ext + "res/changed.txt")));
        Assert.Equal(Md5(added), Md5(File.ReadAllBytes(ext + "sub/res/new.txt")));
        // A failed download leaves no file behind.
        Assert.False(File.Exists(ext + "res/lost.txt"));
    }

    [Fact]
    public void TheResourceListComesLzmaPackedAndIsSavedWhenItsMd5Matches()
    {
        byte[] list = Encoding.UTF8.GetBytes("res/a.txt : 0cc175b9c0f1b6a831c399e269772661 : 1 : 0 : 1 : 0 : 0\n");
        var packed = new MemoryStream();
        byte[] props;
        using (var body = new MemoryStream())
        {
            // Disposing the LzmaStream flushes the compressed body, so props is taken inside the
            // block and the body is read only after it closes.
            using (var lzma = new LzmaStream(LzmaEncoderProperties.Default, false, body))
            {
                lzma.Write(list, 0, list.Length);
                props = lzma.Properties;
            }
            // Packed layout: the encoder properties, then the unpacked length as 8 bytes in
            // BitConverter order, then the compressed body.
            packed.Write(props);
            packed.Write(BitConverter.GetBytes((long)list.Length));
            packed.Write(body.ToArray());
        }
        using var server = LocalHttpServer.Files(new Dictionary<string, byte[]> { ["list.lzma"] = packed.ToArray() });
        string ext = null;
        var reports = new List<string>();
        var run = GameRunner.Run("", 2000, frame =>
        {
            ResourceManager rm = ResourceManager.GetInstance();
            if (frame == 1)
            {
                ext = rm.extendedPath;
                rm.SetDownloadUrlList(new[] { server.url }, new[] { "127.0.0.1" });
                // The MD5 passed is that of the unpacked list. The assert shows the list is saved
                // only as the unpacked bytes, while the reported size is the packed download
                // length.
                rm.StartDownloadResList("server_res_list.data", Md5(list), "list.lzma", 1,
                    (size, got, e) => { reports.Add("saved " + size); Application.Quit(); }, (size, got, e) => { reports.Add("failed " + e); Application.Quit(); });
            }
            Thread.Sleep(2);
        });

        Assert.Empty(run.errors);
        Assert.Equal(new[] { "saved " + packed.Length }, reports.ToArray());
        Assert.Equal(list, File.ReadAllBytes(ext + "server_res_list.data"));
    }

    [Fact]
    public void AssetsLoadFromBundlesWithTheirDependenciesAndGoWhenTheLastLoaderIsGiven()
    {
        var seen = new List<string>();
        UnityEngine.Object title = null, icon = null;
        AssetBundleLoader titleLoader = null, iconLoader = null;
        var pairLoaders = new List<AssetBundleLoader>();
        var pairAssets = new List<UnityEngine.Object>();
        // Frame 1 writes the bundles and starts all loads. A later frame runs the unloading steps
        // once the async title has arrived and all three earlier callbacks have added to seen.
        var run = GameRunner.Run("", 200, frame =>
        {
            ResourceManager rm = ResourceManager.GetInstance();
            if (frame == 1)
            {
                string res = rm.localPath + "resources/";
                // main.unity3d depends on common.unity3d, and stray.unity3d appears in no manifest
                // entry.
                WriteManifestBundles(res, "ManifestFileVersion: 0\nAssetBundleManifest:\n  AssetBundleInfos:\n    Info_0:\n      Name: assets/ui/main.unity3d\n"
                    + "      Dependencies:\n        Dependency_0: assets/ui/common.unity3d\n    Info_1:\n      Name: assets/ui/common.unity3d\n      Dependencies: {}\n"
                    + "    Info_2:\n      Name: assets/ui/pair.unity3d\n      Dependencies: {}\n");
                WriteBundle(res + "assets/ui/main.unity3d", new Dictionary<string, string> { ["title.txt"] = "Welcome" });
                WriteBundle(res + "assets/ui/common.unity3d", new Dictionary<string, string> { ["icon.png"] = "not really a png" });
                WriteBundle(res + "assets/ui/stray.unity3d", new Dictionary<string, string> { ["x.txt"] = "in no manifest" });
                WriteBundle(res + "assets/ui/pair.unity3d", new Dictionary<string, string> { ["a.txt"] = "A", ["b.txt"] = "B" });
                rm.InitLoader(new GameObject("Loader"));
                titleLoader = rm.LoadAssetAsyn("assets/ui/main.unity3d", "title", typeof(TextAsset), a => { title = a; seen.Add("title " + Time.frameCount); });
                // The mixed-case path still finds the lowercase bundle. This synchronous load
                // calls back in frame 1, before the async title arrives.
                iconLoader = rm.LoadAsset("Assets/UI/Common.unity3d", "icon", typeof(Texture2D), a => { icon = a; seen.Add("icon " + Time.frameCount + " " + a.name); });
                // A bundle missing from the manifest gives a null asset rather than an error.
                rm.LoadAsset("assets/ui/stray.unity3d", "x", typeof(TextAsset), a => seen.Add("stray " + (a == null)));
                // The callback runs once per asset, and each call brings its own loader, which the
                // unloading steps give back one at a time.
                rm.LoadMuiltAsset("assets/ui/pair.unity3d", new[] { "a", "b" }, typeof(TextAsset), (loader, name, a, progress) => { pairLoaders.Add(loader); pairAssets.Add(a); });
            }
            else if (title != null && seen.Count == 3)
            {
                // The title's text proves the TextAsset was read from the zip entry.
                seen.Add(((TextAsset)title).text);
                // Destroyed Unity objects convert to false. Giving back titleLoader unloads title,
                // but icon stays because iconLoader still holds common.unity3d.
                rm.DestroyBundleLoader(titleLoader);
                seen.Add("after title: " + (bool)title + " " + (bool)icon);
                rm.DestroyBundleLoader(iconLoader);
                seen.Add("after icon: " + (bool)icon);
                // each asset of a multi-asset load holds the bundle: it stays until the last one is given back
                rm.DestroyBundleLoader(pairLoaders[0]);
                seen.Add("after a: " + (bool)pairAssets[1]);
                rm.DestroyBundleLoader(pairLoaders[1]);
                seen.Add("after b: " + (bool)pairAssets[1]);
                Application.Quit();
            }
        });

        Assert.Empty(run.errors);
        Assert.Equal("icon 1 icon", seen[0]);
        Assert.Equal("stray True", seen[1]);
        // The async title needs at least one more frame, so it reports frame 2 or later.
        Assert.Matches("^title ([2-9]|[1-9][0-9]+)$", seen[2]);
        Assert.Equal(new[] { "Welcome", "after title: False True", "after icon: False", "after a: True", "after b: False" }, seen.GetRange(3, 5).ToArray());
    }

    [Fact]
    public void LuaFiltersTextAndAppendsItToAFile()
    {
        // FilterString drops the tab and the emoji. FilterStringEx drops the listed code points 60
        // and 62, which are '<' and '>'.
        var run = GameRunner.Run(@"
            print(FilterUtil:FilterString('hi\tthere 😀!'))
            print(FilterUtil:FilterStringEx('a<b>c', {60, 62}))
            FileUtil:AppendTextToFile('notes/chat.txt', 'one ')
            FileUtil:AppendTextToFile('notes/chat.txt', 'two')
            local rm = ResourceManager:GetInstance()
            print(rm:GetFileSize('notes/chat.txt'), rm:GetFileMD5('notes/chat.txt'))", 1);

        // no byte-order mark: the file's size and MD5 are those of its text
        Assert.Equal(new[] { "hithere !", "abc", "7\t" + Md5(Encoding.UTF8.GetBytes("one two")) }, run.logs.ToArray());
        // Appended text is written under PersistentData in the run's data path.
        Assert.Equal("one two", File.ReadAllText(Path.Combine(run.dataPath, "PersistentData/notes/chat.txt")));
    }

    [Fact]
    public void LuaGetsACopyOfAPrefabLoadedFromABundleSyncAndAsync()
    {
        // Both loads should deliver a clone named "hero_b(Clone)" with a transform, whether
        // synchronous or async.
        var run = GameRunner.Run(@"
            function load()
                local rm = ResourceManager:GetInstance()
                rm:InitLoader(GameObject:CreateEmptyGameObject())
                local show = function(go) print(go:GetName(), tostring(go:GetTransform() ~= nil)) end
                rm:LoadInstanceAsset('ui/heroes.unity3d', 'hero_b', GameObject, show)
                rm:LoadInstanceAssetAsyn('ui/heroes.unity3d', 'hero_b', GameObject, show)
            end", 30, frame =>
        {
            // Everything is set up in frame 1, and the Lua load() is called only after the bundles
            // exist on disk.
            if (frame != 1) return;
            string res = ResourceManager.GetInstance().localPath + "resources/";
            WriteManifestBundles(res, "AssetBundleManifest:\n  AssetBundleInfos:\n    Info_0:\n      Name: ui/heroes.unity3d\n      Dependencies: {}\n");
            WriteBundle(res + "ui/heroes.unity3d", new Dictionary<string, string> { ["hero_b.prefab"] = "" });
            SLua.LuaState.main.doString("load()");
        });

        Assert.Empty(run.errors);
        Assert.Equal(new[] { "hero_b(Clone)\ttrue", "hero_b(Clone)\ttrue" }, run.logs.ToArray());
    }
}
