// Stand-in for Unity's Sprite (UnityEngine): an image (or part of a texture) that UI and sprite renderers draw. The type only, which SLua.StringHelper names.
namespace UnityEngine
{
    public class Sprite : Object
    {
    }
}
