// Stand-in for Unity's ScalableBufferManager (UnityEngine): the scale of dynamically scalable render targets, kept as ResizeBuffers sets it.
namespace UnityEngine
{
    public static class ScalableBufferManager
    {
        public static float widthScaleFactor { get; private set; } = 1f;
        public static float heightScaleFactor { get; private set; } = 1f;

        // A scale is above 0 and at most 1; one outside is brought to the nearest such value.
        public static void ResizeBuffers(float widthScale, float heightScale)
        {
            widthScaleFactor = Mathf.Clamp(widthScale, float.Epsilon, 1f);
            heightScaleFactor = Mathf.Clamp(heightScale, float.Epsilon, 1f);
        }

        internal static void Reset() { widthScaleFactor = heightScaleFactor = 1f; }
    }
}
