// Stand-in for Unity's AnimationCurve (UnityEngine): its keys, kept sorted by time.
using System;

namespace UnityEngine
{
    public class AnimationCurve
    {
        Keyframe[] m_Keys;

        public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }

        public Keyframe[] keys
        {
            get { return (Keyframe[])m_Keys.Clone(); }
            set
            {
                m_Keys = value == null ? new Keyframe[0] : (Keyframe[])value.Clone();
                Array.Sort(m_Keys, (a, b) => a.time.CompareTo(b.time));
            }
        }

        public int length { get { return m_Keys.Length; } }

        // The curve's value at the time: between two keys the smooth step of a key made with flat tangents
        // (Keyframe(time, value)); the first or last key's value outside them; 0 with no key.
        public float Evaluate(float time)
        {
            if (m_Keys.Length == 0) return 0f;
            if (time <= m_Keys[0].time) return m_Keys[0].value;
            for (int i = 1; i < m_Keys.Length; i++)
            {
                Keyframe a = m_Keys[i - 1], b = m_Keys[i];
                if (time > b.time) continue;
                float s = (time - a.time) / (b.time - a.time);
                return a.value + (b.value - a.value) * s * s * (3f - 2f * s);
            }
            return m_Keys[m_Keys.Length - 1].value;
        }
    }
}
