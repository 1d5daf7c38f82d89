using Platform;

// The game's wrapper of the Hj channel SDK (sign-in, payment, the channel's own screens, user reports). Calls go to the
// native SDK; its answers come by UnitySendMessage to the "HjSDK" object, and each goes on to Lua's function
// HjSDK.<event>(data) when the game has set one: OnInitSuccess, OnLoginSuccess, OnLoginFailed, OnLogout, OnPaySuccess,
// OnPayFailed.
public class HjSDK : SdkReceiver<HjSDK>
{
    static string weltevelConfig = "";

    public static void Init() { ChannelSdk.Init(Receiver()); }

    public static void Login() { ChannelSdk.Login(Receiver()); }

    public static void Logout() { ChannelSdk.Logout(Receiver()); }

    public static void SwitchAccount()
    {
        ChannelSdk.Logout(Receiver());
        ChannelSdk.Login(Receiver());
    }

    public static string GetChannel() { return ChannelSdk.Setting("channel"); }

    public static void Pay(string roleId, string roleName, string serverId, string serverName, string cpOrderId, string productId,
        string productName, string extendParam, int amount, float price, string submitShareBean)
    {
        ChannelSdk.Pay(Receiver(), cpOrderId, roleId, roleName, serverId, serverName, productId, productName, extendParam, amount, price, submitShareBean);
    }

    public static void SendUserInfo(string type, string roleId, string roleName, int roleLevel, string serverId, string serverName,
        string vipLevel, string balance, string partyName)
    {
        ChannelSdk.Submit("userInfo", type, roleId, roleName, roleLevel, serverId, serverName, vipLevel, balance, partyName);
    }

    // Loads the channel's configuration (JSON), which GetWELTEVELConfigJson then returns.
    public static void InitWELTEVELConfig() { weltevelConfig = ChannelSdk.Setting("weltevelConfig"); }
    public static string GetWELTEVELConfigJson() { return weltevelConfig; }

    public static bool HasAntiAddictionQuery() { return ChannelSdk.Has("antiAddiction"); }
    public static void AntiAddictionQuery() { ChannelSdk.Open("antiAddiction"); }
    public static bool IsShowUserCenter() { return ChannelSdk.Has("userCenter"); }
    public static void EnterUserCenter() { ChannelSdk.Open("userCenter"); }
    public static bool CanOpenBBS() { return ChannelSdk.Has("bbs"); }
    public static void ShowBBS() { ChannelSdk.Open("bbs"); }
    public static void Other() { ChannelSdk.Open("other"); }
    public static bool IsCanControlFlowView() { return ChannelSdk.Has("flowView"); }
    public static void CreateFlowView() { ChannelSdk.Open("flowView"); }
    public static void RemoveFlowView() { ChannelSdk.Close("flowView"); }
    public static bool HasYSDKVPlayer() { return ChannelSdk.Has("ysdkVPlayer"); }
    public static void ShowYSDKVPlayer() { ChannelSdk.Open("ysdkVPlayer"); }
    public static bool HasWeltevelCostomService() { return ChannelSdk.Has("customerService"); }
    public static void WeltevelCostomService() { ChannelSdk.Open("customerService"); }
}
