/*
 * Runs Lua scripts against PlayerPrefs, Time, Debug, Input, AssetBundle, SystemInfo and the enum
 * tables, and compares the printed lines, warnings and errors that the run collects. Per-frame
 * work runs in RegisterApplicationFocus handlers, which fire when the test's frame callback calls
 * StandIn.SendFocus.
 */
using System;
using System.IO;
using System.IO.Compression;
using UnityEngine;
using Xunit;

public class PlatformTests
{
    [Fact]
    public void PlayerPrefsKeepValuesTimeCountsFramesAndDebugLogs()
    {
        // The main script runs in frame 1, so its log names frame 1, and the focus sent in frame 2
        // fires the handler in that frame; Lua print joins its values with tabs.
        var run = GameRunner.Run(@"
            PlayerPrefs:SetInt('coins', 42)
            PlayerPrefs:SetFloat('volume', 0.5)
            PlayerPrefs:SetString('name', 'hero')
            print(PlayerPrefs:GetInt('coins'), PlayerPrefs:GetFloat('volume'), PlayerPrefs:GetString('name'))
            print(PlayerPrefs:HasKey('coins'))
            PlayerPrefs:DeleteKey('coins')
            print(PlayerPrefs:HasKey('coins'), PlayerPrefs:HasKey('name'))
            Debug:LogFormat('{0} in frame {1}', 'main', Time:GetFrameCount())
            DebugManager:LogFormat('{0} and {1}', 'coins', 'name')
            RegisterApplicationFocus(function() Debug:LogWarning('focus in frame ' .. Time:GetFrameCount()) end)",
            maxFrames: 3, during: frame => { if (frame == 2) StandIn.SendFocus(true); });

        Assert.Equal(new[] { "42\t0.5\thero", "true", "false\ttrue", "main in frame 1", "coins and name" }, run.logs.ToArray());
        Assert.Equal(new[] { "focus in frame 2" }, run.warnings.ToArray());
        Assert.Empty(run.errors);
    }

    [Fact]
    public void AKeyNeverSetOrSetAsAnotherTypeReadsAsTheDefaultTheCallNames()
    {
        // Unset keys read as the default passed, as an empty string or as 0; 'level' holds a
        // string, so GetInt returns -1, and reading 'never' does not create that key.
        var run = GameRunner.Run(@"
            PlayerPrefs:SetString('level', 'ten')
            print(PlayerPrefs:GetInt('never', 7), PlayerPrefs:GetString('never') == '', PlayerPrefs:GetFloat('never'))
            print(PlayerPrefs:GetInt('level', -1), PlayerPrefs:HasKey('never'))", maxFrames: 1);

        Assert.Equal(new[] { "7\ttrue\t0", "-1\tfalse" }, run.logs.ToArray());
        Assert.Empty(run.errors);
    }

    [Fact]
    public void AKeyPressedShowsFromTheNextFrameAndIsDownOnlyInItsFirstFrame()
    {
        var run = GameRunner.Run(@"
            RegisterApplicationFocus(function()
                print(Time:GetFrameCount(), Input:GetKey(KeyCode.Space), Input:GetKeyDown('space'), Input:GetKeyUp(KeyCode.Space),
                    Input:GetButton('Jump'), Input:GetAxisRaw('Horizontal'))
            end)
            print(Input:GetTouchCount(), Input:GetKey('no such key'))", maxFrames: 4, during: frame =>
            {
                StandIn.SendFocus(true);
                // Keys set in frame 1 show from frame 2, and GetKeyDown is true only in that
                // frame; the Jump button follows Space, and LeftArrow gives Horizontal -1 to the
                // end. Space released in frame 3 reads as up in frame 4.
                if (frame == 1) { StandIn.SetKey(KeyCode.Space, true); StandIn.SetKey(KeyCode.LeftArrow, true); }
                if (frame == 3) StandIn.SetKey(KeyCode.Space, false);
            });

        Assert.Equal(new[]
        {
            "0",
            "1\tfalse\tfalse\tfalse\tfalse\t0",
            "2\ttrue\ttrue\tfalse\ttrue\t-1",
            "3\ttrue\tfalse\tfalse\ttrue\t-1",
            "4\tfalse\tfalse\ttrue\tfalse\t-1",
        }, run.logs.ToArray());
        Assert.Equal(new[] { "Input Key named: no such key is unknown" }, run.errors.ToArray());
    }

    [Fact]
    public void ABundleUnderTheDataPathGivesItsAssetsAndLoadsOnceUntilUnloaded()
    {
        var run = GameRunner.Run(@"
            RegisterApplicationFocus(function()
                local b = AssetBundle:LoadFromFile('bundles/ui.unity3d')
                local a = b:LoadAsset('hello')
                print(a:GetName(), tostring(a), a == b:LoadAsset('Assets/UI/hello.txt'), b:LoadAsset('missing'))
                print(AssetBundle:LoadFromFile('bundles/ui.unity3d'))
                b:Unload(true)
                print(AssetBundle:LoadFromFile('bundles/ui.unity3d') ~= nil, AssetBundle:LoadFromFile('bundles/none.unity3d'))
            end)", maxFrames: 1, during: frame =>
            {
                // The bundle is a zip archive, and the using blocks close it before SendFocus, so
                // the handler opens a complete file. Its asset is found both by short name and by
                // the full path written in another letter case.
                Directory.CreateDirectory(Path.Combine(Application.dataPath, "bundles"));
                using (ZipArchive zip = ZipFile.Open(Path.Combine(Application.dataPath, "bundles/ui.unity3d"), ZipArchiveMode.Create))
                using (StreamWriter w = new StreamWriter(zip.CreateEntry("assets/ui/hello.txt").Open()))
                    w.Write("hi there");
                StandIn.SendFocus(true);
            });

        // Loading the same file while it is loaded gives nil and the first error; after Unload it
        // loads again, and a missing file gives nil and the second error.
        Assert.Equal(new[] { "hello\thi there\ttrue\tnil", "nil", "true\tnil" }, run.logs.ToArray());
        Assert.Equal(2, run.errors.Count);
        Assert.Contains("another AssetBundle with the same files is already loaded", run.errors[0]);
        Assert.Equal("Unable to open archive file: bundles/none.unity3d", run.errors[1]);
    }

    [Fact]
    public void SystemInfoDescribesThisMachineAndTheEnumTablesHoldUnitysNumbers()
    {
        var run = GameRunner.Run(@"
            print(SystemInfo:GetProcessorCount(), SystemInfo:GetDeviceType() == DeviceType.Desktop, SystemInfo:GetBatteryStatus() == BatteryStatus.Unknown)
            print(KeyCode.Space, KeyCode.Mouse0, KeyCode.RightApple == KeyCode.RightCommand, RuntimePlatform.Android, ScreenOrientation.LandscapeLeft, WrapMode.Clamp)
            ScalableBufferManager:ResizeBuffers(0.5, 2)
            print(ScalableBufferManager:GetWidthScaleFactor(), ScalableBufferManager:GetHeightScaleFactor())", maxFrames: 1);

        // After ResizeBuffers(0.5, 2), the width factor reads back as 0.5 and the height factor 2
        // reads back as 1.
        Assert.Equal(new[] { Environment.ProcessorCount + "\ttrue\ttrue", "32\t323\ttrue\t11\t3\t1", "0.5\t1" }, run.logs.ToArray());
    }
}
