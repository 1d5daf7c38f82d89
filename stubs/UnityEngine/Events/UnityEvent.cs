// Stand-in for Unity's UnityEvent (UnityEngine.Events): an event without arguments; Invoke calls the listeners added,
// in the order they were added.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public class UnityEvent
    {
        readonly List<UnityAction> m_Listeners = new List<UnityAction>();

        public void AddListener(UnityAction call) { if (call != null) m_Listeners.Add(call); }

        public void RemoveListener(UnityAction call) { m_Listeners.Remove(call); }

        public void RemoveAllListeners() { m_Listeners.Clear(); }

        public void Invoke()
        {
            foreach (UnityAction call in m_Listeners.ToArray()) call();
        }
    }
}
