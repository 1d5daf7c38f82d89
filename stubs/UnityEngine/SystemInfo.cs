// Stand-in for Unity's SystemInfo (UnityEngine): the machine the player runs on. The OS, processor, memory and names are this
// machine's, as .NET (and on Linux /proc and /sys) report them; "n/a" where they can't be known, as in Unity. It is a desktop
// with no battery, sensors or vibration, and Unity's null graphics device: nothing is drawn, so the GPU has no memory and no
// features, and render targets are not supported; textures live in memory, so their uncompressed formats are, up to the
// 16384 pixels a side of a desktop GPU.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public static class SystemInfo
    {
        public const string unsupportedIdentifier = "n/a";

        static readonly HashSet<TextureFormat> s_UncompressedFormats = new HashSet<TextureFormat>
        {
            TextureFormat.Alpha8, TextureFormat.ARGB4444, TextureFormat.RGB24, TextureFormat.RGBA32, TextureFormat.ARGB32,
            TextureFormat.RGB565, TextureFormat.R16, TextureFormat.RGBA4444, TextureFormat.BGRA32, TextureFormat.RHalf,
            TextureFormat.RGHalf, TextureFormat.RGBAHalf, TextureFormat.RFloat, TextureFormat.RGFloat, TextureFormat.RGBAFloat,
            TextureFormat.RGB9e5Float, TextureFormat.RG16, TextureFormat.R8,
        };

        // The value of a "name : value" line of /proc/cpuinfo, or null.
        static string CpuInfo(string field)
        {
            try
            {
                foreach (string line in File.ReadLines("/proc/cpuinfo"))
                {
                    int colon = line.IndexOf(':');
                    if (colon > 0 && line.Substring(0, colon).Trim() == field) return line.Substring(colon + 1).Trim();
                }
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
            return null;
        }

        static string FirstLine(string path)
        {
            try { return File.Exists(path) ? File.ReadAllText(path).Trim() : null; }
            catch (IOException) { return null; }
            catch (UnauthorizedAccessException) { return null; }
        }

        public static float batteryLevel { get { return -1f; } }
        public static BatteryStatus batteryStatus { get { return BatteryStatus.Unknown; } }

        public static string operatingSystem
        {
            get { return RuntimeInformation.OSDescription + (Environment.Is64BitOperatingSystem ? " 64bit" : ""); }
        }

        public static OperatingSystemFamily operatingSystemFamily
        {
            get
            {
                if (OperatingSystem.IsWindows()) return OperatingSystemFamily.Windows;
                if (OperatingSystem.IsMacOS()) return OperatingSystemFamily.MacOSX;
                if (OperatingSystem.IsLinux()) return OperatingSystemFamily.Linux;
                return OperatingSystemFamily.Other;
            }
        }

        /// <summary>
        /// Where /proc/cpuinfo has no "model name" line (on Windows and macOS, where the file is
        /// absent, and on Linux machines whose cpuinfo lacks that field), this stub falls back to
        /// the process architecture's enum name, such as X64 or Arm64, while Unity reports the
        /// processor's own name.
        /// </summary>
        public static string processorType { get { return CpuInfo("model name") ?? RuntimeInformation.ProcessArchitecture.ToString(); } }

        // In MHz; 0 when unknown.
        public static int processorFrequency
        {
            get { double mhz; return double.TryParse(CpuInfo("cpu MHz"), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out mhz) ? (int)Math.Round(mhz) : 0; }
        }

        public static int processorCount { get { return Environment.ProcessorCount; } }

        // In MB.
        public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); } }

        public static string deviceUniqueIdentifier
        {
            get
            {
                using (SHA1 sha = SHA1.Create())
                    return Convert.ToHexString(sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName))).ToLowerInvariant();
            }
        }

        public static string deviceName { get { return Environment.MachineName; } }

        // "product (maker)" as the firmware names the machine.
        public static string deviceModel
        {
            get
            {
                string product = FirstLine("/sys/class/dmi/id/product_name"), vendor = FirstLine("/sys/class/dmi/id/sys_vendor");
                if (string.IsNullOrEmpty(product)) return unsupportedIdentifier;
                return string.IsNullOrEmpty(vendor) ? product : product + " (" + vendor + ")";
            }
        }

        public static DeviceType deviceType { get { return DeviceType.Desktop; } }
        public static bool supportsAccelerometer { get { return false; } }
        public static bool supportsGyroscope { get { return false; } }
        public static bool supportsLocationService { get { return false; } }
        public static bool supportsVibration { get { return false; } }
        public static bool supportsAudio { get { return true; } }

        public static GraphicsDeviceType graphicsDeviceType { get { return GraphicsDeviceType.Null; } }
        public static string graphicsDeviceName { get { return "Null Device"; } }
        public static string graphicsDeviceVendor { get { return "Unity Technologies"; } }
        public static string graphicsDeviceVersion { get { return "NULL 1.0 [1.0]"; } }
        public static int graphicsDeviceID { get { return 0; } }
        public static int graphicsDeviceVendorID { get { return 0; } }
        public static int graphicsMemorySize { get { return 0; } }
        public static int graphicsShaderLevel { get { return 0; } }
        public static bool graphicsMultiThreaded { get { return false; } }
        public static bool graphicsUVStartsAtTop { get { return false; } }
        public static bool usesReversedZBuffer { get { return false; } }
        public static bool supportsShadows { get { return false; } }
        public static bool supportsRawShadowDepthSampling { get { return false; } }
        public static bool supportsMotionVectors { get { return false; } }
        public static bool supportsRenderToCubemap { get { return false; } }
        public static bool supportsImageEffects { get { return false; } }
        public static bool supports3DTextures { get { return false; } }
        public static bool supports2DArrayTextures { get { return false; } }
        public static bool supports3DRenderTextures { get { return false; } }
        public static bool supportsCubemapArrayTextures { get { return false; } }
        public static CopyTextureSupport copyTextureSupport { get { return CopyTextureSupport.None; } }
        public static bool supportsComputeShaders { get { return false; } }
        public static bool supportsInstancing { get { return false; } }
        public static bool supportsSparseTextures { get { return false; } }
        public static int supportedRenderTargetCount { get { return 0; } }
        public static bool supportsMultisampledTextures { get { return false; } }
        public static bool supportsTextureWrapMirrorOnce { get { return false; } }
        public static bool supportsAsyncCompute { get { return false; } }
        public static bool supportsGPUFence { get { return false; } }

        public static bool SupportsRenderTextureFormat(RenderTextureFormat format) { return false; }
        public static bool SupportsBlendingOnRenderTextureFormat(RenderTextureFormat format) { return false; }
        public static bool SupportsTextureFormat(TextureFormat format) { return s_UncompressedFormats.Contains(format); }

        public static NPOTSupport npotSupport { get { return NPOTSupport.Full; } }
        public static int maxTextureSize { get { return 16384; } }
        public static int maxCubemapSize { get { return 16384; } }
    }
}
