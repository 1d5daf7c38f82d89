// Stand-in for Unity's CameraClearFlags (UnityEngine): what a camera clears before it draws.
namespace UnityEngine
{
    public enum CameraClearFlags
    {
        Skybox = 1,
        Color = 2,
        SolidColor = 2,
        Depth = 3,
        Nothing = 4,
    }
}
