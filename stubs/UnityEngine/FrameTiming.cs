// Stand-in for Unity's FrameTiming (UnityEngine): the timings of one frame, as FrameTimingManager captured them.
namespace UnityEngine
{
    public struct FrameTiming
    {
        public ulong cpuTimePresentCalled;
        public double cpuFrameTime;
        public ulong cpuTimeFrameComplete;
        public double gpuFrameTime;
        public float heightScale;
        public float widthScale;
        public uint syncInterval;
    }
}
