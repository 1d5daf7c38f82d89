// Stand-in for Unity's Canvas (UnityEngine): the root of a UI; its camera (none: the overlay, in screen pixels) and pixel snapping.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    [RequireComponent(typeof(RectTransform))]
    public sealed class Canvas : Behaviour
    {
        public Camera worldCamera { get; set; }
        public bool pixelPerfect { get; set; }

        static readonly List<Canvas> s_Enabled = new List<Canvas>();
        static Material s_DefaultMaterial, s_ETC1Material;
        RenderMode m_RenderMode;
        float m_ScaleFactor = 1f;

        public delegate void WillRenderCanvases();
        public static event WillRenderCanvases willRenderCanvases;

        public RenderMode renderMode { get { return m_RenderMode; } set { m_RenderMode = value; DriveRect(); } }
        public bool overridePixelPerfect { get; set; }
        public float referencePixelsPerUnit { get; set; } = 100f;
        public float planeDistance { get; set; } = 100f;
        public bool overrideSorting { get; set; }
        public int sortingOrder { get; set; }
        public int targetDisplay { get; set; }
        public float normalizedSortingGridSize { get; set; } = 0.1f;
        /// <summary>
        /// Kept apart from sortingLayerName here, unlike Unity, where setting either one changes
        /// the other.
        /// </summary>
        public int sortingLayerID { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public AdditionalCanvasShaderChannels additionalShaderChannels { get; set; }

        // The stand-in knows only the Default sorting layer, whose value is 0.
        public int cachedSortingLayerValue { get { return 0; } }

        // A nested canvas has its root's scale.
        public float scaleFactor
        {
            get { return isRootCanvas ? m_ScaleFactor : rootCanvas.scaleFactor; }
            set { m_ScaleFactor = value; DriveRect(); }
        }

        // The enabled canvas nearest the root among this one and its parents' (itself when there is none).
        public Canvas rootCanvas
        {
            get
            {
                Canvas root = this;
                for (Transform t = transform.parent; t != null; t = t.parent)
                    foreach (Component c in t.GetComponents(typeof(Canvas)))
                        if (((Canvas)c).isActiveAndEnabled) root = (Canvas)c;
                return root;
            }
        }

        public bool isRootCanvas { get { return rootCanvas == this; } }

        // The screen, or the target of the canvas's camera, in pixels.
        public Rect pixelRect
        {
            get
            {
                Camera cam = m_RenderMode == RenderMode.ScreenSpaceOverlay ? null : worldCamera;
                return cam != null ? new Rect(0f, 0f, cam.pixelWidth, cam.pixelHeight) : new Rect(0f, 0f, Screen.width, Screen.height);
            }
        }

        // Where its root canvas draws among the enabled root canvases: by sorting order, then by when it was enabled.
        public int renderOrder
        {
            get { return s_Enabled.Where(c => c.isRootCanvas).OrderBy(c => c.sortingOrder).ToList().IndexOf(rootCanvas); }
        }

        public static Material GetDefaultCanvasMaterial()
        {
            if (s_DefaultMaterial != null) return s_DefaultMaterial;
            // UI/Default's properties: its texture and its tint
            s_DefaultMaterial = new Material(new Shader { name = "UI/Default" });
            s_DefaultMaterial.mainTexture = null;
            s_DefaultMaterial.color = Color.white;
            return s_DefaultMaterial;
        }

        public static Material GetETC1SupportedCanvasMaterial()
        {
            return s_ETC1Material ?? (s_ETC1Material = new Material(new Shader { name = "UI/DefaultETC1" }));
        }

        public static void ForceUpdateCanvases() { SendWillRenderCanvases(); }

        // Before the canvases draw (each frame after LateUpdate, and on ForceUpdateCanvases): the overlay roots take the
        // screen's size, then the listeners (the UI's layout and graphic rebuilds) run.
        internal static void SendWillRenderCanvases()
        {
            foreach (Canvas c in s_Enabled.ToArray()) c.DriveRect();
            if (willRenderCanvases != null) willRenderCanvases();
        }

        // A root canvas over the screen covers it: the screen's size over the scale factor, scaled back up, centred.
        void DriveRect()
        {
            // Only screen-overlay roots are sized here; unlike Unity, a Screen Space - Camera root
            // is not fitted to its camera's view.
            if (!isActiveAndEnabled || m_RenderMode != RenderMode.ScreenSpaceOverlay || !isRootCanvas || !(transform is RectTransform rt)) return;
            float s = m_ScaleFactor;
            rt.sizeDelta = new Vector2(Screen.width / s, Screen.height / s);
            rt.localScale = new Vector3(s, s, s);
            rt.rotation = Quaternion.identity;
            rt.position = new Vector3(Screen.width / 2f, Screen.height / 2f, 0f);
        }

        void OnEnable() { s_Enabled.Add(this); DriveRect(); }

        void OnDisable() { s_Enabled.Remove(this); }

        // StandIn.Reset: no canvas is known, and the UI's registries hold nothing.
        internal static void ResetAll()
        {
            s_Enabled.Clear();
            UI.GraphicRegistry.Reset();
            UI.CanvasUpdateRegistry.Reset();
            UI.ClipperRegistry.Reset();
        }
    }
}
