using Platform;

// The game's wrapper of the Junhai channel SDK for iOS (sign-in, payment, user reports). Calls go to the native SDK;
// its answers come by UnitySendMessage to the "JunhaiIosSDK" object, and each goes on to Lua's function
// JunhaiIosSDK.<event>(data) when the game has set one: OnInitSuccess, OnLoginSuccess, OnLoginFailed, OnLogout,
// OnPaySuccess, OnPayFailed.
public class JunhaiIosSDK : SdkReceiver<JunhaiIosSDK>
{

    public static void Init() { ChannelSdk.Init(Receiver()); }

    public static void Login() { ChannelSdk.Login(Receiver()); }

    // The game server's answer to the login, handed back to the SDK.
    public static void OnLoginRsp(string result, string uid, string data) { ChannelSdk.Submit("loginRsp", result, uid, data); }

    public static void Logout() { ChannelSdk.Logout(Receiver()); }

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
}
