using UnityEngine;

// What network the device is on, from Application.internetReachability.
public class NetHelper
{
    public static bool HasNetWork()
    {
        return Application.internetReachability != NetworkReachability.NotReachable;
    }

    // On the mobile carrier's data network.
    public static bool IsCarrierNetWork()
    {
        return Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork;
    }

    // On WiFi or cable.
    public static bool IsWiFiNetWork()
    {
        return Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork;
    }
}
