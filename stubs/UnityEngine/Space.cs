// Stand-in for Unity's Space (UnityEngine): whether Transform moves and turns are in world or local axes.
namespace UnityEngine
{
    public enum Space
    {
        World = 0,
        Self = 1,
    }
}
