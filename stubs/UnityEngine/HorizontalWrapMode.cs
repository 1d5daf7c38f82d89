// Stand-in for Unity's HorizontalWrapMode and VerticalWrapMode (UnityEngine): whether text wraps at its rect's width,
// and whether lines past its height are dropped.
namespace UnityEngine
{
    public enum HorizontalWrapMode
    {
        Wrap = 0,
        Overflow = 1,
    }

    public enum VerticalWrapMode
    {
        Truncate = 0,
        Overflow = 1,
    }
}
