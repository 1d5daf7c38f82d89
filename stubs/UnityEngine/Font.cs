// Stand-in for Unity's Font (UnityEngine): a font asset. The type only, which SLua.StringHelper names.
namespace UnityEngine
{
    public class Font : Object
    {
    }
}
