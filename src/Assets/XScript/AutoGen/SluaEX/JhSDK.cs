using Platform;

// The game's wrapper of the Junhai channel SDK for Android (sign-in, payment, user reports). Calls go to the native
// SDK; its answers come by UnitySendMessage to the "JhSDK" object, and each goes on to Lua's function
// JhSDK.<event>(data) when the game has set one: OnInitSuccess, OnLoginSuccess, OnLoginFailed, OnLogout, OnPaySuccess,
// OnPayFailed, OnPlayerInfo.
public class JhSDK : SdkReceiver<JhSDK>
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

    // "true" when the channel has a user center to show.
    public static string IsShowUserCenter() { return ChannelSdk.Has("userCenter") ? "true" : "false"; }
    public static void EnterUserCenter() { ChannelSdk.Open("userCenter"); }

    public static void SendUserInfo(string type, string roleId, string roleName, int roleLevel, string serverId, string serverName,
        string vipLevel, string balance, int createTime, int levelUpTime, string partyName)
    {
        ChannelSdk.Submit("userInfo", type, roleId, roleName, roleLevel, serverId, serverName, vipLevel, balance, createTime, levelUpTime, partyName);
    }

    public static void SendUserBuyInfo(int amount, int count, int balance, int roleLevel, int vipLevel, string productId, string orderId)
    {
        ChannelSdk.Submit("userBuyInfo", amount, count, balance, roleLevel, vipLevel, productId, orderId);
    }

    // Asks for the signed-in user's data, which comes as OnPlayerInfo.
    public static void GetPlayerInfo() { ChannelSdk.PlayerInfo(Receiver()); }
}
