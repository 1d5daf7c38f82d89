// Stand-in for Unity's Shader (UnityEngine): a shader asset. The type only, which SLua.StringHelper names.
namespace UnityEngine
{
    public class Shader : Object
    {
    }
}
