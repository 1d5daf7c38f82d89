// Stand-in for Unity's UploadHandler (UnityEngine.Networking): the body a UnityWebRequest sends, and its Content-Type.
using System;

namespace UnityEngine.Networking
{
    public class UploadHandler : IDisposable
    {
        internal byte[] m_Data;
        float m_Progress;

        public byte[] data { get { return m_Data; } }

        public string contentType { get; set; }

        // 0 until the request has sent the body, then 1.
        public float progress { get { return m_Progress; } }

        /// <summary>
        /// Unity, unlike this stub, also reports values between 0 and 1 while sending.
        /// </summary>
        internal void SetSent() { m_Progress = 1f; }

        public virtual void Dispose() { m_Data = null; }
    }
}
