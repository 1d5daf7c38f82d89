// Stand-in for Unity's YieldInstruction, Coroutine, WaitForSeconds and WaitForEndOfFrame (UnityEngine): what a coroutine yields and what StartCoroutine returns.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction
    {
    }

    // A running coroutine; the frame loop resumes it when what it waits for has come.
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour m_Owner;
        internal readonly IEnumerator m_Routine;
        internal readonly string m_MethodName;
        internal object m_Waiting;        // what it yielded last
        internal int m_Frame;             // the frame in which it yielded
        internal float m_ResumeTime;      // for WaitForSeconds
        internal bool m_AtEndOfFrame;     // yielded WaitForEndOfFrame during this frame's end phase: wait for the next one
        internal bool m_Done;
        internal readonly List<Coroutine> m_Waiters = new List<Coroutine>();

        internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            m_Owner = owner;
            m_Routine = routine;
            m_MethodName = methodName;
        }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;

        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }
}
