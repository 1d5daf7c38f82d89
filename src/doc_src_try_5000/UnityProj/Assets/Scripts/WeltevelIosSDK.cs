using Platform;

// The game's wrapper of the Weltevel channel SDK for iOS (sign-in, payment, its own screens, user reports). Calls go to
// the native SDK; its answers come by UnitySendMessage to the "WeltevelIosSDK" object, and each goes on to Lua's
// function WeltevelIosSDK.<event>(data) when the game has set one: OnInitSuccess, OnLoginSuccess, OnLoginFailed,
// OnLogout, OnPaySuccess, OnPayFailed.
public class WeltevelIosSDK : SdkReceiver<WeltevelIosSDK>
{

    public static void Init() { ChannelSdk.Init(Receiver()); }

    public static void Login() { ChannelSdk.Login(Receiver()); }

    public static string GetChannel() { return ChannelSdk.Setting("channel"); }

    public static void Pay(string productId, string cpOrderId, string extendParam)
    {
        ChannelSdk.Pay(Receiver(), cpOrderId, productId, extendParam);
    }

    public static void EnterUserCenter(string roleId, string serverId) { ChannelSdk.Open("userCenter", roleId, serverId); }
    public static void ShowBBS(string roleId, string serverId) { ChannelSdk.Open("bbs", roleId, serverId); }
    public static void ShowCustomerService(string roleId, string roleName, string serverId) { ChannelSdk.Open("customerService", roleId, roleName, serverId); }

    public static void SendUserInfo(string type, string roleId, string roleName, int roleLevel, string serverId, string serverName,
        string vipLevel, string balance, string partyName)
    {
        ChannelSdk.Submit("userInfo", type, roleId, roleName, roleLevel, serverId, serverName, vipLevel, balance, partyName);
    }
}
