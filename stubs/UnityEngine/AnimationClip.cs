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

        // Poses the object as the clip has it at the time: its curves of a Transform's local position, scale and
        // Euler angles (x, y, z) and of a GameObject's m_IsActive, each on the child at its path.
        public void SampleAnimation(GameObject go, float time)
        {
            foreach (KeyValuePair<string, AnimationCurve> pair in m_Curves)
            {
                string[] key = pair.Key.Split('|');
                Transform t = key[0] == "" ? go.transform : go.transform.Find(key[0]);
                if (t == null) continue;
                float value = pair.Value.Evaluate(time);
                string property = key[2].StartsWith("m_") ? char.ToLower(key[2][2]) + key[2].Substring(3) : key[2];
                if (key[1] == typeof(GameObject).FullName && property == "isActive") { t.gameObject.SetActive(value > 0.5f); continue; }
                if (key[1] != typeof(Transform).FullName || property.Length < 3 || property[property.Length - 2] != '.') continue;
                int axis = property[property.Length - 1] - 'x';
                if (axis < 0 || axis > 2) continue;
                switch (property.Substring(0, property.Length - 2))
                {
                    case "localPosition": t.localPosition = WithAxis(t.localPosition, axis, value); break;
                    case "localScale": t.localScale = WithAxis(t.localScale, axis, value); break;
                    case "localEulerAngles": case "localEulerAnglesRaw": t.localEulerAngles = WithAxis(t.localEulerAngles, axis, value); break;
                }
            }
        }

        static Vector3 WithAxis(Vector3 v, int axis, float value)
        {
            if (axis == 0) v.x = value; else if (axis == 1) v.y = value; else v.z = value;
            return v;
        }
    }
}
