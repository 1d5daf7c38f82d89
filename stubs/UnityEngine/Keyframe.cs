// Stand-in for Unity's Keyframe (UnityEngine): one key of an AnimationCurve, a value at a time.
namespace UnityEngine
{
    public struct Keyframe
    {
        public float time;
        public float value;

        public Keyframe(float time, float value) { this.time = time; this.value = value; }
    }
}
