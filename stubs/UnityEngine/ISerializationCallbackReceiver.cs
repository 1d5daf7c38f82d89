// Stand-in for Unity's ISerializationCallbackReceiver (UnityEngine): what an object does around its serialization.
namespace UnityEngine
{
    public interface ISerializationCallbackReceiver
    {
        void OnBeforeSerialize();
        void OnAfterDeserialize();
    }
}
