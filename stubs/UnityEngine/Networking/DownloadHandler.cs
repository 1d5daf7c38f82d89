// Stand-in for Unity's DownloadHandler (UnityEngine.Networking): what a UnityWebRequest does with the body it gets; its kinds say where the body goes.
using System;
using System.Net.Http.Headers;
using System.Text;

namespace UnityEngine.Networking
{
    public class DownloadHandler : IDisposable
    {
        bool m_IsDone;
        string m_ContentType;

        // True once the request has handed over all it got.
        public bool isDone { get { return m_IsDone; } }

        public byte[] data { get { return GetData(); } }

        public string text { get { return GetText(); } }

        protected virtual byte[] GetData() { return null; }

        // The body decoded by the charset its Content-Type names, else as UTF-8; "" when there is none.
        protected virtual string GetText()
        {
            byte[] bytes = GetData();
            if (bytes == null || bytes.Length == 0) return "";
            Encoding encoding = Encoding.UTF8;
            if (MediaTypeHeaderValue.TryParse(m_ContentType, out MediaTypeHeaderValue type) && !string.IsNullOrEmpty(type.CharSet))
            {
                try { encoding = Encoding.GetEncoding(type.CharSet.Trim('"')); }
                catch (ArgumentException) { }
            }
            return encoding.GetString(bytes);
        }

        // The whole body of the answer, once it has come.
        protected virtual void ReceiveBody(byte[] body) { }

        // From the request when it finishes: the body (null when no answer came) and its Content-Type.
        internal void Complete(byte[] body, string contentType)
        {
            m_ContentType = contentType;
            if (body != null) ReceiveBody(body);
            m_IsDone = true;
        }

        public virtual void Dispose() { }
    }
}
