// Stand-in for Unity's AnimationClip (UnityEngine): curves by path, type and property; its length is where the last key lies.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class AnimationClip : Motion
    {
        readonly Dictionary<string, AnimationCurve> m_Curves = new Dictionary<string, AnimationCurve>();
        internal float m_Length;

        public float length { get { return m_Length; } }
        public float frameRate { get; set; } = 60f;
        public WrapMode wrapMode { get; set; }
        public new bool legacy { get { return m_Legacy; } set { m_Legacy = value; } }
        public bool empty { get { return m_Curves.Count == 0; } }
        public override float averageDuration { get { return m_Length; } }
        public override bool isLooping { get { return wrapMode == WrapMode.Loop || wrapMode == WrapMode.PingPong; } }

        // Sets (or, with a null curve, removes) the curve that animates the property; the length follows the keys.
        public void SetCurve(string relativePath, Type type, string propertyName, AnimationCurve curve)
        {
            string key = relativePath + "|" + type.FullName + "|" + propertyName;
            if (curve == null) m_Curves.Remove(key);
            else m_Curves[key] = curve;
            m_Length = 0f;
            foreach (AnimationCurve c in m_Curves.Values)
                if (c.length > 0) m_Length = Math.Max(m_Length, c.keys[c.length - 1].time);
        }
    }
}
