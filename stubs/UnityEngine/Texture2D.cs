// Stand-in for Unity's Texture2D (UnityEngine): a 2D image of a size and format, with its pixels (and mipmap levels) kept in memory; blank (clear) until set.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture2D : Texture
    {
        static Texture2D s_White, s_Black;

        Color[][] m_Mips;        // the levels, made for the size they were made for
        int m_MipsWidth, m_MipsHeight;
        Texture2D m_MipsOwner;   // an Instantiate copy shares the levels until it writes
        byte[] m_Raw;            // the data of a compressed format, kept as loaded
        bool m_MipChain, m_Readable = true;

        internal Texture2D() : this(0, 0) { }

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            m_Width = width;
            m_Height = height;
            format = textureFormat;
            m_MipChain = mipChain;
        }

        public TextureFormat format { get; private set; }

        public static Texture2D CreateExternalTexture(int width, int height, TextureFormat format, bool mipChain, bool linear, IntPtr nativeTex)
        {
            // The native handle and the linear flag are ignored: the result is an ordinary blank
            // texture. Unity instead wraps the given native texture.
            return new Texture2D(width, height, format, mipChain);
        }

        /// <summary>
        /// This stub has an empty body, so the native texture is never swapped in, unlike Unity.
        /// </summary>
        public void UpdateExternalTexture(IntPtr nativeTex) { }

        public static Texture2D whiteTexture { get { return s_White ? s_White : s_White = Filled("UnityWhite", Color.white); } }

        public static Texture2D blackTexture { get { return s_Black ? s_Black : s_Black = Filled("UnityBlack", new Color(0f, 0f, 0f, 0f)); } }

        static Texture2D Filled(string name, Color c)
        {
            Texture2D t = new Texture2D(4, 4, TextureFormat.RGBA32, false);
            t.name = name;
            t.SetPixels(Array.ConvertAll(new Color[16], unused => c));
            return t;
        }

        public int mipmapCount
        {
            get
            {
                if (!m_MipChain) return 1;
                int n = 1;
                for (int s = Math.Max(m_Width, m_Height); s > 1; s >>= 1) n++;
                return n;
            }
        }

        // ---- pixels ----

        int LevelWidth(int mip) { return Math.Max(1, m_Width >> mip); }
        int LevelHeight(int mip) { return Math.Max(1, m_Height >> mip); }

        Color[] Level(int mip, bool write)
        {
            if (mip < 0 || mip >= mipmapCount) throw new ArgumentException("Invalid mip level " + mip + " for texture '" + name + "'");
            // Only reads check readability here. After Apply(…, true), writes through SetPixels
            // still go into the levels, where Unity throws for a texture that is not readable.
            if (!write && !m_Readable) throw new ArgumentException("Texture '" + name + "' is not readable, the texture memory can not be accessed from scripts.");
            if (m_Mips == null || m_MipsWidth != m_Width || m_MipsHeight != m_Height || m_Mips.Length != mipmapCount)
            {
                m_Mips = new Color[mipmapCount][];
                for (int i = 0; i < m_Mips.Length; i++) m_Mips[i] = new Color[LevelWidth(i) * LevelHeight(i)];
                m_MipsWidth = m_Width;
                m_MipsHeight = m_Height;
                m_MipsOwner = this;
            }
            else if (write && m_MipsOwner != this)
            {
                m_Mips = Array.ConvertAll(m_Mips, l => (Color[])l.Clone());
                m_MipsOwner = this;
            }
            return m_Mips[mip];
        }

        // The index of a texel, the coordinates wrapped or clamped as the wrap modes say.
        int Texel(int x, int y, int mip)
        {
            int w = LevelWidth(mip), h = LevelHeight(mip);
            x = wrapModeU == TextureWrapMode.Repeat ? ((x % w) + w) % w : Math.Min(Math.Max(x, 0), w - 1);
            y = wrapModeV == TextureWrapMode.Repeat ? ((y % h) + h) % h : Math.Min(Math.Max(y, 0), h - 1);
            return y * w + x;
        }

        public void SetPixel(int x, int y, Color color)
        {
            if (x < 0 || y < 0 || x >= m_Width || y >= m_Height) return;
            Level(0, true)[y * m_Width + x] = color;
        }

        public Color GetPixel(int x, int y) { return Level(0, false)[Texel(x, y, 0)]; }

        // Bilinear filtering at normalized coordinates u, v.
        public Color GetPixelBilinear(float u, float v)
        {
            Color[] p = Level(0, false);
            float x = u * m_Width - 0.5f, y = v * m_Height - 0.5f;
            int x0 = (int)Math.Floor(x), y0 = (int)Math.Floor(y);
            float fx = x - x0, fy = y - y0;
            Vector4 c00 = p[Texel(x0, y0, 0)], c10 = p[Texel(x0 + 1, y0, 0)], c01 = p[Texel(x0, y0 + 1, 0)], c11 = p[Texel(x0 + 1, y0 + 1, 0)];
            Vector4 r = Mix(Mix(c00, c10, fx), Mix(c01, c11, fx), fy);
            return new Color(r.x, r.y, r.z, r.w);
        }

        static Vector4 Mix(Vector4 a, Vector4 b, float t)
        {
            return new Vector4(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t, a.w + (b.w - a.w) * t);
        }

        public void SetPixels(Color[] colors) { SetPixels(colors, 0); }

        public void SetPixels(Color[] colors, int miplevel) { SetPixels(0, 0, LevelWidth(miplevel), LevelHeight(miplevel), colors, miplevel); }

        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors) { SetPixels(x, y, blockWidth, blockHeight, colors, 0); }

        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors, int miplevel)
        {
            if (colors == null) throw new ArgumentNullException("colors");
            int w = LevelWidth(miplevel), h = LevelHeight(miplevel);
            if (x < 0 || y < 0 || blockWidth < 0 || blockHeight < 0 || x + blockWidth > w || y + blockHeight > h)
                throw new ArgumentException("Texture rectangle is out of bounds (" + x + " + " + blockWidth + " > " + w + ")");
            if (colors.Length < blockWidth * blockHeight) throw new ArgumentException("SetPixels called with invalid number of pixels in the array");
            Color[] level = Level(miplevel, true);
            for (int j = 0; j < blockHeight; j++)
                Array.Copy(colors, j * blockWidth, level, (y + j) * w + x, blockWidth);
        }

        public void SetPixels32(Color32[] colors) { SetPixels32(colors, 0); }

        public void SetPixels32(Color32[] colors, int miplevel) { SetPixels(Array.ConvertAll(colors, c => (Color)c), miplevel); }

        public void SetPixels32(int x, int y, int blockWidth, int blockHeight, Color32[] colors) { SetPixels32(x, y, blockWidth, blockHeight, colors, 0); }

        public void SetPixels32(int x, int y, int blockWidth, int blockHeight, Color32[] colors, int miplevel)
        {
            SetPixels(x, y, blockWidth, blockHeight, Array.ConvertAll(colors, c => (Color)c), miplevel);
        }

        public Color[] GetPixels() { return GetPixels(0); }

        public Color[] GetPixels(int miplevel) { return (Color[])Level(miplevel, false).Clone(); }

        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight) { return GetPixels(x, y, blockWidth, blockHeight, 0); }

        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight, int miplevel)
        {
            int w = LevelWidth(miplevel), h = LevelHeight(miplevel);
            if (x < 0 || y < 0 || blockWidth < 0 || blockHeight < 0 || x + blockWidth > w || y + blockHeight > h)
                throw new ArgumentException("Texture rectangle is out of bounds (" + x + " + " + blockWidth + " > " + w + ")");
            Color[] level = Level(miplevel, false), block = new Color[blockWidth * blockHeight];
            for (int j = 0; j < blockHeight; j++)
                Array.Copy(level, (y + j) * w + x, block, j * blockWidth, blockWidth);
            return block;
        }

        public Color32[] GetPixels32() { return GetPixels32(0); }

        public Color32[] GetPixels32(int miplevel) { return Array.ConvertAll(GetPixels(miplevel), c => (Color32)c); }

        // The screen holds nothing drawn: the region reads as opaque black.
        public void ReadPixels(Rect source, int destX, int destY) { ReadPixels(source, destX, destY, true); }

        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps)
        {
            for (int j = 0; j < (int)source.height; j++)
                for (int i = 0; i < (int)source.width; i++) SetPixel(destX + i, destY + j, Color.black);
            if (recalculateMipMaps) Apply(true);
        }

        // Makes the lower mipmap levels from level 0 when asked (each texel the mean of the four above it).
        public void Apply() { Apply(true, false); }

        public void Apply(bool updateMipmaps) { Apply(updateMipmaps, false); }

        public void Apply(bool updateMipmaps, bool makeNoLongerReadable)
        {
            if (!m_Readable) throw new ArgumentException("Texture '" + name + "' is not readable, the texture memory can not be accessed from scripts.");
            if (updateMipmaps)
            {
                for (int m = 1; m < mipmapCount; m++)
                {
                    Color[] up = Level(m - 1, false), level = Level(m, true);
                    int uw = LevelWidth(m - 1), uh = LevelHeight(m - 1), w = LevelWidth(m), h = LevelHeight(m);
                    for (int y = 0; y < h; y++)
                        for (int x = 0; x < w; x++)
                        {
                            Vector4 s = new Vector4(0f, 0f, 0f, 0f);
                            int x0 = Math.Min(2 * x, uw - 1), x1 = Math.Min(2 * x + 1, uw - 1), y0 = Math.Min(2 * y, uh - 1), y1 = Math.Min(2 * y + 1, uh - 1);
                            foreach (int i in new[] { y0 * uw + x0, y0 * uw + x1, y1 * uw + x0, y1 * uw + x1 })
                                s = new Vector4(s.x + up[i].r, s.y + up[i].g, s.z + up[i].b, s.w + up[i].a);
                            level[y * w + x] = new Color(s.x / 4f, s.y / 4f, s.z / 4f, s.w / 4f);
                        }
                }
            }
            if (makeNoLongerReadable) m_Readable = false;
        }

        // A new size (and format); the contents become blank.
        public bool Resize(int width, int height) { return Resize(width, height, format, m_MipChain); }

        public bool Resize(int width, int height, TextureFormat format, bool hasMipMap)
        {
            if (width < 0 || height < 0) return false;
            m_Width = width;
            m_Height = height;
            this.format = format;
            m_MipChain = hasMipMap;
            m_Mips = null;
            m_Raw = null;
            return true;
        }

        // To DXT5 when the format keeps alpha, else to DXT1 (the desktop's compressed formats).
        public void Compress(bool highQuality)
        {
            if (BytesPerPixel(format) == 0) return;
            // No compressed blocks are made here: the pixels stay in the levels, and
            // GetRawTextureData then returns an empty array. Unity returns the compressed data.
            format = format == TextureFormat.RGB24 || format == TextureFormat.R8 ? TextureFormat.DXT1 : TextureFormat.DXT5;
        }

        // ---- raw data: each level in turn, a row after another from the bottom ----

        static int BytesPerPixel(TextureFormat f)
        {
            switch (f)
            {
                case TextureFormat.Alpha8: case TextureFormat.R8: return 1;
                case TextureFormat.RGB24: return 3;
                case TextureFormat.RGBA32: case TextureFormat.ARGB32: case TextureFormat.BGRA32: return 4;
                // Every other format counts as 0 here, including uncompressed ones that Unity can
                // read, such as float or 16-bit formats. Their raw data is kept as loaded and
                // never turns into pixels.
                default: return 0;
            }
        }

        public byte[] GetRawTextureData()
        {
            int bpp = BytesPerPixel(format);
            if (bpp == 0) return m_Raw != null ? (byte[])m_Raw.Clone() : new byte[0];
            List<byte> data = new List<byte>();
            for (int m = 0; m < mipmapCount; m++)
                foreach (Color32 c in GetPixels32(m))
                    switch (format)
                    {
                        case TextureFormat.Alpha8: data.Add(c.a); break;
                        case TextureFormat.R8: data.Add(c.r); break;
                        case TextureFormat.RGB24: data.AddRange(new[] { c.r, c.g, c.b }); break;
                        case TextureFormat.RGBA32: data.AddRange(new[] { c.r, c.g, c.b, c.a }); break;
                        case TextureFormat.ARGB32: data.AddRange(new[] { c.a, c.r, c.g, c.b }); break;
                        default: data.AddRange(new[] { c.b, c.g, c.r, c.a }); break;
                    }
            return data.ToArray();
        }

        public void LoadRawTextureData(IntPtr data, int size)
        {
            byte[] bytes = new byte[size];
            System.Runtime.InteropServices.Marshal.Copy(data, bytes, 0, size);
            LoadRawTextureData(bytes);
        }

        public void LoadRawTextureData(byte[] data)
        {
            if (data == null) throw new ArgumentNullException("data");
            int bpp = BytesPerPixel(format);
            // Unlike Unity, which decodes such data for GetPixels, this stub only keeps the bytes,
            // so the pixels stay blank.
            if (bpp == 0) { m_Raw = (byte[])data.Clone(); return; }
            int need = 0;
            for (int m = 0; m < mipmapCount; m++) need += LevelWidth(m) * LevelHeight(m) * bpp;
            if (data.Length < need) throw new ArgumentException("LoadRawTextureData: not enough data provided (will result in overread).");
            int at = 0;
            for (int m = 0; m < mipmapCount; m++)
            {
                Color32[] level = new Color32[LevelWidth(m) * LevelHeight(m)];
                for (int i = 0; i < level.Length; i++, at += bpp)
                    switch (format)
                    {
                        case TextureFormat.Alpha8: level[i] = new Color32(255, 255, 255, data[at]); break;
                        case TextureFormat.R8: level[i] = new Color32(data[at], 0, 0, 255); break;
                        case TextureFormat.RGB24: level[i] = new Color32(data[at], data[at + 1], data[at + 2], 255); break;
                        case TextureFormat.RGBA32: level[i] = new Color32(data[at], data[at + 1], data[at + 2], data[at + 3]); break;
                        case TextureFormat.ARGB32: level[i] = new Color32(data[at + 1], data[at + 2], data[at + 3], data[at]); break;
                        default: level[i] = new Color32(data[at + 2], data[at + 1], data[at], data[at + 3]); break;
                    }
                SetPixels32(level, m);
            }
        }

        // ---- atlases ----

        // Places rectangles of the given sizes in rows within a square of atlasSize, padding apart; false when they do not all fit.
        public static bool GenerateAtlas(Vector2[] sizes, int padding, int atlasSize, List<Rect> results)
        {
            if (sizes == null) throw new ArgumentException("sizes array can not be null");
            if (results == null) throw new ArgumentException("results list cannot be null");
            results.Clear();
            Rect[] placed = Shelve(Array.ConvertAll(sizes, s => new Vector2(s.x, s.y)), padding, atlasSize, out int w, out int h);
            if (placed == null) return false;
            results.AddRange(placed);
            return true;
        }

        // Rows from the bottom left; null when the rows pass the limit.
        static Rect[] Shelve(Vector2[] sizes, int padding, int limit, out int usedWidth, out int usedHeight)
        {
            Rect[] rects = new Rect[sizes.Length];
            float x = 0f, y = 0f, row = 0f;
            usedWidth = usedHeight = 0;
            for (int i = 0; i < sizes.Length; i++)
            {
                float w = sizes[i].x, h = sizes[i].y;
                if (x > 0f && x + w > limit) { x = 0f; y += row + padding; row = 0f; }
                if (x + w > limit || y + h > limit) return null;
                rects[i] = new Rect(x, y, w, h);
                x += w + padding;
                row = Math.Max(row, h);
                usedWidth = Math.Max(usedWidth, (int)Math.Ceiling(x - padding));
                usedHeight = Math.Max(usedHeight, (int)Math.Ceiling(y + h));
            }
            return rects;
        }

        public Rect[] PackTextures(Texture2D[] textures, int padding) { return PackTextures(textures, padding, 2048, false); }

        public Rect[] PackTextures(Texture2D[] textures, int padding, int maximumAtlasSize) { return PackTextures(textures, padding, maximumAtlasSize, false); }

        // Copies the textures into this one, made the smallest power of two that holds them (halving them until they fit the maximum); returns where each lies, in UV units.
        public Rect[] PackTextures(Texture2D[] textures, int padding, int maximumAtlasSize, bool makeNoLongerReadable)
        {
            if (textures == null) throw new ArgumentNullException("textures");
            float scale = 1f;
            Rect[] placed;
            int usedW, usedH;
            while ((placed = Shelve(Array.ConvertAll(textures, t => new Vector2(Math.Max(1, (int)(t.width * scale)), Math.Max(1, (int)(t.height * scale)))), padding, maximumAtlasSize, out usedW, out usedH)) == null)
                scale /= 2f;
            int size = 1;
            while (size < Math.Max(usedW, usedH)) size <<= 1;
            Resize(size, size, TextureFormat.RGBA32, m_MipChain);
            Color[] atlas = Level(0, true);
            Rect[] uv = new Rect[textures.Length];
            for (int i = 0; i < textures.Length; i++)
            {
                Rect r = placed[i];
                for (int y = 0; y < (int)r.height; y++)
                    for (int x = 0; x < (int)r.width; x++)
                        atlas[((int)r.y + y) * size + (int)r.x + x] = textures[i].GetPixel((int)(x / scale), (int)(y / scale));
                uv[i] = new Rect(r.x / size, r.y / size, r.width / size, r.height / size);
            }
            Apply(true, makeNoLongerReadable);
            return uv;
        }
    }
}
