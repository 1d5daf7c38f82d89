using Platform;

// The game's wrapper of the AK channel SDK (sign-in, payment, role reports). Calls go to the native SDK; its answers
// come by UnitySendMessage to the "AkSDK" object, and each goes on to Lua's function AkSDK.<event>(data) when the game
// has set one: OnInitSuccess, OnLoginSuccess, OnLoginFailed, OnLogout, OnPaySuccess, OnPayFailed.
public class AkSDK : SdkReceiver<AkSDK>
{

    public static void Init() { ChannelSdk.Init(Receiver()); }

    public static void Login() { ChannelSdk.Login(Receiver()); }

    public static void Logout() { ChannelSdk.Logout(Receiver()); }

    public static void Pay(string roleId, string roleName, string serverId, string serverName, string cpOrderId, string productId,
        string productName, string extendParam, int amount, float price, string submitShareBean)
    {
        ChannelSdk.Pay(Receiver(), cpOrderId, roleId, roleName, serverId, serverName, productId, productName, extendParam, amount, price, submitShareBean);
    }

    public static void CreateRole(string roleId, string roleName, int level, string serverId, string serverName, string extendParam)
    {
        ChannelSdk.Submit("createRole", roleId, roleName, level, serverId, serverName, extendParam);
    }

    public static void EnterGame(string roleId, string roleName, int level, string serverId, string serverName, string extendParam)
    {
        ChannelSdk.Submit("enterGame", roleId, roleName, level, serverId, serverName, extendParam);
    }

    public static void RoleUpLevel(string roleId, string roleName, int level, string viplevel, string serverId, string serverName, string extendParam)
    {
        ChannelSdk.Submit("roleUpLevel", roleId, roleName, level, viplevel, serverId, serverName, extendParam);
    }

    public static void RunExtendedFunction(string funcName, string paramData) { ChannelSdk.Submit(funcName, paramData); }

    public static string GetGameId() { return ChannelSdk.Setting("gameId"); }
    public static string GetGamePkg() { return ChannelSdk.Setting("gamePkg"); }
    public static string GetPartnerId() { return ChannelSdk.Setting("partnerId"); }
    public static string GetChannelId() { return ChannelSdk.Setting("channelId"); }
    public static string GetSubChannelId() { return ChannelSdk.Setting("subChannelId"); }
}
