using SLua;
using UnityEngine;

// What the game's channel SDK wrappers (AkSDK, JhSDK, HjSDK, JunhaiIosSDK, WeltevelIosSDK) share: the object, named after
// the wrapper, that the native SDK's answers come to by UnitySendMessage, each going on to Lua's function
// <wrapper>.<event>(data) when the game has set one; and whether OnInitSuccess has come.
public abstract class SdkReceiver<T> : MonoBehaviour where T : SdkReceiver<T>
{
    static T receiver;
    bool initSuccess;   // the receiver got OnInitSuccess

    protected static string Receiver()
    {
        if (receiver == null)
        {
            receiver = new GameObject(typeof(T).Name).AddComponent<T>();
            DontDestroyOnLoad(receiver.gameObject);
        }
        return receiver.name;
    }

    // An answer of the native SDK: "<event>|<data>".
    void OnSDKMessage(string message)
    {
        string[] parts = message.Split(new[] { '|' }, 2);
        if (parts[0] == "OnInitSuccess") initSuccess = true;
        LuaDelegate f = LuaState.main == null ? null : LuaState.main.getFunction(typeof(T).Name + "." + parts[0]);
        if (f != null) using (f) f.call(parts.Length > 1 ? parts[1] : "");
    }

    public static bool IsInitSuccess() { return receiver != null && receiver.initSuccess; }
}
