// Stand-in for Unity's Cubemap (UnityEngine): a texture of six square faces, of a size and format.
using UnityEngine.Rendering;

namespace UnityEngine
{
    public class Cubemap : Texture
    {
        /// <summary>
        /// mipChain is ignored here; in Unity it decides whether the cubemap has mipmaps.
        /// </summary>
        public Cubemap(int width, TextureFormat format, bool mipChain)
        {
            m_Width = m_Height = width;
            this.format = format;
        }

        public TextureFormat format { get; private set; }

        public override TextureDimension dimension { get { return TextureDimension.Cube; } }
    }
}
