// Stand-in for Unity's GraphicRaycaster (UnityEngine.UI): finds the raycast-target graphics of its canvas under a
// pointer, front first (by depth). Blocking by 2D/3D objects finds nothing to block, the stand-in having no physics hits.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(Canvas))]
    public class GraphicRaycaster : BaseRaycaster
    {
        public enum BlockingObjects { None = 0, TwoD = 1, ThreeD = 2, All = 3 }

        protected GraphicRaycaster() { }

        public bool ignoreReversedGraphics { get; set; } = true;
        public BlockingObjects blockingObjects { get; set; } = BlockingObjects.None;

        Canvas canvas { get { return GetComponent<Canvas>(); } }

        // An overlay canvas sorts by its sorting order and draw order; others by their camera.
        public override int sortOrderPriority
        {
            get { return canvas.renderMode == RenderMode.ScreenSpaceOverlay ? canvas.sortingOrder : base.sortOrderPriority; }
        }

        public override int renderOrderPriority
        {
            get { return canvas.renderMode == RenderMode.ScreenSpaceOverlay ? canvas.rootCanvas.renderOrder : base.renderOrderPriority; }
        }

        // None for an overlay canvas (or a camera canvas without a camera); else the canvas's camera, or the main camera.
        public override Camera eventCamera
        {
            get
            {
                Canvas c = canvas;
                if (c.renderMode == RenderMode.ScreenSpaceOverlay || (c.renderMode == RenderMode.ScreenSpaceCamera && c.worldCamera == null)) return null;
                return c.worldCamera != null ? c.worldCamera : Camera.main;
            }
        }

        public override void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList)
        {
            Canvas c = canvas;
            if (c == null) return;
            Camera cam = eventCamera;
            Vector2 pos = eventData.position;
            List<Graphic> hits = new List<Graphic>();
            foreach (Graphic g in GraphicRegistry.GetGraphicsForCanvas(c))
            {
                if (g.depth == -1 || !g.raycastTarget || g.canvasRenderer.cull) continue;
                if (!RectTransformUtility.RectangleContainsScreenPoint(g.rectTransform, pos, cam)) continue;
                if (g.Raycast(pos, cam)) hits.Add(g);
            }
            hits.Sort((a, b) => b.depth.CompareTo(a.depth));
            Vector3 look = cam != null ? cam.transform.rotation * Vector3.forward : Vector3.forward;
            foreach (Graphic g in hits)
            {
                Transform t = g.transform;
                if (ignoreReversedGraphics && Vector3.Dot(look, t.rotation * Vector3.forward) <= 0f) continue;
                float distance = 0f;
                if (cam != null && c.renderMode != RenderMode.ScreenSpaceOverlay)
                {
                    Ray ray = cam.ScreenPointToRay(pos);
                    distance = Vector3.Dot(t.forward, t.position - cam.transform.position) / Vector3.Dot(t.forward, ray.direction);
                    if (distance < 0f) continue;
                }
                resultAppendList.Add(new RaycastResult
                {
                    gameObject = g.gameObject, module = this, distance = distance, screenPosition = pos, index = resultAppendList.Count,
                    depth = g.depth, sortingLayer = c.sortingLayerID, sortingOrder = c.sortingOrder,
                });
            }
        }
    }
}
