// Stand-in for Unity's Application (UnityEngine): the running player — its folders, platform, settings, quit request and log event.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.NetworkInformation;

namespace UnityEngine
{
    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

        /// <summary>
        /// The data path is the process's current directory, and the streaming, persistent and
        /// cache folders sit under it; in Unity, persistentDataPath and temporaryCachePath are
        /// per-user folders apart from the data folder.
        /// </summary>
        internal static string s_DataPath = Directory.GetCurrentDirectory();
        static readonly Dictionary<LogType, StackTraceLogType> s_StackTraceLogTypes = new Dictionary<LogType, StackTraceLogType>();
        /// <summary>
        /// A new identifier each time the process starts, whereas Unity's buildGUID is fixed when
        /// the player is built.
        /// </summary>
        static readonly string s_BuildGUID = Guid.NewGuid().ToString("N");
        static string[] s_BuildTags = new string[0];
        static UserAuthorization s_Authorized;
        static bool s_InLogCallback;

        public static event LogCallback logMessageReceived;

        public static string dataPath { get { return s_DataPath; } }
        public static string streamingAssetsPath { get { return s_DataPath + "/StreamingAssets"; } }
        public static string persistentDataPath { get { return s_DataPath + "/PersistentData"; } }
        public static string temporaryCachePath { get { return s_DataPath + "/TemporaryCache"; } }
        public static string absoluteURL { get { return ""; } }

        public static string unityVersion { get { return "2019.4.40f1"; } }
        /// <summary>
        /// These are fixed values here, whereas Unity reads version, productName and companyName
        /// from the project's Player Settings.
        /// </summary>
        public static string version { get { return "1.0"; } }
        public static string productName { get { return "Game"; } }
        public static string companyName { get { return "DefaultCompany"; } }
        public static string identifier { get { return "com." + companyName + "." + productName; } }
        public static string installerName { get { return ""; } }
        public static string cloudProjectId { get { return ""; } }
        public static string buildGUID { get { return s_BuildGUID; } }
        public static ApplicationInstallMode installMode { get { return ApplicationInstallMode.Unknown; } }
        public static ApplicationSandboxType sandboxType { get { return ApplicationSandboxType.Unknown; } }
        public static bool genuine { get { return true; } }
        public static bool genuineCheckAvailable { get { return false; } }
        /// <summary>
        /// Always false here, whereas Unity reports whether it runs with a Pro license.
        /// </summary>
        public static bool HasProLicense() { return false; }

        public static bool isPlaying { get { return true; } }
        public static bool isEditor { get { return false; } }

        // The standalone player of the OS this runs on.
        public static RuntimePlatform platform
        {
            get
            {
                if (OperatingSystem.IsWindows()) return RuntimePlatform.WindowsPlayer;
                if (OperatingSystem.IsMacOS()) return RuntimePlatform.OSXPlayer;
                return RuntimePlatform.LinuxPlayer;
            }
        }

        /// <summary>
        /// platform here only ever gives one of three desktop players, so this and
        /// isConsolePlatform are always false, whereas Unity's are true on phones and consoles.
        /// </summary>
        public static bool isMobilePlatform { get { RuntimePlatform p = platform; return p == RuntimePlatform.Android || p == RuntimePlatform.IPhonePlayer; } }

        public static bool isConsolePlatform
        {
            get { RuntimePlatform p = platform; return p == RuntimePlatform.PS4 || p == RuntimePlatform.XboxOne || p == RuntimePlatform.Switch; }
        }

        public static int targetFrameRate { get; set; } = -1;
        public static bool runInBackground { get; set; }
        public static ThreadPriority backgroundLoadingPriority { get; set; } = ThreadPriority.BelowNormal;

        public static NetworkReachability internetReachability
        {
            // Any available network counts as a local area network here; Unity tells a carrier
            // data network apart.
            get { return NetworkInterface.GetIsNetworkAvailable() ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable; }
        }

