// Stand-in for Unity's OpaqueSortMode (UnityEngine.Rendering): how a camera sorts opaque objects.
namespace UnityEngine.Rendering
{
    public enum OpaqueSortMode
    {
        Default = 0,
        FrontToBack = 1,
        NoDistanceSort = 2,
    }
}
