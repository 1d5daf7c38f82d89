// Stand-in for Unity's GraphicRegistry (UnityEngine.UI): the enabled graphics of each canvas, which its
// GraphicRaycaster tests.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class GraphicRegistry
    {
        static GraphicRegistry s_Instance;
        static readonly List<Graphic> s_EmptyList = new List<Graphic>();
        readonly Dictionary<Canvas, List<Graphic>> m_Graphics = new Dictionary<Canvas, List<Graphic>>();

        protected GraphicRegistry() { }

        public static GraphicRegistry instance { get { return s_Instance ?? (s_Instance = new GraphicRegistry()); } }

        public static void RegisterGraphicForCanvas(Canvas c, Graphic graphic)
        {
            if (c == null || graphic == null) return;
            if (!instance.m_Graphics.TryGetValue(c, out List<Graphic> graphics)) instance.m_Graphics[c] = graphics = new List<Graphic>();
            if (!graphics.Contains(graphic)) graphics.Add(graphic);
        }

        public static void UnregisterGraphicForCanvas(Canvas c, Graphic graphic)
        {
            if ((object)c == null || !instance.m_Graphics.TryGetValue(c, out List<Graphic> graphics)) return;
            graphics.Remove(graphic);
            if (graphics.Count == 0) instance.m_Graphics.Remove(c);
        }

        // An empty list when the canvas has none.
        public static IList<Graphic> GetGraphicsForCanvas(Canvas canvas)
        {
            return canvas != null && instance.m_Graphics.TryGetValue(canvas, out List<Graphic> graphics) ? graphics : s_EmptyList;
        }

        // StandIn.Reset: no graphic is registered.
        internal static void Reset() { if (s_Instance != null) s_Instance.m_Graphics.Clear(); }
    }
}
