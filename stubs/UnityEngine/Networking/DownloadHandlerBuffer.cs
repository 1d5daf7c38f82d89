// Stand-in for Unity's DownloadHandlerBuffer (UnityEngine.Networking): keeps the body in memory for data and text.
namespace UnityEngine.Networking
{
    public sealed class DownloadHandlerBuffer : DownloadHandler
    {
        byte[] m_Data;

        protected override byte[] GetData() { return m_Data; }

        protected override void ReceiveBody(byte[] body) { m_Data = body; }

        public override void Dispose() { m_Data = null; }
    }
}
