// Stand-in for Unity's ClipperRegistry (UnityEngine.UI): the clippers (RectMask2Ds) that clip and cull their graphics
// before the canvases draw.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class ClipperRegistry
    {
        static ClipperRegistry s_Instance;
        readonly List<IClipper> m_Clippers = new List<IClipper>();

        protected ClipperRegistry() { }

        public static ClipperRegistry instance { get { return s_Instance ?? (s_Instance = new ClipperRegistry()); } }

        public void Cull()
        {
            foreach (IClipper clipper in m_Clippers.ToArray()) clipper.PerformClipping();
        }

        public static void Register(IClipper c)
        {
            if (c != null && !instance.m_Clippers.Contains(c)) instance.m_Clippers.Add(c);
        }

        public static void Unregister(IClipper c) { instance.m_Clippers.Remove(c); }

        // StandIn.Reset: no clipper is known.
        internal static void Reset() { if (s_Instance != null) s_Instance.m_Clippers.Clear(); }
    }
}
