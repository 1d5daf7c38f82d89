// Stand-in for Unity's Texture2D (UnityEngine): a 2D image of a size and format; its pixels are not kept.
namespace UnityEngine
{
    public class Texture2D : Texture
    {
        internal Texture2D() : this(0, 0) { }

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            m_Width = width;
            m_Height = height;
            format = textureFormat;
        }

        public TextureFormat format { get; private set; }
    }
}
