// Stand-in for Unity's UnityWebRequestAsyncOperation (UnityEngine.Networking): what SendWebRequest returns; done when its request is.
namespace UnityEngine.Networking
{
    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        public UnityWebRequest webRequest { get; internal set; }
    }
}
