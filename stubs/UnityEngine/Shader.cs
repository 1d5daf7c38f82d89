// Stand-in for Unity's Shader (UnityEngine): a shader asset, known by its name; the stand-in runs no shaders.
namespace UnityEngine
{
    public sealed class Shader : Object
    {
        internal Shader() { }
    }
}
