// Stand-in for Unity's Texture (UnityEngine): an image asset; nothing is drawn. The type only, which SLua.StringHelper names.
namespace UnityEngine
{
    public class Texture : Object
    {
    }
}