        // From the current culture's language.
        public static SystemLanguage systemLanguage
        {
            get
            {
                CultureInfo culture = CultureInfo.CurrentUICulture;
                switch (culture.TwoLetterISOLanguageName)
                {
                    case "af": return SystemLanguage.Afrikaans;
                    case "ar": return SystemLanguage.Arabic;
                    case "eu": return SystemLanguage.Basque;
                    case "be": return SystemLanguage.Belarusian;
                    case "bg": return SystemLanguage.Bulgarian;
                    case "ca": return SystemLanguage.Catalan;
                    case "zh":
                        return culture.Name.Contains("Hant") || culture.Name.EndsWith("TW") || culture.Name.EndsWith("HK") || culture.Name.EndsWith("MO")
                            ? SystemLanguage.ChineseTraditional : SystemLanguage.ChineseSimplified;
                    case "cs": return SystemLanguage.Czech;
                    case "da": return SystemLanguage.Danish;
                    case "nl": return SystemLanguage.Dutch;
                    case "en": case "iv": return SystemLanguage.English;
                    case "et": return SystemLanguage.Estonian;
                    case "fo": return SystemLanguage.Faroese;
                    case "fi": return SystemLanguage.Finnish;
                    case "fr": return SystemLanguage.French;
                    case "de": return SystemLanguage.German;
                    case "el": return SystemLanguage.Greek;
                    case "he": return SystemLanguage.Hebrew;
                    case "hu": return SystemLanguage.Hungarian;
                    case "is": return SystemLanguage.Icelandic;
                    case "id": return SystemLanguage.Indonesian;
                    case "it": return SystemLanguage.Italian;
                    case "ja": return SystemLanguage.Japanese;
                    case "ko": return SystemLanguage.Korean;
                    case "lv": return SystemLanguage.Latvian;
                    case "lt": return SystemLanguage.Lithuanian;
                    case "nb": case "nn": case "no": return SystemLanguage.Norwegian;
                    case "pl": return SystemLanguage.Polish;
                    case "pt": return SystemLanguage.Portuguese;
                    case "ro": return SystemLanguage.Romanian;
                    case "ru": return SystemLanguage.Russian;
                    case "sr": case "hr": case "bs": return SystemLanguage.SerboCroatian;
                    case "sk": return SystemLanguage.Slovak;
                    case "sl": return SystemLanguage.Slovenian;
                    case "es": return SystemLanguage.Spanish;
                    case "sv": return SystemLanguage.Swedish;
                    case "th": return SystemLanguage.Thai;
                    case "tr": return SystemLanguage.Turkish;
                    case "uk": return SystemLanguage.Ukrainian;
                    case "vi": return SystemLanguage.Vietnamese;
                    default: return SystemLanguage.Unknown;
                }
            }
        }

        // Asks the frame loop to stop (StandIn.quitRequested).
        public static void Quit() { StandIn.quitRequested = true; }

        public static void CancelQuit() { StandIn.quitRequested = false; }

        // Unloading the player ends the frames as quitting does.
        public static void Unload() { StandIn.quitRequested = true; }

        // Nothing is streamed in this player: every level is all there.
        public static float GetStreamProgressForLevel(string levelName) { return 1f; }
        public static float GetStreamProgressForLevel(int levelIndex) { return 1f; }
        public static bool CanStreamedLevelBeLoaded(string levelName) { return true; }
        public static bool CanStreamedLevelBeLoaded(int levelIndex) { return true; }
        public static int streamedBytes { get { return 0; } }

        public static string[] GetBuildTags() { return (string[])s_BuildTags.Clone(); }
        public static void SetBuildTags(string[] buildTags) { s_BuildTags = buildTags == null ? new string[0] : (string[])buildTags.Clone(); }

        // This player has no advertising identifier: the request is refused and the callback never called.
        public static bool RequestAdvertisingIdentifierAsync(AdvertisingIdentifierCallback delegateMethod) { return false; }

        // The stand-in opens no browser.
        public static void OpenURL(string url) { }

        public static StackTraceLogType GetStackTraceLogType(LogType logType)
        {
            return s_StackTraceLogTypes.TryGetValue(logType, out StackTraceLogType t) ? t : StackTraceLogType.ScriptOnly;
        }

        public static void SetStackTraceLogType(LogType logType, StackTraceLogType stackTraceType) { s_StackTraceLogTypes[logType] = stackTraceType; }

        // The desktop player grants what is asked at once.
        public static AsyncOperation RequestUserAuthorization(UserAuthorization mode)
        {
            s_Authorized |= mode;
            AsyncOperation op = new AsyncOperation();
            op.SetDone();
            return op;
        }

        public static bool HasUserAuthorization(UserAuthorization mode) { return (s_Authorized & mode) == mode; }

        internal static bool HasLogListeners { get { return logMessageReceived != null && !s_InLogCallback; } }

        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            s_InLogCallback = true;
            try { logMessageReceived?.Invoke(condition, stackTrace, type); }
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally { s_InLogCallback = false; }
        }
    }
}
