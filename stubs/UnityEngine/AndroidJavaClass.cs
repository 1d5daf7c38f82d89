// Stand-in for Unity's AndroidJavaClass (UnityEngine): a Java class reached through JNI, for its static methods and fields.
namespace UnityEngine
{
    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(FindClass(className), null) { }
    }
}
