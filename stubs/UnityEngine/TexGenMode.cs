// Stand-in for Unity's TexGenMode (UnityEngine): how texture coordinates are generated.
namespace UnityEngine
{
    public enum TexGenMode
    {
        None = 0,
        SphereMap = 1,
        Object = 2,
        EyeLinear = 3,
        CubeReflect = 4,
        CubeNormal = 5,
    }
}
