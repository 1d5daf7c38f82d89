// Stand-in for Unity's SpriteMeshType (UnityEngine): the mesh a sprite is drawn with.
namespace UnityEngine
{
    public enum SpriteMeshType
    {
        FullRect = 0,
        Tight = 1,
    }
}
