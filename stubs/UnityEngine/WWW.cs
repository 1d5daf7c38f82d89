// Stand-in for Unity's WWW (UnityEngine): fetches a URL — http(s) through the stand-in's UnityWebRequest, over the frames;
// file:// or a plain path read at once. A coroutine that yields it waits until it is done.
using System;
using System.IO;
using UnityEngine.Networking;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        readonly UnityWebRequest m_Request;
        readonly byte[] m_FileBytes;
        readonly string m_FileError;

        public WWW(string url)
        {
            this.url = url;
            if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                m_Request = UnityWebRequest.Get(url);
                m_Request.SendWebRequest();
                return;
            }
            string path = url.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? url.Substring(7) : url;
            try { m_FileBytes = File.ReadAllBytes(path); }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException) { m_FileError = "Couldn't open file " + path; }
        }

        public string url { get; private set; }

        public bool isDone { get { return m_Request == null || m_Request.isDone; } }

        public override bool keepWaiting { get { return !isDone; } }

        // null while loading and when it succeeded.
        public string error { get { return m_Request == null ? m_FileError : m_Request.isDone ? m_Request.error : null; } }

        public byte[] bytes
        {
            get
            {
                if (m_Request == null) return m_FileBytes ?? new byte[0];
                return m_Request.isDone && m_Request.downloadHandler != null ? m_Request.downloadHandler.data ?? new byte[0] : new byte[0];
            }
        }

        // Gives the texture the size of the PNG or JPEG image loaded; other data makes it the 8x8 image Unity shows for a bad one.
        public void LoadImageIntoTexture(Texture2D texture)
        {
            byte[] data = bytes;
            if (!PngSize(data, out texture.m_Width, out texture.m_Height) && !JpegSize(data, out texture.m_Width, out texture.m_Height))
                texture.m_Width = texture.m_Height = 8;
        }

        static bool PngSize(byte[] d, out int w, out int h)
        {
            w = h = 0;
            if (d.Length < 24 || d[0] != 0x89 || d[1] != 'P' || d[2] != 'N' || d[3] != 'G') return false;
            w = d[16] << 24 | d[17] << 16 | d[18] << 8 | d[19];
            h = d[20] << 24 | d[21] << 16 | d[22] << 8 | d[23];
            return true;
        }

        // The size in the first start-of-frame segment.
        static bool JpegSize(byte[] d, out int w, out int h)
        {
            w = h = 0;
            if (d.Length < 4 || d[0] != 0xFF || d[1] != 0xD8) return false;
            for (int i = 2; i + 9 < d.Length && d[i] == 0xFF; i += 2 + (d[i + 2] << 8 | d[i + 3]))
            {
                byte marker = d[i + 1];
                if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                {
                    h = d[i + 5] << 8 | d[i + 6];
                    w = d[i + 7] << 8 | d[i + 8];
                    return true;
                }
            }
            return false;
        }

        public void Dispose() { if (m_Request != null) m_Request.Dispose(); }
    }
}
