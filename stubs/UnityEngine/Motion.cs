// Stand-in for Unity's Motion (UnityEngine): base of animation clips; the stand-in's clips move no root, so their speeds are zero.
namespace UnityEngine
{
    public class Motion : Object
    {
        internal bool m_Legacy;

        public virtual float averageDuration { get { return 0f; } }
        public float averageAngularSpeed { get { return 0f; } }
        public Vector3 averageSpeed { get { return Vector3.zero; } }
        public float apparentSpeed { get { return 0f; } }
        public virtual bool isLooping { get { return false; } }
        public bool legacy { get { return m_Legacy; } }
        public bool isHumanMotion { get { return false; } }
    }
}
