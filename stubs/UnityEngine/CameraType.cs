// Stand-in for Unity's CameraType (UnityEngine): what a camera renders for.
namespace UnityEngine
{
    public enum CameraType
    {
        Game = 1,
        SceneView = 2,
        Preview = 4,
        VR = 8,
        Reflection = 16,
    }
}
