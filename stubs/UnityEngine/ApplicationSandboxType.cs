// Stand-in for Unity's ApplicationSandboxType (UnityEngine): whether the application runs in a sandbox.
namespace UnityEngine
{
    public enum ApplicationSandboxType
    {
        Unknown = 0,
        NotSandboxed = 1,
        Sandboxed = 2,
        SandboxBroken = 3,
    }
}
