// Stand-in for Unity's AmbientMode (UnityEngine.Rendering): where ambient light comes from.
namespace UnityEngine.Rendering
{
    public enum AmbientMode
    {
        Skybox = 0,
        Trilight = 1,
        Flat = 3,
        Custom = 4,
    }
}
