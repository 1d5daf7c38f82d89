// Stand-in for Unity's RenderBuffer (UnityEngine): a colour or depth buffer of a render texture, as Camera.SetTargetBuffers takes it.
namespace UnityEngine
{
    public struct RenderBuffer
    {
    }
}
