// Stand-in for Unity's AsyncOperation (UnityEngine): an operation that completes later; coroutines can wait on it. Subclasses complete it with SetDone.
using System;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        bool m_IsDone;
        float m_Progress;
        Action<AsyncOperation> m_Completed;

        public bool isDone { get { return m_IsDone; } }

        public float progress { get { return m_IsDone ? 1f : m_Progress; } }

        public bool allowSceneActivation { get; set; } = true;

        // Called when done; a handler added after completion is called at once, as in Unity.
        public event Action<AsyncOperation> completed
        {
            add { if (m_IsDone) value(this); else m_Completed += value; }
            remove { m_Completed -= value; }
        }

        protected internal void SetProgress(float value) { m_Progress = Mathf.Clamp01(value); }

        // Marks the operation done and raises completed (once).
        protected internal virtual void SetDone()
        {
            if (m_IsDone) return;
            m_IsDone = true;
            Action<AsyncOperation> handlers = m_Completed;
            m_Completed = null;
            handlers?.Invoke(this);
        }
    }
}
