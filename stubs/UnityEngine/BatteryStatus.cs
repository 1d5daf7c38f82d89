// Stand-in for Unity's BatteryStatus (UnityEngine): the state of the device's battery.
namespace UnityEngine
{
    public enum BatteryStatus
    {
        Unknown = 0,
        Charging = 1,
        Discharging = 2,
        NotCharging = 3,
        Full = 4,
    }
}
