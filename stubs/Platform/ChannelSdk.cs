// Stand-in for the channels' native sign-in and billing SDKs (their Android libraries and iOS frameworks) behind the game's
// AkSDK, HjSDK, JhSDK, JunhaiIosSDK and WeltevelIosSDK. Init succeeds; no user is signed in, so a login fails; every
// payment answers unpaid; unless a test's own call sets otherwise (SignIn, PaymentsSucceed). Answers come on the next frame
// by UnitySendMessage to the game's receiver object, as "OnSDKMessage" with "<event>|<data>"; events: OnInitSuccess,
// OnLoginSuccess (data: {"uid":..,"token":..}), OnLoginFailed, OnLogout, OnPaySuccess and OnPayFailed (data: the game's
// order id), OnPlayerInfo (the signed-in user's data, or none).
using System.Collections.Generic;
using com.unity3d.player;

namespace Platform
{
    public static class ChannelSdk
    {
        static string s_Uid, s_Token;

        // What the game told the SDK (role and user reports, extended functions), one "<kind>|<values>" line each.
        public static readonly List<string> Submitted = new List<string>();

        // The channel's settings (channel, game and partner ids, ...), "" when not set; and the services it offers.
        public static readonly Dictionary<string, string> Settings = new Dictionary<string, string>();
        public static readonly HashSet<string> Features = new HashSet<string>();

        // Whether a payment goes through; false: the player leaves it unpaid.
        public static bool PaymentsSucceed;

        // A user signs in (on the SDK's own login screen) whenever the game asks for a login; null: nobody does.
        public static void SignIn(string uid, string token)
        {
            s_Uid = uid;
            s_Token = token;
        }

        public static string Setting(string key)
        {
            string value;
            return Settings.TryGetValue(key, out value) ? value : "";
        }

        public static bool Has(string feature) { return Features.Contains(feature); }

        public static void Init(string receiver) { Answer(receiver, "OnInitSuccess", ""); }

        public static void Login(string receiver)
        {
            if (s_Uid == null) Answer(receiver, "OnLoginFailed", "no user signed in");
            else Answer(receiver, "OnLoginSuccess", "{\"uid\":\"" + s_Uid + "\",\"token\":\"" + s_Token + "\"}");
        }

        public static void Logout(string receiver) { Answer(receiver, "OnLogout", ""); }

        public static void PlayerInfo(string receiver) { Answer(receiver, "OnPlayerInfo", s_Uid == null ? "" : "{\"uid\":\"" + s_Uid + "\"}"); }

        public static void Pay(string receiver, string orderId, params object[] details)
        {
            Submit("pay", orderId, string.Join("|", details));
            Answer(receiver, PaymentsSucceed ? "OnPaySuccess" : "OnPayFailed", orderId);
        }

        public static void Submit(string kind, params object[] values)
        {
            Submitted.Add(kind + "|" + string.Join("|", values));
        }

        // The game opens or closes one of the channel's own screens (user center, forum, floating button, ...); only one
        // that the channel offers (Features) opens or closes, noted in Submitted.
        public static void Open(string feature, params object[] values) { if (Has(feature)) Submit("open " + feature, values); }
        public static void Close(string feature) { if (Has(feature)) Submit("close " + feature); }

        static void Answer(string receiver, string name, string data)
        {
            UnityPlayer.UnitySendMessage(receiver, "OnSDKMessage", name + "|" + data);
        }

        // The native side back to its start: nobody signed in, payments unpaid, nothing submitted, no settings, a new activity.
        public static void Reset()
        {
            s_Uid = s_Token = null;
            PaymentsSucceed = false;
            Submitted.Clear();
            Settings.Clear();
            Features.Clear();
            UnityPlayer.currentActivity = new com.game.sdk.GameActivity();
        }
    }
}
