// Stand-in for the game's Android activity com.game.sdk.GameActivity (Java, the player's current activity): device facts
// of this machine, the app's life, and the state of its plugin services (notifications, voice, speech) while it lives.
// Its answers go to the game's "SDK" object by UnitySendMessage.
using System.Collections.Generic;
using com.unity3d.player;
using UnityEngine;

namespace com.game.sdk
{
    public class GameActivity
    {
        public const int VersionCode = 1;

        internal readonly List<string> notifications = new List<string>();
        internal bool notificationsActive;
        internal string notificationSound = "";
        internal string quietFrom = "", quietTo = "";
        internal bool speechReady, listening, playing;

        public string getPackageName() { return Application.identifier; }
        public string getAppName() { return Application.productName; }
        public string getAppVersionName() { return Application.version; }
        public int getAppVersionCode() { return VersionCode; }
        public int getAppVersion() { return VersionCode; }
        public string getAppId() { return Platform.ChannelSdk.Setting("appId"); }
        public string getDeviceId() { return SystemInfo.deviceUniqueIdentifier; }

        // This machine has no phone radio.
        public string getBasebandVer() { return ""; }

        // Answers the screen's orientation as Android numbers it: 1 portrait, 2 landscape.
        public void getOrientation()
        {
            UnityPlayer.UnitySendMessage("SDK", "OnSdkCallback", Screen.width >= Screen.height ? "orientation|2" : "orientation|1");
        }

        // Shows the channel's exit dialog; here the player confirms at once.
        public void exitGame() { UnityPlayer.UnitySendMessage("SDK", "OnSdkCallback", "exit|"); }

        // Ends the app; a restart ends it too (starting it again is the system's work, not stood in).
        public void exitApplication() { Application.Quit(); }
        public void restartApplication() { Application.Quit(); }
        public void restartApplicationNew() { Application.Quit(); }
    }
}
