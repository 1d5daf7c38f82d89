// Stand-in for Unity's UploadHandlerRaw (UnityEngine.Networking): sends a copy of the bytes it was given.
namespace UnityEngine.Networking
{
    public sealed class UploadHandlerRaw : UploadHandler
    {
        public UploadHandlerRaw(byte[] data)
        {
            m_Data = data == null ? null : (byte[])data.Clone();
        }
    }
}
