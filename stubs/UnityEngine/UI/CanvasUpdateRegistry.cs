// Stand-in for Unity's CanvasUpdateRegistry (UnityEngine.UI): the elements waiting for a layout or graphic rebuild,
// rebuilt when the canvases are about to draw — the layout stages (parents before children), then clipping, then the
// graphic stages.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class CanvasUpdateRegistry
    {
        static CanvasUpdateRegistry s_Instance;
        bool m_PerformingLayoutUpdate, m_PerformingGraphicUpdate;
        readonly List<ICanvasElement> m_LayoutRebuildQueue = new List<ICanvasElement>();
        readonly List<ICanvasElement> m_GraphicRebuildQueue = new List<ICanvasElement>();

        protected CanvasUpdateRegistry() { Canvas.willRenderCanvases += PerformUpdate; }

        public static CanvasUpdateRegistry instance { get { return s_Instance ?? (s_Instance = new CanvasUpdateRegistry()); } }

        public static void RegisterCanvasElementForLayoutRebuild(ICanvasElement element) { TryRegisterCanvasElementForLayoutRebuild(element); }

        public static bool TryRegisterCanvasElementForLayoutRebuild(ICanvasElement element)
        {
            if (element == null || instance.m_LayoutRebuildQueue.Contains(element)) return false;
            instance.m_LayoutRebuildQueue.Add(element);
            return true;
        }

        public static void RegisterCanvasElementForGraphicRebuild(ICanvasElement element) { TryRegisterCanvasElementForGraphicRebuild(element); }

        public static bool TryRegisterCanvasElementForGraphicRebuild(ICanvasElement element)
        {
            if (element == null) return false;
            if (instance.m_PerformingGraphicUpdate)
            {
                Debug.LogError(string.Format("Trying to add {0} for graphic rebuild while we are already inside a graphic rebuild loop. This is not supported.", element));
                return false;
            }
            if (instance.m_GraphicRebuildQueue.Contains(element)) return false;
            instance.m_GraphicRebuildQueue.Add(element);
            return true;
        }

        // Drops the element from both queues, telling it its rebuilds are complete.
        public static void UnRegisterCanvasElementForRebuild(ICanvasElement element)
        {
            if (element == null) return;
            if (instance.m_PerformingLayoutUpdate || instance.m_PerformingGraphicUpdate)
            {
                Debug.LogError(string.Format("Trying to remove {0} from rebuild list while we are already inside a rebuild loop. This is not supported.", element));
                return;
            }
            element.LayoutComplete();
            element.GraphicUpdateComplete();
            instance.m_LayoutRebuildQueue.Remove(element);
            instance.m_GraphicRebuildQueue.Remove(element);
        }

        public static bool IsRebuildingLayout() { return instance.m_PerformingLayoutUpdate; }

        public static bool IsRebuildingGraphics() { return instance.m_PerformingGraphicUpdate; }

        static int ParentCount(ICanvasElement element)
        {
            int count = 0;
            for (Transform t = element.transform; t != null; t = t.parent) count++;
            return count;
        }

        void PerformUpdate()
        {
            m_PerformingLayoutUpdate = true;
            m_LayoutRebuildQueue.RemoveAll(e => e.IsDestroyed());
            m_LayoutRebuildQueue.Sort((a, b) => ParentCount(a).CompareTo(ParentCount(b)));
            Run(m_LayoutRebuildQueue, CanvasUpdate.Prelayout, CanvasUpdate.PostLayout);
            foreach (ICanvasElement e in m_LayoutRebuildQueue) e.LayoutComplete();
            m_LayoutRebuildQueue.Clear();
            m_PerformingLayoutUpdate = false;

            ClipperRegistry.instance.Cull();

            m_PerformingGraphicUpdate = true;
            m_GraphicRebuildQueue.RemoveAll(e => e.IsDestroyed());
            Run(m_GraphicRebuildQueue, CanvasUpdate.PreRender, CanvasUpdate.LatePreRender);
            foreach (ICanvasElement e in m_GraphicRebuildQueue) e.GraphicUpdateComplete();
            m_GraphicRebuildQueue.Clear();
            m_PerformingGraphicUpdate = false;
        }

        // Each stage over the queue; an element that throws is logged and the others go on.
        static void Run(List<ICanvasElement> queue, CanvasUpdate first, CanvasUpdate last)
        {
            for (CanvasUpdate stage = first; stage <= last; stage++)
                for (int i = 0; i < queue.Count; i++)
                {
                    try { queue[i].Rebuild(stage); }
                    catch (Exception e) { Debug.LogException(e, queue[i].transform); }
                }
        }

        // StandIn.Reset: nothing waits.
        internal static void Reset()
        {
            // Unity's CanvasUpdateRegistry has no such member. This one drops every queued element
            // without calling LayoutComplete or GraphicUpdateComplete. It clears both flags
            // whatever their state, and keeps the instance along with its willRenderCanvases
            // subscription.
            if (s_Instance == null) return;
            s_Instance.m_LayoutRebuildQueue.Clear();
            s_Instance.m_GraphicRebuildQueue.Clear();
            s_Instance.m_PerformingLayoutUpdate = s_Instance.m_PerformingGraphicUpdate = false;
        }
    }
}
