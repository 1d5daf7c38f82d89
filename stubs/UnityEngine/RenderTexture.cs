// Stand-in for Unity's RenderTexture (UnityEngine): a texture cameras render into, of a size, depth and format; nothing is rendered into it.
using UnityEngine.Rendering;

namespace UnityEngine
{
    public class RenderTexture : Texture
    {
        TextureDimension m_Dimension = TextureDimension.Tex2D;

        public RenderTexture(int width, int height, int depth) : this(width, height, depth, RenderTextureFormat.Default) { }

        public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
        {
            m_Width = width;
            m_Height = height;
            this.depth = depth;
            this.format = format;
        }

        // The render target drawing goes to; null is the screen.
        public static RenderTexture active { get; set; }

        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }

        internal override void SetSize(int w, int h) { m_Width = w; m_Height = h; }

        public override TextureDimension dimension { get { return m_Dimension; } set { m_Dimension = value; } }

        static readonly System.Collections.Generic.List<RenderTexture> s_Free = new System.Collections.Generic.List<RenderTexture>();

        // A released temporary one of that size and depth when there is one, else a new one.
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer)
        {
            RenderTexture rt = s_Free.Find(t => t && t.m_Width == width && t.m_Height == height && t.depth == depthBuffer);
            if (rt == null) return new RenderTexture(width, height, depthBuffer);
            s_Free.Remove(rt);
            return rt;
        }

        public static void ReleaseTemporary(RenderTexture temp) { if (temp && !s_Free.Contains(temp)) s_Free.Add(temp); }
    }
}
