// Stand-in for Unity's LineAlignment (UnityEngine): which way a line renderer's lines face.
namespace UnityEngine
{
    public enum LineAlignment
    {
        View = 0,
        Local = 1,
        TransformZ = 1,
    }
}
