// Stand-in for Unity's Renderer (UnityEngine): the component that draws with materials; its settings as set, its materials (an instance made on first use of material(s)), its world bounds and whether a camera sees them; nothing is drawn.
using System;
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    /// <summary>
    /// Holds a renderer's settings as plain properties and shares one static list of sorting layer
    /// names across every renderer. It keeps its materials in an array that is copied before each
    /// write. World bounds and visibility are worked out from the transform and the cameras on each
    /// read. Subclasses report what they draw through GetLocalBounds, which the bounds getter turns
    /// into a world box.
    /// </summary>
    public class Renderer : Component
    {
        static readonly List<string> s_SortingLayers = new List<string> { "Default" };

        Material[] m_Materials = new Material[0];
        MaterialPropertyBlock m_Block;
        int m_SortingLayerID;

        public bool enabled { get; set; } = true;
        public ShadowCastingMode shadowCastingMode { get; set; } = ShadowCastingMode.On;
        public bool receiveShadows { get; set; } = true;
        public MotionVectorGenerationMode motionVectorGenerationMode { get; set; } = MotionVectorGenerationMode.Object;
        public LightProbeUsage lightProbeUsage { get; set; } = LightProbeUsage.BlendProbes;
        public ReflectionProbeUsage reflectionProbeUsage { get; set; } = ReflectionProbeUsage.BlendProbes;
        public int sortingOrder { get; set; }
        public bool allowOcclusionWhenDynamic { get; set; } = true;
        /// <summary>
        /// Always false here. Unity reports true for a renderer that static batching has combined,
        /// which this stub never does.
        /// </summary>
        public bool isPartOfStaticBatch { get { return false; } }
        public GameObject lightProbeProxyVolumeOverride { get; set; }
        public Transform probeAnchor { get; set; }
        public int lightmapIndex { get; set; } = -1;
        public int realtimeLightmapIndex { get; set; } = -1;
        public Vector4 lightmapScaleOffset { get; set; } = new Vector4(1f, 1f, 0f, 0f);
        public Vector4 realtimeLightmapScaleOffset { get; set; } = new Vector4(1f, 1f, 0f, 0f);

        // ---- sorting layers: "Default" (0), and every other name as first used ----

        internal static int SortingLayerID(string name)
        {
            int id = s_SortingLayers.IndexOf(name ?? "");
            if (id < 0) { s_SortingLayers.Add(name); id = s_SortingLayers.Count - 1; }
            return id;
        }

        internal static string SortingLayerName(int id) { return id >= 0 && id < s_SortingLayers.Count ? s_SortingLayers[id] : ""; }

        public int sortingLayerID { get { return m_SortingLayerID; } set { m_SortingLayerID = value; } }
        public string sortingLayerName { get { return SortingLayerName(m_SortingLayerID); } set { m_SortingLayerID = SortingLayerID(value); } }

        // ---- materials ----

        public Material sharedMaterial
        {
            get { return m_Materials.Length > 0 ? m_Materials[0] : null; }
            set
            {
                if (m_Materials.Length == 0) m_Materials = new Material[1];
                else m_Materials = (Material[])m_Materials.Clone();
                m_Materials[0] = value;
            }
        }

        public Material[] sharedMaterials
        {
            get { return (Material[])m_Materials.Clone(); }
            set { m_Materials = value == null ? new Material[0] : (Material[])value.Clone(); }
        }

        // The first material, made this renderer's own copy on first use.
        public Material material
        {
            get { return m_Materials.Length > 0 ? Instance(0) : null; }
            set { sharedMaterial = value; }
        }

        public Material[] materials
        {
            get
            {
                Material[] all = new Material[m_Materials.Length];
                for (int i = 0; i < all.Length; i++) all[i] = Instance(i);
                return all;
            }
            set { sharedMaterials = value; }
        }

        Material Instance(int i)
        {
            Material m = m_Materials[i];
            if (m == null || m.m_InstanceOf == this) return m;
            Material copy = Material.Copy(m);
            copy.name = m.name + " (Instance)";
            copy.m_InstanceOf = this;
            m_Materials = (Material[])m_Materials.Clone();
            m_Materials[i] = copy;
            return copy;
        }

        // ---- property block: the renderer keeps a copy ----

        public void SetPropertyBlock(MaterialPropertyBlock properties)
        {
            if (properties == null) { m_Block = null; return; }
            m_Block = new MaterialPropertyBlock { m_Properties = properties.m_Properties.Copy() };
        }

        public void GetPropertyBlock(MaterialPropertyBlock dest)
        {
            if (dest == null) throw new ArgumentNullException("dest");
            dest.m_Properties = m_Block != null ? m_Block.m_Properties.Copy() : new Shader.Properties();
        }

        // The stand-in's scene holds no reflection probes.
        public void GetClosestReflectionProbes(List<ReflectionProbeBlendInfo> result)
        {
            if (result == null) throw new ArgumentNullException("result");
            result.Clear();
        }

        // ---- space ----

        public Matrix4x4 localToWorldMatrix { get { return transform.localToWorldMatrix; } }
        public Matrix4x4 worldToLocalMatrix { get { return transform.worldToLocalMatrix; } }

        // What the renderer draws, in its own space; false when it draws nothing of a size.
        internal virtual bool GetLocalBounds(out Bounds local) { local = new Bounds(); return false; }

        // The world box around what it draws; a point at its position when it draws nothing of a size.
        public virtual Bounds bounds
        {
            get
            {
                if (!GetLocalBounds(out Bounds local)) return new Bounds(transform.position, Vector3.zero);
                return Transformed(local, localToWorldMatrix);
            }
        }

        internal static Vector3[] Corners(Bounds b)
        {
            Vector3 n = b.min, x = b.max;
            return new[] { n, new Vector3(x.x, n.y, n.z), new Vector3(n.x, x.y, n.z), new Vector3(n.x, n.y, x.z),
                           new Vector3(x.x, x.y, n.z), new Vector3(x.x, n.y, x.z), new Vector3(n.x, x.y, x.z), x };
        }

        internal static Bounds Transformed(Bounds b, Matrix4x4 m)
        {
            Vector3[] c = Corners(b);
            Bounds w = new Bounds(m.MultiplyPoint3x4(c[0]), Vector3.zero);
            for (int i = 1; i < 8; i++) w.Encapsulate(m.MultiplyPoint3x4(c[i]));
            return w;
        }

        // Enabled, active, and its bounds not wholly outside the view of some enabled camera whose culling mask has its layer.
        public bool isVisible
        {
            // Here the renderer is tested against camera frustums at call time. Unity instead
            // reports whether the renderer needs to be rendered at all, which can also be true
            // when it is drawn only for shadows or is seen by a Scene view camera.
            get
            {
                if (!enabled || !gameObject.activeInHierarchy) return false;
                Vector3[] corners = Corners(bounds);
                foreach (Camera cam in Camera.allCameras)
                    if ((cam.cullingMask & (1 << gameObject.layer)) != 0 && InView(cam.projectionMatrix * cam.worldToCameraMatrix, corners)) return true;
                return false;
            }
        }

        static bool InView(Matrix4x4 vp, Vector3[] corners)
        {
            int[] outside = new int[6];
            foreach (Vector3 p in corners)
            {
                float x = vp.m00 * p.x + vp.m01 * p.y + vp.m02 * p.z + vp.m03, y = vp.m10 * p.x + vp.m11 * p.y + vp.m12 * p.z + vp.m13;
                float z = vp.m20 * p.x + vp.m21 * p.y + vp.m22 * p.z + vp.m23, w = vp.m30 * p.x + vp.m31 * p.y + vp.m32 * p.z + vp.m33;
                if (x < -w) outside[0]++;
                if (x > w) outside[1]++;
                if (y < -w) outside[2]++;
                if (y > w) outside[3]++;
                if (z < -w) outside[4]++;
                if (z > w) outside[5]++;
            }
            return Array.IndexOf(outside, corners.Length) < 0;
        }
    }
}
