// Stand-in for Unity's ComputeBuffer (UnityEngine): a GPU data buffer of count elements of stride bytes, as materials and shaders are given it.
namespace UnityEngine
{
    public sealed class ComputeBuffer
    {
        public ComputeBuffer(int count, int stride) { this.count = count; this.stride = stride; }

        public int count { get; private set; }
        public int stride { get; private set; }

        public void Release() { count = 0; }
    }
}
