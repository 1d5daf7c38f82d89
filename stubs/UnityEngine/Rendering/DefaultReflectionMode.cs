// Stand-in for Unity's DefaultReflectionMode (UnityEngine.Rendering): where the default reflection comes from.
namespace UnityEngine.Rendering
{
    public enum DefaultReflectionMode
    {
        Skybox = 0,
        Custom = 1,
    }
}
