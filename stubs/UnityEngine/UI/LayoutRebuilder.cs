// Stand-in for Unity's LayoutRebuilder (UnityEngine.UI): rebuilds the layout under a layout root — sizes worked out
// bottom up (children before parents), then RectTransforms set top down (parents before children; self controllers
// before groups), horizontally first, then vertically. Marking a RectTransform finds its root (the topmost parent with
// an enabled layout group) and queues it for the canvas update.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class LayoutRebuilder : ICanvasElement
    {
        RectTransform m_ToRebuild;
        int m_CachedHashFromTransform;

        LayoutRebuilder(RectTransform controller)
        {
            m_ToRebuild = controller;
            m_CachedHashFromTransform = controller.GetHashCode();
        }

        public Transform transform { get { return m_ToRebuild; } }

        public bool IsDestroyed() { return m_ToRebuild == null; }

        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot)
        {
            new LayoutRebuilder(layoutRoot).Rebuild(CanvasUpdate.Layout);
        }

        public void Rebuild(CanvasUpdate executing)
        {
            if (executing != CanvasUpdate.Layout) return;
            PerformLayoutCalculation(m_ToRebuild, e => ((ILayoutElement)e).CalculateLayoutInputHorizontal());
            PerformLayoutControl(m_ToRebuild, e => ((ILayoutController)e).SetLayoutHorizontal());
            PerformLayoutCalculation(m_ToRebuild, e => ((ILayoutElement)e).CalculateLayoutInputVertical());
            PerformLayoutControl(m_ToRebuild, e => ((ILayoutController)e).SetLayoutVertical());
        }

        // The enabled components of that kind on the RectTransform.
        static List<Component> Enabled(RectTransform rect, Type type)
        {
            List<Component> list = new List<Component>(rect.GetComponents(type));
            list.RemoveAll(c => c is Behaviour b && !b.isActiveAndEnabled);
            return list;
        }

        static void PerformLayoutControl(RectTransform rect, Action<Component> action)
        {
            if (rect == null) return;
            List<Component> controllers = Enabled(rect, typeof(ILayoutController));
            if (controllers.Count == 0) return;
            foreach (Component c in controllers) if (c is ILayoutSelfController) action(c);
            foreach (Component c in controllers) if (!(c is ILayoutSelfController)) action(c);
            for (int i = 0; i < rect.childCount; i++) PerformLayoutControl(rect.GetChild(i) as RectTransform, action);
        }

        // A RectTransform without layout elements or a group ends the walk: deeper ones are layout roots of their own.
        static void PerformLayoutCalculation(RectTransform rect, Action<Component> action)
        {
            if (rect == null) return;
            List<Component> elements = Enabled(rect, typeof(ILayoutElement));
            if (elements.Count == 0 && rect.GetComponent(typeof(ILayoutGroup)) == null) return;
            for (int i = 0; i < rect.childCount; i++) PerformLayoutCalculation(rect.GetChild(i) as RectTransform, action);
            foreach (Component c in elements) action(c);
        }

        public static void MarkLayoutForRebuild(RectTransform rect)
        {
            if (rect == null) return;
            RectTransform layoutRoot = rect;
            for (RectTransform parent = rect.parent as RectTransform; parent != null; parent = parent.parent as RectTransform)
            {
                // Here a layout group that is not a Behaviour counts as enabled. Unity counts only
                // Behaviours that are active and enabled.
                if (Enabled(parent, typeof(ILayoutGroup)).Count == 0) break;
                layoutRoot = parent;
            }
            if (layoutRoot == rect && Enabled(rect, typeof(ILayoutController)).Count == 0) return;
            CanvasUpdateRegistry.TryRegisterCanvasElementForLayoutRebuild(new LayoutRebuilder(layoutRoot));
        }

        public void LayoutComplete() { }

        public void GraphicUpdateComplete() { }

        // Rebuilders of the same RectTransform are the same rebuild.
        public override int GetHashCode() { return m_CachedHashFromTransform; }

        public override bool Equals(object obj) { return obj is LayoutRebuilder other && other.m_CachedHashFromTransform == m_CachedHashFromTransform; }

        public override string ToString() { return "(Layout Rebuilder for) " + m_ToRebuild; }
    }
}
