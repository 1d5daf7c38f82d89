// Stand-in for Unity's Allocator (UnityEngine.Collections): the lifetimes a native container's memory can have.
namespace UnityEngine.Collections
{
    public enum Allocator
    {
        Invalid = 0,
        None = 1,
        Temp = 2,
        TempJob = 3,
        Persistent = 4,
    }
}
