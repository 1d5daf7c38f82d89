// Stand-in for Unity's MonoBehaviour (UnityEngine): a script component — coroutines, Invoke, and the messages the frame loop sends.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool m_Started;   // Start has been sent

        public bool useGUILayout { get; set; } = true;

        public static void print(object message) { Debug.Log(message); }

        public Coroutine StartCoroutine(IEnumerator routine) { return StandIn.StartCoroutine(this, routine, null); }

        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }

        // Runs the method of that name (returning IEnumerator, taking no or one argument) as a coroutine.
        public Coroutine StartCoroutine(string methodName, object value)
        {
            object routine = StandIn.Invoke(this, methodName, value);
            if (!(routine is IEnumerator e))
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            return StandIn.StartCoroutine(this, e, methodName);
        }

        public void StopCoroutine(Coroutine routine) { StandIn.StopCoroutines(this, c => c == routine); }
        public void StopAllCoroutines() { StandIn.StopCoroutines(this, c => true); }

        public void Invoke(string methodName, float time) { StandIn.AddInvoke(this, methodName, time, -1f); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { StandIn.AddInvoke(this, methodName, time, repeatRate); }
        public void CancelInvoke() { StandIn.CancelInvokes(this, null); }
        public void CancelInvoke(string methodName) { StandIn.CancelInvokes(this, methodName); }
        public bool IsInvoking() { return StandIn.IsInvoking(this, null); }
        public bool IsInvoking(string methodName) { return StandIn.IsInvoking(this, methodName); }
    }
}
