// Stand-in for Unity's AudioClip (UnityEngine): a sound asset; no sound is made. The type only, which SLua.StringHelper names.
namespace UnityEngine
{
    public class AudioClip : Object
    {
    }
}
