// Stand-in for Unity's Graphic (UnityEngine.UI): the base of the UI's drawn elements — colour, material, raycast target,
// its canvas (in whose GraphicRegistry entry it is while enabled) and its CanvasRenderer. Changes mark it dirty; the canvas
// update rebuilds its vertices (a quad over its rect, then its mesh effects) and material and hands them to the
// CanvasRenderer. Nothing is drawn.
using System.Collections.Generic;
using DG.Tweening;
using DG.Tweening.Core;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(CanvasRenderer))]
    [RequireComponent(typeof(RectTransform))]
    public abstract class Graphic : UIBehaviour, ICanvasElement
    {
        protected static Texture2D s_WhiteTexture;
        protected static readonly VertexHelper s_VertexHelper = new VertexHelper();
        protected Material m_Material;
        Color m_Color = Color.white;
        Canvas m_Canvas;
        CanvasRenderer m_CanvasRenderer;
        bool m_VertsDirty, m_MaterialDirty;
        UnityAction m_OnDirtyLayoutCallback, m_OnDirtyVertsCallback, m_OnDirtyMaterialCallback;
        Tween m_ColorTween;

        protected Graphic() { }

        internal override void OnCopied()
        {
            m_Canvas = null;
            m_OnDirtyLayoutCallback = m_OnDirtyVertsCallback = m_OnDirtyMaterialCallback = null;
            m_ColorTween = null;
        }

        public static Material defaultGraphicMaterial { get { return Canvas.GetDefaultCanvasMaterial(); } }

        public virtual Color color
        {
            get { return m_Color; }
            set
            {
                if (m_Color.Equals(value)) return;
                m_Color = value;
                SetVerticesDirty();
            }
        }

        public virtual bool raycastTarget { get; set; } = true;

        public int depth { get { return canvasRenderer.absoluteDepth; } }

        public RectTransform rectTransform { get { return transform as RectTransform; } }

        // The nearest enabled canvas at or above it.
        public Canvas canvas
        {
            get
            {
                if (m_Canvas == null) CacheCanvas();
                return m_Canvas;
            }
        }

        void CacheCanvas()
        {
            m_Canvas = null;
            foreach (Component c in GetComponentsInParent(typeof(Canvas)))
                if (((Canvas)c).isActiveAndEnabled) { m_Canvas = (Canvas)c; break; }
        }

        public CanvasRenderer canvasRenderer
        {
            get
            {
                if (m_CanvasRenderer == null) m_CanvasRenderer = GetComponent<CanvasRenderer>();
                return m_CanvasRenderer;
            }
        }

        public virtual Material defaultMaterial { get { return defaultGraphicMaterial; } }

        public virtual Material material
        {
            get { return m_Material != null ? m_Material : defaultMaterial; }
            set
            {
                if (m_Material == value) return;
                m_Material = value;
                SetMaterialDirty();
            }
        }

        // The material after the IMaterialModifiers on its GameObject (masks, the graphic itself) have changed it.
        public virtual Material materialForRendering
        {
            get
            {
                Material m = material;
                foreach (Component c in GetComponents(typeof(IMaterialModifier))) m = ((IMaterialModifier)c).GetModifiedMaterial(m);
                return m;
            }
        }

        // A white texture unless the graphic has its own.
        public virtual Texture mainTexture
        {
            get { return s_WhiteTexture != null ? s_WhiteTexture : (s_WhiteTexture = new Texture2D(4, 4) { name = "UnityWhite" }); }
        }

        public virtual void SetAllDirty()
        {
            SetLayoutDirty();
            SetVerticesDirty();
            SetMaterialDirty();
        }

        public virtual void SetLayoutDirty()
        {
            if (!IsActive()) return;
            LayoutRebuilder.MarkLayoutForRebuild(rectTransform);
            if (m_OnDirtyLayoutCallback != null) m_OnDirtyLayoutCallback();
        }

        public virtual void SetVerticesDirty()
        {
            if (!IsActive()) return;
            m_VertsDirty = true;
            CanvasUpdateRegistry.RegisterCanvasElementForGraphicRebuild(this);
            if (m_OnDirtyVertsCallback != null) m_OnDirtyVertsCallback();
        }

        public virtual void SetMaterialDirty()
        {
            if (!IsActive()) return;
            m_MaterialDirty = true;
            CanvasUpdateRegistry.RegisterCanvasElementForGraphicRebuild(this);
            if (m_OnDirtyMaterialCallback != null) m_OnDirtyMaterialCallback();
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            CacheCanvas();
            GraphicRegistry.RegisterGraphicForCanvas(m_Canvas, this);
            SetAllDirty();
        }

        protected override void OnDisable()
        {
            GraphicRegistry.UnregisterGraphicForCanvas(m_Canvas, this);
            CanvasUpdateRegistry.UnRegisterCanvasElementForRebuild(this);
            if (canvasRenderer != null) canvasRenderer.Clear();
            LayoutRebuilder.MarkLayoutForRebuild(rectTransform);
            base.OnDisable();
        }

        // Moved under another parent: it leaves its old canvas's registry for the new one's.
        protected override void OnTransformParentChanged()
        {
            base.OnTransformParentChanged();
            GraphicRegistry.UnregisterGraphicForCanvas(m_Canvas, this);
            m_Canvas = null;
            if (!IsActive()) return;
            CacheCanvas();
            GraphicRegistry.RegisterGraphicForCanvas(m_Canvas, this);
            SetAllDirty();
        }

        public virtual void Rebuild(CanvasUpdate update)
        {
            if (update != CanvasUpdate.PreRender || canvasRenderer.cull) return;
            if (m_VertsDirty) { UpdateGeometry(); m_VertsDirty = false; }
            if (m_MaterialDirty) { UpdateMaterial(); m_MaterialDirty = false; }
        }

        public virtual void LayoutComplete() { }

        public virtual void GraphicUpdateComplete() { }

        protected virtual void UpdateMaterial()
        {
            if (IsActive()) canvasRenderer.SetMaterial(materialForRendering, mainTexture);
        }

        protected virtual void UpdateGeometry()
        {
            Rect r = rectTransform.rect;
            if (r.width >= 0f && r.height >= 0f) OnPopulateMesh(s_VertexHelper);
            else s_VertexHelper.Clear();
            foreach (Component c in GetComponents(typeof(IMeshModifier))) ((IMeshModifier)c).ModifyMesh(s_VertexHelper);
            List<UIVertex> stream = new List<UIVertex>();
            s_VertexHelper.GetUIVertexStream(stream);
            canvasRenderer.SetVertices(stream);
        }

        // A quad over the rect in the graphic's colour.
        protected virtual void OnPopulateMesh(VertexHelper vh)
        {
            Rect r = GetPixelAdjustedRect();
            Color32 c = color;
            vh.Clear();
            vh.AddVert(new Vector3(r.xMin, r.yMin), c, new Vector2(0f, 0f));
            vh.AddVert(new Vector3(r.xMin, r.yMax), c, new Vector2(0f, 1f));
            vh.AddVert(new Vector3(r.xMax, r.yMax), c, new Vector2(1f, 1f));
            vh.AddVert(new Vector3(r.xMax, r.yMin), c, new Vector2(1f, 0f));
            vh.AddTriangle(0, 1, 2);
            vh.AddTriangle(2, 3, 0);
        }

        // A graphic without an image of its own keeps its size.
        public virtual void SetNativeSize() { }

        // Whether the screen point hits the graphic, as the raycast filters on it and above it (up to a canvas that sorts
        // on its own) say; a CanvasGroup that ignores its parent groups stops the groups above it from having a say.
        public virtual bool Raycast(Vector2 sp, Camera eventCamera)
        {
            if (!isActiveAndEnabled) return false;
            bool ignoreParentGroups = false;
            for (Transform t = transform; t != null; )
            {
                bool stop = false;
                foreach (Component c in t.GetComponents(typeof(Component)))
                {
                    if (c is Canvas canvas && canvas.overrideSorting) stop = true;
                    if (!(c is ICanvasRaycastFilter filter)) continue;
                    if (c is CanvasGroup group)
                    {
                        if (ignoreParentGroups) continue;
                        ignoreParentGroups = group.ignoreParentGroups;
                    }
                    if (!filter.IsRaycastLocationValid(sp, eventCamera)) return false;
                }
                t = stop ? null : t.parent;
            }
            return true;
        }

        public Vector2 PixelAdjustPoint(Vector2 point)
        {
            Canvas c = canvas;
            if (c == null || c.renderMode == RenderMode.WorldSpace || c.scaleFactor == 0f || !c.pixelPerfect) return point;
            return RectTransformUtility.PixelAdjustPoint(point, transform, c);
        }

        public Rect GetPixelAdjustedRect()
        {
            Canvas c = canvas;
            if (c == null || c.renderMode == RenderMode.WorldSpace || c.scaleFactor == 0f || !c.pixelPerfect) return rectTransform.rect;
            return RectTransformUtility.PixelAdjustRect(rectTransform, c);
        }

        public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha)
        {
            CrossFadeColor(targetColor, duration, ignoreTimeScale, useAlpha, true);
        }

        // Fades the CanvasRenderer's colour (not the graphic's) to the target over the duration — its RGB, its alpha or
        // both; at once when the duration is 0 or the graphic is not in an active GameObject.
        public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha, bool useRGB)
        {
            if (!useRGB && !useAlpha) return;
            CanvasRenderer cr = canvasRenderer;
            Color start = cr.GetColor();
            if (m_ColorTween != null) m_ColorTween.Kill();
            m_ColorTween = null;
            if (start.Equals(targetColor)) return;
            DOSetter<Color> set = x => cr.SetColor(new Color(useRGB ? x.r : start.r, useRGB ? x.g : start.g, useRGB ? x.b : start.b, useAlpha ? x.a : start.a));
            if (duration <= 0f || !gameObject.activeInHierarchy) { set(targetColor); return; }
            // ignoreTimeScale is never read here. The DOTween tween runs on DOTween's default
            // update, which follows the time scale, while Unity's Graphic fades in unscaled time
            // when ignoreTimeScale is true.
            m_ColorTween = DOTween.To(() => start, set, targetColor, duration).SetTarget(cr);
        }

        public virtual void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
        {
            CrossFadeColor(new Color(1f, 1f, 1f, alpha), duration, ignoreTimeScale, true, false);
        }

        public void RegisterDirtyLayoutCallback(UnityAction action) { m_OnDirtyLayoutCallback += action; }
        public void UnregisterDirtyLayoutCallback(UnityAction action) { m_OnDirtyLayoutCallback -= action; }
        public void RegisterDirtyVerticesCallback(UnityAction action) { m_OnDirtyVertsCallback += action; }
        public void UnregisterDirtyVerticesCallback(UnityAction action) { m_OnDirtyVertsCallback -= action; }
        public void RegisterDirtyMaterialCallback(UnityAction action) { m_OnDirtyMaterialCallback += action; }
        public void UnregisterDirtyMaterialCallback(UnityAction action) { m_OnDirtyMaterialCallback -= action; }
    }
}
