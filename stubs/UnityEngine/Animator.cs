// Stand-in for Unity's Animator (UnityEngine): keeps its parameters by name and type (a parameter is made by its first Set,
// since the stand-in loads no controller), its speed and its culling and update modes; it runs no state machine.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        readonly Dictionary<string, KeyValuePair<AnimatorControllerParameterType, double>> m_Parameters =
            new Dictionary<string, KeyValuePair<AnimatorControllerParameterType, double>>();

        public float speed { get; set; } = 1f;
        public AnimatorCullingMode cullingMode { get; set; }
        public AnimatorUpdateMode updateMode { get; set; }
        public int parameterCount { get { return m_Parameters.Count; } }

        public void SetFloat(string name, float value) { Set(name, AnimatorControllerParameterType.Float, value); }
        public float GetFloat(string name) { return (float)Get(name, AnimatorControllerParameterType.Float); }
        public void SetInteger(string name, int value) { Set(name, AnimatorControllerParameterType.Int, value); }
        public int GetInteger(string name) { return (int)Get(name, AnimatorControllerParameterType.Int); }
        public void SetBool(string name, bool value) { Set(name, AnimatorControllerParameterType.Bool, value ? 1 : 0); }
        public bool GetBool(string name) { return Get(name, AnimatorControllerParameterType.Bool) != 0; }
        public void SetTrigger(string name) { Set(name, AnimatorControllerParameterType.Trigger, 1); }
        public void ResetTrigger(string name) { Set(name, AnimatorControllerParameterType.Trigger, 0); }

        void Set(string name, AnimatorControllerParameterType type, double value)
        {
            KeyValuePair<AnimatorControllerParameterType, double> p;
            if (m_Parameters.TryGetValue(name, out p) && p.Key != type) { Missing(name); return; }
            m_Parameters[name] = new KeyValuePair<AnimatorControllerParameterType, double>(type, value);
        }

        // The parameter's value; GetBool reads a trigger too. A name of no parameter of that type warns as Unity does and reads 0.
        double Get(string name, AnimatorControllerParameterType type)
        {
            KeyValuePair<AnimatorControllerParameterType, double> p;
            if (name != null && m_Parameters.TryGetValue(name, out p)
                && (p.Key == type || (type == AnimatorControllerParameterType.Bool && p.Key == AnimatorControllerParameterType.Trigger))) return p.Value;
            Missing(name);
            return 0;
        }

        static void Missing(string name) { Debug.LogWarning("Parameter '" + name + "' does not exist."); }
    }
}
