// Stand-in for Unity's Texture (UnityEngine): an image's size and sampling settings; the stand-in draws nothing.
using System;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public class Texture : Object
    {
        internal int m_Width, m_Height;

        // Only a render texture's size can be set; other textures change size by their own methods (Texture2D.Resize).
        public int width { get { return m_Width; } set { SetSize(value, m_Height); } }
        public int height { get { return m_Height; } set { SetSize(m_Width, value); } }

        internal virtual void SetSize(int w, int h) { throw new NotImplementedException("Setting the size of a " + GetType().Name + " is not supported."); }

        public static int masterTextureLimit { get; set; }
        public static AnisotropicFiltering anisotropicFiltering { get; set; } = AnisotropicFiltering.Enable;
        internal static int s_MinAniso = 1, s_MaxAniso = 16;

        public static void SetGlobalAnisotropicFilteringLimits(int forcedMin, int globalMax) { s_MinAniso = forcedMin; s_MaxAniso = globalMax; }

        public virtual TextureDimension dimension { get { return TextureDimension.Tex2D; } set { throw new NotImplementedException("Setting the dimension of a " + GetType().Name + " is not supported."); } }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public int anisoLevel { get; set; } = 1;
        public float mipMapBias { get; set; }

        TextureWrapMode m_WrapU, m_WrapV, m_WrapW;

        // Reads as the U mode; setting it sets all three.
        public TextureWrapMode wrapMode { get { return m_WrapU; } set { m_WrapU = m_WrapV = m_WrapW = value; } }
        public TextureWrapMode wrapModeU { get { return m_WrapU; } set { m_WrapU = value; } }
        public TextureWrapMode wrapModeV { get { return m_WrapV; } set { m_WrapV = value; } }
        public TextureWrapMode wrapModeW { get { return m_WrapW; } set { m_WrapW = value; } }

        // The size of one texel in UV units.
        public Vector2 texelSize { get { return new Vector2(1f / m_Width, 1f / m_Height); } }

        // A handle that names this texture (no graphics device stands behind it).
        public IntPtr GetNativeTexturePtr() { return new IntPtr(GetInstanceID()); }
    }
}
