// Stand-in for Unity's IMultipartFormSection (UnityEngine.Networking): one part of a multipart/form-data body.
namespace UnityEngine.Networking
{
    public interface IMultipartFormSection
    {
        string sectionName { get; }
        byte[] sectionData { get; }
        string fileName { get; }
        string contentType { get; }
    }
}
