// Stand-in for Unity's ApplicationInstallMode (UnityEngine): how the application was installed.
namespace UnityEngine
{
    public enum ApplicationInstallMode
    {
        Unknown = 0,
        Store = 1,
        DeveloperBuild = 2,
        Adhoc = 3,
        Enterprise = 4,
        Editor = 5,
    }
}
