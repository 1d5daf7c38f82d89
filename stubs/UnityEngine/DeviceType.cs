// Stand-in for Unity's DeviceType (UnityEngine): the kind of device the player runs on.
namespace UnityEngine
{
    public enum DeviceType
    {
        Unknown = 0,
        Handheld = 1,
        Console = 2,
        Desktop = 3,
    }
}
